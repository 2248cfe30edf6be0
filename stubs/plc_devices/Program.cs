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

    // One modem: its place in its network, its settings and what it counts, in memory.
    class device
    {
        public const ushort MM_DISCOVER = 0xA000;

        public byte[] mac;
        public readonly int net;
        public readonly int tx_rate, rx_rate, agc_gain;

        public device(byte[] mac, int net, int tx_rate, int rx_rate, int agc_gain)
        {
            this.mac = mac;
            this.net = net;
            this.tx_rate = tx_rate;
            this.rx_rate = rx_rate;
            this.agc_gain = agc_gain;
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
            switch (mmtype)
            {
                case MM_DISCOVER:
                    return discovery_record();
                default:
                    return null;
            }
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
