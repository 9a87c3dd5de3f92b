using System;

namespace MCUMotorStudio.Code.Fakes.Exceptions
{
    /// <summary>
    /// Exception is raised when a controller command code is received that does not match known commands.
    /// </summary>
    public class InvalidSerialCommandException : Exception
    {
        /// <summary>
        /// Set only by the byte constructor; the other constructors leave it at 0, the same as a
        /// real command code 0.
        /// </summary>
        public byte InvalidSerialCommand { get; }

        public InvalidSerialCommandException()
        {
        }

        public InvalidSerialCommandException(string message) : base(message)
        {
        }

        public InvalidSerialCommandException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Records the code but passes no message, so Message holds the default text.
        /// </summary>
        public InvalidSerialCommandException(byte command)
        {
            this.InvalidSerialCommand = command;
        }
    }
}
