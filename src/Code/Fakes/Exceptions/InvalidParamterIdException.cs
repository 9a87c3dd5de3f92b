using System;

namespace MCUMotorStudio.Code.Fakes.Exceptions
{
    /// <summary>
    /// Exception raised when the set parameter command is issued with an invalid parameter ID.
    /// </summary>
    public class InvalidParamterIdException : Exception
    {
        /// <summary>
        /// Only the byte constructor sets this; the other constructors leave it at 0, the same as a
        /// real ID 0.
        /// </summary>
        public byte InvalidParameterId { get; }

        public InvalidParamterIdException()
        {
        }

        /// <summary>
        /// Passes no message to the base, so Message holds the default text.
        /// </summary>
        public InvalidParamterIdException(byte id)
        {
            InvalidParameterId = id;
        }

        public InvalidParamterIdException(string message) : base(message)
        {
        }

        public InvalidParamterIdException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
