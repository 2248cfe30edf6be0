using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// Starts the stand-in devices through their start script once for the run, and stops them after.
    /// </summary>
    public class stand_in : IDisposable
    {
        public static readonly string[] macs =
        {
            "02:4C:00:01:00:01", "02:4C:00:01:00:02", "02:4C:00:01:00:03", "02:4C:00:02:00:01", "02:4C:00:02:00:02",
        };

        public stand_in()
        {
            start();
        }

        public void Dispose()
        {
            start("stop");
        }

        /// <summary>
        /// (Re)starts the stand-in with these devices, or its default set.
        /// </summary>
        public static void start(params string[] devices)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            var info = new ProcessStartInfo("bash", Path.Combine(dir, "stubs", "plc_devices", "start") + " " + string.Join(" ", devices))
            {
                UseShellExecute = false,
            };
            using (Process script = Process.Start(info))
            {
                script.WaitForExit();
                Assert.Equal(0, script.ExitCode);
            }
        }
    }

    [CollectionDefinition("devices")]
    public class devices : ICollectionFixture<stand_in>
    {
    }

    /// <summary>
    /// Drives the main window as a user does: its controls are reached by their field names.
    /// </summary>
    public static class window
    {
        const BindingFlags all = BindingFlags.NonPublic | BindingFlags.Instance;

        public static gui.Form1 open(string mac = null, string interface_name = "plc0")
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var form = new gui.Form1();
            form.Show();
            if (interface_name != null)
            {
                choose_interface(form, interface_name);
            }
            if (mac != null)
            {
                get<ComboBox>(form, "comboBox_device_select").SelectedItem = mac;
            }
            return form;
        }

        public static void choose_interface(Form form, string name)
        {
            ComboBox box = get<ComboBox>(form, "comboBox_if");
            box.SelectedIndex = box.Items.Cast<string>().ToList().FindIndex(i => i.Split(' ')[0] == name);
        }

        public static string temporary_folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static T get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, all).GetValue(form);
        }

        public static string text(Form form, string name)
        {
            return get<Control>(form, name).Text;
        }

        public static void set(Form form, string name, string value)
        {
            get<Control>(form, name).Text = value;
        }

        /// <summary>
        /// Shows the tab that holds the button and clicks it.
        /// </summary>
        public static Button press(Form form, string name)
        {
            var button = get<Button>(form, name);
            for (Control c = button; c != null; c = c.Parent)
            {
                if (c is TabPage page)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
            pump();
            button.PerformClick();
            pump();
            return button;
        }

        /// <summary>
        /// Clicks the button, then waits until it is enabled again.
        /// </summary>
        public static void click(Form form, string name)
        {
            var button = press(form, name);
            wait(() => button.Enabled);
        }

        /// <summary>
        /// Runs the window's messages until the condition holds, for up to the time given.
        /// </summary>
        public static bool wait(Func<bool> condition, int ms = 15000)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.ElapsedMilliseconds > ms)
                {
                    return false;
                }
                pump();
            }
            return true;
        }

        public static void pump(int ms = 50)
        {
            var clock = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (clock.ElapsedMilliseconds < ms);
        }

        /// <summary>
        /// A device's answer to an RPC command, read once as Refresh does.
        /// </summary>
        public static string rpc(Form form, string mac, string command)
        {
            run_worker(form, "backgroundWorker_rpc_refresh", new object[] { command, 1, 0, new[] { mac }, true, null });
            return text(form, "textBox_rpc_display");
        }

        /// <summary>
        /// Starts a worker with the argument its handler hands it after a dialog, and waits for it.
        /// </summary>
        public static void run_worker(Form form, string name, object argument)
        {
            var worker = get<System.ComponentModel.BackgroundWorker>(form, name);
            worker.RunWorkerAsync(argument);
            Assert.True(wait(() => !worker.IsBusy, 60000));
            pump();
        }
    }
}
