namespace nmea
{
    /// <summary>
    /// Common base of the vendor message families (MTK and ST).
    /// </summary>
    public abstract class general
    {
    }
}
