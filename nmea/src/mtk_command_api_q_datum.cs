/*
 * Takes no fields, so the base builds the whole checksummed message.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK430
    /// </summary>
    public class mtk_command_api_q_datum : mtk_command
    {
        public mtk_command_api_q_datum()
            : base("430")
        {
        }
    }
}
