/*
 * No fields are added; the base constructor's checksummed sentence is sent unchanged.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK431
    /// </summary>
    public class mtk_command_api_q_datum_advance : mtk_command
    {
        public mtk_command_api_q_datum_advance()
            : base("431")
        {
        }
    }
}
