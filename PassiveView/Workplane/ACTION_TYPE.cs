/*
 * Kinds of action a workplane view lists through IMainVco.AddAction; NONE is 0 and so the default
 * value.
 */
using System;

namespace PassiveView.Workplane
{
    public enum ACTION_TYPE
    {
        NONE,
        ADD_ELEMENT,
        CREATE,
        EDIT,
        MOVE_ELEMENT_RIGHT_LEFT,
        MOVE_ELEMENT_UP_DOWN,
        SELECT,
        SELECT_ELEMENT
    }
}
