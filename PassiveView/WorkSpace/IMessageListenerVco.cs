/*
 * Memberless marker interface for a message-listener view; implementing it requires nothing.
 */
using System;

namespace PassiveView.WorkSpace
{
    public interface IMessageListenerVco
    {

    }
}
