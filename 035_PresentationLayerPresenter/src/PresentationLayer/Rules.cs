using System.Collections.Generic;
using BowStringApp;
using Struct = BowStringApp.Struct;
using CalveVia;

namespace PresentationLayer
{
    /// <summary>
    /// Supplies the hanger connection types and the cross-section shapes a user may pick for each
    /// member of the structure.
    /// </summary>
    public class Rules
    {
        #region Fields

        private static Rules instance;

        #endregion Fields


        #region Constructors

        /// <summary>
        /// The constructor is public, so instances other than the one held by Instance can still be
        /// created.
        /// </summary>
        public Rules()
        { }

        #endregion Constructors


        #region Methods

        /// <summary>
        /// Получает список доступных подвесов (в обычном режиме - БЕЗ части типов, доступных только в экспертном режиме).
        /// </summary>
        /// <param name="isexpertmode">Тип режима: true - экспертный, false - обычный.</param>
        /// <returns></returns>
        internal List<Struct.BP_HANGERCONSTR_TYPE> GetAvailableHangerConstraints(bool isexpertmode)
        {
            // A new list is built on every call, so a caller may sort, filter or edit the result
            // without affecting later calls.
            var types = new List<Struct.BP_HANGERCONSTR_TYPE>();
            // Every type in the normal list also appears in the expert list, in the same relative
            // order, so switching to expert mode only adds choices and never removes one.
            if (isexpertmode)
            {
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_BRACE);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_SQUARE);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_TWO_BRANCH);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_TABLE);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_ARCH);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_DIRECT);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_TWO_SUPPORTS);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_TABLE_OFT);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_ARCH_OFT);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_DIRECT_OFT);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_TWO_SUPPORTS_OFT);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_INVERS);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_BRACE_SUPPORT);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_CYLINDERINNER);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_SQUARE_WIRE);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_CASED_WIRE);
            }
            else
            {
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_BRACE);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_DIRECT);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_TWO_SUPPORTS);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_DIRECT_OFT);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_TWO_SUPPORTS_OFT);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.HC_CASED_WIRE);
            }

            return types;
        }

        /// <summary>
        /// Получает список доступных типов профиля в зависимости от типа составляющего элемента
        /// и типа поперечной балки.
        /// </summary>
        /// <param name="section">Тип составляющего элемента.</param>
        /// <param name="kind">Тип поперечной балки.</param>
        /// <returns>Список доступных типов профиля.</returns>
        internal List<STYPE> GetAvailableSections(Struct.Section.BeamSectionTypeBase section, Struct.BP_CB_KIND kind)
        {
            // Entries are returned in the order they are added here; reordering these lines
            // changes the order callers receive.
            var available = new List<STYPE>();

            // The checks use "is", so a null section or a type not matched by any branch falls
            // through and yields an empty list rather than an exception.
            if (section is Struct.Section.ArchSectionType)
            {
                available.Add(STYPE.S_TWO_ANG_LEFT);
                available.Add(STYPE.S_TWO_ANG_UP);
                available.Add(STYPE.S_IBEAM_WELDED);
                available.Add(STYPE.S_TWO_CHANNELS_OUT);
                available.Add(STYPE.S_TWO_CHANNELS_WELDED);
                available.Add(STYPE.S_IBEAM_LIGHT);
            }
            else if (section is Struct.Section.TieSectionType)
            {
                available.Add(STYPE.S_TWO_ANG_LEFT);
                available.Add(STYPE.S_TWO_ANG_UP);
                available.Add(STYPE.S_GABARIT_TRIANGLE);
                available.Add(STYPE.S_TUBE);
                available.Add(STYPE.S_OVAL);
                available.Add(STYPE.S_TWO_CHANNELS_WELDED);
            }
            else if (section is Struct.Section.BraceSectionType)
            {
                available.Add(STYPE.S_TWO_ANG_LEFT);
                available.Add(STYPE.S_TWO_ANG_UP);
                available.Add(STYPE.S_TUBE);
                available.Add(STYPE.S_ANGULAR);
                available.Add(STYPE.S_DOUBLE_TROUGH);
                available.Add(STYPE.S_TUBE_CONCRETE_FILLED);
                available.Add(STYPE.S_TUBE_CONCRETE_FILLED_ARMATURE);
                available.Add(STYPE.S_FURNICHE_UP);
                available.Add(STYPE.S_FURNICHE_UP_TWO);
                available.Add(STYPE.S_OCTAGON_EQUAL_AREA);
                available.Add(STYPE.S_OCTAGON_EQUAL_AREA_MUTUAL);
                available.Add(STYPE.S_GABARIT_TRIANGLE);
                available.Add(STYPE.S_OVAL);
                available.Add(STYPE.S_TWO_CHANNELS_WELDED);
                available.Add(STYPE.S_WIRESTRAND);
            }
            else if (section is Struct.Section.HangerSectionType)
            {
                available.Add(STYPE.S_ANGULAR);
                available.Add(STYPE.S_DOUBLE_TROUGH);
                available.Add(STYPE.S_INCLINE);
                available.Add(STYPE.S_WIRESTRAND);
                available.Add(STYPE.S_VARIABLE_WIRESTRAND);
                available.Add(STYPE.S_VARIABLE_WIRESTRAND_TWO);
                available.Add(STYPE.S_TUBE_CONCRETE_FILLED);
                available.Add(STYPE.S_TUBE_CONCRETE_FILLED_ARMATURE);
                available.Add(STYPE.S_FURNICHE_UP);
                available.Add(STYPE.S_FURNICHE_UP_TWO);
                available.Add(STYPE.S_CHANNEL_OUT);
                available.Add(STYPE.S_OCTAGON_EQUAL_AREA);
                available.Add(STYPE.S_OCTAGON_EQUAL_AREA_MUTUAL);
                available.Add(STYPE.S_TWO_ANG_LEFT);
                available.Add(STYPE.S_GABARIT_TRIANGLE);
            }
            else if (section is Struct.Section.CrossBeamSectionType ||
                section is Struct.Section.CompositeCrossBeamSectionType)
            {
                available.Add(STYPE.S_TWO_ANG_LEFT);
                // The kind argument is read only here: welded double channels are offered for a
                // cross beam only when its kind is CBK_RAIL, and every other kind gets two angles
                // alone.
                if (kind == Struct.BP_CB_KIND.CBK_RAIL)
                {
                    available.Add(STYPE.S_TWO_CHANNELS_WELDED);
                }
            }
            else if (section is Struct.Section.EndCrossBeamSectionType ||
                section is Struct.Section.CompositeEndCrossBeamSectionType)
            {
                available.Add(STYPE.S_TUBE);
                available.Add(STYPE.S_GABARIT_TRIANGLE);
                available.Add(STYPE.S_TWO_ANG_LEFT);
                available.Add(STYPE.S_TWO_CHANNELS_WELDED);
            }

            return available;
        }

        #endregion Methods


        #region Properties

        public static Rules Instance
        {
            get
            {
                // The object is created on first access and the same one is returned on every
                // later call.
                if (instance == null)
                {
                    instance = new Rules();
                }

                return instance;
            }
        }

        #endregion Properties
    }
}
