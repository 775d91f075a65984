using System;

namespace PassiveView.Workplane
{
    public enum ELEMENT_TYPE
    {
        ARCH,
        ARCHES,
        BEAMS,
        BRACE,
        BRACES,
        BRACING,
        CBEAMS,
        COMPOSITE_CROSSBEAM,
        COMPOSITE_SLAB,
        CROSSBEAM,
        CSLABS,
        DECKS,
        DECK_SLAB,
        DIMENSIONS,
        FOOT,
        FOOTS,
        HANGER,
        HANGERS,
        PRIMARY_BEAM,
        SECONDARY_BEAM,
        SLAB,
        SUPPORT,
        SUPPORTS,
        TIE,
        TIES,
        UNSPECIFIED
    }
}
