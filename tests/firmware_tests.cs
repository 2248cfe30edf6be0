/*
 * Tests the Firmware Upgrade and Get Device Time tabs of gui.Form1 against the stand_in devices,
 * which the "devices" collection starts once and shares with the other test classes. Each test
 * opens the window with window.open, drives its controls by field name and checks the upgrade log,
 * grids and boxes the form fills. Upgrades start by handing a background worker the argument array
 * its handler would build after a file dialog, so no dialog is shown, and run_worker blocks until
 * the worker has finished. Every image is written by image into a new temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    // The Firmware Upgrade and Get Device Time tabs.
    [Collection("devices")]
    public class firmware_tests
    {
        // An image as the program and the stand-in agree on it: magic, version, adler32 of the body, body.
        static string image(string magic, string version, int body_length, string extension)
        {
            // Body byte i is i * 7 cut to its low eight bits, so byte 36 is 252 and byte 37 is 3;
            // the pattern never changes, so an image of a given length always has the same
            // checksum.
            byte[] body = Enumerable.Range(0, body_length).Select(i => (byte)(i * 7)).ToArray();
            // Adler-32 over the body: a starts at 1 and b at 0, and both stay below 65521. For the
            // two-byte body 0, 7, a goes to 1 then 8 and b goes to 1 then 9, so the packed sum is
            // 9 << 16 | 8, which is 0x00090008.
            uint a = 1, b = 0;
            foreach (byte x in body)
            {
                a = (a + x) % 65521;
                b = (b + a) % 65521;
            }
            // The header is the magic's ASCII bytes, then the version padded with NULs to 32
            // bytes, then the checksum as four bytes in the machine's byte order. A four-letter
            // magic therefore gives a 40-byte header, and the body starts at offset 40.
            byte[] head = Encoding.ASCII.GetBytes(magic).Concat(Encoding.ASCII.GetBytes(version.PadRight(32, '\0')))
                                  .Concat(BitConverter.GetBytes(b << 16 | a)).ToArray();
            // Each call makes its own folder, so two images made in one test never overwrite each
            // other, even though both files are named image plus the extension.
            string path = Path.Combine(window.temporary_folder(), "image" + extension);
            File.WriteAllBytes(path, head.Concat(body).ToArray());
            return path;
        }

        /// <summary>
        /// Selects the one-device or all-device radio button, asks for versions and joins the first
        /// three cells of each row with spaces, e.g. "1 02:4C:00:01:00:02 AV-2.0.0". Because click
        /// waits until the button is enabled again, the grid is read only after the answer has
        /// arrived.
        /// </summary>
        static string[] versions(Form form, bool all)
        {
            window.get<RadioButton>(form, all ? "radioButton_all_device" : "radioButton_one_device").Checked = true;
            window.click(form, "button_get_device_version");
            return window.get<DataGridView>(form, "dataGridView_device_version").Rows.Cast<DataGridViewRow>()
                         .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value).ToArray();
        }

        /// <summary>
        /// With no device chosen, a one-device query only logs a refusal. The all-device query
        /// gives one row per stand_in device. Once a device is chosen, the one-device row must
        /// repeat that device's simage box.
        /// </summary>
        [Fact]
        public void get_version_lists_one_device_or_all()
        {
            using (var form = window.open())
            {
                versions(form, false);
                Assert.EndsWith("No device selected.\r\n", window.text(form, "textBox_upgrade_log"));

                Assert.Equal(stand_in.macs.Length, versions(form, true).Length);
                window.get<ComboBox>(form, "comboBox_device_select").SelectedItem = stand_in.macs[0];
                // The simage box is filled some time after the selection changes, not at once, so
                // the test pumps messages until the box is non-empty before comparing.
                Assert.True(window.wait(() => window.text(form, "textBox_select_simage") != ""));
                Assert.Equal(new[] { "1 " + stand_in.macs[0] + " " + window.text(form, "textBox_select_simage") }, versions(form, false));
            }
        }

        [Fact]
        public void a_simage_is_taken_and_a_damaged_or_empty_one_refused()
        {
            string mac = stand_in.macs[1];
            using (var form = window.open(mac))
            {
                // A zero-length file must be refused by the log line alone.
                string empty = Path.Combine(window.temporary_folder(), "empty.simage");
                File.WriteAllBytes(empty, new byte[0]);
                window.run_worker(form, "backgroundWorker_upgrade_simage", new[] { empty, mac });
                Assert.EndsWith("is empty: refused.\r\n", window.text(form, "textBox_upgrade_log"));

                string damaged = image("SIMG", "AV-6.6.6", 3000, ".simage");
                byte[] bytes = File.ReadAllBytes(damaged);
                // Offset 2000 lies inside the body (40 header bytes plus 3000 body bytes), so
                // flipping its bits leaves the header intact but no longer matches the stored
                // checksum.
                bytes[2000] ^= 0xFF;
                File.WriteAllBytes(damaged, bytes);
                window.run_worker(form, "backgroundWorker_upgrade_simage", new[] { damaged, mac });
                Assert.EndsWith(mac + ": checksum error\r\n", window.text(form, "textBox_upgrade_log"));

                // A sound image is taken, and its version then shows in the one-device query. The
                // final progress bar value and the 100% label are checked together.
                window.run_worker(form, "backgroundWorker_upgrade_simage", new[] { image("SIMG", "AV-2.0.0", 5000, ".simage"), mac });
                Assert.EndsWith(mac + ": took version AV-2.0.0\r\n", window.text(form, "textBox_upgrade_log"));
                Assert.Equal(2000, window.get<ProgressBar>(form, "progressBar_upgrade_simage").Value);
                Assert.Equal("100%", window.text(form, "label_upgrade_simage"));
                Assert.Equal(new[] { "1 " + mac + " AV-2.0.0" }, versions(form, false));
            }
        }

        [Fact]
        public void all_device_simage_upgrades_each_device_in_turn()
        {
            using (var form = window.open())
            {
                string path = image("SIMG", "AV-3.0.0", 1500, ".simage");
                // The all-device worker takes the image path first and then every MAC, in the
                // order of stand_in.macs.
                window.run_worker(form, "backgroundWorker_upgrade_all_simage", new[] { path }.Concat(stand_in.macs).ToArray());
                string log = window.text(form, "textBox_upgrade_log");
                // Every device must log the new version, and every all-device version row must end
                // in it.
                Assert.All(stand_in.macs, mac => Assert.Contains(mac + ": took version AV-3.0.0", log));
                Assert.All(versions(form, true), row => Assert.EndsWith(" AV-3.0.0", row));
            }
        }

        [Fact]
        public void a_bootloader_is_taken_and_shown_in_the_device_information()
        {
            string mac = stand_in.macs[4];
            using (var form = window.open(mac))
            {
                // This image carries the simage magic under a .rom name and must be refused; only
                // the BOOT magic is taken.
                window.run_worker(form, "backgroundWorker_upgrade_bootloader", new[] { image("SIMG", "BL-9.0.0", 100, ".rom"), mac });
                Assert.EndsWith(mac + ": refused\r\n", window.text(form, "textBox_upgrade_log"));

                window.run_worker(form, "backgroundWorker_upgrade_bootloader", new[] { image("BOOT", "BL-2.0.0", 2500, ".rom"), mac });
                Assert.EndsWith(mac + ": took version BL-2.0.0\r\n", window.text(form, "textBox_upgrade_log"));

                var devices = window.get<ComboBox>(form, "comboBox_device_select");
                // Clearing the selection first makes choosing the same device again a real change,
                // so the device information is read anew and picks up the new bootloader version.
                devices.SelectedIndex = -1;
                devices.SelectedItem = mac;
                Assert.True(window.wait(() => window.text(form, "textBox_select_bootloader") == "BL-2.0.0"));
            }
        }

        [Fact]
        public void device_times_count_on_and_start_again_after_a_reset()
        {
            string mac = stand_in.macs[2];
            using (var form = window.open(mac))
            {
                var grid = window.get<DataGridView>(form, "dataGridView_device_time");
                // Resetting and then waiting 1.5 s makes the device's system time read 1 or 2.
                window.click(form, "button_reset_device");
                Thread.Sleep(1500);
                window.click(form, "button_get_device_time");
                // The remaining cells are compared as a whole, so the row must have exactly eight
                // cells. With a system time of 2 the last three read 1, 1, 1; with a system time
                // of 1 they read 1, 0, 1.
                var row = grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray();
                Assert.Equal(new[] { "1", "3", mac }, new[] { row[0], row[1], row[3] });
                Assert.True(DateTime.Now - DateTime.Parse(row[2]) < TimeSpan.FromSeconds(5));
                uint system = uint.Parse(row[4]);
                Assert.InRange(system, 1u, 2u);
                // A STA is unauthenticated for its first second, then online.
                Assert.Equal(new[] { "1", (system - 1).ToString(), "1" }, row.Skip(5));

                // After 2 more seconds the system time must have grown by at least 2. After a
                // second reset it must read 0 at once. The all-device query must list rows in
                // stand_in.macs order.
                Thread.Sleep(2000);
                window.click(form, "button_get_device_time");
                Assert.True(uint.Parse(grid.Rows[0].Cells[4].Value.ToString()) >= system + 2);

                window.click(form, "button_reset_device");
                window.click(form, "button_get_device_time");
                Assert.Equal("0", grid.Rows[0].Cells[4].Value.ToString());

                window.get<RadioButton>(form, "radioButton_get_all_device_time").Checked = true;
                window.click(form, "button_get_device_time");
                Assert.Equal(stand_in.macs, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[3].Value));
            }
        }
    }
}
