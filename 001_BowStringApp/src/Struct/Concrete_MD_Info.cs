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
using CCES.EC_Core.Concrete_Design;

namespace BowStringApp.Struct
{
    /// <summary>
    /// Concrete member design record. It adds only its own version key.
    /// </summary>
    [Serializable]
    public class Concrete_MD_Info : MemberDesign_InfoBase, ISerializable
    {
        public Concrete_MD_Info(MD_InfoBase info)
            : base(info)
        {
        }
        #region Serialization

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info,context);
            info.AddValue("Concrete_MD_InfoVersion", "1.0");
        }
        public Concrete_MD_Info(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info,context)
        {

            String ver = info.GetString("Concrete_MD_InfoVersion");
        }
        #endregion

    }
}
