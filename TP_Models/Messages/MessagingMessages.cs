/*
 * Plain message classes that carry flags, ids, modes and section data between parts of the
 * application. Apart from their constructors they hold no logic except RedrawMsg.SetMode, which
 * keeps the render, loads and results modes consistent with each other. Lists and SectionFamily or
 * Section objects passed to constructors are stored by reference, so a receiver sees any later
 * change the sender makes to them.
 */
using System.Collections.Generic;
using TP_Common.Enums;
using TP_Models.Sections;

namespace TP_Models.Messages
{
    public class UpdateRecentMsg { }

    public class ResetLanguageMsg { }

    public class UnitsChangedMsg
    {
        public bool Changed { get; set; }
    }

    public class AppModeChangeMsg
    {
        public bool Advanced { get; set; }
    }


    /// <summary>
    /// Both constructors start in STRUCTURE mode with loads Off and results MoC; the result ids and
    /// the node, colour, section and beam draw flags keep their defaults of 0 and false until a
    /// sender sets them.
    /// </summary>
    public class RedrawMsg
    {
        public RedrawMsg(bool reset)
        {
            Reset = reset;

            RenderMode = AppTypes.RenderType.STRUCTURE;
            LoadsMode = AppTypes.LoadTypes.Off;
            ResultsMode = AppTypes.ResultTypes.MoC;
        }

        /// <summary>
        /// Same as RedrawMsg(false).
        /// </summary>
        public RedrawMsg()
        {
            Reset = false;

            RenderMode = AppTypes.RenderType.STRUCTURE;
            LoadsMode = AppTypes.LoadTypes.Off;
            ResultsMode = AppTypes.ResultTypes.MoC;
        }

        public bool Reset { get; set; }

        public AppTypes.RenderType RenderMode { get; set; }
        public AppTypes.LoadTypes LoadsMode { get; set; }
        public AppTypes.ResultTypes ResultsMode { get; set; }
        public int ResultType { get; set; }
        public int ResCombinationId { get; set; }
        public bool ResByLoad { get; set; }

        public bool DrawNodes { get; set; }
        public bool DrawColorRes { get; set; }
        public bool DrawSections { get; set; }
        public bool DrawBeams { get; set; }

        /// <summary>
        /// Passes loads Off and results MoC, so switching to LOADS or RESULTS through this overload
        /// also turns the loads display off.
        /// </summary>
        public void SetMode(AppTypes.RenderType renderMode)
        {
            SetMode(renderMode, AppTypes.LoadTypes.Off, AppTypes.ResultTypes.MoC);
        }
        /// <summary>
        /// STRUCTURE ignores both mode arguments, LOADS keeps loadsMode but resets results to MoC,
        /// and RESULTS takes both. For example, SetMode(LOADS, x, y) leaves LoadsMode as x and
        /// ResultsMode as MoC. A render type matching none of the three cases changes nothing.
        /// </summary>
        public void SetMode(AppTypes.RenderType renderMode, AppTypes.LoadTypes loadsMode, AppTypes.ResultTypes resMode)
        {
            switch (renderMode)
            {
                case AppTypes.RenderType.STRUCTURE:
                    RenderMode = renderMode;
                    LoadsMode = AppTypes.LoadTypes.Off;
                    ResultsMode = AppTypes.ResultTypes.MoC;
                    break;
                case AppTypes.RenderType.LOADS:
                    RenderMode = renderMode;
                    LoadsMode = loadsMode;
                    ResultsMode = AppTypes.ResultTypes.MoC;
                    break;
                case AppTypes.RenderType.RESULTS:
                    RenderMode = renderMode;
                    LoadsMode = loadsMode;
                    ResultsMode = resMode;
                    break;
            }
        }
    }

    public class CanvasModeMsg
    {
        public AppTypes.CanvasActionModes Mode { get; set; }
        public AppTypes.LoadTypes LoadType { get; set; }

        /// <summary>
        /// The single-mode constructor sets LoadType to Off.
        /// </summary>
        public CanvasModeMsg(AppTypes.CanvasActionModes mode)
        {
            Mode = mode;
            LoadType = AppTypes.LoadTypes.Off;
        }

        public CanvasModeMsg(AppTypes.CanvasActionModes mode, AppTypes.LoadTypes load)
        {
            Mode = mode;
            LoadType = load;
        }
    }

    public class SolveProcessMsg
    {
        public string Step { get; set; }
    }

