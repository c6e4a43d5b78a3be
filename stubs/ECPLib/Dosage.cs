// Stand-in for ECPLib's Dosage: the models only create and hold it and pass it through
// serialization, calling none of its members.
namespace ECPLib.Common.General.Models
{
    public class Dosage
    {
    }
}
