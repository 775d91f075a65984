/*
 * Typed DataSet that holds no tables: its constructor only sets the set's name, and Clone hands
 * back the copy typed as BPRoad_DataSet.
 */
using System;
using System.Data;

namespace PassiveView.Composition
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("BPRoad_DataSet")]
    public partial class BPRoad_DataSet : DataSet
    {

        public BPRoad_DataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public override DataSet Clone()
        {
            BPRoad_DataSet cln = (BPRoad_DataSet)base.Clone();
            // InitVars has an empty body, so this call leaves the copy exactly as base.Clone made
            // it.
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
        }

        private void InitClass()
        {
            this.DataSetName = "BPRoad_DataSet";
        }
    }
}
