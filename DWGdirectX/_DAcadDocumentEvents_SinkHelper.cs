/*
 * Receives document events through the _DAcadDocumentEvents interface and forwards each one to the
 * matching public delegate field, with one field per event. Each callback invokes its delegate
 * only when the field is non-null, so an event with no handler assigned does nothing. In that case
 * any ref argument keeps the value the caller passed in. m_dwCookie is stored alongside the
 * delegates but never read by this class.
 */
using System;
using System.Runtime.InteropServices;
namespace DWGdirectX
{
	/// <summary>
	/// ClassInterfaceType.None stops COM from getting a generated class interface, so callers reach
	/// the object only through the event interface it implements. FHidden marks the type as hidden
	/// in the type library.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DAcadDocumentEvents_SinkHelper : _DAcadDocumentEvents
	{
		/// <summary>
		/// Holds an integer for whoever creates the sink. The default 0 stays until that code
		/// assigns it.
		/// </summary>
		public int m_dwCookie = 0;
		/// <summary>
		/// Every delegate field starts null. Assigning one routes that single event, and the fields
		/// are independent, so a sink may carry any mix of handlers.
		/// </summary>
		public DWGdirectX._DAcadDocumentEvents_BeginSaveEventHandler m_BeginSaveDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_EndSaveEventHandler m_EndSaveDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_BeginCommandEventHandler m_BeginCommandDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_EndCommandEventHandler m_EndCommandDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_BeginLispEventHandler m_BeginLispDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_EndLispEventHandler m_EndLispDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_LispCancelledEventHandler m_LispCancelledDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_SelectionChangedEventHandler m_SelectionChangedDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_ActivateEventHandler m_ActivateDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_DeactivateEventHandler m_DeactivateDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_BeginRightClickEventHandler m_BeginRightClickDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_BeginShortcutMenuDefaultEventHandler m_BeginShortcutMenuDefaultDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_BeginShortcutMenuEditEventHandler m_BeginShortcutMenuEditDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_BeginShortcutMenuCommandEventHandler m_BeginShortcutMenuCommandDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_BeginShortcutMenuGripEventHandler m_BeginShortcutMenuGripDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_BeginShortcutMenuOsnapEventHandler m_BeginShortcutMenuOsnapDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_EndShortcutMenuEventHandler m_EndShortcutMenuDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_BeginDoubleClickEventHandler m_BeginDoubleClickDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_ObjectAddedEventHandler m_ObjectAddedDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_ObjectErasedEventHandler m_ObjectErasedDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_ObjectModifiedEventHandler m_ObjectModifiedDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_BeginPlotEventHandler m_BeginPlotDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_EndPlotEventHandler m_EndPlotDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_WindowMovedOrResizedEventHandler m_WindowMovedOrResizedDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_LayoutSwitchedEventHandler m_LayoutSwitchedDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_WindowChangedEventHandler m_WindowChangedDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_BeginCloseEventHandler m_BeginCloseDelegate = null;
		public DWGdirectX._DAcadDocumentEvents_BeginDocCloseEventHandler m_BeginDocCloseDelegate = null;

		/// <summary>
		/// The constructor is internal, so only code in the same assembly can create a sink.
		/// </summary>
		internal _DAcadDocumentEvents_SinkHelper()
		{
		}

		/// <summary>
		/// The file name is passed straight through. When m_BeginSaveDelegate is null the call
		/// returns without effect.
		/// </summary>
		public void BeginSave([In] string FileName) => m_BeginSaveDelegate?.Invoke(FileName);

		public void EndSave([In] string FileName) => m_EndSaveDelegate?.Invoke(FileName);

		public void BeginCommand([In] string CommandName) => m_BeginCommandDelegate?.Invoke(CommandName);

		public void EndCommand([In] string CommandName) => m_EndCommandDelegate?.Invoke(CommandName);

		public void BeginLisp([In] string Request) => m_BeginLispDelegate?.Invoke(Request);

		/// <summary>
		/// These parameterless callbacks only signal that the event happened. The handler receives
		/// no data.
		/// </summary>
		public void EndLisp() => m_EndLispDelegate?.Invoke();

		public void LispCancelled() => m_LispCancelledDelegate?.Invoke();

		public void SelectionChanged() => m_SelectionChangedDelegate?.Invoke();

		public void Activate() => m_ActivateDelegate?.Invoke();

		public void Deactivate() => m_DeactivateDelegate?.Invoke();

		public void BeginRightClick(object PickPoint) => m_BeginRightClickDelegate?.Invoke(PickPoint);

		/// <summary>
		/// The delegate takes the argument as out, so a handler must assign ShortcutMenu, and that
		/// value travels back to the caller through the ref parameter. If no handler is set, the
		/// caller's value is left unchanged.
		/// </summary>
		public void BeginShortcutMenuDefault(ref object ShortcutMenu) =>
			m_BeginShortcutMenuDefaultDelegate?.Invoke(out ShortcutMenu);

		/// <summary>
		/// Both ref arguments are handed over as out, so a handler has to assign EntityType and
		/// ShortcutMenu before returning.
		/// </summary>
		public void BeginShortcutMenuEdit(ref object EntityType, ref object ShortcutMenu) =>
			m_BeginShortcutMenuEditDelegate?.Invoke(out EntityType, out ShortcutMenu);

		/// <summary>
		/// CommandName is only read, while ShortcutMenu is passed as out and must be set by the
		/// handler.
		/// </summary>
		public void BeginShortcutMenuCommand(ref object ShortcutMenu, [In] string CommandName) =>
			m_BeginShortcutMenuCommandDelegate?.Invoke(out ShortcutMenu, CommandName);

		public void BeginShortcutMenuGrip(ref object ShortcutMenu) =>
			m_BeginShortcutMenuGripDelegate?.Invoke(out ShortcutMenu);

		public void BeginShortcutMenuOsnap(ref object ShortcutMenu) =>
			m_BeginShortcutMenuOsnapDelegate?.Invoke(out ShortcutMenu);

		/// <summary>
		/// MenuId follows the same out pattern as the shortcut-menu callbacks above.
		/// </summary>
		public void EndShortcutMenu(ref object MenuId) => m_EndShortcutMenuDelegate?.Invoke(out MenuId);

		public void BeginDoubleClick([In] object EntityPicked) => m_BeginDoubleClickDelegate?.Invoke(EntityPicked);

		public void ObjectAdded([In] object ObjectAdded) => m_ObjectAddedDelegate?.Invoke(ObjectAdded);

		/// <summary>
		/// The erased object arrives as an int, whereas ObjectAdded and ObjectModified pass an
		/// object.
		/// </summary>
		public void ObjectErased([In] int Object) => m_ObjectErasedDelegate?.Invoke(Object);

		public void ObjectModified([In] object ObjectModified) => m_ObjectModifiedDelegate?.Invoke(ObjectModified);

		public void BeginPlot([In] string DocumentName) => m_BeginPlotDelegate?.Invoke(DocumentName);

		public void EndPlot([In] string DocumentName) => m_EndPlotDelegate?.Invoke(DocumentName);

		/// <summary>
		/// Forwards the window handle as a plain int together with the maximized flag, with no
		/// conversion.
		/// </summary>
		public void WindowMovedOrResized([In] int hWndDoc, [In] bool Maximized) =>
			m_WindowMovedOrResizedDelegate?.Invoke(hWndDoc, Maximized);

		public void LayoutSwitched([In] string NewLayout) => m_LayoutSwitchedDelegate?.Invoke(NewLayout);

		/// <summary>
		/// The AcWindowState value is forwarded unchanged.
		/// </summary>
		public void WindowChanged([In] AcWindowState WindowChangeState) =>
			m_WindowChangedDelegate?.Invoke(WindowChangeState);

		public void BeginClose() => m_BeginCloseDelegate?.Invoke();

		/// <summary>
		/// This callback passes DocObj as ref rather than out. The handler can read the incoming
		/// flag and optionally change it, and if no handler is set the flag keeps its value.
		/// </summary>
		public void BeginDocClose(ref bool DocObj) => m_BeginDocCloseDelegate?.Invoke(ref DocObj);
	}
}
