/*
 * Describes one stock position of a pharmacy, layered on the product description inherited from
 * PharmPositionData and the identifiers from ItemData. It covers registration and substance
 * details, batch, quantities, prices, discount, authenticity flags and scan counters. Each
 * property is bound to a snake_case BSON element name, and almost every value type is nullable, so
 * an element missing from a stored document comes back as null rather than zero.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using AUPloadUniversal.Interfaces;

namespace AUPloadUniversal.Global.Models.Global.Models
{
    public class AssortmentItemData : PharmPositionData
    {
        [BsonElement("registration_certificate")]
        public string RegistrationCertificate { get; set; }

        [BsonElement("registration_owner")]
        public string RegistrationOwner { get; set; }

        [BsonElement("active_substance")]
        public string ActiveSubstance { get; set; }

        [BsonElement("production_stages")]
        public string ProductionStages { get; set; }

        [BsonElement("pharmaco_therapeutic_group")]
        public string PharmacoTherapeuticGroup { get; set; }

        [BsonElement("consignment_number")]
        public string ConsignmentNumber { get; set; }

        /// <summary>
        /// Quantity and QuantityFree use the same qty and qty_free element names as AssFD, where
        /// those properties are non-nullable.
        /// </summary>
        [BsonElement("qty")]
        public long? Quantity { get; set; }


        [BsonElement("qty_free")]
        public long? QuantityFree { get; set; }

        /// <summary>
        /// Purchase price is decimal while the selling price below is float, so arithmetic between
        /// them needs an explicit conversion.
        /// </summary>
        [BsonElement("purchase_price")]
        public decimal? PurchasePrice { get; set; }

        [BsonElement("price")]
        public float? SellingPrice { get; set; }

        /// <summary>
        /// Defaults to the string "1", so an item whose price type is never set is stored with that
        /// value.
        /// </summary>
        [BsonElement("selling_price_type")]
        public string SellingPriceType { get; set; } = "1";

        [BsonElement("discount")]
        public float? Discount { get; set; }


        [BsonElement("comment")]
        public string Comment { get; set; }

        [BsonElement("location_history")]
        public uint? LocationHistory { get; set; }

        [BsonElement("type")]
        public string Type { get; set; }


        [BsonElement("serial")]
        public string Serial { get; set; }


        [BsonElement("gtin")]
        public string GTIN { get; set; }

        [BsonElement("validated")]
        public bool? Validated { get; set; }

        [BsonElement("authenticity")]
        public bool? Authinticity { get; set; }

        [BsonElement("probability_seller")]
        public bool? Probability_seller { get; set; }

        [BsonElement("probability_aquire")]
        public bool? Probability_aquire { get; set; }

        [BsonElement("scans_count")]
        public int? ScansCount { get; set; }
        [BsonElement("id_buyer")]
        public uint? IdBuyer { get; set; }

      

        [BsonElement("full_quantity")]
        public long? FullQuantity { get; set; }

        [BsonElement("relocation_status")]
        public int? RelocationStatus { get; set; }

    }
}
