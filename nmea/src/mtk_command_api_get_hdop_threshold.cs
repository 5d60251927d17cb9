/*
 * Passes "357" to the base constructor and adds no fields or checks.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK357
    /// </summary>
    public class mtk_command_api_get_hdop_threshold : mtk_command
    {
        public mtk_command_api_get_hdop_threshold()
            : base("357")
        {
        }
    }
}
