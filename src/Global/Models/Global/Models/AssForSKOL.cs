/*
 * Adds a pharmacy id and five date fields to the location-bearing assortment item, satisfying
 * IAssForSKOL through these same-named properties.
 */
using MongoDB.Bson.Serialization.Attributes;
using AUPloadUniversal.Interfaces;
using System.Xml.Serialization;

namespace AUPloadUniversal.Global.Models.Global.Models
{
    public class AssForSKOL : AssForECP, IAssForSKOL
    {
        [BsonElement("pharm_id")]
        public uint? PharmId { get; set; }

        /// <summary>
        /// The dates are plain doubles rather than DateTime, so a BSON element missing on read
        /// leaves 0.
        /// </summary>
        [BsonElement("registration_date")]
        public double RegistrationDate { get; set; }

        [BsonElement("registration_end_date")]
        public double RegistrationEndDate { get; set; }

        [BsonElement("registration_cancellation_date")]
        public double RegistrationCancellationDate { get; set; }

        [BsonElement("best_before")]
        public double BestBefore { get; set; }

        [BsonElement("delivery_date")]
        public double DeliveryDate { get; set; }
    }
}
