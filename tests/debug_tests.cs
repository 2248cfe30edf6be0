/*
 * Drives the Debug Operation tab: generating, saving, deleting and unpacking traces, and setting
 * the sniffer, DSP record and standby options. Results are read back from the last line of the
 * debug log and, for state on the device, through window.rpc. Trace saving runs the form's
 * background worker directly with a folder and a MAC as its arguments. Being in the "devices"
 * collection, these tests run one at a time with the other device tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    // The Debug Operation tab.
    [Collection("devices")]
    public class debug_tests
    {
        static string last_line(Form form)
        {
            // The log uses CRLF line ends, so the text is split on '\n' and the '\r' left at the
            // end of the last line is trimmed off.
            return window.text(form, "textBox_debug_log").TrimEnd().Split('\n').Last().TrimEnd('\r');
        }

        [Fact]
        public void a_triggered_trace_is_saved_as_a_dump_and_deleted()
        {
            string mac = stand_in.macs[0], folder = window.temporary_folder();
            // Colons are not allowed in Windows file names, so the dump is named with dashes, as
            // in 02-4C-….dump.
            string dump = Path.Combine(folder, mac.Replace(':', '-') + ".dump");
            using (var form = window.open(mac))
            {
                // Deleting first clears any trace left on the device by earlier tests, so the save
                // below finds nothing.
                window.click(form, "button_delete_all_trace");
                window.run_worker(form, "backgroundWorker_save_all_trace", new[] { folder, mac });
                Assert.Equal(mac + ": no trace to save", last_line(form));

                window.click(form, "button_generate_trace");
                Assert.Equal(mac + ": trace trigger done", last_line(form));
                window.run_worker(form, "backgroundWorker_save_all_trace", new[] { folder, mac });
                Assert.Equal(mac + ": trace saved to " + dump, last_line(form));
                // A saved dump starts with the four ASCII bytes "TRCE".
                Assert.Equal("TRCE", new string(File.ReadAllBytes(dump).Take(4).Select(b => (char)b).ToArray()));

                window.get<RadioButton>(form, "radioButton_delete_all").Checked = true;
                window.click(form, "button_delete_all_trace");
                // Skip(4) passes over the lines written earlier in this test: the first delete,
                // "no trace to save", the trigger, and the save. After them comes one "trace
                // delete done" line per device, in stand_in.macs order.
                Assert.Equal(stand_in.macs.Select(m => m + ": trace delete done"),
                             window.text(form, "textBox_debug_log").TrimEnd().Split('\n').Select(l => l.TrimEnd('\r')).Skip(4));
                // After the delete-all, the device has nothing left to save.
                window.run_worker(form, "backgroundWorker_save_all_trace", new[] { folder, mac });
                Assert.Equal(mac + ": no trace to save", last_line(form));
            }
        }

        [Fact]
        public void unpack_turns_a_saved_dump_into_lines_and_refuses_a_damaged_one()
        {
            string mac = stand_in.macs[3], folder = window.temporary_folder();
            string dump = Path.Combine(folder, mac.Replace(':', '-') + ".dump"), unpack = Path.Combine(folder, "trace.unpack");
            using (var form = window.open(mac))
            {
                window.click(form, "button_generate_trace");
                window.run_worker(form, "backgroundWorker_save_all_trace", new[] { folder, mac });
                window.set(form, "textBox_trace_file_path", dump);
                window.set(form, "textBox_unpack_file_path", unpack);
                window.click(form, "button_unpack_dump_file");

                string[] lines = File.ReadAllLines(unpack);
                // The count in the log equals the number of lines written to the unpack file.
                Assert.Equal(lines.Length + " records unpacked to " + unpack, last_line(form));
                // The trace ends with the trigger that made it, sent from this PC's interface.
                string own = BitConverter.ToString(SharpPcap.LibPcap.LibPcapLiveDeviceList.Instance.First(d => d.Name == "plc0")
                                                   .MacAddress.GetAddressBytes()).Replace('-', ' ');
                Assert.EndsWith("event 0xA02C  data " + own, lines.Last());
                Assert.Contains(lines, l => l.Contains("event 0xA000"));

                byte[] bytes = File.ReadAllBytes(dump);
                // Flipping one bit in the body makes the dump fail its integrity check, so
                // unpacking is refused.
                bytes[10] ^= 1;
                File.WriteAllBytes(dump, bytes);
                window.click(form, "button_unpack_dump_file");
                Assert.Equal(dump + " is not a whole trace dump: refused.", last_line(form));

                // A file that is not a dump at all gets the same refusal.
                File.WriteAllText(dump, "not a dump");
                window.click(form, "button_unpack_dump_file");
                Assert.Equal(dump + " is not a whole trace dump: refused.", last_line(form));
            }
        }

        [Fact]
        public void sniffer_set_sends_the_state_and_refuses_a_malformed_mac()
        {
            string mac = stand_in.macs[1];
            using (var form = window.open(mac))
            {
                // Five octets are not a MAC, so nothing is sent.
                window.set(form, "textBox_siniffer_mac", "00:11:22:33:44");
                window.click(form, "button_set_siniffer");
                Assert.Equal("Malformed sniffer MAC: 00:11:22:33:44", last_line(form));

                // Dashes and lowercase hex are accepted, and the MAC is shown back with colons and
                // in uppercase.
                window.set(form, "textBox_siniffer_mac", "00-11-22-33-44-5a");
                window.click(form, "button_set_siniffer");
                Assert.Equal(mac + ": sniffer enable 00:11:22:33:44:5A done", last_line(form));
                Assert.Contains("sniffer: enabled 00:11:22:33:44:5A", window.rpc(form, mac, "sys stat"));
            }
        }

        [Fact]
        public void dsp_record_set_sends_its_fields()
        {
            using (var form = window.open(stand_in.macs[1]))
            {
                // "0G" is not a hex byte, so the remote MAC is refused.
                window.set(form, "comboBox_dsprec_remote_mac", "02:4C:00:01:00:0G");
                window.click(form, "button_dsp_record_set");
                Assert.Equal("Malformed remote MAC: 02:4C:00:01:00:0G", last_line(form));

                window.get<ComboBox>(form, "comboBox_dsprec_remote_mac").SelectedItem = stand_in.macs[0];
                window.get<ComboBox>(form, "comboBox_dsp_record_state").SelectedItem = "1";
                window.get<ComboBox>(form, "comboBox_dsp_record_type").SelectedItem = "2";
                window.get<ComboBox>(form, "comboBox_dsp_record_interval_id").SelectedItem = "4";
                window.click(form, "button_dsp_record_set");
                Assert.Equal(stand_in.macs[1] + ": DSP record done", last_line(form));
                // The device's phy stat shows the four fields exactly as they were sent.
                Assert.Contains("dsp record: state 1 type 2 interval 4 remote " + stand_in.macs[0], window.rpc(form, stand_in.macs[1], "phy stat"));
            }
        }

        [Fact]
        public void standby_goes_to_the_typed_mac()
        {
            using (var form = window.open())
            {
                // Standby takes its target from the typed MAC rather than from the device
                // selection.
                window.set(form, "textBox_test_mac", "not a mac");
                window.click(form, "button_set_stand_bye");
                Assert.Equal("Malformed MAC: not a mac", last_line(form));

                window.set(form, "textBox_test_mac", stand_in.macs[4]);
                window.click(form, "button_set_stand_bye");
                Assert.Equal(stand_in.macs[4] + ": standby done", last_line(form));
                Assert.Contains("standby: on", window.rpc(form, stand_in.macs[4], "sys stat"));

                // No device has this MAC, so the request goes unanswered.
                window.set(form, "textBox_test_mac", "02:00:00:00:00:99");
                window.click(form, "button_set_stand_bye");
                Assert.Equal("02:00:00:00:00:99: standby does not answer", last_line(form));
            }
        }
    }
}
