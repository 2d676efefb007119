using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("JaldeZa")]
[assembly: InternalsVisibleTo("JaldeZa.Tests")]
