/*
 * Adds no members to IBuildingPreviewVco and only gives the form its own named type.
 */
using System;

namespace PassiveView.Composition
{
    public interface IBuildingPreviewForm : IBuildingPreviewVco
    {

    }
}
