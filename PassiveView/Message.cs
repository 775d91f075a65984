using System;

namespace PassiveView
{
    public class Message
    {
        public object message { get; set; } // type?
        public object type { get; set; } // type?

        public Message(string str, CalveVia.MESSAGE_TYPE mESSAGETYPE)
        {
        }
    }
}
