/*
 * Takes no fields, so the base-built checksummed message is final.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK101
    /// </summary>
    public class mtk_command_hot_start : mtk_command
    {
        public mtk_command_hot_start()
            : base("101")
        {
        }
    }
}
