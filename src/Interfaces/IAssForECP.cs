/*
 * Contract for an assortment item with a string location and a 64-bit pharmacy id.
 */
using System;

namespace AUPloadUniversal.Interfaces
{
    public interface IAssForECP : IAssortmentItemData
    {
        string Location { get; set; }
        UInt64 PharmId { get; set; }
    }
}
