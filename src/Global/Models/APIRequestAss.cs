/*
 * Request model carrying a list of assortment items together with key and authkey strings.
 */
using AUPloadUniversal.Global.Models.Global.Models;
using System.Collections.Generic;

namespace AUPloadUniversal.Global.Models
{
    public class APIRequestAss
    {
        public List<AssortmentItemData> Lass { get; set; }
        public string key { get; set; }
        public string authkey { get; set; }
    }
}
