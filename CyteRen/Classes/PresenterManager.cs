/*
 * Keeps one list of presenters and fans model events out to them, acting as an observer itself.
 * Presenters join through the typed Append overloads. Each overload also subscribes to the
 * presenter's Disposed event, so OnObserverDisposed drops the presenter from the list, and most
 * close loops rely on that removal to keep their index in step. Notify methods choose recipients
 * by runtime interface checks: grid changes redraw main presenters, material and section changes
 * reach database observers, and every IObserver gets the general notification. The Close methods
 * shut presenters down by kind, and CloseAll runs four of them in sequence.
 */
using System;
using System.Collections.Generic;
using PelraNex;
using GarteMex;

using SupervisingController;
using SupervisingController.Results;
using SupervisingController.Snap;
using SupervisingController.WorkSpace;
using SupervisingController.MainView;

using SupervisingController.ApplicationManagement;
using SupervisingController.ApplicationManagement.Grid;
using SupervisingController.ApplicationManagement.Structural;
using PresentationLayer.Presenter.Workspace;
using PresentationLayer.Presenter.Results;


namespace CyteRen.Classes
{
    class PresenterManager : IObserver
    {

        #region Members
        /// <summary>
        /// Holds presenters of mixed interface types in the order they were appended, which is also
        /// the order they are notified; appending the same object twice gives two entries.
        /// </summary>
        List<object> m_presenterList;
        #endregion

        #region Construction

        public PresenterManager()
        {
            m_presenterList = new List<object>();
        }
        #endregion

        #region IObserver Members

        /// <summary>
        /// Backed by m_is_closed, which starts false and is not assigned anywhere else in this
        /// class, so this manager always reports itself open.
        /// </summary>
        bool IObserver.IsClosed
        {
            get
            {
                return m_is_closed;
            }
        }

        #endregion

        #region Functions


