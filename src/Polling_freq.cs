using System;
using System.Windows.Forms;

namespace gui
{
    /// <summary>
    /// Asks for the polling period in seconds, then sets the polling timer to it and starts it; 0 or
    /// nothing stops it.
    /// </summary>
    public partial class Polling_freq : Form
    {
        private readonly Timer timer_polling;

        public Polling_freq(Timer timer_polling)
        {
            InitializeComponent();
            this.timer_polling = timer_polling;
            textBox_period.Text = timer_polling.Enabled ? (timer_polling.Interval / 1000).ToString() : "0";
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            int period = 0;
            if (textBox_period.Text.Trim() != "" && (!int.TryParse(textBox_period.Text, out period) || period < 0))
            {
                label_message.Text = "The period must be a number of seconds.";
                return;
            }
            if (period == 0)
            {
                timer_polling.Stop();
            }
            else
            {
                timer_polling.Interval = period * 1000;
                timer_polling.Start();
            }
            this.Close();
        }
    }
}
