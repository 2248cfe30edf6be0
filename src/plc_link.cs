using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SharpPcap;
using SharpPcap.LibPcap;

namespace gui
{
    // The link to the PLC modems: HomePlug AV style management frames on the chosen interface, sent and
    // captured with SharpPcap. A frame is the destination MAC, the source MAC, EtherType 0x88E1, MMV,
    // MMTYPE (little-endian; its low two bits are 0 in a request and 1 in the confirm) and the payload,
    // padded to 60 bytes. Payload numbers are little-endian; a string is a length byte and UTF-8 text.
    public partial class Form1
    {
        private const ushort MM_DISCOVER         = 0xA000;
        private const ushort MM_DEVICE_INFO      = 0xA004;
        private const ushort MM_CONFIG_WRITE     = 0xA008;
        private const ushort MM_TOPOLOGY         = 0xA00C;
        private const ushort MM_RESET            = 0xA010;
        private const ushort MM_FILE_LIST        = 0xA014;
        private const ushort MM_FILE_READ        = 0xA018;
        private const ushort MM_FILE_WRITE       = 0xA01C;
        private const ushort MM_FILE_DELETE      = 0xA020;
        private const ushort MM_IMAGE_WRITE      = 0xA024;
        private const ushort MM_DEVICE_TIME      = 0xA028;
        private const ushort MM_TRACE_TRIGGER    = 0xA02C;
        private const ushort MM_TRACE_READ       = 0xA030;
        private const ushort MM_TRACE_DELETE     = 0xA034;
        private const ushort MM_SNIFFER_SET      = 0xA038;
        private const ushort MM_DSP_RECORD       = 0xA03C;
        private const ushort MM_STANDBY          = 0xA040;
        private const ushort MM_RPC              = 0xA044;
        private const ushort MM_MAC_WRITE        = 0xA048;

        // Data longer than one frame goes in numbered blocks of this size.
        private const int PLC_BLOCK_SIZE        = 1024;
        private const int PLC_ANSWER_WAIT_MS    = 1000;
        private const int PLC_BROADCAST_WAIT_MS = 500;

        private static readonly byte[] plc_broadcast = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

        private readonly List<LibPcapLiveDevice> capture_devices = new List<LibPcapLiveDevice>();
        private LibPcapLiveDevice plc_device;
        private byte[] plc_own_mac;
        // The frames that the capture brings in, for the exchange that waits for them.
        private readonly BlockingCollection<byte[]> plc_frames = new BlockingCollection<byte[]>();
        // The polling timer and the workers share the link: one exchange at a time.
        private readonly object plc_lock = new object();

        private void plc_open(LibPcapLiveDevice device)
        {
            plc_close();
            lock (plc_lock)
            {
                device.Open(DeviceModes.Promiscuous, 10);
                device.Filter = "ether proto 0x88e1";
                device.OnPacketArrival += (sender, capture) => plc_frames.Add(capture.GetPacket().Data);
                device.StartCapture();
                plc_own_mac   = device.MacAddress != null ? device.MacAddress.GetAddressBytes() : new byte[6];
                plc_device    = device;
            }
        }

        private void plc_close()
        {
            lock (plc_lock)
            {
                if (plc_device != null)
                {
                    plc_device.Close();
                    plc_device = null;
                }
            }
        }

        /// <summary>
        /// Sends one request and collects its confirms as (source MAC, payload): the first one from dst,
        /// or, when dst is the broadcast address, every one that comes within the wait.
        /// </summary>
        private unsafe List<KeyValuePair<string, byte[]>> plc_exchange(byte[] dst, ushort mmtype, byte[] payload)
        {
            var answers    = new List<KeyValuePair<string, byte[]>>();
            bool broadcast = dst.SequenceEqual(plc_broadcast);
            byte[] data;

            lock (plc_lock)
            {
                if (plc_device == null)
                {
                    return answers;
                }
                // Answers that came after an earlier exchange gave up are dropped.
                while (plc_frames.TryTake(out data))
                {
                }

                byte[] frame = new byte[Math.Max(60, 17 + payload.Length)];
                Array.Copy(dst, 0, frame, 0, 6);
                Array.Copy(plc_own_mac, 0, frame, 6, 6);
                frame[12] = 0x88;
                frame[13] = 0xE1;
                frame[14] = 1;
                frame[15] = (byte)mmtype;
                frame[16] = (byte)(mmtype >> 8);
                Array.Copy(payload, 0, frame, 17, payload.Length);
                plc_device.SendPacket(frame);

                DateTime deadline = DateTime.Now.AddMilliseconds(broadcast ? PLC_BROADCAST_WAIT_MS : PLC_ANSWER_WAIT_MS);
                while (plc_frames.TryTake(out data, (int)Math.Max(0, (deadline - DateTime.Now).TotalMilliseconds)))
                {
                    if (data.Length < 17)
                    {
                        continue;
                    }
                    byte[] src = data.Skip(6).Take(6).ToArray();
                    fixed (byte* p = data)
                    {
                        if (readU16(p + 15) != (mmtype | 1) || src.SequenceEqual(plc_own_mac)
                            || (!broadcast && !src.SequenceEqual(dst)))
                        {
                            continue;
                        }
                    }
                    answers.Add(new KeyValuePair<string, byte[]>(mac_to_text(src), data.Skip(17).ToArray()));
                    if (!broadcast)
                    {
                        break;
                    }
                }
            }
            return answers;
        }

        /// <summary>
        /// One request to one device: its confirm's payload, or null when it does not answer.
        /// </summary>
        private byte[] plc_request(string mac, ushort mmtype, byte[] payload)
        {
            var answers = plc_exchange(text_to_mac(mac), mmtype, payload);
            return answers.Count > 0 ? answers[0].Value : null;
        }

