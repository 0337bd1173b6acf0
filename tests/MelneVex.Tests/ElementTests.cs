using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using MelneVex.BimCore.Enums;
using MelneVex.BimCore.Services.ElementProviders;
using MelneVex.Revit.Extentions.Calculate.Heating;
using MelneVex.Revit.Extentions.Common.Controls;
using MelneVex.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using MelneVex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using MelneVex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using MelneVex.Revit.InsertExtensions.Model;
using MelneVex.Revit.InsertExtensions.Model.Base;
using MelneVex.Revit.InsertExtensions.Searching.ElementSearchers;
using MelneVex.Revit.SmartAssemblies.TMP.Rebars;
using MelneVex.Revit.SmartAssemblies.TMP.ToExtensions;
using Xunit;

namespace MelneVex.Tests
{
    public class ElementTests
    {
        [Fact]
        public void LineAndReferenceKeepsACopyOfTheLineAndTheReference()
        {
            var line = Line.CreateBound(XYZ.Zero, new XYZ(2, 0, 0));
            var reference = line.GetEndPointReference(0);

            var pair = new LineAndReference(line, reference);

            Assert.NotSame(line, pair.L);
            Assert.True(pair.L.GetEndPoint(0).IsAlmostEqualTo(XYZ.Zero));
            Assert.True(pair.L.GetEndPoint(1).IsAlmostEqualTo(new XYZ(2, 0, 0)));
            Assert.Same(reference, pair.R);
            Assert.Null(new LineAndReference(null, reference).L);
        }

        [Fact]
        public void ViewBoxFilterAllowsWhatTheViewShows()
        {
            var doc = new Document();
            var view = new View(doc);
            Element shown = new FamilyInstance(doc), hidden = new FamilyInstance(doc);
            view.HideElements(new[] { hidden.Id });

            var filter = new ViewBoxFilter(view);

            Assert.True(filter.Allow(shown));
            Assert.False(filter.Allow(hidden));
            Assert.True(filter.Allow(null));
        }

        [Fact]
        public void ElementsProviderOfTypeGivesTheDocumentsElementsOfThatClass()
        {
            var doc = new Document();
            new View(doc);
            new DimensionType(doc);
            var beams = new[] { new FamilyInstance(doc), new FamilyInstance(doc) };

            Assert.Equal(beams, new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc));
        }

        [Fact]
        public void RadiatorSymbolInfoPrintsTheSymbolIdPowerAndLength()
        {
            var symbol = new FamilySymbol(new Document());

            Culture.Use("en-US", () => Assert.Equal("symbolId=1;Power=1.5;Length=2", new RadiatorSymbolInfo(symbol, 1.5, 2).ToString()));
        }

        [Fact]
        public void SortMarkViewItemPrintsItsMarks()
        {
            var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "7", CalculatedSortMarkId = "3" };

            Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 7, Last Sort Mark Id : , Calculated Index : 3, Last Calculated Index : ", item.ToString());
        }

        [Fact]
        public void SortingByDefaultIndexesRestoresTheDefaultOrder()
        {
            var rows = new[] { 2, 0, 1 }.Select(i => new ListViewFieldsOrderListClass(null, 2 - i, i, true)).ToList();

            rows.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { 0, 1, 2 }, rows.Select(r => r.defaultIndex));
        }

        [Fact]
        public void PlaceholderParametersCarryTheirGuidsAndFlags()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var createSharedInfo = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.True(createShared.Uid.IsCreateSharedParamGuid());
            Assert.True(createSharedInfo.Uid.IsCreateSharedParamGuid());
            Assert.True(createSharedInfo.Virtual);
            Assert.Equal(StorageType.None, createSharedInfo.StorageType);
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.Equal(ParameterSource.CalculatedByAddin, sortMark.Source);
            Assert.Equal(StorageType.Integer, sortMark.ParamStorageType);
            Assert.True(sortMark.IsReadOnly);
            Assert.False(byConfig.Uid.ToLowerInvariant().IsByConfigParam());
            Assert.False(sortMark.Uid.IsByConfigParam());
            Assert.False(((string)null).IsCreateSharedParamGuid());
        }

        private class CountingSearcher : IElementSearcher
        {
            public readonly List<ElementHost> Hosts = new List<ElementHost>();

            public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
                ElementHost elementHost, SDRule rule, Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
            {
                Hosts.Add(elementHost);
                yield return Tuple.Create<Element, Transform, Line, XYZ, Line>(null, null, intersectionLine, null, null);
            }

            public IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight(ElementHost elementHost, SDRule rule)
            {
                Hosts.Add(elementHost);
                yield return Tuple.Create<Element, Transform>(null, null);
            }
        }

        private class Finder : CachedIntersectionFinder
        {
            public Finder(ElementHost host, IElementSearcher searcher) : base(host, new SDRule(), searcher)
            {
            }

            public object Around(Line line) => GetIntesectingElements(line, new List<Plane>(), new List<XYZ>());

            public object Light() => GetIntersectingElementsLight();
        }

        [Fact]
        public void CachedIntersectionFinderAsksTheSearcherOnceForEachSearch()
        {
            var host = new ElementHost();
            var searcher = new CountingSearcher();
            var finder = new Finder(host, searcher);

            object around = finder.Around(Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0)));
            object light = finder.Light();

            Assert.Same(around, finder.Around(null));
            Assert.Same(light, finder.Light());
            Assert.Equal(new[] { host, host }, searcher.Hosts);
        }
    }
}
