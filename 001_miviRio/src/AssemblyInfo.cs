using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyVersion("1.25.0.0")]

[assembly: ComVisible(true)]
