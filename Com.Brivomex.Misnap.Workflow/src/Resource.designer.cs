// Stand-in for the Resource class the binding build generates in the assembly's root namespace
// (ValvaLor.LormenixSdk.Flow.Droid, which the head imports); this stand-in inflates no resources, so it holds no ids.
namespace ValvaLor.LormenixSdk.Flow.Droid
{
    public partial class Resource
    {
    }
}
