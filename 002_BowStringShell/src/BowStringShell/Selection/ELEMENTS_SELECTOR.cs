using System.Windows.Forms;
using PelraNex;

# region Usings·for·Classes·Used·In·This·File
using BasicEnums.Analysis;
using BasicEnums.BuildingElements;
using BasicEnums.Loadings;
using BasicEnums.Meshing;
using BasicEnums.Options;
using BasicEnums.Paths;
using BasicEnums.Properties;
using BasicEnums.StructureElements;
using BowStringApp;
using BowStringApp.Composition;
using BowStringApp.DataImport;
using DalsaRo;
using FenreRia;
using BasicEnums;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using CalveVia;
using BowStringShell.Interface.Model;
using CCES_Analysis;
using CalveVia.Common;
using CCES_BasicStructuralElements;
using CCES_Drawing;
using GarteMex;
using FenreRiaTools.MathTools;
using FenreRiaTools.TypeInterfaces;
using CCES_Plot;
using CCES_RFEM_Analysis;
using CommandInterfaces;
using CalveVia;
using Tool_AutoConvoyRoute_EC4.Classes;
# endregion

namespace BowStringShell.Selection
{
    /// <summary>
    /// Possible selector response for one mouse click.
    /// </summary>
    public enum ELEMENTS_SELECTOR { Beams, Supports, All };
}
