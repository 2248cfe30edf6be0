namespace gui
{
    using System.Windows.Forms;

    public partial class Polling_freq : Form
    {
        private void InitializeComponent()
        {
            this.label_period = new System.Windows.Forms.Label();
            this.textBox_period = new System.Windows.Forms.TextBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.label_message = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_period
            // 
            this.label_period.AutoSize = true;
            this.label_period.Location = new System.Drawing.Point(12, 15);
            this.label_period.Name = "label_period";
            this.label_period.Text = "Polling period (s):";
            // 
            // textBox_period
            // 
            this.textBox_period.Location = new System.Drawing.Point(130, 12);
            this.textBox_period.Name = "textBox_period";
            this.textBox_period.Size = new System.Drawing.Size(80, 22);
            this.textBox_period.TabIndex = 0;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(220, 10);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(60, 26);
            this.button_ok.TabIndex = 1;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // label_message
            // 
            this.label_message.AutoSize = true;
            this.label_message.ForeColor = System.Drawing.Color.Red;
            this.label_message.Location = new System.Drawing.Point(12, 45);
            this.label_message.Name = "label_message";
            // 
            // Polling_freq
            // 
            this.AcceptButton = this.button_ok;
            this.ClientSize = new System.Drawing.Size(300, 70);
            this.Controls.Add(this.label_period);
            this.Controls.Add(this.textBox_period);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.label_message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Polling_freq";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Polling Frequency";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_period;
        private System.Windows.Forms.TextBox textBox_period;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Label label_message;
    }
}
