using System;
using System.Text;
using CCES.BasicStructuralElements;
using BuildingApp.Structure.Misc;
using BowStringApp.Controles.PropertyGrid;
using BuildingApp.Structure.AM.Dynamic;
using System.Runtime.Serialization;
using Menb_Design.GenericDesign;
using Menb_Design.GenericDesign.SectSel;
using Menb_Design.GenericDesign.LTB;
using Menb_Design.GenericDesign.SST;
using Menb_Design.GenericDesign.SST2;
using Menb_Design.GenericDesign.MemberDesign;
using Menb_Design.GenericDesign.SectSel2;
using Menb_Design.DesStd;
using Menb_Design.DesStd.ES.ASDAnnex;
using Menb_Design.DesStd.ES.AISC;
using Menb_Design.DesStd.ES.EN;
using Menb_Design.DesStd.ES.GEO;
using Menb_Design.DesStd.ES.LRFD;
using Menb_Design.DesStd.ES.NEN;
using Menb_Design.DesStd.ES.NF;
using Menb_Design.DesStd.ES.SNIP;
using Menb_Design.GenericDesign.ControlLevel;
using Menb_Design.GenericDesign.List;
using Menb_Design.GenericDesign.SectSel.SectItems;

namespace BowStringApp.Struct
{
    /// <summary>
    /// Design record with its own results. m_isRun tells whether the design has been run.
    /// </summary>
    [Serializable]
    public class MD_InfoSelf: MD_InfoBase, ISerializable
    {
        private bool m_isRun;
        public MD_InfoSelf(bool isRun,bool isForced)
            : base(true,isForced)
        {
            m_isRun = isRun;
        }
        public bool IsRun
        {
            get { return m_isRun; }
            set { m_isRun = value; }
        }
        #region Serialization

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info,context);
            info.AddValue("MD_InfoSelfVersion", "1.0");
            info.AddValue("m_isRun", m_isRun);
        }
        /// <summary>
        /// Reads the base fields, then m_isRun; the version is not checked.
        /// </summary>
        public MD_InfoSelf(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info,context)
        {

            String ver = info.GetString("MD_InfoSelfVersion");
            m_isRun = info.GetBoolean("m_isRun");

        }
        #endregion
    }
}