    public class ListMsg
    {
        /// <summary>
        /// MsgType is stored as given; its value is not checked here.
        /// </summary>
        public int MsgType { get; set; }
        public string Message { get; set; }

        public ListMsg(int msgType, string message)
        {
            MsgType = msgType;
            Message = message;
        }
    }

    public class DatabaseUpdatedMsg { }


    public class FamilySectionChangedMsg
    {
        public int MemberType { get; set; }
        public SectionFamily FamilyData { get; set; }

        public FamilySectionChangedMsg(int memberType, SectionFamily familyData)
        {
            MemberType = memberType;
            FamilyData = familyData;
        }
    }

    /// <summary>
    /// Has the same fields and constructor as FamilySectionChangedMsg; only the type differs.
    /// </summary>
    public class FamilySectionMaterialMsg
    {
        public int MemberType { get; set; }
        public SectionFamily FamilyData { get; set; }

        public FamilySectionMaterialMsg(int memberType, SectionFamily familyData)
        {
            MemberType = memberType;
            FamilyData = familyData;
        }
    }

    public class FamilySectionsUpdateMsg
    {
        public SectionFamily Upper { get; set; }
        public SectionFamily Lower { get; set; }
        public SectionFamily Bracing { get; set; }

        public FamilySectionsUpdateMsg(SectionFamily upper, SectionFamily lower, SectionFamily bracing)
        {
            Upper = upper;
            Lower = lower;
            Bracing = bracing;
        }
    }

    /// <summary>
    /// Holds beam ids and the section id they should receive; the list is the caller's own
    /// instance, not a copy.
    /// </summary>
    public class SectionChangeRequestMsg
    {
        public List<int> Beams { get; set; }
        public int SectionId { get; set; }

        public SectionChangeRequestMsg(List<int> beams, int sectionId)
        {
            Beams = beams;
            SectionId = sectionId;
        }
    }

    /// <summary>
    /// Pairs a section change request with a family, keeping references to both.
    /// </summary>
    public class SectionChangeSetMsg
    {
        public SectionChangeRequestMsg Request { get; set; }
        public SectionFamily Family { get; set; }

        public SectionChangeSetMsg(SectionChangeRequestMsg req, SectionFamily family)
        {
            Family = family;
            Request = req;
        }
    }

    public class SectionChangedMsg
    {
        public int SectionId { get; set; }
        public List<int> Beams { get; set; }
        public bool AllMemberTypeBeams { get; set; }
        public bool AllSectionTypeBeams { get; set; }
        /// <summary>
        /// Neither constructor sets SectionChanged, so it stays false unless a sender assigns it.
        /// </summary>
        public bool SectionChanged { get; set; }

        public SectionChangedMsg(int sectionId, List<int> beams, bool allMemberType, bool allSectionType)
        {
            SectionId = sectionId;
            Beams = beams;
            AllMemberTypeBeams = allMemberType;
            AllSectionTypeBeams = allSectionType;
        }

        /// <summary>
        /// Equivalent to the four-argument constructor with both scope flags set to false.
        /// </summary>
        public SectionChangedMsg(int sectionId, List<int> beams)
        {
            SectionId = sectionId;
            Beams = beams;
            AllMemberTypeBeams = false;
            AllSectionTypeBeams = false;
        }
    }

    public class DrawMaterialChartMsg
    {
        public int iStandard { get; set; }
        public string Grade { get; set; }
        public string Curve { get; set; }
        public string Label { get; set; }

        /// <summary>
        /// Stores the standard index, grade, curve and label as given, without validating them.
        /// </summary>
        public DrawMaterialChartMsg(int istandard, string grade, string curve, string label)
        {
            iStandard = istandard;
            Grade = grade;
            Curve = curve;
            Label = label;
        }
    }

    /// <summary>
    /// Combines a section with material chart data, so a receiver gets both in one message.
    /// </summary>
    public class DrawSectionMaterialChartMsg
    {
        public Section Section { get; set; }
        public DrawMaterialChartMsg MatData { get; set; }

        public DrawSectionMaterialChartMsg(Section section, DrawMaterialChartMsg matData)
        {
            Section = section;
            MatData = matData;
        }
    }

    public class NodeLateralChangedMsg
    {
        public int NodeId { get; set; }
        public bool IsLateral { get; set; }

        public NodeLateralChangedMsg(int nodeId, bool isLateral)
        {
            NodeId = nodeId;
            IsLateral = isLateral;
        }
    }
}
