/*
 * Memberless marker interface for a material-list view; implementing it requires nothing.
 */
using System;

namespace PassiveView.WorkSpace
{
    public interface IMaterialListVco
    {

    }
}
