/*
 * Contract for item identifiers, including a nullable pharmacy id, plus the required-data check
 * and the length-limited XML export.
 */
namespace AUPloadUniversal.Interfaces
{
    public interface IItemData
    {
        string PharmLogin { get; set; }
        uint? PharmId { get; set; }
        string PackId { get; set; }
        string TnId { get; set; }
        string DVId { get; set; }
        string PharmPackId { get; set; }

        bool IsRequiredDataExists();
        string ToXml(int maxLength);
    }
}
