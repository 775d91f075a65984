/*
 * Picks whether automatic text color should be light by measuring how bright the shading behind it
 * is. CalculateYiqYValue blends the YIQ Y value of the resolved background color with that of the
 * pattern color, weighting the pattern by the fraction GetPatternColorWeight maps from the
 * pattern, and ShouldUseLightColor compares that blend with a fixed threshold. The
 * GetBackgroundShading overloads find the shading to test: character shading beats block shading,
 * a block inherits the nearest ancestor's shading, and the document background or the system
 * window color is the last fallback.
 */
namespace Infragistics.Documents.RichText
{
    using System.Windows;
    using System.Windows.Media;

    internal static class AutomaticForegroundColorUtilities
    {
        /// <summary>
        /// Returns null for any pattern GetPatternColorWeight cannot map, and otherwise the
        /// weighted blend of the two Y values; for example, Pct25 with a background Y of 1.0 and a
        /// pattern Y of 0.0 gives 0.75.
        /// </summary>
        private static double? CalculateYiqYValue(DocumentRootNode documentRootNode, Infragistics.Documents.RichText.Shading shading)
        {
            double? patternColorWeight = GetPatternColorWeight(shading.Pattern);
            if (!patternColorWeight.HasValue)
            {
                return null;
            }
            double backgroundYValue = ColorUtilities.CalculateYiqYValue(shading.Background.GetResolvedColor(documentRootNode, AutomaticColorUsageType.Background));
            // A shading with no pattern color is treated as white, resolved with the foreground
            // usage rather than the background usage.
            ColorInfo patternColor = shading.PatternColor ?? Colors.White;
            double patternYValue = ColorUtilities.CalculateYiqYValue(patternColor.GetResolvedColor(documentRootNode, AutomaticColorUsageType.Foreground));
            return new double?(WeightedAverage(backgroundYValue, patternYValue, patternColorWeight.Value));
        }

        /// <summary>
        /// Walks from the block up through ParentBlock and returns the first shading found, so the
        /// nearest ancestor wins; a null block skips the walk entirely.
        /// </summary>
        public static Infragistics.Documents.RichText.Shading GetBackgroundShading(DocumentRootNode rootNode, ILayoutBlock block)
        {
            while (block != null)
            {
                Infragistics.Documents.RichText.Shading? shading = block.Shading;
                if (shading.HasValue)
                {
                    return block.Shading.GetValueOrDefault();
                }
                block = block.ParentBlock;
            }
            if (rootNode != null)
            {
                DocumentSettings settings = rootNode.Settings;
                if ((settings != null) && (settings.Background != null))
                {
                    return new Infragistics.Documents.RichText.Shading(settings.Background);
                }
            }
            // Last fallback, so this overload always returns a shading even with a null root node
            // and no shaded block.
            return new Infragistics.Documents.RichText.Shading(SystemColors.WindowColor);
        }

        /// <summary>
        /// Character shading takes precedence whenever it has a value; the result is null only when
        /// both arguments are null.
        /// </summary>
        public static Infragistics.Documents.RichText.Shading? GetBackgroundShading(Infragistics.Documents.RichText.Shading? blockShading, Infragistics.Documents.RichText.Shading? characterShading)
        {
            Infragistics.Documents.RichText.Shading? shading = characterShading;
            if (!shading.HasValue)
            {
                return blockShading;
            }
            return new Infragistics.Documents.RichText.Shading?(shading.GetValueOrDefault());
        }

        /// <summary>
        /// Maps each listed pattern to the fraction of the pattern color in the mix: Clear gives 0
        /// (background only) and Solid gives 1 (pattern color only); any other pattern yields null,
        /// which makes ShouldUseLightColor return false.
        /// </summary>
        private static double? GetPatternColorWeight(ShadingPattern pattern)
        {
            switch (pattern)
            {
                case ShadingPattern.Clear:
                    return new double?(0.0);

                case ShadingPattern.Pct5:
                    return new double?(0.05);

                case ShadingPattern.Pct10:
                    return new double?(0.1);

                case ShadingPattern.Pct12:
                    return new double?(0.12);

                case ShadingPattern.Pct15:
                    return new double?(0.15);

                case ShadingPattern.Pct20:
                    return new double?(0.2);

                case ShadingPattern.Pct25:
                    return new double?(0.25);

                case ShadingPattern.Pct30:
                    return new double?(0.3);

                case ShadingPattern.Pct35:
                    return new double?(0.35);

                case ShadingPattern.Pct37:
                    return new double?(0.37);

                case ShadingPattern.Pct40:
                    return new double?(0.4);

                case ShadingPattern.Pct45:
                    return new double?(0.45);

                case ShadingPattern.Pct50:
                    return new double?(0.5);

                case ShadingPattern.Pct55:
                    return new double?(0.55);

                case ShadingPattern.Pct60:
                    return new double?(0.6);

                case ShadingPattern.Pct62:
                    return new double?(0.62);

                case ShadingPattern.Pct65:
                    return new double?(0.65);

                case ShadingPattern.Pct70:
                    return new double?(0.7);

                case ShadingPattern.Pct75:
                    return new double?(0.75);

                case ShadingPattern.Pct80:
                    return new double?(0.8);

                case ShadingPattern.Pct85:
                    return new double?(0.85);

                case ShadingPattern.Pct87:
                    return new double?(0.87);

                case ShadingPattern.Pct90:
                    return new double?(0.9);

                case ShadingPattern.Pct95:
                    return new double?(0.95);

                case ShadingPattern.Solid:
                    return new double?(1.0);
            }
            return null;
        }

        /// <summary>
        /// True only when a Y value could be computed and it falls below the threshold; an unmapped
        /// pattern gives null and therefore false.
        /// </summary>
        public static bool ShouldUseLightColor(DocumentRootNode documentRootNode, Infragistics.Documents.RichText.Shading shading)
        {
            double? yValue = CalculateYiqYValue(documentRootNode, shading);
            return ((yValue.HasValue && (yValue.GetValueOrDefault() < 0.23828)) ? true : false);
        }

        /// <summary>
        /// Linear interpolation from a to b: a weight of 0 returns a and a weight of 1 returns b;
        /// for example, a = 0.8, b = 0.2 and weight 0.5 give 0.5.
        /// </summary>
        private static double WeightedAverage(double a, double b, double weightOfB)
        {
            return ((a * (1.0 - weightOfB)) + (b * weightOfB));
        }
    }
}
