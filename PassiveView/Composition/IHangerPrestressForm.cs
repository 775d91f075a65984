/*
 * Adds no members to IHangerPrestressVco and only gives the form its own named type.
 */
using System;

namespace PassiveView.Composition
{
    public interface IHangerPrestressForm : IHangerPrestressVco
    {

    }
}
