/*
 * Reads a $PSTMTRAIMUSED sentence: a flag, a count in field 2, then that many integers from field
 * 3 on. A count above the remaining fields throws IndexOutOfRangeException.
 */
using System.Collections.Generic;

namespace nmea
{
    public class st_data_traimused : st_data
    {
        public const string MessageName = "TRAIMUSED";
        public readonly bool on_off;
        public readonly int used_sats;
        public readonly int[] sats;

        public st_data_traimused(string data_str) : base(data_str, true)
        {
            if (data_fields[0] != ("$PSTM" + MessageName)) throw new System.Exception();
            on_off = (data_fields[1] == "1");
            used_sats = int.Parse(data_fields[2]);
            var list_sats = new List<int>();
            for (int i = 0; i < used_sats; i++)
            {
                list_sats.Add(int.Parse(data_fields[3 + i]));
            }
            sats = list_sats.ToArray();
        }
    }
}
