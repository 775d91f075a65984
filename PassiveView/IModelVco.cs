/*
 * Declares a contract for objects that raise Disposed and Loaded events.
 */
using System;

namespace PassiveView
{
    public interface IModelVco
    {
        event System.EventHandler Disposed;
        event System.EventHandler Loaded;
    }
}
