using PelraNex;
using CalveVia;
using TP_Common.Structural.Loading;
using BowStringApp;
using BowStringApp.Data;
using BowStringApp.Struct;
using BowStringApp.Struct.Lds;
using BowStringApp.Struct.Qb;
using BowStringApp.Struct.Section;
using BowStringApp.Struct.Soil;
using TP_Common.Structural.Construction;
using TP_Common.Structural.Struct;
using PassiveView.Controls;
using PassiveView.ConstructionGraphics;

namespace CyteRen
{
    /// <summary>
    /// Handler raised when a copy is requested; the details are in CopyEventArgs.
    /// </summary>
    internal delegate void CopyAskedHadler(object sender, CopyEventArgs args);

    /// <summary>
    /// Handler for view-update requests.
    /// </summary>
    internal delegate void UpdateViewHadler(object sender, UpdateViewEventArgs args);
}
