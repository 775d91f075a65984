/*
 * Declares the COM view of a block-reference entity in a drawing, so that managed code can call an
 * unmanaged object through stubs the runtime supplies. The interface has no method bodies. Every
 * member is InternalCall and is reached through COM, either by its vtable slot or by the DispId it
 * carries. Members of the base object and entity surfaces are repeated first, in slot order, and
 * the block-reference members follow. That order in the source fixes the vtable layout. Values
 * cross the boundary as BSTR strings, as VARIANTs typed object, or as interface pointers.
 */
namespace DWGdirectX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID that QueryInterface asks for when a COM object is cast to this
    /// type, so it must match the registered type library. TypeLibType 4160 combines the FDual and
    /// FDispatchable flags, so callers can bind early through the vtable or late through IDispatch
    /// by DispId.
    /// </summary>
    [Guid("A40DEA37-8356-415A-B3AC-E087819C6301")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IAcadBlockReference : IAcadEntity
    {
        /// <summary>
        /// For a ComImport interface, the runtime does not put inherited members into this
        /// interface's vtable. The base members from here down to color are therefore repeated in
        /// the base order. Inserting, removing or reordering any member shifts every later slot,
        /// and calls then reach the wrong native function.
        /// </summary>
        [DispId(0x400)]
        string Handle { [DispId(0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x401)]
        string ObjectName { [DispId(0x401), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Both out parameters come back as VARIANTs unpacked into object, so the caller must cast
        /// them to whatever they carry. SetXData sends the same type/value pair of VARIANTs in the
        /// other direction.
        /// </summary>
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x403)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(0x405)]
        int ObjectID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x405)] get; }
        /// <summary>
        /// Application and Document are marshaled as IDispatch and surface as plain object. They
        /// can only be used through late binding, or after casting to an interface the underlying
        /// object supports.
        /// </summary>
        [DispId(0x406)]
        object Application { [DispId(0x406), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// TypeLibFunc 0x40 is FHidden, which only hides the member from type-library browsers; it
        /// stays callable. Erase, EntityName, EntityType and color carry the same flag.
        /// </summary>
        [DispId(0x407)]
        IAcadDatabase Database { [DispId(0x407), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x408)]
        bool HasExtensionDictionary { [DispId(0x408), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall)]
        IAcadDictionary GetExtensionDictionary();
        [DispId(0x40a)]
        int OwnerID { [DispId(0x40a), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x40b)]
        object Document { [DispId(0x40b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x475), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        /// <summary>
        /// The getter and setter share DispId 0x516, as every read-write property here pairs its
        /// accessors under one id. This lets IDispatch callers see them as a single property with
        /// get and put.
        /// </summary>
        [DispId(0x516)]
        IAcadAcCmColor TrueColor { [DispId(0x516), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x501)]
        string Layer { [DispId(0x501), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x501)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x502)]
        string Linetype { [DispId(0x502), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ComAliasName only records the type-library alias for the value's type. The value is
        /// still marshaled as a plain double in both directions.
        /// </summary>
        [DispId(0x503), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale { [DispId(0x503), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [DispId(0x503), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }
        [DispId(0x504)]
        bool Visible { [DispId(0x504), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x504), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// CenterPoint goes in as a VARIANT and the result comes back as one. The shape of both is
        /// settled between the caller and the native side, because the declaration does not check
        /// it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x506), MethodImpl(MethodImplOptions.InternalCall)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// Copy, Mirror and Mirror3D return an IDispatch pointer typed as object. The result needs
        /// a cast to a typed interface before its early-bound members can be called.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        object Copy();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x509)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [DispId(0x50b), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x50c), MethodImpl(MethodImplOptions.InternalCall)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50e)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// TransformationMatrix is passed as an opaque VARIANT, so its layout is not checked on the
        /// managed side before the call.
        /// </summary>
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x510)]
        void Update();
        /// <summary>
        /// Both corners come back only through the out VARIANTs, because the method returns nothing
        /// by value. The caller must read both outs and cast them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x511)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// The other entity is taken as IDispatch, so any dispatchable COM object can be passed.
        /// The AcExtendOption enum crosses as its underlying integer value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In, ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);
        [DispId(0x513)]
        string PlotStyleName { [DispId(0x513), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x513)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x514), ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight { [DispId(0x514), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)] [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] set; }
        [DispId(0x515)]
        IAcadHyperlinks Hyperlinks { [DispId(0x515), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x577)]
        string Material { [DispId(0x577), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x577), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x575)]
        string EntityName { [DispId(0x575), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x576)]
        int EntityType { [DispId(0x576), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This lowercase color is the hidden ACAD_COLOR property at 0x500. It is separate from the
        /// TrueColor interface property at 0x516.
        /// </summary>
        [DispId(0x500), ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color { [DispId(0x500), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_COLOR")] get; [DispId(0x500), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] set; }
        /// <summary>
        /// The block-reference members start here, with DispIds counting from 1, and they occupy
        /// the vtable slots after every repeated base member above. New members belong at the end,
        /// because adding one here shifts all the slots that follow.
        /// </summary>
        [DispId(1)]
        object InsertionPoint { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(2)]
        string Name { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(3)]
        object Normal { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(4), ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double Rotation { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.ACAD_ANGLE")] set; }
        [DispId(5), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double XScaleFactor { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }
        [DispId(6), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double YScaleFactor { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }
        [DispId(7), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ZScaleFactor { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }
        /// <summary>
        /// Explode, GetAttributes and GetConstantAttributes each return a single VARIANT typed as
        /// object. The caller must cast it to the concrete array or value it holds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        object Explode();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        object GetAttributes();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        object GetConstantAttributes();
        [DispId(11)]
        bool HasAttributes { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x200)]
        string EffectiveName { [DispId(0x200), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x201)]
        bool IsDynamicBlock { [DispId(0x201), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Like the methods above, the property set comes back as one VARIANT typed object that the
        /// caller has to unpack.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x202)]
        object GetDynamicBlockProperties();
        [DispId(0x203), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetBlock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x204)]
        void ConvertToAnonymousBlock();
        /// <summary>
        /// The new name is sent in as a BSTR, and nothing is returned. Any outcome must therefore
        /// be read back through other members, such as Name or EffectiveName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x205)]
        void ConvertToStaticBlock([In, MarshalAs(UnmanagedType.BStr)] string newBlockName);
        [DispId(0x206), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double XEffectiveScaleFactor { [DispId(0x206), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [DispId(0x206), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }
        [DispId(0x207), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double YEffectiveScaleFactor { [DispId(0x207), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x207)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }
        /// <summary>
        /// 520 is the decimal form of 0x208, so this continues the run of 0x206 and 0x207 above and
        /// precedes 0x209 below.
        /// </summary>
        [DispId(520), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ZEffectiveScaleFactor { [DispId(520), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [DispId(520), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }
        [DispId(0x209)]
        string InsUnits { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x209)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// DispIds only need to be unique within the interface, not consecutive, so 0x210 may
        /// follow 0x209. InsUnitsFactor is read-only, like InsUnits above it.
        /// </summary>
        [DispId(0x210)]
        double InsUnitsFactor { [DispId(0x210), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
