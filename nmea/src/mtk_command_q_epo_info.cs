/*
 * No fields are added; mtk_command's message is used unchanged.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK607
    /// </summary>
    public class mtk_command_q_epo_info : mtk_command
    {
        public mtk_command_q_epo_info()
            : base("607")
        {
        }
    }
}
