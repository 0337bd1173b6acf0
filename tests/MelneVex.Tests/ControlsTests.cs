using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using MelneVex.CommonControls.HelperClasses;
using MelneVex.CommonControls.LoadFamilies;
using Xunit;

namespace MelneVex.Tests
{
    public class ControlsTests
    {
        public class Family
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void JsonDeserializerReadsFromUrlsPathsAndStrings()
        {
            string path = Path.GetTempFileName(), listPath = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "{\"Name\":\"Beam\",\"Count\":2}");
                File.WriteAllText(listPath, "[{\"Name\":\"Beam\"},{\"Name\":\"Column\"}]");

                Assert.Equal("Beam", JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri).Name);
                Assert.Equal(2, JsonDeserializer<Family>.DeserializeJsonFromPath(path).Count);
                Assert.Equal("Column", JsonDeserializer<Family>.DeserializeJsonFromPathList(listPath)[1].Name);
                Assert.Null(JsonDeserializer<Family>.DeserializeJson("{\"Name\":"));
                Assert.Null(JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(listPath).AbsoluteUri));

                // Encoding.UTF8 writes a byte order mark first.
                File.WriteAllText(path, "{\"Name\":\"Column\"}", Encoding.UTF8);
                Assert.Equal("Column", JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri).Name);

                string json = JsonDeserializer<Family>.Serialize(new Family { Name = "Slab", Count = 3 });
                Assert.Equal(3, JsonDeserializer<Family>.DeserializeJson(json).Count);
            }
            finally
            {
                File.Delete(path);
                File.Delete(listPath);
            }
        }

        [Fact]
        public void SelectItemFlagsExcludeEachOtherAndNotifyBoth()
        {
            var item = new SelectItemModel<string>("Beam", true, true);
            Assert.False(item.IsSelectedLoad);
            Assert.True(item.IsSelectedWebLoad);

            var names = new List<string>();
            item.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            item.IsSelectedLoad = false;
            Assert.True(item.IsSelectedWebLoad);

            item.IsSelectedLoad = true;
            Assert.False(item.IsSelectedWebLoad);
            Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad", "IsSelectedLoad", "IsSelectedWebLoad" }, names);
        }

        [Fact]
        public void ReplacingTheItemsNotifiesEverySubscriber()
        {
            var items = new MultiSelectItemsWithColumnCaptions<string>();
            var names = new List<string>();
            items.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            ((INotifyPropertyChanged)items).PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            items.Items = new List<SelectItemModel<string>> { new SelectItemModel<string>("Beam", true, false) };

            Assert.Equal(new[] { "Items", "Items" }, names);
        }
    }
}
