namespace MCUMotorStudio
{
    /// <summary>
    /// How the motor is controlled; the values are the board's codes.
    /// </summary>
    public enum ControlMethod
    {
        BySpeed = 1,
        ByTorque = 2,
    }
}
