/*
 * Declares the COM dual interface through which .NET code calls a surface entity that lives in
 * native code; the runtime implements every member, so no C# bodies exist. The interface extends
 * IAcadEntity but lists all the base members again, in order, ahead of three surface-specific
 * properties (SurfaceType, UIsolineDensity, VIsolineDensity), because a ComImport interface's
 * vtable follows its own declaration order. Strings travel as BSTRs, untyped values as VARIANTs,
 * and entity references as IDispatch or interface pointers, as each MarshalAs attribute states.
 */
namespace DWGdirectX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID the runtime asks the native object for; a different value would
    /// make the cast or QueryInterface fail. FDual means calls can go either through the vtable or
    /// through IDispatch by DispId.
    /// </summary>
    [ComImport, Guid("DB31BDE0-6DD6-4FDF-A289-214EEA6C0072")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAcadSurface : IAcadEntity
    {
        #region IAcadEntity Members

        /// <summary>
        /// These inherited members are declared again because COM interop does not lay out
        /// base-interface slots for a ComImport interface. Their order here must match the native
        /// vtable: moving, adding or removing one shifts every later slot and sends calls to the
        /// wrong native method.
        /// </summary>
        [DispId(0x400)]
        string Handle { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x401)]
        string ObjectName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x401), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Both results come back as VARIANTs through out parameters, so the caller has to unpack
        /// whatever the native side puts in them. AppName goes in as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x403)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x404)]
        void Delete();

        [DispId(0x405)]
        int ObjectID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x405)] get; }

        /// <summary>
        /// Application and Document come back as plain IDispatch objects typed as object, so
        /// callers must cast or use late binding to reach their members.
        /// </summary>
        [DispId(0x406)]
        object Application { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0x406), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// FHidden only hides Database from type-library browsers; it can still be called and it
        /// returns a typed IAcadDatabase interface.
        /// </summary>
        [DispId(0x407)]
        IAcadDatabase Database { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x407)] get; }

        [DispId(0x408)]
        bool HasExtensionDictionary { [DispId(0x408), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();

        [DispId(0x40a)]
        int OwnerID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40a)] get; }

        [DispId(0x40b)]
        object Document { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0x40b), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The DispId values are not in declaration order. This one sits far past its neighbours,
        /// but vtable position comes from the declaration order, while the DispId is used only for
        /// IDispatch calls.
        /// </summary>
        [DispId(0x475), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();

        /// <summary>
        /// The setter takes an IAcadAcCmColor interface pointer, so a color object has to come from
        /// the COM side rather than be built in .NET.
        /// </summary>
        [DispId(0x516)]
        IAcadAcCmColor TrueColor { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x516), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [DispId(0x516), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x501)]
        string Layer { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x501), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x501), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x502)]
        string Linetype { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x502), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The ComAliasName tags the double with its type-library alias. It does not change how the
        /// value is marshaled.
        /// </summary>
        [DispId(0x503), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x503)] get; [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] [DispId(0x503), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x504)]
        bool Visible { [DispId(0x504), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x504)] set; }

        /// <summary>
        /// The result is a single VARIANT, and the center point also goes in as a VARIANT; the
        /// declaration does not fix the shape of either.
        /// </summary>
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x506)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x507)]
        void Highlight([In] bool HighlightFlag);

        /// <summary>
        /// Copy, Mirror and Mirror3D each return an IDispatch object typed as object, which callers
        /// then cast to the interface they need.
        /// </summary>
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();

        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50a)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);

        /// <summary>
        /// The base point is marshaled as a VARIANT and the scale factor as a plain double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50e)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50f)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();

        /// <summary>
        /// Both corners come back through VARIANT out parameters, so neither is available until the
        /// call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x511)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// The other entity is passed as IDispatch, and the AcExtendOption enum is marshaled by its
        /// alias. The result is one VARIANT the caller must unpack.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x512)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In, ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);

        [DispId(0x513)]
        string PlotStyleName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x513), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x513), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x514), ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight { [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [DispId(0x514), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [DispId(0x514), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x515)]
        IAcadHyperlinks Hyperlinks { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x515), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x577)]
        string Material { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x577), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x577), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x575)]
        string EntityName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x575), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }

        [DispId(0x576)]
        int EntityType { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x576)] get; }

        /// <summary>
        /// This property keeps its lowercase name and is hidden from browsers. It shares DispId
        /// 0x500 on both accessors, and its value travels as the ACAD_COLOR enum.
        /// </summary>
        [DispId(0x500), ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color
        {
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [DispId(0x500), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
            [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")]
            [DispId(0x500), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
            set;
        }

        #endregion

        // Properties
        [DispId(1)]
        string SurfaceType { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The getter and setter share DispId 10, so late-bound callers reach both through one ID.
        /// The value is a plain int with no range check on the .NET side.
        /// </summary>
        [DispId(10)]
        int UIsolineDensity { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In]
            [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This mirrors UIsolineDensity under DispId 11. Because it is declared last, it takes the
        /// final vtable slot.
        /// </summary>
        [DispId(11)]
        int VIsolineDensity { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [param: In] [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
