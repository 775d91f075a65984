using System.Windows.Forms;
using ApplicationGUI;
using CalveVia;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Lds;
using BowStringApp.Struct.Posts;
using BowStringApp.Struct.Section;
using CyteRen.AppFormsManagement.Utils;
using BowStringApp.Struct.Qb;
using ApplicationGUI.Factories;
using TP_Common.Structural.Construction;
using PassiveView.FormHandlers.ProjectWizard;
using CyteRen.Classes.CalculationHandler;
using CyteRen.AppFormsManagement;
using BowstringStaticAnalysis.Static_Analysis;
using CCES_WindowsManagement;
using SupervisingController.Controls;
using SupervisingController.Tools;
using SupervisingController.ProjectWizard;
using SupervisingController;
using PresentationLayer.Presenter.Controls;
using TP_Common.Structural.Struct.Types;


namespace CyteRen.Binding
{
    /// <summary>
    /// Handler for a request to open the loads view; the details arrive in LoadViewRequestedArgs.
    /// </summary>
    internal delegate void OnLoadsViewRequestedHandler(object sender, LoadViewRequestedArgs args);

}
