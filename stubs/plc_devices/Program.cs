// Stand-in for the PLC modems. This console program is not the modems' firmware: it listens on the far
// end of a veth pair and answers the tool's HomePlug AV style management frames (EtherType 0x88E1) as
// several modems, from the state it keeps in memory for each of them.
//
// Usage: mono plc_devices.exe [interface] [MAC/network/tx/rx/agc ...]
// Each device is its MAC, its network's number, its TX and RX rates in Mbps and its AGC gain in dB.
// The first device named in a network is its CCO. Without devices it runs default_devices.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SharpPcap;
using SharpPcap.LibPcap;

namespace plc_devices
{
    static class Program
    {
        static readonly string[] default_devices =
        {
            "02:4C:00:01:00:01/1/850/820/-22",
            "02:4C:00:01:00:02/1/760/740/-18",
            "02:4C:00:01:00:03/1/620/600/-12",
            "02:4C:00:02:00:01/2/900/880/-25",
            "02:4C:00:02:00:02/2/680/650/-9",
        };

        public static readonly List<device> devices = new List<device>();
        static LibPcapLiveDevice link;

        static int Main(string[] args)
        {
            string name = args.Length > 0 ? args[0] : "plc1";
            foreach (string spec in args.Length > 1 ? args.Skip(1).ToArray() : default_devices)
            {
                string[] part = spec.Split('/');
                if (part.Length != 5)
                {
                    Console.Error.WriteLine("a device is MAC/network/tx/rx/agc: " + spec);
                    return 2;
                }
                devices.Add(new device(device.parse_mac(part[0]), int.Parse(part[1]), int.Parse(part[2]),
                                       int.Parse(part[3]), int.Parse(part[4])));
            }

            link = LibPcapLiveDeviceList.Instance.FirstOrDefault(d => d.Name == name);
            if (link == null)
            {
                Console.Error.WriteLine("no interface " + name);
                return 1;
            }
            link.Open(DeviceModes.Promiscuous, 10);
            link.Filter = "ether proto 0x88e1";
            Console.WriteLine("listening on {0} as {1}", name, string.Join(" ", devices.Select(d => device.mac_text(d.mac))));

            while (true)
            {
                if (link.GetNextPacket(out PacketCapture capture) == GetPacketStatus.PacketRead)
                {
                    handle(capture.GetPacket().Data);
                }
            }
        }

        static void handle(byte[] frame)
        {
            if (frame.Length < 17 || frame[12] != 0x88 || frame[13] != 0xE1)
            {
                return;
            }
            byte[] dst = frame.Take(6).ToArray();
            byte[] src = frame.Skip(6).Take(6).ToArray();
            ushort mmtype = (ushort)(frame[15] | frame[16] << 8);
            // The devices' own answers come back through the capture too; a confirm is never a request.
            if ((mmtype & 3) != 0 || devices.Any(d => d.mac.SequenceEqual(src)))
            {
                return;
            }
            bool broadcast = dst.All(b => b == 0xFF);
            foreach (device d in devices.ToList())
            {
                if (broadcast || d.mac.SequenceEqual(dst))
                {
                    byte[] from = d.mac;
                    byte[] answer = d.answer(mmtype, new reader(frame, 17), src);
                    if (answer != null)
                    {
                        send(src, from, (ushort)(mmtype | 1), answer);
                    }
                }
            }
        }

        static void send(byte[] dst, byte[] src, ushort mmtype, byte[] payload)
        {
            byte[] frame = new byte[Math.Max(60, 17 + payload.Length)];
            Array.Copy(dst, 0, frame, 0, 6);
            Array.Copy(src, 0, frame, 6, 6);
            frame[12] = 0x88;
            frame[13] = 0xE1;
            frame[14] = 1;
            frame[15] = (byte)mmtype;
            frame[16] = (byte)(mmtype >> 8);
            Array.Copy(payload, 0, frame, 17, payload.Length);
            link.SendPacket(frame);
        }
    }

    // Reads a request's payload: little-endian numbers, strings as a length byte and UTF-8 text.
    class reader
    {
        readonly byte[] data;
        int pos;

