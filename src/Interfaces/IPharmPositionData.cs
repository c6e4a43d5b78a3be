/*
 * Contract for the product description of a position: names, composition, form and dosage as text
 * and as ids, the pack as both an object and a string, manufacturer data, and the required-data
 * check.
 */
using AUPloadUniversal.Global.Models;
using ECPLib.Common.Drugs.Models;

namespace AUPloadUniversal.Interfaces
{
    public interface IPharmPositionData
    {
        string Barcode { get; set; }
        string Name { get; set; }
        string TradeName { get; set; }
        string MNN { get; set; }
        string Composition { get; set; }
        string FormDosage { get; set; }
        string Dosage { get; set; }
        uint? dosage_value { get; set; }
        uint? dosage_id { get; set; }
        FDosageCustom dosage_custom { get; set; }
        string form { get; set; }
        string method { get; set; }
        Pack pack_ecp { get; set; }
        string Pack { get; set; }
        string ManufacturerCountry { get; set; }
        string Manufacturer { get; set; }
        string Country { get; set; }
        bool IsRequiredDataExists();
    }
}
