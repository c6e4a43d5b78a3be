/*
 * Builds sample pharmacy positions and prints their required-data check and their XML, both whole
 * and cut to 60 characters. It then maps an AssForSKOL, an AssFD and a batch request to BSON,
 * prints each document and deserializes it back to show which values survive. Each step reads only
 * the objects made at the top of Main.
 */
using System;
using System.Collections.Generic;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using AUPloadUniversal.Global.Models;
using AUPloadUniversal.Global.Models.Global.Models;

namespace AUPloadUniversal.Example
{
    // A caller's part: checks two positions, writes one as XML, maps them to BSON and back.
    class Program
    {
        static void Main()
        {
            // dosage_custom must be set because the read-back print at the end dereferences
            // back.dosage_custom.form.
            AssForSKOL skol = new AssForSKOL { PharmId = 7, Name = "Aspirin 500 mg", ManufacturerCountry = "Bayer, Germany",
                Quantity = 12, SellingPrice = 4.5f, Location = "A-3", BestBefore = 20270101,
                dosage_custom = new FDosageCustom { form = "tablet", value = new List<double> { 500 } } };
            // No manufacturer is given, so this one shows the check on an incomplete position.
            AssortmentItemData item = new AssortmentItemData { TradeName = "Paracetamol", Composition = "paracetamol 500 mg",
                Quantity = 3 };

            Console.WriteLine("AssForSKOL IsRequiredDataExists: " + skol.IsRequiredDataExists());
            Console.WriteLine("AssortmentItemData without manufacturer IsRequiredDataExists: " + item.IsRequiredDataExists());
            // A length of -1 prints the whole XML, while 60 prints only its first 60 characters.
            Console.WriteLine("ToXml(-1):\n" + skol.ToXml(-1));
            Console.WriteLine("ToXml(60): " + skol.ToXml(60));

            BsonDocument skolDoc = skol.ToBsonDocument();
            Console.WriteLine("AssForSKOL as BSON: " + skolDoc.ToJson());
            Console.WriteLine("AssortmentItemData as BSON: " + item.ToBsonDocument().ToJson());
            AssForSKOL back = BsonSerializer.Deserialize<AssForSKOL>(skolDoc);
            Console.WriteLine("AssForSKOL read back: " + back.Name + ", qty " + back.Quantity + ", location " + back.Location
                + ", best before " + back.BestBefore + ", form " + back.dosage_custom.form);

            AssFD fd = new AssFD { FPId = "FP-1", PharmId = 7, SellingPrice = 4.5f, Quantity = 12, PharmPackId = "P-9" };
            BsonDocument fdDoc = fd.ToBsonDocument();
            AssFD fdBack = BsonSerializer.Deserialize<AssFD>(fdDoc);
            Console.WriteLine("AssFD as BSON: " + fdDoc.ToJson());
            // The tests expect PharmPackId to come back null from BSON, and the fallback makes
            // that visible in the output.
            Console.WriteLine("AssFD read back: PackId " + fdBack.PackId + ", PharmPackId "
                + (fdBack.PharmPackId ?? "(null)") + ", price " + fdBack.SellingPrice);

            // The list is typed to the base class but also holds the AssForSKOL. The read-back
            // prints the second item's runtime type to show which class comes back.
            APIRequestAss request = new APIRequestAss { Lass = new List<AssortmentItemData> { item, skol }, key = "k1", authkey = "a1" };
            BsonDocument requestDoc = request.ToBsonDocument();
            Console.WriteLine("APIRequestAss as BSON: " + requestDoc.ToJson());
            APIRequestAss requestBack = BsonSerializer.Deserialize<APIRequestAss>(requestDoc);
            Console.WriteLine("APIRequestAss read back: " + requestBack.Lass.Count + " items, key " + requestBack.key
                + ", second item " + requestBack.Lass[1].GetType().Name);
        }
    }
}
