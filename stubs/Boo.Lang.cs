// Stand-in for the Boo runtime (Boo.Lang.dll, not served by NuGet): only the string additions that
// the scripts call.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string lhs, string rhs) => lhs + rhs;

        public static string op_Addition(string lhs, object rhs) => lhs + rhs;
    }
}
