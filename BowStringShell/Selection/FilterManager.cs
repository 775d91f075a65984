/*
 * Collects the components of one bridge tree that match a predicate. It walks depth-first from the
 * bridge given at construction and adds parents before their children. The public GetListOf keeps
 * each non-null component whose runtime type is assignable to the requested type.
 */
using System;
using System.Collections.Generic;

using BowStringApp;
using BowStringApp.Struct;

using PelraNex;

namespace BowStringShell.Selection
{
	public class FilterManager
	{
		private AM_Bridge inBuilding;

		public FilterManager(AM_Bridge building)
		{
			inBuilding=building;
		}

		private IList<ModelComponent> GetCollection(Predicate<ModelComponent> AssignmentFilter)
		{
			IList<ModelComponent> result=new List<ModelComponent>();
			GetCollectionRecursive(AssignmentFilter, result, inBuilding);
			return result;
		}

		private void GetCollectionRecursive(Predicate<ModelComponent> AssignmentFilter, IList<ModelComponent> list, ModelComponent comp)
		{
			// The filter sees comp before the null check, so any predicate passed in must handle
			// null itself, as the public GetListOf's delegate does.
			if(AssignmentFilter(comp)) list.Add(comp);
			if(comp!=null)
			{
				for(int i=0; i<comp.NumberOfChildren; i++)
				{
					ModelComponent child=comp[i];
					GetCollectionRecursive(AssignmentFilter, list, child);
				}
			}
		}

		private IList<ModelComponent> GetListOf(Type type, Predicate<ModelComponent> AssignmentFilter)
		{
			return GetCollection(delegate(ModelComponent _object)
			{
				if(type.IsAssignableFrom(_object.GetType()))
					if(AssignmentFilter(_object)) return true;
				return false;
			});
		}

		public IList<ModelComponent> GetListOf(Type type)
		{
			return GetCollection(delegate(ModelComponent _object)
			{
				//Asking to get all objects
				if(_object!=null)
					if(type.IsAssignableFrom(_object.GetType())) return true;
				return false;
			});
		}
	}
}
