using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using MelneVex.ElementExtentions;
using MelneVex.ElementExtentions.StorageClasses;
using MelneVex.Geometry;
using MelneVex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using MelneVex.GeometryAnalyzer.Models;
using MelneVex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using MelneVex.Revit.FramingDimensioning.BusinessLogic.Measure;
using MelneVex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using MelneVex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using MelneVex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using MelneVex.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace MelneVex.Tests
{
    public class GeometryTests
    {
        private static Line Line(double x0, double y0, double x1, double y1)
            => Autodesk.Revit.DB.Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

        [Fact]
        public void LineComparerKeepsOneOfTwoEqualLinesAndBothOfTwoDifferentOnes()
        {
            var lines = new[] { Line(0, 0, 1, 2), Line(0, 0, 1, 2), Line(1, 2, 0, 0) };

            var distinct = lines.Distinct(new LineComparer()).ToList();

            Assert.Equal(new[] { lines[0], lines[2] }, distinct);
        }

        [Fact]
        public void ParallelLinesWithTheSameSenseAreEqualAndHashAlike()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            Line line = Line(0, 0, 3, 3), parallel = Line(5, 0, 6, 1);

            Assert.True(comparer.Equals(line, parallel));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(parallel));
            Assert.False(comparer.Equals(line, Line(6, 1, 5, 0)));
            Assert.False(comparer.Equals(line, Line(0, 0, 3, -3)));
        }

        private class Model
        {
            public readonly Document Doc = new Document();
            public readonly View ActiveView;
            public readonly ElementMeasureRule Rule;
            public readonly DocumentContainer DocH;

            public Model()
            {
                ActiveView = new View(Doc);
                Rule = new ElementMeasureRule { DimensionType = new DimensionType(Doc) };
                DocH = new DocumentContainer(new UIDocument(Doc) { ActiveView = ActiveView });
            }

            public SingleElementMeasurerGeneric Measurer(View view)
                => new SingleElementMeasurerGeneric(DocH, Rule, new DimensionTypesRepository(Doc), view);

            public FamilyInstance Beam(double length)
                => new FamilyInstance(Doc) { Location = new LocationCurve(Line(0, 0, length, 0)) };
        }

        [Fact]
        public void SingleElementMeasurerDimensionsABeamInTheGivenView()
        {
            var model = new Model();
            var view = new View(model.Doc);

            Dimension dimension = model.Measurer(view).Measure(model.Beam(10)).Single();

            Assert.Same(view, dimension.View);
            Assert.Same(model.Rule.DimensionType, dimension.DimensionType);
            Assert.Equal(10, dimension.Value);
            Assert.Same(dimension, model.Doc.GetElement(dimension.Id));
        }

        [Fact]
        public void SingleElementMeasurerWithoutAViewUsesTheActiveViewAndSkipsWhatItCannotMeasure()
        {
            var model = new Model();
            var measurer = model.Measurer(null);

            Assert.Same(model.ActiveView, measurer.Measure(model.Beam(4)).Single().View);
            Assert.Empty(measurer.Measure(new FamilyInstance(model.Doc)));
            Assert.Null(measurer.Measure(null));
        }

        [Fact]
        public void MeasurementBaseMovesItsLineAndKnowsSlopedFraming()
        {
            var measurement = new MeasurementBase { MeasureLine = Line(0, 0, 3, 4) };
            Assert.False(measurement.IsSlopedStrFraming());

            measurement.MoveTo(new XYZ(1, 1, 0));
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(1, 1, 0)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 5, 0)));
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void InsertedElementDataAddsPairsAndDeletesOnlyTheFirstMatch()
        {
            var doc = new Document();
            Element related = new Element(doc), inserted = new Element(doc), other = new Element(doc);
            var data = new InsertedElementData();

            InsertedElementDataItem first = data.AddItem(related, inserted);
            data.Items = null;
            data.AddItem(first);
            data.AddItem(related, other);
            InsertedElementDataItem last = data.AddItem(other, inserted);
            data.Delete(inserted);

            Assert.Same(inserted, first.InsertedElement);
            Assert.Same(related, first.RelatedElement);
            Assert.Equal(new[] { other, inserted }, data.Items.Select(i => i.InsertedElement));
            Assert.Same(last, data.Items[1]);
        }

        [Fact]
        public void CutsPrecollectorEmptyReturnsItsOwnList()
        {
            var cuts = new List<CutInfo> { new CutInfo() };
            var collector = new CutsPrecollectorEmpty { Cuts = cuts };

            Assert.Same(cuts, collector.CollectPossibleCuts(null, null));
        }
    }
}
