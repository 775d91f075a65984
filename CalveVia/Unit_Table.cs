/*
 * Wraps a DataTable and records, for each column, a DERIVATIVE_PHYSICAL_UNITS kind that controls
 * how values cross the wrapper. AddRow converts unit-bearing values with U_I2E before storing
 * them; GetRowInternal returns a detached copy of a stored row converted back with U_E2I; and the
 * table's ColumnChanging event is re-raised with both the raw proposed value and its U_E2I form.
 * Columns must be added through AddColumn before rows are added, because every conversion looks up
 * the units by column name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace CalveVia
{
    /// <summary>
    /// Carries the proposed value exactly as it would be stored in the table, together with the
    /// same value after U_E2I conversion.
    /// </summary>
    public class Unit_TableChangeEventArgs : DataColumnChangeEventArgs
    {
        private object m_ProposedValueInternal;

        public object ProposedValueInternal { get { return m_ProposedValueInternal; } }

        public Unit_TableChangeEventArgs(DataRow row, DataColumn column,
            object value, object valueInternal) : base (row,column,value)
        {
            m_ProposedValueInternal = valueInternal;
        }
    }

    public class Unit_Table
    {
        /// <summary>
        /// Maps column name to units; it is filled by AddColumn and emptied by ClearColumns, and
        /// unboxing a missing entry to the enum throws.
        /// </summary>
        private System.Collections.Hashtable m_ColumnTypes;
        private System.Data.DataTable m_Table;

        public event Unit_TableChangeEventHandler ColumnChanging;

        public DataTable Table { get { return m_Table; } }

        public System.Data.DataColumn[] PrimaryKey
        {
            get { return m_Table.PrimaryKey; }
            set { m_Table.PrimaryKey = value; }
        }

        

        // Default Construcstor
        public Unit_Table()
        {
            m_ColumnTypes = new Hashtable();
            m_Table = new System.Data.DataTable();
            m_Table.ColumnChanging +=new DataColumnChangeEventHandler(ColumnChangingHandler);
        }

        // Public Function to add a row with a list of objects;
        public void AddRow(Object[] objects)
        {
            DERIVATIVE_PHYSICAL_UNITS typeOfConversion;
            double dVal, dValConv;

            for (int i = 0; i < objects.Length; i++)
            {
                // Values are matched to columns by position, so objects[i] goes to the i-th column
                // and the array cannot be longer than the column count.
                typeOfConversion = (DERIVATIVE_PHYSICAL_UNITS)this.m_ColumnTypes[m_Table.Columns[i].ColumnName];

                if (typeOfConversion != DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)
                {
                    // Unit-bearing entries must be boxed doubles for this cast to succeed; the
                    // converted value is written back into the caller's array.
                    dValConv = (double)objects[i];
                    dVal = VELVORIX_UNITS.U_I2E(typeOfConversion, dValConv);
                    objects[i] = dVal;
                }

            }
            m_Table.Rows.Add(objects);

        }

        public void RemoveRow(DataRow selectedRow)
        {
            m_Table.Rows.Remove(selectedRow);
        }

        // Public Function to add a column of a specifed type;
        public void AddColumn(string colName,Type type,
            DERIVATIVE_PHYSICAL_UNITS units)
        {
            m_Table.Columns.Add(colName, type);
            // A duplicate name throws inside Columns.Add first, so the units map is not touched
            // then.
            m_ColumnTypes.Add(colName, units);
        }

        // Clear the Datatable
        public void Clear()
        {
            m_Table.Clear();
        }

        // Clear the Columns
        public void ClearColumns()
        {
            try
            {
                // The key is dropped before the columns are removed; any exception is swallowed,
                // and the units map is still cleared below.
                m_Table.PrimaryKey = null;
                m_Table.Columns.Clear();
            }
            catch (Exception ex)
            {
                String s = ex.Message;
            }
            m_ColumnTypes.Clear();
        }

        public void AcceptChanges()
        {
            m_Table.AcceptChanges();
        }

        public void RejectChanges()
        {
            m_Table.RejectChanges();
        }

        public DataRow GetRowInternal(String key)
        {
            double dVal, dValConv;

            DERIVATIVE_PHYSICAL_UNITS typeOfConversion;
            // Find searches on the primary key, so the PrimaryKey property must be set to a single
            // column before this is called.
            DataRow row = m_Table.Rows.Find(key);


            if (row != null)
            {
                // NewRow gives a detached row with the table's schema; it is never added, so edits
                // to it leave the table unchanged.
                DataRow newRow = m_Table.NewRow();
                newRow.ItemArray = (object[])row.ItemArray.Clone();


                for (int i = 0; i < newRow.ItemArray.Length; i++)
                {
                    typeOfConversion = 
                         (DERIVATIVE_PHYSICAL_UNITS)this.m_ColumnTypes[newRow.Table.Columns[i].Caption];

                    if (typeOfConversion != DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)
                    {
                        // Non-double contents such as DBNull are converted as 0.0.
                        if (newRow.ItemArray[i].GetType() == (typeof(Double)))
                            dVal = Convert.ToDouble(newRow.ItemArray[i]);
                        else dVal = 0.0;

                        dValConv = VELVORIX_UNITS.U_E2I(typeOfConversion, dVal);
                        newRow[newRow.Table.Columns[i].Caption] = dValConv;
                    }
                }

                return newRow;
                
            }

            // Null means that no row has this key.
            return null;
        }

        protected void ColumnChangingHandler(object sender,
            DataColumnChangeEventArgs args)
        {
            DERIVATIVE_PHYSICAL_UNITS typeOfConversion;
            double dVal; double dValConv;
            Unit_TableChangeEventArgs newArgs;

            // Only Call this function when we have subscribers;
            if (this.ColumnChanging!=null)
            {
                typeOfConversion =
                         (DERIVATIVE_PHYSICAL_UNITS)this.m_ColumnTypes[args.Column.Caption];

                if ( typeOfConversion!= DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)
                {
                    dVal = 0.0;

                    // As in GetRowInternal, non-double proposals convert as 0.0.
                    if (args.ProposedValue.GetType()==typeof(Double))
                        dVal = Convert.ToDouble(args.ProposedValue);

                    dValConv = VELVORIX_UNITS.U_E2I(typeOfConversion, dVal);

                    newArgs = new Unit_TableChangeEventArgs(args.Row,args.Column,
                        args.ProposedValue, dValConv);

                }
                else
                {
                    // Columns without units pass the same object as both values.
                    newArgs = new Unit_TableChangeEventArgs(args.Row,args.Column, args.ProposedValue,
                        args.ProposedValue);
                }

                // The sender passed on is the DataTable that raised the event, not this wrapper.
                ColumnChanging(sender, newArgs);
            }
        }


    }

   
}
