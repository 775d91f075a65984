/*
 * Stored state behind a DocumentRootNode, including settings, style and list collections and the
 * cached resolved theme; CreateNode wraps this data in a new root.
 */
namespace Infragistics.Documents.RichText
{
    internal class DocumentRootNodeData : NodeData
    {
        internal DocumentProperties _documentProperties;
        internal bool _hasUnsupportedContent;
        internal DocumentSettings _settings;
        internal RichTextStyleCollection _styles;
        internal RichTextListCollection _lists;
        internal RichTextThemeInfo _themeInfoResolved;

        internal override NodeBase CreateNode()
        {
            return new DocumentRootNode(this);
        }
    }
}