        public reader(byte[] data, int pos)
        {
            this.data = data;
            this.pos = pos;
        }

        public int u8()
        {
            return pos < data.Length ? data[pos++] : 0;
        }

        public int u16()
        {
            return u8() | u8() << 8;
        }

        public uint u32()
        {
            return (uint)(u16() | u16() << 16);
        }

        public byte[] bytes(int count)
        {
            byte[] b = new byte[count];
            for (int i = 0; i < count; i++)
            {
                b[i] = (byte)u8();
            }
            return b;
        }

        public string str()
        {
            return Encoding.UTF8.GetString(bytes(u8()));
        }
    }

    // Builds an answer's payload in the same encoding.
    class writer
    {
        readonly MemoryStream stream = new MemoryStream();

        public writer u8(int v)
        {
            stream.WriteByte((byte)v);
            return this;
        }

        public writer u16(int v)
        {
            return u8(v).u8(v >> 8);
        }

        public writer u32(uint v)
        {
            return u16((int)(v & 0xFFFF)).u16((int)(v >> 16));
        }

        public writer bytes(byte[] b)
        {
            stream.Write(b, 0, b.Length);
            return this;
        }

        public writer str(string s)
        {
            byte[] b = Encoding.UTF8.GetBytes(s);
            return u8(b.Length).bytes(b);
        }

        public byte[] done()
        {
            return stream.ToArray();
        }
    }

    // The settings that a config write sets; a copy of them stays in NVRAM over a reset.
    class settings
    {
        public string uhfid, ahfid;
        public byte[] nmk = new byte[16];
        public int role;

        public settings copy()
        {
            return (settings)MemberwiseClone();
        }
    }

    // One modem: its place in its network, its settings and what it counts, in memory.
    class device
    {
        public const ushort MM_DISCOVER = 0xA000, MM_DEVICE_INFO = 0xA004, MM_CONFIG_WRITE = 0xA008,
                            MM_TOPOLOGY = 0xA00C, MM_RESET = 0xA010, MM_FILE_LIST = 0xA014, MM_FILE_READ = 0xA018,
                            MM_FILE_WRITE = 0xA01C, MM_FILE_DELETE = 0xA020, MM_IMAGE_WRITE = 0xA024,
                            MM_DEVICE_TIME = 0xA028, MM_TRACE_TRIGGER = 0xA02C, MM_TRACE_READ = 0xA030,
                            MM_TRACE_DELETE = 0xA034, MM_SNIFFER_SET = 0xA038, MM_DSP_RECORD = 0xA03C,
                            MM_STANDBY = 0xA040, MM_RPC = 0xA044, MM_MAC_WRITE = 0xA048;
        // Each request's module (for real_time_log) and name.
        static readonly Dictionary<ushort, string> requests = new Dictionary<ushort, string>
        {
            { MM_DISCOVER, "cp discover" }, { MM_DEVICE_INFO, "cp device_info" }, { MM_CONFIG_WRITE, "cp config_write" },
            { MM_TOPOLOGY, "phy topology" }, { MM_RESET, "cp reset" }, { MM_FILE_LIST, "transport file_list" },
            { MM_FILE_READ, "transport file_read" }, { MM_FILE_WRITE, "transport file_write" },
            { MM_FILE_DELETE, "transport file_delete" }, { MM_IMAGE_WRITE, "bsu image_write" }, { MM_DEVICE_TIME, "cp device_time" },
            { MM_TRACE_TRIGGER, "ca trace_trigger" }, { MM_TRACE_READ, "ca trace_read" }, { MM_TRACE_DELETE, "ca trace_delete" },
            { MM_SNIFFER_SET, "ca sniffer_set" }, { MM_DSP_RECORD, "phy dsp_record" }, { MM_STANDBY, "cp standby" },
            { MM_RPC, "rpc rpc" }, { MM_MAC_WRITE, "cp mac_write" },
        };
        static readonly string[] stat_commands = { "sys stat", "cp stat", "rea stat", "phy stat", "igmp stat", "pbproc stat", "efp stat croe True" };
        const int BLOCK_SIZE = 1024;

