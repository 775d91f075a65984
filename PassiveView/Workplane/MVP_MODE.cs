/*
 * The values are implicit, counting from 0 in declaration order, so MODE_NONE is 0 and NONE is 1.
 * Inserting, removing or reordering a member shifts every later value and changes what any stored
 * integer means.
 */
using System;

namespace PassiveView.Workplane
{
    public enum MVP_MODE
    {
        MODE_NONE,
        NONE,
        ADDCUBE,
        ADDLINE,
        ADDPOINT,
        AXES,
        Animation,
        C_MODEL_MODE,
        DRAWLINE,
        DRAWPOLY,
        EXTEND,
        EXTENDEDMOVE,
        E_MODEL_MODE,
        EigenBuilding,
        FREEDRAWLINE,
        FREETRACK,
        MEASURELINE,
        MODE_RESULTS,
        MOVE,
        MULTISELECT,
        MVP_MODE_ANIMATION,
        MVP_STANDARD,
        REMOVEENTITY,
        RENDER_MODE_MEASURE,
        RENDER_MODE_STD,
        SELECT,
        SNAPMOVE,
        S_MODEL_MODE,
        TT_MVP_MODE_DONTDRAW,
        _MVPOGL_MODE_STADIUM
    }
}
