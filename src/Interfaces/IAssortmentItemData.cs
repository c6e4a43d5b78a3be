/*
 * Contract listing the assortment item fields: registration, substance, batch, quantities, prices,
 * discount, dates, flags, scan count, buyer, location and relocation status.
 */
using System;

namespace AUPloadUniversal.Interfaces
{
    public interface IAssortmentItemData
    {
        string RegistrationCertificate { get; set; }
        string RegistrationOwner { get; set; }
        string ActiveSubstance { get; set; }
        string ProductionStages { get; set; }
        string PharmacoTherapeuticGroup { get; set; }
        string ConsignmentNumber { get; set; }
        long? Quantity { get; set; }
        long? QuantityFree { get; set; }
        decimal? PurchasePrice { get; set; }
        float? SellingPrice { get; set; }
        string SellingPriceType { get; set; }
        float? Discount { get; set; }
        /// <summary>
        /// Here the five dates are nullable DateTime values, whereas IAssForSKOL and AssForSKOL use
        /// the same names with double.
        /// </summary>
        DateTime? RegistrationDate { get; set; }
        DateTime? RegistrationEndDate { get; set; }
        DateTime? RegistrationCancellationDate { get; set; }
        DateTime? BestBefore { get; set; }
        DateTime? DeliveryDate { get; set; }
        string Comment { get; set; }
        uint? LocationHistory { get; set; }
        string Type { get; set; }
        string Serial { get; set; }
        string GTIN { get; set; }
        bool? Validated { get; set; }
        bool? Authinticity { get; set; }
        bool? Probability_seller { get; set; }
        bool? Probability_aquire { get; set; }
        int? ScansCount { get; set; }
        uint? IdBuyer { get; set; }
        /// <summary>
        /// Location is typed uint? here, unlike the string Location of AssForECP and IAssForECP.
        /// </summary>
        uint? Location { get; set; }
        long? FullQuantity { get; set; }
        int? RelocationStatus { get; set; }
    }
}