        // Carriers in use on each link, and the bits that each modulation 1 to 8 puts on a carrier.
        const int CARRIERS = 3455;
        static readonly int[] modulation_bits = { 1, 2, 3, 4, 6, 8, 10, 12 };
        static readonly string[] roles = { "sta", "cco", "auto" };

        public byte[] mac;
        public readonly int net;
        public readonly int tx_rate, rx_rate, agc_gain;
        // The PC behind this modem's Ethernet port, which it bridges.
        readonly byte[] host;
        string simage_version = "AV-1.0.0", bootloader_version = "BL-1.0.0";
        settings current, saved;
        DateTime boot = DateTime.Now;
        // The requests handled since the start: when (ms), which MMTYPE and from whom.
        readonly List<Tuple<uint, ushort, byte[]>> events = new List<Tuple<uint, ushort, byte[]>>();
        byte[] trace;
        bool standby, sniffer;
        byte[] sniffer_mac = new byte[6], dsp_remote = new byte[6];
        int dsp_state, dsp_type, dsp_interval;
        // Counters since the start: frames in and out, blocks in and out, and what the reassembly refused.
        int frames_in, frames_out, blocks_in, blocks_out, checksum_errors, out_of_turn;
        // An RPC answer as its first block was read, for the blocks that follow.
        byte[] rpc_answer;
        readonly SortedDictionary<string, byte[]> files = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);
        // What a transfer in blocks has brought in so far, and where it goes.
        MemoryStream upload;
        string upload_target;

        public device(byte[] mac, int net, int tx_rate, int rx_rate, int agc_gain)
        {
            this.mac = mac;
            this.net = net;
            this.tx_rate = tx_rate;
            this.rx_rate = rx_rate;
            this.agc_gain = agc_gain;
            host = (byte[])mac.Clone();
            host[0] = 0;
            saved = new settings { uhfid = "modem " + mac_text(mac).Substring(9), ahfid = "network " + net,
                                   role = Program.devices.Any(d => d.net == net) ? 0 : 1 };
            current = saved.copy();
            files["inka.conf"] = text("[inka]\nmac = " + mac_text(mac) + "\nnetwork = " + net + "\n");
            files["phy.conf"] = text("[phy]\ntx_rate = " + tx_rate + "\nrx_rate = " + rx_rate + "\nagc_gain = " + agc_gain + "\n");
            files["cp.conf"] = text("[cp]\nrole = " + roles[saved.role] + "\n");
            files["simage.conf"] = text("[simage]\nversion = " + simage_version + "\n");
            files["hpav_eociot.conf"] = text("[hpav_eociot]\nsnid = " + net + "\n");
            files["board.conf"] = text("[board]\nbootloader = " + bootloader_version + "\n");
        }

        static byte[] text(string s)
        {
            return Encoding.UTF8.GetBytes(s);
        }

        // The devices of this one's network, its CCO first.
        List<device> network
        {
            get { return Program.devices.Where(d => d.net == net).ToList(); }
        }

        int tei
        {
            get { return network.IndexOf(this) + 1; }
        }

        bool cco
        {
            get { return tei == 1; }
        }

        // TEI, role (1 CCO), NID, SNID and the CCO's MAC: the discovery answer.
        byte[] discovery_record()
        {
            return new writer().u8(tei).u8(cco ? 1 : 0).bytes(new byte[] { 0x02, 0x4C, 0, 0, 0, 0, (byte)net })
                               .u8(net).bytes(network[0].mac).done();
        }

        public byte[] answer(ushort mmtype, reader request, byte[] requester)
        {
            events.Add(Tuple.Create((uint)(DateTime.Now - boot).TotalMilliseconds, mmtype, requester));
            if (events.Count > 200)
            {
                events.RemoveAt(0);
            }
            frames_in++;
            byte[] payload = handle(mmtype, request);
            frames_out += payload != null ? 1 : 0;
            return payload;
        }