        /// <summary>
        /// Routes an addition through up to two stages and then a broadcast. A Grid makes every
        /// IMainPresenter redraw the model. Any other component that is not a ModelComponent goes
        /// to IDBObserver presenters. A ModelComponent skips the first stage. Every IObserver then
        /// receives it, so a presenter implementing both interfaces is called twice for a non-model
        /// component.
        /// </summary>
        public void NotifyAdded(object component)
        {
            if (component is Grid)
            {
                // This is a foreach loop, so no presenter may be appended or removed while
                // ShowModel runs; List enumeration throws when the list changes.
                foreach (object presenter in m_presenterList)
                {
                    if (presenter is IMainPresenter)
                    {
                        IMainPresenter mainPresenter = presenter as IMainPresenter;
                        mainPresenter.ShowModel();
                    }
                }
            }
            else
            {
                if (!(component is ModelComponent))
                {
                    // The loop re-reads Count on each pass, so a presenter that removes itself
                    // here causes no enumeration exception. The presenter after it then shifts
                    // into the slot already visited and is not called.
                    for (int i = 0; i < m_presenterList.Count; i++)
                    {
                        object presenter = m_presenterList[i];
                        if (presenter is IDBObserver)
                        {
                            (presenter as IDBObserver).NotifyAdded(component);
                        }
                    }
                }
            }
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is IObserver)
                {
                    (presenter as IObserver).NotifyAdded(component);
                }
            }

        }

        /// <summary>
        /// Has the same shape as NotifyAdded, except that database observers hear only of a removed
        /// SectionTypeBase or MaterialBase.
        /// </summary>
        public void NotifyRemoved(object component)
        {
            if (component is Grid)
            {
                foreach (object presenter in m_presenterList)
                {
                    if (presenter is IMainPresenter)
                    {
                        IMainPresenter mainPresenter = presenter as IMainPresenter;
                        mainPresenter.ShowModel();
                    }
                }
            }
            else
            {
                if (!(component is ModelComponent))
                {
                    // Example: removing a MaterialBase that is not a ModelComponent reaches
                    // IDBObserver.NotifyRemoved and then IObserver.NotifyRemoved, while removing
                    // any other plain component reaches only the IObserver broadcast.
                    bool update_db = (component is SectionTypeBase || component is MaterialBase);
                    if (update_db)
                    {
                        for (int i = 0; i < m_presenterList.Count; i++)
                        {
                            object presenter = m_presenterList[i];
                            if (presenter is IDBObserver)
                            {
                                (presenter as IDBObserver).NotifyRemoved(component);
                            }
                        }
                    }
                }
            }
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is IObserver)
                {
                    (presenter as IObserver).NotifyRemoved(component);
                }
            }
        }

        

        /// <summary>
        /// Modifications, like moves below, are broadcast to every IObserver with no routing by
        /// type.
        /// </summary>
        public void NotifyModified(object obj)
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is IObserver)
                {
                    (presenter as IObserver).NotifyModified(obj);
                }
            }
        }

        public void NotifyMove(object component)
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is IObserver)
                {
                    (presenter as IObserver).NotifyMove(component);
                }
            }
        }



        public void NotifySelected(object selected, bool redraw)
        {
            // A null selection is dropped without notifying anyone, so observers never receive
            // null from here.
            if (selected != null)
            {
                foreach (object presenter in m_presenterList)
                {
                    if (presenter is IObserver)
                    {
                        (presenter as IObserver).NotifySelected(selected, redraw);
                    }
                }
            }
        }

        /// <summary>
        /// Tells each IObserver that a document opened; an observer that reports IsClosed
        /// afterwards is taken to have been removed from the list by its Disposed handler.
        /// </summary>
        public void NotifyOpen()
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is IObserver)
                {
                    (presenter as IObserver).NotifyOpen();
                    // Stepping back stops the next presenter from being skipped. With [A, B, C],
                    // if A closes at i = 0 the list becomes [B, C], i drops to -1 and the loop
                    // increment brings it back to 0, which is now B.
                    if ((presenter as IObserver).IsClosed)
                        i--;
                }
            }
        }



        /// <summary>
        /// typeOfObject is tested with IsAssignableFrom, so subclasses of Grid, MaterialBase or
        /// SectionTypeBase also count. For grids, main presenters redraw before the rename is
        /// broadcast.
        /// </summary>
        public void NotifyRename(String oldName, String newName, Type typeOfObject)
        {
            if (typeof(Grid).IsAssignableFrom(typeOfObject))
            {
                foreach (object presenter in m_presenterList)
                {
                    if (presenter is IMainPresenter)
                    {
                        IMainPresenter mainPresenter = presenter as IMainPresenter;
                        mainPresenter.ShowModel();
                    }
                }
            }
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is IObserver)
                {
                    (presenter as IObserver).NotifyRename(oldName, newName, typeOfObject);
                }
            }
            // Database observers are refreshed after the broadcast, through a general
            // NotifyDBModified that carries no rename details.
            if (typeof(MaterialBase).IsAssignableFrom(typeOfObject)
                || typeof(SectionTypeBase).IsAssignableFrom(typeOfObject))
            {
                NotifyDataBasePresenters();
            }
        }

        #region Append
        /// <summary>
        /// Every Append overload performs the same two steps and differs only in the presenter type
        /// it accepts. Subscribing to Disposed is what later removes the presenter through
        /// OnObserverDisposed.
        /// </summary>
        internal void Append(IChecksResultsPresenter presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }

        internal void Append(IDesignResultsPresenter presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }

        internal void Append(ISnapPresenter presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }
        internal void Append(IBrLoadsPresenter presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }
        internal void Append(IBrCombinationsPresenter presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }
        internal void Append(IStructuralPresenter presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }

        internal void Append(ISectionManager presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }
        
        internal void Append(ISupportPresenter presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }

        // it is extremely important for view presenter, which now becomes subscriber

        internal void Append(IMainPresenter presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }

        /// <summary>
        /// replaces a function with the same signature that used to take parameter of type UserIOManager
        /// but now it takes IMaterialManager presenter, which will entirely replace the above function
        /// at it will incorporate all the required user IO actions takeon material manager view
        /// </summary>
        /// <param name="presenter"></param>
        internal void Append(IMaterialManager presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }

        internal void Append(IStructuralListPresenter presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }
        internal void Append(ILoadsPresenter presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }


        internal void Append(IGridPresenter presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }

        internal void Append(IGeneralInfoPresenter presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }

        internal void Append(IQuakePresenter presenter)
        {
            presenter.Disposed += new EventHandler(OnObserverDisposed);
            m_presenterList.Add(presenter);
        }
        #endregion

        /// <summary>
        /// Disposed handler shared by every appended presenter. List.Remove deletes only the first
        /// matching entry and returns false, rather than failing, when sender is absent. A
        /// presenter appended twice has two subscriptions and loses one entry per call.
        /// </summary>
        void OnObserverDisposed(object sender, EventArgs e)
        {
            try
            {
                m_presenterList.Remove(sender);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Tells every IDBObserver that the material or section data changed; NotifyRename also
        /// calls it.
        /// </summary>
        internal void NotifyDataBasePresenters()
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is IDBObserver)
                {
                    (presenter as IDBObserver).NotifyDBModified();
                }
            }
        }

        /// <summary>
        /// Toggles the view actions of each IMainPresenter and leaves other presenter kinds
        /// untouched.
        /// </summary>
        internal void EnableModelViews(bool enable)
        {
            foreach (object presenter in m_presenterList)
            {
                if (presenter is IMainPresenter)
                {
                    IMainPresenter mainPresenter = presenter as IMainPresenter;
                    mainPresenter.View.SetEnabledActions(enable);
                }
            }
        }

        /// <summary>
        /// Closes each ILoadsPresenter, IChecksResultsPresenter, IDesignResultsPresenter,
        /// IBrLoadsPresenter and IBrCombinationsPresenter. Because of the else-if chain, a
        /// presenter matching several of these is closed once, under the first match.
        /// </summary>
        internal void CloseLoadsPresenters()
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is ILoadsPresenter)
                {
                    (presenter as ILoadsPresenter).NotifyClose();
                    // The decrement assumes NotifyClose raises Disposed, so OnObserverDisposed has
                    // already removed the presenter and the next one sits at index i. The same
                    // assumption holds for every i-- in ClosePropertiesPresenters,
                    // CloseChecksPresenters_ and CloseSnapPresenters.
                    i--;
                }
                else if (presenter is IChecksResultsPresenter)
                {
                    (presenter as IChecksResultsPresenter).NotifyClose();
                    i--;
                }
                else if (presenter is IDesignResultsPresenter)
                {
                    (presenter as IDesignResultsPresenter).NotifyClose();
                    i--;
                }
                else if (presenter is IBrLoadsPresenter)
                {
                    (presenter as IBrLoadsPresenter).NotifyClose();
                    i--;
                }
                else if (presenter is IBrCombinationsPresenter)
                {
                    (presenter as IBrCombinationsPresenter).NotifyClose();
                    i--;
                }
            }
        }
        /// <summary>
        /// Uses the same pattern for loads, structural, snap and the two Br presenter kinds;
        /// ILoadsPresenter is handled both here and in CloseLoadsPresenters.
        /// </summary>
        internal void ClosePropertiesPresenters()
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is ILoadsPresenter)
                {
                    (presenter as ILoadsPresenter).NotifyClose();
                    i--;
                }
                else if (presenter is IStructuralPresenter)
                {
                    (presenter as IStructuralPresenter).NotifyClose();
                    i--;
                }
                else if (presenter is ISnapPresenter)
                {
                    (presenter as ISnapPresenter).NotifyClose();
                    i--;
                }
                else if (presenter is IBrLoadsPresenter)
                {
                    (presenter as IBrLoadsPresenter).NotifyClose();
                    i--;
                }
                else if (presenter is IBrCombinationsPresenter)
                {
                    (presenter as IBrCombinationsPresenter).NotifyClose();
                    i--;
                }
            }
        }

        /// <summary>
        /// A presenter implementing both interfaces is closed once, as a checks presenter.
        /// </summary>
        internal void CloseChecksPresenters_()
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is IChecksResultsPresenter)
                {
                    (presenter as IChecksResultsPresenter).NotifyClose();
                    i--;
                }
                else if (presenter is IDesignResultsPresenter)
                {
                    (presenter as IDesignResultsPresenter).NotifyClose();
                    i--;
                }
            }
        }

        /// <summary>
        /// Closes only ISnapPresenter instances.
        /// </summary>
        internal void CloseSnapPresenters()
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is ISnapPresenter)
                {
                    (presenter as ISnapPresenter).NotifyClose();
                    i--;
                }
            }
        }

        /// <summary>
        /// Runs the predicate on each presenter for its side effects and ignores the bool it
        /// returns. The loop is a foreach, so the predicate must not add or remove presenters.
        /// </summary>
        internal void UpdatePresenters(Predicate<Object> AssignmentFilter) 
        {
            foreach (var item in m_presenterList)
                AssignmentFilter(item);
        }

        /// <summary>
        /// Unlike CloseChecksPresenters_, this does not depend on NotifyClose removing the
        /// presenter. It compares the count before and after the close and removes the entry itself
        /// when the count is unchanged, so the following i-- always lands on the next presenter.
        /// </summary>
        internal void CloseChecksPresenters()
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is IChecksResultsPresenter)
                {
                    int size = m_presenterList.Count;
                    (presenter as IChecksResultsPresenter).NotifyClose();
                    // Example: with [C, D], where C is a checks presenter, closing C through its
                    // Disposed handler drops the count from 2 to 1 and RemoveAt is skipped. If the
                    // count stays at 2, RemoveAt(0) leaves [D]. Either way i returns to 0 and D is
                    // examined.
                    if (size == m_presenterList.Count)
                        m_presenterList.RemoveAt(i);
                    i--;
                }
                else if (presenter is IDesignResultsPresenter)
                {
                    int size = m_presenterList.Count;
                    (presenter as IDesignResultsPresenter).NotifyClose();
                    if (size == m_presenterList.Count)
                        m_presenterList.RemoveAt(i);
                    i--;
                }
            }
        }

        #region NotifyClose
        /// <summary>
        /// Runs the closers in this order; of the four, only CloseChecksPresenters removes entries
        /// itself.
        /// </summary>
        internal void CloseAll()
        {
            CloseChecksPresenters();
            CloseLoadsPresenters();
            ClosePropertiesPresenters();
            CloseSnapPresenters();
        }
        #endregion
        #endregion

        #region Losers


        bool m_is_closed = false;

        #endregion
    }
}
