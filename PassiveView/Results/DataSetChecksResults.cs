/*
 * A typed ADO.NET DataSet with two unrelated tables. tblDesignCheck mixes string columns with a
 * double Criterion and a bool pass, and tblToughnessDisplay has eight columns that are all
 * strings. The constructor runs InitClass to create both tables and their columns and cache them
 * in fields, and Clone with InitVars re-binds those fields by name on a copy. tblToughnessDisplay
 * has NewtblToughnessDisplayRow and AddtblToughnessDisplayRow helpers. tblDesignCheck rows are
 * made with NewRow, which still yields the typed row through NewRowFromBuilder, and are added
 * through Rows.
 */
using System;
using System.Data;

namespace PassiveView.Results
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("DataSetChecksResults")]
    public partial class DataSetChecksResults : DataSet
    {
        /// <summary>
        /// Cached table references returned by the two properties. InitClass sets them, and
        /// InitVars re-reads them by name after a clone.
        /// </summary>
        private tblDesignCheckDataTable tabletblDesignCheck;
        private tblToughnessDisplayDataTable tabletblToughnessDisplay;

        /// <summary>
        /// BeginInit and EndInit keep the dataset in initialization mode while InitClass adds both
        /// tables.
        /// </summary>
        public DataSetChecksResults()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public tblDesignCheckDataTable tblDesignCheck
        {
            get { return this.tabletblDesignCheck; }
        }

        public tblToughnessDisplayDataTable tblToughnessDisplay
        {
            get { return this.tabletblToughnessDisplay; }
        }

        /// <summary>
        /// The base Clone copies the schema, without rows, into a new DataSetChecksResults.
        /// InitVars then re-binds the table and column fields, so the properties point into the
        /// copy.
        /// </summary>
        public override DataSet Clone()
        {
            DataSetChecksResults cln = (DataSetChecksResults)base.Clone();
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Each table is bound on its own: a missing table leaves its field null without affecting
        /// the other. A table of that name that is not the typed class makes the cast throw
        /// InvalidCastException.
        /// </summary>
        internal void InitVars()
        {
            this.tabletblDesignCheck = (tblDesignCheckDataTable)base.Tables["tblDesignCheck"];
            if (this.tabletblDesignCheck != null)
                this.tabletblDesignCheck.InitVars();
            this.tabletblToughnessDisplay = (tblToughnessDisplayDataTable)base.Tables["tblToughnessDisplay"];
            if (this.tabletblToughnessDisplay != null)
                this.tabletblToughnessDisplay.InitVars();
        }

        private void InitClass()
        {
            // DataSetName supplies the XML root element name. The tables are added so that
            // tblDesignCheck is Tables[0] and tblToughnessDisplay is Tables[1].
            this.DataSetName = "DataSetChecksResults";
            this.tabletblDesignCheck = new tblDesignCheckDataTable();
            base.Tables.Add(this.tabletblDesignCheck);
            this.tabletblToughnessDisplay = new tblToughnessDisplayDataTable();
            base.Tables.Add(this.tabletblToughnessDisplay);
        }

        public partial class tblDesignCheckDataTable : TypedTableBase<tblDesignCheckRow>
        {
            /// <summary>
            /// These fields are declared in a different order from the one InitClass uses to add
            /// the columns, and the column ordinals follow InitClass, not this list.
            /// </summary>
            private DataColumn columnClass;
            private DataColumn columnCriterion;
            private DataColumn columnElement;
            private DataColumn columnid;
            private DataColumn columnLoad;
            private DataColumn columnpass;
            private DataColumn columnSection;
            private DataColumn columnCheck;

            /// <summary>
            /// DataSetChecksResults.InitVars finds this table by its TableName, so the two names
            /// must stay equal.
            /// </summary>
            public tblDesignCheckDataTable()
            {
                this.TableName = "tblDesignCheck";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each accessor returns the cached DataColumn, so callers can use the column object
            /// instead of its name.
            /// </summary>
            public DataColumn ClassColumn
            {
                get { return this.columnClass; }
            }

            public DataColumn CriterionColumn
            {
                get { return this.columnCriterion; }
            }

            public DataColumn ElementColumn
            {
                get { return this.columnElement; }
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            public DataColumn LoadColumn
            {
                get { return this.columnLoad; }
            }

            public DataColumn passColumn
            {
                get { return this.columnpass; }
            }

            public DataColumn SectionColumn
            {
                get { return this.columnSection; }
            }

            public DataColumn CheckColumn
            {
                get { return this.columnCheck; }
            }

            /// <summary>
            /// The base Clone builds the copy through CreateInstance and copies its columns.
            /// InitVars then re-binds the cached fields to the copy's columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblDesignCheckDataTable cln = (tblDesignCheckDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base Clone calls this so that the copy keeps the typed class.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblDesignCheckDataTable();
            }

            /// <summary>
            /// Lookups use the names given in InitClass. A name that is not found leaves its field
            /// null, and the row property for that column then throws.
            /// </summary>
            internal void InitVars()
            {
                this.columnClass = base.Columns["Class"];
                this.columnCriterion = base.Columns["Criterion"];
                this.columnElement = base.Columns["Element"];
                this.columnid = base.Columns["id"];
                this.columnLoad = base.Columns["Load"];
                this.columnpass = base.Columns["pass"];
                this.columnSection = base.Columns["Section"];
                this.columnCheck = base.Columns["Check"];
            }

            /// <summary>
            /// The ordinals follow the order of adding: Section 0, Element 1, Load 2, Class 3,
            /// Criterion 4, pass 5, id 6, Check 7. So a row's first cell is Section, even though
            /// columnClass is declared first.
            /// </summary>
            private void InitClass()
            {
                this.columnSection = new DataColumn("Section", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSection);
                this.columnElement = new DataColumn("Element", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnElement);
                this.columnLoad = new DataColumn("Load", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLoad);
                this.columnClass = new DataColumn("Class", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnClass);
                // Criterion is the only numeric column, so sorting or filtering on it compares
                // numbers rather than text.
                this.columnCriterion = new DataColumn("Criterion", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCriterion);
                this.columnpass = new DataColumn("pass", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnpass);
                // id is a string here, so sorting on it is textual: for example, "10" sorts before
                // "9".
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnCheck = new DataColumn("Check", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCheck);
            }


            /// <summary>
            /// The base NewRow calls this, so rows from NewRow can be cast to tblDesignCheckRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblDesignCheckRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblDesignCheckRow);
            }
        }

        public partial class tblDesignCheckRow : DataRow
        {
            private tblDesignCheckDataTable tabletblDesignCheck;

            /// <summary>
            /// The constructor is internal, so rows come only from the table's NewRow. It caches
            /// the owning table once for the property accessors.
            /// </summary>
            internal tblDesignCheckRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblDesignCheck = (tblDesignCheckDataTable)this.Table;
            }

            public string Class
            {
                get { return (string)this[this.tabletblDesignCheck.ClassColumn]; }
                set { this[this.tabletblDesignCheck.ClassColumn] = value; }
            }

            /// <summary>
            /// Unboxing to double throws InvalidCastException while the cell holds DBNull, and the
            /// same is true of pass as a bool, so both must be set before they are read.
            /// </summary>
            public double Criterion
            {
                get { return (double)this[this.tabletblDesignCheck.CriterionColumn]; }
                set { this[this.tabletblDesignCheck.CriterionColumn] = value; }
            }

            public string Element
            {
                get { return (string)this[this.tabletblDesignCheck.ElementColumn]; }
                set { this[this.tabletblDesignCheck.ElementColumn] = value; }
            }

            /// <summary>
            /// This returns the stored text, not an int, unlike the id columns in the other
            /// datasets.
            /// </summary>
            public string id
            {
                get { return (string)this[this.tabletblDesignCheck.idColumn]; }
                set { this[this.tabletblDesignCheck.idColumn] = value; }
            }

            public string Load
            {
                get { return (string)this[this.tabletblDesignCheck.LoadColumn]; }
                set { this[this.tabletblDesignCheck.LoadColumn] = value; }
            }

            public bool pass
            {
                get { return (bool)this[this.tabletblDesignCheck.passColumn]; }
                set { this[this.tabletblDesignCheck.passColumn] = value; }
            }

            public string Section
            {
                get { return (string)this[this.tabletblDesignCheck.SectionColumn]; }
                set { this[this.tabletblDesignCheck.SectionColumn] = value; }
            }

            public string Check
            {
                get { return (string)this[this.tabletblDesignCheck.CheckColumn]; }
                set { this[this.tabletblDesignCheck.CheckColumn] = value; }
            }
        }

        public partial class tblToughnessDisplayDataTable : TypedTableBase<tblToughnessDisplayRow>
        {
            /// <summary>
            /// Eight cached column objects, all of them string columns. InitClass creates them in
            /// the same order as they are declared.
            /// </summary>
            private DataColumn columnCombination;
            private DataColumn columnElement;
            private DataColumn columnElemT;
            private DataColumn columnGrade;
            private DataColumn columnMaxT;
            private DataColumn columnStatus;
            private DataColumn columnTed;
            private DataColumn columnYield;

            /// <summary>
            /// DataSetChecksResults.InitVars finds this table by its TableName, so the two must
            /// match.
            /// </summary>
            public tblToughnessDisplayDataTable()
            {
                this.TableName = "tblToughnessDisplay";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn CombinationColumn
            {
                get { return this.columnCombination; }
            }

            public DataColumn ElementColumn
            {
                get { return this.columnElement; }
            }

            public DataColumn ElemTColumn
            {
                get { return this.columnElemT; }
            }

            public DataColumn GradeColumn
            {
                get { return this.columnGrade; }
            }

            public DataColumn MaxTColumn
            {
                get { return this.columnMaxT; }
            }

            public DataColumn StatusColumn
            {
                get { return this.columnStatus; }
            }

            public DataColumn TedColumn
            {
                get { return this.columnTed; }
            }

            public DataColumn YieldColumn
            {
                get { return this.columnYield; }
            }

            /// <summary>
            /// Appends the row to Rows. DataRowCollection.Add throws ArgumentException if the row
            /// already belongs to a table.
            /// </summary>
            public void AddtblToughnessDisplayRow(tblToughnessDisplayRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Returns a detached, typed row with every cell set to DBNull. The row is not in the
            /// table until it is passed to AddtblToughnessDisplayRow.
            /// </summary>
            public tblToughnessDisplayRow NewtblToughnessDisplayRow()
            {
                return (tblToughnessDisplayRow)this.NewRow();
            }

            /// <summary>
            /// The base Clone copies the columns, then InitVars re-binds the cached fields to the
            /// copy's columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblToughnessDisplayDataTable cln = (tblToughnessDisplayDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base Clone calls this so that the copy keeps the typed class.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblToughnessDisplayDataTable();
            }

            /// <summary>
            /// Lookups use the names given in InitClass, so renaming a column there must be matched
            /// here.
            /// </summary>
            internal void InitVars()
            {
                this.columnCombination = base.Columns["Combination"];
                this.columnElement = base.Columns["Element"];
                this.columnElemT = base.Columns["ElemT"];
                this.columnGrade = base.Columns["Grade"];
                this.columnMaxT = base.Columns["MaxT"];
                this.columnStatus = base.Columns["Status"];
                this.columnTed = base.Columns["Ted"];
                this.columnYield = base.Columns["Yield"];
            }

            /// <summary>
            /// The ordinals follow the order of adding: Combination 0, Element 1, ElemT 2, Grade 3,
            /// MaxT 4, Status 5, Ted 6, Yield 7. Every column is a string, so a sort on MaxT, Ted
            /// or Yield is textual: for example, "100" orders before "20".
            /// </summary>
            private void InitClass()
            {
                this.columnCombination = new DataColumn("Combination", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCombination);
                this.columnElement = new DataColumn("Element", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnElement);
                this.columnElemT = new DataColumn("ElemT", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnElemT);
                this.columnGrade = new DataColumn("Grade", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnGrade);
                this.columnMaxT = new DataColumn("MaxT", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMaxT);
                this.columnStatus = new DataColumn("Status", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnTed = new DataColumn("Ted", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTed);
                this.columnYield = new DataColumn("Yield", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnYield);
            }


            /// <summary>
            /// The base NewRow calls this, so every row here is a tblToughnessDisplayRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblToughnessDisplayRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblToughnessDisplayRow);
            }
        }

        public partial class tblToughnessDisplayRow : DataRow
        {
            private tblToughnessDisplayDataTable tabletblToughnessDisplay;

            /// <summary>
            /// The constructor is internal, so rows come only from NewRow. It caches the owning
            /// table once for the accessors.
            /// </summary>
            internal tblToughnessDisplayRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblToughnessDisplay = (tblToughnessDisplayDataTable)this.Table;
            }

            /// <summary>
            /// Casting DBNull to string throws InvalidCastException, so every column of a row needs
            /// a value before its property is read.
            /// </summary>
            public string Combination
            {
                get { return (string)this[this.tabletblToughnessDisplay.CombinationColumn]; }
                set { this[this.tabletblToughnessDisplay.CombinationColumn] = value; }
            }

            public string Element
            {
                get { return (string)this[this.tabletblToughnessDisplay.ElementColumn]; }
                set { this[this.tabletblToughnessDisplay.ElementColumn] = value; }
            }

            public string ElemT
            {
                get { return (string)this[this.tabletblToughnessDisplay.ElemTColumn]; }
                set { this[this.tabletblToughnessDisplay.ElemTColumn] = value; }
            }

            public string Grade
            {
                get { return (string)this[this.tabletblToughnessDisplay.GradeColumn]; }
                set { this[this.tabletblToughnessDisplay.GradeColumn] = value; }
            }

            public string MaxT
            {
                get { return (string)this[this.tabletblToughnessDisplay.MaxTColumn]; }
                set { this[this.tabletblToughnessDisplay.MaxTColumn] = value; }
            }

            public string Status
            {
                get { return (string)this[this.tabletblToughnessDisplay.StatusColumn]; }
                set { this[this.tabletblToughnessDisplay.StatusColumn] = value; }
            }

            public string Ted
            {
                get { return (string)this[this.tabletblToughnessDisplay.TedColumn]; }
                set { this[this.tabletblToughnessDisplay.TedColumn] = value; }
            }

            public string Yield
            {
                get { return (string)this[this.tabletblToughnessDisplay.YieldColumn]; }
                set { this[this.tabletblToughnessDisplay.YieldColumn] = value; }
            }
        }
    }
}
