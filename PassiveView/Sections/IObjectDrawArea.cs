/*
 * Drawing surface that takes a visitor host and an untyped visitor, then redraws or rescales.
 */
using System;

namespace PassiveView.Sections
{
    public interface IObjectDrawArea
    {
        void Redraw();
        void Rescale();
        PelraNex.IVisitorHost Source { set; }
        object Visitor { set; }
    }
}
