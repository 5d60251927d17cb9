/*
 * Passes "183" to the base constructor and adds nothing of its own.
 */
namespace nmea
{
    /// <summary>
    /// $PMTK183
    /// </summary>
    public class mtk_command_locus_query_status : mtk_command
    {
        public mtk_command_locus_query_status()
            : base("183")
        {
        }
    }
}    
