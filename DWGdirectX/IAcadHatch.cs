/*
 * Declares the managed view of a COM hatch entity, so .NET code can drive a native DWGdirectX
 * object through it. The interface has no code of its own: every accessor and method is an
 * InternalCall stub that the runtime routes through COM. Late-bound IDispatch calls find a member
 * by its DispId, while early-bound calls find it by its position in the declaration order. Strings
 * cross as BSTRs, object parameters as VARIANTs and returned objects as IDispatch or interface
 * pointers. DispIds from 1024 to 1399 cover general entity members, and from Normal on they
 * restart at 1 for the pattern, loop and gradient members.
 */
namespace DWGdirectX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Summary:
    //     The AcadHatch object is a flood fill in a closed boundary with a color or pattern.

    [ComImport()]
    [Guid("173ED161-3D64-4EF5-85F4-6AACA83CD382")]
    [TypeLibType((short)4160)]
    public interface IAcadHatch : IAcadEntity
    {
        /// <summary>
        /// Keep members in this exact order. For early-bound calls the runtime gives each member
        /// the vtable slot that matches its position, so adding or reordering an entry would call
        /// the wrong native function whatever its DispId says. Entity members are declared again
        /// here because a COM-imported interface's vtable is built from its own declarations, not
        /// its base interface's.
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            // The accessor repeats the property's DispId, so a late-bound read resolves to the
            // same native member as the property itself.
            [DispId(1024)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-only, like Handle; the BSTR result arrives as a managed string.
        /// </summary>
        [DispId(1025)]
        string ObjectName
        {
            [DispId(1025)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Both results come back through out VARIANTs, keyed by AppName. This signature does not
        /// fix what type each value holds, so callers must inspect the returned objects before
        /// casting them.
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Takes the same kind of VARIANT pair that GetXData returns, but has no separate AppName
        /// parameter.
        /// </summary>
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// Takes no arguments and returns nothing. PreserveSig is not set, so a failure HRESULT
        /// from the native side is raised as a managed exception instead of being returned.
        /// </summary>
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// Read-only integer id, like OwnerID below.
        /// </summary>
        [DispId(1029)]
        int ObjectID
        {
            [DispId(1029)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Marshaled as IDispatch, so the static type is object. Casting the result to a COM
        /// interface makes the runtime perform a QueryInterface, which throws if the object does
        /// not support that interface.
        /// </summary>
        [DispId(1030)]
        object Application
        {
            [DispId(1030)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// Unlike Application and Document, this result is marshaled as a typed interface pointer,
        /// so no cast is needed.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database
        {
            [DispId(1031)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)64)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1032)]
        bool HasExtensionDictionary
        {
            [DispId(1032)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns a typed dictionary interface pointer; HasExtensionDictionary above is a separate
        /// read-only flag.
        /// </summary>
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        [DispId(1034)]
        int OwnerID
        {
            [DispId(1034)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Like Application, this is an untyped IDispatch result that needs a cast before typed
        /// use.
        /// </summary>
        [DispId(1035)]
        object Document
        {
            [DispId(1035)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// A second parameterless removal call with its own DispId, separate from Delete's 1028.
        /// </summary>
        [DispId(1141)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)64)]
        void Erase();
        /// <summary>
        /// Both accessors marshal an interface pointer rather than a value. This is a separate
        /// property from color (DispId 1280), which carries an ACAD_COLOR enum instead.
        /// </summary>
        [DispId(1302)]
        IAcadAcCmColor TrueColor
        {
            [DispId(1302)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(1302)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(1281)]
        string Layer
        {
            [DispId(1281)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The In attribute marks the value as input only, so nothing is marshaled back to the
            // caller after the native setter runs.
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(1281)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(1282)]
        string Linetype
        {
            [DispId(1282)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(1282)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// ComAliasName only records the type-library alias; the value still crosses COM as a plain
        /// double.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        [DispId(1283)]
        double LinetypeScale
        {
            [DispId(1283)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [DispId(1283)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Readable and writable as a plain bool, with no extra marshaling attributes.
        /// </summary>
        [DispId(1284)]
        bool Visible
        {
            [DispId(1284)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [DispId(1284)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The center point goes in as a VARIANT, and the result comes back as a VARIANT whose
        /// element type this signature leaves open.
        /// </summary>
        [DispId(1285)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In()][MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// The six arguments are positional: three counts, then the three spacings in the same row,
        /// column, level order. For 2 rows, 3 columns and 1 level, a caller passes (2, 3, 1,
        /// rowGap, colGap, levelGap).
        /// </summary>
        [DispId(1286)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);
        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In()] bool HighlightFlag);
        /// <summary>
        /// Returns the new object as IDispatch, typed as object, so callers cast it to reach its
        /// typed members.
        /// </summary>
        [DispId(1288)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        /// <summary>
        /// Points are passed as VARIANTs, so the compiler cannot check their shape. A value the
        /// native side rejects surfaces only as an exception at call time.
        /// </summary>
        [DispId(1289)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In()][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In()][MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(1290)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In()][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);
        /// <summary>
        /// Two VARIANT points and an angle; as with Rotate, the angle is a plain double whose unit
        /// the signature does not state.
        /// </summary>
        [DispId(1291)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([In()][MarshalAs(UnmanagedType.Struct)] object Point1, [In()][MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);
        /// <summary>
        /// Like Copy, this returns its result as an untyped IDispatch object.
        /// </summary>
        [DispId(1292)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In()][MarshalAs(UnmanagedType.Struct)] object Point1, [In()][MarshalAs(UnmanagedType.Struct)] object Point2);
        [DispId(1293)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In()][MarshalAs(UnmanagedType.Struct)] object Point1, [In()][MarshalAs(UnmanagedType.Struct)] object Point2, [In()][MarshalAs(UnmanagedType.Struct)] object point3);
        /// <summary>
        /// The base point is a VARIANT and the factor is a plain double.
        /// </summary>
        [DispId(1294)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([In()][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);
        /// <summary>
        /// The matrix is a single VARIANT, so its dimensions are not checked on the managed side.
        /// </summary>
        [DispId(1295)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([In()][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        /// <summary>
        /// Parameterless; any failure arrives only as an exception.
        /// </summary>
        [DispId(1296)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        /// <summary>
        /// Returns both corners through out VARIANTs instead of a return value, so both are
        /// assigned on a successful call.
        /// </summary>
        [DispId(1297)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// The other object is marshaled as IDispatch, so any COM object can be passed; the option
        /// enum crosses as its underlying value.
        /// </summary>
        [DispId(1298)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In()][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()][ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);
        [DispId(1299)]
        string PlotStyleName
        {
            [DispId(1299)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(1299)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Typed as the ACAD_LWEIGHT enum, both ways.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        [DispId(1300)]
        ACAD_LWEIGHT Lineweight
        {
            [DispId(1300)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            get;
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            [DispId(1300)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Read-only; the collection comes back as an interface pointer.
        /// </summary>
        [DispId(1301)]
        IAcadHyperlinks Hyperlinks
        {
            [DispId(1301)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Readable and writable string, marshaled as a BSTR both ways.
        /// </summary>
        [DispId(1399)]
        string Material
        {
            [DispId(1399)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(1399)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Read-only string, with EntityType as its integer counterpart.
        /// </summary>
        [DispId(1397)]
        string EntityName
        {
            [DispId(1397)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)64)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1398)]
        int EntityType
        {
            [DispId(1398)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)64)]
            get;
        }
        /// <summary>
        /// The property name is lower-case and is kept as the type library declares it.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        [DispId(1280)]
        ACAD_COLOR color
        {
            [DispId(1280)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)64)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            get;
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [DispId(1280)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)64)]
            set;
        }
        /// <summary>
        /// DispIds from here restart at 1. IDispatch resolves ids per interface, so these do not
        /// clash with the low ids of other interfaces. The point value is an untyped VARIANT in
        /// both directions.
        /// </summary>
        [DispId(1)]
        object Normal
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Read-only. Through this interface the loop count changes only via AppendOuterLoop,
        /// AppendInnerLoop or InsertLoopAt.
        /// </summary>
        [DispId(2)]
        int NumberOfLoops
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Has no setter. SetPattern is the only member here that changes the pattern type.
        /// </summary>
        [ComAliasName("DWGdirectX.AcPatternType")]
        [DispId(3)]
        AcPatternType PatternType
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DWGdirectX.AcPatternType")]
            get;
        }
        /// <summary>
        /// Also read-only; SetPattern is the only route here to change it.
        /// </summary>
        [DispId(4)]
        string PatternName
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The ACAD_ANGLE alias does not change the marshaled type, which stays a double.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        [DispId(5)]
        double PatternAngle
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            get;
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        [DispId(6)]
        double PatternScale
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Unlike PatternScale, this double carries no ComAliasName.
        /// </summary>
        [DispId(7)]
        double PatternSpace
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Typed as the AcISOPenWidth enum, both ways.
        /// </summary>
        [ComAliasName("DWGdirectX.AcISOPenWidth")]
        [DispId(8)]
        AcISOPenWidth ISOPenWidth
        {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DWGdirectX.AcISOPenWidth")]
            get;
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcISOPenWidth")]
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Readable and writable as a plain bool.
        /// </summary>
        [DispId(9)]
        bool PatternDouble
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(10)]
        double Elevation
        {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Readable and writable flag, with no extra marshaling.
        /// </summary>
        [DispId(11)]
        bool AssociativeHatch
        {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Typed as the AcHatchStyle enum, both ways.
        /// </summary>
        [ComAliasName("DWGdirectX.AcHatchStyle")]
        [DispId(12)]
        AcHatchStyle HatchStyle
        {
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DWGdirectX.AcHatchStyle")]
            get;
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcHatchStyle")]
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The type parameter is an int, not AcPatternType, so callers cast the enum value, for
        /// example (int)someAcPatternType. One call sets both the type and the name.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPattern([In()] int PatternType, [In()][MarshalAs(UnmanagedType.BStr)] string PatternName);
        /// <summary>
        /// The boundary objects go in as one VARIANT. A managed object[] passed here is marshaled
        /// as a SAFEARRAY of VARIANTs inside it.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppendOuterLoop([In()][MarshalAs(UnmanagedType.Struct)] object ObjectArray);
        /// <summary>
        /// Same argument shape as AppendOuterLoop; only the DispId and vtable slot differ.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppendInnerLoop([In()][MarshalAs(UnmanagedType.Struct)] object ObjectArray);
        /// <summary>
        /// Unlike the two append methods, this one takes the loop type explicitly as an AcLoopType
        /// enum, along with a position.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertLoopAt([In()] int Index, [In()][ComAliasName("DWGdirectX.AcLoopType")] AcLoopType LoopType, [In()][MarshalAs(UnmanagedType.Struct)] object ObjectArray);
        /// <summary>
        /// Returns the loop's objects through an out VARIANT, the reverse of the array passed to
        /// the append and insert methods.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLoopAt([In()] int Index, [MarshalAs(UnmanagedType.Struct)] out object ObjectArray);

        /// <summary>
        /// Takes and returns nothing, so its effect can be seen only through the other members.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Evaluate();
        /// <summary>
        /// Both accessors marshal an interface pointer, the same way as TrueColor.
        /// </summary>
        [DispId(19)]
        IAcadAcCmColor GradientColor1
        {
            [DispId(19)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(19)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Has the same marshaling as GradientColor1, under its own DispId.
        /// </summary>
        [DispId(20)]
        IAcadAcCmColor GradientColor2
        {
            [DispId(20)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(20)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Another ACAD_ANGLE alias, passed as a plain double.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        [DispId(21)]
        double GradientAngle
        {
            [DispId(21)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            get;
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            [DispId(21)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Readable and writable bool.
        /// </summary>
        [DispId(22)]
        bool GradientCentered
        {
            [DispId(22)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [DispId(22)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Marshaled as a BSTR in both directions.
        /// </summary>
        [DispId(23)]
        string GradientName
        {
            [DispId(23)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(23)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Typed as the AcHatchObjectType enum, both ways.
        /// </summary>
        [ComAliasName("DWGdirectX.AcHatchObjectType")]
        [DispId(24)]
        AcHatchObjectType HatchObjectType
        {
            [DispId(24)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DWGdirectX.AcHatchObjectType")]
            get;
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcHatchObjectType")]
            [DispId(24)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Read-only double; there is no setter.
        /// </summary>
        [DispId(25)]
        double Area
        {
            [DispId(25)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// An untyped VARIANT point, readable and writable like Normal.
        /// </summary>
        [DispId(26)]
        object Origin
        {
            [DispId(26)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            [DispId(26)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
