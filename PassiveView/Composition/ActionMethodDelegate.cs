/*
 * Void callback that takes an AMRail_DataForm view; it cannot be used where an
 * ActionFeedbackDelegate is expected.
 */
using System;

namespace PassiveView.Composition
{
    public delegate void ActionMethodDelegate(AMRail_DataForm view);
}
