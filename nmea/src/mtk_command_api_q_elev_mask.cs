/*
 * Passes "411" to the base constructor and adds no fields or checks.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK411
    /// </summary>
    public class mtk_command_api_q_elev_mask : mtk_command
    {
        public mtk_command_api_q_elev_mask()
            : base("411")
        {
        }
    }
}
