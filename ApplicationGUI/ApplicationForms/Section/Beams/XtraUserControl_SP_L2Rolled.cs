/*
 * Adds a gap A editor and its "A [mm]" label to the inherited rectangular tube rolled control,
 * building both in the constructor after the base constructor has laid out the inherited editors.
 * Writing A raises the InbatchMode flag it shares with the base class, so the write is not echoed
 * back through A_Changed. A user edit in the A editor reaches the presenter through A_Changed.
 */
using System;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    /// <summary>
    /// User control for the double angle rolled profile: the rectangular tube one's catalogue and dimensions, and
    /// the gap A between the two angles, which the presenter writes and hears of through A_Changed.
    /// </summary>
    public class XtraUserControl_SP_L2Rolled : XtraUserControl_SP_RRolled, IProfile_S_2LRolled_Vco
    {
        private readonly DevExpress.XtraEditors.CalcEdit calcEdit_a = new DevExpress.XtraEditors.CalcEdit();

        public XtraUserControl_SP_L2Rolled(bool showDB) : base(showDB)
        {
            DevExpress.XtraEditors.LabelControl labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl6.Location = new System.Drawing.Point(12, 155);
            labelControl6.Size = new System.Drawing.Size(70, 13);
            labelControl6.Text = "A [mm]";
            // Placed at y 152, below the inherited editors, with its label at 155. The change
            // handler is attached before the editor joins Controls.
            this.calcEdit_a.Location = new System.Drawing.Point(90, 152);
            this.calcEdit_a.Name = "calcEdit_a";
            this.calcEdit_a.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_a.EditValueChanged += new System.EventHandler(this.calcEdit_a_EditValueChanged);
            this.Controls.Add(labelControl6);
            this.Controls.Add(this.calcEdit_a);
            this.Name = "XtraUserControl_SP_L2Rolled";
        }

        public double A
        {
            // The double is cast to decimal, so NaN, infinity or a value beyond decimal's range
            // throws OverflowException.
            set { this.InbatchMode = true; this.calcEdit_a.Value = (decimal)value; this.InbatchMode = false; }
            get { return (double)calcEdit_a.Value; }
        }

        public event EventHandler A_Changed;

        private void calcEdit_a_EditValueChanged(object sender, EventArgs e)
        {
            if (this.InbatchMode) return;
            if (this.A_Changed != null) this.A_Changed(this, new EventArgs());
        }
    }
}
