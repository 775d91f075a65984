/*
 * Pairs a message text with a CalveVia.MESSAGE_TYPE value, both held in public fields that the
 * constructor fills.
 */
using System;

namespace PassiveView
{
    public class Message
    {
        public string message;
        public CalveVia.MESSAGE_TYPE type;

        public Message(string message, CalveVia.MESSAGE_TYPE type)
        {
            this.message = message;
            this.type = type;
        }
    }
}
