/*
 * Passes "667" to the base constructor and adds no fields or checks.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK667
    /// </summary>
    public class mtk_command_q_utc_correction_data : mtk_command
    {
        public mtk_command_q_utc_correction_data()
            : base("667")
        {
        }
    }
}
