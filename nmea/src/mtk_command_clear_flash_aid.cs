/*
 * Adds no fields, so mtk_command's checksummed message is sent as built.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK120
    /// </summary>
    public class mtk_command_clear_flash_aid : mtk_command
    {
        public mtk_command_clear_flash_aid()
            : base("120")
        {
        }
    }
}
