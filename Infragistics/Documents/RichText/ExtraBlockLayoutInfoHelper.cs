/*
 * Holds extra per-block layout data used to decide whether a block's surroundings changed. For
 * paragraphs this is an array of overlapping rectangles, compared element by element in order.
 */
using System.Windows;

namespace Infragistics.Documents.RichText { 
    internal abstract class ExtraBlockLayoutInfoBase {
        internal abstract bool IsEquivalent(ExtraBlockLayoutInfoBase other);
    }

    internal class ExtraParagraphLayoutInfo : ExtraBlockLayoutInfoBase {
        private Rect[] _relativeOverlappingRects;

        internal ExtraParagraphLayoutInfo(Rect[] relativeOverlappingRects) {
            this._relativeOverlappingRects = relativeOverlappingRects;
        }

        /// <summary>
        /// Equivalent only to another paragraph info with the same number of rectangles, equal at
        /// each index; the same rectangles in a different order count as different.
        /// </summary>
        internal override bool IsEquivalent(ExtraBlockLayoutInfoBase other) {
            ExtraParagraphLayoutInfo parInfo = other as ExtraParagraphLayoutInfo;
            if (parInfo == null)
                return false;

            if (parInfo._relativeOverlappingRects.Length != this._relativeOverlappingRects.Length)
                return false;

            for (int i = 0, len = this._relativeOverlappingRects.Length; i < len; i++) {
                if (parInfo._relativeOverlappingRects[i] != this._relativeOverlappingRects[i])
                    return false;
            }

            return true;
        }
    }
}
