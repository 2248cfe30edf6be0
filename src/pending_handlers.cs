namespace gui { public partial class Form1 {
void backgroundWorker_burn_mac_DoWork(object s, System.ComponentModel.DoWorkEventArgs e){}
void backgroundWorker_product_test_DoWork(object s, System.ComponentModel.DoWorkEventArgs e){}
void button_burn_mac_Click(object s, System.EventArgs e){}
} }
