/*
 * Declares a contract for containers of AnalLoad items with add, remove, membership test, count
 * and indexed access.
 */
using PelraNex;
using System.Collections;
using System.Collections.Generic;



namespace CS_Exports.RunAnalysis
{
    /// <typeparam name="T">AnalLoad</typeparam>
    internal interface IContainer<T> : IEnumerable        
        where T : AnalLoad
    {
        bool Add(T point);
        bool Remove(T point);
        bool Contains(T point);
      
        int Count { get; }
        
        T this[int i] { get; set; }
    }

    
}
