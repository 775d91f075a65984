using System.Windows;

namespace Infragistics.Documents.RichText
{
    partial class LayoutManagerBase
    {
        #region RelativeContentPosition enumeration

        /// <summary>
        /// an enumeration to specify whether middle click on word text boundary selects
        /// previous, current or next content object in CharacterRange structure.
        /// </summary>
        internal enum RelativeContentPosition
        {
            /// <summary>
            /// Specifies the previous content object.
            /// </summary>
            Previous,

            /// <summary>
            /// Specifies the current content object.
            /// </summary>
            Current,

            /// <summary>
            /// Specifies the next content object.
            /// </summary>
            Next,
        }
        #endregion //RelativeContentPosition enumeration
    }
}
