/*
 * Passes "602" to the base constructor and adds nothing else.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK602
    /// </summary>
    public class mtk_command_q_data_port : mtk_command
    {
        public mtk_command_q_data_port()
            : base("602")
        {
        }
    }
}
