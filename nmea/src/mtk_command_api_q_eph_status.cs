/*
 * Passes "449" to the base constructor and adds no fields or checks.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK449
    /// </summary>
    public class mtk_command_api_q_eph_status : mtk_command
    {
        public mtk_command_api_q_eph_status()
            : base("449")
        {
        }
    }
}
