// Example: dimensions two beams on the stand-in host, as an add-in would.
using System;
using System.Globalization;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using MelneVex.ElementExtentions;
using MelneVex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using MelneVex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using MelneVex.Revit.FramingDimensioning.DataAccess.Repositories;

namespace MelneVex.Example
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var lengths = new double[2];
            if (args.Length != 2 || !TryParseLength(args[0], out lengths[0]) || !TryParseLength(args[1], out lengths[1]))
            {
                Console.Error.WriteLine("usage: mono MelneVex.Example.exe LENGTH1 LENGTH2   (two positive numbers, the beams' lengths)");
                return 2;
            }

            var doc = new Document();
            var view = new View(doc);
            var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) };
            var docH = new DocumentContainer(new UIDocument(doc) { ActiveView = view });
            var measurer = new SingleElementMeasurerGeneric(docH, rule, new DimensionTypesRepository(doc), view);

            for (int i = 0; i < lengths.Length; i++)
            {
                var beam = new FamilyInstance(doc)
                {
                    Location = new LocationCurve(Line.CreateBound(new XYZ(0, 5 * i, 0), new XYZ(lengths[i], 5 * i, 0)))
                };
                foreach (Dimension dimension in measurer.Measure(beam))
                {
                    Console.WriteLine($"beam {i + 1}: {dimension.Value?.ToString(CultureInfo.InvariantCulture)}");
                }
            }

            return 0;
        }

        private static bool TryParseLength(string text, out double length)
            => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out length) && length > 0;
    }
}
