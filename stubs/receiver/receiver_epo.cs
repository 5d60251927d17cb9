// STAND-IN (part of the receiver in receiver.cs): the MTK binary protocol that the EPO upload
// uses. After $PMTK253,1 the line carries packets 04 24, length (LE, whole packet), command (LE),
// data, XOR checksum of length..data, CR LF. EPO packets (0x2D2) are checked and acknowledged with
// 0x02 (sequence, 1); sequence 0xFFFF ends the upload; 0xFD (set output format) is acknowledged
// with 0x01 (command, flag 3) and returns the line to NMEA. $PMTK607 reports the sets it holds.
using System;
using System.Collections.Generic;
using System.Linq;

namespace receiver
{
    public partial class receiver
    {
        private const int EpoRecordSize = 60;
        private const int SatellitesPerSet = 32;

        private bool binary_mode;
        private readonly List<byte> packet = new List<byte>();
        private readonly List<byte[]> epo_records = new List<byte[]>();
        private int next_sequence;

        private bool ProtocolIsNmea()
        {
            return !binary_mode && boot == boot_state.off;
        }

        private void SetOutputFormat(string[] f)
        {
            binary_mode = f.Length > 0 && f[0] == "1";
            Log("output format: " + (binary_mode ? "binary" : "NMEA"));
            packet.Clear();
            next_sequence = 0;
        }

        private void ClearEpo()
        {
            epo_records.Clear();
        }

        private void SendEpoInfo()
        {
            Send("PMTK707," + epo_records.Count / SatellitesPerSet + ",0,0,0,0,0,0,0,0");
        }

        /// <summary>
        /// In binary mode, gathers bytes into a packet and handles it once whole; true when the
        /// byte was taken here.
        /// </summary>
        private bool ReceiveBinary(byte b)
        {
            if (!binary_mode)
            {
                return false;
            }
            packet.Add(b);
            if (packet.Count == 1 && b != 0x04 || packet.Count == 2 && b != 0x24)
            {
                Log("binary: skipped byte " + b.ToString("X2"));
                packet.Clear();
                return true;
            }
            if (packet.Count < 4 || packet.Count < BitConverter.ToUInt16(packet.ToArray(), 2))
            {
                return true;
            }

            byte[] raw = packet.ToArray();
            packet.Clear();
            int length = raw.Length;
            byte checksum = 0;
            for (int i = 2; i < length - 3; i++)
            {
                checksum ^= raw[i];
            }
            if (length < 9 || raw[length - 3] != checksum || raw[length - 2] != 0x0D || raw[length - 1] != 0x0A)
            {
                Log("binary: bad packet " + BitConverter.ToString(raw));
                return true;
            }
            lock (write_lock)
            {
                HandlePacket(BitConverter.ToUInt16(raw, 4), raw.Skip(6).Take(length - 9).ToArray());
            }
            return true;
        }

        private void HandlePacket(ushort command, byte[] data)
        {
            if (command == 0x2D2 && data.Length == 2 + 3 * EpoRecordSize)
            {
                ushort sequence = BitConverter.ToUInt16(data, 0);
                bool valid = sequence == 0xFFFF || sequence == next_sequence;
                if (sequence == 0xFFFF)
                {
                    Log("binary: EPO upload finished, " + epo_records.Count + " satellite records");
                }
                else if (valid)
                {
                    next_sequence++;
                    for (int i = 0; i < 3; i++)
                    {
                        byte[] record = data.Skip(2 + i * EpoRecordSize).Take(EpoRecordSize).ToArray();
                        if (record.Any(x => x != 0))
                        {
                            epo_records.Add(record);
                        }
                    }
                }
                SendPacket(0x02, BitConverter.GetBytes(sequence).Concat(new[] { (byte)(valid ? 1 : 0) }).ToArray());
            }
            else if (command == 0xFD && data.Length == 5)
            {
                SendPacket(0x01, BitConverter.GetBytes(command).Concat(new byte[] { 3 }).ToArray());
                binary_mode = data[0] == 1;
                Log("binary: output format " + (binary_mode ? "binary" : "NMEA"));
            }
            else
            {
                Log("binary: unsupported command " + command.ToString("X"));
                SendPacket(0x01, BitConverter.GetBytes(command).Concat(new byte[] { 1 }).ToArray());
            }
        }

        private void SendPacket(ushort command, byte[] data)
        {
            var bytes = new List<byte> { 0x04, 0x24 };
            bytes.AddRange(BitConverter.GetBytes((ushort)(9 + data.Length)));
            bytes.AddRange(BitConverter.GetBytes(command));
            bytes.AddRange(data);
            byte checksum = 0;
            for (int i = 2; i < bytes.Count; i++)
            {
                checksum ^= bytes[i];
            }
            bytes.Add(checksum);
            bytes.Add(0x0D);
            bytes.Add(0x0A);
            WriteBytes(bytes.ToArray());
        }
    }
}
