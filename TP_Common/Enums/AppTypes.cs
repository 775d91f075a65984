/*
 * Groups the program's named option sets as enums nested in one class, covering views, drawing,
 * loads, member and section kinds, truss templates, solver states and errors, and message kinds. A
 * member with no explicit value takes the previous value plus one, and a first member with no
 * value is 0. Inserting a member therefore shifts every later unpinned value, which matters
 * wherever these values are stored or cast to int. Where values are pinned, gaps and negative
 * numbers leave some integers without a named member.
 */
namespace TP_Common.Enums
{
    public class AppTypes
    {
        public enum ByLoadView
        {
            LoadingCase,
            Combination
        }
        public enum UpdateTxtNode
        {
            Software,
            Secs_I,
            Secs_L,
            Steel
        }
        public enum Plane
        {
            /// <summary>
            /// OUT takes the implicit value 1.
            /// </summary>
            IN = 0,
            OUT,
        }
        public enum Axis
        {
            X = 0,
            Y, // 1
            Z // 2
        }
        public enum ReportType
        {
            Summary = 0,
            Intermediate,
            Detailed
        }

        public enum SummaryView
        {
            AbsoluteMax,
            Max,
            Min
        }

        public enum ResultTypes
        {
            /// <summary>
            /// None is -1 so that the valid result types stay at 0..5.
            /// </summary>
            None = -1,
            /// <summary>
            /// Each result type is pinned explicitly, so reordering or adding members does not move
            /// these six values.
            /// </summary>
            Deflections = 0,
            Reactions = 1,
            AxialForces = 2,
            SLS = 3,
            ULS = 4,
            MoC = 5
        }

        /// <summary>
        /// Supported languages
        /// </summary>
        public enum Languages
        {
            EN = 0, FR, DE, ES
        }

        /// <summary>
        /// Only the first four values are pinned; BT_BOWSTRING follows implicitly as 4,
        /// BT_HALFTHROUGH as 5 and BT_THROUGH as 6.
        /// </summary>
        public enum BridgeType
        {
            Empty = 0,
            Road = 1,
            Rail = 2,
            Foot = 3,
            BT_BOWSTRING,
            BT_HALFTHROUGH,
            BT_THROUGH
        }

        public enum Modes
        {
            NORMAL = 0,
            EXPERT
        }

        public enum NormalModeError
        {
            /// <summary>
            /// Implicit numbering gives DIMENSIONS 1, LOADS 2 and GRADES 3.
            /// </summary>
            NONE = 0, DIMENSIONS, LOADS, GRADES
        }

        public enum PointTypes
        {
            NODE = 0, CHORD_START, CHORD_END, CHORD_MIDDLE,LOAD_END
        }
        public enum Widths
        {
            /// <summary>
            /// DIS_LOAD_LINES and CON_LOAD_LINES share the value 2, so converting 2 back to a name
            /// can give either one.
            /// </summary>
            TRUSS_LINES = 3, DIS_LOAD_LINES = 2, CON_LOAD_LINES = 2, POINTS = 5
        }
        public enum LateralMode
        {
            NO_ACTION = 0,
            SELECT_NODE,
            SET_ALL,
            SET_NONE
        }
        public enum Actions
        {
            NONE = 0,
            ADD_LATERAL,
            ADD_PERMANENT,
            ADD_IMPOSED,
            ADD_WIND,
            ADD_SNOW,
        }
        public enum CanvasActionModes
        {
            NONE = 0,
            LATERAL,
            NODAL_LOAD
        }
        public enum LoadDirection
        {
            /// <summary>
            /// Numbering starts at 1, so default(LoadDirection) is 0, which has no name here.
            /// </summary>
            LOCAL = 1,
            GLOBAL
        }
        public enum MemberType
        {
            UPPER_CHORD = 0,
            LOWER_CHORD,
            BRACING,
            NODE,
            SUPPORT
        }
        public enum Elements
        {
            MEMBER = 0,
            CON_LOAD,
            DIS_LOAD,
            CON_MOMENT,
            DIS_MOMENT,
            NODAL_LOAD,
            POINT
        }

        public enum MsgTypes
        {
            INFO = 0,
            CONFIRM,
            ERROR
        }

        public enum FamilyResetTypes
        {
            None = 0,
            Grade,
            Full
        }

        public enum ConfirmRes
        {
            /// <summary>
            /// CANCEL is 0, so an unset ConfirmRes defaults to CANCEL, not NO.
            /// </summary>
            YES = 1,
            NO = -1,
            CANCEL = 0
        }

        public enum DrawElement
        {
            NODE = 0,
            BEAM,
            SECTION,
            COLOR_VALUES
        }

        public enum LoadTypes
        {
            PERMANENT = 0,
            IMPOSED,
            WIND,
            SNOW,
            DIS_START,
            DIS_MID,
            DIS_END,
            /// <summary>
            /// Off takes the implicit value 7, after the seven load and distributed-position
            /// members.
            /// </summary>
            Off
        }

        public enum RenderType
        {
            STRUCTURE = 0,
            LOADS,
            RESULTS
        }

        public enum SecOrientation
        {
            STRONG = 0, // Y
            WEAK = 90 // Z
        }

        public enum SectionTypes
        {
            I = 0, DOUBLE_L = 1, RECTANGULAR = 2, CIRCULAR = 3
        }

        public enum Templates
        {
            V_TRUSS,
            A_TRUSS,
            N_TRUSS,
            PRATT,
            PRATT_LATTICE,
            WARREN,
            WARREN_LATTICE,
            WARREN_PLUS
        }

        #region SOLVER
        /// <summary>
        /// No member has the value 1, so casting 1 to JobStatus gives an unnamed value.
        /// </summary>
        public enum JobStatus
        {
            None = 0,
            ModelUpdated = 2,
            RunCompleted = 3
        }
        /// <summary>
        /// Values 8 to 10 are unused, so the optimizer errors form their own group starting at 11.
        /// </summary>
        public enum SolverError
        {
            NO_ERROR = 0,
            ANASIS_EXPORT = 1,
            ANASIS_ERROR = 2,
            COMBINATIONS_GENERATION = 3,
            MEMBER_DESIGN = 4,
            MEMBER_DESIGN_SECTION = 5,
            MEMBER_DESIGN_PH_MEMBERS =6,
            UNKNOWN = 7,
            OPTIMIZER_SECTIONS = 11,
            OPTIMIZER_ANASIS = 12,
            OPTIMIZER_NO_MORE_SECTIONS = 13,
            RESULTS_VERSION = 14
        }

        public enum SolveMode
        {
            VERIFY = 0, OPTIMIZE_NORMAL, OPTIMIZE_ADVANCE
        }
        #endregion // SOLVER

        #region WAREHOUSE
        /// <summary>
        /// This MsgType is a separate enum from MsgTypes above, with different values: here Error
        /// is -1, while MsgTypes.ERROR is 2.
        /// </summary>
        public enum MsgType
        {
            Error = -1, Info = 0, Success = 1, Solver =2
        }
        #endregion
    }
}
