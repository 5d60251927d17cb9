/*
 * Reads the version text from a $PSTMVER sentence; with no try/catch, a wrong first field throws a
 * bare exception, and a null second field becomes empty.
 */
using System;

namespace nmea
{
    public class st_data_ver : st_data
    {
        public const string MessageName = "VER";

        public readonly string version_string;

        public st_data_ver(string data_str) 
            : base(data_str)
        {
            if (data_fields[0] != "$PSTMVER")
                throw new Exception();

            version_string = data_fields[1] ?? "";
        }        
    }
}