        byte[] handle(ushort mmtype, reader request)
        {
            switch (mmtype)
            {
                case MM_DISCOVER:
                    return discovery_record();
                case MM_DEVICE_INFO:
                    return new writer().u8(tei).str(current.uhfid).str(current.ahfid).str(simage_version)
                                       .str(bootloader_version).done();
                case MM_CONFIG_WRITE:
                    return new writer().u8(config_write(request)).done();
                case MM_TOPOLOGY:
                    return topology();
                case MM_RESET:
                    reset();
                    return new writer().u8(0).done();
                case MM_FILE_LIST:
                    var list = new writer().u8(files.Count);
                    foreach (var file in files)
                    {
                        list.str(file.Key).u32((uint)file.Value.Length);
                    }
                    return list.done();
                case MM_FILE_READ:
                {
                    byte[] data;
                    return files.TryGetValue(request.str(), out data) ? block_answer(data, request.u16()) : new writer().u8(1).done();
                }
                case MM_FILE_WRITE:
                {
                    string name = request.str();
                    byte[] data;
                    int status = take_block("file " + name, request, out data);
                    if (data != null)
                    {
                        files[name] = data;
                    }
                    return new writer().u8(status).done();
                }
                case MM_FILE_DELETE:
                    return new writer().u8(files.Remove(request.str()) ? 0 : 1).done();
                case MM_IMAGE_WRITE:
                {
                    int kind = request.u8();
                    byte[] image;
                    int status = take_block("image " + kind, request, out image);
                    return new writer().u8(image != null ? take_image(kind, image) : status).done();
                }
                case MM_TRACE_TRIGGER:
                    trace = trace_dump();
                    return new writer().u8(0).done();
                case MM_TRACE_READ:
                    return trace != null ? block_answer(trace, request.u16()) : new writer().u8(1).done();
                case MM_TRACE_DELETE:
                    trace = null;
                    return new writer().u8(0).done();
                case MM_SNIFFER_SET:
                    sniffer = request.u8() == 1;
                    sniffer_mac = request.bytes(6);
                    return new writer().u8(0).done();
                case MM_DSP_RECORD:
                {
                    byte[] remote = request.bytes(6);
                    int state = request.u8(), type = request.u8(), interval = request.u8();
                    if (state > 1 || type > 3 || interval > 4)
                    {
                        return new writer().u8(3).done();
                    }
                    dsp_remote = remote;
                    dsp_state = state;
                    dsp_type = type;
                    dsp_interval = interval;
                    return new writer().u8(0).done();
                }
                case MM_STANDBY:
                    standby = true;
                    return new writer().u8(0).done();
                case MM_MAC_WRITE:
                {
                    // Kept in flash: the device answers under its new MAC from now on. A group MAC is refused.
                    byte[] burned = request.bytes(6);
                    if ((burned[0] & 1) != 0)
                    {
                        return new writer().u8(3).done();
                    }
                    mac = burned;
                    return new writer().u8(0).done();
                }
                case MM_RPC:
                {
                    string command = request.str();
                    int block = request.u16();
                    if (block == 0)
                    {
                        rpc_answer = text(rpc(command));
                    }
                    return block_answer(rpc_answer, block);
                }
                case MM_DEVICE_TIME:
                {
                    // A STA joins its network a second after it starts; the CCO forms it at once.
                    double up = (DateTime.Now - boot).TotalSeconds, unauthenticated = Math.Min(up, cco ? 0 : 1);
                    return new writer().u8(tei).u32((uint)up).u32(up > unauthenticated || cco ? 1u : 0u)
                                       .u32((uint)(up - unauthenticated)).u32((uint)unauthenticated).done();
                }
                default:
                    return null;
            }
        }

        // Role, apply NVRAM, whether an NMK is given, the NMK, U_HFID and A_HFID.
        int config_write(reader request)
        {
            int role = request.u8();
            bool apply_nvram = request.u8() == 1;
            bool has_nmk = request.u8() == 1;
            byte[] nmk = request.bytes(16);
            if (role >= roles.Length)
            {
                return 3;
            }
            current = new settings { role = role, nmk = has_nmk ? nmk : current.nmk, uhfid = request.str(), ahfid = request.str() };
            if (apply_nvram)
            {
                saved = current.copy();
            }
            return 0;
        }

