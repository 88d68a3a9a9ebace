using System.Reflection;

[assembly: AssemblyTitle("Screen2Dream")]
[assembly: AssemblyProduct("Screen2Dream")]
[assembly: AssemblyVersion("1.0.0.0")]
