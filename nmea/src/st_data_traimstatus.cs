/*
 * Reads a $PSTMTRAIMSTATUS sentence: a flag, a solution type that must be 0, 1 or 2, then five
 * integers in fields 3 to 7. Nothing is caught, so a wrong header throws a bare Exception.
 */
namespace nmea
{
    public class st_data_traimstatus : st_data
    {
        public const string MessageName = "TRAIMSTATUS";
        public readonly bool on_off;
        public readonly SolutionType traim_solution;
        public readonly int alarm;
        public readonly int ave_error;
        public readonly int used_sats;
        public readonly int removed_sats;
        public readonly int ref_second;
        public enum SolutionType
        {
            under_alarm = 0, 
            over_alarm = 1,
            unknown = 2
        }
        public st_data_traimstatus(string data_str) : base(data_str, true)
        {
            if (data_fields[0] != ("$PSTM" + MessageName)) throw new System.Exception();
            on_off = (data_fields[1] == "1");

            // A value such as 3 passes int.Parse but fails IsDefined and throws.
            int solution_type_val = int.Parse(data_fields[2]);
            if (!System.Enum.IsDefined(typeof(SolutionType), solution_type_val)) throw new System.Exception();
            traim_solution = (SolutionType)solution_type_val;

            alarm = int.Parse(data_fields[3]);
            ave_error = int.Parse(data_fields[4]);
            used_sats = int.Parse(data_fields[5]);
            removed_sats = int.Parse(data_fields[6]);
            ref_second = int.Parse(data_fields[7]);
        }
    }
}
