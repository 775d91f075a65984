/*
 * Change manager for the document's list-definition collection. GetCollection reaches that
 * collection through the document's root node. GetManager walks from a collection to its owning
 * root node, then to the document, and returns that document's manager, or null if any link is
 * missing.
 */
namespace Infragistics.Documents.RichText
{
	internal class ListInfosChangeManager : KeyedCollectionChangeManager<RichTextListCollection, RichTextList>
	{
		internal ListInfosChangeManager(RichTextDocument doc) : base(doc)
		{
		}
		internal override RichTextListCollection GetCollection()
		{
			DocumentRootNode rootNode = base._doc.RootNode;
			if (rootNode == null)
			{
				return null;
			}
			return rootNode.Lists;
		}
		internal static ListInfosChangeManager GetManager(RichTextListCollection listInfos)
		{
			if (listInfos != null)
			{
				DocumentRootNode owner = listInfos.Owner;
				if (owner != null)
				{
					RichTextDocument document = owner.Document;
					if (document != null)
					{
						return document.ListInfosChangeManager;
					}
				}
			}
			return null;
		}
	}
}
