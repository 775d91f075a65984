/*
 * Abstract creator of documents, constructions and mediators; GetObserverList hands every caller
 * the same stored observer array.
 */
using System;

namespace PelraNex
{
	public abstract class FactoryBase
	{
		protected IObserver[] r_IObserverList ;
		protected CommandHandler r_CommandHandler ;

		public FactoryBase(IObserver[] list,CommandHandler handler)
		{
			r_CommandHandler = handler ;
			r_IObserverList = list ;
		}
		public abstract MediatorBase GetNewMediator(ConstructionBase c)  ;
		public abstract DocumentBase GetNewDocument() ;
		public abstract ConstructionBase GetNewConstruction() ;
		public virtual IObserver[] GetObserverList()
		{
			return r_IObserverList ;
		}
	}
}
