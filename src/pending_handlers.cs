namespace gui { public partial class Form1 {
void backgroundWorker_burn_mac_DoWork(object s, System.ComponentModel.DoWorkEventArgs e){}
void backgroundWorker_dsp_record_set_DoWork(object s, System.ComponentModel.DoWorkEventArgs e){}
void backgroundWorker_product_test_DoWork(object s, System.ComponentModel.DoWorkEventArgs e){}
void backgroundWorker_rpc_refresh_DoWork(object s, System.ComponentModel.DoWorkEventArgs e){}
void backgroundWorker_save_all_trace_DoWork(object s, System.ComponentModel.DoWorkEventArgs e){}
void button_burn_mac_Click(object s, System.EventArgs e){}
void button_delete_all_trace_Click(object s, System.EventArgs e){}
void button_dsp_record_set_Click(object s, System.EventArgs e){}
void button_generate_trace_Click(object s, System.EventArgs e){}
void button_get_trace_file_path_Click(object s, System.EventArgs e){}
void button_get_unpack_file_path_Click(object s, System.EventArgs e){}
void button_rps_refresh_Click(object s, System.EventArgs e){}
void button_save_all_trace_Click(object s, System.EventArgs e){}
void button_set_siniffer_Click(object s, System.EventArgs e){}
void button_set_stand_bye_Click(object s, System.EventArgs e){}
void button_unpack_dump_file_Click(object s, System.EventArgs e){}
} }
