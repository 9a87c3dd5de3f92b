namespace MCUMotorStudio
{
    /// <summary>
    /// Which motor limit gives a DSO signal its displayed range.
    /// </summary>
    public enum NormalisationRule
    {
        NONE,
        MINUS_AMAX_TO_AMAX,
        MINUS_HZMAX_TO_HZMAX,
        MINUS_VMAX_2_TO_VMAX_2,
        ZERO_TO_V_MAX,
    }
}
