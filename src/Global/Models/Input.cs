/*
 * Pairs a list of assortment items with a list of unsigned integer ids.
 */
using AUPloadUniversal.Global.Models.Global.Models;
using System.Collections.Generic;

namespace AUPloadUniversal.Global.Models
{
    public class Input
    {
        public List<AssortmentItemData> Lass { get; set; }
        public List<uint> AvalIds { get; set; }
    }
}
