/*
 * Declares an extension of IT3LConstruction that exports to Instant and returns a bool. A flag
 * chooses whether hangers are treated as one beam, and a settable BowStringDocument is exposed. An
 * enum distinguishes steel from composite beam sections.
 */
using System.Windows;

using BowstringStaticAnalysis;


using BowStringShell.Classes;
using CalveVia;
using PelraNex;
using BowStringApp;
using BowStringApp.Struct;
using BasicEnums;
using CCES_BasicStructuralElements;
using BowStringApp.Composition;
using BowStringApp.Struct.Loadings;
using FenreRia;
using DalsaRo;
using GarteMex;

using BuildingApp;
using BuildingApp.Structure.AM;


using CalveVia;




using BowStringShell.Classes.Tools;

using SteelChars;



namespace BowStringShell.RunAnalysis
{
    public interface IInstantCalculationHandler : IT3LConstruction
    {
        bool ExportToInstant(bool hangersAsOneBeam);
        BowStringDocument Document { get; set; }
    }

    /// <summary>
    /// The explicit values are 1 and 2, so the default value 0 matches neither member.
    /// </summary>
    internal enum SECTION_TYPE { BeamSectionSteel = 1, BeamSectionComposite = 2 }
}
