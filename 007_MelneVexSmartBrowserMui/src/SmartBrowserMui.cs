/*
 * Passes localized text lookups for this assembly to the Ac.Mui Localization helpers, both for
 * single strings by code and for a container's control captions.
 */
using System.Text;
using System.Reflection;
using System.Runtime.CompilerServices;
using Ac.Mui; 
using System.Windows.Forms;

namespace MelneVex.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Kept out of line so GetExecutingAssembly below names this assembly, not a caller's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString (
            string mlCode,
            string defaultValue = "")
             => Localization.GetString (Assembly.GetExecutingAssembly (),
                             mlCode,defaultValue);    
        public static void SetControlsText (Control container)
            => Localization.SetControlsText (container);
    }

    public class SmartBrowserMuiHack
    {
    }
}
