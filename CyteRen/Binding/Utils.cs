/*
 * Declares the signature for handlers of a loads view request.
 */
using System.Windows.Forms;
using ApplicationGUI;
using CalveVia;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using CyteRen.AppFormsManagement.Utils;
using ApplicationGUI.Factories;
using CyteRen.Classes.CalculationHandler;
using CyteRen.AppFormsManagement;
using BowstringStaticAnalysis.Static_Analysis;
using SupervisingController.Controls;
using SupervisingController.Tools;
using SupervisingController;


namespace CyteRen.Binding
{
    /// <summary>
    /// Handlers receive the sender and a LoadViewRequestedArgs describing the request.
    /// </summary>
    internal delegate void OnLoadsViewRequestedHandler(object sender, LoadViewRequestedArgs args);

}
