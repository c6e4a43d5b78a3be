/*
 * Contract for a pharmacy id and five registration, expiry and delivery dates held as doubles;
 * AssForSKOL implements it.
 */
namespace AUPloadUniversal.Interfaces
{
    public interface IAssForSKOL
    {
        uint? PharmId { get; set; }
        double RegistrationDate { get; set; }
        double RegistrationEndDate { get; set; }
        double RegistrationCancellationDate { get; set; }
        double BestBefore { get; set; }
        double DeliveryDate { get; set; }
    }
}
