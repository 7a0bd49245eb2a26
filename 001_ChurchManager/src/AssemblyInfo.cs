using System.Reflection;
[assembly: AssemblyTrademark("")]
[assembly: AssemblyDelaySign(false)]
[assembly: AssemblyCopyright("Copyright ©  2022")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("Elsafen-cms")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ChurchManager.Tests")]
