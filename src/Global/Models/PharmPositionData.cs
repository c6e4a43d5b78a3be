/*
 * Adds the product description (barcode, names, composition, form and dosage, pack, manufacturer,
 * country) to ItemData. It also tightens IsRequiredDataExists, so an item without a pack id must
 * carry enough text to identify the product.
 */
using ECPLib.Common.Drugs.Models;
using ECPLib.Common.General.Models;
using System.Xml.Serialization;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using AUPloadUniversal.Interfaces;

namespace AUPloadUniversal.Global.Models
{
    public class PharmPositionData : ItemData
    {
        [BsonElement("barcode")]
        public string Barcode { get; set; }

        [BsonElement("name")]
        public string Name { get; set; }

        [BsonElement("trade_name")]
        public string TradeName { get; set; }

        [BsonElement("mnn")]
        public string MNN { get; set; }

        [BsonElement("composition")]
        public string Composition { get; set; }

        [BsonElement("form_dosage")]  // Лекарственная форма и дозировка
        public string FormDosage { get; set; }


        [BsonElement("dosage")]
        public  string Dosage { get; set; }

        public uint? dosage_value { get; set; }

        public uint? dosage_id { get; set; }

        public FDosageCustom dosage_custom { get; set; }

        [BsonElement("form_id")]
        public string form { get; set; }

        [BsonElement("method_id")]
        public  string method { get; set; }

        /// <summary>
        /// The structured Pack object is stored under pack and the free-text Pack string under
        /// pack_s, so the two never share an element.
        /// </summary>
        [BsonElement("pack")]
        public Pack pack_ecp { get; set; }

        [BsonElement("pack_s")]
        public string Pack { get; set; }

        [BsonElement("manufacturer_country")]
        public  string ManufacturerCountry { get; set; }

        [BsonElement("manufacturer")]
        public  string Manufacturer { get; set; }

        [BsonElement("country")]
        public string Country { get; set; }

        public override bool IsRequiredDataExists()
        {
            if (!base.IsRequiredDataExists())
                return false;

            
            // A non-null PackId already identifies the product, so the descriptive checks are
            // skipped and the item passes.
            if (PackId == null)
            {   // Required fields are not filled?
                // Fails only when Name is empty and either TradeName is empty, or Composition is
                // empty and neither FormDosage with Pack nor form with Dosage and Pack is
                // complete; an item with only Name set passes this step.
                if	(((string.IsNullOrEmpty(TradeName))  ||
                    ((string.IsNullOrEmpty(Composition)) &&
                        ((string.IsNullOrEmpty(FormDosage)) ||(string.IsNullOrEmpty(Pack))) &&
                        ((string.IsNullOrEmpty(form))  || (string.IsNullOrEmpty(Dosage)) ||(string.IsNullOrEmpty(Pack))) 

                        )) &&
                        (string.IsNullOrEmpty(Name)) )
                        return false;

                // Maker data needs ManufacturerCountry, or both Manufacturer and Country;
                // Manufacturer "M" with empty Country and ManufacturerCountry fails.
                if ((string.IsNullOrEmpty(ManufacturerCountry)) &&
                    ((string.IsNullOrEmpty(Manufacturer)) || (string.IsNullOrEmpty(Country))))
                    return false;

            }

             return true;
        }
    }
}
