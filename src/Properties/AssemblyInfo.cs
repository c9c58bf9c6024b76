using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("GALSARIA")]
[assembly: AssemblyProduct("GALSARIA")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("GALSARIA.Tests")]
