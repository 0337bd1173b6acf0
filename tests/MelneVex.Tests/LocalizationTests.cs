using System.Windows.Forms;
using MelneVex.Revit.Extentions.Common.Controls;
using MelneVex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using MelneVex.SmartBrowser.Mui;
using MelneVex.SplitExtentions.HelperClasses;
using Xunit;

namespace MelneVex.Tests
{
    /// <summary>
    /// The string tables of these tests lie beside this file; 017 ships its English one.
    /// </summary>
    public class LocalizationTests
    {
        [Fact]
        public void SmartBrowserMuiAnswersFromItsTableElseTheDefault()
        {
            Culture.Use("de-DE", () =>
            {
                Assert.Equal("Suchen", SmartBrowserMui.GetString("buttonSearch", "Search"));
                Assert.Equal("Close", SmartBrowserMui.GetString("buttonClose", "Close"));
            });
            Culture.Use("fr-FR", () => Assert.Equal("Search", SmartBrowserMui.GetString("buttonSearch", "Search")));
        }

        private class GreetingForm : Form
        {
            public readonly Button OkButton = new Button { Name = "okButton", Text = "OK" };
            public readonly Label Note = new Label { Name = "note", Text = "keep" };

            public GreetingForm()
            {
                Name = "GreetingForm";
                var panel = new Panel { Name = "panel" };
                panel.Controls.Add(OkButton);
                Controls.Add(panel);
                Controls.Add(Note);
            }
        }

        [Fact]
        public void SetControlsTextTranslatesTheFormAndItsNestedControlsByName()
        {
            using (var form = new GreetingForm())
            {
                Culture.Use("de-DE", () => SmartBrowserMui.SetControlsText(form));

                Assert.Equal("Grüße", form.Text);
                Assert.Equal("Weiter", form.OkButton.Text);
                Assert.Equal("keep", form.Note.Text);
            }
        }

        [Fact]
        public void GroupFieldsAreTranslatedOutsideEnglishOnly()
        {
            Culture.Use("en-US", () => Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other")));
            Culture.Use("de-DE", () =>
            {
                Assert.Equal("Sonstige", ListViewFieldsTranslation.TranslateGroupField("Other"));
                Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
                Assert.Equal("Identity Data.", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
                Assert.Equal("Constraints", ListViewFieldsTranslation.TranslateGroupField("Constraints"));
            });
        }

        [Fact]
        public void PlaceholderParameterTextsComeFromTheExtensionsTable()
        {
            Culture.Use("de-DE", () =>
            {
                Assert.Equal("Sortiernummer", AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData().Name);
                Assert.Equal("<Create New Shared Parameter>", AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo().Name);
            });
        }

        [Fact]
        public void LocalizedAttributeWrapsTheSplitExtensionsText()
        {
            Culture.Use("de-DE", () =>
            {
                Assert.Equal("[Modify]", new LocalizedAttributeSplitExtensions("buttonModify", "Change", "[", "]").Description);
                Assert.Equal("Unknown", new LocalizedAttributeSplitExtensions("buttonUnknown", "Unknown").Description);
            });
        }
    }
}
