/*
 * Maps one assortment position to a MongoDB document holding pharmacy, pack, trade name and dosage
 * identifiers, form, method, price and quantities, plus a few helper properties kept out of
 * storage.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.IdGenerators;

namespace AUPloadUniversal.Global.Models
{
    public class AssFD
    {
        /// <summary>
        /// When _id is null or empty on insert, the driver fills it with a new ObjectId rendered as
        /// a string.
        /// </summary>
        [BsonId(IdGenerator = typeof(StringObjectIdGenerator))]
        public string _id { get; set; }
        [BsonElement("pharm_id")]
        public uint? PharmId { get; set; }
        /// <summary>
        /// Alias for PackId that BSON ignores, so the value is stored only once, under fp_id.
        /// </summary>
        [BsonIgnore]
        public string FPId { get => PackId; set => PackId = value; }
        [BsonElement("fp_id")]
        public string PackId { get; set; }
        [BsonElement("tn_id")]
        public string TnId { get; set; }
        [BsonElement("dv_id")]
        public string DVId { get; set; }

        [BsonIgnore]
        public string PharmPackId { get; set; }
        public uint? dosage_value { get; set; }
        public uint? dosage_id { get; set; }
        [BsonElement("form_id")]
        public string form { get; set; }
        [BsonElement("method_id")]
        public string method { get; set; }
        [BsonIgnore]
        public string Type { get; set; }
        [BsonElement("price")]
        public float SellingPrice { get; set; }
        [BsonElement("qty")]
        public long Quantity { get; set; }
        [BsonElement("qty_free")]
        public long QuantityFree { get; set; }
    }
}
