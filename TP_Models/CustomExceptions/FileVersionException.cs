/*
 * Two exception types that carry only a message; the model deserialisation constructors throw
 * FileVersionException when a stored version is newer than their own.
 */
using System;

namespace TP_Models.CustomExceptions
{
    public class FileVersionException : Exception
    {
        public FileVersionException(string Msg) : base(Msg)
        {
        }
    }

    public class SectionSvcException : Exception
    {
        public SectionSvcException(string Msg) : base(Msg)
        {
        }
    }
}
