/*
 * A Windows Forms tool that finds devices through a packet-capture interface and then configures,
 * inspects, upgrades and tests them with request and answer messages. The constructor lists the
 * capture devices. Choosing one opens it with plc_open and broadcasts a discovery request, which
 * fills the device, CCO and remote-MAC lists. Most actions take their target MACs from
 * selected_device or chosen_devices, build a byte payload, and send it through plc_request,
 * plc_command, plc_exchange, plc_read_blocks or plc_write_blocks. Slow actions run on
 * BackgroundWorkers that post results back with Invoke, and their buttons stay disabled until
 * RunWorkerCompleted re-enables them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Win32;
using SharpPcap.LibPcap;

namespace gui
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // The designer code must run first, because every control and worker used below is
            // created there.
            InitializeComponent();
            // Under Mono the form keeps a 300x300 size otherwise.
            this.Size = this.MinimumSize;
            // Each polling tick repeats the discovery broadcast, so the device lists track devices
            // as they come and go at the timer's interval.
            this.timer_polling.Tick += new System.EventHandler(this.network_devices_refresh);

            // capture_devices and comboBox_if are filled in the same order, so
            // comboBox_if.SelectedIndex is also the index of the matching capture device in
            // comboBox_if_SelectedIndexChanged.
            foreach (LibPcapLiveDevice device in LibPcapLiveDeviceList.Instance)
            {
                capture_devices.Add(device);
                // A device with no description is listed by name alone; otherwise its description
                // follows in parentheses.
                comboBox_if.Items.Add(string.IsNullOrEmpty(device.Description) ? device.Name
                                      : device.Name + " (" + device.Description + ")");
            }
        }

        #region  Network config Write

            /// <summary>
            /// Adapts the timer's Tick signature to the parameterless refresh so both can share one
            /// discovery routine.
            /// </summary>
            private void network_devices_refresh(object sender, EventArgs e)
            {
                network_devices_refresh();
            }

            /// <summary>
            /// Asks every device on the chosen interface who it is, and lists those that answer.
            /// </summary>
            private void network_devices_refresh()
            {
                // Each answer pairs the answering device's MAC text (Key) with its payload bytes
                // (Value), as the lookups below use them.
                var answers = plc_exchange(plc_broadcast, MM_DISCOVER, new byte[0]);
                // Distinct keeps a MAC that answered more than once to one entry, and sorting
                // keeps the lists in a stable order across polls.
                List<string> macs = answers.Select(a => a.Key).Distinct().OrderBy(m => m).ToList();
                // The second byte of the answer is the device's role, 1 for a CCO.
                List<string> ccos = answers.Where(a => a.Value[1] == 1).Select(a => a.Key).Distinct().OrderBy(m => m).ToList();

                // The same MAC list feeds both the device selector and the DSP record remote box;
                // the CCO box gets only the devices whose role byte is 1.
                refresh_list(comboBox_device_select, macs);
                refresh_list(comboBox_select_network_cco, ccos);
                refresh_list(comboBox_dsprec_remote_mac, macs);
                // The count is of distinct MACs, so a device answering twice is counted once.
                textBox_status.Text = macs.Count + " devices";
            }

            private void comboBox_if_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // Opening a new interface comes before discovery, so the broadcast below goes
                    // out on the device just chosen.
                    plc_open(capture_devices[comboBox_if.SelectedIndex]);
                }
                catch (SharpPcap.PcapException ex)
                {
                    // On a failed open the method returns without discovery, so the device lists
                    // keep whatever the previous interface found.
                    textBox_status.Text = "cannot open: " + ex.Message;
                    return;
                }
                network_devices_refresh();
            }

            private void comboBox_device_select_SelectedIndexChanged(object sender, EventArgs e)
            {
                string mac = selected_device();
                // When the worker is busy nothing starts here; RunWorkerCompleted then checks
                // whether the selection moved on and reads the new device.
                if (mac != null && !backgroundWorker_select_device_change.IsBusy)
                {
                    backgroundWorker_select_device_change.RunWorkerAsync(mac);
                }
            }

            private void backgroundWorker_select_device_change_DoWork(object sender, DoWorkEventArgs e)
            {
                // The MAC is also returned as e.Result so RunWorkerCompleted can tell whether the
                // device read is still the one selected.
                string mac    = (string)e.Argument;
                byte[] answer = plc_request(mac, MM_DEVICE_INFO, new byte[0]);
                e.Result      = mac;

                // The request ran on the worker thread, and the controls are set through Invoke
                // because they belong to the UI thread.
                this.Invoke((MethodInvoker)delegate
                {
                    if (answer == null)
                    {
                        label_operation_status.Text = mac + " does not answer.";
                        return;
                    }
                    // TEI, then U_HFID, A_HFID, Simage version and Bootloader version.
                    int pos = 1;
                    // The TEI is the single byte at offset 0, and the strings start at offset 1.
                    textBox_select_tei.Text        = answer[0].ToString();
                    textBox_select_mac.Text        = mac;
                    // plc_get_string advances pos past each string it reads, so the four calls
                    // must stay in this order to match the answer's layout.
                    textBox_select_uhfid.Text      = plc_get_string(answer, ref pos);
                    textBox_select_ahfid.Text      = plc_get_string(answer, ref pos);
                    textBox_select_simage.Text     = plc_get_string(answer, ref pos);
                    textBox_select_bootloader.Text = plc_get_string(answer, ref pos);
                });
            }

            private void backgroundWorker_select_device_change_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                // A device chosen while the one before was being read is read now.
                string mac = selected_device();
                // A failed read does not retry. A selection equal to the MAC just read is not read
                // again, which stops the worker from restarting forever.
                if (e.Error == null && mac != null && mac != (string)e.Result)
                {
                    backgroundWorker_select_device_change.RunWorkerAsync(mac);
                }
            }

            private void comboBox_select_network_cco_SelectedIndexChanged(object sender, EventArgs e)
            {
                // SelectedIndex is -1 while the list is being refilled or cleared, and that case
                // is ignored.
                if (comboBox_select_network_cco.SelectedIndex < 0)
                {
                    return;
                }
                string cco    = (string)comboBox_select_network_cco.SelectedItem;
                // The discovery request goes to the chosen CCO alone, and its answer has the same
                // layout as the broadcast answers.
                byte[] answer = plc_request(cco, MM_DISCOVER, new byte[0]);
                if (answer == null)
                {
                    label_operation_status.Text = cco + " does not answer.";
                    return;
                }
                // The CCO's own answer starts at offset 0; the topology answer reuses this same
                // 16-byte block at its start.
                show_network_cco(answer, 0);
            }

            /// <summary>
            /// Shows a CCO's discovery answer at pos: TEI, role, NID (7 bytes), SNID and the CCO's MAC.
            /// </summary>
            private void show_network_cco(byte[] answer, int pos)
            {
                // Offset pos+1 holds the role byte that discovery filters on, so it is skipped
                // here.
                textBox_cco_tei.Text = answer[pos].ToString();
                // The seven NID bytes are shown as one run of hex digits with the dashes that
                // BitConverter adds removed.
                textBox_nid.Text     = BitConverter.ToString(answer, pos + 2, 7).Replace("-", "");
                textBox_snid.Text    = answer[pos + 9].ToString();
                // The CCO's MAC occupies bytes pos+10 through pos+15, so the whole block is 16
                // bytes long.
                textBox_cco_mac.Text = mac_to_text(answer.Skip(pos + 10).Take(6).ToArray());
            }

            private void textBox_network_password_TextChanged(object sender, EventArgs e)
            {
                string password  = textBox_network_password.Text;
                // The NMK is recomputed on every keystroke so the box always shows the key that a
                // config write would send.
                textBox_nmk.Text = password == "" ? "" : BitConverter.ToString(password_to_nmk(password)).Replace("-", "");
            }

            /// <summary>
            /// The HomePlug AV rule: PBKDF1 with SHA-256 over the password and the salt, 1000 rounds; the
            /// NMK is the first 16 bytes.
            /// </summary>
            private static byte[] password_to_nmk(string password)
            {
                // The salt is fixed, so the same password yields the same NMK on every device and
                // every run.
                byte[] salt = { 0x08, 0x85, 0x6D, 0xAF, 0x7C, 0xF5, 0x81, 0x86 };
                using (SHA256 sha = SHA256.Create())
                {
                    // The first round hashes the UTF-8 password with the salt appended. The loop
                    // then hashes only the previous digest, 999 more times, for 1000 rounds in
                    // all.
                    byte[] key = sha.ComputeHash(Encoding.UTF8.GetBytes(password).Concat(salt).ToArray());
                    for (int round = 1; round < 1000; round++)
                    {
                        key = sha.ComputeHash(key);
                    }
                    // SHA-256 gives 32 bytes; only the first 16 are kept as the key.
                    return key.Take(16).ToArray();
                }
            }

            private void button_config_write_Click(object sender, EventArgs e)
            {
                string mac = selected_device();
                if (mac == null)
                {
                    label_operation_status.Text = "No device selected.";
                    return;
                }
                // The role byte comes straight from the combo box index, so its order must match
                // what the device expects.
                if (comboBox_device_role.SelectedIndex < 0)
                {
                    label_operation_status.Text = "Choose a device role first.";
                    return;
                }
                string password = textBox_network_password.Text;
                var stream      = new MemoryStream();
                var writer      = new BinaryWriter(stream);
                // Role (sta, cco, auto as the box lists them), apply NVRAM, whether an NMK is given, the NMK,
                // U_HFID and A_HFID.
                writer.Write((byte)comboBox_device_role.SelectedIndex);
                // Any Apply NVRAM text other than "yes" sends 0.
                writer.Write((byte)(comboBox_apply_nvram.Text == "yes" ? 1 : 0));
                // With no password, the flag byte is 0 and 16 zero bytes stand in the NMK slot, so
                // the payload keeps the same length either way.
                writer.Write((byte)(password == "" ? 0 : 1));
                writer.Write(password == "" ? new byte[16] : password_to_nmk(password));
                // The HFIDs are taken from the text boxes filled when the device was selected, so
                // any edits there are written back.
                plc_put_string(writer, textBox_select_uhfid.Text);
                plc_put_string(writer, textBox_select_ahfid.Text);

                // The button stays disabled until RunWorkerCompleted, so a second write cannot
                // start while one is running.
                this.button_config_write.Enabled = false;
                label_operation_status.Text      = "Writing to " + mac + "...";
                // The MAC and the finished payload travel together as one object array, unpacked
                // by position in DoWork.
                this.backgroundWorker_config_write.RunWorkerAsync(new object[] { mac, stream.ToArray() });
            }

            private void backgroundWorker_config_write_DoWork(object sender, DoWorkEventArgs e)
            {
                object[] argument = (object[])e.Argument;
                // plc_command's status is read three ways here: -1 means no answer, 0 means the
                // device accepted, and any other value means it refused.
                int status        = plc_command((string)argument[0], MM_CONFIG_WRITE, (byte[])argument[1]);
                string result     = status == -1 ? " does not answer." : status == 0 ? " took the configuration."
                                                                                     : " refused the configuration.";
                this.Invoke((MethodInvoker)delegate { label_operation_status.Text = argument[0] + result; });
            }

            private void button_reset_device_Click(object sender, EventArgs e)
            {
                string mac = selected_device();
                if (!checkBox_reset_all_device.Checked && mac == null)
                {
                    label_operation_status.Text = "No device selected.";
                    return;
                }
                // With "all" checked the reset is broadcast; otherwise it goes to the selected
                // MAC. The exchange runs on the UI thread.
                var answers = plc_exchange(checkBox_reset_all_device.Checked ? plc_broadcast : text_to_mac(mac), MM_RESET, new byte[0]);
                // Each device that answered is listed by MAC; an empty answer set gives the
                // no-answer message.
                label_operation_status.Text = answers.Count == 0 ? "No device answered the reset."
                                              : "Reset: " + string.Join(", ", answers.Select(a => a.Key));
            }

            private void backgroundWorker_config_write_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                button_config_write.Enabled = true;
            }

            private void Form1_Load(object sender, EventArgs e)
            {

            }

        #endregion

        #region  topology Refresh

            private void button_topo_refresh_Click(object sender, EventArgs e)
            {
                string mac = selected_device();
                if (mac == null)
                {
                    label_operation_status.Text = "No device selected.";
                    return;
                }
                // The refresh button stays disabled until the topology worker completes.
                this.button_topo_refresh.Enabled = false;
                this.backgroundWorker_top_refresh.RunWorkerAsync(mac);
            }

            private void backgroundWorker_top_refresh_DoWork(object sender, DoWorkEventArgs e)
            {
                string mac    = (string)e.Argument;
                // The topology request runs off the UI thread; parsing and display happen inside
                // Invoke below.
                byte[] answer = plc_request(mac, MM_TOPOLOGY, new byte[0]);

                this.Invoke((MethodInvoker)delegate
                {
                    if (answer == null)
                    {
                        label_operation_status.Text = mac + " does not answer.";
                        return;
                    }
                    // The first 16 bytes of a topology answer are the CCO block, so the network
                    // fields are filled from the same answer.
                    show_network_cco(answer, 0);
                    dataGridView_topo.Rows.Clear();
                    foreach (topology_station station in topology_stations(answer))
                    {
                        // Each row shows the coded rate beside the raw rate that topology_stations
                        // derives from the carriers and modulation.
                        dataGridView_topo.Rows.Add(station.tei, station.mac, station.tx + " / " + station.tx_raw,
                                                   station.rx + " / " + station.rx_raw, station.agc_gain);
                    }
                    // The bridged MACs follow the stations.
                    dataGridView_bridge.Rows.Clear();
                    // The bridged section begins after the 17-byte header and 16 bytes per
                    // station. With 2 stations, pos = 17 + 32 = 49: byte 49 is the bridged count
                    // and MAC i starts at 50 + 6i.
                    int pos = 17 + answer[16] * 16;
                    for (int i = 0; i < answer[pos]; i++)
                    {
                        // Bridge rows are numbered from 1.
                        dataGridView_bridge.Rows.Add(i + 1, mac_to_text(answer.Skip(pos + 1 + i * 6).Take(6).ToArray()));
                    }
                });
            }

            /// <summary>
            /// One parsed station of a topology answer, holding the coded and raw TX/RX rates and
            /// the signed AGC gain.
            /// </summary>
            private class topology_station
            {
                public int tei, tx, tx_raw, rx, rx_raw, agc_gain;
                public string mac;
            }

            /// <summary>
            /// The stations of a topology answer. It starts with its CCO's discovery answer (16 bytes) and the
            /// station count; each station is TEI, MAC, TX coded rate (u16), TX modulation, RX coded rate (u16),
            /// RX modulation, carriers (u16) and AGC gain (signed). A raw rate is the carriers times the bits of
            /// their modulation over a 40.96 us symbol.
            /// </summary>
            private unsafe List<topology_station> topology_stations(byte[] answer)
            {
                // The station count is byte 16 of the answer, and stations are 16 bytes each from
                // offset 17.
                var stations = new List<topology_station>();
                fixed (byte* p = answer)
                {
                    for (int i = 0; i < answer[16]; i++)
                    {
                        // s points to the station's first byte: s[0] is the TEI, s[1..6] the MAC,
                        // s[7..8] the TX rate, s[9] the TX modulation, s[10..11] the RX rate,
                        // s[12] the RX modulation, s[13..14] the carriers and s[15] the AGC gain.
                        byte* s      = p + 17 + i * 16;
                        // Worked case: 917 carriers at a modulation code worth 12 bits give 917 ×
                        // 12 / 40.96 ≈ 268.65, which truncates to a raw rate of 268.
                        uint carriers = readU16(s + 13);
                        stations.Add(new topology_station
                        {
                            tei      = s[0],
                            mac      = mac_to_text(answer.Skip(17 + i * 16 + 1).Take(6).ToArray()),
                            tx       = (int)readU16(s + 7),
                            tx_raw   = (int)(carriers * carrirer_value_to_bit(s[9]) / 40.96),
                            rx       = (int)readU16(s + 10),
                            rx_raw   = (int)(carriers * carrirer_value_to_bit(s[12]) / 40.96),
                            agc_gain = (sbyte)s[15],
                        });
                    }
                }
                return stations;
            }

            private void backgroundWorker_top_refresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                // Re-enables the refresh button that the click disabled.
                button_topo_refresh.Enabled = true;
            }

            private void toolStripMenuItem_refresh_Click(object sender, EventArgs e)
            {
                network_devices_refresh();
            }

            private void toolStripMenuItem_close_Click(object sender, EventArgs e)
            {
                this.Close();
            }

            private void toolStripMenuItem_frequency_Click(object sender, EventArgs e)
            {
                // The polling form gets the timer itself, so whatever it sets applies directly to
                // the discovery polling.
                Polling_freq polling_freq_form = new Polling_freq(this.timer_polling);
                Point point = new Point();

                // The small form opens one third of the way into this form: at (100,100) with size
                // 900×600 it lands at (400,300).
                point.X = this.Location.X + this.Size.Width / 3;
                point.Y = this.Location.Y + this.Size.Height / 3;

                polling_freq_form.Location = point;
                polling_freq_form.Show();
            }

        #endregion

        #region  File Operation

            /// <summary>
            /// Says in the status what a file operation lacks: its devices, or a file name where it takes one.
            /// </summary>
            private bool file_operation_ready(string[] macs, string name)
            {
                // A null name means the operation takes no file name. Because null is not "", such
                // operations pass once a device is chosen.
                label_fileopstatus.Text = macs.Length == 0 ? "No device selected." : name == "" ? "Please input a file name." : "";
                // The label doubles as the result, so a ready operation also clears any earlier
                // message.
                return label_fileopstatus.Text == "";
            }

            private void show_file_status(string text)
            {
                // Lets a worker post a status line to the file tab's label on the UI thread.
                this.Invoke((MethodInvoker)delegate { label_fileopstatus.Text = text; });
            }

            private void button_list_all_file_Click(object sender, EventArgs e)
            {
                string[] macs = chosen_devices(false);
                if (file_operation_ready(macs, null) && !backgroundWorker_list_all_file.IsBusy)
                {
                    // Only the first chosen device is listed.
                    backgroundWorker_list_all_file.RunWorkerAsync(macs[0]);
                }
            }

            private unsafe void backgroundWorker_list_all_file_DoWork(object sender, DoWorkEventArgs e)
            {
                string mac    = (string)e.Argument;
                // The list request has no payload.
                byte[] answer = plc_request(mac, MM_FILE_LIST, new byte[0]);
                if (answer == null)
                {
                    show_file_status(mac + " does not answer.");
                    return;
                }
                // The file count, then each file's name and size (u32).
                var list = new StringBuilder();
                // pos starts after the count byte at offset 0. Each entry is a string read by
                // plc_get_string, then a 4-byte little-endian size.
                int pos  = 1;
                for (int i = 0; i < answer[0]; i++)
                {
                    string name = plc_get_string(answer, ref pos);
                    // The array is pinned for each entry so readU32 can read the size directly at
                    // pos.
                    fixed (byte* p = answer)
                    {
                        list.AppendLine(name + "\t" + readU32(p + pos) + " bytes");
                    }
                    // Skipping the four size bytes puts pos at the next name.
                    pos += 4;
                }
                this.Invoke((MethodInvoker)delegate
                {
                    textBox_filelist.Text   = list.ToString();
                    // The count shown is the device's own count byte, not the number of lines
                    // parsed.
                    label_fileopstatus.Text = answer[0] + " files on " + mac;
                });
            }

            private void button_read_file_Click(object sender, EventArgs e)
            {
                string[] macs = chosen_devices(false);
                string name   = comboBox_filelist.Text.Trim();
                // Reading needs both a device and a file name.
                if (file_operation_ready(macs, name))
                {
                    this.button_read_file.Enabled = false;
                    // The button is disabled until the read worker completes.
                    this.backgroundWorker_read_file.RunWorkerAsync(new[] { macs[0], name });
                }
            }

            private void backgroundWorker_read_file_DoWork(object sender, DoWorkEventArgs e)
            {
                string[] argument = (string[])e.Argument;
                int status;
                // The file name is sent as the request payload, and the contents come back over as
                // many blocks as plc_read_blocks gathers.
                byte[] data = plc_read_blocks(argument[0], MM_FILE_READ, plc_string(argument[1]), out status);
                this.Invoke((MethodInvoker)delegate
                {
                    if (data != null)
                    {
                        // The data is shown as UTF-8 text, so a binary file may not display
                        // faithfully.
                        textBox_readfile_list.Text = Encoding.UTF8.GetString(data);
                    }
                    // The status line is shown even when data arrived, so the outcome is always
                    // reported.
                    label_fileopstatus.Text = "Read " + argument[1] + " from " + argument[0] + ": " + plc_status_text(status);
                });
            }

            private void button_save_file_Click(object sender, EventArgs e)
            {
                string[] macs = chosen_devices(false);
                string name   = comboBox_filelist.Text.Trim();
                if (file_operation_ready(macs, name) && !backgroundWorker_save_file.IsBusy
                    && folderBrowserDialog_save_file.ShowDialog() == DialogResult.OK)
                {
                    // The folder is chosen on the UI thread before the worker starts, because
                    // dialogs must run there.
                    backgroundWorker_save_file.RunWorkerAsync(new[] { macs[0], name, folderBrowserDialog_save_file.SelectedPath });
                }
            }

            private void backgroundWorker_save_file_DoWork(object sender, DoWorkEventArgs e)
            {
                string[] argument = (string[])e.Argument;
                int status;
                byte[] data = plc_read_blocks(argument[0], MM_FILE_READ, plc_string(argument[1]), out status);
                // The file is saved under its device-side name inside the chosen folder.
                string path = Path.Combine(argument[2], argument[1]);
                if (data != null)
                {
                    File.WriteAllBytes(path, data);
                }
                // On success the saved path is reported; otherwise the read status is shown.
                show_file_status(data != null ? "Saved " + path : "Read " + argument[1] + " from " + argument[0] + ": " + plc_status_text(status));
            }

            private void button_write_file_Click(object sender, EventArgs e)
            {
                string[] macs = chosen_devices(false);
                string name   = comboBox_filelist.Text.Trim();
                if (file_operation_ready(macs, name) && !backgroundWorker_write_file.IsBusy)
                {
                    // The text box contents are captured now, on the UI thread, for the worker to
                    // send.
                    backgroundWorker_write_file.RunWorkerAsync(new[] { macs[0], name, textBox_readfile_list.Text });
                }
            }

            private void backgroundWorker_write_file_DoWork(object sender, DoWorkEventArgs e)
            {
                string[] argument = (string[])e.Argument;
                // The text is sent as UTF-8 with the file name as the block header; null means no
                // progress reporting.
                int status = plc_write_blocks(argument[0], MM_FILE_WRITE, plc_string(argument[1]), Encoding.UTF8.GetBytes(argument[2]), null);
                show_file_status("Write " + argument[1] + " to " + argument[0] + ": " + plc_status_text(status));
            }

            private void button_write_file_conf_Click(object sender, EventArgs e)
            {
                string[] macs = chosen_devices(false);
                if (file_operation_ready(macs, null) && !backgroundWorker_write_file_conf.IsBusy
                    && openFileDialog_config.ShowDialog() == DialogResult.OK)
                {
                    backgroundWorker_write_file_conf.RunWorkerAsync(new[] { macs[0], openFileDialog_config.FileName });
                }
            }

            private void backgroundWorker_write_file_conf_DoWork(object sender, DoWorkEventArgs e)
            {
                string[] argument = (string[])e.Argument;
                string name = Path.GetFileName(argument[1]);
                // The device-side name is the local file's name without its folder.
                int status  = plc_write_blocks(argument[0], MM_FILE_WRITE, plc_string(name), File.ReadAllBytes(argument[1]), null);
                show_file_status("Write " + name + " to " + argument[0] + ": " + plc_status_text(status));
            }

            private void button_delete_file_Click(object sender, EventArgs e)
            {
                string[] macs = chosen_devices(false);
                string name   = comboBox_filelist.Text.Trim();
                if (file_operation_ready(macs, name) && !backgroundWorker_delete_file.IsBusy)
                {
                    backgroundWorker_delete_file.RunWorkerAsync(new[] { macs[0], name });
                }
            }

            private void backgroundWorker_delet_file_DoWork(object sender, DoWorkEventArgs e)
            {
                string[] argument = (string[])e.Argument;
                // A delete is a single command with the file name as its payload.
                int status        = plc_command(argument[0], MM_FILE_DELETE, plc_string(argument[1]));
                show_file_status("Delete " + argument[1] + " on " + argument[0] + ": " + plc_status_text(status));
            }

            private void button_delet_file_all_Click(object sender, EventArgs e)
            {
                string[] macs = chosen_devices(true);
                string name   = comboBox_filelist.Text.Trim();
                if (file_operation_ready(macs, name))
                {
                    this.button_delet_file_all.Enabled = false;
                    // The file name goes first and every chosen MAC follows, and DoWork relies on
                    // that order.
                    this.backgroundWorker_delete_file_all.RunWorkerAsync(new[] { name }.Concat(macs).ToArray());
                }
            }

            private void backgroundWorker_delete_file_all_DoWork(object sender, DoWorkEventArgs e)
            {
                string[] argument = (string[])e.Argument;
                // The Select is lazy, so the deletes are actually sent one device at a time while
                // string.Join below runs, still on the worker thread.
                var results = argument.Skip(1).Select(mac => mac + " " + plc_status_text(plc_command(mac, MM_FILE_DELETE, plc_string(argument[0]))));
                show_file_status("Delete " + argument[0] + ": " + string.Join(", ", results));
            }

        #endregion

        #region  write file ALL

            private void button_write_file_all_Click(object sender, EventArgs e)
            {
                string[] macs = chosen_devices(true);
                if (file_operation_ready(macs, null) && openFileDialog_config.ShowDialog() == DialogResult.OK)
                {
                    this.button_write_file_all.Enabled = false;
                    // The local path goes first, followed by the MACs.
                    this.backgroundWorker_write_file_all.RunWorkerAsync(new[] { openFileDialog_config.FileName }.Concat(macs).ToArray());
                }
            }

            private void backgroundWorker_write_file_all_DoWork(object sender, DoWorkEventArgs e)
            {
                string[] argument = (string[])e.Argument;
                string name  = Path.GetFileName(argument[0]);
                // The file is read once and the same bytes are sent to every device.
                byte[] data  = File.ReadAllBytes(argument[0]);
                // As with delete-all, the writes happen lazily inside string.Join, one device
                // after another.
                var results  = argument.Skip(1).Select(mac => mac + " " + plc_status_text(plc_write_blocks(mac, MM_FILE_WRITE, plc_string(name), data, null)));
                show_file_status("Write " + name + ": " + string.Join(", ", results));
            }

            private void backgroundWorker_write_file_all_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                button_write_file_all.Enabled = true;
            }

        #endregion

        #region  Upgrade Simage

            private void button_get_device_version_Click(object sender, EventArgs e)
            {
                string mac = selected_device();
                // The grid is cleared first, so a failed query leaves it empty rather than stale.
                dataGridView_device_version.Rows.Clear();
                if (radioButton_one_device.Checked && mac == null)
                {
                    upgrade_log("No device selected.");
                    return;
                }
                // Either broadcast or a single MAC; the exchange runs on the UI thread.
                var answers = plc_exchange(radioButton_all_device.Checked ? plc_broadcast : text_to_mac(mac), MM_DEVICE_INFO, new byte[0]);
                // Answers are sorted by MAC so the rows come out in a stable order.
                foreach (var answer in answers.OrderBy(a => a.Key))
                {
                    // TEI, U_HFID and A_HFID come before the Simage version.
                    int pos = 1;
                    // The two calls discard U_HFID and A_HFID only to move pos on to the Simage
                    // version.
                    plc_get_string(answer.Value, ref pos);
                    plc_get_string(answer.Value, ref pos);
                    // The row number is the grid's row count plus one, so rows are numbered 1, 2,
                    // 3 in the order added.
                    dataGridView_device_version.Rows.Add(dataGridView_device_version.Rows.Count + 1, answer.Key,
                                                         plc_get_string(answer.Value, ref pos));
                }
                if (answers.Count == 0)
                {
                    upgrade_log("No device answered.");
                }
            }

            private void upgrade_log(string line)
            {
                log_line(textBox_upgrade_log, line);
            }

            /// <summary>
            /// Adds a line to a log box, from the UI thread or a worker.
            /// </summary>
            private void log_line(TextBox box, string line)
            {
                // From a worker thread, the call re-enters itself through Invoke, so AppendText
                // always runs on the UI thread.
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate { log_line(box, line); });
                    return;
                }
                box.AppendText(line + "\r\n");
            }

            /// <summary>
            /// Asks for an image file and hands it, with the devices, to the upgrade worker.
            /// </summary>
            private void start_upgrade(OpenFileDialog dialog, Button button, BackgroundWorker worker, string[] macs)
            {
                // Upgrades stop here when no device is chosen.
                if (macs.Length == 0)
                {
                    upgrade_log("No device selected.");
                    return;
                }
                // A busy worker blocks a second start, and a cancelled dialog sends nothing.
                if (!worker.IsBusy && dialog.ShowDialog() == DialogResult.OK)
                {
                    button.Enabled = false;
                    // The image path goes first and the target MACs follow, which upgrade_image
                    // unpacks by position.
                    worker.RunWorkerAsync(new[] { dialog.FileName }.Concat(macs).ToArray());
                }
            }

            /// <summary>
            /// Sends an image (kind 0: simage, 1: bootloader) to each device in turn, in blocks, reporting
            /// progress against the progress bar's Maximum. An image starts with "SIMG" or "BOOT", its version
            /// in 32 bytes of ASCII padded with zeros and the adler32 of the rest; the device checks the sum of
            /// the transfer and of the image before it takes the version.
            /// </summary>
            private void upgrade_image(BackgroundWorker worker, string[] argument, byte kind)
            {
                // The whole image is read into memory once and sent unchanged to each device.
                byte[] image = File.ReadAllBytes(argument[0]);
                string[] macs = argument.Skip(1).ToArray();
                if (image.Length == 0)
                {
                    upgrade_log(argument[0] + " is empty: refused.");
                    return;
                }
                // The 40-byte minimum covers 4 magic bytes, 32 version bytes and 4 checksum bytes.
                // A shorter image still gets sent, just with an empty version in the log.
                string version = image.Length >= 40 ? Encoding.ASCII.GetString(image, 4, 32).TrimEnd('\0') : "";
                upgrade_log(Path.GetFileName(argument[0]) + ": " + image.Length + " bytes, version " + version);
                // Resetting progress to 0 clears the bar left over from a previous run.
                worker.ReportProgress(0);
                // Cancellation is checked only between devices, so a transfer already under way
                // runs to its end.
                for (int i = 0; i < macs.Length && !worker.CancellationPending; i++)
                {
                    upgrade_log("Sending to " + macs[i] + "...");
                    // The single kind byte is the header of every block. The callback turns the
                    // block position across all devices into a bar value: with 2 devices, 10
                    // blocks each and Maximum 100, block 5 of the second device gives (10 + 5) ×
                    // 100 / 20 = 75.
                    int status = plc_write_blocks(macs[i], MM_IMAGE_WRITE, new[] { kind }, image, (block, count) =>
                        worker.ReportProgress((i * count + block) * progressBar_upgrade_simage.Maximum / (macs.Length * count)));
                    // A status of 0 is reported with the version read from the image header.
                    upgrade_log(macs[i] + ": " + (status == 0 ? "took version " + version : plc_status_text(status)));
                }
            }

            private void button_upgrade_simage_Click(object sender, EventArgs e)
            {
                start_upgrade(openFileDialog_simage, button_upgrade_simage, backgroundWorker_upgrade_simage, chosen_devices(false));
            }

            private void backgroundWorker_upgrade_simage_DoWork(object sender, DoWorkEventArgs e)
            {
                upgrade_image((BackgroundWorker)sender, (string[])e.Argument, 0);
            }

            private void button_upgrade_all_simage_Click(object sender, EventArgs e)
            {
                start_upgrade(openFileDialog_simage, button_upgrade_all_simage, backgroundWorker_upgrade_all_simage, chosen_devices(true));
            }

            private void backgroundWorker_upgrade_all_simage_DoWork(object sender, DoWorkEventArgs e)
            {
                upgrade_image((BackgroundWorker)sender, (string[])e.Argument, 0);
            }

            private void button_upgrade_bootloader_Click(object sender, EventArgs e)
            {
                start_upgrade(openFileDialog_bootloader, button_upgrade_bootloader, backgroundWorker_upgrade_bootloader, chosen_devices(false));
            }

            private void backgroundWorker_upgrade_bootloader_DoWork(object sender, DoWorkEventArgs e)
            {
                upgrade_image((BackgroundWorker)sender, (string[])e.Argument, 1);
            }

            private void backgroundWorker_upgrade_simage_ProgressChanged(object sender, ProgressChangedEventArgs e)
            {
                // The value is already on the bar's own scale, so it is set as is; the label turns
                // it into a percentage, so 75 of a Maximum of 200 shows 37%.
                progressBar_upgrade_simage.Value = e.ProgressPercentage;
                int percentage = e.ProgressPercentage * 100 / progressBar_upgrade_simage.Maximum;
                label_upgrade_simage.Text        = percentage.ToString() + "%";
            }

            private void backgroundWorker_upgrade_simage_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                button_upgrade_simage.Enabled = true;
            }

            private void backgroundWorker_upgrade_bootloader_ProgressChanged(object sender, ProgressChangedEventArgs e)
            {
                // The bootloader upgrade shares the simage bar and label.
                progressBar_upgrade_simage.Value = e.ProgressPercentage;
                int percentage = e.ProgressPercentage * 100 / progressBar_upgrade_simage.Maximum;
                label_upgrade_simage.Text        = percentage.ToString() + "%";
            }

            private void backgroundWorker_upgrade_bootloader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                button_upgrade_bootloader.Enabled = true;
            }

        #endregion

        #region  Get Device Time

            private unsafe void button_get_device_time_Click(object sender, EventArgs e)
            {
                string mac = selected_device();
                dataGridView_device_time.Rows.Clear();
                if (radioButton_get_one_device_time.Checked && mac == null)
                {
                    textBox_status.Text = "No device selected.";
                    return;
                }
                // Either broadcast or a single MAC, like the version query; the exchange runs on
                // the UI thread.
                var answers = plc_exchange(radioButton_get_all_device_time.Checked ? plc_broadcast : text_to_mac(mac), MM_DEVICE_TIME, new byte[0]);
                foreach (var answer in answers.OrderBy(a => a.Key))
                {
                    // TEI, then system time, auth times, online time and unauth time (u32 each).
                    fixed (byte* p = answer.Value)
                    {
                        // The timestamp column is this PC's clock when the row is added, not a
                        // time sent by the device. The four counters are little-endian u32 values
                        // at offsets 1, 5, 9 and 13.
                        dataGridView_device_time.Rows.Add(dataGridView_device_time.Rows.Count + 1, p[0],
                                                          DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), answer.Key,
                                                          readU32(p + 1), readU32(p + 5), readU32(p + 9), readU32(p + 13));
                    }
                }
                if (answers.Count == 0)
                {
                    textBox_status.Text = "No device answered.";
                }
            }

        #endregion

        #region  Debug Operation

            private void debug_log(string line)
            {
                log_line(textBox_debug_log, line);
            }

            /// <summary>
            /// The devices that a trace operation is for: the selected one, or all with "All device".
            /// </summary>
            private string[] trace_devices()
            {
                // The "all" choice for every trace action comes from radioButton_delete_all.
                string[] macs = chosen_devices(radioButton_delete_all.Checked);
                if (macs.Length == 0)
                {
                    debug_log("No device selected.");
                }
                return macs;
            }

            /// <summary>
            /// Sends a request with no payload to the trace devices and logs each one's answer.
            /// </summary>
            private void trace_request(ushort mmtype, string what)
            {
                // The commands run one after another on the UI thread, so the form waits for each
                // device.
                foreach (string mac in trace_devices())
                {
                    debug_log(mac + ": " + what + " " + plc_status_text(plc_command(mac, mmtype, new byte[0])));
                }
            }

            private void button_generate_trace_Click(object sender, EventArgs e)
            {
                trace_request(MM_TRACE_TRIGGER, "trace trigger");
            }

            private void button_delete_all_trace_Click(object sender, EventArgs e)
            {
                trace_request(MM_TRACE_DELETE, "trace delete");
            }

            private void button_save_all_trace_Click(object sender, EventArgs e)
            {
                // The folder is asked for only when there are devices to save.
                string[] macs = trace_devices();
                if (macs.Length > 0 && folderBrowserDialog_save_file.ShowDialog() == DialogResult.OK)
                {
                    this.button_save_all_trace.Enabled = false;
                    // The folder goes first and the MACs follow.
                    this.backgroundWorker_save_all_trace.RunWorkerAsync(new[] { folderBrowserDialog_save_file.SelectedPath }.Concat(macs).ToArray());
                }
            }

            private void backgroundWorker_save_all_trace_DoWork(object sender, DoWorkEventArgs e)
            {
                string[] argument = (string[])e.Argument;
                foreach (string mac in argument.Skip(1))
                {
                    int status;
                    // The trace read has an empty payload and is gathered over blocks like a file
                    // read.
                    byte[] dump = plc_read_blocks(mac, MM_TRACE_READ, new byte[0], out status);
                    if (dump == null)
                    {
                        // Status 1 is reported as the device having no trace, rather than as a
                        // general failure.
                        debug_log(mac + ": " + (status == 1 ? "no trace to save" : plc_status_text(status)));
                        continue;
                    }
                    // Colons are replaced by dashes so the MAC can serve as a file name.
                    string path = Path.Combine(argument[0], mac.Replace(':', '-') + ".dump");
                    File.WriteAllBytes(path, dump);
                    debug_log(mac + ": trace saved to " + path);
                }
            }

            private void button_get_trace_file_path_Click(object sender, EventArgs e)
            {
                if (openFileDialog_dump_file.ShowDialog() == DialogResult.OK)
                {
                    textBox_trace_file_path.Text = openFileDialog_dump_file.FileName;
                }
            }

            private void button_get_unpack_file_path_Click(object sender, EventArgs e)
            {
                if (saveFileDialog_unpack_file.ShowDialog() == DialogResult.OK)
                {
                    textBox_unpack_file_path.Text = saveFileDialog_unpack_file.FileName;
                }
            }

            /// <summary>
            /// A trace dump is "TRCE", the record count (u32), the records and the update_adler32 of all before
            /// it (u32). A record is its time in ms (u32), its event (u16), its data length (u16) and the data.
            /// Each record becomes one line of the unpack file.
            /// </summary>
            private unsafe void button_unpack_dump_file_Click(object sender, EventArgs e)
            {
                string dump_path   = textBox_trace_file_path.Text;
                string unpack_path = textBox_unpack_file_path.Text;
                // The dump must exist and an output path must be chosen before anything is read.
                if (!File.Exists(dump_path) || unpack_path == "")
                {
                    debug_log("Choose a dump file and an unpack file first.");
                    return;
                }
                // The whole dump is held in memory and checked before any line is written.
                byte[] dump = File.ReadAllBytes(dump_path);
                var lines   = new List<string>();
                fixed (byte* p = dump)
                {
                    // Twelve bytes is the smallest whole dump: 4 magic, 4 count and 4 checksum.
                    // The Adler-32 starts at 1 and covers every byte except the trailing four,
                    // which hold the expected sum.
                    if (dump.Length < 12 || Encoding.ASCII.GetString(dump, 0, 4) != "TRCE"
                        || update_adler32(1, p, dump.Length - 4) != readU32(p + dump.Length - 4))
                    {
                        debug_log(dump_path + " is not a whole trace dump: refused.");
                        return;
                    }
                    // Records start right after the magic and the count.
                    int pos = 8;
                    // The count is re-read on each pass from the pinned buffer. Any bytes after
                    // the last counted record, before the checksum, are ignored.
                    for (uint i = 0; i < readU32(p + 4); i++)
                    {
                        // Both the 8-byte header and the data it announces must end before the
                        // trailing checksum, or the whole unpack is refused.
                        if (pos + 8 > dump.Length - 4 || pos + 8 + readU16(p + pos + 6) > dump.Length - 4)
                        {
                            debug_log(dump_path + " ends inside a record: refused.");
                            return;
                        }
                        // The data length is the u16 at offset 6 of the record header.
                        int length = (int)readU16(p + pos + 6);
                        // The millisecond time is shown in seconds with three decimals, so 12345
                        // becomes 12.345. The event is shown as four hex digits and the data as
                        // space-separated hex bytes.
                        lines.Add(string.Format("{0,10:F3} s  event 0x{1:X4}  data {2}", readU32(p + pos) / 1000.0,
                                                readU16(p + pos + 4), BitConverter.ToString(dump, pos + 8, length).Replace('-', ' ')));
                        // The next record begins after the 8-byte header and its data.
                        pos += 8 + length;
                    }
                }
                // Lines are written only when every record parsed, so a refused dump leaves the
                // unpack file untouched.
                File.WriteAllLines(unpack_path, lines);
                debug_log(lines.Count + " records unpacked to " + unpack_path);
            }

            private void button_set_siniffer_Click(object sender, EventArgs e)
            {
                string mac    = selected_device();
                byte[] target = text_to_mac(textBox_siniffer_mac.Text);
                if (mac == null || target == null)
                {
                    debug_log(mac == null ? "No device selected." : "Malformed sniffer MAC: " + textBox_siniffer_mac.Text);
                    return;
                }
                // The payload is one enable byte (1 or 0) followed by the six bytes of the target
                // MAC.
                int status = plc_command(mac, MM_SNIFFER_SET, new[] { (byte)(radioButton_siniffer_enable.Checked ? 1 : 0) }.Concat(target).ToArray());
                debug_log(mac + ": sniffer " + (radioButton_siniffer_enable.Checked ? "enable " : "disable ") + mac_to_text(target) + " "
                          + plc_status_text(status));
            }

            private void button_dsp_record_set_Click(object sender, EventArgs e)
            {
                string mac    = selected_device();
                byte[] remote = text_to_mac(comboBox_dsprec_remote_mac.Text);
                int state, type, interval;
                if (mac == null || remote == null)
                {
                    debug_log(mac == null ? "No device selected." : "Malformed remote MAC: " + comboBox_dsprec_remote_mac.Text);
                    return;
                }
                // All three fields must parse as whole numbers before anything is sent.
                if (!int.TryParse(comboBox_dsp_record_state.Text, out state) || !int.TryParse(comboBox_dsp_record_type.Text, out type)
                    || !int.TryParse(comboBox_dsp_record_interval_id.Text, out interval))
                {
                    debug_log("Choose the DSP record's state, type and interval ID.");
                    return;
                }
                this.button_dsp_record_set.Enabled = false;
                // The payload is the remote MAC's six bytes, then state, type and interval. Each
                // is cast to a byte, which keeps only its low 8 bits, so 300 is sent as 44.
                this.backgroundWorker_dsp_record_set.RunWorkerAsync(new object[] { mac, remote.Concat(new[] { (byte)state, (byte)type, (byte)interval }).ToArray() });
            }

            private void backgroundWorker_dsp_record_set_DoWork(object sender, DoWorkEventArgs e)
            {
                object[] argument = (object[])e.Argument;
                debug_log(argument[0] + ": DSP record " + plc_status_text(plc_command((string)argument[0], MM_DSP_RECORD, (byte[])argument[1])));
            }

            private void button_set_stand_bye_Click(object sender, EventArgs e)
            {
                byte[] mac = text_to_mac(textBox_test_mac.Text);
                if (mac == null)
                {
                    debug_log("Malformed MAC: " + textBox_test_mac.Text);
                    return;
                }
                // The typed MAC is parsed and re-formatted through mac_to_text, so the command
                // gets the same text form that the other device lists use.
                debug_log(mac_to_text(mac) + ": standby " + plc_status_text(plc_command(mac_to_text(mac), MM_STANDBY, new byte[0])));
            }

        #endregion

        #region  Tools Tab

            private void button_clean_log_Click(object sender, EventArgs e)
            {
                textBox_burn_mac_log.Clear();
            }

            private void button_burn_mac_Click(object sender, EventArgs e)
            {
                string mac  = selected_device();
                byte[] burn = text_to_mac(textBox_burncurrnmac.Text);
                int step;
                // The step must be a single digit from 0 to 9, and a device must be selected.
                if (burn == null || !int.TryParse(textBox_macstep.Text, out step) || step < 0 || step > 9 || mac == null)
                {
                    // The message names the first failed check in this order: MAC, then step, then
                    // device.
                    log_line(textBox_burn_mac_log, burn == null ? "Malformed MAC: " + textBox_burncurrnmac.Text
                                                   : mac != null ? "The step must be 0 to 9: " + textBox_macstep.Text : "No device selected.");
                    return;
                }
                this.button_burn_mac.Enabled = false;
                // The device, the MAC to write and the step go to the worker by position.
                this.backgroundWorker_burn_mac.RunWorkerAsync(new object[] { mac, burn, step });
            }

            private void backgroundWorker_burn_mac_DoWork(object sender, DoWorkEventArgs e)
            {
                object[] argument = (object[])e.Argument;
                string mac  = (string)argument[0];
                byte[] burn = (byte[])argument[1];
                log_line(textBox_burn_mac_log, "Writing " + mac_to_text(burn) + " into " + mac + "...");
                // Any status other than -1 means the device answered, which drives the Connected
                // label below.
                int status    = plc_command(mac, MM_MAC_WRITE, burn);
                // The next MAC is this one plus the step, as a 48-bit number.
                ulong next    = burn.Aggregate(0UL, (value, b) => value << 8 | b) + (ulong)(int)argument[2];

                this.Invoke((MethodInvoker)delegate
                {
                    label_connect.Text      = status != -1 ? "Connected" : "Disconnected";
                    label_connect.ForeColor = status != -1 ? Color.Green : Color.Red;
                    label_state.Text        = "Status: " + (status == 0 ? "Success" : "Fail");
                    log_line(textBox_burn_mac_log, mac + ": MAC write " + plc_status_text(status));
                    // The next MAC is shown only after a successful write, so a failed burn can be
                    // retried with the same MAC.
                    if (status == 0)
                    {
                        // The six bytes are rebuilt from bits 40 down to 0, so a carry past the
                        // sixth byte is dropped. For example, a last byte of 0xFE plus a step of 3
                        // becomes 0x01 and carries 1 into the fifth byte.
                        textBox_burncurrnmac.Text = mac_to_text(Enumerable.Range(0, 6).Select(i => (byte)(next >> (40 - 8 * i))).ToArray());
                    }
                });
            }

            private void backgroundWorker_upgrade_all_simage_ProgressChanged(object sender, ProgressChangedEventArgs e)
            {
                // The upgrade-all worker drives the same bar and label as the single upgrades.
                progressBar_upgrade_simage.Value = e.ProgressPercentage;
                int percentage = e.ProgressPercentage * 100 / progressBar_upgrade_simage.Maximum;
                label_upgrade_simage.Text        = percentage.ToString() + "%";
            }
            private void backgroundWorker_upgrade_all_simage_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                button_upgrade_all_simage.Enabled = true;
            }

            private void backgroundWorker_read_file_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                button_read_file.Enabled = true;
            }

            private void backgroundWorker_save_all_trace_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                button_save_all_trace.Enabled = true;
            }

 
            private void backgroundWorker_burn_mac_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                button_burn_mac.Enabled = true;
            }

            private void backgroundWorker_delete_file_all_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                button_delet_file_all.Enabled = true;
            }
            
        #endregion

        /// <summary>
        /// Turns a modulation code into bits per carrier: codes 1 to 4 give 1 to 4, then 5, 6, 7
        /// and 8 give 6, 8, 10 and 12.
        /// </summary>
        private int carrirer_value_to_bit(int carrier_value)
        {
            int carrier_bit = 0;

            if (1 == carrier_value)
            {
                carrier_bit = 1;
            }
            else if(2 == carrier_value)
            {
                carrier_bit = 2;
            }
            else if(3 == carrier_value)
            {
                carrier_bit = 3;
            }
            else if(4 == carrier_value)
            {
                carrier_bit = 4;
            }
            else if(5 == carrier_value)
            {
                carrier_bit = 6;
            }
            else if(6 == carrier_value)
            {
                carrier_bit = 8;
            }
            else if(7 == carrier_value)
            {
                carrier_bit = 10;
            }
            else if(8 == carrier_value)
            {
                carrier_bit = 12;
            }

            // Any code outside 1 to 8 gives 0, so that link's raw rate comes out as 0.
            return carrier_bit;
        }

        #region Network Speed

            private void button_rps_refresh_Click(object sender, EventArgs e)
            {
                // With "read all" checked the command goes to every device; otherwise it goes to
                // the selected one.
                string[] macs = chosen_devices(checkBox_rpc_read_all_device.Checked);
                int times, interval;
                string file = null;
                if (macs.Length == 0)
                {
                    label_rpc_op_status.Text = "No device selected.";
                    return;
                }
                // Times and Interval must parse as integers; the KeyPress filters let only digits
                // into those boxes.
                if (comboBox_rpc_cmd.Text.Trim() == "" || !int.TryParse(textBox_rpc_read_times.Text, out times)
                    || !int.TryParse(textBox_time_interval.Text, out interval))
                {
                    label_rpc_op_status.Text = "Give a Rpc CMD, Times and Interval Time.";
                    return;
                }
                // The output file is chosen before the worker starts; cancelling the dialog sends
                // nothing.
                if (checkBox_write_into_file.Checked)
                {
                    if (saveFileDialog_rpc_read.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    file = saveFileDialog_rpc_read.FileName;
                }
                // A still-running worker, for instance one stopping after Stop was pressed, makes
                // this click do nothing.
                if (!backgroundWorker_rpc_refresh.IsBusy)
                {
                    this.button_rps_refresh.Enabled      = false;
                    this.button_rpc_refresh_stop.Enabled = true;
                    label_rpc_op_status.Text             = "Reading...";
                    // Order matters: command, times, interval, MACs, clear-each-round flag, file.
                    // DoWork reads them by these indexes.
                    backgroundWorker_rpc_refresh.RunWorkerAsync(new object[] { comboBox_rpc_cmd.Text.Trim(), times, interval, macs,
                                                                               checkBox_clean_every_time.Checked, file });
                }
            }

            /// <summary>
            /// Sends the command to each device Times times (0: until stopped), Interval Time seconds apart, and
            /// shows each answer with its device and time.
            /// </summary>
            private void backgroundWorker_rpc_refresh_DoWork(object sender, DoWorkEventArgs e)
            {
                var worker        = (BackgroundWorker)sender;
                object[] argument = (object[])e.Argument;
                string command    = (string)argument[0];
                int times         = (int)argument[1];
                int interval      = (int)argument[2];
                string file       = (string)argument[5];

                // With times at 0 the loop runs until cancelled. Otherwise it stops after round
                // equals times.
                for (int round = 1; (times == 0 || round <= times) && !worker.CancellationPending; round++)
                {
                    var text = new StringBuilder();
                    foreach (string mac in (string[])argument[3])
                    {
                        int status;
                        // The command text is sent as the payload, and the answer can span several
                        // blocks.
                        byte[] answer = plc_read_blocks(mac, MM_RPC, plc_string(command), out status);
                        text.Append("[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "] " + mac + " " + command + "\r\n");
                        // Failed devices get their status text in place of an answer. Every "\n"
                        // becomes "\r\n" so the TextBox breaks lines.
                        text.Append((answer != null ? Encoding.UTF8.GetString(answer) : plc_status_text(status) + "\n").Replace("\n", "\r\n"));
                    }
                    // Each round is appended to the file before display, so the file keeps every
                    // round even when the box is cleared.
                    if (file != null)
                    {
                        File.AppendAllText(file, text.ToString());
                    }
                    this.Invoke((MethodInvoker)delegate
                    {
                        // Clearing happens each round when the flag was set at start.
                        if ((bool)argument[4])
                        {
                            textBox_rpc_display.Clear();
                        }
                        textBox_rpc_display.AppendText(text.ToString());
                        textBox_refresh_times.Text = round.ToString();
                    });
                    // The interval is waited out in 100 ms steps so Stop takes effect within about
                    // 0.1 s. An interval of 2 makes 20 steps, and no wait follows the last round.
                    for (int waited = 0; waited < interval * 10 && round != times && !worker.CancellationPending; waited++)
                    {
                        Thread.Sleep(100);
                    }
                }
                this.Invoke((MethodInvoker)delegate { label_rpc_op_status.Text = worker.CancellationPending ? "Stopped." : "Done."; });
            }

            private void backgroundWorker_rpc_refresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                this.button_rps_refresh.Enabled = true;
            }

            private void textBox_rpc_read_times_KeyPress(object sender, KeyPressEventArgs e)
            {
                // Backspace and the digits 0 to 9 pass; any other typed character is discarded.
                if (e.KeyChar != '\b')
                {
                    if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                    {
                        e.Handled = true;
                    }
                }
            }

            private void textBox_time_interval_KeyPress(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar != '\b')
                {
                    if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                    {
                        e.Handled = true;
                    }
                }
            }

            private void button_clean_all_Click(object sender, EventArgs e)
            {
                textBox_rpc_display.Text    = "";
                textBox_refresh_times.Text  = "";
            }

            private void button_rpc_refresh_stop_Click(object sender, EventArgs e)
            {
                // CancelAsync only sets CancellationPending, which DoWork checks between rounds
                // and wait steps.
                backgroundWorker_rpc_refresh.CancelAsync();
                this.button_rpc_refresh_stop.Enabled = false;
                // Start is enabled at once, but the IsBusy check keeps it from relaunching while
                // the old run is still stopping.
                this.button_rps_refresh.Enabled      = true;
            }    

            private static unsafe uint readU16(byte* ptr)
            {
                // Little-endian: the bytes 0x34, 0x12 read as 0x1234.
                return (uint)(ptr[0] + (ptr[1] << 8));
            }

            private static unsafe uint readU32(byte* ptr)
            {
                // Little-endian over four bytes, with the first byte least significant.
                return (uint)(ptr[0] + (ptr[1] << 8) + (ptr[2] << 16) + (ptr[3] << 24));
            }

            /// <summary>
            /// Adler-32 carried on from an earlier checksum, so a start value of 1 checksums a
            /// fresh buffer. s1 sums the bytes and s2 sums the running s1, both reduced modulo
            /// 65521.
            /// </summary>
            private unsafe uint update_adler32(uint checksum, void* buf, int len)
            {
                const uint BASE = 65521u;    /* Largest prime smaller than 65536 */
                uint s1, s2;
                uint n;

                byte* buf_ptr = (byte*)buf;
                // The low 16 bits of the incoming checksum carry s1 and the high 16 bits carry s2.
                s1 = checksum & 0xffff;
                s2 = checksum >> 16;
                if (len > 0) do {
                    // Chunks of at most 5552 bytes are the longest that keep s2 within 32 bits
                    // before the modulo is taken.
                    int n_chunk = len < 5552 ? len : 5552;

                    n = (uint)n_chunk;
                    len -= n_chunk;

                    // Whole groups of eight come first. A 21-byte chunk makes 2 groups (16 bytes),
                    // leaving n = 5.
                    if (n >= 8) 
                    {
                        uint i = n >> 3;
                        do {
                            /* s2 += s1 += buf[i] repeated 8 times */
                            for (int k = 0; k < 8; k++)
                            {
                                s1 += *buf_ptr;
                                buf_ptr++;
                                s2 += s1;
                            }
                            n -= 8;
                            i--;
                        } while (i>0);
                    }

                    uint c1 = 0;
                    uint s22 = 0;
                    // The rest is taken two bytes at a time: with n = 5 that is 2 pairs, leaving 1
                    // byte. The s1 after each byte of a pair goes into c1 and s22, which are added
                    // into s2 afterwards.
                    if (n >= 2) {
                        uint i = ((n - 2) >> 1) + 1;
                        do {
                            s1  += *buf_ptr;
                            c1  += s1;
                            s1  += *(buf_ptr+1);
                            s22 += s1;
                            buf_ptr += 2;
                            n -= 2;
                            i--;
                        } while (i>0);            
                    }
                    // A single odd byte left over is added directly.
                    if (n > 0) {
                        s1  += *buf_ptr;
                        s2  += s1;
                        buf_ptr++;
                    }
                    
                    // Folding the pair sums into s2 gives the same total as adding after each
                    // byte.
                    s2 = s22 + c1 + s2;

                    // Reducing once per chunk is enough because the chunk limit rules out overflow
                    // within it.
                    s1 %= BASE;
                    s2 %= BASE;
                }while (len>0) ;
            
                // The result packs s2 into the high half and s1 into the low half, the same layout
                // the function accepts as input.
                return (s2 << 16) | s1;
            }

        #endregion

        private void backgroundWorker_dsp_record_set_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            button_dsp_record_set.Enabled = true;
        }
        private void button_product_test_Click(object sender, EventArgs e)
        {
            // Every result is reset to a neutral Status before the run so no old Pass or Fail
            // remains.
            label_ping_test_status.Text = "Status";
            label_ping_test_status.ForeColor = Color.Black;
            label_tx_status.Text = "Status";
            label_tx_status.ForeColor = Color.Black;
            label_rx_status.Text = "Status";
            label_rx_status.ForeColor = Color.Black;
            label_agc_gain_status.Text = "Status";
            label_agc_gain_status.ForeColor = Color.Black;
            textBox_tx_get.Text = "";
            textBox_rx_get.Text = "";
            textBox_gac_gain_get.Text = "";
            // A second click during a run is ignored, and the button stays disabled until the test
            // completes.
            if (!backgroundWorker_product_test.IsBusy)
            {
                this.button_product_test.Enabled = false;
                // The selected MAC may be null; DoWork checks for it along with the numeric
                // fields.
                this.backgroundWorker_product_test.RunWorkerAsync(new[] { selected_device(), textBox_dest_ip.Text, textBox_ping_num.Text,
                                                                          textBox_tx.Text, textBox_rx.Text, textBox_agc_gain.Text });
            }  
           
        }
        /// <summary>
        /// Pings Dest IP Ping Num times, then reads the selected device's first link (the topology request): the
        /// ping passes when every ping is answered, the rates when they reach their thresholds and the AGC
        /// gain when it stays at or under its own.
        /// </summary>
        private void backgroundWorker_product_test_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] argument = (string[])e.Argument;
            int count, tx, rx, agc_gain;
            // A missing device or any non-numeric field stops the test before any ping is sent.
            if (argument[0] == null || !int.TryParse(argument[2], out count) || !int.TryParse(argument[3], out tx)
                || !int.TryParse(argument[4], out rx) || !int.TryParse(argument[5], out agc_gain))
            {
                string mistake = argument[0] == null ? "No device selected." : "Ping Num and the thresholds must be numbers.";
                this.Invoke((MethodInvoker)delegate { label_link_status.Text = mistake; });
                return;
            }
            int replies = 0;
            // Pings run one after another, each with a 1000 ms timeout.
            using (var ping = new Ping())
            {
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        // A ping that throws counts as unanswered and the loop goes on.
                        replies += ping.Send(argument[1], 1000).Status == IPStatus.Success ? 1 : 0;
                    }
                    catch (PingException)
                    {
                    }
                    catch (System.Net.Sockets.SocketException)
                    {
                        // Mono's Ping gives this one for a name that does not resolve.
                    }
                }
            }
            byte[] answer = plc_request(argument[0], MM_TOPOLOGY, new byte[0]);
            // Only the first station of the topology answer is tested; an empty or missing answer
            // leaves link null.
            var link      = answer != null ? topology_stations(answer).FirstOrDefault() : null;

            this.Invoke((MethodInvoker)delegate
            {
                label_link_status.Text = replies + " of " + count + " pings answered" + (link == null ? "; " + argument[0] + " gave no link" : "");
                // Zero pings never pass, because count must be positive and every ping must be
                // answered.
                show_test_result(label_ping_test_status, count > 0 && replies == count);
                // The rates pass at or above their thresholds, and any failed link makes all three
                // link results fail.
                show_test_result(label_tx_status, link != null && link.tx >= tx);
                show_test_result(label_rx_status, link != null && link.rx >= rx);
                // The AGC gain passes when the signed value is at or below the threshold.
                show_test_result(label_agc_gain_status, link != null && link.agc_gain <= agc_gain);
                if (link != null)
                {
                    textBox_tx_get.Text       = link.tx.ToString();
                    textBox_rx_get.Text       = link.rx.ToString();
                    textBox_gac_gain_get.Text = link.agc_gain.ToString();
                }
            });
        }

        /// <summary>
        /// Shows Pass in green or Fail in red.
        /// </summary>
        private static void show_test_result(Label label, bool pass)
        {
            label.Text      = pass ? "Pass" : "Fail";
            label.ForeColor = pass ? Color.Green : Color.Red;
        }

        private void backgroundWorker_product_test_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            button_product_test.Enabled = true;
        }
        /// <summary>
        /// Stops the polling, asks the running workers to stop and closes the capture device.
        /// </summary>
        private void Cleanup()
        {
            // Polling stops first so no discovery starts while the capture device is closing.
            timer_polling.Stop();
            // Only these four long-running workers are asked to stop; CancelAsync just raises
            // their flag.
            foreach (BackgroundWorker worker in new[] { backgroundWorker_rpc_refresh, backgroundWorker_upgrade_simage,
                                                        backgroundWorker_upgrade_all_simage, backgroundWorker_upgrade_bootloader })
            {
                if (worker.IsBusy)
                {
                    worker.CancelAsync();
                }
            }
            // The capture device is closed last, after the timer has stopped and the workers were
            // asked to stop.
            plc_close();
        }

        // Clean up any resources being used.
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // base.Dispose runs in the finally block even if Cleanup throws, so the form's own
                // resources are still released.
                try {
                    Cleanup();
                } finally {
                    base.Dispose(true);
                }
            }
            else{
                // Without managed disposal, Cleanup is skipped and only the base class's release
                // runs.
                base.Dispose(false);
            }
        }
    }
}