        /// <summary>
        /// Sends data in numbered blocks, each request being head, block number (u16), block count (u16),
        /// update_adler32 over the whole data (u32), length (u16) and the block. The device checks the sum
        /// when the last block is in. Returns the device's status (0: taken), or -1 when it does not answer.
        /// </summary>
        private unsafe int plc_write_blocks(string mac, ushort mmtype, byte[] head, byte[] data, Action<int, int> progress)
        {
            uint adler;
            fixed (byte* p = data)
            {
                adler = update_adler32(1, p, data.Length);
            }
            int count = Math.Max(1, (data.Length + PLC_BLOCK_SIZE - 1) / PLC_BLOCK_SIZE);
            for (int block = 0; block < count; block++)
            {
                int length = Math.Min(PLC_BLOCK_SIZE, data.Length - block * PLC_BLOCK_SIZE);
                var stream = new MemoryStream();
                var writer = new BinaryWriter(stream);
                writer.Write(head);
                writer.Write((ushort)block);
                writer.Write((ushort)count);
                writer.Write(adler);
                writer.Write((ushort)length);
                writer.Write(data, block * PLC_BLOCK_SIZE, length);

                int status = plc_command(mac, mmtype, stream.ToArray());
                if (status != 0)
                {
                    return status;
                }
                if (progress != null)
                {
                    progress(block + 1, count);
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads data that the device gives in numbered blocks: each request is head and the block number
        /// (u16), each answer status, block count (u16), update_adler32 over the whole data (u32), length
        /// (u16) and the block. Returns the data, or null with the device's status (-1 when it does not
        /// answer, 2 when the sum over what came does not hold).
        /// </summary>
        private unsafe byte[] plc_read_blocks(string mac, ushort mmtype, byte[] head, out int status)
        {
            var data  = new MemoryStream();
            int count = 1;
            uint adler = 0;
            for (int block = 0; block < count; block++)
            {
                byte[] answer = plc_request(mac, mmtype, head.Concat(new[] { (byte)block, (byte)(block >> 8) }).ToArray());
                status = answer == null ? -1 : answer[0];
                if (status != 0)
                {
                    return null;
                }
                fixed (byte* p = answer)
                {
                    count = (int)readU16(p + 1);
                    adler = readU32(p + 3);
                    data.Write(answer, 9, (int)readU16(p + 7));
                }
            }
            byte[] whole = data.ToArray();
            fixed (byte* p = whole)
            {
                status = update_adler32(1, p, whole.Length) == adler ? 0 : 2;
            }
            return status == 0 ? whole : null;
        }

        /// <summary>
        /// What a device's status byte says.
        /// </summary>
        private static string plc_status_text(int status)
        {
            switch (status)
            {
                case -1: return "does not answer";
                case 0:  return "done";
                case 1:  return "not found";
                case 2:  return "checksum error";
                default: return "refused";
            }
        }

        private static byte[] plc_string(string text)
        {
            var stream = new MemoryStream();
            plc_put_string(new BinaryWriter(stream), text);
            return stream.ToArray();
        }

        private static void plc_put_string(BinaryWriter writer, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            writer.Write((byte)bytes.Length);
            writer.Write(bytes);
        }

        private static string plc_get_string(byte[] payload, ref int pos)
        {
            string text = Encoding.UTF8.GetString(payload, pos + 1, payload[pos]);
            pos += 1 + payload[pos];
            return text;
        }

        /// <summary>
        /// One request to one device whose confirm is a status byte: that status, or -1 when it does not
        /// answer.
        /// </summary>
        private int plc_command(string mac, ushort mmtype, byte[] payload)
        {
            byte[] answer = plc_request(mac, mmtype, payload);
            return answer == null ? -1 : answer[0];
        }

        /// <summary>
        /// The devices that an operation is for: every device that discovery found, or the selected one.
        /// </summary>
        private string[] chosen_devices(bool all)
        {
            return all ? comboBox_device_select.Items.Cast<string>().ToArray() : new[] { selected_device() }.Where(m => m != null).ToArray();
        }

        private static string mac_to_text(byte[] mac)
        {
            return BitConverter.ToString(mac).Replace('-', ':');
        }

        /// <summary>
        /// Six hex pairs split by ':' or '-'; null for anything else.
        /// </summary>
        private static byte[] text_to_mac(string text)
        {
            string[] part = (text ?? "").Trim().Split(':', '-');
            byte[] mac    = new byte[6];
            if (part.Length != 6)
            {
                return null;
            }
            for (int i = 0; i < 6; i++)
            {
                if (part[i].Length != 2 || !byte.TryParse(part[i], System.Globalization.NumberStyles.HexNumber, null, out mac[i]))
                {
                    return null;
                }
            }
            return mac;
        }

        /// <summary>
        /// The MAC chosen in Device Selection, or null when none is.
        /// </summary>
        private string selected_device()
        {
            return comboBox_device_select.SelectedIndex >= 0 ? (string)comboBox_device_select.SelectedItem : null;
        }

        /// <summary>
        /// Puts items in the box unless it holds them already, and keeps the chosen one where it stays;
        /// where it has gone, the box is emptied.
        /// </summary>
        private static void refresh_list(ComboBox box, List<string> items)
        {
            if (box.Items.Cast<string>().SequenceEqual(items))
            {
                return;
            }
            object chosen = box.SelectedItem;
            box.Items.Clear();
            box.Items.AddRange(items.ToArray());
            if (chosen != null && items.Contains((string)chosen))
            {
                box.SelectedItem = chosen;
            }
            else
            {
                box.Text = "";
            }
        }
    }
}
