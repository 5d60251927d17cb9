/*
 * Has no fields, so the message built by mtk_command stays final.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK401
    /// </summary>
    public class mtk_command_api_q_dgps_mode : mtk_command
    {
        public mtk_command_api_q_dgps_mode()
            : base("401")
        {
        }
    }
}
