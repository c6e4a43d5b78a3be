/*
 * Groups a dosage, form and method strings, a pack and a list of numeric values; dosage starts as
 * an empty Dosage rather than null.
 */
using ECPLib.Common.Drugs.Models;
using ECPLib.Common.General.Models;
using System.Collections.Generic;

namespace AUPloadUniversal.Global.Models
{
    public class FDosageCustom
    {
        public Dosage dosage { get; set; } = new Dosage();
        public string form { get; set; }
        public string method { get; set; }
        public Pack pack { get; set; }
        public List<double> value { get; set; }
    }
}
