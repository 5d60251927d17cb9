/*
 * Has no fields; the base builds the sentence, checksum and line end.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK103
    /// </summary>
    public class mtk_command_cold_start : mtk_command
    {
        public mtk_command_cold_start()
            : base("103")
        {
        }
    }
}
