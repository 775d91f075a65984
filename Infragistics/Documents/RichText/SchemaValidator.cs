/*
 * Static nesting rules for the node tree: the root takes a body, bodies and cells take paragraphs
 * or tables, paragraphs take runs or hyperlinks, and runs take text, breaks or images.
 * AreValidChildNodes and ValidateChildNode defer to the parent's IsValidChildNode, so they follow
 * whichever rule that parent applies.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
    internal class SchemaValidator
    {
    #region Fields
        /// <summary>
        /// Array.IndexOf compares Type objects exactly, so a subclass of one of these types is not
        /// reported as a leaf by CanHaveChildren.
        /// </summary>
        private static readonly Type[] g_LeafNodeTypes = new Type[] { typeof(TextNode), typeof(BreakNode), typeof(ImageNode) }; 
        #endregion

    #region Methods
        internal static bool CanHaveChildren( Type nodeType )
        {
            return Array.IndexOf(g_LeafNodeTypes, nodeType) < 0;
        }

        internal static bool CanBeChildOfRun( NodeBase node )
        {
            return node is TextNode || node is BreakNode || node is ImageNode;
        }

        internal static bool IsValidParagraphDescendant( NodeBase node )
        {
            return node is RunNode || node is HyperlinkNode || CanBeChildOfRun( node );
        }

        internal static bool CanBeChildOfBody( NodeBase node )
        {
            return node is ParagraphNode || node is TableNode;
        }

        internal static bool CanBeChildOfRoot( NodeBase node )
        {
            return node is DocumentBodyNode;
        }

        internal static bool CanBeChildOfParagraph( NodeBase node )
        {
            return node is RunNode || node is HyperlinkNode;
        }

        internal static bool CanBeChildOfCell( NodeBase node )
        {
            return node is ParagraphNode || node is TableNode;
        }

        /// <summary>
        /// An empty sequence returns true; checking stops at the first child the parent rejects.
        /// </summary>
        internal static bool AreValidChildNodes( NodeBase parent, IEnumerable<NodeBase> childNodes )
        {
            foreach ( NodeBase node in childNodes )
            {
                if (parent.IsValidChildNode( node ) == false )
                    return false;
            }

            return true;
        }
   
        /// <summary>
        /// Throws ArgumentException naming both type names instead of returning false.
        /// </summary>
        internal static void ValidateChildNode(NodeBase parent, NodeBase child)
        {
            if (parent.IsValidChildNode(child) == false)
                throw new ArgumentException(string.Format("{0} cannot be child of {1}.", child.GetType().Name, parent.GetType().Name));
        } 
        #endregion
    }
}
