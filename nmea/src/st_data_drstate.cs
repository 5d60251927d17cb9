/*
 * Reuses st_data_drkalmanvariable for sentences named DRSTATE, passing MessageName.
 */
namespace nmea
{
    public class st_data_drstate : st_data_drkalmanvariable
    {
        public const string MessageName = "DRSTATE";

        public st_data_drstate(string data_str) : base(data_str, MessageName) { }
    }
}
