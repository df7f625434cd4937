using System.Reflection;

[assembly : AssemblyVersion("1.1.2.7")]
[assembly : AssemblyCompany("Syvafen")]
[assembly : AssemblyConfiguration("x86")]
[assembly : AssemblyCopyright("Syvafen Business Solutions")]
[assembly : AssemblyFileVersion("1.1.2.7")]
[assembly : AssemblyProduct("Profile Manager")]
[assembly : AssemblyTitle("Profile Manager")]
