/*
 * Adds no fields; the base builds the sentence, checksum and line end.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK400
    /// </summary>
    public class mtk_command_api_q_fix_ctl : mtk_command
    {
        public mtk_command_api_q_fix_ctl()
            : base("400")
        {
        }
    }
}
