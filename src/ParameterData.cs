namespace MCUMotorStudio
{
    /// <summary>
    /// One parameter as the board sends it: the value and its unit as a power of ten.
    /// </summary>
    public class ParameterData
    {
        public int Value { get; set; }
        public sbyte Unit { get; set; }
    }
}
