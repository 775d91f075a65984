/*
 * Records an undo step for a change inside a list. At undo time it finds the list again by its Id,
 * through the document root's list collection, rather than keeping a reference to the list object.
 */
namespace Infragistics.Documents.RichText
{
	internal class ListSubObjectChangedUndoUnit<T> : SubObjectChangedUndoUnitBase<T>
	{
		#region Member Variables

		private string _listId;

		#endregion //Member Variables

		#region Constructor

		internal ListSubObjectChangedUndoUnit( RichTextDocument document, PropertyChangeChainContext<T> context )
            : base( document, context )
		{
            // The cast goes through object because T is unconstrained. A null owner leaves _listId
            // null before the validation below.
            RichTextList list = (RichTextList)(object)context.Owner;
			_listId = list != null ? list.Id : null;

			CoreUtilities.ValidateNotEmpty( _listId );
		} 

		#endregion Constructor

		#region Base class overrides

		protected override RichTextObjectBase GetTargetRoot()
		{
            DocumentRootNode root = _document.RootNode;

            return root != null && root.ListsIfAllocated != null
				? root.ListsIfAllocated[ _listId ] : null;
		}

		#endregion Base class overrides
	}
}
