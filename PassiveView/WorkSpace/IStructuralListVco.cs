/*
 * Structure tree view addressed by node name: the caller assigns TreeTable, tracks that through
 * IsTreeSet, then selects, renames or removes nodes by name, while the view raises locate,
 * properties and selection requests.
 */
using System;
using PassiveView;
using PassiveView.MainView;

namespace PassiveView.WorkSpace
{
    public interface IStructuralListVco
    {
        void ExpandTree();
        void RemoveNode(string name);
        void RenameNode(string oldName, string newName);
        void SelectNode(string p);
        bool IsTreeSet { get; set; }
        event SelectedItemChangedHandler LocateItem_Requested;
        event SelectedItemChangedHandler Properties_Request;
        event SelectedItemChangedHandler SelectedItemChange_Requested;
        TreeDataSet.tblTreeNodeElementDataTable TreeTable { set; }
        /// <summary>
        /// Declared directly rather than through IDisposable, so a using statement can't take this
        /// interface.
        /// </summary>
        void Dispose();
    }
}
