/*
 * Creates the application's mediator, construction and document objects, linking each new
 * construction and its fresh mediator to each other.
 */
using System;
using PelraNex;
using BasicEnums;

namespace BowStringApp
{
	public class Factory : FactoryBase
	{
		private bool m_expert = false;

		public Factory( IObserver [] list , CommandHandler handler ) : base( list, handler ) {
		}

		public override MediatorBase GetNewMediator( PelraNex.ConstructionBase c ) {
			BowStringMediator pM = new BowStringMediator( r_CommandHandler, this );
			pM.ConstructionReference = c;
			return pM;
		}

		public override ConstructionBase GetNewConstruction(){
			// The mediator is built with a null construction because the construction does not
			// exist yet. The next line closes the two-way link.
			Construction c = new Construction( GetNewMediator( null ), r_IObserverList );
			c.Mediator.ConstructionReference = c;
			return c;
		}

		public override DocumentBase GetNewDocument() {
			return new BowStringDocument( this );
		}
	}
}
