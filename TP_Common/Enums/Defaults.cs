/*
 * Read-only static defaults; each is a get-only property, so callers cannot reassign it.
 */
using System;

namespace TP_Common.Enums
{
    public class Defaults
    {
        public static String DEF_CURVE => "EC3";
        public static String DEF_LABEL => "M/ML";
        public static String DEF_GRADE => "S355";
        public static int DEF_S => 3;

    }
}
