/*
 * Builds the command 0xfd frame that switches the module's output between NMEA and binary mode and
 * carries a baud rate. Its 5-byte payload is one mode byte followed by the four-byte rate value.
 */
using System;
using System.Linq;
using System.Text;

namespace galbetix
{
    class mtk_bin_command_set_output_format : mtk_bin
    {
        public const UInt16 Command = 0xfd;
        public enum Mode: int
        {
            nmea = 0,
            binary = 1
        }
        public enum Baudrate: UInt32
        {
            baudrate_unchanged = 0,
            baudrate_4800 = 4800,
            baudrate_9600 = 9600,
            baudrate_14400 = 14400,
            baudrate_19200 = 19200,
            baudrate_38400 = 38400,
            baudrate_57600 = 57600,
            baudrate_115200 = 115200
        }
        public mtk_bin_command_set_output_format(Mode mode, Baudrate baudrate) : 
                                        base(Command, new Byte[] { (Byte)mode }.Concat(BitConverter.GetBytes((UInt32)baudrate)).ToArray()) { }
    }
}
