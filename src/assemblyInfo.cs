using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("Plugins.InternetExplorer10")]
