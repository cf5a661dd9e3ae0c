using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("CYNENIA Analytics")]
[assembly: AssemblyDescription("Terminal Services usage analytics")]
[assembly: AssemblyCompany("CYNENIA")]
[assembly: AssemblyProduct("CYNENIA Analytics")]
[assembly: AssemblyCopyright("Copyright © CYNENIA")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

namespace CYNENIA.Analytics.Properties
{
    // Main.cs imports this namespace. The window keeps no settings of its own: the connection
    // string and the Business settings come from app.config, the options from the database.
}
