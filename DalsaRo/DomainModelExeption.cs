/*
 * Declares an exception type whose parameterless, message and message-plus-inner constructors pass
 * straight to Exception. Its Message override returns the base message unchanged.
 */
using System;

namespace DalsaRo
{
    public class DomainModelExeption : Exception
    {
        #region Constructors
        public DomainModelExeption(string message, Exception inner)
            : base(message, inner)		// calls the base constructor
        {
        }
        public DomainModelExeption(string message)
            : base(message)		// calls the base constructor
        {
        }
        public DomainModelExeption()
        {
        }
        #endregion

        #region Properties
        public override string Message
        {
            get
            {
                return base.Message;
            }
        }

        #endregion
    }
}
