/*
 * Passes "670" to the base constructor and adds nothing else.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK670
    /// </summary>
    public class mtk_command_q_gps_iono : mtk_command
    {
        public mtk_command_q_gps_iono() : base("670")
        {
        }
    }
}
