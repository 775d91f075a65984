/*
 * Declares a COM interop view of a section-type settings object as a flat set of get/set
 * properties. The properties fall into groups: general generation inputs, intersection boundary,
 * intersection fill, background lines, foreground lines and curve tangency lines. Most groups
 * repeat colour, layer, linetype, linetype scale, plot style and lineweight members. No managed
 * code runs here: every accessor is marked InternalCall, so the runtime forwards each get or set
 * to the COM object the interface was obtained from. The shown code imposes no order on property
 * calls.
 */
namespace DWGdirectX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime match the interface by IID when a COM object is
    /// cast to it, so the Guid must not change. TypeLibType 0x1040 combines
    /// TypeLibTypeFlags.FDispatchable (0x1000) and FDual (0x40). There is no InterfaceType
    /// attribute, so the interface is treated as dual, and early-bound calls go through vtable
    /// slots in declaration order. Inserting, removing or reordering members shifts every later
    /// slot and sends calls to the wrong native method.
    /// </summary>
    [ComImport, Guid("2F52131D-45D6-4302-993D-ADA413443FD7"), TypeLibType((short) 0x1040)]
    public interface IAcadSectionTypeSettings
    {
        /// <summary>
        /// Each property carries one DispId, repeated on both accessors. The get and put share that
        /// number and are told apart by invoke kind, so late-bound callers depend on these ids
        /// staying fixed. ComAliasName only records the type library alias for the enum and does
        /// not change how the value is marshaled.
        /// </summary>
        [DispId(1), ComAliasName("DWGdirectX.AcSectionGeneration")]
        AcSectionGeneration GenerationOptions { [return: ComAliasName("DWGdirectX.AcSectionGeneration")] [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [param: In, ComAliasName("DWGdirectX.AcSectionGeneration")] [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] set; }

        /// <summary>
        /// MarshalAs Struct passes object as a VARIANT. The getter can return whatever the VARIANT
        /// holds, such as an array or a single object. The setter accepts any value the runtime can
        /// turn into a VARIANT; which shapes the COM side accepts is not decided here.
        /// </summary>
        [DispId(2)]
        object SourceObjects { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }

        /// <summary>
        /// Uses the same VARIANT marshaling as SourceObjects, so the value is typed object and
        /// callers must cast what they read back.
        /// </summary>
        [DispId(3)]
        object DestinationBlock { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] set; }

        /// <summary>
        /// BStr strings cross as COM BSTRs that the interop layer allocates and frees, so callers
        /// only pass and receive ordinary .NET strings.
        /// </summary>
        [DispId(4)]
        string DestinationFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] set; }

        /// <summary>
        /// DispIds jump from 4 to 0x33 (51), and each group keeps its own block of ids. The gaps
        /// are part of the dispatch contract and must not be closed by renumbering. Colour
        /// properties marshal as COM interface pointers of type IAcadAcCmColor.
        /// </summary>
        [DispId(0x33)]
        IAcadAcCmColor IntersectionBoundaryColor { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)] set; }

        /// <summary>
        /// Layer, linetype and plot style names are plain strings, and nothing at this layer checks
        /// them against existing names.
        /// </summary>
        [DispId(0x34)]
        string IntersectionBoundaryLayer { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)] set; }

        [DispId(0x35)]
        string IntersectionBoundaryLinetype { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)] set; }

        /// <summary>
        /// The ACAD_NOUNITS alias only tags the double in type library terms. The value crosses as
        /// a plain 8-byte double, and this code applies no unit conversion.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(0x36)]
        double IntersectionBoundaryLinetypeScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)] get; [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)] set; }

        [DispId(0x37)]
        string IntersectionBoundaryPlotStyleName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)] set; }

        /// <summary>
        /// Lineweight uses the ACAD_LWEIGHT enum, marshaled as its underlying integer. A value
        /// outside the enum's defined members passes through the interop layer unchanged.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT"), DispId(0x38)]
        ACAD_LWEIGHT IntersectionBoundaryLineweight { [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)] get; [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)] set; }

        /// <summary>
        /// A bool with no MarshalAs in a COM interface is marshaled as VARIANT_BOOL by default,
        /// with true crossing as -1 and false as 0.
        /// </summary>
        [DispId(0x39)]
        bool IntersectionBoundaryDivisionLines { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)] set; }

        /// <summary>
        /// The fill group starts at 0x47 (71), leaving a gap after the boundary group's last id,
        /// 0x39 (57).
        /// </summary>
        [DispId(0x47)]
        bool IntersectionFillVisible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x47)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x47)] set; }

        /// <summary>
        /// The pattern type is an enum marshaled as its integer. This interface does not link it to
        /// the pattern name, angle, scale or spacing below; each is set by a separate call.
        /// </summary>
        [ComAliasName("DWGdirectX.AcPatternType"), DispId(0x48)]
        AcPatternType IntersectionFillHatchPatternType { [return: ComAliasName("DWGdirectX.AcPatternType")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x48)] get; [param: In, ComAliasName("DWGdirectX.AcPatternType")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x48)] set; }

        [DispId(0x49)]
        string IntersectionFillHatchPatternName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49)] set; }

        /// <summary>
        /// The ACAD_ANGLE alias tags the double as an angle, but no conversion happens here, so the
        /// unit is whatever the COM object uses.
        /// </summary>
        [DispId(0x4a), ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double IntersectionFillHatchAngle { [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4a)] get; [param: In, ComAliasName("DWGdirectX.ACAD_ANGLE")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4a)] set; }

        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(0x4b)]
        double IntersectionFillHatchScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b)] get; [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b)] set; }

        /// <summary>
        /// Unlike the scale property above it, spacing has no ComAliasName, so it appears as a
        /// plain double in type library terms.
        /// </summary>
        [DispId(0x4c)]
        double IntersectionFillHatchSpacing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4c)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4c)] set; }

        [DispId(0x4d)]
        IAcadAcCmColor IntersectionFillColor { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4d)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4d)] set; }

        [DispId(0x4e)]
        string IntersectionFillLayer { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e)] set; }

        [DispId(0x4f)]
        string IntersectionFillLinetype { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4f)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4f)] set; }

        /// <summary>
        /// DispId 80 is written in decimal but equals 0x50, so it follows 0x4f and precedes 0x51.
        /// Any rewrite into hex must keep the same value.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(80)]
        double IntersectionFillLinetypeScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(80)] get; [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(80)] set; }

        [DispId(0x51)]
        string IntersectionFillPlotStyleName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51)] set; }

        [DispId(0x52), ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT IntersectionFillLineweight { [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x52)] get; [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x52)] set; }

        /// <summary>
        /// Transparency is a plain int with no range checks at this layer. Any limits on its value
        /// are outside this interface.
        /// </summary>
        [DispId(0x53)]
        int IntersectionFillFaceTransparency { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53)] set; }

        /// <summary>
        /// The background group spans 0x5b to 0x62, and the foreground group spans 0x6f to 0x78.
        /// Each opens with a visibility flag and a hidden-line flag, followed by the shared style
        /// members.
        /// </summary>
        [DispId(0x5b)]
        bool BackgroundLinesVisible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b)] set; }

        [DispId(0x5c)]
        bool BackgroundLinesHiddenLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c)] set; }

        [DispId(0x5d)]
        IAcadAcCmColor BackgroundLinesColor { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5d)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5d)] set; }

        [DispId(0x5e)]
        string BackgroundLinesLayer { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5e)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5e)] set; }

        [DispId(0x5f)]
        string BackgroundLinesLinetype { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5f)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5f)] set; }

        [DispId(0x60), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double BackgroundLinesLinetypeScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60)] get; [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60)] set; }

        [DispId(0x61)]
        string BackgroundLinesPlotStyleName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61)] set; }

        [ComAliasName("DWGdirectX.ACAD_LWEIGHT"), DispId(0x62)]
        ACAD_LWEIGHT BackgroundLinesLineweight { [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x62)] get; [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x62)] set; }

        /// <summary>
        /// The foreground group mirrors the background group's members and then adds face and edge
        /// transparency at the end.
        /// </summary>
        [DispId(0x6f)]
        bool ForegroundLinesVisible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)] set; }

        [DispId(0x70)]
        bool ForegroundLinesHiddenLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)] set; }

        [DispId(0x71)]
        IAcadAcCmColor ForegroundLinesColor { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x71)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x71)] set; }

        [DispId(0x72)]
        string ForegroundLinesLayer { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x72)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x72)] set; }

        [DispId(0x73)]
        string ForegroundLinesLinetype { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x73)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x73)] set; }

        [DispId(0x74), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ForegroundLinesLinetypeScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74)] get; [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74)] set; }

        [DispId(0x75)]
        string ForegroundLinesPlotStyleName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75)] set; }

        [DispId(0x76), ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT ForegroundLinesLineweight { [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x76)] get; [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x76)] set; }

        [DispId(0x77)]
        int ForegroundLinesFaceTransparency { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x77)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x77)] set; }

        /// <summary>
        /// DispId 120 is decimal for 0x78, the id directly after 0x77 on the previous property.
        /// </summary>
        [DispId(120)]
        int ForegroundLinesEdgeTransparency { [MethodImpl(MethodImplOptions.InternalCall), DispId(120)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(120)] set; }

        /// <summary>
        /// The curve tangency group, 0x83 to 0x89, has a visibility flag but no hidden-line flag
        /// and no transparency members.
        /// </summary>
        [DispId(0x83)]
        bool CurveTangencyLinesVisible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x83)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x83)] set; }

        [DispId(0x84)]
        IAcadAcCmColor CurveTangencyLinesColor { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x84)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x84)] set; }

        [DispId(0x85)]
        string CurveTangencyLinesLayer { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x85)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x85)] set; }

        [DispId(0x86)]
        string CurveTangencyLinesLinetype { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x86)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x86)] set; }

        [DispId(0x87), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double CurveTangencyLinesLinetypeScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x87)] get; [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x87)] set; }

        [DispId(0x88)]
        string CurveTangencyLinesPlotStyleName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x88)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x88)] set; }

        /// <summary>
        /// This is the last declared member, so it holds the final vtable slot. Any member added
        /// before it would shift this slot.
        /// </summary>
        [DispId(0x89), ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT CurveTangencyLinesLineweight { [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x89)] get; [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x89)] set; }
    }
}
