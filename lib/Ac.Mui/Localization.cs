using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Looks up UI strings by key in the string tables that assemblies ship as embedded
    /// resources ending in "Strings.resources"; a missing key gives the caller's default.
    /// </summary>
    public static class Localization
    {
        private static readonly ConcurrentDictionary<Assembly, ResourceManager> Tables =
            new ConcurrentDictionary<Assembly, ResourceManager>();

        private static string _language;

        /// <summary>
        /// Two-letter code of the UI language: the current UI culture's unless set.
        /// </summary>
        public static string Language
        {
            get => _language ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            set => _language = value;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Lookup(typeof(Localization).Assembly, key) ?? defaultValue;
        }

        /// <summary>
        /// The given assembly's own strings are read first, then the shared table.
        /// </summary>
        public static string GetString(Assembly assembly, string key, string defaultValue,
            object[] formatArgs, bool appendColon, bool removeAmpersand)
        {
            var text = (assembly == null ? null : Lookup(assembly, key))
                       ?? Lookup(typeof(Localization).Assembly, key)
                       ?? defaultValue;
            if (text != null && formatArgs != null)
            {
                text = string.Format(text, formatArgs);
            }
            if (text != null && removeAmpersand)
            {
                text = text.Replace("&", "");
            }
            return appendColon ? text + ":" : text;
        }

        /// <summary>
        /// Every control in the container, nested ones included, gets the text stored under its
        /// name; a control whose name has no text keeps its own.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            foreach (Control control in container.Controls)
            {
                if (!string.IsNullOrEmpty(control.Name))
                {
                    control.Text = GetString(control.Name, control.Text);
                }
                SetControlsText(control);
            }
        }

        private static string Lookup(Assembly assembly, string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            var table = Tables.GetOrAdd(assembly, FindTable);
            // The current UI culture is used as it is: its two-letter code ("iv" when invariant) may name no culture.
            var culture = Language == CultureInfo.CurrentUICulture.TwoLetterISOLanguageName
                ? CultureInfo.CurrentUICulture
                : CultureInfo.GetCultureInfo(Language);
            return table?.GetString(key, culture);
        }

        private static ResourceManager FindTable(Assembly assembly)
        {
            const string suffix = "Strings.resources";
            var name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(suffix));
            return name == null ? null : new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly);
        }
    }
}
