using System;

namespace PassiveView.Workplane
{
    /// <summary>
    /// The model view's show/hide boxes (BVForm) and the structural list name an element kind in
    /// the singular; the model view's presenter reads the plural: each such pair is one value.
    /// </summary>
    public enum ELEMENT_TYPE
    {
        ARCHES,
        BEAMS,
        BRACE,
        BRACES,
        CBEAMS,
        COMPOSITE_CROSSBEAM,
        CROSSBEAM,
        CSLABS,
        DECKS,
        DIMENSIONS,
        FOOTS,
        HANGERS,
        SLAB,
        SUPPORTS,
        TIES,
        UNSPECIFIED,
        ARCH = ARCHES,
        BRACING = BRACES,
        COMPOSITE_SLAB = CSLABS,
        DECK_SLAB = DECKS,
        FOOT = FOOTS,
        HANGER = HANGERS,
        PRIMARY_BEAM = BEAMS,
        SECONDARY_BEAM = CBEAMS,
        SUPPORT = SUPPORTS,
        TIE = TIES
    }
}
