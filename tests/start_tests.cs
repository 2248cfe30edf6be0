/*
 * Tests how gui.Form1 starts, finds devices and closes: its size and tabs, the interfaces it
 * offers, the device and CCO lists after an interface is chosen, the polling dialog that reruns
 * discovery on a timer, and teardown on close. The polling test restarts the stand_in with a
 * different device set and restores the default set in a finally block, so the other tests in the
 * collection still see the five MACs in stand_in.macs.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    // The start, discovery, polling and closing.
    [Collection("devices")]
    public class start_tests
    {
        [Fact]
        public void start_shows_the_whole_window_and_the_interfaces()
        {
            // No interface is chosen here, so only the interface list is checked, and its items
            // are compared by their first word, e.g. "plc0".
            using (var form = window.open(interface_name: null))
            {
                Assert.Equal(new Size(943, 712), form.Size);
                Assert.Equal(8, window.get<TabControl>(form, "tabControl_tool_type").TabPages.Count);
                Assert.Contains("plc0", window.get<ComboBox>(form, "comboBox_if").Items.Cast<string>().Select(i => i.Split(' ')[0]));
            }
        }

        [Fact]
        public void choosing_an_interface_lists_its_devices_and_ccos()
        {
            using (var form = window.open())
            {
                // The device list and the remote-MAC list follow stand_in.macs order, and only the
                // first and fourth devices appear as CCOs.
                Assert.Equal(stand_in.macs, window.get<ComboBox>(form, "comboBox_device_select").Items.Cast<string>());
                Assert.Equal(new[] { stand_in.macs[0], stand_in.macs[3] },
                             window.get<ComboBox>(form, "comboBox_select_network_cco").Items.Cast<string>());
                Assert.Equal(stand_in.macs, window.get<ComboBox>(form, "comboBox_dsprec_remote_mac").Items.Cast<string>());
                Assert.Equal("5 devices", window.text(form, "textBox_status"));

                // An interface where no device answers.
                window.choose_interface(form, "lo");
                Assert.Equal("0 devices", window.text(form, "textBox_status"));
                Assert.Empty(window.get<ComboBox>(form, "comboBox_device_select").Items);
            }
        }

        [Fact]
        public void the_polling_period_set_in_its_dialog_runs_discovery_on_each_tick()
        {
            using (var form = window.open(stand_in.macs[0]))
            {
                var timer = window.get<Timer>(form, "timer_polling");
                window.get<ToolStripMenuItem>(form, "toolStripMenuItem_frequency").PerformClick();
                var dialog = Application.OpenForms.OfType<gui.Polling_freq>().Single();
                // The dialog is placed a third of the form's width and height from the form's
                // top-left corner; for a 943 by 712 form at (0, 0), integer division gives (314,
                // 237).
                Assert.Equal(new Point(form.Location.X + form.Width / 3, form.Location.Y + form.Height / 3), dialog.Location);

                // A period that is not a number leaves the timer off and shows a message. A period
                // of 1 starts the timer at 1000 ms and closes the dialog.
                window.set(dialog, "textBox_period", "often");
                window.get<Button>(dialog, "button_ok").PerformClick();
                Assert.False(timer.Enabled);
                Assert.NotEqual("", window.text(dialog, "label_message"));

                window.set(dialog, "textBox_period", "1");
                window.get<Button>(dialog, "button_ok").PerformClick();
                Assert.True(timer.Enabled);
                Assert.Equal(1000, timer.Interval);
                Assert.True(dialog.IsDisposed);

                try
                {
                    // Only these two devices answer now, and a polling tick must replace the
                    // device list without any user action.
                    stand_in.start("02:4C:00:03:00:01/3/500/500/-10", "02:4C:00:03:00:02/3/500/500/-10");
                    var devices = window.get<ComboBox>(form, "comboBox_device_select");
                    Assert.True(window.wait(() => devices.Items.Contains("02:4C:00:03:00:02")));
                    Assert.Equal("2 devices", window.text(form, "textBox_status"));
                    // The chosen device has gone.
                    Assert.Equal("", devices.Text);
                }
                finally
                {
                    // Restoring the default set keeps later tests working against the five MACs.
                    stand_in.start();
                }
            }
        }

        [Fact]
        public void closing_stops_the_polling_and_the_capture()
        {
            // The form is not in a using block, so Close alone must dispose it. The timer is
            // started first so that stopping it on close can be seen, and the private plc_device
            // field is read by reflection and must be null afterwards.
            var form = window.open();
            var timer = window.get<Timer>(form, "timer_polling");
            timer.Start();
            form.Close();
            Assert.True(form.IsDisposed);
            Assert.False(timer.Enabled);
            Assert.Null(form.GetType().GetField("plc_device", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form));
        }
    }
}
