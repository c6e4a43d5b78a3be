/*
 * Base record for uploaded items: pharmacy login plus pack, trade name, dosage and pharmacy pack
 * identifiers, with a validation hook and an XML export that subclasses inherit.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.IO;

namespace AUPloadUniversal.Global.Models
{
    public class ItemData
    {
        [BsonElement("pharm_login")]
        public string PharmLogin { get; set; }

        [BsonElement("fp_id")]
        public string PackId { get; set; }

        [BsonElement("tn_id")]
        public string TnId { get; set; }

        [BsonElement("dv_id")]
        public string DVId { get; set; }

        [BsonElement("pharm_pack_id")]
        public string PharmPackId { get; set; }

        // Checks whether the required data is present; nothing is required by default
        public virtual bool IsRequiredDataExists()
        {
            return true;
        }

        public virtual string ToXml(int maxLength)
        {
            string result = null;
            // Serializing GetType() rather than ItemData puts every property of the runtime
            // subclass into the XML.
            XmlSerializer serializer = new XmlSerializer(GetType());
            using (StringWriter textWriter = new StringWriter())
            {
                serializer.Serialize(textWriter, this);
                result = textWriter.ToString();

                // A negative maxLength disables truncation; otherwise the text is cut by character
                // count, so with 100 a 250-character document keeps its first 100 characters and
                // may end inside an element.
                if (maxLength >= 0 && result.Length > maxLength)
                {
                    result = result.Substring(0, maxLength);
                }
            }
            return result;
        }
    }
}
