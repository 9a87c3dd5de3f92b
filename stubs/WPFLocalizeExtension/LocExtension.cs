// Stand-in for the WPFLocalizeExtension library, which no package registry serves. It holds only
// {lex:Loc key}: the text of key from the entry assembly's Resources.l10n resources.
using System;
using System.Reflection;
using System.Resources;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://wpflocalizeextension.codeplex.com", "WPFLocalizeExtension.Extensions")]

namespace WPFLocalizeExtension.Extensions
{
    public class LocExtension : MarkupExtension
    {
        static ResourceManager resources;

        public LocExtension(string key)
        {
            Key = key;
        }

        [ConstructorArgument("key")]
        public string Key { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (resources == null)
            {
                Assembly entry = Assembly.GetEntryAssembly();
                resources = new ResourceManager(entry.GetName().Name + ".Resources.l10n", entry);
            }
            return resources.GetString(Key);
        }
    }
}
