/*
 * Declares the managed view of a COM interface for a block reference that also carries row and
 * column counts and spacings, so .NET code can drive a native DWGdirectX object through a
 * runtime-callable wrapper. No member has a body: each is an InternalCall stub that the runtime
 * forwards to the COM object. Strings are marshalled as BSTRs, loosely typed values as VARIANTs,
 * and object results as COM interface or IDispatch pointers. Members are declared in one fixed
 * sequence: general object members, then entity members, then block-reference members, then the
 * grid members at the end. That sequence and the DispIds must match the native type library. The
 * managed side holds no state, so every property read or write is a round trip into the native
 * object.
 */
namespace DWGdirectX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface identifier the runtime asks for through QueryInterface when a
    /// wrapper is cast to this type, so changing it makes that cast fail. ComImport marks the
    /// interface as defined by an external type library, which is why the runtime, not managed
    /// code, supplies every member.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("A6653F5A-001E-4125-8BB0-597E96CDE498")]
    [ComImport()]
    public interface IAcadMInsertBlock : IAcadBlockReference
    {
        /// <summary>
        /// The interface inherits IAcadBlockReference, but the inherited members are declared again
        /// here. COM interop lays out an imported interface's vtable only from the members it
        /// declares itself, in source order. Removing, inserting or reordering any member shifts
        /// every later slot and sends early-bound calls to the wrong native method.
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            // Only a getter is declared, so Handle is read-only from .NET; the BStr return
            // marshalling converts the native BSTR into a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1025)]
        string ObjectName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// AppName goes in as a BSTR, and the two out parameters come back as VARIANTs unpacked
        /// into object. Their runtime types are decided by the native side, so callers must inspect
        /// or cast them before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Both arguments are marshalled as VARIANTs, so a managed array passed here travels as a
        /// SAFEARRAY inside the VARIANT rather than as separate arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// Delete and the later Erase are separate native methods with their own DispIds; neither
        /// returns a status, so failures surface as a COMException raised by the runtime from the
        /// returned HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        void Delete();
        
        /// <summary>
        /// ObjectID and OwnerID are plain 32-bit integers with default marshalling and no setter.
        /// </summary>
        [DispId(1029)]
        int ObjectID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1029)]
            get;
        }
        
        /// <summary>
        /// Application and Document come back as raw IDispatch pointers typed as object. Their
        /// members are reached only by late binding or by casting to a matching imported interface.
        /// </summary>
        [DispId(1030)]
        object Application
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1030)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Interface marshalling returns a typed wrapper, so the result can be used as
        /// IAcadDatabase directly without a cast.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1031)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc(((short)(64)))]
            get;
        }
        
        [DispId(1032)]
        bool HasExtensionDictionary
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1032)]
            get;
        }
        
        /// <summary>
        /// The extension dictionary is exposed as a method, not a property, and returns a typed
        /// IAcadDictionary wrapper; HasExtensionDictionary is the separate read-only flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        
        [DispId(1034)]
        int OwnerID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1034)]
            get;
        }
        
        [DispId(1035)]
        object Document
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1035)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(((short)(64)))]
        void Erase();
        
        /// <summary>
        /// Getter and setter share DispId 1302, as every read-write property here shares one id.
        /// Late-bound callers tell them apart by the invoke kind (property get or put), not by the
        /// id.
        /// </summary>
        [DispId(1302)]
        IAcadAcCmColor TrueColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1302)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1302)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Layer and Linetype are exchanged as BSTRs in both directions; the setter's In attribute
        /// marks the value as passed to native code only.
        /// </summary>
        [DispId(1281)]
        string Layer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1281)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1281)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1282)]
        string Linetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1282)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1282)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the type library's alias name for the value; the data is still
        /// a plain double and marshals as one.
        /// </summary>
        [DispId(1283)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1283)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1283)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// Visible uses default bool marshalling in both accessors, with no MarshalAs override.
        /// </summary>
        [DispId(1284)]
        bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1284)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1284)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// CenterPoint goes in as a VARIANT, and the result comes back as a VARIANT unpacked into
        /// object. Callers cast it to whatever collection type the native side places in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1285)]
        object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In()] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// All six grid arguments are passed by value and marked In, so the native method cannot
        /// hand changed counts or distances back through them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1286)]
        object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        void Highlight([In()] bool HighlightFlag);
        
        /// <summary>
        /// Copy returns a raw IDispatch pointer typed as object, as do Mirror and Mirror3D below.
        /// Callers must cast these results to use typed members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1288)]
        object Copy();
        
        /// <summary>
        /// Both points are marshalled as VARIANTs, so the interface itself puts no check on their
        /// shape; a value the native side rejects comes back as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1289)]
        void Move([In()] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In()] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        void Rotate([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);
        
        /// <summary>
        /// Rotate3D takes two VARIANT points plus an angle, while Rotate above takes one point; the
        /// two are separate DispIds, not overloads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        void Rotate3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1292)]
        object Mirror([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1293)]
        object Mirror3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] [MarshalAs(UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// ScaleEntity takes a VARIANT base point and a double factor; the interface places no
        /// range check on the factor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        void ScaleEntity([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);
        
        /// <summary>
        /// TransformationMatrix is a single VARIANT, so a managed multidimensional array passed
        /// here is marshalled as a SAFEARRAY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        void TransformBy([In()] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        void Update();
        
        /// <summary>
        /// Both corners are out VARIANTs, so the caller passes uninitialised object variables and
        /// receives whatever the native method fills in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectObject is marshalled as IDispatch, so the argument must be a COM object
        /// exposing IDispatch. The option enum crosses as its underlying integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1298)]
        object IntersectWith([In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()] [ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);
        
        [DispId(1299)]
        string PlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1299)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1299)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Lineweight uses the ACAD_LWEIGHT enum, which marshals as its integer value; the alias
        /// attribute does not change that.
        /// </summary>
        [DispId(1300)]
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1300)]
            [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1300)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }
        
        /// <summary>
        /// Hyperlinks is read-only here and returns a typed collection wrapper through Interface
        /// marshalling.
        /// </summary>
        [DispId(1301)]
        IAcadHyperlinks Hyperlinks
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1301)]
            get;
        }
        
        [DispId(1399)]
        string Material
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1399)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1399)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// EntityName and EntityType are getter-only.
        /// </summary>
        [DispId(1397)]
        string EntityName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1397)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(((short)(64)))]
            get;
        }
        
        [DispId(1398)]
        int EntityType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1398)]
            [TypeLibFunc(((short)(64)))]
            get;
        }
        
        /// <summary>
        /// The lowercase member name is kept as declared. Callers that go through this interface
        /// use its vtable slot, while late-bound callers use DispId 1280, so renaming alone does
        /// not alter the native call.
        /// </summary>
        [DispId(1280)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1280)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [TypeLibFunc(((short)(64)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1280)]
            [TypeLibFunc(((short)(64)))]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }
        
        /// <summary>
        /// InsertionPoint is read and written as a VARIANT, so assigning it replaces the whole
        /// value in one native call.
        /// </summary>
        [DispId(1)]
        object InsertionPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Name is read-write through BSTR marshalling in both directions.
        /// </summary>
        [DispId(2)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(3)]
        object Normal
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Rotation is a double tagged with the ACAD_ANGLE alias; the alias carries no conversion
        /// on the managed side.
        /// </summary>
        [DispId(4)]
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double Rotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            set;
        }
        
        /// <summary>
        /// The three axis scale factors are separate properties, so changing all three takes three
        /// separate native round trips.
        /// </summary>
        [DispId(5)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double XScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        [DispId(6)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double YScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        [DispId(7)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ZScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// Explode returns its result as a VARIANT unpacked into object, which the caller must cast
        /// to the collection type the native side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(8)]
        object Explode();
        
        /// <summary>
        /// GetAttributes and GetConstantAttributes are separate native methods that each return a
        /// VARIANT; HasAttributes below is a separate read-only flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(9)]
        object GetAttributes();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(10)]
        object GetConstantAttributes();
        
        [DispId(11)]
        bool HasAttributes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
        }
        
        /// <summary>
        /// DispIds from 512 up cover the dynamic-block and effective-scale members; EffectiveName,
        /// like IsDynamicBlock, is read-only.
        /// </summary>
        [DispId(512)]
        string EffectiveName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(512)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(513)]
        bool IsDynamicBlock
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(513)]
            get;
        }
        
        /// <summary>
        /// GetDynamicBlockProperties returns a VARIANT unpacked into object, to be cast by the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(514)]
        object GetDynamicBlockProperties();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(515)]
        void ResetBlock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(516)]
        void ConvertToAnonymousBlock();
        
        /// <summary>
        /// newBlockName is passed in as a BSTR; the method returns nothing, so any rejection by the
        /// native side arrives as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(517)]
        void ConvertToStaticBlock([In()] [MarshalAs(UnmanagedType.BStr)] string newBlockName);
        
        /// <summary>
        /// The effective scale factors have their own DispIds (518 to 520), distinct from
        /// XScaleFactor, YScaleFactor and ZScaleFactor, and are read and written independently of
        /// them.
        /// </summary>
        [DispId(518)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double XEffectiveScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(518)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(518)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        [DispId(519)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double YEffectiveScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(519)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(519)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        [DispId(520)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ZEffectiveScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(520)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(520)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// InsUnits is a read-only BSTR and InsUnitsFactor a read-only double, each read through
        /// its own native call.
        /// </summary>
        [DispId(521)]
        string InsUnits
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(521)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(528)]
        double InsUnitsFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(528)]
            get;
        }
        
        /// <summary>
        /// The four grid members (DispIds 256 to 259) are the only ones declared here beyond the
        /// inherited set. They must stay last so the inherited slots above keep their positions.
        /// </summary>
        [DispId(256)]
        int Columns
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(256)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(256)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// ColumnSpacing is a plain double with default marshalling; the interface applies no range
        /// check to it.
        /// </summary>
        [DispId(257)]
        double ColumnSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(257)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(257)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Rows is an int, like Columns, with default marshalling in both directions.
        /// </summary>
        [DispId(258)]
        int Rows
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(258)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(258)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// RowSpacing, as the last declared member, takes the final vtable slot; any member added
        /// after it must match the native layout.
        /// </summary>
        [DispId(259)]
        double RowSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(259)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(259)]
            [param: In()]
            set;
        }
    }
}
