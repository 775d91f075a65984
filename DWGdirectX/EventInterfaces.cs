/*
 * Declares two outgoing COM dispinterfaces whose methods the host calls, plus one managed delegate
 * per method so that subscribers can be typed handlers. Every call arrives through IDispatch on a
 * sink object that implements the interface. String parameters cross as BSTRs, object parameters
 * as VARIANTs, and bool as VARIANT_BOOL. The delegates mirror the parameter lists, except that
 * several by-reference VARIANTs and one by-reference BSTR become out parameters.
 * _IQualenixHostAppEvents_Event links the second interface to its event provider through
 * ComEventInterface.
 */
namespace DWGdirectX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing (source) dispinterface; its members are the callbacks that
    /// _DAcadDocumentEvents_SinkHelper implements, in its order. Its GUID was generated for this
    /// declaration. The DispIds of these events are not in the tree and are not guessed: they are
    /// to be filled in from the registered type library before a sink is advised, or the host's
    /// calls reach no handler.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("47081739-49B0-485E-B37A-E9986358DAD7"), TypeLibType((short)4112)]
    public interface _DAcadDocumentEvents
    {
        /// <summary>
        /// ComImport members with InternalCall have no managed body; the runtime routes each call
        /// through COM. A null BSTR arrives as a null string, so a handler reading FileName has to
        /// allow for null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginSave([In(), MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndSave([In(), MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginCommand([In(), MarshalAs(UnmanagedType.BStr)] string CommandName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndCommand([In(), MarshalAs(UnmanagedType.BStr)] string CommandName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginLisp([In(), MarshalAs(UnmanagedType.BStr)] string Request);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndLisp();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LispCancelled();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectionChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deactivate();

        /// <summary>
        /// PickPoint is a VARIANT passed by value, because UnmanagedType.Struct on object means
        /// VARIANT. Whatever the host puts in it reaches the handler boxed as object, and changes
        /// made to it do not go back to the host.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginRightClick([MarshalAs(UnmanagedType.Struct)] object PickPoint);

        /// <summary>
        /// ShortcutMenu is a VARIANT passed by reference, so the value it holds when the call
        /// returns is written back to the host.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginShortcutMenuDefault([MarshalAs(UnmanagedType.Struct)] ref object ShortcutMenu);

        /// <summary>
        /// Both arguments are by-reference VARIANTs. The matching delegate declares them out, so a
        /// handler must assign both on every path and never sees what the host passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginShortcutMenuEdit([MarshalAs(UnmanagedType.Struct)] ref object EntityType, [MarshalAs(UnmanagedType.Struct)] ref object ShortcutMenu);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginShortcutMenuCommand([MarshalAs(UnmanagedType.Struct)] ref object ShortcutMenu, [In(), MarshalAs(UnmanagedType.BStr)] string CommandName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginShortcutMenuGrip([MarshalAs(UnmanagedType.Struct)] ref object ShortcutMenu);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginShortcutMenuOsnap([MarshalAs(UnmanagedType.Struct)] ref object ShortcutMenu);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndShortcutMenu([MarshalAs(UnmanagedType.Struct)] ref object MenuId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginDoubleClick([In(), MarshalAs(UnmanagedType.Struct)] object EntityPicked);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ObjectAdded([In(), MarshalAs(UnmanagedType.Struct)] object ObjectAdded);

        /// <summary>
        /// ObjectErased takes a plain 32-bit int, while ObjectAdded and ObjectModified take
        /// VARIANTs. The erased item therefore reaches handlers as a number, not as an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ObjectErased([In()] int Object);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ObjectModified([In(), MarshalAs(UnmanagedType.Struct)] object ObjectModified);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginPlot([In(), MarshalAs(UnmanagedType.BStr)] string DocumentName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndPlot([In(), MarshalAs(UnmanagedType.BStr)] string DocumentName);

        /// <summary>
        /// Maximized crosses as VARIANT_BOOL, where -1 is true and 0 is false, and interop turns it
        /// back into a C# true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WindowMovedOrResized([In()] int hWndDoc, [In()] bool Maximized);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LayoutSwitched([In(), MarshalAs(UnmanagedType.BStr)] string NewLayout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void WindowChanged([In(), ComAliasName("DWGdirectX.AcWindowState")] AcWindowState WindowChangeState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginClose();

        /// <summary>
        /// DocObj is a by-reference bool, so a value set during the call goes back to the host.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginDocClose(ref bool DocObj);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate and those below out of any exported type library. They
    /// serve only managed subscribers and take the managed form of the matching interface method's
    /// parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_BeginSaveEventHandler([In()] string FileName);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_EndSaveEventHandler([In()] string FileName);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_BeginCommandEventHandler([In()] string CommandName);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_EndCommandEventHandler([In()] string CommandName);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_BeginLispEventHandler([In()] string Request);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_EndLispEventHandler();

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_LispCancelledEventHandler();

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_SelectionChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_ActivateEventHandler();

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_DeactivateEventHandler();

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_BeginRightClickEventHandler(object PickPoint);

    /// <summary>
    /// This parameter is out where the interface has ref. The handler must assign ShortcutMenu on
    /// every return path, and the host's incoming value is not available to it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_BeginShortcutMenuDefaultEventHandler(out object ShortcutMenu);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_BeginShortcutMenuEditEventHandler(out object EntityType, out object ShortcutMenu);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_BeginShortcutMenuCommandEventHandler(out object ShortcutMenu, [In()] string CommandName);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_BeginShortcutMenuGripEventHandler(out object ShortcutMenu);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_BeginShortcutMenuOsnapEventHandler(out object ShortcutMenu);

    /// <summary>
    /// As with the other shortcut-menu handlers, MenuId is out, so the handler has to assign it
    /// even when it has nothing to report.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_EndShortcutMenuEventHandler(out object MenuId);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_BeginDoubleClickEventHandler([In()] object EntityPicked);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_ObjectAddedEventHandler([In()] object ObjectAdded);

    /// <summary>
    /// The erased item arrives as an int, matching ObjectErased. There is no object to inspect,
    /// only the number the host sends.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_ObjectErasedEventHandler([In()] int Object);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_ObjectModifiedEventHandler([In()] object ObjectModified);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_BeginPlotEventHandler([In()] string DocumentName);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_EndPlotEventHandler([In()] string DocumentName);

    /// <summary>
    /// hWndDoc is typed int here as in the interface, so the handler receives the window handle as
    /// a 32-bit value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_WindowMovedOrResizedEventHandler([In()] int hWndDoc, [In()] bool Maximized);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_LayoutSwitchedEventHandler([In()] string NewLayout);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_WindowChangedEventHandler([In(), ComAliasName("DWGdirectX.AcWindowState")] AcWindowState WindowChangeState);

    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_BeginCloseEventHandler();

    /// <summary>
    /// Unlike the shortcut-menu handlers, DocObj stays ref, matching the interface, so the handler
    /// can read the incoming flag before it changes it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAcadDocumentEvents_BeginDocCloseEventHandler(ref bool DocObj);

    /// <summary>
    /// Outgoing (source) dispinterface; its members are the callbacks that
    /// _IQualenixHostAppEvents_SinkHelper implements, in its order. Its IID is the one
    /// _IQualenixHostAppEvents_EventProvider looks up. The DispIds of these events are not in the
    /// tree and are not guessed: they are to be filled in from the registered type library before
    /// a sink is advised, or the host's calls reach no handler.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("8C1741CF-EC4D-4C2D-BB8C-3143E4496EB8"), TypeLibType((short)4112)]
    public interface _IQualenixHostAppEvents
    {
        /// <summary>
        /// Step and Stop carry no data. Start passes one BSTR and SetLimit one 32-bit int, so a
        /// handler that needs a running count has to keep it itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Step();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In(), MarshalAs(UnmanagedType.BStr)] string ProcessName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLimit([In()] int Limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AuditError([In(), MarshalAs(UnmanagedType.BStr)] string ErrorMessage);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AuditMessage([In(), MarshalAs(UnmanagedType.BStr)] string MessageText);

        /// <summary>
        /// The host fills the four BSTRs by position in the dispatch call. Reordering these
        /// parameters would hand each value to the wrong name without any error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AuditErrorEx([In(), MarshalAs(UnmanagedType.BStr)] string strFilename, [In(), MarshalAs(UnmanagedType.BStr)] string strSqlQuery, [In(), MarshalAs(UnmanagedType.BStr)] string strErrorMessage, [In(), MarshalAs(UnmanagedType.BStr)] string strPathOrURL);

        /// <summary>
        /// bsFileName is a by-value BSTR. Password is a by-reference BSTR, so the string it holds
        /// when the call returns is the one the host receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPassword([MarshalAs(UnmanagedType.BStr)] string bsFileName, [MarshalAs(UnmanagedType.BStr)] ref string Password);
    }

    /// <summary>
    /// There are no arguments, so nothing in a Step call says which step it is. Any position has to
    /// be tracked by the handler from the earlier Start and SetLimit calls.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IQualenixHostAppEvents_StepEventHandler();

    [ComVisible(false)]
    public delegate void _IQualenixHostAppEvents_StartEventHandler([In()] string ProcessName);

    [ComVisible(false)]
    public delegate void _IQualenixHostAppEvents_StopEventHandler();

    /// <summary>
    /// Limit is a plain int, so a handler must handle zero and negative values itself before
    /// dividing by it or sizing anything from it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IQualenixHostAppEvents_SetLimitEventHandler([In()] int Limit);

    [ComVisible(false)]
    public delegate void _IQualenixHostAppEvents_AuditErrorEventHandler([In()] string ErrorMessage);

    [ComVisible(false)]
    public delegate void _IQualenixHostAppEvents_AuditMessageEventHandler([In()] string MessageText);

    [ComVisible(false)]
    public delegate void _IQualenixHostAppEvents_AuditErrorExEventHandler([In()] string strFilename, [In()] string strSqlQuery, [In()] string strErrorMessage, [In()] string strPathOrURL);

    /// <summary>
    /// Password is out here but ref in the interface. A handler must assign it on every path, even
    /// when it has no password to give, and cannot see any value the host supplied.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IQualenixHostAppEvents_GetPasswordEventHandler(string bsFileName, out string Password);

    /// <summary>
    /// The event interface of QualenixHostAppClass, served by _IQualenixHostAppEvents_EventProvider,
    /// whose add_/remove_ methods subscribe the delegates. No event is declared here: the provider
    /// and the coclass implement none.
    /// </summary>
    [ComEventInterface(typeof(_IQualenixHostAppEvents), typeof(_IQualenixHostAppEvents_EventProvider))]
    [ComVisible(false), TypeLibType((short)16)]
    public interface _IQualenixHostAppEvents_Event
    {
    }
}
