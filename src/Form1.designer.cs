namespace gui
{
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_polling = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_frequency = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_help = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_about = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox_version = new System.Windows.Forms.ToolStripTextBox();
            this.tabControl_tool_type = new System.Windows.Forms.TabControl();
            this.tabPage_configuration = new System.Windows.Forms.TabPage();
            this.groupBox_select_mac_info = new System.Windows.Forms.GroupBox();
            this.textBox_network_password = new System.Windows.Forms.TextBox();
            this.label_network_password = new System.Windows.Forms.Label();
            this.textBox_nmk = new System.Windows.Forms.TextBox();
            this.label_nmk = new System.Windows.Forms.Label();
            this.textBox_select_ahfid = new System.Windows.Forms.TextBox();
            this.label_select_ahfid = new System.Windows.Forms.Label();
            this.textBox_select_uhfid = new System.Windows.Forms.TextBox();
            this.label_select_uhfid = new System.Windows.Forms.Label();
            this.label_select_tei = new System.Windows.Forms.Label();
            this.textBox_select_bootloader = new System.Windows.Forms.TextBox();
            this.label_bootloader = new System.Windows.Forms.Label();
            this.label_cco_mac_address = new System.Windows.Forms.Label();
            this.textBox_select_tei = new System.Windows.Forms.TextBox();
            this.textBox_select_mac = new System.Windows.Forms.TextBox();
            this.label_fw_ver = new System.Windows.Forms.Label();
            this.textBox_select_simage = new System.Windows.Forms.TextBox();
            this.comboBox_select_network_cco = new System.Windows.Forms.ComboBox();
            this.label_select_network_cco = new System.Windows.Forms.Label();
            this.groupBox_device_sys_ctrl = new System.Windows.Forms.GroupBox();
            this.comboBox_device_role = new System.Windows.Forms.ComboBox();
            this.label_device_role = new System.Windows.Forms.Label();
            this.comboBox_apply_nvram = new System.Windows.Forms.ComboBox();
            this.label_apply_nvram = new System.Windows.Forms.Label();
            this.label_operation_status = new System.Windows.Forms.Label();
            this.groupBox_device_operation = new System.Windows.Forms.GroupBox();
            this.checkBox_reset_all_device = new System.Windows.Forms.CheckBox();
            this.label_refresh = new System.Windows.Forms.Label();
            this.button_config_write = new System.Windows.Forms.Button();
            this.button_topo_refresh = new System.Windows.Forms.Button();
            this.label_config_read = new System.Windows.Forms.Label();
            this.label_reset = new System.Windows.Forms.Label();
            this.button_reset_device = new System.Windows.Forms.Button();
            this.tabControl_network_info = new System.Windows.Forms.TabControl();
            this.tabPage_network_info = new System.Windows.Forms.TabPage();
            this.dataGridView_topo = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_bridge_info = new System.Windows.Forms.TabPage();
            this.dataGridView_bridge = new System.Windows.Forms.DataGridView();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bridge_mac_addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_network_cco = new System.Windows.Forms.GroupBox();
            this.textBox_cco_tei = new System.Windows.Forms.TextBox();
            this.label_cco_tei = new System.Windows.Forms.Label();
            this.textBox_cco_mac = new System.Windows.Forms.TextBox();
            this.label_cco_mac = new System.Windows.Forms.Label();
            this.label_snid = new System.Windows.Forms.Label();
            this.textBox_snid = new System.Windows.Forms.TextBox();
            this.label_nid = new System.Windows.Forms.Label();
            this.textBox_nid = new System.Windows.Forms.TextBox();
            this.tabPage_fileoperation = new System.Windows.Forms.TabPage();
            this.button_list_all_file = new System.Windows.Forms.Button();
            this.label_fileopstatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_fileoperation = new System.Windows.Forms.GroupBox();
            this.button_write_file_conf = new System.Windows.Forms.Button();
            this.button_delet_file_all = new System.Windows.Forms.Button();
            this.comboBox_filelist = new System.Windows.Forms.ComboBox();
            this.textBox_readfile_list = new System.Windows.Forms.TextBox();
            this.button_delete_file = new System.Windows.Forms.Button();
            this.button_write_file_all = new System.Windows.Forms.Button();
            this.button_write_file = new System.Windows.Forms.Button();
            this.button_save_file = new System.Windows.Forms.Button();
            this.button_read_file = new System.Windows.Forms.Button();
            this.label_inputfile = new System.Windows.Forms.Label();
            this.textBox_filelist = new System.Windows.Forms.TextBox();
            this.tabPage_upgrade = new System.Windows.Forms.TabPage();
            this.groupBox_get_device_version = new System.Windows.Forms.GroupBox();
            this.radioButton_one_device = new System.Windows.Forms.RadioButton();
            this.dataGridView_device_version = new System.Windows.Forms.DataGridView();
            this.Column_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_device_mac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_deveice_version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_get_device_version = new System.Windows.Forms.Button();
            this.radioButton_all_device = new System.Windows.Forms.RadioButton();
            this.groupBox_upgradeselect = new System.Windows.Forms.GroupBox();
            this.button_upgrade_bootloader = new System.Windows.Forms.Button();
            this.groupBox_upgrade_log = new System.Windows.Forms.GroupBox();
            this.textBox_upgrade_log = new System.Windows.Forms.TextBox();
            this.label_upgrade_simage = new System.Windows.Forms.Label();
            this.progressBar_upgrade_simage = new System.Windows.Forms.ProgressBar();
            this.button_upgrade_all_simage = new System.Windows.Forms.Button();
            this.button_upgrade_simage = new System.Windows.Forms.Button();
            this.tabPage_get_device_time = new System.Windows.Forms.TabPage();
            this.groupBox_get_system_time = new System.Windows.Forms.GroupBox();
            this.dataGridView_device_time = new System.Windows.Forms.DataGridView();
            this.Column_index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_device_tei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_tool_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_mac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_system_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_auth_times = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_online_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_unauth_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radioButton_get_all_device_time = new System.Windows.Forms.RadioButton();
            this.radioButton_get_one_device_time = new System.Windows.Forms.RadioButton();
            this.button_get_device_time = new System.Windows.Forms.Button();
            this.tabPage_debugeinfo = new System.Windows.Forms.TabPage();
            this.groupBox_stand_bye = new System.Windows.Forms.GroupBox();
            this.button_set_stand_bye = new System.Windows.Forms.Button();
            this.label_test_mac = new System.Windows.Forms.Label();
            this.textBox_test_mac = new System.Windows.Forms.TextBox();
            this.groupBox_dsp_record = new System.Windows.Forms.GroupBox();
            this.comboBox_dsprec_remote_mac = new System.Windows.Forms.ComboBox();
            this.button_dsp_record_set = new System.Windows.Forms.Button();
            this.comboBox_dsp_record_interval_id = new System.Windows.Forms.ComboBox();
            this.label_dsp_record_interval_id = new System.Windows.Forms.Label();
            this.comboBox_dsp_record_type = new System.Windows.Forms.ComboBox();
            this.label_dsp_record_type = new System.Windows.Forms.Label();
            this.comboBox_dsp_record_state = new System.Windows.Forms.ComboBox();
            this.label_dsp_record_state = new System.Windows.Forms.Label();
            this.label_dsp_record_remote_mac = new System.Windows.Forms.Label();
            this.groupBox_unpack_dump_file = new System.Windows.Forms.GroupBox();
            this.button_get_unpack_file_path = new System.Windows.Forms.Button();
            this.button_get_trace_file_path = new System.Windows.Forms.Button();
            this.textBox_unpack_file_path = new System.Windows.Forms.TextBox();
            this.textBox_trace_file_path = new System.Windows.Forms.TextBox();
            this.label_upack_file_path = new System.Windows.Forms.Label();
            this.label_trace_file_path = new System.Windows.Forms.Label();
            this.button_unpack_dump_file = new System.Windows.Forms.Button();
            this.groupBox_siniffer_mme = new System.Windows.Forms.GroupBox();
            this.button_set_siniffer = new System.Windows.Forms.Button();
            this.radioButton_siniffer_disable = new System.Windows.Forms.RadioButton();
            this.radioButton_siniffer_enable = new System.Windows.Forms.RadioButton();
            this.textBox_siniffer_mac = new System.Windows.Forms.TextBox();
            this.label_siniffer_mac = new System.Windows.Forms.Label();
            this.groupBox_delete_information = new System.Windows.Forms.GroupBox();
            this.textBox_debug_log = new System.Windows.Forms.TextBox();
            this.groupBox_traceop = new System.Windows.Forms.GroupBox();
            this.radioButton_delete_all = new System.Windows.Forms.RadioButton();
            this.radioButton_delete_one = new System.Windows.Forms.RadioButton();
            this.button_generate_trace = new System.Windows.Forms.Button();
            this.button_save_all_trace = new System.Windows.Forms.Button();
            this.button_delete_all_trace = new System.Windows.Forms.Button();
            this.tabPage_rpc = new System.Windows.Forms.TabPage();
            this.checkBox_rpc_1000 = new System.Windows.Forms.CheckBox();
            this.label_rpc_op_status = new System.Windows.Forms.Label();
            this.label_rpc_status = new System.Windows.Forms.Label();
            this.groupBox_rpc_read_select = new System.Windows.Forms.GroupBox();
            this.checkBox_rpc_read_all_device = new System.Windows.Forms.CheckBox();
            this.textBox_refresh_times = new System.Windows.Forms.TextBox();
            this.label_refresh_times = new System.Windows.Forms.Label();
            this.button_rpc_refresh_stop = new System.Windows.Forms.Button();
            this.button_clean_all = new System.Windows.Forms.Button();
            this.textBox_time_interval = new System.Windows.Forms.TextBox();
            this.textBox_rpc_read_times = new System.Windows.Forms.TextBox();
            this.label_read_time_interval = new System.Windows.Forms.Label();
            this.label_rpc_read_times = new System.Windows.Forms.Label();
            this.button_rps_refresh = new System.Windows.Forms.Button();
            this.groupBox_clean_log_select = new System.Windows.Forms.GroupBox();
            this.checkBox_write_into_file = new System.Windows.Forms.CheckBox();
            this.checkBox_clean_every_time = new System.Windows.Forms.CheckBox();
            this.comboBox_rpc_cmd = new System.Windows.Forms.ComboBox();
            this.label_rpc_method = new System.Windows.Forms.Label();
            this.textBox_rpc_display = new System.Windows.Forms.TextBox();
            this.tabPage_burnmac = new System.Windows.Forms.TabPage();
            this.label_scope = new System.Windows.Forms.Label();
            this.textBox_macstep = new System.Windows.Forms.TextBox();
            this.label_step = new System.Windows.Forms.Label();
            this.label_connect = new System.Windows.Forms.Label();
            this.label_state = new System.Windows.Forms.Label();
            this.button_clean_log = new System.Windows.Forms.Button();
            this.button_burn_mac = new System.Windows.Forms.Button();
            this.textBox_burncurrnmac = new System.Windows.Forms.TextBox();
            this.label_firstmac = new System.Windows.Forms.Label();
            this.groupBox_burn_mac_log = new System.Windows.Forms.GroupBox();
            this.textBox_burn_mac_log = new System.Windows.Forms.TextBox();
            this.tabPage_product = new System.Windows.Forms.TabPage();
            this.groupBox_ping_test = new System.Windows.Forms.GroupBox();
            this.label_ping_num = new System.Windows.Forms.Label();
            this.textBox_ping_num = new System.Windows.Forms.TextBox();
            this.label_link_status = new System.Windows.Forms.Label();
            this.button_product_test = new System.Windows.Forms.Button();
            this.textBox_gac_gain_get = new System.Windows.Forms.TextBox();
            this.textBox_rx_get = new System.Windows.Forms.TextBox();
            this.textBox_tx_get = new System.Windows.Forms.TextBox();
            this.label_actual_value = new System.Windows.Forms.Label();
            this.label_threshold = new System.Windows.Forms.Label();
            this.label_agc_gain_status = new System.Windows.Forms.Label();
            this.textBox_agc_gain = new System.Windows.Forms.TextBox();
            this.label_agc_gain = new System.Windows.Forms.Label();
            this.label_rx_status = new System.Windows.Forms.Label();
            this.label_tx_status = new System.Windows.Forms.Label();
            this.textBox_rx = new System.Windows.Forms.TextBox();
            this.textBox_tx = new System.Windows.Forms.TextBox();
            this.label_rx_phyrate = new System.Windows.Forms.Label();
            this.label_tx_phyrate = new System.Windows.Forms.Label();
            this.label_ping_test_status = new System.Windows.Forms.Label();
            this.textBox_dest_ip = new System.Windows.Forms.TextBox();
            this.label_dest_ip = new System.Windows.Forms.Label();
            this.timer_polling = new System.Windows.Forms.Timer(this.components);
            this.saveconfigFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog_simage = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_config = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker_upgrade_all_simage = new System.ComponentModel.BackgroundWorker();
            this.timer_networkrefresh = new System.Windows.Forms.Timer(this.components);
            this.timer_refresh = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker_upgrade_simage = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_write_file_all = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_list_all_file = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_read_file = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_write_file = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_delete_file = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_save_file = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_save_all_trace = new System.ComponentModel.BackgroundWorker();
            this.folderBrowserDialog_save_file = new System.Windows.Forms.FolderBrowserDialog();
            this.backgroundWorker_burn_mac = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_delete_file_all = new System.ComponentModel.BackgroundWorker();
            this.saveFileDialog_rpc_read = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorker_rpc_refresh = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_write_file_conf = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_top_refresh = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog_dump_file = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker_select_device_change = new System.ComponentModel.BackgroundWorker();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.label_dev_selection = new System.Windows.Forms.Label();
            this.label_if_selection = new System.Windows.Forms.Label();
            this.textBox_status = new System.Windows.Forms.TextBox();
            this.comboBox_device_select = new System.Windows.Forms.ComboBox();
            this.comboBox_if = new System.Windows.Forms.ComboBox();
            this.saveFileDialog_unpack_file = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorker_config_write = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker_dsp_record_set = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog_bootloader = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker_upgrade_bootloader = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_product_test = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.tabControl_tool_type.SuspendLayout();
            this.tabPage_configuration.SuspendLayout();
            this.groupBox_select_mac_info.SuspendLayout();
            this.groupBox_device_sys_ctrl.SuspendLayout();
            this.groupBox_device_operation.SuspendLayout();
            this.tabControl_network_info.SuspendLayout();
            this.tabPage_network_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_topo)).BeginInit();
            this.tabPage_bridge_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_bridge)).BeginInit();
            this.groupBox_network_cco.SuspendLayout();
            this.tabPage_fileoperation.SuspendLayout();
            this.groupBox_fileoperation.SuspendLayout();
            this.tabPage_upgrade.SuspendLayout();
            this.groupBox_get_device_version.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_device_version)).BeginInit();
            this.groupBox_upgradeselect.SuspendLayout();
            this.groupBox_upgrade_log.SuspendLayout();
            this.tabPage_get_device_time.SuspendLayout();
            this.groupBox_get_system_time.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_device_time)).BeginInit();
            this.tabPage_debugeinfo.SuspendLayout();
            this.groupBox_stand_bye.SuspendLayout();
            this.groupBox_dsp_record.SuspendLayout();
            this.groupBox_unpack_dump_file.SuspendLayout();
            this.groupBox_siniffer_mme.SuspendLayout();
            this.groupBox_delete_information.SuspendLayout();
            this.groupBox_traceop.SuspendLayout();
            this.tabPage_rpc.SuspendLayout();
            this.groupBox_rpc_read_select.SuspendLayout();
            this.groupBox_clean_log_select.SuspendLayout();
            this.tabPage_burnmac.SuspendLayout();
            this.groupBox_burn_mac_log.SuspendLayout();
            this.tabPage_product.SuspendLayout();
            this.groupBox_ping_test.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_polling,
            this.toolStripMenuItem_help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(927, 25);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem_polling
            // 
            this.toolStripMenuItem_polling.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_refresh,
            this.toolStripMenuItem_frequency});
            this.toolStripMenuItem_polling.Name = "toolStripMenuItem_polling";
            this.toolStripMenuItem_polling.Size = new System.Drawing.Size(59, 21);
            this.toolStripMenuItem_polling.Text = "Polling";
            // 
            // toolStripMenuItem_refresh
            // 
            this.toolStripMenuItem_refresh.Name = "toolStripMenuItem_refresh";
            this.toolStripMenuItem_refresh.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem_refresh.Text = "Refresh";
            this.toolStripMenuItem_refresh.Click += new System.EventHandler(this.toolStripMenuItem_refresh_Click);
            // 
            // toolStripMenuItem_frequency
            // 
            this.toolStripMenuItem_frequency.Name = "toolStripMenuItem_frequency";
            this.toolStripMenuItem_frequency.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem_frequency.Text = "Frequency";
            this.toolStripMenuItem_frequency.Click += new System.EventHandler(this.toolStripMenuItem_frequency_Click);
            // 
            // toolStripMenuItem_help
            // 
            this.toolStripMenuItem_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_about});
            this.toolStripMenuItem_help.Name = "toolStripMenuItem_help";
            this.toolStripMenuItem_help.Size = new System.Drawing.Size(47, 21);
            this.toolStripMenuItem_help.Text = "Help";
            // 
            // toolStripMenuItem_about
            // 
            this.toolStripMenuItem_about.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox_version});
            this.toolStripMenuItem_about.Name = "toolStripMenuItem_about";
            this.toolStripMenuItem_about.Size = new System.Drawing.Size(111, 22);
            this.toolStripMenuItem_about.Text = "About";
            // 
            // toolStripTextBox_version
            // 
            this.toolStripTextBox_version.Name = "toolStripTextBox_version";
            this.toolStripTextBox_version.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBox_version.Text = "v.2.4 2020/12/08";
            // 
            // tabControl_tool_type
            // 
            this.tabControl_tool_type.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl_tool_type.Controls.Add(this.tabPage_configuration);
            this.tabControl_tool_type.Controls.Add(this.tabPage_fileoperation);
            this.tabControl_tool_type.Controls.Add(this.tabPage_upgrade);
            this.tabControl_tool_type.Controls.Add(this.tabPage_get_device_time);
            this.tabControl_tool_type.Controls.Add(this.tabPage_debugeinfo);
            this.tabControl_tool_type.Controls.Add(this.tabPage_rpc);
            this.tabControl_tool_type.Controls.Add(this.tabPage_burnmac);
            this.tabControl_tool_type.Controls.Add(this.tabPage_product);
            this.tabControl_tool_type.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl_tool_type.Location = new System.Drawing.Point(0, 28);
            this.tabControl_tool_type.Name = "tabControl_tool_type";
            this.tabControl_tool_type.SelectedIndex = 0;
            this.tabControl_tool_type.Size = new System.Drawing.Size(925, 620);
            this.tabControl_tool_type.TabIndex = 5;
            // 
            // tabPage_configuration
            // 
            this.tabPage_configuration.Controls.Add(this.groupBox_select_mac_info);
            this.tabPage_configuration.Controls.Add(this.comboBox_select_network_cco);
            this.tabPage_configuration.Controls.Add(this.label_select_network_cco);
            this.tabPage_configuration.Controls.Add(this.groupBox_device_sys_ctrl);
            this.tabPage_configuration.Controls.Add(this.label_operation_status);
            this.tabPage_configuration.Controls.Add(this.groupBox_device_operation);
            this.tabPage_configuration.Controls.Add(this.tabControl_network_info);
            this.tabPage_configuration.Controls.Add(this.groupBox_network_cco);
            this.tabPage_configuration.Location = new System.Drawing.Point(4, 26);
            this.tabPage_configuration.Name = "tabPage_configuration";
            this.tabPage_configuration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_configuration.Size = new System.Drawing.Size(917, 590);
            this.tabPage_configuration.TabIndex = 1;
            this.tabPage_configuration.Text = "Configuration";
            this.tabPage_configuration.UseVisualStyleBackColor = true;
            // 
            // groupBox_select_mac_info
            // 
            this.groupBox_select_mac_info.Controls.Add(this.textBox_network_password);
            this.groupBox_select_mac_info.Controls.Add(this.label_network_password);
            this.groupBox_select_mac_info.Controls.Add(this.textBox_nmk);
            this.groupBox_select_mac_info.Controls.Add(this.label_nmk);
            this.groupBox_select_mac_info.Controls.Add(this.textBox_select_ahfid);
            this.groupBox_select_mac_info.Controls.Add(this.label_select_ahfid);
            this.groupBox_select_mac_info.Controls.Add(this.textBox_select_uhfid);
            this.groupBox_select_mac_info.Controls.Add(this.label_select_uhfid);
            this.groupBox_select_mac_info.Controls.Add(this.label_select_tei);
            this.groupBox_select_mac_info.Controls.Add(this.textBox_select_bootloader);
            this.groupBox_select_mac_info.Controls.Add(this.label_bootloader);
            this.groupBox_select_mac_info.Controls.Add(this.label_cco_mac_address);
            this.groupBox_select_mac_info.Controls.Add(this.textBox_select_tei);
            this.groupBox_select_mac_info.Controls.Add(this.textBox_select_mac);
            this.groupBox_select_mac_info.Controls.Add(this.label_fw_ver);
            this.groupBox_select_mac_info.Controls.Add(this.textBox_select_simage);
            this.groupBox_select_mac_info.Location = new System.Drawing.Point(368, 16);
            this.groupBox_select_mac_info.Name = "groupBox_select_mac_info";
            this.groupBox_select_mac_info.Size = new System.Drawing.Size(543, 168);
            this.groupBox_select_mac_info.TabIndex = 37;
            this.groupBox_select_mac_info.TabStop = false;
            this.groupBox_select_mac_info.Text = "Select MAC Information";
            // 
            // textBox_network_password
            // 
            this.textBox_network_password.Location = new System.Drawing.Point(112, 137);
            this.textBox_network_password.Name = "textBox_network_password";
            this.textBox_network_password.Size = new System.Drawing.Size(123, 22);
            this.textBox_network_password.TabIndex = 28;
            this.textBox_network_password.TextChanged += new System.EventHandler(this.textBox_network_password_TextChanged);
            // 
            // label_network_password
            // 
            this.label_network_password.AutoSize = true;
            this.label_network_password.Location = new System.Drawing.Point(8, 140);
            this.label_network_password.Name = "label_network_password";
            this.label_network_password.Size = new System.Drawing.Size(110, 14);
            this.label_network_password.TabIndex = 27;
            this.label_network_password.Text = "Network Password:";
            // 
            // textBox_nmk
            // 
            this.textBox_nmk.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_nmk.Location = new System.Drawing.Point(321, 137);
            this.textBox_nmk.Name = "textBox_nmk";
            this.textBox_nmk.ReadOnly = true;
            this.textBox_nmk.Size = new System.Drawing.Size(216, 22);
            this.textBox_nmk.TabIndex = 26;
            // 
            // label_nmk
            // 
            this.label_nmk.AutoSize = true;
            this.label_nmk.Location = new System.Drawing.Point(285, 140);
            this.label_nmk.Name = "label_nmk";
            this.label_nmk.Size = new System.Drawing.Size(37, 14);
            this.label_nmk.TabIndex = 25;
            this.label_nmk.Text = "NMK: ";
            // 
            // textBox_select_ahfid
            // 
            this.textBox_select_ahfid.Location = new System.Drawing.Point(362, 20);
            this.textBox_select_ahfid.Name = "textBox_select_ahfid";
            this.textBox_select_ahfid.Size = new System.Drawing.Size(174, 22);
            this.textBox_select_ahfid.TabIndex = 24;
            // 
            // label_select_ahfid
            // 
            this.label_select_ahfid.AutoSize = true;
            this.label_select_ahfid.Location = new System.Drawing.Point(307, 23);
            this.label_select_ahfid.Name = "label_select_ahfid";
            this.label_select_ahfid.Size = new System.Drawing.Size(49, 14);
            this.label_select_ahfid.TabIndex = 23;
            this.label_select_ahfid.Text = "A_HFID:";
            // 
            // textBox_select_uhfid
            // 
            this.textBox_select_uhfid.Location = new System.Drawing.Point(61, 20);
            this.textBox_select_uhfid.Name = "textBox_select_uhfid";
            this.textBox_select_uhfid.Size = new System.Drawing.Size(174, 22);
            this.textBox_select_uhfid.TabIndex = 22;
            // 
            // label_select_uhfid
            // 
            this.label_select_uhfid.AutoSize = true;
            this.label_select_uhfid.Location = new System.Drawing.Point(8, 23);
            this.label_select_uhfid.Name = "label_select_uhfid";
            this.label_select_uhfid.Size = new System.Drawing.Size(50, 14);
            this.label_select_uhfid.TabIndex = 21;
            this.label_select_uhfid.Text = "U_HFID:";
            // 
            // label_select_tei
            // 
            this.label_select_tei.AutoSize = true;
            this.label_select_tei.Location = new System.Drawing.Point(330, 61);
            this.label_select_tei.Name = "label_select_tei";
            this.label_select_tei.Size = new System.Drawing.Size(26, 14);
            this.label_select_tei.TabIndex = 6;
            this.label_select_tei.Text = "TEI:";
            // 
            // textBox_select_bootloader
            // 
            this.textBox_select_bootloader.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_select_bootloader.Location = new System.Drawing.Point(362, 97);
            this.textBox_select_bootloader.Name = "textBox_select_bootloader";
            this.textBox_select_bootloader.ReadOnly = true;
            this.textBox_select_bootloader.Size = new System.Drawing.Size(174, 22);
            this.textBox_select_bootloader.TabIndex = 20;
            // 
            // label_bootloader
            // 
            this.label_bootloader.AutoSize = true;
            this.label_bootloader.Location = new System.Drawing.Point(285, 100);
            this.label_bootloader.Name = "label_bootloader";
            this.label_bootloader.Size = new System.Drawing.Size(71, 14);
            this.label_bootloader.TabIndex = 19;
            this.label_bootloader.Text = "Bootloader:";
            // 
            // label_cco_mac_address
            // 
            this.label_cco_mac_address.AutoSize = true;
            this.label_cco_mac_address.Location = new System.Drawing.Point(8, 62);
            this.label_cco_mac_address.Name = "label_cco_mac_address";
            this.label_cco_mac_address.Size = new System.Drawing.Size(33, 14);
            this.label_cco_mac_address.TabIndex = 4;
            this.label_cco_mac_address.Text = "MAC:";
            // 
            // textBox_select_tei
            // 
            this.textBox_select_tei.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_select_tei.Location = new System.Drawing.Point(362, 58);
            this.textBox_select_tei.Name = "textBox_select_tei";
            this.textBox_select_tei.ReadOnly = true;
            this.textBox_select_tei.Size = new System.Drawing.Size(174, 22);
            this.textBox_select_tei.TabIndex = 2;
            // 
            // textBox_select_mac
            // 
            this.textBox_select_mac.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_select_mac.Location = new System.Drawing.Point(61, 58);
            this.textBox_select_mac.Name = "textBox_select_mac";
            this.textBox_select_mac.Size = new System.Drawing.Size(174, 22);
            this.textBox_select_mac.TabIndex = 0;
            // 
            // label_fw_ver
            // 
            this.label_fw_ver.AutoSize = true;
            this.label_fw_ver.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_fw_ver.Location = new System.Drawing.Point(8, 100);
            this.label_fw_ver.Name = "label_fw_ver";
            this.label_fw_ver.Size = new System.Drawing.Size(50, 14);
            this.label_fw_ver.TabIndex = 8;
            this.label_fw_ver.Text = "Simage:";
            // 
            // textBox_select_simage
            // 
            this.textBox_select_simage.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_select_simage.Location = new System.Drawing.Point(61, 97);
            this.textBox_select_simage.Name = "textBox_select_simage";
            this.textBox_select_simage.ReadOnly = true;
            this.textBox_select_simage.Size = new System.Drawing.Size(174, 22);
            this.textBox_select_simage.TabIndex = 4;
            // 
            // comboBox_select_network_cco
            // 
            this.comboBox_select_network_cco.FormattingEnabled = true;
            this.comboBox_select_network_cco.Location = new System.Drawing.Point(127, 555);
            this.comboBox_select_network_cco.Name = "comboBox_select_network_cco";
            this.comboBox_select_network_cco.Size = new System.Drawing.Size(162, 22);
            this.comboBox_select_network_cco.TabIndex = 47;
            this.comboBox_select_network_cco.SelectedIndexChanged += new System.EventHandler(this.comboBox_select_network_cco_SelectedIndexChanged);
            // 
            // label_select_network_cco
            // 
            this.label_select_network_cco.AutoSize = true;
            this.label_select_network_cco.Location = new System.Drawing.Point(8, 558);
            this.label_select_network_cco.Name = "label_select_network_cco";
            this.label_select_network_cco.Size = new System.Drawing.Size(123, 14);
            this.label_select_network_cco.TabIndex = 46;
            this.label_select_network_cco.Text = "Select Network CCO：";
            // 
            // groupBox_device_sys_ctrl
            // 
            this.groupBox_device_sys_ctrl.Controls.Add(this.comboBox_device_role);
            this.groupBox_device_sys_ctrl.Controls.Add(this.label_device_role);
            this.groupBox_device_sys_ctrl.Controls.Add(this.comboBox_apply_nvram);
            this.groupBox_device_sys_ctrl.Controls.Add(this.label_apply_nvram);
            this.groupBox_device_sys_ctrl.Location = new System.Drawing.Point(8, 215);
            this.groupBox_device_sys_ctrl.Name = "groupBox_device_sys_ctrl";
            this.groupBox_device_sys_ctrl.Size = new System.Drawing.Size(251, 101);
            this.groupBox_device_sys_ctrl.TabIndex = 45;
            this.groupBox_device_sys_ctrl.TabStop = false;
            this.groupBox_device_sys_ctrl.Text = "Device Sys Ctrl";
            // 
            // comboBox_device_role
            // 
            this.comboBox_device_role.FormattingEnabled = true;
            this.comboBox_device_role.Items.AddRange(new object[] {
            "sta",
            "cco",
            "auto"});
            this.comboBox_device_role.Location = new System.Drawing.Point(119, 61);
            this.comboBox_device_role.Name = "comboBox_device_role";
            this.comboBox_device_role.Size = new System.Drawing.Size(121, 22);
            this.comboBox_device_role.TabIndex = 7;
            // 
            // label_device_role
            // 
            this.label_device_role.AutoSize = true;
            this.label_device_role.Location = new System.Drawing.Point(6, 64);
            this.label_device_role.Name = "label_device_role";
            this.label_device_role.Size = new System.Drawing.Size(74, 14);
            this.label_device_role.TabIndex = 6;
            this.label_device_role.Text = "Device Role:";
            // 
            // comboBox_apply_nvram
            // 
            this.comboBox_apply_nvram.FormattingEnabled = true;
            this.comboBox_apply_nvram.Items.AddRange(new object[] {
            "yes",
            "no"});
            this.comboBox_apply_nvram.Location = new System.Drawing.Point(119, 24);
            this.comboBox_apply_nvram.Name = "comboBox_apply_nvram";
            this.comboBox_apply_nvram.Size = new System.Drawing.Size(121, 22);
            this.comboBox_apply_nvram.TabIndex = 5;
            // 
            // label_apply_nvram
            // 
            this.label_apply_nvram.AutoSize = true;
            this.label_apply_nvram.Location = new System.Drawing.Point(6, 27);
            this.label_apply_nvram.Name = "label_apply_nvram";
            this.label_apply_nvram.Size = new System.Drawing.Size(85, 14);
            this.label_apply_nvram.TabIndex = 4;
            this.label_apply_nvram.Text = "Apply NVRAM: ";
            // 
            // label_operation_status
            // 
            this.label_operation_status.AutoSize = true;
            this.label_operation_status.Location = new System.Drawing.Point(9, 518);
            this.label_operation_status.Name = "label_operation_status";
            this.label_operation_status.Size = new System.Drawing.Size(41, 14);
            this.label_operation_status.TabIndex = 44;
            this.label_operation_status.Text = "Status";
            // 
            // groupBox_device_operation
            // 
            this.groupBox_device_operation.Controls.Add(this.checkBox_reset_all_device);
            this.groupBox_device_operation.Controls.Add(this.label_refresh);
            this.groupBox_device_operation.Controls.Add(this.button_config_write);
            this.groupBox_device_operation.Controls.Add(this.button_topo_refresh);
            this.groupBox_device_operation.Controls.Add(this.label_config_read);
            this.groupBox_device_operation.Controls.Add(this.label_reset);
            this.groupBox_device_operation.Controls.Add(this.button_reset_device);
            this.groupBox_device_operation.Location = new System.Drawing.Point(8, 342);
            this.groupBox_device_operation.Name = "groupBox_device_operation";
            this.groupBox_device_operation.Size = new System.Drawing.Size(251, 156);
            this.groupBox_device_operation.TabIndex = 43;
            this.groupBox_device_operation.TabStop = false;
            this.groupBox_device_operation.Text = "Device Operation";
            // 
            // checkBox_reset_all_device
            // 
            this.checkBox_reset_all_device.AutoSize = true;
            this.checkBox_reset_all_device.Location = new System.Drawing.Point(147, 35);
            this.checkBox_reset_all_device.Name = "checkBox_reset_all_device";
            this.checkBox_reset_all_device.Size = new System.Drawing.Size(80, 18);
            this.checkBox_reset_all_device.TabIndex = 38;
            this.checkBox_reset_all_device.Text = "All Device";
            this.checkBox_reset_all_device.UseVisualStyleBackColor = true;
            // 
            // label_refresh
            // 
            this.label_refresh.AutoSize = true;
            this.label_refresh.Location = new System.Drawing.Point(6, 125);
            this.label_refresh.Name = "label_refresh";
            this.label_refresh.Size = new System.Drawing.Size(52, 14);
            this.label_refresh.TabIndex = 37;
            this.label_refresh.Text = "Refresh:";
            // 
            // button_config_write
            // 
            this.button_config_write.Location = new System.Drawing.Point(58, 71);
            this.button_config_write.Name = "button_config_write";
            this.button_config_write.Size = new System.Drawing.Size(75, 29);
            this.button_config_write.TabIndex = 34;
            this.button_config_write.Text = "Write";
            this.button_config_write.UseVisualStyleBackColor = true;
            this.button_config_write.Click += new System.EventHandler(this.button_config_write_Click);
            // 
            // button_topo_refresh
            // 
            this.button_topo_refresh.Location = new System.Drawing.Point(58, 118);
            this.button_topo_refresh.Name = "button_topo_refresh";
            this.button_topo_refresh.Size = new System.Drawing.Size(75, 29);
            this.button_topo_refresh.TabIndex = 36;
            this.button_topo_refresh.Text = "Refresh";
            this.button_topo_refresh.UseVisualStyleBackColor = true;
            this.button_topo_refresh.Click += new System.EventHandler(this.button_topo_refresh_Click);
            // 
            // label_config_read
            // 
            this.label_config_read.AutoSize = true;
            this.label_config_read.Location = new System.Drawing.Point(6, 78);
            this.label_config_read.Name = "label_config_read";
            this.label_config_read.Size = new System.Drawing.Size(42, 14);
            this.label_config_read.TabIndex = 33;
            this.label_config_read.Text = "Config:";
            // 
            // label_reset
            // 
            this.label_reset.AutoSize = true;
            this.label_reset.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_reset.Location = new System.Drawing.Point(6, 31);
            this.label_reset.Name = "label_reset";
            this.label_reset.Size = new System.Drawing.Size(44, 14);
            this.label_reset.TabIndex = 18;
            this.label_reset.Text = "Reset :";
            // 
            // button_reset_device
            // 
            this.button_reset_device.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_reset_device.Location = new System.Drawing.Point(58, 24);
            this.button_reset_device.Name = "button_reset_device";
            this.button_reset_device.Size = new System.Drawing.Size(75, 29);
            this.button_reset_device.TabIndex = 19;
            this.button_reset_device.Text = "Reset";
            this.button_reset_device.UseVisualStyleBackColor = true;
            this.button_reset_device.Click += new System.EventHandler(this.button_reset_device_Click);
            // 
            // tabControl_network_info
            // 
            this.tabControl_network_info.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl_network_info.Controls.Add(this.tabPage_network_info);
            this.tabControl_network_info.Controls.Add(this.tabPage_bridge_info);
            this.tabControl_network_info.Location = new System.Drawing.Point(368, 201);
            this.tabControl_network_info.Name = "tabControl_network_info";
            this.tabControl_network_info.SelectedIndex = 0;
            this.tabControl_network_info.Size = new System.Drawing.Size(543, 379);
            this.tabControl_network_info.TabIndex = 42;
            // 
            // tabPage_network_info
            // 
            this.tabPage_network_info.Controls.Add(this.dataGridView_topo);
            this.tabPage_network_info.Location = new System.Drawing.Point(4, 4);
            this.tabPage_network_info.Name = "tabPage_network_info";
            this.tabPage_network_info.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_network_info.Size = new System.Drawing.Size(535, 352);
            this.tabPage_network_info.TabIndex = 0;
            this.tabPage_network_info.Text = "Network";
            this.tabPage_network_info.UseVisualStyleBackColor = true;
            // 
            // dataGridView_topo
            // 
            this.dataGridView_topo.AllowUserToAddRows = false;
            this.dataGridView_topo.AllowUserToDeleteRows = false;
            this.dataGridView_topo.AllowUserToResizeRows = false;
            this.dataGridView_topo.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_topo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_topo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.dataGridView_topo.GridColor = System.Drawing.Color.Silver;
            this.dataGridView_topo.Location = new System.Drawing.Point(-4, -4);
            this.dataGridView_topo.Name = "dataGridView_topo";
            this.dataGridView_topo.ReadOnly = true;
            this.dataGridView_topo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView_topo.RowHeadersVisible = false;
            this.dataGridView_topo.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_topo.RowTemplate.Height = 23;
            this.dataGridView_topo.RowTemplate.ReadOnly = true;
            this.dataGridView_topo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_topo.Size = new System.Drawing.Size(543, 355);
            this.dataGridView_topo.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 10F;
            this.dataGridViewTextBoxColumn1.HeaderText = "TEI";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 48;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "MAC Address";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 120;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn3.FillWeight = 150F;
            this.dataGridViewTextBoxColumn3.HeaderText = "TX Coded / Raw (Mbps)";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "RX Coded / Raw (Mbps)";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 150;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Agc Gain";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 75;
            // 
            // tabPage_bridge_info
            // 
            this.tabPage_bridge_info.Controls.Add(this.dataGridView_bridge);
            this.tabPage_bridge_info.Location = new System.Drawing.Point(4, 4);
            this.tabPage_bridge_info.Name = "tabPage_bridge_info";
            this.tabPage_bridge_info.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_bridge_info.Size = new System.Drawing.Size(535, 352);
            this.tabPage_bridge_info.TabIndex = 1;
            this.tabPage_bridge_info.Text = "Bridge";
            this.tabPage_bridge_info.UseVisualStyleBackColor = true;
            // 
            // dataGridView_bridge
            // 
            this.dataGridView_bridge.AllowUserToAddRows = false;
            this.dataGridView_bridge.AllowUserToDeleteRows = false;
            this.dataGridView_bridge.AllowUserToResizeColumns = false;
            this.dataGridView_bridge.AllowUserToResizeRows = false;
            this.dataGridView_bridge.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_bridge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_bridge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_bridge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.No,
            this.bridge_mac_addr});
            this.dataGridView_bridge.Location = new System.Drawing.Point(-4, -4);
            this.dataGridView_bridge.Name = "dataGridView_bridge";
            this.dataGridView_bridge.ReadOnly = true;
            this.dataGridView_bridge.RowHeadersVisible = false;
            this.dataGridView_bridge.RowTemplate.Height = 23;
            this.dataGridView_bridge.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_bridge.Size = new System.Drawing.Size(543, 395);
            this.dataGridView_bridge.TabIndex = 1;
            // 
            // No
            // 
            this.No.HeaderText = "No";
            this.No.Name = "No";
            this.No.ReadOnly = true;
            this.No.Width = 80;
            // 
            // bridge_mac_addr
            // 
            this.bridge_mac_addr.HeaderText = "Bridge MAC Addr";
            this.bridge_mac_addr.Name = "bridge_mac_addr";
            this.bridge_mac_addr.ReadOnly = true;
            this.bridge_mac_addr.Width = 500;
            // 
            // groupBox_network_cco
            // 
            this.groupBox_network_cco.Controls.Add(this.textBox_cco_tei);
            this.groupBox_network_cco.Controls.Add(this.label_cco_tei);
            this.groupBox_network_cco.Controls.Add(this.textBox_cco_mac);
            this.groupBox_network_cco.Controls.Add(this.label_cco_mac);
            this.groupBox_network_cco.Controls.Add(this.label_snid);
            this.groupBox_network_cco.Controls.Add(this.textBox_snid);
            this.groupBox_network_cco.Controls.Add(this.label_nid);
            this.groupBox_network_cco.Controls.Add(this.textBox_nid);
            this.groupBox_network_cco.Location = new System.Drawing.Point(8, 16);
            this.groupBox_network_cco.Name = "groupBox_network_cco";
            this.groupBox_network_cco.Size = new System.Drawing.Size(251, 187);
            this.groupBox_network_cco.TabIndex = 36;
            this.groupBox_network_cco.TabStop = false;
            this.groupBox_network_cco.Text = "Network CCO";
            // 
            // textBox_cco_tei
            // 
            this.textBox_cco_tei.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_cco_tei.Location = new System.Drawing.Point(58, 104);
            this.textBox_cco_tei.Name = "textBox_cco_tei";
            this.textBox_cco_tei.ReadOnly = true;
            this.textBox_cco_tei.Size = new System.Drawing.Size(165, 22);
            this.textBox_cco_tei.TabIndex = 24;
            // 
            // label_cco_tei
            // 
            this.label_cco_tei.AutoSize = true;
            this.label_cco_tei.Location = new System.Drawing.Point(6, 107);
            this.label_cco_tei.Name = "label_cco_tei";
            this.label_cco_tei.Size = new System.Drawing.Size(26, 14);
            this.label_cco_tei.TabIndex = 23;
            this.label_cco_tei.Text = "TEI:";
            // 
            // textBox_cco_mac
            // 
            this.textBox_cco_mac.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_cco_mac.Location = new System.Drawing.Point(58, 146);
            this.textBox_cco_mac.Name = "textBox_cco_mac";
            this.textBox_cco_mac.ReadOnly = true;
            this.textBox_cco_mac.Size = new System.Drawing.Size(165, 22);
            this.textBox_cco_mac.TabIndex = 22;
            // 
            // label_cco_mac
            // 
            this.label_cco_mac.AutoSize = true;
            this.label_cco_mac.Location = new System.Drawing.Point(6, 149);
            this.label_cco_mac.Name = "label_cco_mac";
            this.label_cco_mac.Size = new System.Drawing.Size(33, 14);
            this.label_cco_mac.TabIndex = 21;
            this.label_cco_mac.Text = "MAC:";
            // 
            // label_snid
            // 
            this.label_snid.AutoSize = true;
            this.label_snid.Location = new System.Drawing.Point(6, 65);
            this.label_snid.Name = "label_snid";
            this.label_snid.Size = new System.Drawing.Size(36, 14);
            this.label_snid.TabIndex = 7;
            this.label_snid.Text = "SNID:";
            // 
            // textBox_snid
            // 
            this.textBox_snid.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_snid.Location = new System.Drawing.Point(58, 62);
            this.textBox_snid.Name = "textBox_snid";
            this.textBox_snid.ReadOnly = true;
            this.textBox_snid.Size = new System.Drawing.Size(165, 22);
            this.textBox_snid.TabIndex = 3;
            // 
            // label_nid
            // 
            this.label_nid.AutoSize = true;
            this.label_nid.Location = new System.Drawing.Point(6, 23);
            this.label_nid.Name = "label_nid";
            this.label_nid.Size = new System.Drawing.Size(30, 14);
            this.label_nid.TabIndex = 5;
            this.label_nid.Text = "NID:";
            // 
            // textBox_nid
            // 
            this.textBox_nid.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_nid.Location = new System.Drawing.Point(58, 20);
            this.textBox_nid.Name = "textBox_nid";
            this.textBox_nid.ReadOnly = true;
            this.textBox_nid.Size = new System.Drawing.Size(165, 22);
            this.textBox_nid.TabIndex = 1;
            // 
            // tabPage_fileoperation
            // 
            this.tabPage_fileoperation.Controls.Add(this.button_list_all_file);
            this.tabPage_fileoperation.Controls.Add(this.label_fileopstatus);
            this.tabPage_fileoperation.Controls.Add(this.label1);
            this.tabPage_fileoperation.Controls.Add(this.groupBox_fileoperation);
            this.tabPage_fileoperation.Controls.Add(this.textBox_filelist);
            this.tabPage_fileoperation.Location = new System.Drawing.Point(4, 26);
            this.tabPage_fileoperation.Name = "tabPage_fileoperation";
            this.tabPage_fileoperation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_fileoperation.Size = new System.Drawing.Size(917, 590);
            this.tabPage_fileoperation.TabIndex = 2;
            this.tabPage_fileoperation.Text = "File Operation";
            this.tabPage_fileoperation.UseVisualStyleBackColor = true;
            // 
            // button_list_all_file
            // 
            this.button_list_all_file.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_list_all_file.Location = new System.Drawing.Point(3, 182);
            this.button_list_all_file.Name = "button_list_all_file";
            this.button_list_all_file.Size = new System.Drawing.Size(109, 28);
            this.button_list_all_file.TabIndex = 0;
            this.button_list_all_file.Text = "List All Files";
            this.button_list_all_file.UseVisualStyleBackColor = true;
            this.button_list_all_file.Click += new System.EventHandler(this.button_list_all_file_Click);
            // 
            // label_fileopstatus
            // 
            this.label_fileopstatus.AutoSize = true;
            this.label_fileopstatus.Font = new System.Drawing.Font("NSimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_fileopstatus.Location = new System.Drawing.Point(267, 197);
            this.label_fileopstatus.Name = "label_fileopstatus";
            this.label_fileopstatus.Size = new System.Drawing.Size(0, 14);
            this.label_fileopstatus.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(132, 196);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "File Operation Status:";
            // 
            // groupBox_fileoperation
            // 
            this.groupBox_fileoperation.Controls.Add(this.button_write_file_conf);
            this.groupBox_fileoperation.Controls.Add(this.button_delet_file_all);
            this.groupBox_fileoperation.Controls.Add(this.comboBox_filelist);
            this.groupBox_fileoperation.Controls.Add(this.textBox_readfile_list);
            this.groupBox_fileoperation.Controls.Add(this.button_delete_file);
            this.groupBox_fileoperation.Controls.Add(this.button_write_file_all);
            this.groupBox_fileoperation.Controls.Add(this.button_write_file);
            this.groupBox_fileoperation.Controls.Add(this.button_save_file);
            this.groupBox_fileoperation.Controls.Add(this.button_read_file);
            this.groupBox_fileoperation.Controls.Add(this.label_inputfile);
            this.groupBox_fileoperation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_fileoperation.Location = new System.Drawing.Point(3, 216);
            this.groupBox_fileoperation.Name = "groupBox_fileoperation";
            this.groupBox_fileoperation.Size = new System.Drawing.Size(911, 371);
            this.groupBox_fileoperation.TabIndex = 10;
            this.groupBox_fileoperation.TabStop = false;
            this.groupBox_fileoperation.Text = "FILE Operation";
            // 
            // button_write_file_conf
            // 
            this.button_write_file_conf.Location = new System.Drawing.Point(377, 65);
            this.button_write_file_conf.Name = "button_write_file_conf";
            this.button_write_file_conf.Size = new System.Drawing.Size(91, 30);
            this.button_write_file_conf.TabIndex = 10;
            this.button_write_file_conf.Text = "Write Of File";
            this.button_write_file_conf.UseVisualStyleBackColor = true;
            this.button_write_file_conf.Click += new System.EventHandler(this.button_write_file_conf_Click);
            // 
            // button_delet_file_all
            // 
            this.button_delet_file_all.Location = new System.Drawing.Point(779, 65);
            this.button_delet_file_all.Name = "button_delet_file_all";
            this.button_delet_file_all.Size = new System.Drawing.Size(106, 30);
            this.button_delet_file_all.TabIndex = 9;
            this.button_delet_file_all.Text = "Delete File All";
            this.button_delet_file_all.UseVisualStyleBackColor = true;
            this.button_delet_file_all.Click += new System.EventHandler(this.button_delet_file_all_Click);
            // 
            // comboBox_filelist
            // 
            this.comboBox_filelist.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_filelist.FormattingEnabled = true;
            this.comboBox_filelist.Items.AddRange(new object[] {
            "inka.conf",
            "phy.conf",
            "cp.conf",
            "simage.conf",
            "hpav_eociot.conf",
            "board.conf"});
            this.comboBox_filelist.Location = new System.Drawing.Point(150, 21);
            this.comboBox_filelist.Name = "comboBox_filelist";
            this.comboBox_filelist.Size = new System.Drawing.Size(205, 27);
            this.comboBox_filelist.TabIndex = 8;
            // 
            // textBox_readfile_list
            // 
            this.textBox_readfile_list.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBox_readfile_list.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_readfile_list.Location = new System.Drawing.Point(0, 101);
            this.textBox_readfile_list.Multiline = true;
            this.textBox_readfile_list.Name = "textBox_readfile_list";
            this.textBox_readfile_list.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_readfile_list.Size = new System.Drawing.Size(911, 264);
            this.textBox_readfile_list.TabIndex = 7;
            this.textBox_readfile_list.Text = "\r\n\r\n";
            // 
            // button_delete_file
            // 
            this.button_delete_file.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_delete_file.Location = new System.Drawing.Point(656, 65);
            this.button_delete_file.Name = "button_delete_file";
            this.button_delete_file.Size = new System.Drawing.Size(85, 30);
            this.button_delete_file.TabIndex = 6;
            this.button_delete_file.Text = "Delete Files";
            this.button_delete_file.UseVisualStyleBackColor = true;
            this.button_delete_file.Click += new System.EventHandler(this.button_delete_file_Click);
            // 
            // button_write_file_all
            // 
            this.button_write_file_all.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_write_file_all.Location = new System.Drawing.Point(509, 65);
            this.button_write_file_all.Name = "button_write_file_all";
            this.button_write_file_all.Size = new System.Drawing.Size(102, 30);
            this.button_write_file_all.TabIndex = 5;
            this.button_write_file_all.Text = "Write File All";
            this.button_write_file_all.UseVisualStyleBackColor = true;
            this.button_write_file_all.Click += new System.EventHandler(this.button_write_file_all_Click);
            // 
            // button_write_file
            // 
            this.button_write_file.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_write_file.Location = new System.Drawing.Point(238, 65);
            this.button_write_file.Name = "button_write_file";
            this.button_write_file.Size = new System.Drawing.Size(103, 30);
            this.button_write_file.TabIndex = 4;
            this.button_write_file.Text = "Write Of TexBox";
            this.button_write_file.UseVisualStyleBackColor = true;
            this.button_write_file.Click += new System.EventHandler(this.button_write_file_Click);
            // 
            // button_save_file
            // 
            this.button_save_file.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_save_file.Location = new System.Drawing.Point(122, 65);
            this.button_save_file.Name = "button_save_file";
            this.button_save_file.Size = new System.Drawing.Size(80, 30);
            this.button_save_file.TabIndex = 3;
            this.button_save_file.Text = "Save File";
            this.button_save_file.UseVisualStyleBackColor = true;
            this.button_save_file.Click += new System.EventHandler(this.button_save_file_Click);
            // 
            // button_read_file
            // 
            this.button_read_file.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_read_file.Location = new System.Drawing.Point(6, 65);
            this.button_read_file.Name = "button_read_file";
            this.button_read_file.Size = new System.Drawing.Size(80, 30);
            this.button_read_file.TabIndex = 2;
            this.button_read_file.Text = "Read File";
            this.button_read_file.UseVisualStyleBackColor = true;
            this.button_read_file.Click += new System.EventHandler(this.button_read_file_Click);
            // 
            // label_inputfile
            // 
            this.label_inputfile.AutoSize = true;
            this.label_inputfile.Location = new System.Drawing.Point(6, 30);
            this.label_inputfile.Name = "label_inputfile";
            this.label_inputfile.Size = new System.Drawing.Size(130, 14);
            this.label_inputfile.TabIndex = 0;
            this.label_inputfile.Text = "Please input file name";
            // 
            // textBox_filelist
            // 
            this.textBox_filelist.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_filelist.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_filelist.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_filelist.Location = new System.Drawing.Point(3, 6);
            this.textBox_filelist.Multiline = true;
            this.textBox_filelist.Name = "textBox_filelist";
            this.textBox_filelist.ReadOnly = true;
            this.textBox_filelist.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_filelist.Size = new System.Drawing.Size(911, 164);
            this.textBox_filelist.TabIndex = 9;
            this.textBox_filelist.Text = "\r\n\r\n";
            // 
            // tabPage_upgrade
            // 
            this.tabPage_upgrade.Controls.Add(this.groupBox_get_device_version);
            this.tabPage_upgrade.Controls.Add(this.groupBox_upgradeselect);
            this.tabPage_upgrade.Location = new System.Drawing.Point(4, 26);
            this.tabPage_upgrade.Name = "tabPage_upgrade";
            this.tabPage_upgrade.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_upgrade.Size = new System.Drawing.Size(917, 590);
            this.tabPage_upgrade.TabIndex = 3;
            this.tabPage_upgrade.Text = "Firmware Upgrade";
            this.tabPage_upgrade.UseVisualStyleBackColor = true;
            // 
            // groupBox_get_device_version
            // 
            this.groupBox_get_device_version.Controls.Add(this.radioButton_one_device);
            this.groupBox_get_device_version.Controls.Add(this.dataGridView_device_version);
            this.groupBox_get_device_version.Controls.Add(this.button_get_device_version);
            this.groupBox_get_device_version.Controls.Add(this.radioButton_all_device);
            this.groupBox_get_device_version.Location = new System.Drawing.Point(488, 19);
            this.groupBox_get_device_version.Name = "groupBox_get_device_version";
            this.groupBox_get_device_version.Size = new System.Drawing.Size(423, 568);
            this.groupBox_get_device_version.TabIndex = 17;
            this.groupBox_get_device_version.TabStop = false;
            this.groupBox_get_device_version.Text = "Get Dvice Version";
            // 
            // radioButton_one_device
            // 
            this.radioButton_one_device.AutoSize = true;
            this.radioButton_one_device.Checked = true;
            this.radioButton_one_device.Location = new System.Drawing.Point(16, 31);
            this.radioButton_one_device.Name = "radioButton_one_device";
            this.radioButton_one_device.Size = new System.Drawing.Size(86, 18);
            this.radioButton_one_device.TabIndex = 14;
            this.radioButton_one_device.TabStop = true;
            this.radioButton_one_device.Text = "One Device";
            this.radioButton_one_device.UseVisualStyleBackColor = true;
            // 
            // dataGridView_device_version
            // 
            this.dataGridView_device_version.AllowUserToAddRows = false;
            this.dataGridView_device_version.AllowUserToDeleteRows = false;
            this.dataGridView_device_version.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_device_version.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_device_version.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_device_version.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_no,
            this.Column_device_mac,
            this.Column_deveice_version});
            this.dataGridView_device_version.Location = new System.Drawing.Point(6, 65);
            this.dataGridView_device_version.Name = "dataGridView_device_version";
            this.dataGridView_device_version.ReadOnly = true;
            this.dataGridView_device_version.RowHeadersVisible = false;
            this.dataGridView_device_version.RowTemplate.Height = 23;
            this.dataGridView_device_version.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_device_version.Size = new System.Drawing.Size(411, 500);
            this.dataGridView_device_version.TabIndex = 11;
            // 
            // Column_no
            // 
            this.Column_no.HeaderText = "No.";
            this.Column_no.Name = "Column_no";
            this.Column_no.ReadOnly = true;
            this.Column_no.Width = 50;
            // 
            // Column_device_mac
            // 
            this.Column_device_mac.HeaderText = "MAC Address";
            this.Column_device_mac.Name = "Column_device_mac";
            this.Column_device_mac.ReadOnly = true;
            this.Column_device_mac.Width = 130;
            // 
            // Column_deveice_version
            // 
            this.Column_deveice_version.HeaderText = "Device Version";
            this.Column_deveice_version.Name = "Column_deveice_version";
            this.Column_deveice_version.ReadOnly = true;
            this.Column_deveice_version.Width = 240;
            // 
            // button_get_device_version
            // 
            this.button_get_device_version.Location = new System.Drawing.Point(332, 28);
            this.button_get_device_version.Name = "button_get_device_version";
            this.button_get_device_version.Size = new System.Drawing.Size(85, 27);
            this.button_get_device_version.TabIndex = 12;
            this.button_get_device_version.Text = "Get";
            this.button_get_device_version.UseVisualStyleBackColor = true;
            this.button_get_device_version.Click += new System.EventHandler(this.button_get_device_version_Click);
            // 
            // radioButton_all_device
            // 
            this.radioButton_all_device.AutoSize = true;
            this.radioButton_all_device.Location = new System.Drawing.Point(136, 31);
            this.radioButton_all_device.Name = "radioButton_all_device";
            this.radioButton_all_device.Size = new System.Drawing.Size(79, 18);
            this.radioButton_all_device.TabIndex = 15;
            this.radioButton_all_device.Text = "All Device";
            this.radioButton_all_device.UseVisualStyleBackColor = true;
            // 
            // groupBox_upgradeselect
            // 
            this.groupBox_upgradeselect.Controls.Add(this.button_upgrade_bootloader);
            this.groupBox_upgradeselect.Controls.Add(this.groupBox_upgrade_log);
            this.groupBox_upgradeselect.Controls.Add(this.label_upgrade_simage);
            this.groupBox_upgradeselect.Controls.Add(this.progressBar_upgrade_simage);
            this.groupBox_upgradeselect.Controls.Add(this.button_upgrade_all_simage);
            this.groupBox_upgradeselect.Controls.Add(this.button_upgrade_simage);
            this.groupBox_upgradeselect.Location = new System.Drawing.Point(8, 19);
            this.groupBox_upgradeselect.Name = "groupBox_upgradeselect";
            this.groupBox_upgradeselect.Size = new System.Drawing.Size(463, 565);
            this.groupBox_upgradeselect.TabIndex = 1;
            this.groupBox_upgradeselect.TabStop = false;
            this.groupBox_upgradeselect.Text = "Upgrade Select";
            // 
            // button_upgrade_bootloader
            // 
            this.button_upgrade_bootloader.Location = new System.Drawing.Point(12, 31);
            this.button_upgrade_bootloader.Name = "button_upgrade_bootloader";
            this.button_upgrade_bootloader.Size = new System.Drawing.Size(84, 29);
            this.button_upgrade_bootloader.TabIndex = 14;
            this.button_upgrade_bootloader.Text = "Bootloader";
            this.button_upgrade_bootloader.UseVisualStyleBackColor = true;
            this.button_upgrade_bootloader.Click += new System.EventHandler(this.button_upgrade_bootloader_Click);
            // 
            // groupBox_upgrade_log
            // 
            this.groupBox_upgrade_log.Controls.Add(this.textBox_upgrade_log);
            this.groupBox_upgrade_log.Location = new System.Drawing.Point(6, 101);
            this.groupBox_upgrade_log.Name = "groupBox_upgrade_log";
            this.groupBox_upgrade_log.Size = new System.Drawing.Size(450, 464);
            this.groupBox_upgrade_log.TabIndex = 13;
            this.groupBox_upgrade_log.TabStop = false;
            this.groupBox_upgrade_log.Text = "Upgrade Information";
            // 
            // textBox_upgrade_log
            // 
            this.textBox_upgrade_log.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_upgrade_log.Location = new System.Drawing.Point(6, 16);
            this.textBox_upgrade_log.Multiline = true;
            this.textBox_upgrade_log.Name = "textBox_upgrade_log";
            this.textBox_upgrade_log.ReadOnly = true;
            this.textBox_upgrade_log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_upgrade_log.Size = new System.Drawing.Size(438, 448);
            this.textBox_upgrade_log.TabIndex = 0;
            // 
            // label_upgrade_simage
            // 
            this.label_upgrade_simage.AutoSize = true;
            this.label_upgrade_simage.ForeColor = System.Drawing.Color.Red;
            this.label_upgrade_simage.Location = new System.Drawing.Point(427, 80);
            this.label_upgrade_simage.Name = "label_upgrade_simage";
            this.label_upgrade_simage.Size = new System.Drawing.Size(22, 14);
            this.label_upgrade_simage.TabIndex = 12;
            this.label_upgrade_simage.Text = "0%";
            // 
            // progressBar_upgrade_simage
            // 
            this.progressBar_upgrade_simage.Location = new System.Drawing.Point(12, 68);
            this.progressBar_upgrade_simage.Maximum = 2000;
            this.progressBar_upgrade_simage.Name = "progressBar_upgrade_simage";
            this.progressBar_upgrade_simage.Size = new System.Drawing.Size(409, 27);
            this.progressBar_upgrade_simage.TabIndex = 11;
            // 
            // button_upgrade_all_simage
            // 
            this.button_upgrade_all_simage.Location = new System.Drawing.Point(307, 31);
            this.button_upgrade_all_simage.Name = "button_upgrade_all_simage";
            this.button_upgrade_all_simage.Size = new System.Drawing.Size(114, 29);
            this.button_upgrade_all_simage.TabIndex = 2;
            this.button_upgrade_all_simage.Text = "All Device Simage";
            this.button_upgrade_all_simage.UseVisualStyleBackColor = true;
            this.button_upgrade_all_simage.Click += new System.EventHandler(this.button_upgrade_all_simage_Click);
            // 
            // button_upgrade_simage
            // 
            this.button_upgrade_simage.Location = new System.Drawing.Point(153, 31);
            this.button_upgrade_simage.Name = "button_upgrade_simage";
            this.button_upgrade_simage.Size = new System.Drawing.Size(97, 29);
            this.button_upgrade_simage.TabIndex = 0;
            this.button_upgrade_simage.Text = "Simage";
            this.button_upgrade_simage.UseVisualStyleBackColor = true;
            this.button_upgrade_simage.Click += new System.EventHandler(this.button_upgrade_simage_Click);
            // 
            // tabPage_get_device_time
            // 
            this.tabPage_get_device_time.Controls.Add(this.groupBox_get_system_time);
            this.tabPage_get_device_time.Location = new System.Drawing.Point(4, 26);
            this.tabPage_get_device_time.Name = "tabPage_get_device_time";
            this.tabPage_get_device_time.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_get_device_time.Size = new System.Drawing.Size(917, 590);
            this.tabPage_get_device_time.TabIndex = 4;
            this.tabPage_get_device_time.Text = "Get Device Time";
            this.tabPage_get_device_time.UseVisualStyleBackColor = true;
            // 
            // groupBox_get_system_time
            // 
            this.groupBox_get_system_time.Controls.Add(this.dataGridView_device_time);
            this.groupBox_get_system_time.Controls.Add(this.radioButton_get_all_device_time);
            this.groupBox_get_system_time.Controls.Add(this.radioButton_get_one_device_time);
            this.groupBox_get_system_time.Controls.Add(this.button_get_device_time);
            this.groupBox_get_system_time.Location = new System.Drawing.Point(17, 17);
            this.groupBox_get_system_time.Name = "groupBox_get_system_time";
            this.groupBox_get_system_time.Size = new System.Drawing.Size(813, 560);
            this.groupBox_get_system_time.TabIndex = 6;
            this.groupBox_get_system_time.TabStop = false;
            this.groupBox_get_system_time.Text = "Get Device Time(second)";
            // 
            // dataGridView_device_time
            // 
            this.dataGridView_device_time.AllowUserToAddRows = false;
            this.dataGridView_device_time.AllowUserToDeleteRows = false;
            this.dataGridView_device_time.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_device_time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_device_time.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_device_time.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_index,
            this.Column_device_tei,
            this.Column_tool_time,
            this.Column_mac,
            this.Column_system_time,
            this.Column_auth_times,
            this.Column_online_time,
            this.Column_unauth_time});
            this.dataGridView_device_time.GridColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView_device_time.Location = new System.Drawing.Point(6, 65);
            this.dataGridView_device_time.Name = "dataGridView_device_time";
            this.dataGridView_device_time.ReadOnly = true;
            this.dataGridView_device_time.RowHeadersVisible = false;
            this.dataGridView_device_time.RowTemplate.Height = 23;
            this.dataGridView_device_time.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_device_time.Size = new System.Drawing.Size(801, 488);
            this.dataGridView_device_time.TabIndex = 11;
            // 
            // Column_index
            // 
            this.Column_index.HeaderText = "No.";
            this.Column_index.Name = "Column_index";
            this.Column_index.ReadOnly = true;
            this.Column_index.Width = 50;
            // 
            // Column_device_tei
            // 
            this.Column_device_tei.HeaderText = "TEI";
            this.Column_device_tei.Name = "Column_device_tei";
            this.Column_device_tei.ReadOnly = true;
            this.Column_device_tei.Width = 60;
            // 
            // Column_tool_time
            // 
            this.Column_tool_time.HeaderText = "Notes Time";
            this.Column_tool_time.Name = "Column_tool_time";
            this.Column_tool_time.ReadOnly = true;
            this.Column_tool_time.Width = 150;
            // 
            // Column_mac
            // 
            this.Column_mac.HeaderText = "MAC Address";
            this.Column_mac.Name = "Column_mac";
            this.Column_mac.ReadOnly = true;
            this.Column_mac.Width = 130;
            // 
            // Column_system_time
            // 
            this.Column_system_time.HeaderText = "System Time";
            this.Column_system_time.Name = "Column_system_time";
            this.Column_system_time.ReadOnly = true;
            // 
            // Column_auth_times
            // 
            this.Column_auth_times.HeaderText = "Auth Times";
            this.Column_auth_times.Name = "Column_auth_times";
            this.Column_auth_times.ReadOnly = true;
            // 
            // Column_online_time
            // 
            this.Column_online_time.HeaderText = "Online Time";
            this.Column_online_time.Name = "Column_online_time";
            this.Column_online_time.ReadOnly = true;
            // 
            // Column_unauth_time
            // 
            this.Column_unauth_time.HeaderText = "Unauth Time";
            this.Column_unauth_time.Name = "Column_unauth_time";
            this.Column_unauth_time.ReadOnly = true;
            this.Column_unauth_time.Width = 111;
            // 
            // radioButton_get_all_device_time
            // 
            this.radioButton_get_all_device_time.AutoSize = true;
            this.radioButton_get_all_device_time.Location = new System.Drawing.Point(149, 31);
            this.radioButton_get_all_device_time.Name = "radioButton_get_all_device_time";
            this.radioButton_get_all_device_time.Size = new System.Drawing.Size(79, 18);
            this.radioButton_get_all_device_time.TabIndex = 10;
            this.radioButton_get_all_device_time.Text = "All Device";
            this.radioButton_get_all_device_time.UseVisualStyleBackColor = true;
            // 
            // radioButton_get_one_device_time
            // 
            this.radioButton_get_one_device_time.AutoSize = true;
            this.radioButton_get_one_device_time.Checked = true;
            this.radioButton_get_one_device_time.Location = new System.Drawing.Point(8, 31);
            this.radioButton_get_one_device_time.Name = "radioButton_get_one_device_time";
            this.radioButton_get_one_device_time.Size = new System.Drawing.Size(86, 18);
            this.radioButton_get_one_device_time.TabIndex = 9;
            this.radioButton_get_one_device_time.TabStop = true;
            this.radioButton_get_one_device_time.Text = "One Device";
            this.radioButton_get_one_device_time.UseVisualStyleBackColor = true;
            // 
            // button_get_device_time
            // 
            this.button_get_device_time.Location = new System.Drawing.Point(717, 28);
            this.button_get_device_time.Name = "button_get_device_time";
            this.button_get_device_time.Size = new System.Drawing.Size(90, 27);
            this.button_get_device_time.TabIndex = 8;
            this.button_get_device_time.Text = "Get";
            this.button_get_device_time.UseVisualStyleBackColor = true;
            this.button_get_device_time.Click += new System.EventHandler(this.button_get_device_time_Click);
            // 
            // tabPage_debugeinfo
            // 
            this.tabPage_debugeinfo.Controls.Add(this.groupBox_stand_bye);
            this.tabPage_debugeinfo.Controls.Add(this.groupBox_dsp_record);
            this.tabPage_debugeinfo.Controls.Add(this.groupBox_unpack_dump_file);
            this.tabPage_debugeinfo.Controls.Add(this.groupBox_siniffer_mme);
            this.tabPage_debugeinfo.Controls.Add(this.groupBox_delete_information);
            this.tabPage_debugeinfo.Controls.Add(this.groupBox_traceop);
            this.tabPage_debugeinfo.Location = new System.Drawing.Point(4, 26);
            this.tabPage_debugeinfo.Name = "tabPage_debugeinfo";
            this.tabPage_debugeinfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_debugeinfo.Size = new System.Drawing.Size(917, 590);
            this.tabPage_debugeinfo.TabIndex = 5;
            this.tabPage_debugeinfo.Text = "Debug Operation";
            this.tabPage_debugeinfo.UseVisualStyleBackColor = true;
            // 
            // groupBox_stand_bye
            // 
            this.groupBox_stand_bye.Controls.Add(this.button_set_stand_bye);
            this.groupBox_stand_bye.Controls.Add(this.label_test_mac);
            this.groupBox_stand_bye.Controls.Add(this.textBox_test_mac);
            this.groupBox_stand_bye.Location = new System.Drawing.Point(649, 284);
            this.groupBox_stand_bye.Name = "groupBox_stand_bye";
            this.groupBox_stand_bye.Size = new System.Drawing.Size(232, 120);
            this.groupBox_stand_bye.TabIndex = 12;
            this.groupBox_stand_bye.TabStop = false;
            this.groupBox_stand_bye.Text = "Standby";
            // 
            // button_set_stand_bye
            // 
            this.button_set_stand_bye.Location = new System.Drawing.Point(78, 75);
            this.button_set_stand_bye.Name = "button_set_stand_bye";
            this.button_set_stand_bye.Size = new System.Drawing.Size(82, 29);
            this.button_set_stand_bye.TabIndex = 2;
            this.button_set_stand_bye.Text = "Set";
            this.button_set_stand_bye.UseVisualStyleBackColor = true;
            this.button_set_stand_bye.Click += new System.EventHandler(this.button_set_stand_bye_Click);
            // 
            // label_test_mac
            // 
            this.label_test_mac.AutoSize = true;
            this.label_test_mac.Location = new System.Drawing.Point(7, 38);
            this.label_test_mac.Name = "label_test_mac";
            this.label_test_mac.Size = new System.Drawing.Size(33, 14);
            this.label_test_mac.TabIndex = 1;
            this.label_test_mac.Text = "MAC:";
            // 
            // textBox_test_mac
            // 
            this.textBox_test_mac.Location = new System.Drawing.Point(46, 35);
            this.textBox_test_mac.Name = "textBox_test_mac";
            this.textBox_test_mac.Size = new System.Drawing.Size(143, 22);
            this.textBox_test_mac.TabIndex = 0;
            // 
            // groupBox_dsp_record
            // 
            this.groupBox_dsp_record.Controls.Add(this.comboBox_dsprec_remote_mac);
            this.groupBox_dsp_record.Controls.Add(this.button_dsp_record_set);
            this.groupBox_dsp_record.Controls.Add(this.comboBox_dsp_record_interval_id);
            this.groupBox_dsp_record.Controls.Add(this.label_dsp_record_interval_id);
            this.groupBox_dsp_record.Controls.Add(this.comboBox_dsp_record_type);
            this.groupBox_dsp_record.Controls.Add(this.label_dsp_record_type);
            this.groupBox_dsp_record.Controls.Add(this.comboBox_dsp_record_state);
            this.groupBox_dsp_record.Controls.Add(this.label_dsp_record_state);
            this.groupBox_dsp_record.Controls.Add(this.label_dsp_record_remote_mac);
            this.groupBox_dsp_record.Location = new System.Drawing.Point(649, 142);
            this.groupBox_dsp_record.Name = "groupBox_dsp_record";
            this.groupBox_dsp_record.Size = new System.Drawing.Size(232, 114);
            this.groupBox_dsp_record.TabIndex = 11;
            this.groupBox_dsp_record.TabStop = false;
            this.groupBox_dsp_record.Text = "DSP Record";
            // 
            // comboBox_dsprec_remote_mac
            // 
            this.comboBox_dsprec_remote_mac.FormattingEnabled = true;
            this.comboBox_dsprec_remote_mac.Location = new System.Drawing.Point(88, 19);
            this.comboBox_dsprec_remote_mac.Name = "comboBox_dsprec_remote_mac";
            this.comboBox_dsprec_remote_mac.Size = new System.Drawing.Size(137, 22);
            this.comboBox_dsprec_remote_mac.TabIndex = 9;
            // 
            // button_dsp_record_set
            // 
            this.button_dsp_record_set.Location = new System.Drawing.Point(152, 83);
            this.button_dsp_record_set.Name = "button_dsp_record_set";
            this.button_dsp_record_set.Size = new System.Drawing.Size(75, 23);
            this.button_dsp_record_set.TabIndex = 8;
            this.button_dsp_record_set.Text = "Set";
            this.button_dsp_record_set.UseVisualStyleBackColor = true;
            this.button_dsp_record_set.Click += new System.EventHandler(this.button_dsp_record_set_Click);
            // 
            // comboBox_dsp_record_interval_id
            // 
            this.comboBox_dsp_record_interval_id.AutoCompleteCustomSource.AddRange(new string[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.comboBox_dsp_record_interval_id.FormattingEnabled = true;
            this.comboBox_dsp_record_interval_id.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.comboBox_dsp_record_interval_id.Location = new System.Drawing.Point(76, 83);
            this.comboBox_dsp_record_interval_id.Name = "comboBox_dsp_record_interval_id";
            this.comboBox_dsp_record_interval_id.Size = new System.Drawing.Size(53, 22);
            this.comboBox_dsp_record_interval_id.TabIndex = 7;
            this.toolTip1.SetToolTip(this.comboBox_dsp_record_interval_id, "Interval ID. It shall be indicated if type is SOF or SOUND");
            // 
            // label_dsp_record_interval_id
            // 
            this.label_dsp_record_interval_id.AutoSize = true;
            this.label_dsp_record_interval_id.Location = new System.Drawing.Point(7, 86);
            this.label_dsp_record_interval_id.Name = "label_dsp_record_interval_id";
            this.label_dsp_record_interval_id.Size = new System.Drawing.Size(70, 14);
            this.label_dsp_record_interval_id.TabIndex = 6;
            this.label_dsp_record_interval_id.Text = "Interval_ID:";
            // 
            // comboBox_dsp_record_type
            // 
            this.comboBox_dsp_record_type.AutoCompleteCustomSource.AddRange(new string[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox_dsp_record_type.FormattingEnabled = true;
            this.comboBox_dsp_record_type.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox_dsp_record_type.Location = new System.Drawing.Point(166, 49);
            this.comboBox_dsp_record_type.Name = "comboBox_dsp_record_type";
            this.comboBox_dsp_record_type.Size = new System.Drawing.Size(59, 22);
            this.comboBox_dsp_record_type.TabIndex = 5;
            this.toolTip1.SetToolTip(this.comboBox_dsp_record_type, "choose to record what kinds of FC type\r\n0: CRC_ERROR\r\n1:BEACON\r\n2:SOF\r\n3:SOUND");
            // 
            // label_dsp_record_type
            // 
            this.label_dsp_record_type.AutoSize = true;
            this.label_dsp_record_type.Location = new System.Drawing.Point(128, 52);
            this.label_dsp_record_type.Name = "label_dsp_record_type";
            this.label_dsp_record_type.Size = new System.Drawing.Size(34, 14);
            this.label_dsp_record_type.TabIndex = 4;
            this.label_dsp_record_type.Text = "Type:";
            // 
            // comboBox_dsp_record_state
            // 
            this.comboBox_dsp_record_state.AutoCompleteCustomSource.AddRange(new string[] {
            "start",
            "stop"});
            this.comboBox_dsp_record_state.FormattingEnabled = true;
            this.comboBox_dsp_record_state.Items.AddRange(new object[] {
            "0",
            "1"});
            this.comboBox_dsp_record_state.Location = new System.Drawing.Point(45, 49);
            this.comboBox_dsp_record_state.Name = "comboBox_dsp_record_state";
            this.comboBox_dsp_record_state.Size = new System.Drawing.Size(59, 22);
            this.comboBox_dsp_record_state.TabIndex = 3;
            this.toolTip1.SetToolTip(this.comboBox_dsp_record_state, "choose modem to 1/0 (start/stop) to record data");
            // 
            // label_dsp_record_state
            // 
            this.label_dsp_record_state.AutoSize = true;
            this.label_dsp_record_state.Location = new System.Drawing.Point(7, 52);
            this.label_dsp_record_state.Name = "label_dsp_record_state";
            this.label_dsp_record_state.Size = new System.Drawing.Size(38, 14);
            this.label_dsp_record_state.TabIndex = 2;
            this.label_dsp_record_state.Text = "State:";
            // 
            // label_dsp_record_remote_mac
            // 
            this.label_dsp_record_remote_mac.AutoSize = true;
            this.label_dsp_record_remote_mac.Location = new System.Drawing.Point(7, 22);
            this.label_dsp_record_remote_mac.Name = "label_dsp_record_remote_mac";
            this.label_dsp_record_remote_mac.Size = new System.Drawing.Size(78, 14);
            this.label_dsp_record_remote_mac.TabIndex = 0;
            this.label_dsp_record_remote_mac.Text = "Remote MAC:";
            // 
            // groupBox_unpack_dump_file
            // 
            this.groupBox_unpack_dump_file.Controls.Add(this.button_get_unpack_file_path);
            this.groupBox_unpack_dump_file.Controls.Add(this.button_get_trace_file_path);
            this.groupBox_unpack_dump_file.Controls.Add(this.textBox_unpack_file_path);
            this.groupBox_unpack_dump_file.Controls.Add(this.textBox_trace_file_path);
            this.groupBox_unpack_dump_file.Controls.Add(this.label_upack_file_path);
            this.groupBox_unpack_dump_file.Controls.Add(this.label_trace_file_path);
            this.groupBox_unpack_dump_file.Controls.Add(this.button_unpack_dump_file);
            this.groupBox_unpack_dump_file.Location = new System.Drawing.Point(19, 106);
            this.groupBox_unpack_dump_file.Name = "groupBox_unpack_dump_file";
            this.groupBox_unpack_dump_file.Size = new System.Drawing.Size(566, 120);
            this.groupBox_unpack_dump_file.TabIndex = 10;
            this.groupBox_unpack_dump_file.TabStop = false;
            this.groupBox_unpack_dump_file.Text = "Unpack Trace File";
            // 
            // button_get_unpack_file_path
            // 
            this.button_get_unpack_file_path.Location = new System.Drawing.Point(484, 51);
            this.button_get_unpack_file_path.Name = "button_get_unpack_file_path";
            this.button_get_unpack_file_path.Size = new System.Drawing.Size(75, 23);
            this.button_get_unpack_file_path.TabIndex = 13;
            this.button_get_unpack_file_path.Text = "Browse";
            this.button_get_unpack_file_path.UseVisualStyleBackColor = true;
            this.button_get_unpack_file_path.Click += new System.EventHandler(this.button_get_unpack_file_path_Click);
            // 
            // button_get_trace_file_path
            // 
            this.button_get_trace_file_path.Location = new System.Drawing.Point(484, 21);
            this.button_get_trace_file_path.Name = "button_get_trace_file_path";
            this.button_get_trace_file_path.Size = new System.Drawing.Size(75, 23);
            this.button_get_trace_file_path.TabIndex = 12;
            this.button_get_trace_file_path.Text = "Browse";
            this.button_get_trace_file_path.UseVisualStyleBackColor = true;
            this.button_get_trace_file_path.Click += new System.EventHandler(this.button_get_trace_file_path_Click);
            // 
            // textBox_unpack_file_path
            // 
            this.textBox_unpack_file_path.Location = new System.Drawing.Point(115, 53);
            this.textBox_unpack_file_path.Name = "textBox_unpack_file_path";
            this.textBox_unpack_file_path.Size = new System.Drawing.Size(348, 22);
            this.textBox_unpack_file_path.TabIndex = 11;
            // 
            // textBox_trace_file_path
            // 
            this.textBox_trace_file_path.Location = new System.Drawing.Point(115, 22);
            this.textBox_trace_file_path.Name = "textBox_trace_file_path";
            this.textBox_trace_file_path.Size = new System.Drawing.Size(348, 22);
            this.textBox_trace_file_path.TabIndex = 10;
            // 
            // label_upack_file_path
            // 
            this.label_upack_file_path.AutoSize = true;
            this.label_upack_file_path.Location = new System.Drawing.Point(8, 56);
            this.label_upack_file_path.Name = "label_upack_file_path";
            this.label_upack_file_path.Size = new System.Drawing.Size(101, 14);
            this.label_upack_file_path.TabIndex = 9;
            this.label_upack_file_path.Text = "Unpack File Path:";
            // 
            // label_trace_file_path
            // 
            this.label_trace_file_path.AutoSize = true;
            this.label_trace_file_path.Location = new System.Drawing.Point(6, 25);
            this.label_trace_file_path.Name = "label_trace_file_path";
            this.label_trace_file_path.Size = new System.Drawing.Size(89, 14);
            this.label_trace_file_path.TabIndex = 8;
            this.label_trace_file_path.Text = "Trace File Path:";
            // 
            // button_unpack_dump_file
            // 
            this.button_unpack_dump_file.Location = new System.Drawing.Point(236, 80);
            this.button_unpack_dump_file.Name = "button_unpack_dump_file";
            this.button_unpack_dump_file.Size = new System.Drawing.Size(95, 34);
            this.button_unpack_dump_file.TabIndex = 7;
            this.button_unpack_dump_file.Text = "Unpack File";
            this.button_unpack_dump_file.UseVisualStyleBackColor = true;
            this.button_unpack_dump_file.Click += new System.EventHandler(this.button_unpack_dump_file_Click);
            // 
            // groupBox_siniffer_mme
            // 
            this.groupBox_siniffer_mme.Controls.Add(this.button_set_siniffer);
            this.groupBox_siniffer_mme.Controls.Add(this.radioButton_siniffer_disable);
            this.groupBox_siniffer_mme.Controls.Add(this.radioButton_siniffer_enable);
            this.groupBox_siniffer_mme.Controls.Add(this.textBox_siniffer_mac);
            this.groupBox_siniffer_mme.Controls.Add(this.label_siniffer_mac);
            this.groupBox_siniffer_mme.Location = new System.Drawing.Point(649, 16);
            this.groupBox_siniffer_mme.Name = "groupBox_siniffer_mme";
            this.groupBox_siniffer_mme.Size = new System.Drawing.Size(232, 97);
            this.groupBox_siniffer_mme.TabIndex = 9;
            this.groupBox_siniffer_mme.TabStop = false;
            this.groupBox_siniffer_mme.Text = "Siniffer MME";
            // 
            // button_set_siniffer
            // 
            this.button_set_siniffer.Location = new System.Drawing.Point(152, 59);
            this.button_set_siniffer.Name = "button_set_siniffer";
            this.button_set_siniffer.Size = new System.Drawing.Size(75, 23);
            this.button_set_siniffer.TabIndex = 4;
            this.button_set_siniffer.Text = "Set";
            this.button_set_siniffer.UseVisualStyleBackColor = true;
            this.button_set_siniffer.Click += new System.EventHandler(this.button_set_siniffer_Click);
            // 
            // radioButton_siniffer_disable
            // 
            this.radioButton_siniffer_disable.AutoSize = true;
            this.radioButton_siniffer_disable.Location = new System.Drawing.Point(78, 61);
            this.radioButton_siniffer_disable.Name = "radioButton_siniffer_disable";
            this.radioButton_siniffer_disable.Size = new System.Drawing.Size(68, 18);
            this.radioButton_siniffer_disable.TabIndex = 3;
            this.radioButton_siniffer_disable.Text = "Disable";
            this.radioButton_siniffer_disable.UseVisualStyleBackColor = true;
            // 
            // radioButton_siniffer_enable
            // 
            this.radioButton_siniffer_enable.AutoSize = true;
            this.radioButton_siniffer_enable.Checked = true;
            this.radioButton_siniffer_enable.Location = new System.Drawing.Point(9, 61);
            this.radioButton_siniffer_enable.Name = "radioButton_siniffer_enable";
            this.radioButton_siniffer_enable.Size = new System.Drawing.Size(63, 18);
            this.radioButton_siniffer_enable.TabIndex = 2;
            this.radioButton_siniffer_enable.TabStop = true;
            this.radioButton_siniffer_enable.Text = "Enable";
            this.radioButton_siniffer_enable.UseVisualStyleBackColor = true;
            // 
            // textBox_siniffer_mac
            // 
            this.textBox_siniffer_mac.Location = new System.Drawing.Point(87, 24);
            this.textBox_siniffer_mac.Name = "textBox_siniffer_mac";
            this.textBox_siniffer_mac.Size = new System.Drawing.Size(139, 22);
            this.textBox_siniffer_mac.TabIndex = 1;
            // 
            // label_siniffer_mac
            // 
            this.label_siniffer_mac.AutoSize = true;
            this.label_siniffer_mac.Location = new System.Drawing.Point(6, 27);
            this.label_siniffer_mac.Name = "label_siniffer_mac";
            this.label_siniffer_mac.Size = new System.Drawing.Size(75, 14);
            this.label_siniffer_mac.TabIndex = 0;
            this.label_siniffer_mac.Text = "Siniffer MAC:";
            // 
            // groupBox_delete_information
            // 
            this.groupBox_delete_information.Controls.Add(this.textBox_debug_log);
            this.groupBox_delete_information.Location = new System.Drawing.Point(19, 232);
            this.groupBox_delete_information.Name = "groupBox_delete_information";
            this.groupBox_delete_information.Size = new System.Drawing.Size(566, 352);
            this.groupBox_delete_information.TabIndex = 8;
            this.groupBox_delete_information.TabStop = false;
            this.groupBox_delete_information.Text = "Debug Information";
            // 
            // textBox_debug_log
            // 
            this.textBox_debug_log.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_debug_log.Location = new System.Drawing.Point(6, 23);
            this.textBox_debug_log.Multiline = true;
            this.textBox_debug_log.Name = "textBox_debug_log";
            this.textBox_debug_log.ReadOnly = true;
            this.textBox_debug_log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_debug_log.Size = new System.Drawing.Size(553, 321);
            this.textBox_debug_log.TabIndex = 0;
            // 
            // groupBox_traceop
            // 
            this.groupBox_traceop.Controls.Add(this.radioButton_delete_all);
            this.groupBox_traceop.Controls.Add(this.radioButton_delete_one);
            this.groupBox_traceop.Controls.Add(this.button_generate_trace);
            this.groupBox_traceop.Controls.Add(this.button_save_all_trace);
            this.groupBox_traceop.Controls.Add(this.button_delete_all_trace);
            this.groupBox_traceop.Location = new System.Drawing.Point(19, 16);
            this.groupBox_traceop.Name = "groupBox_traceop";
            this.groupBox_traceop.Size = new System.Drawing.Size(566, 84);
            this.groupBox_traceop.TabIndex = 1;
            this.groupBox_traceop.TabStop = false;
            this.groupBox_traceop.Text = " Trace Operation";
            // 
            // radioButton_delete_all
            // 
            this.radioButton_delete_all.AutoSize = true;
            this.radioButton_delete_all.Location = new System.Drawing.Point(18, 51);
            this.radioButton_delete_all.Name = "radioButton_delete_all";
            this.radioButton_delete_all.Size = new System.Drawing.Size(78, 18);
            this.radioButton_delete_all.TabIndex = 4;
            this.radioButton_delete_all.Text = "All device";
            this.radioButton_delete_all.UseVisualStyleBackColor = true;
            // 
            // radioButton_delete_one
            // 
            this.radioButton_delete_one.AutoSize = true;
            this.radioButton_delete_one.Checked = true;
            this.radioButton_delete_one.Location = new System.Drawing.Point(18, 24);
            this.radioButton_delete_one.Name = "radioButton_delete_one";
            this.radioButton_delete_one.Size = new System.Drawing.Size(85, 18);
            this.radioButton_delete_one.TabIndex = 3;
            this.radioButton_delete_one.TabStop = true;
            this.radioButton_delete_one.Text = "One device";
            this.radioButton_delete_one.UseVisualStyleBackColor = true;
            // 
            // button_generate_trace
            // 
            this.button_generate_trace.Location = new System.Drawing.Point(402, 34);
            this.button_generate_trace.Name = "button_generate_trace";
            this.button_generate_trace.Size = new System.Drawing.Size(158, 27);
            this.button_generate_trace.TabIndex = 2;
            this.button_generate_trace.Text = "Tigger Genneration Trace";
            this.button_generate_trace.UseVisualStyleBackColor = true;
            this.button_generate_trace.Click += new System.EventHandler(this.button_generate_trace_Click);
            // 
            // button_save_all_trace
            // 
            this.button_save_all_trace.Location = new System.Drawing.Point(265, 34);
            this.button_save_all_trace.Name = "button_save_all_trace";
            this.button_save_all_trace.Size = new System.Drawing.Size(98, 28);
            this.button_save_all_trace.TabIndex = 1;
            this.button_save_all_trace.Text = "Save  Trace";
            this.button_save_all_trace.UseVisualStyleBackColor = true;
            this.button_save_all_trace.Click += new System.EventHandler(this.button_save_all_trace_Click);
            // 
            // button_delete_all_trace
            // 
            this.button_delete_all_trace.Location = new System.Drawing.Point(123, 33);
            this.button_delete_all_trace.Name = "button_delete_all_trace";
            this.button_delete_all_trace.Size = new System.Drawing.Size(109, 29);
            this.button_delete_all_trace.TabIndex = 0;
            this.button_delete_all_trace.Text = "Delete  Trace";
            this.button_delete_all_trace.UseVisualStyleBackColor = true;
            this.button_delete_all_trace.Click += new System.EventHandler(this.button_delete_all_trace_Click);
            // 
            // tabPage_rpc
            // 
            this.tabPage_rpc.Controls.Add(this.checkBox_rpc_1000);
            this.tabPage_rpc.Controls.Add(this.label_rpc_op_status);
            this.tabPage_rpc.Controls.Add(this.label_rpc_status);
            this.tabPage_rpc.Controls.Add(this.groupBox_rpc_read_select);
            this.tabPage_rpc.Controls.Add(this.groupBox_clean_log_select);
            this.tabPage_rpc.Controls.Add(this.comboBox_rpc_cmd);
            this.tabPage_rpc.Controls.Add(this.label_rpc_method);
            this.tabPage_rpc.Controls.Add(this.textBox_rpc_display);
            this.tabPage_rpc.Location = new System.Drawing.Point(4, 26);
            this.tabPage_rpc.Name = "tabPage_rpc";
            this.tabPage_rpc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_rpc.Size = new System.Drawing.Size(917, 590);
            this.tabPage_rpc.TabIndex = 6;
            this.tabPage_rpc.Text = "RPC Operation";
            this.tabPage_rpc.UseVisualStyleBackColor = true;
            // 
            // checkBox_rpc_1000
            // 
            this.checkBox_rpc_1000.AutoSize = true;
            this.checkBox_rpc_1000.Checked = true;
            this.checkBox_rpc_1000.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_rpc_1000.Location = new System.Drawing.Point(610, 48);
            this.checkBox_rpc_1000.Name = "checkBox_rpc_1000";
            this.checkBox_rpc_1000.Size = new System.Drawing.Size(81, 18);
            this.checkBox_rpc_1000.TabIndex = 15;
            this.checkBox_rpc_1000.Text = "checkBox1";
            this.checkBox_rpc_1000.UseVisualStyleBackColor = true;
            this.checkBox_rpc_1000.Visible = false;
            // 
            // label_rpc_op_status
            // 
            this.label_rpc_op_status.AutoSize = true;
            this.label_rpc_op_status.Location = new System.Drawing.Point(669, 547);
            this.label_rpc_op_status.Name = "label_rpc_op_status";
            this.label_rpc_op_status.Size = new System.Drawing.Size(0, 14);
            this.label_rpc_op_status.TabIndex = 14;
            // 
            // label_rpc_status
            // 
            this.label_rpc_status.AutoSize = true;
            this.label_rpc_status.Font = new System.Drawing.Font("NSimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_rpc_status.Location = new System.Drawing.Point(600, 546);
            this.label_rpc_status.Name = "label_rpc_status";
            this.label_rpc_status.Size = new System.Drawing.Size(63, 14);
            this.label_rpc_status.TabIndex = 13;
            this.label_rpc_status.Text = "Status:";
            // 
            // groupBox_rpc_read_select
            // 
            this.groupBox_rpc_read_select.Controls.Add(this.checkBox_rpc_read_all_device);
            this.groupBox_rpc_read_select.Controls.Add(this.textBox_refresh_times);
            this.groupBox_rpc_read_select.Controls.Add(this.label_refresh_times);
            this.groupBox_rpc_read_select.Controls.Add(this.button_rpc_refresh_stop);
            this.groupBox_rpc_read_select.Controls.Add(this.button_clean_all);
            this.groupBox_rpc_read_select.Controls.Add(this.textBox_time_interval);
            this.groupBox_rpc_read_select.Controls.Add(this.textBox_rpc_read_times);
            this.groupBox_rpc_read_select.Controls.Add(this.label_read_time_interval);
            this.groupBox_rpc_read_select.Controls.Add(this.label_rpc_read_times);
            this.groupBox_rpc_read_select.Controls.Add(this.button_rps_refresh);
            this.groupBox_rpc_read_select.Location = new System.Drawing.Point(610, 173);
            this.groupBox_rpc_read_select.Name = "groupBox_rpc_read_select";
            this.groupBox_rpc_read_select.Size = new System.Drawing.Size(295, 205);
            this.groupBox_rpc_read_select.TabIndex = 12;
            this.groupBox_rpc_read_select.TabStop = false;
            this.groupBox_rpc_read_select.Text = "Read Select";
            // 
            // checkBox_rpc_read_all_device
            // 
            this.checkBox_rpc_read_all_device.AutoSize = true;
            this.checkBox_rpc_read_all_device.Location = new System.Drawing.Point(180, 66);
            this.checkBox_rpc_read_all_device.Name = "checkBox_rpc_read_all_device";
            this.checkBox_rpc_read_all_device.Size = new System.Drawing.Size(111, 18);
            this.checkBox_rpc_read_all_device.TabIndex = 15;
            this.checkBox_rpc_read_all_device.Text = "Read All Device";
            this.checkBox_rpc_read_all_device.UseVisualStyleBackColor = true;
            // 
            // textBox_refresh_times
            // 
            this.textBox_refresh_times.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_refresh_times.ForeColor = System.Drawing.Color.Red;
            this.textBox_refresh_times.Location = new System.Drawing.Point(94, 63);
            this.textBox_refresh_times.Name = "textBox_refresh_times";
            this.textBox_refresh_times.ReadOnly = true;
            this.textBox_refresh_times.Size = new System.Drawing.Size(55, 22);
            this.textBox_refresh_times.TabIndex = 14;
            // 
            // label_refresh_times
            // 
            this.label_refresh_times.AutoSize = true;
            this.label_refresh_times.Location = new System.Drawing.Point(7, 66);
            this.label_refresh_times.Name = "label_refresh_times";
            this.label_refresh_times.Size = new System.Drawing.Size(88, 14);
            this.label_refresh_times.TabIndex = 13;
            this.label_refresh_times.Text = "Refresh Times:";
            // 
            // button_rpc_refresh_stop
            // 
            this.button_rpc_refresh_stop.Location = new System.Drawing.Point(176, 103);
            this.button_rpc_refresh_stop.Name = "button_rpc_refresh_stop";
            this.button_rpc_refresh_stop.Size = new System.Drawing.Size(113, 36);
            this.button_rpc_refresh_stop.TabIndex = 12;
            this.button_rpc_refresh_stop.Text = "Refresh Stop";
            this.button_rpc_refresh_stop.UseVisualStyleBackColor = true;
            this.button_rpc_refresh_stop.Click += new System.EventHandler(this.button_rpc_refresh_stop_Click);
            // 
            // button_clean_all
            // 
            this.button_clean_all.Location = new System.Drawing.Point(9, 156);
            this.button_clean_all.Name = "button_clean_all";
            this.button_clean_all.Size = new System.Drawing.Size(96, 36);
            this.button_clean_all.TabIndex = 11;
            this.button_clean_all.Text = "Clean All Log";
            this.button_clean_all.UseVisualStyleBackColor = true;
            this.button_clean_all.Click += new System.EventHandler(this.button_clean_all_Click);
            // 
            // textBox_time_interval
            // 
            this.textBox_time_interval.Location = new System.Drawing.Point(235, 28);
            this.textBox_time_interval.Name = "textBox_time_interval";
            this.textBox_time_interval.Size = new System.Drawing.Size(54, 22);
            this.textBox_time_interval.TabIndex = 3;
            this.textBox_time_interval.Text = "5";
            this.textBox_time_interval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_time_interval_KeyPress);
            // 
            // textBox_rpc_read_times
            // 
            this.textBox_rpc_read_times.Location = new System.Drawing.Point(46, 28);
            this.textBox_rpc_read_times.Name = "textBox_rpc_read_times";
            this.textBox_rpc_read_times.Size = new System.Drawing.Size(56, 22);
            this.textBox_rpc_read_times.TabIndex = 2;
            this.textBox_rpc_read_times.Text = "0";
            this.textBox_rpc_read_times.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_rpc_read_times_KeyPress);
            // 
            // label_read_time_interval
            // 
            this.label_read_time_interval.AutoSize = true;
            this.label_read_time_interval.Location = new System.Drawing.Point(146, 31);
            this.label_read_time_interval.Name = "label_read_time_interval";
            this.label_read_time_interval.Size = new System.Drawing.Size(82, 14);
            this.label_read_time_interval.TabIndex = 1;
            this.label_read_time_interval.Text = "Interval Time:";
            // 
            // label_rpc_read_times
            // 
            this.label_rpc_read_times.AutoSize = true;
            this.label_rpc_read_times.Location = new System.Drawing.Point(6, 31);
            this.label_rpc_read_times.Name = "label_rpc_read_times";
            this.label_rpc_read_times.Size = new System.Drawing.Size(43, 14);
            this.label_rpc_read_times.TabIndex = 0;
            this.label_rpc_read_times.Text = "Times:";
            // 
            // button_rps_refresh
            // 
            this.button_rps_refresh.Location = new System.Drawing.Point(9, 103);
            this.button_rps_refresh.Name = "button_rps_refresh";
            this.button_rps_refresh.Size = new System.Drawing.Size(96, 36);
            this.button_rps_refresh.TabIndex = 2;
            this.button_rps_refresh.Text = "Refresh";
            this.button_rps_refresh.UseVisualStyleBackColor = true;
            this.button_rps_refresh.Click += new System.EventHandler(this.button_rps_refresh_Click);
            // 
            // groupBox_clean_log_select
            // 
            this.groupBox_clean_log_select.Controls.Add(this.checkBox_write_into_file);
            this.groupBox_clean_log_select.Controls.Add(this.checkBox_clean_every_time);
            this.groupBox_clean_log_select.Location = new System.Drawing.Point(608, 70);
            this.groupBox_clean_log_select.Name = "groupBox_clean_log_select";
            this.groupBox_clean_log_select.Size = new System.Drawing.Size(295, 59);
            this.groupBox_clean_log_select.TabIndex = 11;
            this.groupBox_clean_log_select.TabStop = false;
            this.groupBox_clean_log_select.Text = "Log Mode Select";
            // 
            // checkBox_write_into_file
            // 
            this.checkBox_write_into_file.AutoSize = true;
            this.checkBox_write_into_file.Location = new System.Drawing.Point(175, 23);
            this.checkBox_write_into_file.Name = "checkBox_write_into_file";
            this.checkBox_write_into_file.Size = new System.Drawing.Size(105, 18);
            this.checkBox_write_into_file.TabIndex = 1;
            this.checkBox_write_into_file.Text = "Write Into File";
            this.checkBox_write_into_file.UseVisualStyleBackColor = true;
            // 
            // checkBox_clean_every_time
            // 
            this.checkBox_clean_every_time.AutoSize = true;
            this.checkBox_clean_every_time.Location = new System.Drawing.Point(9, 23);
            this.checkBox_clean_every_time.Name = "checkBox_clean_every_time";
            this.checkBox_clean_every_time.Size = new System.Drawing.Size(117, 18);
            this.checkBox_clean_every_time.TabIndex = 0;
            this.checkBox_clean_every_time.Text = "Clean Every Time";
            this.checkBox_clean_every_time.UseVisualStyleBackColor = true;
            // 
            // comboBox_rpc_cmd
            // 
            this.comboBox_rpc_cmd.FormattingEnabled = true;
            this.comboBox_rpc_cmd.Items.AddRange(new object[] {
            "sys stat",
            "cp stat",
            "rea stat",
            "phy stat",
            "igmp stat",
            "pbproc stat",
            "efp stat croe True",
            "read_all_rpc",
            "real_time_log",
            "real_time_log ca",
            "real_time_log cp",
            "real_time_log bsu",
            "real_time_log efp",
            "real_time_log rea",
            "real_time_log rpc",
            "real_time_log phy",
            "real_time_log ce_rx",
            "real_time_log pbproc",
            "real_time_log net_sarah",
            "real_time_log transport"});
            this.comboBox_rpc_cmd.Location = new System.Drawing.Point(667, 16);
            this.comboBox_rpc_cmd.Name = "comboBox_rpc_cmd";
            this.comboBox_rpc_cmd.Size = new System.Drawing.Size(238, 22);
            this.comboBox_rpc_cmd.TabIndex = 8;
            // 
            // label_rpc_method
            // 
            this.label_rpc_method.AutoSize = true;
            this.label_rpc_method.Location = new System.Drawing.Point(605, 19);
            this.label_rpc_method.Name = "label_rpc_method";
            this.label_rpc_method.Size = new System.Drawing.Size(56, 14);
            this.label_rpc_method.TabIndex = 7;
            this.label_rpc_method.Text = "Rpc CMD:";
            // 
            // textBox_rpc_display
            // 
            this.textBox_rpc_display.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_rpc_display.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBox_rpc_display.Location = new System.Drawing.Point(8, 9);
            this.textBox_rpc_display.Multiline = true;
            this.textBox_rpc_display.Name = "textBox_rpc_display";
            this.textBox_rpc_display.ReadOnly = true;
            this.textBox_rpc_display.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_rpc_display.Size = new System.Drawing.Size(579, 578);
            this.textBox_rpc_display.TabIndex = 1;
            // 
            // tabPage_burnmac
            // 
            this.tabPage_burnmac.Controls.Add(this.label_scope);
            this.tabPage_burnmac.Controls.Add(this.textBox_macstep);
            this.tabPage_burnmac.Controls.Add(this.label_step);
            this.tabPage_burnmac.Controls.Add(this.label_connect);
            this.tabPage_burnmac.Controls.Add(this.label_state);
            this.tabPage_burnmac.Controls.Add(this.button_clean_log);
            this.tabPage_burnmac.Controls.Add(this.button_burn_mac);
            this.tabPage_burnmac.Controls.Add(this.textBox_burncurrnmac);
            this.tabPage_burnmac.Controls.Add(this.label_firstmac);
            this.tabPage_burnmac.Controls.Add(this.groupBox_burn_mac_log);
            this.tabPage_burnmac.Location = new System.Drawing.Point(4, 26);
            this.tabPage_burnmac.Name = "tabPage_burnmac";
            this.tabPage_burnmac.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_burnmac.Size = new System.Drawing.Size(917, 590);
            this.tabPage_burnmac.TabIndex = 7;
            this.tabPage_burnmac.Text = "Burn MAC";
            this.tabPage_burnmac.UseVisualStyleBackColor = true;
            // 
            // label_scope
            // 
            this.label_scope.AutoSize = true;
            this.label_scope.Location = new System.Drawing.Point(218, 126);
            this.label_scope.Name = "label_scope";
            this.label_scope.Size = new System.Drawing.Size(71, 14);
            this.label_scope.TabIndex = 22;
            this.label_scope.Text = "Range: 0～9";
            // 
            // textBox_macstep
            // 
            this.textBox_macstep.Location = new System.Drawing.Point(106, 118);
            this.textBox_macstep.Name = "textBox_macstep";
            this.textBox_macstep.Size = new System.Drawing.Size(82, 22);
            this.textBox_macstep.TabIndex = 21;
            this.textBox_macstep.Text = "0";
            // 
            // label_step
            // 
            this.label_step.AutoSize = true;
            this.label_step.Location = new System.Drawing.Point(42, 121);
            this.label_step.Name = "label_step";
            this.label_step.Size = new System.Drawing.Size(43, 14);
            this.label_step.TabIndex = 20;
            this.label_step.Text = "Step：";
            // 
            // label_connect
            // 
            this.label_connect.AutoSize = true;
            this.label_connect.Font = new System.Drawing.Font("NSimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_connect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label_connect.Location = new System.Drawing.Point(733, 49);
            this.label_connect.Name = "label_connect";
            this.label_connect.Size = new System.Drawing.Size(0, 14);
            this.label_connect.TabIndex = 19;
            // 
            // label_state
            // 
            this.label_state.AutoSize = true;
            this.label_state.Font = new System.Drawing.Font("NSimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_state.Location = new System.Drawing.Point(670, 49);
            this.label_state.Name = "label_state";
            this.label_state.Size = new System.Drawing.Size(63, 14);
            this.label_state.TabIndex = 18;
            this.label_state.Text = "Status:";
            // 
            // button_clean_log
            // 
            this.button_clean_log.Location = new System.Drawing.Point(493, 38);
            this.button_clean_log.Name = "button_clean_log";
            this.button_clean_log.Size = new System.Drawing.Size(104, 27);
            this.button_clean_log.TabIndex = 17;
            this.button_clean_log.Text = "Clean Event Log";
            this.button_clean_log.UseVisualStyleBackColor = true;
            this.button_clean_log.Click += new System.EventHandler(this.button_clean_log_Click);
            // 
            // button_burn_mac
            // 
            this.button_burn_mac.Location = new System.Drawing.Point(356, 38);
            this.button_burn_mac.Name = "button_burn_mac";
            this.button_burn_mac.Size = new System.Drawing.Size(92, 27);
            this.button_burn_mac.TabIndex = 16;
            this.button_burn_mac.Text = "Write";
            this.button_burn_mac.UseVisualStyleBackColor = true;
            this.button_burn_mac.Click += new System.EventHandler(this.button_burn_mac_Click);
            // 
            // textBox_burncurrnmac
            // 
            this.textBox_burncurrnmac.Location = new System.Drawing.Point(106, 41);
            this.textBox_burncurrnmac.Name = "textBox_burncurrnmac";
            this.textBox_burncurrnmac.Size = new System.Drawing.Size(183, 22);
            this.textBox_burncurrnmac.TabIndex = 15;
            // 
            // label_firstmac
            // 
            this.label_firstmac.AutoSize = true;
            this.label_firstmac.Location = new System.Drawing.Point(42, 44);
            this.label_firstmac.Name = "label_firstmac";
            this.label_firstmac.Size = new System.Drawing.Size(70, 14);
            this.label_firstmac.TabIndex = 14;
            this.label_firstmac.Text = "Burn MAC：";
            // 
            // groupBox_burn_mac_log
            // 
            this.groupBox_burn_mac_log.Controls.Add(this.textBox_burn_mac_log);
            this.groupBox_burn_mac_log.Location = new System.Drawing.Point(45, 192);
            this.groupBox_burn_mac_log.Name = "groupBox_burn_mac_log";
            this.groupBox_burn_mac_log.Size = new System.Drawing.Size(642, 379);
            this.groupBox_burn_mac_log.TabIndex = 13;
            this.groupBox_burn_mac_log.TabStop = false;
            this.groupBox_burn_mac_log.Text = "Burn MAC Information";
            // 
            // textBox_burn_mac_log
            // 
            this.textBox_burn_mac_log.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_burn_mac_log.Location = new System.Drawing.Point(7, 17);
            this.textBox_burn_mac_log.Multiline = true;
            this.textBox_burn_mac_log.Name = "textBox_burn_mac_log";
            this.textBox_burn_mac_log.ReadOnly = true;
            this.textBox_burn_mac_log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_burn_mac_log.Size = new System.Drawing.Size(629, 356);
            this.textBox_burn_mac_log.TabIndex = 0;
            // 
            // tabPage_product
            // 
            this.tabPage_product.Controls.Add(this.groupBox_ping_test);
            this.tabPage_product.Location = new System.Drawing.Point(4, 26);
            this.tabPage_product.Name = "tabPage_product";
            this.tabPage_product.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_product.Size = new System.Drawing.Size(917, 590);
            this.tabPage_product.TabIndex = 8;
            this.tabPage_product.Text = "Product Test";
            this.tabPage_product.UseVisualStyleBackColor = true;
            // 
            // groupBox_ping_test
            // 
            this.groupBox_ping_test.Controls.Add(this.label_ping_num);
            this.groupBox_ping_test.Controls.Add(this.textBox_ping_num);
            this.groupBox_ping_test.Controls.Add(this.label_link_status);
            this.groupBox_ping_test.Controls.Add(this.button_product_test);
            this.groupBox_ping_test.Controls.Add(this.textBox_gac_gain_get);
            this.groupBox_ping_test.Controls.Add(this.textBox_rx_get);
            this.groupBox_ping_test.Controls.Add(this.textBox_tx_get);
            this.groupBox_ping_test.Controls.Add(this.label_actual_value);
            this.groupBox_ping_test.Controls.Add(this.label_threshold);
            this.groupBox_ping_test.Controls.Add(this.label_agc_gain_status);
            this.groupBox_ping_test.Controls.Add(this.textBox_agc_gain);
            this.groupBox_ping_test.Controls.Add(this.label_agc_gain);
            this.groupBox_ping_test.Controls.Add(this.label_rx_status);
            this.groupBox_ping_test.Controls.Add(this.label_tx_status);
            this.groupBox_ping_test.Controls.Add(this.textBox_rx);
            this.groupBox_ping_test.Controls.Add(this.textBox_tx);
            this.groupBox_ping_test.Controls.Add(this.label_rx_phyrate);
            this.groupBox_ping_test.Controls.Add(this.label_tx_phyrate);
            this.groupBox_ping_test.Controls.Add(this.label_ping_test_status);
            this.groupBox_ping_test.Controls.Add(this.textBox_dest_ip);
            this.groupBox_ping_test.Controls.Add(this.label_dest_ip);
            this.groupBox_ping_test.Font = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_ping_test.Location = new System.Drawing.Point(24, 22);
            this.groupBox_ping_test.Name = "groupBox_ping_test";
            this.groupBox_ping_test.Size = new System.Drawing.Size(856, 492);
            this.groupBox_ping_test.TabIndex = 0;
            this.groupBox_ping_test.TabStop = false;
            this.groupBox_ping_test.Text = "Test Case";
            // 
            // label_ping_num
            // 
            this.label_ping_num.AutoSize = true;
            this.label_ping_num.Location = new System.Drawing.Point(378, 53);
            this.label_ping_num.Name = "label_ping_num";
            this.label_ping_num.Size = new System.Drawing.Size(138, 36);
            this.label_ping_num.TabIndex = 20;
            this.label_ping_num.Text = "Ping Num:";
            // 
            // textBox_ping_num
            // 
            this.textBox_ping_num.Location = new System.Drawing.Point(520, 50);
            this.textBox_ping_num.Name = "textBox_ping_num";
            this.textBox_ping_num.Size = new System.Drawing.Size(100, 43);
            this.textBox_ping_num.TabIndex = 19;
            this.textBox_ping_num.Text = "500";
            // 
            // label_link_status
            // 
            this.label_link_status.AutoSize = true;
            this.label_link_status.Font = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_link_status.Location = new System.Drawing.Point(19, 434);
            this.label_link_status.Name = "label_link_status";
            this.label_link_status.Size = new System.Drawing.Size(0, 36);
            this.label_link_status.TabIndex = 18;
            // 
            // button_product_test
            // 
            this.button_product_test.Location = new System.Drawing.Point(681, 430);
            this.button_product_test.Name = "button_product_test";
            this.button_product_test.Size = new System.Drawing.Size(132, 44);
            this.button_product_test.TabIndex = 17;
            this.button_product_test.Text = "Test";
            this.button_product_test.UseVisualStyleBackColor = true;
            this.button_product_test.Click += new System.EventHandler(this.button_product_test_Click);
            // 
            // textBox_gac_gain_get
            // 
            this.textBox_gac_gain_get.Location = new System.Drawing.Point(384, 341);
            this.textBox_gac_gain_get.Name = "textBox_gac_gain_get";
            this.textBox_gac_gain_get.ReadOnly = true;
            this.textBox_gac_gain_get.Size = new System.Drawing.Size(104, 43);
            this.textBox_gac_gain_get.TabIndex = 16;
            // 
            // textBox_rx_get
            // 
            this.textBox_rx_get.Location = new System.Drawing.Point(384, 274);
            this.textBox_rx_get.Name = "textBox_rx_get";
            this.textBox_rx_get.ReadOnly = true;
            this.textBox_rx_get.Size = new System.Drawing.Size(104, 43);
            this.textBox_rx_get.TabIndex = 15;
            // 
            // textBox_tx_get
            // 
            this.textBox_tx_get.Location = new System.Drawing.Point(384, 206);
            this.textBox_tx_get.Name = "textBox_tx_get";
            this.textBox_tx_get.ReadOnly = true;
            this.textBox_tx_get.Size = new System.Drawing.Size(104, 43);
            this.textBox_tx_get.TabIndex = 14;
            // 
            // label_actual_value
            // 
            this.label_actual_value.AutoSize = true;
            this.label_actual_value.Location = new System.Drawing.Point(378, 141);
            this.label_actual_value.Name = "label_actual_value";
            this.label_actual_value.Size = new System.Drawing.Size(161, 36);
            this.label_actual_value.TabIndex = 13;
            this.label_actual_value.Text = "Actual Value";
            // 
            // label_threshold
            // 
            this.label_threshold.AutoSize = true;
            this.label_threshold.Location = new System.Drawing.Point(169, 141);
            this.label_threshold.Name = "label_threshold";
            this.label_threshold.Size = new System.Drawing.Size(131, 36);
            this.label_threshold.TabIndex = 12;
            this.label_threshold.Text = "Threshold";
            // 
            // label_agc_gain_status
            // 
            this.label_agc_gain_status.AutoSize = true;
            this.label_agc_gain_status.Font = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_agc_gain_status.Location = new System.Drawing.Point(705, 341);
            this.label_agc_gain_status.Name = "label_agc_gain_status";
            this.label_agc_gain_status.Size = new System.Drawing.Size(88, 36);
            this.label_agc_gain_status.TabIndex = 11;
            this.label_agc_gain_status.Text = "Status";
            // 
            // textBox_agc_gain
            // 
            this.textBox_agc_gain.Location = new System.Drawing.Point(175, 338);
            this.textBox_agc_gain.Name = "textBox_agc_gain";
            this.textBox_agc_gain.Size = new System.Drawing.Size(104, 43);
            this.textBox_agc_gain.TabIndex = 10;
            this.textBox_agc_gain.Text = "-15";
            // 
            // label_agc_gain
            // 
            this.label_agc_gain.AutoSize = true;
            this.label_agc_gain.Location = new System.Drawing.Point(16, 341);
            this.label_agc_gain.Name = "label_agc_gain";
            this.label_agc_gain.Size = new System.Drawing.Size(127, 36);
            this.label_agc_gain.TabIndex = 9;
            this.label_agc_gain.Text = "Agc Gain:";
            // 
            // label_rx_status
            // 
            this.label_rx_status.AutoSize = true;
            this.label_rx_status.Font = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_rx_status.Location = new System.Drawing.Point(705, 273);
            this.label_rx_status.Name = "label_rx_status";
            this.label_rx_status.Size = new System.Drawing.Size(88, 36);
            this.label_rx_status.TabIndex = 8;
            this.label_rx_status.Text = "Status";
            // 
            // label_tx_status
            // 
            this.label_tx_status.AutoSize = true;
            this.label_tx_status.Font = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_tx_status.Location = new System.Drawing.Point(705, 206);
            this.label_tx_status.Name = "label_tx_status";
            this.label_tx_status.Size = new System.Drawing.Size(88, 36);
            this.label_tx_status.TabIndex = 7;
            this.label_tx_status.Text = "Status";
            // 
            // textBox_rx
            // 
            this.textBox_rx.Location = new System.Drawing.Point(175, 274);
            this.textBox_rx.Name = "textBox_rx";
            this.textBox_rx.Size = new System.Drawing.Size(104, 43);
            this.textBox_rx.TabIndex = 6;
            this.textBox_rx.Text = "700";
            // 
            // textBox_tx
            // 
            this.textBox_tx.Location = new System.Drawing.Point(175, 206);
            this.textBox_tx.Name = "textBox_tx";
            this.textBox_tx.Size = new System.Drawing.Size(104, 43);
            this.textBox_tx.TabIndex = 5;
            this.textBox_tx.Text = "700";
            // 
            // label_rx_phyrate
            // 
            this.label_rx_phyrate.AutoSize = true;
            this.label_rx_phyrate.Location = new System.Drawing.Point(19, 273);
            this.label_rx_phyrate.Name = "label_rx_phyrate";
            this.label_rx_phyrate.Size = new System.Drawing.Size(113, 36);
            this.label_rx_phyrate.TabIndex = 4;
            this.label_rx_phyrate.Text = "Rx Rate:";
            // 
            // label_tx_phyrate
            // 
            this.label_tx_phyrate.AutoSize = true;
            this.label_tx_phyrate.Location = new System.Drawing.Point(19, 209);
            this.label_tx_phyrate.Name = "label_tx_phyrate";
            this.label_tx_phyrate.Size = new System.Drawing.Size(110, 36);
            this.label_tx_phyrate.TabIndex = 3;
            this.label_tx_phyrate.Text = "Tx Rate:";
            // 
            // label_ping_test_status
            // 
            this.label_ping_test_status.AutoSize = true;
            this.label_ping_test_status.Font = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ping_test_status.Location = new System.Drawing.Point(705, 53);
            this.label_ping_test_status.Name = "label_ping_test_status";
            this.label_ping_test_status.Size = new System.Drawing.Size(88, 36);
            this.label_ping_test_status.TabIndex = 2;
            this.label_ping_test_status.Text = "Status";
            // 
            // textBox_dest_ip
            // 
            this.textBox_dest_ip.Location = new System.Drawing.Point(130, 50);
            this.textBox_dest_ip.Name = "textBox_dest_ip";
            this.textBox_dest_ip.Size = new System.Drawing.Size(186, 43);
            this.textBox_dest_ip.TabIndex = 1;
            this.textBox_dest_ip.Text = "192.168.3.1";
            // 
            // label_dest_ip
            // 
            this.label_dest_ip.AutoSize = true;
            this.label_dest_ip.Location = new System.Drawing.Point(19, 53);
            this.label_dest_ip.Name = "label_dest_ip";
            this.label_dest_ip.Size = new System.Drawing.Size(105, 36);
            this.label_dest_ip.TabIndex = 0;
            this.label_dest_ip.Text = "Dest IP:";
            // 
            // saveconfigFileDialog
            // 
            this.saveconfigFileDialog.RestoreDirectory = true;
            // 
            // openFileDialog_simage
            // 
            this.openFileDialog_simage.FileName = "av-sz";
            this.openFileDialog_simage.Filter = "*.simage|*.simage";
            this.openFileDialog_simage.RestoreDirectory = true;
            // 
            // openFileDialog_config
            // 
            this.openFileDialog_config.FileName = "inka.conf";
            this.openFileDialog_config.RestoreDirectory = true;
            // 
            // backgroundWorker_upgrade_all_simage
            // 
            this.backgroundWorker_upgrade_all_simage.WorkerReportsProgress = true;
            this.backgroundWorker_upgrade_all_simage.WorkerSupportsCancellation = true;
            this.backgroundWorker_upgrade_all_simage.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_upgrade_all_simage_DoWork);
            this.backgroundWorker_upgrade_all_simage.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_upgrade_all_simage_ProgressChanged);
            this.backgroundWorker_upgrade_all_simage.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_upgrade_all_simage_RunWorkerCompleted);
            // 
            // backgroundWorker_upgrade_simage
            // 
            this.backgroundWorker_upgrade_simage.WorkerReportsProgress = true;
            this.backgroundWorker_upgrade_simage.WorkerSupportsCancellation = true;
            this.backgroundWorker_upgrade_simage.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_upgrade_simage_DoWork);
            this.backgroundWorker_upgrade_simage.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_upgrade_simage_ProgressChanged);
            this.backgroundWorker_upgrade_simage.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_upgrade_simage_RunWorkerCompleted);
            // 
            // backgroundWorker_write_file_all
            // 
            this.backgroundWorker_write_file_all.WorkerReportsProgress = true;
            this.backgroundWorker_write_file_all.WorkerSupportsCancellation = true;
            this.backgroundWorker_write_file_all.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_write_file_all_DoWork);
            this.backgroundWorker_write_file_all.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_write_file_all_RunWorkerCompleted);
            // 
            // backgroundWorker_list_all_file
            // 
            this.backgroundWorker_list_all_file.WorkerReportsProgress = true;
            this.backgroundWorker_list_all_file.WorkerSupportsCancellation = true;
            this.backgroundWorker_list_all_file.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_list_all_file_DoWork);
            // 
            // backgroundWorker_read_file
            // 
            this.backgroundWorker_read_file.WorkerReportsProgress = true;
            this.backgroundWorker_read_file.WorkerSupportsCancellation = true;
            this.backgroundWorker_read_file.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_read_file_DoWork);
            this.backgroundWorker_read_file.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_read_file_RunWorkerCompleted);
            // 
            // backgroundWorker_write_file
            // 
            this.backgroundWorker_write_file.WorkerReportsProgress = true;
            this.backgroundWorker_write_file.WorkerSupportsCancellation = true;
            this.backgroundWorker_write_file.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_write_file_DoWork);
            // 
            // backgroundWorker_delete_file
            // 
            this.backgroundWorker_delete_file.WorkerReportsProgress = true;
            this.backgroundWorker_delete_file.WorkerSupportsCancellation = true;
            this.backgroundWorker_delete_file.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_delet_file_DoWork);
            // 
            // backgroundWorker_save_file
            // 
            this.backgroundWorker_save_file.WorkerReportsProgress = true;
            this.backgroundWorker_save_file.WorkerSupportsCancellation = true;
            this.backgroundWorker_save_file.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_save_file_DoWork);
            // 
            // backgroundWorker_save_all_trace
            // 
            this.backgroundWorker_save_all_trace.WorkerReportsProgress = true;
            this.backgroundWorker_save_all_trace.WorkerSupportsCancellation = true;
            this.backgroundWorker_save_all_trace.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_save_all_trace_DoWork);
            this.backgroundWorker_save_all_trace.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_save_all_trace_RunWorkerCompleted);
            // 
            // backgroundWorker_burn_mac
            // 
            this.backgroundWorker_burn_mac.WorkerReportsProgress = true;
            this.backgroundWorker_burn_mac.WorkerSupportsCancellation = true;
            this.backgroundWorker_burn_mac.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_burn_mac_DoWork);
            this.backgroundWorker_burn_mac.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_burn_mac_RunWorkerCompleted);
            // 
            // backgroundWorker_delete_file_all
            // 
            this.backgroundWorker_delete_file_all.WorkerReportsProgress = true;
            this.backgroundWorker_delete_file_all.WorkerSupportsCancellation = true;
            this.backgroundWorker_delete_file_all.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_delete_file_all_DoWork);
            this.backgroundWorker_delete_file_all.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_delete_file_all_RunWorkerCompleted);
            // 
            // saveFileDialog_rpc_read
            // 
            this.saveFileDialog_rpc_read.FileName = "rpc_read";
            this.saveFileDialog_rpc_read.Filter = "*.txt|*.txt";
            this.saveFileDialog_rpc_read.Title = "rpc_write_into_file";
            // 
            // backgroundWorker_rpc_refresh
            // 
            this.backgroundWorker_rpc_refresh.WorkerReportsProgress = true;
            this.backgroundWorker_rpc_refresh.WorkerSupportsCancellation = true;
            this.backgroundWorker_rpc_refresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_rpc_refresh_DoWork);
            this.backgroundWorker_rpc_refresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_rpc_refresh_RunWorkerCompleted);
            // 
            // backgroundWorker_write_file_conf
            // 
            this.backgroundWorker_write_file_conf.WorkerReportsProgress = true;
            this.backgroundWorker_write_file_conf.WorkerSupportsCancellation = true;
            this.backgroundWorker_write_file_conf.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_write_file_conf_DoWork);
            // 
            // backgroundWorker_top_refresh
            // 
            this.backgroundWorker_top_refresh.WorkerReportsProgress = true;
            this.backgroundWorker_top_refresh.WorkerSupportsCancellation = true;
            this.backgroundWorker_top_refresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_top_refresh_DoWork);
            this.backgroundWorker_top_refresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_top_refresh_RunWorkerCompleted);
            // 
            // openFileDialog_dump_file
            // 
            this.openFileDialog_dump_file.FileName = "trace.dump";
            this.openFileDialog_dump_file.Filter = "*.dump|*.dump";
            // 
            // backgroundWorker_select_device_change
            // 
            this.backgroundWorker_select_device_change.WorkerReportsProgress = true;
            this.backgroundWorker_select_device_change.WorkerSupportsCancellation = true;
            this.backgroundWorker_select_device_change.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_select_device_change_DoWork);
            this.backgroundWorker_select_device_change.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_select_device_change_RunWorkerCompleted);
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackColor = System.Drawing.SystemColors.Control;
            this.panel_bottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_bottom.Controls.Add(this.label_dev_selection);
            this.panel_bottom.Controls.Add(this.label_if_selection);
            this.panel_bottom.Controls.Add(this.textBox_status);
            this.panel_bottom.Controls.Add(this.comboBox_device_select);
            this.panel_bottom.Controls.Add(this.comboBox_if);
            this.panel_bottom.Location = new System.Drawing.Point(0, 650);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(925, 20);
            this.panel_bottom.TabIndex = 8;
            this.panel_bottom.Tag = "";
            // 
            // label_dev_selection
            // 
            this.label_dev_selection.AutoSize = true;
            this.label_dev_selection.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_dev_selection.Location = new System.Drawing.Point(440, 2);
            this.label_dev_selection.Name = "label_dev_selection";
            this.label_dev_selection.Size = new System.Drawing.Size(99, 14);
            this.label_dev_selection.TabIndex = 20;
            this.label_dev_selection.Text = "Device Selection:";
            // 
            // label_if_selection
            // 
            this.label_if_selection.AutoSize = true;
            this.label_if_selection.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_if_selection.Location = new System.Drawing.Point(2, 2);
            this.label_if_selection.Name = "label_if_selection";
            this.label_if_selection.Size = new System.Drawing.Size(112, 14);
            this.label_if_selection.TabIndex = 19;
            this.label_if_selection.Text = "Interface Selection:";
            // 
            // textBox_status
            // 
            this.textBox_status.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_status.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_status.ForeColor = System.Drawing.Color.LimeGreen;
            this.textBox_status.Location = new System.Drawing.Point(763, -1);
            this.textBox_status.Name = "textBox_status";
            this.textBox_status.ReadOnly = true;
            this.textBox_status.Size = new System.Drawing.Size(160, 21);
            this.textBox_status.TabIndex = 18;
            this.textBox_status.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // comboBox_device_select
            // 
            this.comboBox_device_select.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_device_select.FormattingEnabled = true;
            this.comboBox_device_select.Location = new System.Drawing.Point(546, -1);
            this.comboBox_device_select.Name = "comboBox_device_select";
            this.comboBox_device_select.Size = new System.Drawing.Size(221, 22);
            this.comboBox_device_select.TabIndex = 6;
            this.comboBox_device_select.SelectedIndexChanged += new System.EventHandler(this.comboBox_device_select_SelectedIndexChanged);
            // 
            // comboBox_if
            // 
            this.comboBox_if.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_if.DropDownWidth = 400;
            this.comboBox_if.FormattingEnabled = true;
            this.comboBox_if.Location = new System.Drawing.Point(118, -1);
            this.comboBox_if.Name = "comboBox_if";
            this.comboBox_if.Size = new System.Drawing.Size(316, 22);
            this.comboBox_if.TabIndex = 1;
            this.comboBox_if.SelectedIndexChanged += new System.EventHandler(this.comboBox_if_SelectedIndexChanged);
            // 
            // saveFileDialog_unpack_file
            // 
            this.saveFileDialog_unpack_file.FileName = "trace.dump.unpack";
            this.saveFileDialog_unpack_file.Filter = "*.unpack|*.unpack";
            // 
            // backgroundWorker_config_write
            // 
            this.backgroundWorker_config_write.WorkerReportsProgress = true;
            this.backgroundWorker_config_write.WorkerSupportsCancellation = true;
            this.backgroundWorker_config_write.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_config_write_DoWork);
            this.backgroundWorker_config_write.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_config_write_RunWorkerCompleted);
            // 
            // backgroundWorker_dsp_record_set
            // 
            this.backgroundWorker_dsp_record_set.WorkerReportsProgress = true;
            this.backgroundWorker_dsp_record_set.WorkerSupportsCancellation = true;
            this.backgroundWorker_dsp_record_set.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_dsp_record_set_DoWork);
            this.backgroundWorker_dsp_record_set.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_dsp_record_set_RunWorkerCompleted);
            // 
            // openFileDialog_bootloader
            // 
            this.openFileDialog_bootloader.FileName = "bootloader";
            this.openFileDialog_bootloader.Filter = "*.rom|*.rom";
            // 
            // backgroundWorker_upgrade_bootloader
            // 
            this.backgroundWorker_upgrade_bootloader.WorkerReportsProgress = true;
            this.backgroundWorker_upgrade_bootloader.WorkerSupportsCancellation = true;
            this.backgroundWorker_upgrade_bootloader.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_upgrade_bootloader_DoWork);
            this.backgroundWorker_upgrade_bootloader.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_upgrade_bootloader_ProgressChanged);
            this.backgroundWorker_upgrade_bootloader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_upgrade_bootloader_RunWorkerCompleted);
            // 
            // backgroundWorker_product_test
            // 
            this.backgroundWorker_product_test.WorkerReportsProgress = true;
            this.backgroundWorker_product_test.WorkerSupportsCancellation = true;
            this.backgroundWorker_product_test.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_product_test_DoWork);
            this.backgroundWorker_product_test.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_product_test_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(927, 673);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.tabControl_tool_type);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(943, 712);
            this.MinimumSize = new System.Drawing.Size(943, 712);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PLC Tool 一 V2.5";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl_tool_type.ResumeLayout(false);
            this.tabPage_configuration.ResumeLayout(false);
            this.tabPage_configuration.PerformLayout();
            this.groupBox_select_mac_info.ResumeLayout(false);
            this.groupBox_select_mac_info.PerformLayout();
            this.groupBox_device_sys_ctrl.ResumeLayout(false);
            this.groupBox_device_sys_ctrl.PerformLayout();
            this.groupBox_device_operation.ResumeLayout(false);
            this.groupBox_device_operation.PerformLayout();
            this.tabControl_network_info.ResumeLayout(false);
            this.tabPage_network_info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_topo)).EndInit();
            this.tabPage_bridge_info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_bridge)).EndInit();
            this.groupBox_network_cco.ResumeLayout(false);
            this.groupBox_network_cco.PerformLayout();
            this.tabPage_fileoperation.ResumeLayout(false);
            this.tabPage_fileoperation.PerformLayout();
            this.groupBox_fileoperation.ResumeLayout(false);
            this.groupBox_fileoperation.PerformLayout();
            this.tabPage_upgrade.ResumeLayout(false);
            this.groupBox_get_device_version.ResumeLayout(false);
            this.groupBox_get_device_version.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_device_version)).EndInit();
            this.groupBox_upgradeselect.ResumeLayout(false);
            this.groupBox_upgradeselect.PerformLayout();
            this.groupBox_upgrade_log.ResumeLayout(false);
            this.groupBox_upgrade_log.PerformLayout();
            this.tabPage_get_device_time.ResumeLayout(false);
            this.groupBox_get_system_time.ResumeLayout(false);
            this.groupBox_get_system_time.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_device_time)).EndInit();
            this.tabPage_debugeinfo.ResumeLayout(false);
            this.groupBox_stand_bye.ResumeLayout(false);
            this.groupBox_stand_bye.PerformLayout();
            this.groupBox_dsp_record.ResumeLayout(false);
            this.groupBox_dsp_record.PerformLayout();
            this.groupBox_unpack_dump_file.ResumeLayout(false);
            this.groupBox_unpack_dump_file.PerformLayout();
            this.groupBox_siniffer_mme.ResumeLayout(false);
            this.groupBox_siniffer_mme.PerformLayout();
            this.groupBox_delete_information.ResumeLayout(false);
            this.groupBox_delete_information.PerformLayout();
            this.groupBox_traceop.ResumeLayout(false);
            this.groupBox_traceop.PerformLayout();
            this.tabPage_rpc.ResumeLayout(false);
            this.tabPage_rpc.PerformLayout();
            this.groupBox_rpc_read_select.ResumeLayout(false);
            this.groupBox_rpc_read_select.PerformLayout();
            this.groupBox_clean_log_select.ResumeLayout(false);
            this.groupBox_clean_log_select.PerformLayout();
            this.tabPage_burnmac.ResumeLayout(false);
            this.tabPage_burnmac.PerformLayout();
            this.groupBox_burn_mac_log.ResumeLayout(false);
            this.groupBox_burn_mac_log.PerformLayout();
            this.tabPage_product.ResumeLayout(false);
            this.groupBox_ping_test.ResumeLayout(false);
            this.groupBox_ping_test.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_polling;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_refresh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_frequency;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_help;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_about;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox_version;
        private System.Windows.Forms.TabControl tabControl_tool_type;
        private System.Windows.Forms.TabPage tabPage_configuration;
        private System.Windows.Forms.GroupBox groupBox_select_mac_info;
        private System.Windows.Forms.TextBox textBox_network_password;
        private System.Windows.Forms.Label label_network_password;
        private System.Windows.Forms.TextBox textBox_nmk;
        private System.Windows.Forms.Label label_nmk;
        private System.Windows.Forms.TextBox textBox_select_ahfid;
        private System.Windows.Forms.Label label_select_ahfid;
        private System.Windows.Forms.TextBox textBox_select_uhfid;
        private System.Windows.Forms.Label label_select_uhfid;
        private System.Windows.Forms.Label label_select_tei;
        private System.Windows.Forms.TextBox textBox_select_bootloader;
        private System.Windows.Forms.Label label_bootloader;
        private System.Windows.Forms.Label label_cco_mac_address;
        private System.Windows.Forms.TextBox textBox_select_tei;
        private System.Windows.Forms.TextBox textBox_select_mac;
        private System.Windows.Forms.Label label_fw_ver;
        private System.Windows.Forms.TextBox textBox_select_simage;
        private System.Windows.Forms.ComboBox comboBox_select_network_cco;
        private System.Windows.Forms.Label label_select_network_cco;
        private System.Windows.Forms.GroupBox groupBox_device_sys_ctrl;
        private System.Windows.Forms.ComboBox comboBox_device_role;
        private System.Windows.Forms.Label label_device_role;
        private System.Windows.Forms.ComboBox comboBox_apply_nvram;
        private System.Windows.Forms.Label label_apply_nvram;
        private System.Windows.Forms.Label label_operation_status;
        private System.Windows.Forms.GroupBox groupBox_device_operation;
        private System.Windows.Forms.CheckBox checkBox_reset_all_device;
        private System.Windows.Forms.Label label_refresh;
        private System.Windows.Forms.Button button_config_write;
        private System.Windows.Forms.Button button_topo_refresh;
        private System.Windows.Forms.Label label_config_read;
        private System.Windows.Forms.Label label_reset;
        private System.Windows.Forms.Button button_reset_device;
        private System.Windows.Forms.TabControl tabControl_network_info;
        private System.Windows.Forms.TabPage tabPage_network_info;
        private System.Windows.Forms.DataGridView dataGridView_topo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.TabPage tabPage_bridge_info;
        private System.Windows.Forms.DataGridView dataGridView_bridge;
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        private System.Windows.Forms.DataGridViewTextBoxColumn bridge_mac_addr;
        private System.Windows.Forms.GroupBox groupBox_network_cco;
        private System.Windows.Forms.TextBox textBox_cco_tei;
        private System.Windows.Forms.Label label_cco_tei;
        private System.Windows.Forms.TextBox textBox_cco_mac;
        private System.Windows.Forms.Label label_cco_mac;
        private System.Windows.Forms.Label label_snid;
        private System.Windows.Forms.TextBox textBox_snid;
        private System.Windows.Forms.Label label_nid;
        private System.Windows.Forms.TextBox textBox_nid;
        private System.Windows.Forms.TabPage tabPage_fileoperation;
        private System.Windows.Forms.Button button_list_all_file;
        private System.Windows.Forms.Label label_fileopstatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox_fileoperation;
        private System.Windows.Forms.Button button_write_file_conf;
        private System.Windows.Forms.Button button_delet_file_all;
        private System.Windows.Forms.ComboBox comboBox_filelist;
        private System.Windows.Forms.TextBox textBox_readfile_list;
        private System.Windows.Forms.Button button_delete_file;
        private System.Windows.Forms.Button button_write_file_all;
        private System.Windows.Forms.Button button_write_file;
        private System.Windows.Forms.Button button_save_file;
        private System.Windows.Forms.Button button_read_file;
        private System.Windows.Forms.Label label_inputfile;
        private System.Windows.Forms.TextBox textBox_filelist;
        private System.Windows.Forms.TabPage tabPage_upgrade;
        private System.Windows.Forms.GroupBox groupBox_get_device_version;
        private System.Windows.Forms.RadioButton radioButton_one_device;
        private System.Windows.Forms.DataGridView dataGridView_device_version;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_device_mac;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_deveice_version;
        private System.Windows.Forms.Button button_get_device_version;
        private System.Windows.Forms.RadioButton radioButton_all_device;
        private System.Windows.Forms.GroupBox groupBox_upgradeselect;
        private System.Windows.Forms.Button button_upgrade_bootloader;
        private System.Windows.Forms.GroupBox groupBox_upgrade_log;
        private System.Windows.Forms.TextBox textBox_upgrade_log;
        private System.Windows.Forms.Label label_upgrade_simage;
        private System.Windows.Forms.ProgressBar progressBar_upgrade_simage;
        private System.Windows.Forms.Button button_upgrade_all_simage;
        private System.Windows.Forms.Button button_upgrade_simage;
        private System.Windows.Forms.TabPage tabPage_get_device_time;
        private System.Windows.Forms.GroupBox groupBox_get_system_time;
        private System.Windows.Forms.DataGridView dataGridView_device_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_device_tei;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_tool_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_mac;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_system_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_auth_times;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_online_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_unauth_time;
        private System.Windows.Forms.RadioButton radioButton_get_all_device_time;
        private System.Windows.Forms.RadioButton radioButton_get_one_device_time;
        private System.Windows.Forms.Button button_get_device_time;
        private System.Windows.Forms.TabPage tabPage_debugeinfo;
        private System.Windows.Forms.GroupBox groupBox_stand_bye;
        private System.Windows.Forms.Button button_set_stand_bye;
        private System.Windows.Forms.Label label_test_mac;
        private System.Windows.Forms.TextBox textBox_test_mac;
        private System.Windows.Forms.GroupBox groupBox_dsp_record;
        private System.Windows.Forms.ComboBox comboBox_dsprec_remote_mac;
        private System.Windows.Forms.Button button_dsp_record_set;
        private System.Windows.Forms.ComboBox comboBox_dsp_record_interval_id;
        private System.Windows.Forms.Label label_dsp_record_interval_id;
        private System.Windows.Forms.ComboBox comboBox_dsp_record_type;
        private System.Windows.Forms.Label label_dsp_record_type;
        private System.Windows.Forms.ComboBox comboBox_dsp_record_state;
        private System.Windows.Forms.Label label_dsp_record_state;
        private System.Windows.Forms.Label label_dsp_record_remote_mac;
        private System.Windows.Forms.GroupBox groupBox_unpack_dump_file;
        private System.Windows.Forms.Button button_get_unpack_file_path;
        private System.Windows.Forms.Button button_get_trace_file_path;
        private System.Windows.Forms.TextBox textBox_unpack_file_path;
        private System.Windows.Forms.TextBox textBox_trace_file_path;
        private System.Windows.Forms.Label label_upack_file_path;
        private System.Windows.Forms.Label label_trace_file_path;
        private System.Windows.Forms.Button button_unpack_dump_file;
        private System.Windows.Forms.GroupBox groupBox_siniffer_mme;
        private System.Windows.Forms.Button button_set_siniffer;
        private System.Windows.Forms.RadioButton radioButton_siniffer_disable;
        private System.Windows.Forms.RadioButton radioButton_siniffer_enable;
        private System.Windows.Forms.TextBox textBox_siniffer_mac;
        private System.Windows.Forms.Label label_siniffer_mac;
        private System.Windows.Forms.GroupBox groupBox_delete_information;
        private System.Windows.Forms.TextBox textBox_debug_log;
        private System.Windows.Forms.GroupBox groupBox_traceop;
        private System.Windows.Forms.RadioButton radioButton_delete_all;
        private System.Windows.Forms.RadioButton radioButton_delete_one;
        private System.Windows.Forms.Button button_generate_trace;
        private System.Windows.Forms.Button button_save_all_trace;
        private System.Windows.Forms.Button button_delete_all_trace;
        private System.Windows.Forms.TabPage tabPage_rpc;
        private System.Windows.Forms.CheckBox checkBox_rpc_1000;
        private System.Windows.Forms.Label label_rpc_op_status;
        private System.Windows.Forms.Label label_rpc_status;
        private System.Windows.Forms.GroupBox groupBox_rpc_read_select;
        private System.Windows.Forms.CheckBox checkBox_rpc_read_all_device;
        private System.Windows.Forms.TextBox textBox_refresh_times;
        private System.Windows.Forms.Label label_refresh_times;
        private System.Windows.Forms.Button button_rpc_refresh_stop;
        private System.Windows.Forms.Button button_clean_all;
        private System.Windows.Forms.TextBox textBox_time_interval;
        private System.Windows.Forms.TextBox textBox_rpc_read_times;
        private System.Windows.Forms.Label label_read_time_interval;
        private System.Windows.Forms.Label label_rpc_read_times;
        private System.Windows.Forms.Button button_rps_refresh;
        private System.Windows.Forms.GroupBox groupBox_clean_log_select;
        private System.Windows.Forms.CheckBox checkBox_write_into_file;
        private System.Windows.Forms.CheckBox checkBox_clean_every_time;
        private System.Windows.Forms.ComboBox comboBox_rpc_cmd;
        private System.Windows.Forms.Label label_rpc_method;
        private System.Windows.Forms.TextBox textBox_rpc_display;
        private System.Windows.Forms.TabPage tabPage_burnmac;
        private System.Windows.Forms.Label label_scope;
        private System.Windows.Forms.TextBox textBox_macstep;
        private System.Windows.Forms.Label label_step;
        private System.Windows.Forms.Label label_connect;
        private System.Windows.Forms.Label label_state;
        private System.Windows.Forms.Button button_clean_log;
        private System.Windows.Forms.Button button_burn_mac;
        private System.Windows.Forms.TextBox textBox_burncurrnmac;
        private System.Windows.Forms.Label label_firstmac;
        private System.Windows.Forms.GroupBox groupBox_burn_mac_log;
        private System.Windows.Forms.TextBox textBox_burn_mac_log;
        private System.Windows.Forms.TabPage tabPage_product;
        private System.Windows.Forms.GroupBox groupBox_ping_test;
        private System.Windows.Forms.Label label_ping_num;
        private System.Windows.Forms.TextBox textBox_ping_num;
        private System.Windows.Forms.Label label_link_status;
        private System.Windows.Forms.Button button_product_test;
        private System.Windows.Forms.TextBox textBox_gac_gain_get;
        private System.Windows.Forms.TextBox textBox_rx_get;
        private System.Windows.Forms.TextBox textBox_tx_get;
        private System.Windows.Forms.Label label_actual_value;
        private System.Windows.Forms.Label label_threshold;
        private System.Windows.Forms.Label label_agc_gain_status;
        private System.Windows.Forms.TextBox textBox_agc_gain;
        private System.Windows.Forms.Label label_agc_gain;
        private System.Windows.Forms.Label label_rx_status;
        private System.Windows.Forms.Label label_tx_status;
        private System.Windows.Forms.TextBox textBox_rx;
        private System.Windows.Forms.TextBox textBox_tx;
        private System.Windows.Forms.Label label_rx_phyrate;
        private System.Windows.Forms.Label label_tx_phyrate;
        private System.Windows.Forms.Label label_ping_test_status;
        private System.Windows.Forms.TextBox textBox_dest_ip;
        private System.Windows.Forms.Label label_dest_ip;
        private System.Windows.Forms.Timer timer_polling;
        private System.Windows.Forms.SaveFileDialog saveconfigFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog_simage;
        private System.Windows.Forms.OpenFileDialog openFileDialog_config;
        private System.ComponentModel.BackgroundWorker backgroundWorker_upgrade_all_simage;
        private System.Windows.Forms.Timer timer_networkrefresh;
        private System.Windows.Forms.Timer timer_refresh;
        private System.ComponentModel.BackgroundWorker backgroundWorker_upgrade_simage;
        private System.ComponentModel.BackgroundWorker backgroundWorker_write_file_all;
        private System.ComponentModel.BackgroundWorker backgroundWorker_list_all_file;
        private System.ComponentModel.BackgroundWorker backgroundWorker_read_file;
        private System.ComponentModel.BackgroundWorker backgroundWorker_write_file;
        private System.ComponentModel.BackgroundWorker backgroundWorker_delete_file;
        private System.ComponentModel.BackgroundWorker backgroundWorker_save_file;
        private System.ComponentModel.BackgroundWorker backgroundWorker_save_all_trace;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_save_file;
        private System.ComponentModel.BackgroundWorker backgroundWorker_burn_mac;
        private System.ComponentModel.BackgroundWorker backgroundWorker_delete_file_all;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_rpc_read;
        private System.ComponentModel.BackgroundWorker backgroundWorker_rpc_refresh;
        private System.ComponentModel.BackgroundWorker backgroundWorker_write_file_conf;
        private System.ComponentModel.BackgroundWorker backgroundWorker_top_refresh;
        private System.Windows.Forms.OpenFileDialog openFileDialog_dump_file;
        private System.ComponentModel.BackgroundWorker backgroundWorker_select_device_change;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Label label_dev_selection;
        private System.Windows.Forms.Label label_if_selection;
        private System.Windows.Forms.TextBox textBox_status;
        private System.Windows.Forms.ComboBox comboBox_device_select;
        private System.Windows.Forms.ComboBox comboBox_if;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_unpack_file;
        private System.ComponentModel.BackgroundWorker backgroundWorker_config_write;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_dsp_record_set;
        private System.Windows.Forms.OpenFileDialog openFileDialog_bootloader;
        private System.ComponentModel.BackgroundWorker backgroundWorker_upgrade_bootloader;
        private System.ComponentModel.BackgroundWorker backgroundWorker_product_test;
    }
}
