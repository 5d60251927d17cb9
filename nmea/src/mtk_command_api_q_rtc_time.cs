namespace nmea
{
    /// <summary>
    /// $PMTK435
    /// </summary>
    public class mtk_command_api_q_rtc_time : mtk_command
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public mtk_command_api_q_rtc_time()
            : base("435")
        {
        }
    }
}
