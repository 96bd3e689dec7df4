using System.Reflection;

[assembly: AssemblyTitle("MDP2PARA")]
[assembly: AssemblyProduct("MDP to Parasolid Translator")]
[assembly: AssemblyVersion("5.5.0.0")]
