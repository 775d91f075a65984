using BuildingApp;
using DalsaRo;
using CalveVia;
using CCES_BasicStructuralElements;
using System.Windows.Forms;
using SteelChars;
using TP_Common;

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
