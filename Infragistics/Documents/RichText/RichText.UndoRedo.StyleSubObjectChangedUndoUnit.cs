/*
 * Undo unit for a change inside a style's sub-object. It records the owning style's Id when built
 * and, on replay, finds the style again by that Id.
 */
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Undo unit for a change on a sub-object of a style.
	/// </summary>
	internal class StyleSubObjectChangedUndoUnit<T> : SubObjectChangedUndoUnitBase<T>
	{
		#region Member Variables

		string _styleId;

		#endregion // Member Variables
	
		#region Constructor

		internal StyleSubObjectChangedUndoUnit(RichTextDocument document, PropertyChangeChainContext<T> context)
			: base(document, context)
		{
			RichTextStyleBase style = (RichTextStyleBase)context.Owner;
			this._styleId = style != null ? style.Id : null;
			// A null owner or an owner with no Id fails validation here.
			CoreUtilities.ValidateNotEmpty(_styleId);
		}

		#endregion // Constructor

		#region Base Overrides

		#region GetTargetRoot

		protected override RichTextObjectBase GetTargetRoot()
		{
			DocumentRootNode root = this._document.RootNode;
			// Yields null if there is no root or no style collection has been created.
			return root != null && root.StylesIfAllocated != null ? root.StylesIfAllocated[this._styleId] : null;
		}

		#endregion // GetTargetRoot

		#endregion // Base Overrides
	}
}
