/*
 * Undo unit for a change inside a node's sub-object. It keeps the node's aggregate index rather
 * than the node, and looks the node up by that index on replay.
 */
namespace Infragistics.Documents.RichText
{
	internal class NodeSubObjectChangedUndoUnit<T> : SubObjectChangedUndoUnitBase<T>
	{
		#region Member Variables

		int _nodeAggregateIndex;

		#endregion // Member Variables
	
		#region Constructor

		internal NodeSubObjectChangedUndoUnit(RichTextDocument document, PropertyChangeChainContext<T> context)
			: base(document, context)
		{
			NodeBase node = (NodeBase)context.Owner;
			// A null owner gives -1, which the next check rejects.
			this._nodeAggregateIndex = node != null ? node.GetAggregateIndex() : -1;

			CoreUtilities.ValidateIsNotNegative(_nodeAggregateIndex);
		}

		#endregion // Constructor

		#region Base Overrides

		#region GetTargetRoot

		protected override RichTextObjectBase GetTargetRoot()
		{
			return this._document.GetNodeAtAggregateIndex(this._nodeAggregateIndex);
		}

		#endregion // GetTargetRoot

		#endregion // Base Overrides
	}
}
