using System.Windows.Forms;

using DalsaRo;
using PelraNex;
using CCES_Drawing;

using BasicEnums.Analysis;
using BasicEnums.BuildingElements;
using BasicEnums.Loadings;
using BasicEnums.Meshing;
using BasicEnums.Options;
using BasicEnums.Paths;
using BasicEnums.StructureElements;

using PelraNexTools;
using GarteMex;
using CCES_Drawing.Controller;
using CCES_Plot;
using BowStringApp;
using BowStringApp.Composition;
using BowStringApp.DataImport;

using CalveVia.Common;

using BuildingApp.Structure.AM;

using BasicEnums;
using CCES_BasicStructuralElements;
using BowStringApp.Struct;
using CalveVia;
using BowStringApp.Struct.Loadings;

using RanLib;

using FenreRiaTools.MathTools;
using FenreRiaTools.TypeInterfaces;
using CCES_Analysis;
using FenreRia;

# region Usings·for·Classes·Used·In·This·File
using CommandInterfaces;
using System.IO;
using BasicEnums.Properties;

using InterpolateLib;

using resx = CalveVia.Resourcer;

using SteelChars;
using CalveVia.Grid;

using BuildingApp;

using Standards.Class;
using BowStringShell.Classes;
using ras = CalveVia.ResourcesLib.ResourceNames_AddStruct;
using CCES_BasicStructuralElements.LoadClasses;
using CCES_BasicStructuralElements.GraphClasses;

# endregion

namespace BowStringShell
{
    /// <summary>
    /// Adds a request to change a beam's priority type, on top of the base request manager.
    /// </summary>
    public interface IXtraRequestManager : IRequestManager
    {
        /// <summary>
        /// Returns whether the type change for the given beam was accepted.
        /// </summary>
        bool RequestBeamPriorityChange(Beam beam, BEAM_TYPE newType);
    }
}
