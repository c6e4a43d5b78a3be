/*
 * xUnit checks of the position models. They cover which field combinations pass the required-data
 * check, how ToXml names and cuts its output, which BSON element names members map to, and whether
 * positions, batches and AssFD documents survive a round trip through BsonSerializer. Most tests
 * start from FullSkol and compare the document or the read-back object field by field.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using Xunit;
using AUPloadUniversal.Global.Models;
using AUPloadUniversal.Global.Models.Global.Models;

namespace AUPloadUniversal.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Returns a new, fully filled instance on each call, so a test that serializes it cannot
        /// affect another test.
        /// </summary>
        static AssForSKOL FullSkol()
        {
            return new AssForSKOL { PackId = "FP-1", Name = "Aspirin", ManufacturerCountry = "Bayer, Germany",
                dosage_value = 500, Quantity = 12, SellingPrice = 4.5f, Location = "A-3", PharmId = 7, BestBefore = 20270101,
                dosage_custom = new FDosageCustom { form = "tablet", value = new List<double> { 500 } } };
        }

        [Fact]
        public void CompletePositionPassesAndIncompleteFails()
        {
            Assert.True(FullSkol().IsRequiredDataExists());
            Assert.False(new AssortmentItemData { Name = "Aspirin" }.IsRequiredDataExists());
            // An ItemData with nothing set is expected to pass, while an AssortmentItemData with
            // only a Name fails, so the two classes apply different rules.
            Assert.True(new ItemData().IsRequiredDataExists());
        }

        [Fact]
        public void ToXmlWritesTheRuntimeClassWithDerivedMembers()
        {
            // The root element is named after the runtime class. Members declared on AssForSKOL
            // (Location, BestBefore) appear beside the inherited Name, and BestBefore is written
            // as plain digits.
            XElement root = XDocument.Parse(FullSkol().ToXml(-1)).Root;
            Assert.Equal("AssForSKOL", root.Name.LocalName);
            Assert.Equal("A-3", root.Element("Location").Value);
            Assert.Equal("20270101", root.Element("BestBefore").Value);
            Assert.Equal("Aspirin", root.Element("Name").Value);
        }

        [Fact]
        public void PositionMapsToBsonNamesAndBack()
        {
            BsonDocument doc = FullSkol().ToBsonDocument();
            Assert.Equal("FP-1", doc["fp_id"].AsString);
            Assert.Equal("Aspirin", doc["name"].AsString);
            Assert.Equal(500, doc["dosage_value"].ToInt32());
            Assert.Equal(12, doc["qty"].ToInt64());
            Assert.Equal(4.5, doc["price"].ToDouble());
            Assert.Equal("A-3", doc["location"].AsString);
            Assert.Equal(7, doc["pharm_id"].ToInt32());
            Assert.Equal(20270101, doc["best_before"].ToDouble());
            Assert.Equal("tablet", doc["dosage_custom"]["form"].AsString);

            AssForSKOL back = BsonSerializer.Deserialize<AssForSKOL>(doc);
            Assert.Equal("FP-1", back.PackId);
            Assert.Equal("Aspirin", back.Name);
            Assert.Equal(500u, back.dosage_value);
            Assert.Equal(12, back.Quantity);
            // 4.5 is exact in binary, so the float round-trips with no rounding and plain equality
            // holds.
            Assert.Equal(4.5f, back.SellingPrice);
            Assert.Equal("A-3", back.Location);
            Assert.Equal(7u, back.PharmId);
            Assert.Equal(20270101, back.BestBefore);
            Assert.Equal(new List<double> { 500 }, back.dosage_custom.value);
        }

        [Fact]
        public void BatchesGoThroughBsonWhole()
        {
            APIRequestAss request = new APIRequestAss { key = "k", authkey = "a", Lass = new List<AssortmentItemData> {
                new AssortmentItemData { TradeName = "Paracetamol", Quantity = 3 }, FullSkol() } };
            APIRequestAss requestBack = BsonSerializer.Deserialize<APIRequestAss>(request.ToBsonDocument());
            Assert.Equal("k", requestBack.key);
            Assert.Equal("a", requestBack.authkey);
            Assert.Equal(2, requestBack.Lass.Count);
            Assert.Equal("Paracetamol", requestBack.Lass[0].TradeName);
            Assert.Equal("A-3", Assert.IsType<AssForSKOL>(requestBack.Lass[1]).Location);

            // Input is checked the same way, with a list of uint ids and a one-item list.
            Input input = new Input { AvalIds = new List<uint> { 4, 9 },
                Lass = new List<AssortmentItemData> { new AssortmentItemData { PackId = "FP-2" } } };
            Input inputBack = BsonSerializer.Deserialize<Input>(input.ToBsonDocument());
            Assert.Equal(new List<uint> { 4, 9 }, inputBack.AvalIds);
            Assert.Equal("FP-2", Assert.Single(inputBack.Lass).PackId);
        }

        /// <summary>
        /// A PackId alone passes. A Name needs ManufacturerCountry, or both Manufacturer and
        /// Country; either half alone fails. A TradeName with ManufacturerCountry also needs
        /// Composition, or FormDosage with Pack, or form and Dosage with Pack. Composition with no
        /// name at all fails.
        /// </summary>
        [Theory]
        [InlineData("FP-1", null, null, null, null, null, null, null, null, null, null, true)]
        [InlineData(null, "Aspirin", null, null, null, null, null, null, null, null, null, false)]
        [InlineData(null, "Aspirin", null, null, null, null, null, null, "Bayer, Germany", null, null, true)]
        [InlineData(null, "Aspirin", null, null, null, null, null, null, null, "Bayer", "Germany", true)]
        [InlineData(null, "Aspirin", null, null, null, null, null, null, null, "Bayer", null, false)]
        [InlineData(null, "Aspirin", null, null, null, null, null, null, null, null, "Germany", false)]
        [InlineData(null, null, "Aspirin", "acid", null, null, null, null, "Bayer, Germany", null, null, true)]
        [InlineData(null, null, "Aspirin", null, "tablets 500 mg", null, null, "10", "Bayer, Germany", null, null, true)]
        [InlineData(null, null, "Aspirin", null, null, "tablet", "500 mg", "10", "Bayer, Germany", null, null, true)]
        [InlineData(null, null, "Aspirin", null, "tablets 500 mg", null, null, null, "Bayer, Germany", null, null, false)]
        [InlineData(null, null, null, "acid", null, null, null, null, "Bayer, Germany", null, null, false)]
        public void RequiredDataRules(string packId, string name, string tradeName, string composition, string formDosage,
            string form, string dosage, string pack, string manufacturerCountry, string manufacturer, string country,
            bool expected)
        {
            PharmPositionData position = new PharmPositionData { PackId = packId, Name = name, TradeName = tradeName,
                Composition = composition, FormDosage = formDosage, form = form, Dosage = dosage, Pack = pack,
                ManufacturerCountry = manufacturerCountry, Manufacturer = manufacturer, Country = country };
            Assert.Equal(expected, position.IsRequiredDataExists());
        }

        [Fact]
        public void ToXmlCutsOnlyWhenShorter()
        {
            AssForSKOL skol = FullSkol();
            string whole = skol.ToXml(-1);
            // Cutting at 50 gives the first 50 characters of the whole XML, and 0 gives an empty
            // string. A length ten past the end returns the whole text unchanged.
            Assert.Equal(whole.Substring(0, 50), skol.ToXml(50));
            Assert.Equal("", skol.ToXml(0));
            Assert.Equal(whole, skol.ToXml(whole.Length + 10));
        }

        [Fact]
        public void DocumentRules()
        {
            AssFD fd = new AssFD { FPId = "FP-1", PharmPackId = "P-9", Type = "t", SellingPrice = 4.5f };
            // FPId is read back through PackId. In BSON it is stored under fp_id, with no FPId
            // element.
            Assert.Equal("FP-1", fd.PackId);
            BsonDocument doc = fd.ToBsonDocument();
            Assert.Equal("FP-1", doc["fp_id"].AsString);
            Assert.False(doc.Contains("FPId"));
            AssFD back = BsonSerializer.Deserialize<AssFD>(doc);
            Assert.Equal("FP-1", back.FPId);
            // PharmPackId and Type were set before serializing but come back null.
            Assert.Null(back.PharmPackId);
            Assert.Null(back.Type);

            // With the price element removed, deserializing still succeeds and SellingPrice falls
            // back to 0.
            doc.Remove("price");
            Assert.Equal(0f, BsonSerializer.Deserialize<AssFD>(doc).SellingPrice);
            // A default AssortmentItemData writes selling_price_type as the string "1".
            Assert.Equal("1", new AssortmentItemData().ToBsonDocument()["selling_price_type"].AsString);
        }
    }
}
