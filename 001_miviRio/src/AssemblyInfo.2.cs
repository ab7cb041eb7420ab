using System.Reflection;

[assembly: AssemblyVersion("1.25.0.0")]
