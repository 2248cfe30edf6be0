/*
 * Drives the Configuration tab: reading a device's details when it is chosen, showing a CCo's
 * network, deriving an NMK from a password, writing and resetting configurations, and listing
 * topology. The tests check the form's text boxes and labels after selections and clicks. Some
 * results come back asynchronously, so window.wait polls until an expected text appears.
 * read_uhfid forces a fresh read of a device by clearing the selection and choosing it again.
 * Being in the "devices" collection, these tests run one at a time with the other device tests.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    // The Configuration tab.
    [Collection("devices")]
    public class configuration_tests
    {
        [Fact]
        public void choosing_a_device_shows_its_information()
        {
            // The form opens reading macs[0]. Choosing macs[1] straight away checks that the later
            // choice is what gets shown.
            using (var form = window.open(stand_in.macs[0]))
            {
                // A device chosen while the one before is still being read.
                window.get<ComboBox>(form, "comboBox_device_select").SelectedItem = stand_in.macs[1];
                // Waits until the form shows the second device, so the checks below cannot see the
                // first device's values.
                Assert.True(window.wait(() => window.text(form, "textBox_select_mac") == stand_in.macs[1]));
                // macs[1] has TEI 2 and the identifiers shown here.
                Assert.Equal("2", window.text(form, "textBox_select_tei"));
                Assert.Equal("modem 01:00:02", window.text(form, "textBox_select_uhfid"));
                Assert.Equal("network 1", window.text(form, "textBox_select_ahfid"));
                // The firmware tests change the versions.
                Assert.StartsWith("AV-", window.text(form, "textBox_select_simage"));
                Assert.StartsWith("BL-", window.text(form, "textBox_select_bootloader"));
            }
        }

        [Fact]
        public void choosing_a_cco_shows_its_network()
        {
            // Opened without a device, since choosing a CCo is enough to fill the network fields.
            using (var form = window.open())
            {
                window.get<ComboBox>(form, "comboBox_select_network_cco").SelectedItem = stand_in.macs[3];
                Assert.Equal(stand_in.macs[3], window.text(form, "textBox_cco_mac"));
                // A CCo reports TEI 1 together with its network's NID and SNID.
                Assert.Equal("1", window.text(form, "textBox_cco_tei"));
                Assert.Equal("024C0000000002", window.text(form, "textBox_nid"));
                Assert.Equal("2", window.text(form, "textBox_snid"));
            }
        }

        [Fact]
        public void a_network_password_gives_its_nmk()
        {
            // No interface is given, because the NMK is worked out from the password alone.
            using (var form = window.open(interface_name: null))
            {
                window.set(form, "textBox_network_password", "HomePlugAV");
                // The NMK is shown as 32 hex digits, which is 16 bytes.
                Assert.Equal("50D3E4933F855B7040784DF815AA8DB7", window.text(form, "textBox_nmk"));
                // An empty password clears the NMK box instead of deriving a key from empty input.
                window.set(form, "textBox_network_password", "");
                Assert.Equal("", window.text(form, "textBox_nmk"));
            }
        }

        [Fact]
        public void a_written_configuration_stays_over_a_reset_only_when_saved_to_nvram()
        {
            string mac = stand_in.macs[2];
            using (var form = window.open(mac))
            {
                Assert.True(window.wait(() => window.text(form, "textBox_select_mac") == mac));
                window.set(form, "textBox_select_uhfid", "kitchen");

                // No role has been chosen yet, so the write is refused with a status that mentions
                // the role.
                window.click(form, "button_config_write");
                Assert.Contains("role", window.text(form, "label_operation_status"));

                window.get<ComboBox>(form, "comboBox_device_role").SelectedItem = "auto";
                // With NVRAM set to "no", the written values apply only until the next reset.
                window.get<ComboBox>(form, "comboBox_apply_nvram").SelectedItem = "no";
                window.set(form, "textBox_network_password", "HomePlugAV");
                window.click(form, "button_config_write");
                Assert.Equal(mac + " took the configuration.", window.text(form, "label_operation_status"));
                // The device reports the new identifier straight after the write.
                Assert.Equal("kitchen", read_uhfid(form, mac));

                window.click(form, "button_reset_device");
                Assert.Equal("Reset: " + mac, window.text(form, "label_operation_status"));
                // After the reset, the identifier is back to its value from before the write.
                Assert.Equal("modem 01:00:03", read_uhfid(form, mac));

                window.set(form, "textBox_select_uhfid", "hall");
                // With NVRAM set to "yes", the same kind of write survives the reset.
                window.get<ComboBox>(form, "comboBox_apply_nvram").SelectedItem = "yes";
                window.click(form, "button_config_write");
                window.click(form, "button_reset_device");
                Assert.Equal("hall", read_uhfid(form, mac));

                window.get<CheckBox>(form, "checkBox_reset_all_device").Checked = true;
                window.click(form, "button_reset_device");
                // Resetting all devices gives a status with one comma-separated entry per device
                // in stand_in.macs.
                Assert.Equal(stand_in.macs.Length, window.text(form, "label_operation_status").Split(',').Length);
            }
        }

        // Reads the device again as choosing it does.
        static string read_uhfid(Form form, string mac)
        {
            // Clearing the box first means the wait below sees only the value from this read.
            // Selecting index -1 before the MAC makes the selection change even when the same
            // device was already chosen.
            var devices = window.get<ComboBox>(form, "comboBox_device_select");
            window.set(form, "textBox_select_uhfid", "");
            devices.SelectedIndex = -1;
            devices.SelectedItem = mac;
            Assert.True(window.wait(() => window.text(form, "textBox_select_uhfid") != ""));
            return window.text(form, "textBox_select_uhfid");
        }

        [Fact]
        public void topology_lists_the_network_its_raw_rates_and_bridged_macs()
        {
            // Topology needs a selected device, so the first refresh is refused with a status
            // message.
            using (var form = window.open())
            {
                window.click(form, "button_topo_refresh");
                Assert.Equal("No device selected.", window.text(form, "label_operation_status"));

                window.get<ComboBox>(form, "comboBox_device_select").SelectedItem = stand_in.macs[1];
                window.click(form, "button_topo_refresh");
                // Each row is joined as TEI|MAC|tx / raw|rx / raw|gain. The selected device,
                // macs[1] with TEI 2, does not list itself.
                var rows = window.get<DataGridView>(form, "dataGridView_topo").Rows.Cast<DataGridViewRow>()
                                 .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();
                // 760 and 740 Mbps need modulation 7 (10 bits) on 3455 carriers: 843 Mbps raw.
                Assert.Equal(new[] { "1|" + stand_in.macs[0] + "|760 / 843|740 / 843|-18",
                                     "3|" + stand_in.macs[2] + "|600 / 674|620 / 674|-12" }, rows);
                // Column 1 of the bridge grid holds the bridged MAC.
                var bridged = window.get<DataGridView>(form, "dataGridView_bridge").Rows.Cast<DataGridViewRow>()
                                    .Select(r => (string)r.Cells[1].Value);
                Assert.Equal(new[] { "00:4C:00:01:00:01", "00:4C:00:01:00:02", "00:4C:00:01:00:03" }, bridged);
                // The refresh also sets the CCo box, to the device with TEI 1 in this network.
                Assert.Equal(stand_in.macs[0], window.text(form, "textBox_cco_mac"));
            }
        }
    }
}
