using BuildingApp.Structure.Managees;
using BuildingApp.Structure.Forte;
using FenreRia.ComputationClasses;
using FenreRia.LinearAlgebra;
using DalsaRo.MathTools;
using Tools.GeometryDefinition;
using DalsaRo.StructuralGeometryTools;
using BuildingApp;
using BuildingApp.Structure.Managees.StructElements;
using SteelChars.Forms;
using CCES_Curve;
using DalsaRo;
using CalveVia;
using CCES_BasicStructuralElements;
using BuildingApp.Structure.AM.SubElements;
using FenreRia.Functions;
using System.Windows.Forms;
using SteelChars;
using BuildingApp.Structure.AM.NonLinearDef;
using BuildingApp.Structure.AM.Common;
using BuildingApp.Structure.AM.NonLinearExchangeClasses;
using TP_Common;
using TP_Common.DBUtils;
using TP_Common.XML;
using TP_Common.Geom.LinkedTree;
using TP_Common.Math.TpTrigonometry;
using BuildingApp.Structure.AM.StudScripts;

namespace BuildingApp.Structure.AM
{
    /// <summary>
    /// class used to help us identify the interface 
    /// portions that remains unconnected (no studs or shearConnectors 
    /// can be found in these portions)
    /// </summary>
    struct LenPortion
    {
        /// <summary>
        /// Which side of the interface this stretch belongs to; two stretches match only when this
        /// also agrees.
        /// </summary>
        public PortType port;
        public double start;
        public double end;

        /// <summary>
        /// Start and end are stored as given; nothing checks that start is not past end.
        /// </summary>
        public LenPortion(double s, double e, PortType t)
        {
            port = t;
            start = s;
            end = e;
        }

        /// <summary>
        /// Exact floating-point comparison, so two ends that differ only by rounding count as
        /// different stretches.
        /// </summary>
        public bool Eq(LenPortion p)
        {
            if (start == p.start &&
                end == p.end &&
                port == p.port)
                return true;
            else return false;
        }
    }
}
