using System;
using System.IO;

namespace MelneVex.Revit.FramingExtensions4D
{
    public static class GLOBAL_PARAMETERS
    {
        public static string GetRootFolderOfWorkshopAndDimensioning()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MelneVex", "WorkshopAndDimensioning");
        }
    }
}
