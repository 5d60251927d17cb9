using System;

namespace nmea
{
    /// <summary>
    /// Base class of ST commands ($PSTMxxx).
    /// </summary>
    public abstract class st_command : st_general
    {
        /// <summary>
        /// Command name without "$PSTM", e.g. "ENABLEPOSITIONHOLD".
        /// </summary>
        public readonly string command_name;

        /// <summary>
        /// Command text from "$PSTM" to the last field.
        /// </summary>
        public string full_message { get; protected set; }

        protected st_command(string command_name)
        {
            this.command_name = command_name;
            full_message = MessagePrefix + command_name;
        }

        /// <summary>
        /// Text that follows "$PSTM" + name in the response, up to the checksum, e.g. "ENABLED" in
        /// "$PSTMPOSITIONHOLDENABLED*CS". Null when the name is missing or the checksum is wrong.
        /// </summary>
        public static string GetBody(string response, string name)
        {
            int start = response.IndexOf(MessagePrefix + name);
            if (start < 0)
            {
                return null;
            }

            int body_start = start + MessagePrefix.Length + name.Length;
            int cs_pos = response.IndexOf(nmea_data.ChecksumPrefix, start);
            if (cs_pos < 0 || cs_pos + 1 + nmea_data.ChecksumLength > response.Length)
            {
                return null;
            }

            byte cs = byte.Parse(response.Substring(cs_pos + 1, nmea_data.ChecksumLength), System.Globalization.NumberStyles.HexNumber);
            if (checksum.Calculate(response.Substring(start + 1, cs_pos - start - 1)) != cs)
            {
                return null;
            }
            return response.Substring(body_start, cs_pos - body_start);
        }

        /// <summary>
        /// True when the response answers this command.
        /// </summary>
        public virtual bool ParseResponse(string response_str)
        {
            return GetBody(response_str, command_name) != null;
        }
    }
}