        // The CCO's discovery record, the other stations with this one's links to them, and the bridged hosts.
        byte[] topology()
        {
            List<device> stations = network;
            var w = new writer().bytes(stations[0].discovery_record()).u8(stations.Count - 1);
            foreach (device d in stations.Where(d => d != this))
            {
                int tx = Math.Min(tx_rate, d.rx_rate), rx = Math.Min(d.tx_rate, rx_rate);
                w.u8(d.tei).bytes(d.mac).u16(tx).u8(modulation(tx)).u16(rx).u8(modulation(rx)).u16(CARRIERS)
                 .u8(Math.Max(agc_gain, d.agc_gain));
            }
            w.u8(stations.Count);
            foreach (device d in stations)
            {
                w.bytes(d.host);
            }
            return w.done();
        }

        // The lowest modulation whose raw rate carries the coded rate.
        static int modulation(int rate)
        {
            int m = 1;
            while (m < modulation_bits.Length && CARRIERS * modulation_bits[m - 1] / 40.96 < rate)
            {
                m++;
            }
            return m;
        }

        // One block of data read in blocks: status, block count, adler32 of the whole, length and the block.
        byte[] block_answer(byte[] data, int block)
        {
            int count = Math.Max(1, (data.Length + BLOCK_SIZE - 1) / BLOCK_SIZE);
            if (block >= count)
            {
                return new writer().u8(3).done();
            }
            int length = Math.Max(0, Math.Min(BLOCK_SIZE, data.Length - block * BLOCK_SIZE));
            blocks_out++;
            return new writer().u8(0).u16(count).u32(adler32(data)).u16(length)
                               .bytes(data.Skip(block * BLOCK_SIZE).Take(length).ToArray()).done();
        }

        // One block of data written in blocks: block, block count, adler32 of the whole, length and the
        // block. When the last one is in and the whole's adler32 holds, whole is what was written.
        // The status is 0 when taken, 2 when the sum does not hold, 3 for a block out of turn.
        int take_block(string target, reader request, out byte[] whole)
        {
            int block = request.u16(), count = request.u16();
            uint sum = request.u32();
            byte[] data = request.bytes(request.u16());
            whole = null;
            if (block == 0)
            {
                upload = new MemoryStream();
                upload_target = target;
            }
            else if (upload == null || upload_target != target || upload.Length != (long)block * BLOCK_SIZE)
            {
                out_of_turn++;
                return 3;
            }
            blocks_in++;
            upload.Write(data, 0, data.Length);
            if (block + 1 < count)
            {
                return 0;
            }
            byte[] all = upload.ToArray();
            upload = null;
            if (adler32(all) != sum)
            {
                checksum_errors++;
                return 2;
            }
            whole = all;
            return 0;
        }

        // An image is "SIMG" (simage, kind 0) or "BOOT" (bootloader, kind 1), its version in 32 bytes of
        // ASCII padded with zeros, the adler32 of what follows (little-endian), then the image itself.
        int take_image(int kind, byte[] image)
        {
            if (image.Length < 40 || Encoding.ASCII.GetString(image, 0, 4) != (kind == 0 ? "SIMG" : "BOOT"))
            {
                return 3;
            }
            if (adler32(image.Skip(40).ToArray()) != BitConverter.ToUInt32(image, 36))
            {
                return 2;
            }
            string version = Encoding.ASCII.GetString(image, 4, 32).TrimEnd('\0');
            if (kind == 0)
            {
                simage_version = version;
            }
            else
            {
                bootloader_version = version;
            }
            return 0;
        }

        static uint adler32(byte[] data)
        {
            uint a = 1, b = 0;
            foreach (byte x in data)
            {
                a = (a + x) % 65521;
                b = (b + a) % 65521;
            }
            return b << 16 | a;
        }

