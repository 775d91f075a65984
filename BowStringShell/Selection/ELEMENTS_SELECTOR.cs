using System.Windows.Forms;
using PelraNex;

# region Usings·for·Classes·Used·In·This·File
using BowStringApp;
using BowStringApp.Composition;
using DalsaRo;
using FenreRia;
using BasicEnums;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using CalveVia;
using CCES_BasicStructuralElements;
using GarteMex;
using CalveVia;
# endregion

namespace BowStringShell.Selection
{
    /// <summary>
    /// Possible selector response for one mouse click.
    /// </summary>
    public enum ELEMENTS_SELECTOR { Beams, Supports, All };
}
