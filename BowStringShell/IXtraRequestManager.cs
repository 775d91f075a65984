/*
 * Extends IRequestManager with one extra request: changing a beam to a new BEAM_TYPE priority. The
 * request returns a bool, and implementations define what true means.
 */
using System.Windows.Forms;

using DalsaRo;
using PelraNex;


using GarteMex;
using BowStringApp;
using BowStringApp.Composition;


using BuildingApp.Structure.AM;

using BasicEnums;
using CCES_BasicStructuralElements;
using BowStringApp.Struct;
using CalveVia;
using BowStringApp.Struct.Loadings;


using FenreRia;

# region Usings·for·Classes·Used·In·This·File
using System.IO;


using resx = CalveVia.Resourcer;

using SteelChars;

using BuildingApp;

using BowStringShell.Classes;

# endregion

namespace BowStringShell
{
    public interface IXtraRequestManager : IRequestManager
    {
        bool RequestBeamPriorityChange(Beam beam, BEAM_TYPE newType);
    }
}
