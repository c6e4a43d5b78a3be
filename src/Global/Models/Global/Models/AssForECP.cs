/*
 * Extends the assortment item with a location string, stored in MongoDB under the location
 * element.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using AUPloadUniversal.Interfaces;
using System.Xml.Serialization;

namespace AUPloadUniversal.Global.Models.Global.Models
{
    public class AssForECP : AssortmentItemData
    {
        [BsonElement("location")]
        public string Location { get; set; }
    }
}
