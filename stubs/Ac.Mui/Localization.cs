// Stand-in for the localization library: string tables are UTF-8 files "<AssemblyName>.<language>.txt"
// beside the assembly, one "key=value" a line. Not the original library.
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        /// <summary>
        /// Two-letter name of the current UI culture.
        /// </summary>
        public static string Language => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        /// <summary>
        /// Answers from the calling assembly's table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue = "")
            => GetString(Assembly.GetCallingAssembly(), key, defaultValue);

        /// <summary>
        /// The table of the current language, else the English one, else the default.
        /// </summary>
        public static string GetString(Assembly assembly, string key, string defaultValue)
            => Find(assembly, Language, key) ?? Find(assembly, "en", key) ?? defaultValue;

        /// <summary>
        /// Sets the texts of the container and of all its child controls, by their names, from the
        /// table of the container's assembly; a text with no entry stays.
        /// </summary>
        public static void SetControlsText(Control container)
            => SetText(container, container.GetType().Assembly);

        private static void SetText(Control control, Assembly assembly)
        {
            control.Text = GetString(assembly, control.Name, control.Text);
            foreach (Control child in control.Controls)
            {
                SetText(child, assembly);
            }
        }

        private static string Find(Assembly assembly, string language, string key)
        {
            string path = Path.Combine(Path.GetDirectoryName(assembly.Location), $"{assembly.GetName().Name}.{language}.txt");
            if (!File.Exists(path))
            {
                return null;
            }

            string prefix = key + "=";
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (line.StartsWith(prefix))
                {
                    return line.Substring(prefix.Length);
                }
            }

            return null;
        }
    }
}
