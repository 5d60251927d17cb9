/*
 * Passes "127" to the base constructor and adds nothing else.
 */
namespace nmea
{   
    /// <summary>
    /// $PMTK127
    /// </summary>
    public class mtk_command_clear_epo : mtk_command
    {
        public mtk_command_clear_epo()
            : base("127")
        {
        }
    }
}
