using System;
using System.IO;
using System.Reflection;

namespace MelneVex.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        private static bool _subscribed;

        /// <summary>
        /// The first instance makes the application domain load an assembly it cannot find from
        /// the folder of this library, when the file is there.
        /// </summary>
        public ConfigAppDomain()
        {
            if (!_subscribed)
            {
                _subscribed = true;
                AppDomain.CurrentDomain.AssemblyResolve += LoadFromLibraryFolder;
            }
        }

        /// <summary>
        /// The edition is stored by the add-in that loads the libraries.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            string edition = Convert.ToString(AppDomain.CurrentDomain.GetData("Edition"));
            return edition == "WoodFramingClt" || edition == "SmartDocumentation";
        }

        private static Assembly LoadFromLibraryFolder(object sender, ResolveEventArgs args)
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(ConfigAppDomain).Assembly.Location),
                new AssemblyName(args.Name).Name + ".dll");
            return File.Exists(path) ? Assembly.LoadFrom(path) : null;
        }
    }
}
