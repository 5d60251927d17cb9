/*
 * No fields follow the number; the base constructor's message is the final one.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK413
    /// </summary>
    public class mtk_command_api_q_sbas_enabled : mtk_command
    {
        public mtk_command_api_q_sbas_enabled()
            : base("413")
        {
        }
    }
}
