/*
 * Reads a $PSTMTRAIMRES sentence: a flag, a count in field 2, then that many integers into res
 * from field 3 on. A count of 0 gives an empty array.
 */
using System.Collections.Generic;

namespace nmea
{
    public class st_data_traimres : st_data
    {
        public const string MessageName = "TRAIMRES";
        public readonly bool on_off;
        public readonly int used_sats;
        public readonly int[] res;

        public st_data_traimres(string data_str) : base(data_str, true)
        {
            if (data_fields[0] != ("$PSTM" + MessageName)) throw new System.Exception();
            on_off = (data_fields[1] == "1");
            used_sats = int.Parse(data_fields[2]);
            var list_res = new List<int>();
            for (int i = 0; i < used_sats; i++)
            {
                list_res.Add(int.Parse(data_fields[3 + i]));
            }
            res = list_res.ToArray();
        }
    }
}
