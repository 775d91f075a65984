/*
 * Declares how .NET code sees a COM dual interface for a table-style object, so callers can read
 * and change its name, description, flow direction, cell margins, title and header suppression,
 * and per-row text, colour, grid and value-format settings. The runtime supplies every member. A
 * call through a reference cast to this interface goes to the COM object. Strings cross as BSTRs,
 * objects as VARIANTs or IDispatch pointers, and a failed HRESULT comes back as an exception. Most
 * per-row settings come in pairs: a getter that takes one enum value, and a setter that takes
 * plain ints naming the rows (and grid lines) to change.
 */
namespace DWGdirectX {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface ID the runtime asks the COM object for when a reference is cast to
    /// this interface. Changing it makes that cast fail with InvalidCastException, even if every
    /// member still matches.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("65AFF703-323D-4562-B235-CC43966A7922")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IAcadTableStyle : IAcadObject {
        
        /// <summary>
        /// For a ComImport interface, the runtime builds the vtable from the members declared here,
        /// in declaration order. The thirteen members from this one through Erase therefore occupy
        /// the first slots, ahead of the table-style members. Inserting, removing or reordering any
        /// member shifts every later slot and makes early-bound calls land on the wrong native
        /// method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1024)]
        string Handle {
            // The marshaler turns the returned BSTR into a managed string and frees the native
            // copy, so the caller never handles BSTR memory.
            [System.Runtime.InteropServices.DispIdAttribute(1024)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1025)]
        string ObjectName {
            [System.Runtime.InteropServices.DispIdAttribute(1025)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The application name goes in as a BSTR. The two results arrive as VARIANTs converted to
        /// object, so callers must cast them, and their concrete runtime types are decided by the
        /// COM object. An error HRESULT from the object is raised as an exception rather than
        /// returning empty outputs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1026)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Takes the same two-VARIANT shape that GetXData hands back, so values read there can be
        /// passed here unchanged. Each object argument is converted to a VARIANT on the way in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1027)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// Takes no arguments and returns nothing; any failure reported by the COM object surfaces
        /// as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1028)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// Returned as a 32-bit int straight from the COM call; no conversion is applied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1029)]
        int ObjectID {
            [System.Runtime.InteropServices.DispIdAttribute(1029)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The IDispatch pointer is wrapped as a plain object with no typed interface. Callers must
        /// cast it to a known interface or use late binding to call anything on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1030)]
        object Application {
            [System.Runtime.InteropServices.DispIdAttribute(1030)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FHidden only hides this getter from type-library browsers; it stays callable. Interface
        /// marshaling wraps the returned pointer as a typed IAcadDatabase, so its members can be
        /// called directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1031)]
        IAcadDatabase Database {
            [System.Runtime.InteropServices.DispIdAttribute(1031)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A bool in a COM interop interface is marshaled as VARIANT_BOOL by default, so the native
        /// true value maps to true here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1032)]
        bool HasExtensionDictionary {
            [System.Runtime.InteropServices.DispIdAttribute(1032)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the dictionary as a typed interface wrapper. A failing HRESULT, for example when
        /// the object refuses the request, is raised as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1033)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IAcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Read-only 32-bit int taken straight from the COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1034)]
        int OwnerID {
            [System.Runtime.InteropServices.DispIdAttribute(1034)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Like Application, the result is an untyped IDispatch wrapper that callers must cast or
        /// call late-bound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1035)]
        object Document {
            [System.Runtime.InteropServices.DispIdAttribute(1035)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Its dispatch ID does not follow its neighbours. That only affects late-bound callers,
        /// which look the member up by ID; early-bound calls use its slot position, which comes
        /// right after Document. FHidden keeps it out of browsers but it remains callable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1141)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Erase();
        
        /// <summary>
        /// The table-style members start here, with dispatch IDs counting up from 1 through 30 in
        /// declaration order. Getter and setter share one dispatch ID and are told apart by the
        /// invoke kind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The new name crosses as a BSTR. Any rule on acceptable names is enforced by the COM
            // object and reported as an exception.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read and written as a BSTR, the same way as Name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Description {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The integer is passed through unchanged in both directions, and no bit meanings are
        /// defined or checked on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int BitFlags {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the type-library alias for tools. The enum itself crosses as
        /// its underlying integer, so an undefined value cast to AcTableDirection is still sent
        /// as-is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcTableDirection")]
        AcTableDirection FlowDirection {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcTableDirection")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcTableDirection")]
            set;
        }
        
        /// <summary>
        /// Margin values are passed as doubles in both directions with no managed range check; the
        /// COM object decides what it accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double HorzCellMargin {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Handled the same way as HorzCellMargin, as a double with no managed validation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        double VertCellMargin {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Marshaled as VARIANT_BOOL like the other bool members; the setter sends the managed
        /// value straight through.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool TitleSuppressed {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Same pattern as TitleSuppressed, with its own dispatch ID and vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool HeaderSuppressed {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Reads the setting for exactly one row kind and returns its text as a managed string
        /// converted from a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetTextStyle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// Unlike the getter, the setter takes the row selector as a plain int, so callers cast
        /// AcRowType values to int. The compiler does not check that the int matches any enum
        /// member. The name crosses as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTextStyle([System.Runtime.InteropServices.InAttribute()] int rowTypes, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Returns a double for the single row kind given. Compare the result with what was set
        /// through SetTextHeight for the same rows.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetTextHeight([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// The int row selector follows the same convention as SetTextStyle; the height double is
        /// passed unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTextHeight([System.Runtime.InteropServices.InAttribute()] int rowTypes, [System.Runtime.InteropServices.InAttribute()] double TextHeight);
        
        /// <summary>
        /// Both the argument and the result are enums marshaled as their integer values; the
        /// aliases only feed type-library tools.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcCellAlignment")]
        AcCellAlignment GetAlignment([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// Same int row selector as the other setters; the AcCellAlignment value crosses as its
        /// integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAlignment([System.Runtime.InteropServices.InAttribute()] int rowTypes, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcCellAlignment")] AcCellAlignment cellAlignment);
        
        /// <summary>
        /// Returns a typed colour-object wrapper for the given row kind; colours never travel as
        /// plain integers in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IAcadAcCmColor GetColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// Passes the colour object to the COM side as an interface pointer for the rows in the int
        /// selector.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetColor([System.Runtime.InteropServices.InAttribute()] int rowTypes, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IAcadAcCmColor pColor);
        
        /// <summary>
        /// Same shape as GetColor, but for the cell background.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IAcadAcCmColor GetBackgroundColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// Same shape as SetColor, taking a colour interface pointer and an int row selector.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBackgroundColor([System.Runtime.InteropServices.InAttribute()] int rowTypes, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IAcadAcCmColor pColor);
        
        /// <summary>
        /// Kept as a separate boolean from the background colour, so a row kind can hold a colour
        /// and, separately, a flag. Read both GetBackgroundColor and this value to learn what is in
        /// effect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetBackgroundColorNone([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// The bool goes out as VARIANT_BOOL for every row named in the int selector.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBackgroundColorNone([System.Runtime.InteropServices.InAttribute()] int rowTypes, [System.Runtime.InteropServices.InAttribute()] bool bValue);
        
        /// <summary>
        /// Takes two selectors, one grid-line kind and one row kind, and returns a single
        /// ACAD_LWEIGHT value marshaled as its integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT GetGridLineWeight([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcGridLineType")] AcGridLineType gridLineType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// Both selectors are plain ints here, so one call can target whatever grid-line and row
        /// values the caller encodes. The lineweight enum is passed as its integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGridLineWeight([System.Runtime.InteropServices.InAttribute()] int gridLineTypes, [System.Runtime.InteropServices.InAttribute()] int rowTypes, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight);
        
        /// <summary>
        /// Uses the same two-selector lookup as GetGridLineWeight and returns a colour-object
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IAcadAcCmColor GetGridColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcGridLineType")] AcGridLineType gridLineType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// Uses the same two int selectors as SetGridLineWeight and passes the colour as an
        /// interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGridColor([System.Runtime.InteropServices.InAttribute()] int gridLineTypes, [System.Runtime.InteropServices.InAttribute()] int rowTypes, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IAcadAcCmColor pColor);
        
        /// <summary>
        /// Returns VARIANT_BOOL converted to bool for one grid-line kind and one row kind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetGridVisibility([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcGridLineType")] AcGridLineType gridLineType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// Two int selectors plus a bool, matching the other grid setters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGridVisibility([System.Runtime.InteropServices.InAttribute()] int gridLineTypes, [System.Runtime.InteropServices.InAttribute()] int rowTypes, [System.Runtime.InteropServices.InAttribute()] bool bValue);
        
        /// <summary>
        /// Returns void because the COM method yields two values, both delivered through out
        /// parameters. Each out value is an enum filled from its integer, and a failure raises an
        /// exception before either is usable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDataType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcRowType")] AcRowType rowType, [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcValueDataType")] out AcValueDataType pDataType, [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcValueUnitType")] out AcValueUnitType pUnitType);
        
        /// <summary>
        /// Sets the data type and the unit type together for the rows in the int selector,
        /// mirroring the pair GetDataType returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDataType([System.Runtime.InteropServices.InAttribute()] int rowTypes, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcValueDataType")] AcValueDataType nDataType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcValueUnitType")] AcValueUnitType nUnitType);
        
        /// <summary>
        /// Returns the format text for one row kind as a managed string converted from a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetFormat([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// This setter is the last vtable slot. A new member appended below would take the next
        /// slot, and that is only correct if the COM interface adds a method in the same position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFormat([System.Runtime.InteropServices.InAttribute()] int rowTypes, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string val);
    }
}
