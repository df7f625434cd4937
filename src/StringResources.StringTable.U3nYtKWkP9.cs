using System.Reflection;

[assembly : AssemblyVersion("1.1.2.7")]
[assembly : AssemblyCompany("Syvafen")]
[assembly : AssemblyConfiguration("x86")]
[assembly : AssemblyCopyright("Syvafen Business Solutions")]
[assembly : AssemblyFileVersion("1.1.2.7")]
[assembly : AssemblyProduct("Profile Manager")]
[assembly : AssemblyTitle("Profile Manager")]

namespace StringResources
{
    /// <summary>
    /// Stand-in: the first commit hides its strings behind this lookup, and they are not
    /// recovered here. Every index gives an empty string, so what runs through it can't work.
    /// </summary>
    internal static class StringTable
    {
        internal static string U3nYtKWkP9(int index)
        {
            return string.Empty;
        }
    }
}
