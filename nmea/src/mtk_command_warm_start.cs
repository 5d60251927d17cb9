namespace nmea
{
    /// <summary>
    /// $PMTK102
    /// </summary>
    public class mtk_command_warm_start : mtk_command
    {
        /// <summary>
        /// Takes no fields, so the base class builds the whole sentence from the number.
        /// </summary>
        public mtk_command_warm_start()
            : base("102")
        {
        }
    }
}
