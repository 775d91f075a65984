/*
 * Defines the root body node of the rich text tree, a block node whose Type is DocumentBody and
 * which sends every visitor to VisitBodyNode. Child nodes are accepted only where
 * SchemaValidator.CanBeChildOfBody allows them. The node keeps its state in a DocumentBodyNodeData
 * object, and that data object can build a node around itself through CreateNode. The nested
 * StorageProps.Info singleton creates fresh nodes and data objects, and it registers no storage
 * properties beyond the base ones.
 */
using System;
using System.Xaml;
using Infragistics.Documents.RichText.Serialization;
using Infragistics.Collections;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Body node of the object model tree which contains all the top level content.
    /// </summary>
    public class DocumentBodyNode : BlockNode
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="DocumentBodyNode"/>
        /// </summary>
        public DocumentBodyNode()
        {

        }

        /// <summary>
        /// Wraps an existing data object; DocumentBodyNodeData.CreateNode uses this constructor to
        /// produce a node for its data.
        /// </summary>
        internal DocumentBodyNode(DocumentBodyNodeData data): base(data) { }

        #endregion  //Constructors

        #region Implementation of abstract members
        /// <summary>
        /// Every body node shares the one Info instance, so property metadata is built once per
        /// type rather than per node.
        /// </summary>
        internal override Infragistics.Documents.RichText.RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        /// <summary>
        /// Property: Type
        /// </summary>

        public override RichTextNodeType Type
        {
            get
            {
                return RichTextNodeType.DocumentBody;
            }
        }

        /// <summary>
        /// Accept method for node visitor.
        /// </summary>
        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitBodyNode(this);
        }

        /// <summary>
        /// Accept method for node visitor.
        /// </summary>
        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitBodyNode(this);
        }

        /// <summary>
        /// Accept method for node visitor with extra argument.
        /// </summary>
        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitBodyNode(this, argument);
        }

        /// <summary>
        /// The body adds no child rule of its own; the whole decision is made by SchemaValidator.
        /// </summary>
        internal override bool IsValidChildNode(NodeBase node)
        {
            return SchemaValidator.CanBeChildOfBody(node);
        }
        #endregion  //Implementation of abstract members

        /// <summary>
        /// Casts the base _data field to the body data type; the cast throws InvalidCastException
        /// if _data holds any other type.
        /// </summary>
        internal DocumentBodyNodeData Data { get { return (DocumentBodyNodeData)_data; } }

        internal static class StorageProps
        {
            /// <summary>
            /// LAST_PROP is FIRST_PROP plus zero, and the props array below is empty, so the body
            /// contributes no property index of its own.
            /// </summary>
            private const int FIRST_PROP = 3;
            internal const int LAST_PROP = FIRST_PROP + 0;

            internal class Info : NodeBase.StorageProps.Info
            {
                internal Info(Type nodeType)
                    : base(nodeType)
                {
                }

                internal override RichTextObjectBase CreateNew()
                {
                    return new DocumentBodyNode();
                }

                internal override NodeData CreateNodeData()
                {
                    return new DocumentBodyNodeData();
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);
                    // This array is empty, so FillMap adds nothing to what base.Initialize already
                    // put in the map.
                    StoragePropsInfo.PropInfo[] props = 
					{
					};
                    StoragePropsInfo.FillMap(props, map);
                }

                internal static readonly Info Instance = new Info(typeof(DocumentBodyNode));
            }
        } // StorageProps
    }

    internal class DocumentBodyNodeData : BlockNodeData
    {
        internal override NodeBase CreateNode()
        {
            return new DocumentBodyNode(this);
        }
    }
}
