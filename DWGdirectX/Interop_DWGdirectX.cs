/*
 * Declares two COM interfaces through which managed code calls an external DWGdirectX component:
 * one for a color object with index, RGB, name and color-book settings, and one for an application
 * object with load, unload, evaluation and zoom calls. Neither type has a managed implementation.
 * The runtime builds a wrapper from the ComImport attribute and routes each call to the COM
 * object: by vtable slot when early bound, and by DispId when late bound through IDispatch.
 * Because early-bound calls go by slot, the member order here must match the component's type
 * library.
 */
namespace DWGdirectX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 0x1040 combines the Dual (0x40) and Dispatchable (0x1000) type-library flags, so the
    /// interface is reachable both through its vtable and through IDispatch.
    /// </summary>
    [TypeLibType((short) 0x1040)]
    [Guid("6F2B458D-6232-4085-AA60-BD5E8A967722")]
    [ComImport]
    public interface IAcadAcCmColor
    {
        /// <summary>
        /// EntityColor is read and written as one int, and its get and set each take their own
        /// vtable slot in the order declared.
        /// </summary>
        [DispId(1)]
        int EntityColor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] set; }
        [DispId(2)]
        string ColorName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; }
        [DispId(3)]
        string BookName { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// SetNames takes the color name first and the book name second, the reverse of
        /// SetColorBookColor; both are plain BStr strings, so swapped arguments go through
        /// unnoticed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void SetNames([In, MarshalAs(UnmanagedType.BStr)] string ColorName, [In, MarshalAs(UnmanagedType.BStr)] string BookName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Delete();
        /// <summary>
        /// Red, Blue and Green are declared in that order with DispIds 6, 7 and 8, unlike the Red,
        /// Green, Blue parameter order of SetRGB; all three are read-only here, so channels change
        /// only through SetRGB.
        /// </summary>
        [DispId(6)]
        int Red { [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(7)]
        int Blue { [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(8)]
        int Green { [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void SetRGB([In] int Red, [In] int Green, [In] int Blue);
        /// <summary>
        /// ColorMethod and ColorIndex cross the boundary as their enum types, and ComAliasName
        /// keeps the type-library alias names on the managed signature.
        /// </summary>
        [DispId(0x10)]
        [ComAliasName("DWGdirectX.AcColorMethod")]
        AcColorMethod ColorMethod { [DispId(0x10)] [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.AcColorMethod")] get;[param: In, ComAliasName("DWGdirectX.AcColorMethod")] [DispId(0x10)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [ComAliasName("DWGdirectX.AcColor")]
        [DispId(0x11)]
        AcColor ColorIndex { [DispId(0x11)] [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.AcColor")] get; [param: In, ComAliasName("DWGdirectX.AcColor")] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x11)] set; }
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetColorBookColor([In, MarshalAs(UnmanagedType.BStr)] string BookName, [MarshalAs(UnmanagedType.BStr), In] string ColorName);
    }

    /// <summary>
    /// Carries the same Dual and Dispatchable flags as IAcadAcCmColor, so slot order matters here
    /// as well.
    /// </summary>
    [Guid("FDF9679C-B8F6-40B6-9F6B-207ADCF72BEE"), ComImport, TypeLibType((short) 0x1040)]
    public interface IAcadApplication
    {
        /// <summary>
        /// UnmanagedType.Struct on an object return marshals a VARIANT, so the caller gets whatever
        /// the component packs into it and must inspect or cast it.
        /// </summary>
        [DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ListArx();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        void LoadArx([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// Returns a raw IDispatch reference, usable only through late binding or a cast to an
        /// interface the object implements.
        /// </summary>
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetInterfaceObject([MarshalAs(UnmanagedType.BStr), In] string ProgID);
        [DispId(0x17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnloadArx([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        void Update();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        void Quit();
        /// <summary>
        /// TypeLibFunc 0x40 is the Hidden flag; vParams is a VARIANT passed by reference, so the
        /// component may replace the caller's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a), TypeLibFunc((short) 0x40)]
        void Zoom([In] int Type, [In, MarshalAs(UnmanagedType.Struct)] ref object vParams);
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadDVB([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1f)]
        void UnloadDVB([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        void Eval([MarshalAs(UnmanagedType.BStr), In] string Expression);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        void RunMacro([MarshalAs(UnmanagedType.BStr), In] string MacroPath);
        [DispId(0x24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomExtents();
        [DispId(0x25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomAll();
        /// <summary>
        /// Center, LowerLeft and UpperRight travel as VARIANTs typed object, so nothing on the
        /// managed side checks what they hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        void ZoomCenter([MarshalAs(UnmanagedType.Struct), In] object Center, [In] double Magnify);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x27)]
        void ZoomScaled([In] double scale, [In, ComAliasName("DWGdirectX.AcZoomScaleType")] AcZoomScaleType ScaleType);
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomWindow([In, MarshalAs(UnmanagedType.Struct)] object LowerLeft, [MarshalAs(UnmanagedType.Struct), In] object UpperRight);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x29)]
        void ZoomPickWindow();
        /// <summary>
        /// Like GetInterfaceObject, this hands back an IDispatch reference rather than a typed
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetAcadState();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2b)]
        void ZoomPrevious();
    }
}
