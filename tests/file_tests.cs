/*
 * Drives the File Operation tab: listing, reading, saving, writing and deleting files on devices.
 * The read helper fills in a name, clears the text box and clicks Read File, so every check sees
 * only the text from that read. Some operations run a background worker directly with string
 * arguments. Others click a button and then wait for the status label. Being in the "devices"
 * collection, these tests run one at a time with the other device tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    // The File Operation tab.
    [Collection("devices")]
    public class file_tests
    {
        static string status(Form form)
        {
            return window.text(form, "label_fileopstatus");
        }

        // Reads a device's file as Read File does.
        static string read(Form form, string name)
        {
            // The text box is cleared before the click so that text left from an earlier read or
            // write cannot pass for this one.
            window.set(form, "comboBox_filelist", name);
            window.set(form, "textBox_readfile_list", "");
            window.click(form, "button_read_file");
            return window.text(form, "textBox_readfile_list");
        }

        [Fact]
        public void list_all_files_shows_names_and_sizes()
        {
            using (var form = window.open())
            {
                // With no device selected, listing is refused with a status message.
                window.click(form, "button_list_all_file");
                Assert.Equal("No device selected.", status(form));

                window.get<ComboBox>(form, "comboBox_device_select").SelectedItem = stand_in.macs[0];
                window.click(form, "button_list_all_file");
                Assert.True(window.wait(() => status(form) == "6 files on " + stand_in.macs[0]));
                string list = window.text(form, "textBox_filelist");
                // Each name in the file combo box appears in the list text followed by a tab,
                // ahead of its size.
                foreach (string name in window.get<ComboBox>(form, "comboBox_filelist").Items)
                {
                    Assert.Contains(name + "\t", list);
                }
                // "[cp]\nrole = cco\n" is 5 + 11 = 16 bytes.
                Assert.Contains("cp.conf\t16 bytes", list);
            }
        }

        [Fact]
        public void read_file_shows_the_text_or_says_what_is_wrong()
        {
            using (var form = window.open(stand_in.macs[0]))
            {
                // A name made only of whitespace counts as no name: the text stays empty and the
                // status asks for a name.
                Assert.Equal("", read(form, " "));
                Assert.Equal("Please input a file name.", status(form));

                Assert.Equal("[phy]\ntx_rate = 850\nrx_rate = 820\nagc_gain = -22\n", read(form, "phy.conf"));

                read(form, "missing.conf");
                Assert.Equal("Read missing.conf from " + stand_in.macs[0] + ": not found", status(form));
            }
        }

        [Fact]
        public void save_file_puts_the_device_file_in_the_folder()
        {
            string folder = window.temporary_folder();
            using (var form = window.open(stand_in.macs[3]))
            {
                // The worker's arguments are the device MAC, the file name and the destination
                // folder.
                window.run_worker(form, "backgroundWorker_save_file", new[] { stand_in.macs[3], "cp.conf", folder });
                Assert.Equal("[cp]\nrole = cco\n", File.ReadAllText(Path.Combine(folder, "cp.conf")));
            }
        }

        [Fact]
        public void write_of_textbox_stores_text_longer_than_a_checksum_chunk()
        {
            // Over 5552 bytes: several blocks, and more than one chunk of update_adler32.
            string text = string.Concat(Enumerable.Range(0, 700).Select(i => "line " + i + "\r\n"));
            using (var form = window.open(stand_in.macs[4]))
            {
                window.set(form, "comboBox_filelist", "notes.txt");
                window.set(form, "textBox_readfile_list", text);
                window.click(form, "button_write_file");
                Assert.True(window.wait(() => status(form) == "Write notes.txt to " + stand_in.macs[4] + ": done"));
                // Reading the file back returns exactly the text that was written.
                Assert.Equal(text, read(form, "notes.txt"));
            }
        }

        [Fact]
        public void write_of_file_stores_the_local_file_under_its_name()
        {
            string path = Path.Combine(window.temporary_folder(), "local.conf");
            File.WriteAllText(path, "[local]\nkey = value\n");
            using (var form = window.open(stand_in.macs[4]))
            {
                // The worker's arguments are the device MAC and the local path. The file is stored
                // on the device under its file name, local.conf.
                window.run_worker(form, "backgroundWorker_write_file_conf", new[] { stand_in.macs[4], path });
                Assert.Equal("Write local.conf to " + stand_in.macs[4] + ": done", status(form));
                Assert.Equal("[local]\nkey = value\n", read(form, "local.conf"));
            }
        }

        [Fact]
        public void write_file_all_and_delete_file_all_reach_every_device()
        {
            string path = Path.Combine(window.temporary_folder(), "everyone.conf");
            File.WriteAllText(path, "shared\n");
            using (var form = window.open(stand_in.macs[1]))
            {
                // The worker takes the local path first and then every device MAC.
                window.run_worker(form, "backgroundWorker_write_file_all", new[] { path }.Concat(stand_in.macs).ToArray());
                // The status lists each device as done, in the order the MACs were passed.
                Assert.Equal("Write everyone.conf: " + string.Join(", ", stand_in.macs.Select(m => m + " done")), status(form));
                Assert.Equal("shared\n", read(form, "everyone.conf"));

                window.set(form, "comboBox_filelist", "everyone.conf");
                window.click(form, "button_delet_file_all");
                Assert.Equal("Delete everyone.conf: " + string.Join(", ", stand_in.macs.Select(m => m + " done")), status(form));
                read(form, "everyone.conf");
                // After the delete-all, reading the file reports that it is not found.
                Assert.EndsWith("not found", status(form));
            }
        }

        [Fact]
        public void delete_file_removes_it_from_the_device()
        {
            using (var form = window.open(stand_in.macs[2]))
            {
                window.set(form, "comboBox_filelist", "board.conf");
                window.click(form, "button_delete_file");
                Assert.True(window.wait(() => status(form) == "Delete board.conf on " + stand_in.macs[2] + ": done"));
                // A second delete of the same file reports "not found" instead of "done".
                window.click(form, "button_delete_file");
                Assert.True(window.wait(() => status(form) == "Delete board.conf on " + stand_in.macs[2] + ": not found"));
            }
        }
    }
}
