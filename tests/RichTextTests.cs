using System;
using System.Collections.Generic;
using System.Reflection;
using Infragistics.Documents.RichText;
using Xunit;

namespace BowstringPRO.Tests
{
    // 043: the rich-text library the Word reports are built on. Its document and layout classes stand on
    // WPF types, which don't run under Mono; its list model, settings and table extents do not.
    public class RichTextTests
    {
        [Fact]
        public void ListTemplateIsMultiLevelOnlyWhileEveryLevelAgreesOnBullets()
        {
            ListTemplate template = new ListTemplate();
            template.LevelDefinitions.Add(new ListLevelDefinition { Level = 0, NumberFormat = NumberFormat.Decimal });
            Assert.Equal(ListType.SingleLevel, template.ListType);

            template.LevelDefinitions.Add(new ListLevelDefinition { Level = 1, NumberFormat = NumberFormat.LowerRoman });
            Assert.Equal(ListType.MultiLevel, template.ListType);

            // A level with no number format counts as a bullet, so it breaks the agreement.
            template.LevelDefinitions.Add(new ListLevelDefinition { Level = 2 });
            Assert.Equal(ListType.HybridMultiLevel, template.ListType);
        }

        [Fact]
        public void CopyOfSealedFontSchemeHasItsOwnFontSets()
        {
            RichTextThemeFontScheme scheme = new RichTextThemeFontScheme { MajorFonts = new RichTextThemeFontSet { LatinFontName = "Cambria" } };
            scheme.Seal();

            RichTextThemeFontScheme copy = (RichTextThemeFontScheme)scheme.Clone();
            copy.MajorFonts.LatinFontName = "Arial";

            Assert.Equal("Cambria", scheme.MajorFonts.LatinFontName);
        }

        [Fact]
        public void AutoTableExtentsOfDifferentSizesAreOneKey()
        {
            // Auto carries no size, so two Auto extents are equal and must hash alike.
            var set = new HashSet<TableExtent> { new TableExtent(5, TableExtentUnitType.Auto), new TableExtent(10, TableExtentUnitType.Auto) };
            Assert.Single(set);
        }

        [Fact]
        public void PathValueIsSetIntoTheSubSettingsItCreates()
        {
            // "Spacing.LineSpacing" on paragraph settings that have no spacing settings yet.
            var settings = new ParagraphSettings();
            Type helper = typeof(ParagraphSettings).Assembly.GetType("Infragistics.Documents.RichText.SetPathValueHelper`1").MakeGenericType(typeof(LineSpacing?));
            object[] args = { settings, "Spacing.LineSpacing", (LineSpacing?)new LineSpacing(2f), null };
            object h = helper.GetMethod("CreateHelper", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
            helper.GetMethod("SetValue", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(h, new object[] { settings, true });

            Assert.Equal(new LineSpacing(2f), settings.Spacing.LineSpacing);
        }
    }
}