        // The text that an RPC command gives, from this device's state.
        string rpc(string command)
        {
            var t = new StringBuilder();
            string[] word = command.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            switch (command.Trim())
            {
                case "sys stat":
                    t.AppendFormat("role: {0} (setting {1})\n", cco ? "cco" : "sta", roles[current.role]);
                    t.AppendFormat("simage: {0}\nbootloader: {1}\n", simage_version, bootloader_version);
                    t.AppendFormat("uptime: {0} s\nstandby: {1}\n", (int)(DateTime.Now - boot).TotalSeconds, standby ? "on" : "off");
                    t.AppendFormat("sniffer: {0}\n", sniffer ? "enabled " + mac_text(sniffer_mac) : "disabled");
                    break;
                case "cp stat":
                    foreach (var count in events.GroupBy(e => e.Item2).OrderBy(g => g.Key))
                    {
                        t.AppendFormat("{0}: {1}\n", requests[count.Key].Split(' ')[1], count.Count());
                    }
                    break;
                case "rea stat":
                    t.AppendFormat("blocks reassembled: {0}\nchecksum errors: {1}\nout of turn: {2}\n", blocks_in, checksum_errors, out_of_turn);
                    break;
                case "phy stat":
                    foreach (device d in network.Where(d => d != this))
                    {
                        t.AppendFormat("link {0}: tx {1} Mbps, rx {2} Mbps\n", mac_text(d.mac), Math.Min(tx_rate, d.rx_rate), Math.Min(d.tx_rate, rx_rate));
                    }
                    t.AppendFormat("agc gain: {0} dB\n", agc_gain);
                    t.AppendFormat("dsp record: state {0} type {1} interval {2} remote {3}\n", dsp_state, dsp_type, dsp_interval, mac_text(dsp_remote));
                    break;
                case "igmp stat":
                    t.Append("groups: 0\nreports: 0\n");
                    break;
                case "pbproc stat":
                    t.AppendFormat("blocks in: {0}\nblocks out: {1}\n", blocks_in, blocks_out);
                    break;
                case "efp stat croe True":
                    t.AppendFormat("frames in: {0}\nframes out: {1}\n", frames_in, frames_out);
                    break;
                case "read_all_rpc":
                    foreach (string stat in stat_commands)
                    {
                        t.Append("== " + stat + " ==\n" + rpc(stat));
                    }
                    break;
                default:
                    if (word.Length == 0 || word[0] != "real_time_log" || word.Length > 2)
                    {
                        return "unknown command: " + command + "\n";
                    }
                    foreach (var e in events.Where(e => word.Length == 1 || requests[e.Item2].Split(' ')[0] == word[1]))
                    {
                        t.AppendFormat("[{0,10:F3}] {1} from {2}\n", e.Item1 / 1000.0, requests[e.Item2], mac_text(e.Item3));
                    }
                    if (t.Length == 0)
                    {
                        t.Append("no log lines\n");
                    }
                    break;
            }
            return t.ToString();
        }

        // The trace dump: "TRCE", the record count (u32), the records, then the adler32 of all before it.
        // A record is its time in ms since the start (u32), its event, the MMTYPE of the request handled
        // (u16), the length of its data (u16) and the data, the requester's MAC.
        byte[] trace_dump()
        {
            var w = new writer().bytes(Encoding.ASCII.GetBytes("TRCE")).u32((uint)events.Count);
            foreach (var e in events)
            {
                w.u32(e.Item1).u16(e.Item2).u16(e.Item3.Length).bytes(e.Item3);
            }
            byte[] dump = w.done();
            return new writer().bytes(dump).u32(adler32(dump)).done();
        }

        // A restart: what was not saved to NVRAM or flash is gone and the clock starts again.
        void reset()
        {
            current = saved.copy();
            boot = DateTime.Now;
            events.Clear();
            standby = sniffer = false;
            dsp_state = 0;
            frames_in = frames_out = blocks_in = blocks_out = checksum_errors = out_of_turn = 0;
        }

        public static byte[] parse_mac(string text)
        {
            return text.Split(':', '-').Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        public static string mac_text(byte[] mac)
        {
            return BitConverter.ToString(mac).Replace('-', ':');
        }
    }
}
