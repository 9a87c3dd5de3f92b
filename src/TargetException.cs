/*
 * Exception that carries an integer error code for its catcher.
 */
using System;

namespace MCUMotorStudio
{
    class TargetException : Exception
    {
        public int code;
        public TargetException(int _code)
        {
            code = _code;
        }
    }
}
