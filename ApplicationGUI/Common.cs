/*
 * Sets DevExpress CalcEdit and ComboBoxEdit editors on a form or user control to read-only and
 * disabled, opens a grid's print preview, and pastes tab-separated clipboard text into a
 * GridView's underlying DataRows. The disabling methods scan the container's direct children and,
 * for each GroupControl found there, that group's direct children. Paste writes rows from the
 * focused row onward, calling one supplied handler for each row the grid lacks and another once
 * when done.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

#endregion


namespace ApplicationGUI
{
    internal static class Common
    {
        #region Deactivate CalcEdit Control

        /// <summary>
        /// Disables CalcEdit control.
        /// </summary>
        /// <param name="ctrl"></param>
        internal static void DisableCalcEditControls(XtraUserControl ctrl)
        {
            // Only direct children are scanned here, so editors inside panels or other containers
            // that are not a GroupControl are not reached.
            foreach (Control ctr in ctrl.Controls)
            {
                if (ctr is CalcEdit)
                {
                    (ctr as CalcEdit).Properties.ReadOnly = true;
                    (ctr as CalcEdit).Enabled = false;
                }
                else if (ctr is GroupControl)
                    DisableCalcEditControls(ctr as GroupControl);
            }
        }

        /// <summary>
        /// Disables CalcEdit control.
        /// </summary>
        /// <param name="groupControl"></param>
        private static void DisableCalcEditControls(GroupControl groupControl)
        {
            // Checks only the group's direct children, so a GroupControl nested inside another
            // group is not descended into.
            foreach (Control ctr in groupControl.Controls)
            {
                if (ctr is CalcEdit)
                {
                    (ctr as CalcEdit).Properties.ReadOnly = true;
                    (ctr as CalcEdit).Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same scan as the XtraUserControl overload, applied to a form's direct children.
        /// </summary>
        internal static void DisableCalcEditControls(XtraForm frm)
        {
            foreach (Control ctr in frm.Controls)
            {
                if (ctr is CalcEdit)
                {
                    (ctr as CalcEdit).Properties.ReadOnly = true;
                    (ctr as CalcEdit).Enabled = false;
                }
                else if (ctr is GroupControl)
                    DisableCalcEditControls(ctr as GroupControl);
            }
        }
        #endregion

        #region Deactivate ComboBoxEdit Control

        /// <summary>
        /// Disables ComboBoxEdit control.
        /// </summary>
        /// <param name="frm"></param>
        internal static void DisableComboEditControls(XtraForm frm)
        {
            foreach (Control ctr in frm.Controls)
            {
                if (ctr is ComboBoxEdit)
                {
                    (ctr as ComboBoxEdit).Properties.ReadOnly = true;
                    (ctr as ComboBoxEdit).Enabled = false;
                }
                else if (ctr is GroupControl)
                    DisableComboEditControls(ctr as GroupControl);
            }
        }

        /// <summary>
        /// Disables ComboBoxEdit control.
        /// </summary>
        /// <param name="groupControl"></param>
        private static void DisableComboEditControls(GroupControl groupControl)
        {
            foreach (Control ctr in groupControl.Controls)
            {
                if (ctr is ComboBoxEdit)
                {
                    (ctr as ComboBoxEdit).Properties.ReadOnly = true;
                    (ctr as ComboBoxEdit).Enabled = false;
                }
            }
        }

        /// <summary>
        /// Disables ComboBoxEdit control.
        /// </summary>
        /// <param name="ctrl"></param>
        internal static void DisableComboEditControls(XtraUserControl ctrl)
        {
            foreach (Control ctr in ctrl.Controls)
            {
                if (ctr is ComboBoxEdit)
                {
                    (ctr as ComboBoxEdit).Properties.ReadOnly = true;
                    (ctr as ComboBoxEdit).Enabled = false;
                }
                else if (ctr is GroupControl)
                    DisableComboEditControls(ctr as GroupControl);
            }
        }
        #endregion

        #region "GridView Print Preview"
        /// <summary>
        /// Display grid print preview
        /// </summary>
        /// <param name="gridView">Grid View</param>
        internal static void PrintPreview(GridView gridView)
        {
            // A null view does nothing instead of throwing.
            if (gridView == null)
            {
                return;
            }
            gridView.GridControl.ShowPreview();
        }
        #endregion

        #region Grid Paste
        internal static void Paste (GridView gv, int startColIndx, int maxColIndx, System.EventHandler hdlr, EventHandler hdlrAfter)
        {
            // Pasting is refused, with no notice, while any filter is active or any column is
            // sorted.
            if (!(gv.ActiveFilter.IsEmpty))
            {                
                return;
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gv.Columns)
                if (col.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                    return;
            // A negative handle, such as when no data row is focused, starts the paste at row 0
            // and calls hdlr once before the row count below is read.
            int startRowIndex = gv.FocusedRowHandle;
            if (startRowIndex < 0)
            {
                startRowIndex = 0;
                hdlr?.Invoke(null, new EventArgs());
            }                                
            string clpBrdPaste = Clipboard.GetText();
            char[] cs = { '\n', '\r' };
            char charSep = '\t';
            int rowCount = 0;
            int colCount = 0;
            // Splitting on both CR and LF with empty entries removed turns CRLF line ends into
            // single breaks, but it also drops blank lines.
            string[] rows = clpBrdPaste.Split(cs, StringSplitOptions.RemoveEmptyEntries);            
            if (rows.Length > gv.RowCount - startRowIndex)
            {
                // Calls hdlr once per clipboard row past the grid's current row count; for
                // example, 5 rows pasted at index 8 of a 10-row grid gives 5 - 10 + 8 = 3 calls.
                int deltaRows = rows.Length - gv.RowCount + startRowIndex;
                for (rowCount = 0; rowCount < deltaRows; rowCount++)
                    hdlr?.Invoke(null, new EventArgs());
            }
            for (rowCount = 0; rowCount < rows.Length; rowCount++)
            {
                string[] columnTextClip = rows[rowCount].Split(charSep);
                DataRow newRow = gv.GetDataRow(rowCount + startRowIndex);
                // Caps the fields per row at the column range; for example, startColIndx 2 and
                // maxColIndx 4 allow 3 fields, so extra fields are ignored and missing ones leave
                // their cells unchanged.
                int colCounter = Math.Min(columnTextClip.Length, maxColIndx - startColIndx + 1);
                for (colCount = 0; colCount < colCounter; colCount++)
                {
                    // Indexes the DataRow's columns by position, not the grid's columns, and
                    // writes the raw clipboard text.
                    newRow[colCount + startColIndx] = columnTextClip[colCount];
                }
            }
            // hdlrAfter runs once after all rows are written, with a null sender.
            hdlrAfter?.Invoke(null, new EventArgs());            
        }
        #endregion
    }
}
