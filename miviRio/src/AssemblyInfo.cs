using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Interop.miviRio")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("Interop.miviRio")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyVersion("1.25.0.0")]

[assembly: ComVisible(true)]
