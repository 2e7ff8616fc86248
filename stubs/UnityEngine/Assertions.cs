// Stand-in for UnityEngine.Assertions: the namespace AnySDK names in a using (an empty namespace is not
// kept in the assembly, so it holds Assert, with no members: nothing calls one).
namespace UnityEngine.Assertions
{
    public static class Assert { }
}
