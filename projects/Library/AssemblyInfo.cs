using System;
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("DTGBarGraph")]
[assembly: AssemblyProduct("DTGBarGraph 5.0")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyVersion("5.0.22.59")]
[assembly: AssemblyFileVersion("5.0.22.59")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyCopyright("Copyright ©  2013")]
[assembly: AssemblyDelaySign(false)]
[assembly: AssemblyKeyFile("")]
[assembly: AssemblyKeyName("")]
[assembly: ComVisible(false)]
[assembly: CLSCompliant(true)]
[assembly: TypeLibVersion(3, 0)]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Controls")]
