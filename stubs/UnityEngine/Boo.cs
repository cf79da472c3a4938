// Stand-in for the one member of Boo's runtime that the scripts call (Boo is not served by NuGet).
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>Boo's string + anything: the text of both joined.</summary>
        public static string op_Addition(string left, object right) { return left + right; }
    }
}
