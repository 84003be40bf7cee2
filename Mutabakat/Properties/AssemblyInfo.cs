using System.Reflection;

[assembly: AssemblyTitle("Mutabakat")]
[assembly: AssemblyProduct("Mutabakat")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Mutabakat.Tests")]
