/*
 * Passes "355" to the base constructor and adds no fields, checks or parameters.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK355
    /// </summary>
    public class mtk_command_api_query_gnss_search_mode : mtk_command
    {
        public mtk_command_api_query_gnss_search_mode()
            : base("355")
        {
        }
    }
}
