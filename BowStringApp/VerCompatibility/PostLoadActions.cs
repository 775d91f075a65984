/*
 * Walks the root's direct children and, for each bridge collection, sets every bridge's
 * composition data reference to that bridge itself.
 */
using BowStringApp;
using PelraNex;
using BowStringApp.Struct;
using BowStringApp.Visitor;

namespace BowStringApp.VerCompatibility
{
	static class PostLoadActions
	{
		static internal void Do(BowStringApplication app)
		{
			// The as-cast yields null when the construction is of another type, and the loop below
			// would then throw.
			Construction construction = (app.Document.Construction as Construction);
			
			foreach(ModelComponent item in (construction.Root.GetChildren()))
			{
				if(item is BridgeCollection)
				{
					BridgeCollection bridge_collection = item as BridgeCollection;

					foreach(AM_Bridge child in bridge_collection.Bridges.GetChildren())
					{
						child.Composition_data.Bridge_reference = child;
					}
				}
			}
		}
	}
}
