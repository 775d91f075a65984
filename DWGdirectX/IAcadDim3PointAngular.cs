/*
 * Declares the managed binding to a dual COM interface for a dimension entity with an angle
 * vertex, two extension line end points and a read-only measurement, so .NET code can drive the
 * native object with no managed implementation. A caller casts a runtime-callable wrapper to this
 * interface, which queries the object for the Guid below, then calls members directly. The runtime
 * marshals strings as BSTR, object values as VARIANT and COM objects as interface pointers, and
 * throws on a failing HRESULT. The declaration order, not the DispIds, fixes the vtable layout the
 * native object must match.
 */
using System;
using System.Runtime.InteropServices;

namespace DWGdirectX
{

    #region IAcadDim3PointAngular
    /// <summary>
    /// The Guid is the interface ID the runtime passes to QueryInterface when a wrapper is cast to
    /// this type, and the cast fails with InvalidCastException if the object does not answer it.
    /// Members of a ComImport base interface add no slots to a derived interface's vtable, so every
    /// member is declared again here even though IAcadDimension is listed as the base. With no
    /// InterfaceType attribute the runtime treats the interface as dual, placing these slots after
    /// the IDispatch methods.
    /// </summary>
    [ComImport,
   Guid("89F1DB6C-046E-48B2-9AD2-38996E90566F"),
   TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAcadDim3PointAngular : DWGdirectX.IAcadDimension
    {
        /// <summary>
        /// Each DispId is the number a late-bound caller, such as IDispatch::Invoke or C# dynamic,
        /// uses to reach the member. A property and its accessors carry the same value, because
        /// IDispatch tells a read from a write by its invoke flags, not by a separate ID.
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            // InternalCall, repeated on every accessor and method in this interface, marks a
            // member with no managed body, so the call goes straight to the COM object's vtable
            // slot. The returned BSTR is converted to a managed string.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1025)]
        string ObjectName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(1025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// AppName goes in as a BSTR, and the two results come back as VARIANTs that the runtime
        /// converts to managed objects: a SAFEARRAY becomes a managed array and an empty VARIANT
        /// becomes null, so callers should test for null before casting. The [Out] marking means
        /// nothing is sent in through those two parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(1026)]
        void GetXData(
                [In, MarshalAs(UnmanagedType.BStr)]
            string AppName,
                [Out, MarshalAs(UnmanagedType.Struct)]
            out object XDataType,
                [Out, MarshalAs(UnmanagedType.Struct)]
            out object XDataValue);

        /// <summary>
        /// Takes the same pair of VARIANT-marshaled values that GetXData hands back, so the two
        /// outputs of a GetXData call can be passed here unchanged. Both are input only and nothing
        /// is returned, so a rejected value shows up only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(1027)]
        void SetXData(
                [In, MarshalAs(UnmanagedType.Struct)]
            object XDataType,
                [In, MarshalAs(UnmanagedType.Struct)]
            object XDataValue);

        /// <summary>
        /// Delete and the hidden Erase below both take no arguments and return nothing. A failure
        /// is reported only by the exception the runtime raises for a failing HRESULT, since no
        /// member here uses PreserveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(1028)]
        void Delete();

        /// <summary>
        /// ObjectID and OwnerID are 32-bit integers with getters only, so they can be read but not
        /// assigned through this interface.
        /// </summary>
        [DispId(1029)]
        int ObjectID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(1029)]
            get;
        }

        /// <summary>
        /// Application and Document come back as IDispatch-marshaled objects rather than typed
        /// interfaces. The caller receives a wrapper and must either cast it to a typed interface,
        /// which issues a QueryInterface, or call it late-bound.
        /// </summary>
        [DispId(1030)]
        object Application
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(1030)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Database is typed, so the runtime hands back an IAcadDatabase wrapper with no cast
        /// needed. The FHidden flag on the getter only keeps it out of object browsers and does not
        /// stop calls.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            TypeLibFunc(TypeLibFuncFlags.FHidden),
            DispId(1031)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A managed bool in a COM interface is marshaled as VARIANT_BOOL by default, so the native
        /// value arrives as true or false with no extra attribute. The same holds for every bool
        /// property and parameter below.
        /// </summary>
        [DispId(1032)]
        bool HasExtensionDictionary
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(1032)]
            get;
        }

        /// <summary>
        /// Returns an IDispatch-derived dictionary already typed as IAcadDictionary through the
        /// Interface marshaling on the return value, unlike Application and Document, which need a
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();

        [DispId(1034)]
        int OwnerID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(1034)]
            get;
        }

        [DispId(1035)]
        object Document {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(1035)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Erase carries DispId 1141 yet sits right after Document's 1035, because the slot a
        /// member takes is set by where it is declared, not by its DispId. Moving it would shift
        /// TrueColor and every member after it onto the wrong native methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        TypeLibFunc(TypeLibFuncFlags.FHidden),
        DispId(1141)]
        void Erase();

        /// <summary>
        /// TrueColor has DispId 0x516 but comes before Layer's 0x501 and the run up to Hyperlinks'
        /// 0x515. Keep this order as written even though the numbers are not ascending.
        /// </summary>
        [DispId(0x516)]
        IAcadAcCmColor TrueColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x516)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The setter's value has no MarshalAs, but a parameter of interface type is passed as
            // that interface pointer by default, matching what the getter returns.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x516)]
            set;
        }

        [DispId(0x501)]
        string Layer
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x501)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // String setters carry no MarshalAs, but strings in COM interface calls default to
            // BSTR, so reads and writes use the same type. This applies to every string setter
            // below.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x501)]
            set;
        }

        [DispId(0x502)]
        string Linetype
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x502)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x502)]
            set;
        }

        /// <summary>
        /// A double travels by value as an 8-byte floating-point number with no conversion, here
        /// and in every double property and parameter in this interface.
        /// </summary>
        [DispId(0x503)]
        double LinetypeScale
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x503)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x503)]
            set;
        }


        /// <summary>
        /// Visible is a read-write VARIANT_BOOL. The getter returns the native value at the moment
        /// of the call, since this interface holds no state of its own and caches nothing.
        /// </summary>
        [DispId(0x504)]
        bool Visible
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x504)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x504)]
            set;
        }


        /// <summary>
        /// The CenterPoint VARIANT is built from whatever managed object the caller passes, such as
        /// an array, and the resulting VARIANT is converted back to a managed object.
        /// NumberOfObjects and AngleToFill cross as a 32-bit int and a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(0x505)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar(
                [In]
            int NumberOfObjects,
                [In]
            double AngleToFill,
                [In, MarshalAs(UnmanagedType.Struct)]
            object CenterPoint);

        /// <summary>
        /// The three counts share the int type and the three distances share double. A call that
        /// swaps rows, columns or levels, or their distances, therefore still compiles and silently
        /// changes the result, so keep the arguments in the parameter order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(0x506)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular(
                [In]
            int NumberOfRows,
                [In]
            int NumberOfColumns,
                [In]
            int NumberOfLevels,
                [In]
            double DistBetweenRows,
                [In]
            double DistBetweenCols,
                [In]
            double DistBetweenLevels);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(0x507)]
        void Highlight(
                [In]
            bool HighlightFlag);

        /// <summary>
        /// Copy, Mirror and Mirror3D return IDispatch-marshaled objects, so each result must be
        /// cast to an entity interface before its typed members can be used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(0x508)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();

        /// <summary>
        /// FromPoint and ToPoint share the object type and are both marshaled as VARIANTs, so the
        /// compiler cannot catch them being passed in the wrong order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(0x509)]
        void Move(
                [In, MarshalAs(UnmanagedType.Struct)]
            object FromPoint,
                [In, MarshalAs(UnmanagedType.Struct)]
            object ToPoint);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(0x50a)]
        void Rotate(
                [In, MarshalAs(UnmanagedType.Struct)]
            object BasePoint,
                [In]
            double RotationAngle);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(0x50b)]
        void Rotate3D(
                [In, MarshalAs(UnmanagedType.Struct)]
            object Point1,
                [In, MarshalAs(UnmanagedType.Struct)]
            object Point2,
                [In]
            double RotationAngle);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(0x50c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror(
            [In, MarshalAs(UnmanagedType.Struct)]
            object Point1, 
            [In, MarshalAs(UnmanagedType.Struct)] 
            object Point2);

        /// <summary>
        /// The third parameter is named point3 in lower case, so a C# call that uses named
        /// arguments must spell it exactly that way, unlike Point1 and Point2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(0x50d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D(
                [In, MarshalAs(UnmanagedType.Struct)]
            object Point1, 
                [In, MarshalAs(UnmanagedType.Struct)] 
            object Point2, 
                [In, MarshalAs(UnmanagedType.Struct)] 
            object point3);

        /// <summary>
        /// The parameter name ScaleFactor does not clash with the ScaleFactor property further
        /// down, because parameter names play no part in member lookup or vtable layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(0x50e)]
        void ScaleEntity(
                [In, MarshalAs(UnmanagedType.Struct)] 
            object BasePoint, 
                [In] 
            double ScaleFactor);

        /// <summary>
        /// The matrix arrives as a single VARIANT built from the managed object passed in. Its
        /// shape is not checked on the managed side, so any mismatch is reported only when the
        /// native call fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(0x50f)]
        void TransformBy(
                [In, MarshalAs(UnmanagedType.Struct)] 
            object TransformationMatrix);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(0x510)]
        void Update();

        /// <summary>
        /// Both bounds come back as output-only VARIANTs converted to managed objects, so each must
        /// be cast to the expected type before its values are read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(0x511)]
        void GetBoundingBox(
                [Out, MarshalAs(UnmanagedType.Struct)] 
            out object MinPoint,
                [Out, MarshalAs(UnmanagedType.Struct)] 
            out object MaxPoint);

        /// <summary>
        /// IntersectObject is passed as an IDispatch pointer, so another entity wrapper obtained
        /// through these interfaces can be supplied directly. The option argument crosses as the
        /// enum's underlying integer value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
        DispId(0x512)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith(
                [In, MarshalAs(UnmanagedType.IDispatch)] 
            object IntersectObject,
                [In]
            AcExtendOption option);

        /// <summary>
        /// PlotStyleName is a plain read-write BSTR property. Whatever decides a valid name lives
        /// in the native object, and a rejected name surfaces as an exception from the setter.
        /// </summary>
        [DispId(0x513)]
        string PlotStyleName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x513)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x513)]
            set;
        }

        /// <summary>
        /// Lineweight, ExtensionLineWeight and DimensionLineWeight all use the ACAD_LWEIGHT enum,
        /// which is passed as its underlying integer. A value outside the declared members still
        /// compiles, so the native setter alone accepts or rejects it.
        /// </summary>
        [DispId(0x514)]
        ACAD_LWEIGHT Lineweight
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x514)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x514)]
            set;
        }

        /// <summary>
        /// Hyperlinks has a getter only, so the returned wrapper is the only access this interface
        /// gives, and there is no setter to replace it.
        /// </summary>
        [DispId(0x515)]
        IAcadHyperlinks Hyperlinks
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x515)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Material is declared before EntityName and EntityType even though its DispId 1399 is
        /// higher than their 1397 and 1398, because the slot order follows declaration.
        /// </summary>
        [DispId(1399)]
        string Material
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(1399)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(1399)]
            set;
        }

        /// <summary>
        /// EntityName and EntityType, like color below, mark their getters FHidden. They stay
        /// callable from code, but object browsers do not list them.
        /// </summary>
        [DispId(1397)]
        string EntityName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            TypeLibFunc(TypeLibFuncFlags.FHidden),
            DispId(1397)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1398)]
        int EntityType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(1398),
            TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
        }

        /// <summary>
        /// The lower-case name color is what C# callers must write. Both accessors are hidden and
        /// pass the ACAD_COLOR enum as its underlying integer.
        /// </summary>
        [DispId(0x500)]
        ACAD_COLOR color
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x500),
            TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x500), 
            TypeLibFunc(TypeLibFuncFlags.FHidden)]
            set;
        }

        /// <summary>
        /// Normal's getter marks the return as Struct and the setter carries no MarshalAs, but
        /// object defaults to VARIANT in COM calls, so both directions use VARIANT. The same
        /// pattern holds for TextPosition and the point properties near the end.
        /// </summary>
        [DispId(0x601)]
        object Normal
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x601)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x601)]
            set;
        }

        [DispId(0x602)]
        double Rotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x602)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x602)]
            set;
        }

        [DispId(0x603)]
        object TextPosition
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x603)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x603)]
            set;
        }

        [DispId(0x604)]
        double TextRotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x604)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x604)]
            set;
        }

        /// <summary>
        /// A null managed string is passed as a null BSTR rather than an empty one, so null and
        /// empty reach the native setter as distinct values. This applies here and to TextPrefix
        /// and TextSuffix.
        /// </summary>
        [DispId(0x605)]
        string TextOverride
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x605)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x605)]
            set;
        }

        [DispId(0x606)]
        string StyleName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x606)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x606)]
            set;
        }

        /// <summary>
        /// TextColor, TextFillColor, DimensionLineColor and ExtensionLineColor use the ACAD_COLOR
        /// enum rather than the IAcadAcCmColor interface that TrueColor uses, so they pass by value
        /// as integers, not as object pointers.
        /// </summary>
        [DispId(0x60a)]
        ACAD_COLOR TextColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x60a)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x60a)]
            set;
        }


        /// <summary>
        /// DecimalSeparator is a BSTR like the other strings. Nothing on the managed side limits
        /// its length, so any length check is left to the native setter.
        /// </summary>
        [DispId(0x60c)]
        string DecimalSeparator
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x60c)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x60c)]
            set;
        }

        [DispId(0x60d)]
        double TextGap
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x60d)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x60d)]
            set;
        }

        [DispId(0x60f)]
        string TextPrefix
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x60f)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x60f)]
            set;
        }

        [DispId(0x610)]
        string TextSuffix
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x610)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x610)]
            set;
        }

        [DispId(0x611)]
        double ScaleFactor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x611)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x611)]
            set;
        }

        /// <summary>
        /// VerticalTextPosition and HorizontalTextPosition take different enum types, so the
        /// compiler rejects assigning one to the other, although both enums still cross as
        /// integers.
        /// </summary>
        [DispId(0x612)]
        AcDimVerticalJustification VerticalTextPosition
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x612)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x612)]
            set;
        }


        /// <summary>
        /// TolerancePrecision and TextPrecision share the AcDimPrecision type, so a value read from
        /// one can be assigned to the other without a cast.
        /// </summary>
        [DispId(0x613)]
        AcDimPrecision TolerancePrecision
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x613)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x613)]
            set;
        }

        [DispId(0x614)]
        double ToleranceHeightScale
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x614)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x614)]
            set;
        }

        [DispId(0x615)]
        double ToleranceLowerLimit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x615)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x615)]
            set;
        }

        [DispId(0x616)]
        AcDimTextMovement TextMovement
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x616)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x616)]
            set;
        }

        [DispId(0x617)]
        AcDimToleranceMethod ToleranceDisplay
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x617)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x617)]
            set;
        }

        [DispId(0x618)]
        AcDimToleranceJustify ToleranceJustification
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x618)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x618)]
            set;
        }

        /// <summary>
        /// ToleranceUpperLimit, at 0x619, is declared after ToleranceJustification, at 0x618, and
        /// apart from ToleranceLowerLimit, at 0x615. The two limits are independent doubles, each
        /// written by its own call.
        /// </summary>
        [DispId(0x619)]
        double ToleranceUpperLimit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x619)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x619)]
            set;
        }

        /// <summary>
        /// TextStyle is a BSTR property distinct from StyleName at 0x606. Both take strings, so the
        /// compiler will not catch one being used in place of the other.
        /// </summary>
        [DispId(0x61a)]
        string TextStyle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x61a)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x61a)]
            set;
        }

        [DispId(0x61b)]
        double TextHeight
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x61b)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x61b)]
            set;
        }


        /// <summary>
        /// SuppressLeadingZeros, SuppressTrailingZeros and the tolerance pair below are separate
        /// VARIANT_BOOL properties, each set by its own call.
        /// </summary>
        [DispId(0x61d)]
        bool SuppressLeadingZeros
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x61d)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x61d)]
            set;
        }

        [DispId(0x61e)]
        bool SuppressTrailingZeros
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x61e)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x61e)]
            set;
        }


        [DispId(0x621)]
        bool ToleranceSuppressLeadingZeros
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x621)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x621)]
            set;
        }

        [DispId(0x622)]
        bool ToleranceSuppressTrailingZeros
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x622)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x622)]
            set;
        }

        [DispId(0x623)]
        bool TextFill
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x623)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x623)]
            set;
        }

        [DispId(0x624)]
        ACAD_COLOR TextFillColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x624)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x624)]
            set;
        }

        /// <summary>
        /// The DispIds drop here from the 0x6xx range to two-digit values. 0x26 is 38, and the next
        /// member writes 40 in decimal, which is 0x28; whether the attribute is written in hex or
        /// decimal makes no difference, only the value counts.
        /// </summary>
        [DispId(0x26)]
        object ExtLine1EndPoint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x26)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x26)]
            set;
        }

        [DispId(40)]
        object ExtLine2EndPoint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(40)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(40)]
            set;
        }


        /// <summary>
        /// AngleVertex is a VARIANT property like the two end points above. Reading it returns a
        /// converted managed object that the caller casts, and writing it sends whatever object is
        /// assigned.
        /// </summary>
        [DispId(0x2d)]
        object AngleVertex
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x2d)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x2d)]
            set;
        }

        [DispId(0x24)]
        AcDimPrecision TextPrecision
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x24)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x24)]
            set;
        }

        /// <summary>
        /// AngleFormat takes the AcAngleUnits enum, passed as its integer value, and it is the only
        /// member of this interface that uses that type.
        /// </summary>
        [DispId(0x29)]
        AcAngleUnits AngleFormat
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x29)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x29)]
            set;
        }

        /// <summary>
        /// DimensionLineColor and ExtensionLineColor use decimal DispIds 13 and 14, which equal
        /// 0x0d and 0x0e and sit just below ExtensionLineExtend's 0x11.
        /// </summary>
        [DispId(13)]
        ACAD_COLOR DimensionLineColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(13)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(13)]
            set;
        }

        [DispId(14)]
        ACAD_COLOR ExtensionLineColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(14)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(14)]
            set;
        }


        [DispId(0x11)]
        double ExtensionLineExtend
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x11)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x11)]
            set;
        }

        /// <summary>
        /// Fit takes the AcDimFit enum. As with the other enum properties, any integer cast to it
        /// compiles, and only the native setter decides whether the value is accepted.
        /// </summary>
        [DispId(0x12)]
        AcDimFit Fit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x12)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x12)]
            set;
        }

        /// <summary>
        /// HorizontalTextPosition uses decimal 20, which is 0x14, placing its DispId between Fit's
        /// 0x12 and ExtensionLineWeight's 0x17.
        /// </summary>
        [DispId(20)]
        AcDimHorizontalJustification HorizontalTextPosition
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(20)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(20)]
            set;
        }


        [DispId(0x17)]
        ACAD_LWEIGHT ExtensionLineWeight
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x17)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x17)]
            set;
        }

        /// <summary>
        /// The four suppress flags from here through ExtLine2Suppress use consecutive DispIds 0x19
        /// to 0x1c, and each is a VARIANT_BOOL written by its own call.
        /// </summary>
        [DispId(0x19)]
        bool DimLine1Suppress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x19)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x19)]
            set;
        }

        [DispId(0x1a)]
        bool DimLine2Suppress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x1a)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x1a)]
            set;
        }

        [DispId(0x1b)]
        bool ExtLine1Suppress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x1b)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x1b)]
            set;
        }

        [DispId(0x1c)]
        bool ExtLine2Suppress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x1c)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x1c)]
            set;
        }

        [DispId(0x1d)]
        bool DimLineInside
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x1d)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x1d)]
            set;
        }

        /// <summary>
        /// TextInsideAlign uses decimal 30, which is 0x1e, so DimLineInside, TextInsideAlign,
        /// TextInside and ForceLineInside run from 0x1d to 0x20, followed by TextOutsideAlign at
        /// 0x21.
        /// </summary>
        [DispId(30)]
        bool TextInsideAlign
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(30)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(30)]
            set;
        }

        [DispId(0x1f)]
        bool TextInside
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x1f)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x1f)]
            set;
        }

        [DispId(0x20)]
        bool ForceLineInside
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x20)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x20)]
            set;
        }

        [DispId(0x21)]
        bool TextOutsideAlign
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x21)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x21)]
            set;
        }

        [DispId(0x23)]
        double ExtensionLineOffset
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x23)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x23)]
            set;
        }


        /// <summary>
        /// DimensionLineWeight uses decimal 60, which is 0x3c, directly before ArrowheadSize's
        /// 0x3d.
        /// </summary>
        [DispId(60)]
        ACAD_LWEIGHT DimensionLineWeight
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(60)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(60)]
            set;
        }

        [DispId(0x3d)]
        double ArrowheadSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x3d)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x3d)]
            set;
        }


        /// <summary>
        /// Arrowhead1Type and Arrowhead2Type take the AcDimArrowheadType enum as integers, whereas
        /// Arrowhead1Block and Arrowhead2Block below take strings, so the two kinds of setting go
        /// through separate calls.
        /// </summary>
        [DispId(0x3e)]
        AcDimArrowheadType Arrowhead1Type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x3e)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x3e)]
            set;
        }

        [DispId(0x3f)]
        AcDimArrowheadType Arrowhead2Type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x3f)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x3f)]
            set;
        }

        /// <summary>
        /// Measurement has a getter and no setter slot, so the value can be read as a double but
        /// never assigned through this interface.
        /// </summary>
        [DispId(0x40)]
        double Measurement
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x40)]
            get;
        }

        [DispId(0x41)]
        string Arrowhead1Block
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x41)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x41)]
            set;
        }

        [DispId(0x42)]
        string Arrowhead2Block
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x42)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x42)]
            set;
        }


        /// <summary>
        /// DimensionLinetype has a getter and a setter, so the value can be read back through this
        /// interface. Removing the getter would also remove a vtable slot and shift every member after it.
        /// </summary>
        [DispId(80)]
        string DimensionLinetype
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(80)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(80)]
            set;
        }

        /// <summary>
        /// ExtLine1Linetype and ExtLine2Linetype follow DimensionLinetype's 80, which is 0x50, so
        /// the three linetype properties take consecutive DispIds from 0x50 to 0x52.
        /// </summary>
        [DispId(0x51)]
        string ExtLine1Linetype
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x51)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x51)]
            set;
        }

        [DispId(0x52)]
        string ExtLine2Linetype
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x52)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x52)]
            set;
        }

        /// <summary>
        /// ExtLineFixedLenSuppress and ExtLineFixedLen occupy the last two slots. A member added
        /// anywhere before them would shift their slots away from the native methods they map to.
        /// </summary>
        [DispId(0x53)]
        bool ExtLineFixedLenSuppress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x53)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x53)]
            set;
        }

        /// <summary>
        /// ExtLineFixedLen is a double with no range enforced on the managed side, so a zero or
        /// negative length reaches the native setter unchanged.
        /// </summary>
        [DispId(0x54)]
        double ExtLineFixedLen
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x54)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall),
            DispId(0x54)]
            set;
        }
    }
    #endregion
}
