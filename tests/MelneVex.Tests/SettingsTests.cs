using System;
using System.IO;
using MelneVex.Revit.SmartAssemblies.TMP.Rebars.Options;
using MelneVex.SplitExtentions.Persistance;
using MelneVex.Utilities.AppDomainUtils;
using MelneVex.WorkshopDrawings.Image;
using Xunit;

namespace MelneVex.Tests
{
    /// <summary>
    /// Each test gets its own application-data folder (Mono takes it from XDG_CONFIG_HOME).
    /// </summary>
    public class SettingsTests : IDisposable
    {
        private readonly string _appData = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public SettingsTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _appData);
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("Edition", null);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            if (Directory.Exists(_appData))
                Directory.Delete(_appData, true);
        }

        private string Folder(params string[] names) => Path.Combine(_appData, "MelneVex", Path.Combine(names));

        [Fact]
        public void RebarImageOptionsArePersistedAndReadBack()
        {
            var provider = new RebarImageOptionsProvider();
            Assert.NotNull(provider.Get());

            provider.Persist(new ImageGeneratorOptions());

            Assert.True(File.Exists(Path.Combine(Folder("WorkshopAndDimensioning"), "RebarImageConfiguration.xml")));
            Assert.NotNull(provider.Get());
        }

        [Theory]
        [InlineData("WoodFramingClt")]
        [InlineData("SmartDocumentation")]
        public void TheseEditionsKeepRebarImageOptionsInTheAssembliesFolder(string edition)
        {
            AppDomain.CurrentDomain.SetData("Edition", edition);

            new RebarImageOptionsProvider().Persist(new ImageGeneratorOptions());

            Assert.True(File.Exists(Path.Combine(Folder("WorkshopAndDimensioning", "Assemblies"), "RebarImageConfiguration.xml")));
        }

        [Fact]
        public void UnreadableRebarImageOptionsGiveDefaultsButCanBeAskedToThrow()
        {
            string path = Path.Combine(Folder("WorkshopAndDimensioning"), "RebarImageConfiguration.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "not xml");

            Assert.NotNull(new RebarImageOptionsProvider().Get());
            Assert.ThrowsAny<InvalidOperationException>(() => ApplicationData.DeserializeXmlFromPath(typeof(ImageGeneratorOptions), path, true));
        }

        [Fact]
        public void OffsetSplitSettingsAreSavedWhereTheyCanBeReadBack()
        {
            new OffsetSplitSettings { Offset = 12.5 }.Save();

            string path = Path.Combine(Folder("SplitExtentions"), "OffsetSplitSettings.xml");
            var saved = (OffsetSplitSettings)ApplicationData.DeserializeXmlFromPath(typeof(OffsetSplitSettings), path, true);
            Assert.Equal(12.5, saved.Offset);
        }
    }
}
