/*
 * Has no fields, so the base-built message with checksum is used unchanged.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK414
    /// </summary>
    public class mtk_command_api_q_nmea_output : mtk_command
    {
        public mtk_command_api_q_nmea_output()
            : base("414")
        {
        }
    }
}
