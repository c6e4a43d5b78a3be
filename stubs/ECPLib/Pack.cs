// Stand-in for ECPLib's Pack: the models only hold it and pass it through serialization,
// calling none of its members.
namespace ECPLib.Common.Drugs.Models
{
    public class Pack
    {
    }
}
