/*
 * Parses the general acknowledgement frame, command 0x01. Its three payload bytes hold the
 * acknowledged command code and a result flag. A different command, a different payload length or
 * a flag outside 0 to 3 is rejected with an exception.
 */
using System;

namespace galbetix
{
    class mtk_bin_response_ack : mtk_bin
    {
        public const UInt16 Command = 0x01;
        public enum Flag: Byte
        {
            invalid = 0,
            unsupported = 1,
            valid_but_action_failed = 2,
            valid_and_action_success = 3
        }
        public UInt16 response_command;
        public Flag result;
        public mtk_bin_response_ack(Byte[] raw_data) : base(raw_data)
        {
            if (this.command != mtk_bin_response_ack.Command)
                throw new Exception("Invalid response code!");
            if (this.data.Length != 3)
                throw new Exception("Invalid response data length!");
            if (!Enum.IsDefined(typeof(Flag), this.data[2]))
                throw new Exception("Invalid result format!");
            this.response_command = BitConverter.ToUInt16(this.data, 0);
            this.result = (Flag)this.data[2];
        }
    }
}
