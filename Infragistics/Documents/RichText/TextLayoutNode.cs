// The layout node of a text node, written like BreakLayoutNode beside it: it listens to its text
// node while the node is not sealed. Written from LayoutNodeBase and ParagraphLayoutNode.
using System;

namespace Infragistics.Documents.RichText
{
    internal class TextLayoutNode : ContentLayoutNode
    {
        private TextNode _textNode;

        /// <summary>What changed in a text node: where, and how many characters went and came.</summary>
        internal class TextChangeInfo
        {
            internal TextLayoutNode _layoutNode;
            internal int _offset;
            internal int _removedCount;
            internal int _insertedCount;
        }

        internal TextLayoutNode(LayoutNodeBase parent, TextNode textNode)
            : base(parent)
        {
            if (textNode.IsSealed)
                _textNode = textNode;
            else
                PropertyChangeListenerList.ManageListenerHelper<TextNode>(ref _textNode, textNode, (IPropertyChangeListener)this, false);
        }

        internal override object Content
        {
            get { return _textNode == null ? null : _textNode.Text; }
        }

        internal override NodeBase DocumentNode
        {
            get { return _textNode; }
        }

        internal override LayoutNodeType NodeType
        {
            get { return LayoutNodeType.Run; }
        }

        internal override void Accept(LayoutNodeVisitor visitor)
        {
        }

        internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
        {
            return default(TReturn);
        }

        internal override TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return default(TReturn);
        }

        protected override void OnDisposed()
        {
            if (_textNode != null && !_textNode.IsSealed)
                PropertyChangeListenerList.ManageListenerHelper<TextNode>(ref _textNode, null, (IPropertyChangeListener)this, false);
        }

        public override string ToString()
        {
            return (string)this.Content ?? string.Empty;
        }
    }
}
