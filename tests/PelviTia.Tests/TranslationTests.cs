/*
 * Tests the text lookups of three localization helpers under the global Localization.Language.
 * Because that value is shared state, each test sets it before its lookups.
 */
using System.Windows.Forms;
using Ac.Mui;
using PelviTia.Revit.Extentions.Common.Controls;
using PelviTia.SmartBrowser.Mui;
using PelviTia.SplitExtentions.HelperClasses;
using Xunit;

namespace PelviTia.Tests
{
    public class TranslationTests
    {
        [Fact]
        public void GroupHeadingsAreTranslatedFromTheExtensionsTexts()
        {
            Localization.Language = "en";
            // In English the group name comes back exactly as given.
            Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));

            Localization.Language = "ru";
            Assert.Equal("Идентификация", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Прочее", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("Графика", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            // A group with no Russian text comes back unchanged.
            Assert.Equal("Constraints", ListViewFieldsTranslation.TranslateGroupField("Constraints"));
            Assert.Equal("Прочее", Localization.GetString(typeof(ListViewFieldsTranslation).Assembly, "LabelOTHER", "Other."));
        }

        [Fact]
        public void MissingTextsFallBackToTheDefault()
        {
            Localization.Language = "ru";
            // An unknown key or a null key returns the supplied default text.
            Assert.Equal("Counterparty", SmartBrowserMui.GetString("labelUnknown", "Counterparty"));
            Assert.Equal("Other.", SmartBrowserMui.GetString(null, "Other."));
            // The fallback text is wrapped in the given prefix and suffix.
            Assert.Equal("[Split]", new LocalizedAttributeSplitExtensions("labelSplit", "Split", "[", "]").Description);

            var form = new Form { Name = "labelOther", Text = "Form" };
            form.Controls.Add(new Label { Name = "labelGraphics", Text = "Label" });
            // SetControlsText must leave both the form's text and the label's text as they were
            // set here.
            SmartBrowserMui.SetControlsText(form);
            Assert.Equal("Form", form.Text);
            Assert.Equal("Label", form.Controls[0].Text);
        }
    }
}
