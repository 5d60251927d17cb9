// STAND-IN (part of the receiver in receiver.cs): the chip's boot ROM and download agent, as the
// firmware updater drives them. $PMTK180 sends the chip to its boot ROM; the handshake A0 0A 50 05
// is answered 5F F5 AF FA; the boot ROM echoes the commands A1 (write), A4 (checksum) and A8
// (jump) with their address, word count and data, computes the XOR checksum of the words it
// received and, after the jump, the download agent sends C0 and its version and flash report.
// The agent then takes the firmware (D3 range, D5 packet length, packets with a 16-bit sum) and
// D9 finishes; the received firmware is kept and its length and hash logged. The version and flash
// figures are made up.
using System;
using System.Collections.Generic;
using System.Linq;

namespace receiver
{
    public partial class receiver
    {
        private enum boot_state { off, handshake, boot_rom, download_agent }

        private static readonly byte[] HandshakeIn = { 0xA0, 0x0A, 0x50, 0x05 };
        private static readonly byte[] HandshakeOut = { 0x5F, 0xF5, 0xAF, 0xFA };

        // The agent's report after C0: version 4.2, flash ID 1, 4 MiB, maker 0x00C2, device
        // 0x2016, extended codes 0, 256 KiB SRAM (multi-byte fields big-endian).
        private static readonly byte[] AgentReport =
        {
            0xC0, 4, 2, 0x01, 0x00, 0x40, 0x00, 0x00, 0x00, 0xC2, 0x20, 0x16, 0, 0, 0, 0, 0x00, 0x04, 0x00, 0x00
        };

        private boot_state boot = boot_state.off;
        private int handshake_index;
        private readonly List<byte> boot_bytes = new List<byte>();
        private int boot_need;
        private bool boot_echo;
        private Action<byte[]> boot_then;
        private byte[] download_agent = new byte[0];
        private uint firmware_end;
        private int packet_length;
        private List<byte> firmware = new List<byte>();

        /// <summary>
        /// The firmware that the last finished flashing wrote.
        /// </summary>
        public byte[] flashed_firmware { get; private set; }

        private void EnterBootRom()
        {
            boot = boot_state.handshake;
            handshake_index = 0;
            line.Clear();
            Log("boot ROM: waiting for the handshake");
        }

        private static uint BigEndian(byte[] bytes, int offset)
        {
            return (uint)(bytes[offset] << 24 | bytes[offset + 1] << 16 | bytes[offset + 2] << 8 | bytes[offset + 3]);
        }

        /// <summary>
        /// The next n bytes go to then, each echoed back when echo is set.
        /// </summary>
        private void Collect(int n, bool echo, Action<byte[]> then)
        {
            boot_need = n;
            boot_echo = echo;
            boot_then = then;
            if (n == 0)
            {
                then(new byte[0]);
            }
        }

        /// <summary>
        /// Takes one byte while the chip is in its boot ROM or download agent; true when taken.
        /// </summary>
        private bool ReceiveBoot(byte b)
        {
            if (boot == boot_state.off)
            {
                return false;
            }
            if (boot_need > 0)
            {
                boot_bytes.Add(b);
                if (boot_echo)
                {
                    WriteBytes(new[] { b });
                }
                if (--boot_need == 0)
                {
                    byte[] got = boot_bytes.ToArray();
                    boot_bytes.Clear();
                    boot_then(got);
                }
                return true;
            }
            switch (boot)
            {
                case boot_state.handshake:
                    if (b == HandshakeIn[0])
                    {
                        handshake_index = 0;
                    }
                    if (b == HandshakeIn[handshake_index])
                    {
                        WriteBytes(new[] { HandshakeOut[handshake_index] });
                        if (++handshake_index == HandshakeIn.Length)
                        {
                            boot = boot_state.boot_rom;
                            Log("boot ROM: handshake done");
                        }
                    }
                    break;
                case boot_state.boot_rom:
                    BootRomCommand(b);
                    break;
                case boot_state.download_agent:
                    AgentCommand(b);
                    break;
            }
            return true;
        }

        private void BootRomCommand(byte b)
        {
            switch (b)
            {
                case 0xA1:
                    WriteBytes(new[] { b });
                    Collect(4, true, address => Collect(4, true, words => Collect((int)BigEndian(words, 0) * 2, true, data =>
                    {
                        download_agent = data;
                        Log("boot ROM: download agent written, " + data.Length + " bytes at 0x" + BigEndian(address, 0).ToString("X"));
                    })));
                    break;
                case 0xA4:
                    WriteBytes(new[] { b });
                    Collect(4, true, address => Collect(4, true, words =>
                    {
                        ushort sum = 0;
                        for (int i = 0; i + 1 < Math.Min(download_agent.Length, (int)BigEndian(words, 0) * 2); i += 2)
                        {
                            sum ^= (ushort)(download_agent[i] << 8 | download_agent[i + 1]);
                        }
                        WriteBytes(new[] { (byte)(sum >> 8), (byte)sum });
                        Log("boot ROM: download agent checksum " + sum.ToString("X4"));
                    }));
                    break;
                case 0xA8:
                    WriteBytes(new[] { b });
                    Collect(4, true, address =>
                    {
                        boot = boot_state.download_agent;
                        WriteBytes(AgentReport);
                        Log("boot ROM: jumped to the download agent");
                    });
                    break;
                default:
                    Log("boot ROM: unknown byte " + b.ToString("X2"));
                    break;
            }
        }

        private void AgentCommand(byte b)
        {
            switch (b)
            {
                case 0xD3:
                    Collect(9, false, range =>
                    {
                        firmware_end = BigEndian(range, 5);
                        firmware = new List<byte>();
                        WriteBytes(new byte[] { 0x5A, 0 });
                    });
                    break;
                case 0xD5:
                    Collect(4, false, length =>
                    {
                        packet_length = (int)BigEndian(length, 0);
                        WriteBytes(new byte[] { 0x5A, 0x5A });
                        CollectFirmwarePacket();
                    });
                    break;
                case 0xD9:
                    flashed_firmware = firmware.ToArray();
                    string hash;
                    using (var sha1 = System.Security.Cryptography.SHA1.Create())
                    {
                        hash = BitConverter.ToString(sha1.ComputeHash(flashed_firmware)).Replace("-", "");
                    }
                    Log("download agent: firmware flashed, " + flashed_firmware.Length + " bytes, SHA-1 " + hash);
                    WriteBytes(new byte[] { 0x5A });
                    boot = boot_state.off;
                    break;
                default:
                    Log("download agent: unknown byte " + b.ToString("X2"));
                    break;
            }
        }

        /// <summary>
        /// One firmware packet: up to the packet length of data and its 16-bit sum, big-endian;
        /// 69 acknowledges it, and 5A follows the last one.
        /// </summary>
        private void CollectFirmwarePacket()
        {
            int size = Math.Min(packet_length, (int)firmware_end + 1 - firmware.Count);
            Collect(size + 2, false, packet =>
            {
                ushort sum = 0;
                for (int i = 0; i < size; i++)
                {
                    sum += packet[i];
                }
                if (sum != (packet[size] << 8 | packet[size + 1]))
                {
                    Log("download agent: bad packet sum at " + firmware.Count);
                    WriteBytes(new byte[] { 0xEE });
                    return;
                }
                firmware.AddRange(packet.Take(size));
                WriteBytes(new byte[] { 0x69 });
                if (firmware.Count > firmware_end)
                {
                    WriteBytes(new byte[] { 0x5A });
                }
                else
                {
                    CollectFirmwarePacket();
                }
            });
        }
    }
}
