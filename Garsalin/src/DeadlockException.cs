/*
 * Defines an exception type for deadlock conditions, offering only the standard Exception
 * constructors for a message and an inner exception.
 */
using System;

namespace Garsalin
{
    public class DeadlockException : Exception
    {
        #region Constructors
        public DeadlockException()
		{
		}

		public DeadlockException(string message)
			: base(message)
		{
		}

        public DeadlockException(string message, Exception innerException)
			: base(message, innerException)
		{
        }
		#endregion
    }
}
