/*
 * Void callback that takes an AMRail_DataForm view; it is a separate type from
 * ActionMethodDelegate.
 */
using System;

namespace PassiveView.Composition
{
    public delegate void ActionFeedbackDelegate(AMRail_DataForm view);
}
