/*
 * Has no fields, so the base constructor's checksummed message stays.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK605
    /// </summary>
    public class mtk_command_q_release : mtk_command
    {
        public mtk_command_q_release()
            : base("605")
        {
        }
    }
}
