/*
 * Drives the Burn MAC and Product Test tabs through window helpers and checks the form's labels,
 * logs and text boxes after each click. The burn test changes the MAC a device answers under, so
 * it restarts stand_in in a finally block whatever the outcome. The product test runs the same
 * button twice: once with thresholds that the measured values meet, and once with thresholds moved
 * one unit past them and an unreachable ping target. Being in the "devices" xUnit collection,
 * these tests never run in parallel with the other tests of that collection.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    // The Burn MAC and Product Test tabs.
    [Collection("devices")]
    public class burn_and_product_tests
    {
        [Fact]
        public void burn_mac_writes_the_mac_and_advances_by_the_step()
        {
            // The finally block runs stand_in.start() even when an assertion fails, because this
            // test leaves the device opened as stand_in.macs[4] answering under a different MAC.
            try
            {
                using (var form = window.open(stand_in.macs[4]))
                {
                    // A MAC of only four groups, which the first click must refuse without writing
                    // anything.
                    window.set(form, "textBox_burncurrnmac", "02:4C:00:02");
                    window.click(form, "button_burn_mac");
                    // A whole MAC now, but paired with a step of 12, which is outside the allowed
                    // range.
                    window.set(form, "textBox_burncurrnmac", "02:4C:00:02:01:0E");
                    window.set(form, "textBox_macstep", "12");
                    window.click(form, "button_burn_mac");
                    // Both refused clicks append to the same log, so it holds one line per refusal
                    // in click order.
                    Assert.Equal("Malformed MAC: 02:4C:00:02\r\nThe step must be 0 to 9: 12\r\n", window.text(form, "textBox_burn_mac_log"));

                    // Step 3 is in range, so this click writes to the device opened as macs[4].
                    window.set(form, "textBox_macstep", "3");
                    window.click(form, "button_burn_mac");
                    Assert.Equal("Status: Success", window.text(form, "label_state"));
                    Assert.Equal("Connected", window.text(form, "label_connect"));
                    // EndsWith rather than Equal, because the two refusal lines are still at the
                    // top of the log.
                    Assert.EndsWith(stand_in.macs[4] + ": MAC write done\r\n", window.text(form, "textBox_burn_mac_log"));
                    // The box advances by the step: 0x0E + 3 = 0x11, so 02:4C:00:02:01:0E becomes
                    // 02:4C:00:02:01:11.
                    Assert.Equal("02:4C:00:02:01:11", window.text(form, "textBox_burncurrnmac"));

                    // The device answers under its new MAC: discovery shows it, and the next MAC goes to it.
                    window.get<ToolStripMenuItem>(form, "toolStripMenuItem_refresh").PerformClick();
                    // After a refresh, the device list shows the MAC just written in place of the
                    // old one.
                    var devices = window.get<ComboBox>(form, "comboBox_device_select");
                    Assert.Contains("02:4C:00:02:01:0E", devices.Items.Cast<string>());
                    Assert.DoesNotContain(stand_in.macs[4], devices.Items.Cast<string>());
                    devices.SelectedItem = "02:4C:00:02:01:0E";
                    window.click(form, "button_burn_mac");
                    Assert.Equal("Status: Success", window.text(form, "label_state"));
                    // Burning again from 01:11 with the same step gives 0x11 + 3 = 0x14.
                    Assert.Equal("02:4C:00:02:01:14", window.text(form, "textBox_burncurrnmac"));

                    // The old MAC no longer answers.
                    devices.Items.Add(stand_in.macs[4]);
                    devices.SelectedItem = stand_in.macs[4];
                    window.click(form, "button_burn_mac");
                    // No device answers the old MAC, so the form reports both the connection and
                    // the burn as failed.
                    Assert.Equal("Disconnected", window.text(form, "label_connect"));
                    Assert.Equal("Status: Fail", window.text(form, "label_state"));
                }
            }
            finally
            {
                stand_in.start();
            }
        }

        /// <summary>
        /// The thresholds in textBox_tx and textBox_agc_gain decide each status label, which reads
        /// Pass in green or Fail in red.
        /// </summary>
        [Fact]
        public void product_test_passes_or_fails_each_value_by_its_threshold()
        {
            using (var form = window.open(stand_in.macs[1]))
            {
                // The loopback address answers pings, so all three pings succeed.
                window.set(form, "textBox_dest_ip", "127.0.0.1");
                window.set(form, "textBox_ping_num", "3");
                window.click(form, "button_product_test");
                Assert.Equal("3 of 3 pings answered", window.text(form, "label_link_status"));
                foreach (string status in new[] { "label_ping_test_status", "label_tx_status", "label_rx_status", "label_agc_gain_status" })
                {
                    Assert.Equal("Pass", window.text(form, status));
                    Assert.Equal(Color.Green, window.get<Label>(form, status).ForeColor);
                }
                // The values read back for tx, rx and AGC gain, which the thresholds below are set
                // against.
                Assert.Equal(new[] { "760", "740", "-18" },
                             new[] { "textBox_tx_get", "textBox_rx_get", "textBox_gac_gain_get" }.Select(t => window.text(form, t)));

                // Both thresholds are moved one unit past the measured 760 and -18, and both fail,
                // while rx keeps its threshold and passes.
                window.set(form, "textBox_tx", "761");
                window.set(form, "textBox_agc_gain", "-19");
                // A name under .invalid never resolves, so the ping test fails.
                window.set(form, "textBox_dest_ip", "no.such.host.invalid");
                window.click(form, "button_product_test");
                Assert.Equal(new[] { "Fail", "Fail", "Pass", "Fail" },
                             new[] { "label_ping_test_status", "label_tx_status", "label_rx_status", "label_agc_gain_status" }.Select(t => window.text(form, t)));
                // A failed status is drawn in red.
                Assert.Equal(Color.Red, window.get<Label>(form, "label_tx_status").ForeColor);
            }
        }
    }
}
