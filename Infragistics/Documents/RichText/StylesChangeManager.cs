/*
 * Change manager for the document's style collection. GetCollection reaches that collection
 * through the document's root node. GetManager walks from a style collection to its owning root
 * node, then to the document, and returns that document's manager, or null when any link is
 * missing.
 */
namespace Infragistics.Documents.RichText
{
	internal class StylesChangeManager : KeyedCollectionChangeManager<RichTextStyleCollection, RichTextStyleBase>
	{
		internal StylesChangeManager(RichTextDocument doc) : base(doc)
		{
		}
		internal override RichTextStyleCollection GetCollection()
		{
			DocumentRootNode rootNode = base._doc.RootNode;
			if (rootNode == null)
			{
				return null;
			}
			return rootNode.Styles;
		}
		internal static StylesChangeManager GetManager(RichTextStyleCollection styles)
		{
			if (styles != null)
			{
				DocumentRootNode owner = styles.Owner;
				if (owner != null)
				{
					RichTextDocument document = owner.Document;
					if (document != null)
					{
						return document.StylesChangeManager;
					}
				}
			}
			return null;
		}
	}
}
