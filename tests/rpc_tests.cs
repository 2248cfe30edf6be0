/*
 * Tests the RPC Operation tab. Refresh reads a command a set number of times from the chosen
 * device or from every device, and Stop ends a refresh that has no count. Output is checked by
 * counting the header line the display writes before each answer. One run goes straight through
 * the refresh worker with the argument array its handler builds, which lets the write-to-file path
 * run without a dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    // The RPC Operation tab.
    [Collection("devices")]
    public class rpc_tests
    {
        /// <summary>
        /// Counts lines ending in "] MAC command" where the MAC begins 02:4C:; for example "]
        /// 02:4C:00:02:00:01 sys stat" followed by CRLF counts once. The command is escaped, so any
        /// dots or brackets in it match only themselves.
        /// </summary>
        static int headers(string text, string command)
        {
            return Regex.Matches(text, @"\] (02:4C:[0-9A-F:]+) " + Regex.Escape(command) + "\r\n").Count;
        }

        [Fact]
        public void refresh_reads_the_command_the_given_times_from_one_device_or_all()
        {
            using (var form = window.open())
            {
                window.set(form, "comboBox_rpc_cmd", "sys stat");
                window.set(form, "textBox_rpc_read_times", "2");
                window.set(form, "textBox_time_interval", "0");
                window.click(form, "button_rps_refresh");
                // With no device chosen, the refusal goes to the status label rather than the
                // display.
                Assert.Equal("No device selected.", window.text(form, "label_rpc_op_status"));

                window.get<ComboBox>(form, "comboBox_device_select").SelectedItem = stand_in.macs[3];
                window.click(form, "button_rps_refresh");
                string display = window.text(form, "textBox_rpc_display");
                // Two reads without cleaning leave two headers in the display, and the refresh
                // count shows 2.
                Assert.Equal(2, headers(display, "sys stat"));
                Assert.Contains("role: cco (setting cco)\r\nsimage: ", display);
                Assert.Equal("2", window.text(form, "textBox_refresh_times"));
                Assert.Equal("Done.", window.text(form, "label_rpc_op_status"));

                window.get<CheckBox>(form, "checkBox_clean_every_time").Checked = true;
                window.set(form, "textBox_rpc_read_times", "3");
                window.set(form, "comboBox_rpc_cmd", "real_time_log cp");
                window.click(form, "button_rps_refresh");
                display = window.text(form, "textBox_rpc_display");
                // With clean every time checked, the box is cleared before each read, so three
                // reads leave only the last header while the count still reaches 3.
                Assert.Equal(1, headers(display, "real_time_log cp"));
                Assert.Equal("3", window.text(form, "textBox_refresh_times"));
                Assert.Matches(@"\] cp discover from ", display);
                Assert.DoesNotContain("rpc rpc", display);

                // After a single read the display holds the header line and then the answer, so
                // splitting at the first CRLF into two parts keeps only the answer.
                Assert.Equal("unknown command: bogus\r\n", window.rpc(form, stand_in.macs[3], "bogus").Split(new[] { "\r\n" }, 2, StringSplitOptions.None)[1]);

                // Read All Device with Write Into File: the file gets what the box shows.
                string file = Path.Combine(window.temporary_folder(), "rpc_read.txt");
                // The box is emptied first so the header count covers only this run: one read, no
                // pause, every MAC, with a file path. The file must then hold exactly the box's
                // text.
                window.set(form, "textBox_rpc_display", "");
                window.run_worker(form, "backgroundWorker_rpc_refresh", new object[] { "read_all_rpc", 1, 0, stand_in.macs, false, file });
                display = window.text(form, "textBox_rpc_display");
                Assert.Equal(stand_in.macs.Length, headers(display, "read_all_rpc"));
                Assert.Contains("== efp stat croe True ==\r\nframes in: ", display);
                Assert.Equal(display, File.ReadAllText(file));
            }
        }

        [Fact]
        public void refresh_stop_ends_a_refresh_without_a_count()
        {
            using (var form = window.open(stand_in.macs[0]))
            {
                window.set(form, "comboBox_rpc_cmd", "efp stat croe True");
                // A read count of 0 keeps the refresh going until stopped. press returns without
                // waiting for the button, so the refresh runs while the test waits for the second
                // read.
                window.set(form, "textBox_rpc_read_times", "0");
                window.set(form, "textBox_time_interval", "1");
                window.press(form, "button_rps_refresh");
                Assert.True(window.wait(() => window.text(form, "textBox_refresh_times") == "2"));

                window.press(form, "button_rpc_refresh_stop");
                var worker = window.get<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker_rpc_refresh");
                Assert.True(window.wait(() => !worker.IsBusy));
                // Pumping for 1.5 s after the worker ends gives any late read time to raise the
                // count. The count must stay at 2, the label must read Stopped and the refresh
                // button must be usable again.
                window.pump(1500);
                Assert.Equal("Stopped.", window.text(form, "label_rpc_op_status"));
                Assert.Equal("2", window.text(form, "textBox_refresh_times"));
                Assert.True(window.get<Button>(form, "button_rps_refresh").Enabled);
            }
        }
    }
}
