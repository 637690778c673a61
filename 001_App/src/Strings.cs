/*
 * Gives strongly typed access to string resources. The ResourceManager is created on first request
 * and then cached. Each text getter looks up a fixed key with the culture set through SetCulture.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class Strings
{
    private static ResourceManager resourceManager;
    private static CultureInfo resourceCulture;

    internal Strings()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceManager, null))
        {
            resourceManager = new ResourceManager("CymeTra.MySqlBackup", typeof(Strings).Assembly);
        }
        return resourceManager;
    }

    internal static CultureInfo GetCulture()
    {
        // Null until SetCulture is called; a null culture makes ResourceManager lookups use the
        // current UI culture.
        return resourceCulture;
    }

    internal static void SetCulture(CultureInfo culture)
    {
        resourceCulture = culture;
    }

    internal static string GetPrimaryText()
    {
        // GetString returns null when the key is absent in every culture of the fallback chain.
        return GetResourceManager().GetString("backup_not_found", resourceCulture);
    }

    internal static string GetSecondaryText()
    {
        return GetResourceManager().GetString("error_connection_string", resourceCulture);
    }
}
