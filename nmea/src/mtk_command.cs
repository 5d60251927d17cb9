using System;

namespace nmea
{
    /// <summary>
    /// Base class of MTK commands ($PMTKnnn).
    /// </summary>
    public class mtk_command : mtk_general
    {
        /// <summary>
        /// Command number, e.g. "355".
        /// </summary>
        public readonly String command_name;

        /// <summary>
        /// Sentence start without fields, e.g. "$PMTK355".
        /// </summary>
        public readonly String Command;

        /// <summary>
        /// Whole sentence with checksum and line end.
        /// </summary>
        public String Message { get; protected set; }

        /// <summary>
        /// Builds "$PMTKnnn*CS" + line end, which a command with fields overwrites.
        /// </summary>
        public mtk_command(String command_name)
        {
            this.command_name = command_name;
            Command = MessagePrefix + command_name;

            byte cs = checksum.Calculate(Command.Substring(1));
            Message = Command + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
