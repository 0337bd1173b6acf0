using System;
using System.Globalization;
using System.Threading;
using Xunit;

// Tests change the UI language and the application-data folder, which the whole process shares.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelneVex.Tests
{
    internal static class Culture
    {
        /// <summary>
        /// Runs the action with the UI language and number format of the culture.
        /// </summary>
        public static void Use(string name, Action action)
        {
            var thread = Thread.CurrentThread;
            CultureInfo ui = thread.CurrentUICulture, format = thread.CurrentCulture;
            thread.CurrentUICulture = thread.CurrentCulture = new CultureInfo(name);
            try
            {
                action();
            }
            finally
            {
                thread.CurrentUICulture = ui;
                thread.CurrentCulture = format;
            }
        }
    }
}
