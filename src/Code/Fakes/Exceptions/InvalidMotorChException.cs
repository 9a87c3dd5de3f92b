using System;

namespace MCUMotorStudio.Code.Fakes.Exceptions
{
    /// <summary>
    /// Exception raised when a command is received with wrong motor channel.
    /// </summary>
    public class InvalidMotorChException : Exception
    {
        /// <summary>
        /// Only the byte constructor sets this; the other constructors leave it at 0, the same as a
        /// real channel 0.
        /// </summary>
        public byte RequestedChannel { get; }

        public InvalidMotorChException()
        {
        }

        /// <summary>
        /// Passes no message to the base, so Message holds the default text.
        /// </summary>
        public InvalidMotorChException(byte requestedCh)
        {
            RequestedChannel = requestedCh;
        }

        public InvalidMotorChException(string message) : base(message)
        {
        }

        public InvalidMotorChException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
