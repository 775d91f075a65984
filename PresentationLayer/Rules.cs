/*
 * Supplies fixed option lists for choices that depend on mode or element type.
 * GetAvailableHangerConstraints picks hanger constraint types by whether expert mode is on.
 * GetAvailableSections picks profile types from the runtime type of a beam section object, with
 * the cross-beam kind as a further input. Neither method reads or changes any state, so the
 * results depend only on the arguments. A single shared object is created lazily through Instance,
 * but the public constructor also lets callers build their own.
 */
using System.Collections.Generic;
using BowStringApp;
using Struct = BowStringApp.Struct;
using CalveVia;

namespace PresentationLayer
{
    public class Rules
    {
        #region Fields

        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static Rules instance;

        #endregion Fields


        #region Constructors

        /// <summary>
        /// Public, so Instance is not the only way to get a Rules object; separate objects behave
        /// the same because the class holds no per-object state.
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
            // A new list is built on every call, so a caller that adds or removes entries does not
            // affect later results.
            var types = new List<Struct.BP_HANGERCONSTR_TYPE>();
            if (isexpertmode)
            {
                // Expert mode offers sixteen values, one for each four-letter combination of B and
                // L, added in binary counting order with B before L.
                types.Add(Struct.BP_HANGERCONSTR_TYPE.BBBB);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.BBBL);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.BBLB);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.BBLL);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.BLBB);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.BLBL);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.BLLB);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.BLLL);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.LBBB);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.LBBL);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.LBLB);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.LBLL);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.LLBB);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.LLBL);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.LLLB);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.LLLL);
            }
            else
            {
                // Normal mode offers six of those sixteen values, in the same relative order as
                // the expert list.
                types.Add(Struct.BP_HANGERCONSTR_TYPE.BBBB);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.BLBL);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.BLLB);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.LBBL);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.LBLB);
                types.Add(Struct.BP_HANGERCONSTR_TYPE.LLLL);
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
            // Stays empty when the section matches none of the branches below, including when
            // section is null, because an is test on null is false.
            var available = new List<STYPE>();

            // The runtime type is tested in this order and only the first matching branch adds
            // entries, so a section object matching more than one test gets the earlier branch's
            // list.
            if (section is Struct.Section.ArchSectionType)
            {
                available.Add(STYPE.IROLLED);
                available.Add(STYPE.HROLLED);
                available.Add(STYPE.HWELDED);
                available.Add(STYPE.IROLLEDDOUBLE);
                available.Add(STYPE.IWELDED);
                available.Add(STYPE.HROLLEDDOUBLE);
            }
            else if (section is Struct.Section.TieSectionType)
            {
                available.Add(STYPE.IROLLED);
                available.Add(STYPE.HROLLED);
                available.Add(STYPE.L2ROLLED);
                available.Add(STYPE.WELDEDBOX);
                available.Add(STYPE.L2WELDED);
                available.Add(STYPE.IWELDED);
            }
            else if (section is Struct.Section.BraceSectionType)
            {
                // Braces get the widest list here, fifteen types, including CROSS and both T
                // variants.
                available.Add(STYPE.IROLLED);
                available.Add(STYPE.HROLLED);
                available.Add(STYPE.WELDEDBOX);
                available.Add(STYPE.TCONST);
                available.Add(STYPE.TVARIA);
                available.Add(STYPE.CROLLED);
                available.Add(STYPE.CWELDED);
                available.Add(STYPE.BARROLLED);
                available.Add(STYPE.BARWELDED);
                available.Add(STYPE.RROLLED);
                available.Add(STYPE.RWELDED);
                available.Add(STYPE.L2ROLLED);
                available.Add(STYPE.L2WELDED);
                available.Add(STYPE.IWELDED);
                available.Add(STYPE.CROSS);
            }
            else if (section is Struct.Section.HangerSectionType)
            {
                // Hanger sections are the only ones offered IROLLEDBAR, IWELDEDBAR, RODROLLED and
                // RODWELDED.
                available.Add(STYPE.TCONST);
                available.Add(STYPE.TVARIA);
                available.Add(STYPE.IROLLEDBAR);
                available.Add(STYPE.CROSS);
                available.Add(STYPE.RODROLLED);
                available.Add(STYPE.RODWELDED);
                available.Add(STYPE.CROLLED);
                available.Add(STYPE.CWELDED);
                available.Add(STYPE.BARROLLED);
                available.Add(STYPE.BARWELDED);
                available.Add(STYPE.IWELDEDBAR);
                available.Add(STYPE.RROLLED);
                available.Add(STYPE.RWELDED);
                available.Add(STYPE.IROLLED);
                available.Add(STYPE.L2ROLLED);
            }
            else if (section is Struct.Section.CrossBeamSectionType ||
                section is Struct.Section.CompositeCrossBeamSectionType)
            {
                available.Add(STYPE.IROLLED);
                // The kind argument is read only here: welded I sections are offered for a
                // cross beam only when its kind is CBK_RAIL, and every other kind gets rolled I
                // sections alone.
                if (kind == Struct.BP_CB_KIND.CBK_RAIL)
                {
                    available.Add(STYPE.IWELDED);
                }
            }
            else if (section is Struct.Section.EndCrossBeamSectionType ||
                section is Struct.Section.CompositeEndCrossBeamSectionType)
            {
                // End cross beams ignore kind and always get the same four types.
                available.Add(STYPE.WELDEDBOX);
                available.Add(STYPE.L2ROLLED);
                available.Add(STYPE.IROLLED);
                available.Add(STYPE.IWELDED);
            }

            // The list keeps the order of the Add calls above, so the same section type and kind
            // always give the same sequence.
            return available;
        }

        #endregion Methods


        #region Properties

        public static Rules Instance
        {
            get
            {
                // The object is created on the first read, and later reads return that same
                // object.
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
