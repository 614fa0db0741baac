namespace MIDI_01
{
    partial class Form1
    {
        /// <summary>
        /// Vyžadovaná proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_midi_opendevice;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem souborToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oAplikaciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem konecToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStrip_stat1;
        private System.Windows.Forms.ToolStripMenuItem otevřítToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uložitToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog dia_openfile;
        private System.Windows.Forms.SaveFileDialog dia_savefile;
        private System.Windows.Forms.TabPage tab_sysex_controlf;
        private System.Windows.Forms.Label lbl_cf_db2;
        private System.Windows.Forms.Label lbl_cf_db1;
        private System.Windows.Forms.Button bt_cf_midi_del;
        private System.Windows.Forms.Button bt_cf_midi_add;
        private System.Windows.Forms.Label lbl_cf_midi_channel;
        private System.Windows.Forms.TextBox tb_cf_el_name;
        private System.Windows.Forms.Label lbl_cf_midi_msg;
        private System.Windows.Forms.ComboBox cb_cf_midi_msg;
        private System.Windows.Forms.Label lbl_cf_el_name;
        private System.Windows.Forms.Label lbl_cf_button_mode;
        private System.Windows.Forms.ComboBox cb_cf_el_mode;
        private System.Windows.Forms.Button bt_cf_sysex_send;
        private System.Windows.Forms.Label lbl_cf_max;
        private System.Windows.Forms.Label lbl_cf_min;
        private System.Windows.Forms.TabPage tab_sysex;
        private System.Windows.Forms.RadioButton rb_align_msg;
        private System.Windows.Forms.RadioButton rb_align_sysex;
        private System.Windows.Forms.Label lbl_sysex_align_bytes;
        private System.Windows.Forms.Label lbl_sysex_align;
        private System.Windows.Forms.NumericUpDown nup_sysex_align;
        private System.Windows.Forms.Label lbl_sysex_man;
        private System.Windows.Forms.TextBox tb_sysex_man;
        private System.Windows.Forms.RichTextBox rtb_sysex_header;
        private System.Windows.Forms.RichTextBox rtb_sysex_msg;
        private System.Windows.Forms.Label lbl_sysex_header;
        private System.Windows.Forms.Button bt_midi_sendmsg;
        private System.Windows.Forms.Label lbl_sysex_msg;
        private System.Windows.Forms.TabPage tab_midi;
        private System.Windows.Forms.GroupBox gb_midi_volume;
        private System.Windows.Forms.NumericUpDown nup_vol_right_per;
        private System.Windows.Forms.NumericUpDown nup_vol_left_per;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nup_vol_right;
        private System.Windows.Forms.NumericUpDown nup_vol_left;
        private System.Windows.Forms.Label lbl_midi_channel_left;
        private System.Windows.Forms.Label lbl_midi_channel_right;
        private System.Windows.Forms.HScrollBar scroll_vol_right;
        private System.Windows.Forms.HScrollBar scroll_vol_left;
        private System.Windows.Forms.Button bt_midi_send;
        private System.Windows.Forms.Label lbl_midi_data_byte2;
        private System.Windows.Forms.Label lbl_midi_data_byte1;
        private System.Windows.Forms.Label lbl_midi_state_byte;
        private System.Windows.Forms.TextBox tb_midi_par2;
        private System.Windows.Forms.TextBox tb_midi_par1;
        private System.Windows.Forms.TextBox tb_midi_cmd;
        private System.Windows.Forms.TabPage tab_desc;
        private System.Windows.Forms.GroupBox gb_channelmask;
        private System.Windows.Forms.CheckBox cb_desc_str;
        private System.Windows.Forms.CheckBox cb_desc_cache;
        private System.Windows.Forms.CheckBox cb_desc_lrvol;
        private System.Windows.Forms.CheckBox cb_desc_vol;
        private System.Windows.Forms.Label lbl_desc_notes;
        private System.Windows.Forms.TextBox tb_desc_notes;
        private System.Windows.Forms.TextBox tb_desc_voices;
        private System.Windows.Forms.TextBox tb_desc_tech;
        private System.Windows.Forms.TextBox tb_desc_dv;
        private System.Windows.Forms.TextBox tb_desc_pid;
        private System.Windows.Forms.TextBox tb_desc_mid;
        private System.Windows.Forms.Label lbl_desc_voices;
        private System.Windows.Forms.Label lbl_desc_tech;
        private System.Windows.Forms.Label lbl_desc_dv;
        private System.Windows.Forms.Label lbl_desc_pid;
        private System.Windows.Forms.Label lbl_desc_mid;
        private System.Windows.Forms.TabControl tc_select;
        private System.Windows.Forms.GroupBox gb_cf_control_sel;
        private System.Windows.Forms.Label lbl_cf_el_number;
        private System.Windows.Forms.NumericUpDown nup_cf_el;
        private System.Windows.Forms.ComboBox cb_cf_el_type;
        private System.Windows.Forms.Label lbl_cf_el_state;
        private System.Windows.Forms.ComboBox cb_cf_el_state;
        private System.Windows.Forms.Label lbl_cf_el_type;
        private System.Windows.Forms.NumericUpDown nup_cf_maxval;
        private System.Windows.Forms.NumericUpDown nup_cf_minval;
        private System.Windows.Forms.NumericUpDown nup_cf_midi_channel;
        private System.Windows.Forms.RadioButton rb_cf_midi_op2_2;
        private System.Windows.Forms.NumericUpDown nup_cf_midi_op2pot;
        private System.Windows.Forms.RadioButton rb_cf_midi_op2;
        private System.Windows.Forms.RadioButton rb_cf_midi_op1_2;
        private System.Windows.Forms.NumericUpDown nup_cf_midi_op1pot;
        private System.Windows.Forms.RadioButton rb_cf_midi_op1;
        private System.Windows.Forms.NumericUpDown nup_cf_midi_op2val;
        private System.Windows.Forms.NumericUpDown nup_cf_midi_op1val;
        private System.Windows.Forms.Panel pnl_cf_midi_par2;
        private System.Windows.Forms.Panel pnl_cf_midi_par1;
        private System.Windows.Forms.GroupBox gb_cf_midi_actions;
        private System.Windows.Forms.Button bt_cf_midi_delall;
        private System.Windows.Forms.DataGridView gv_cf_midi_list;
        private System.Windows.Forms.Button bt_cf_midi_down;
        private System.Windows.Forms.Button bt_cf_midi_up;
        private System.Windows.Forms.Button bt_midi_refresh;
        private System.Windows.Forms.NumericUpDown nup_cf_program;
        private System.Windows.Forms.Label lbl_cf_program;
        private System.Windows.Forms.TabControl tc_cf_midimsg_type;
        private System.Windows.Forms.TabPage tab_cf_midimsg_normal;
        private System.Windows.Forms.TabPage tab_cf_midimsg_expert;
        private System.Windows.Forms.Button bt_cf_midi_lock;
        private System.Windows.Forms.Label lbl_expert_data_byte2;
        private System.Windows.Forms.Label lbl_expert_data_byte1;
        private System.Windows.Forms.Label lbl_expert_state_byte;
        private System.Windows.Forms.TextBox tb_cf_midi_ex_par2;
        private System.Windows.Forms.TextBox tb_cf_midi_ex_par1;
        private System.Windows.Forms.TextBox tb_cf_midi_ex_msg;
        private System.Windows.Forms.Panel pnl_MIDI_actions;
        private System.Windows.Forms.Panel pnl_cf;
        private System.Windows.Forms.ComboBox cb_controller;
        private System.Windows.Forms.Panel pnl_bs;
        private System.Windows.Forms.Panel pnl_tab_normal_cf;
        private System.Windows.Forms.Panel pnl_tab_normal_bs;
        private System.Windows.Forms.Label lbl_bs_group;
        private System.Windows.Forms.NumericUpDown nup_bs_group;
        private System.Windows.Forms.GroupBox gb_bs_sel_el;
        private System.Windows.Forms.Label lbl_bs_el_type;
        private System.Windows.Forms.ComboBox cb_bs_control_type;
        private System.Windows.Forms.Label lbl_bs_el_number;
        private System.Windows.Forms.NumericUpDown nup_bs_el_num;
        private System.Windows.Forms.ComboBox cb_bs_button_beh;
        private System.Windows.Forms.ComboBox cb_bs_char;
        private System.Windows.Forms.ComboBox cb_bs_button_delay;
        private System.Windows.Forms.Label lbl_bs_char;
        private System.Windows.Forms.Label lbl_bs_delay;
        private System.Windows.Forms.Label lbl_bs_button_beh;
        private System.Windows.Forms.Label lbl_bs_affected_byte2;
        private System.Windows.Forms.NumericUpDown nup_bs_cvp2;
        private System.Windows.Forms.Label lbl_bs_affected_byte1;
        private System.Windows.Forms.NumericUpDown nup_bs_cvp1;
        private System.Windows.Forms.Label lbl_bs_min;
        private System.Windows.Forms.NumericUpDown nup_bs_min;
        private System.Windows.Forms.TextBox tb_bs_name;
        private System.Windows.Forms.Label lbl_bs_el_name;
        private System.Windows.Forms.ComboBox cb_bs_midi_msg;
        private System.Windows.Forms.Label lbl_bs_max;
        private System.Windows.Forms.NumericUpDown nup_bs_max;
        private System.Windows.Forms.Label lbl_bs_data_byte1;
        private System.Windows.Forms.Label lbl_bs_midi_msg;
        private System.Windows.Forms.NumericUpDown nup_bs_midi_par1;
        private System.Windows.Forms.Label lbl_bs_data_byte2;
        private System.Windows.Forms.NumericUpDown nup_bs_midi_par2;
        private System.Windows.Forms.NumericUpDown nup_bs_midi_channel;
        private System.Windows.Forms.Label lbl_bs_channel_num;
        private System.Windows.Forms.ComboBox cb_device_select;
        private System.Windows.Forms.ToolStripMenuItem změnitHesloToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jazykToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem češtinaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem angličtinaToolStripMenuItem;


        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">pravda, když by se měl spravovaný prostředek odstranit; jinak nepravda.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.release_resources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
            
        }
        protected void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.bt_midi_opendevice = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otevřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uložitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.změnitHesloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.konecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jazykToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.češtinaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.angličtinaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oAplikaciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStrip_stat1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dia_openfile = new System.Windows.Forms.OpenFileDialog();
            this.dia_savefile = new System.Windows.Forms.SaveFileDialog();
            this.tab_sysex_controlf = new System.Windows.Forms.TabPage();
            this.pnl_cf = new System.Windows.Forms.Panel();
            this.nup_cf_program = new System.Windows.Forms.NumericUpDown();
            this.lbl_cf_min = new System.Windows.Forms.Label();
            this.lbl_cf_max = new System.Windows.Forms.Label();
            this.lbl_cf_program = new System.Windows.Forms.Label();
            this.cb_cf_el_mode = new System.Windows.Forms.ComboBox();
            this.lbl_cf_button_mode = new System.Windows.Forms.Label();
            this.lbl_cf_el_name = new System.Windows.Forms.Label();
            this.nup_cf_maxval = new System.Windows.Forms.NumericUpDown();
            this.tb_cf_el_name = new System.Windows.Forms.TextBox();
            this.nup_cf_minval = new System.Windows.Forms.NumericUpDown();
            this.gb_cf_control_sel = new System.Windows.Forms.GroupBox();
            this.lbl_cf_el_state = new System.Windows.Forms.Label();
            this.cb_cf_el_state = new System.Windows.Forms.ComboBox();
            this.lbl_cf_el_type = new System.Windows.Forms.Label();
            this.cb_cf_el_type = new System.Windows.Forms.ComboBox();
            this.lbl_cf_el_number = new System.Windows.Forms.Label();
            this.nup_cf_el = new System.Windows.Forms.NumericUpDown();
            this.pnl_bs = new System.Windows.Forms.Panel();
            this.lbl_bs_el_name = new System.Windows.Forms.Label();
            this.tb_bs_name = new System.Windows.Forms.TextBox();
            this.lbl_bs_max = new System.Windows.Forms.Label();
            this.nup_bs_max = new System.Windows.Forms.NumericUpDown();
            this.lbl_bs_min = new System.Windows.Forms.Label();
            this.nup_bs_min = new System.Windows.Forms.NumericUpDown();
            this.lbl_bs_affected_byte2 = new System.Windows.Forms.Label();
            this.nup_bs_cvp2 = new System.Windows.Forms.NumericUpDown();
            this.lbl_bs_affected_byte1 = new System.Windows.Forms.Label();
            this.nup_bs_cvp1 = new System.Windows.Forms.NumericUpDown();
            this.lbl_bs_char = new System.Windows.Forms.Label();
            this.lbl_bs_delay = new System.Windows.Forms.Label();
            this.lbl_bs_button_beh = new System.Windows.Forms.Label();
            this.cb_bs_char = new System.Windows.Forms.ComboBox();
            this.cb_bs_button_delay = new System.Windows.Forms.ComboBox();
            this.cb_bs_button_beh = new System.Windows.Forms.ComboBox();
            this.gb_bs_sel_el = new System.Windows.Forms.GroupBox();
            this.lbl_bs_el_type = new System.Windows.Forms.Label();
            this.cb_bs_control_type = new System.Windows.Forms.ComboBox();
            this.lbl_bs_el_number = new System.Windows.Forms.Label();
            this.nup_bs_el_num = new System.Windows.Forms.NumericUpDown();
            this.lbl_bs_group = new System.Windows.Forms.Label();
            this.nup_bs_group = new System.Windows.Forms.NumericUpDown();
            this.cb_controller = new System.Windows.Forms.ComboBox();
            this.pnl_MIDI_actions = new System.Windows.Forms.Panel();
            this.gb_cf_midi_actions = new System.Windows.Forms.GroupBox();
            this.bt_cf_midi_delall = new System.Windows.Forms.Button();
            this.bt_cf_midi_add = new System.Windows.Forms.Button();
            this.bt_cf_midi_del = new System.Windows.Forms.Button();
            this.bt_cf_sysex_send = new System.Windows.Forms.Button();
            this.bt_cf_midi_up = new System.Windows.Forms.Button();
            this.bt_cf_midi_down = new System.Windows.Forms.Button();
            this.tc_cf_midimsg_type = new System.Windows.Forms.TabControl();
            this.tab_cf_midimsg_expert = new System.Windows.Forms.TabPage();
            this.lbl_expert_data_byte2 = new System.Windows.Forms.Label();
            this.lbl_expert_data_byte1 = new System.Windows.Forms.Label();
            this.lbl_expert_state_byte = new System.Windows.Forms.Label();
            this.tb_cf_midi_ex_par2 = new System.Windows.Forms.TextBox();
            this.tb_cf_midi_ex_par1 = new System.Windows.Forms.TextBox();
            this.tb_cf_midi_ex_msg = new System.Windows.Forms.TextBox();
            this.tab_cf_midimsg_normal = new System.Windows.Forms.TabPage();
            this.pnl_tab_normal_cf = new System.Windows.Forms.Panel();
            this.bt_cf_midi_lock = new System.Windows.Forms.Button();
            this.nup_cf_midi_channel = new System.Windows.Forms.NumericUpDown();
            this.lbl_cf_midi_channel = new System.Windows.Forms.Label();
            this.pnl_cf_midi_par2 = new System.Windows.Forms.Panel();
            this.nup_cf_midi_op2val = new System.Windows.Forms.NumericUpDown();
            this.lbl_cf_db2 = new System.Windows.Forms.Label();
            this.rb_cf_midi_op2_2 = new System.Windows.Forms.RadioButton();
            this.rb_cf_midi_op2 = new System.Windows.Forms.RadioButton();
            this.nup_cf_midi_op2pot = new System.Windows.Forms.NumericUpDown();
            this.pnl_cf_midi_par1 = new System.Windows.Forms.Panel();
            this.nup_cf_midi_op1val = new System.Windows.Forms.NumericUpDown();
            this.lbl_cf_db1 = new System.Windows.Forms.Label();
            this.rb_cf_midi_op1 = new System.Windows.Forms.RadioButton();
            this.nup_cf_midi_op1pot = new System.Windows.Forms.NumericUpDown();
            this.rb_cf_midi_op1_2 = new System.Windows.Forms.RadioButton();
            this.lbl_cf_midi_msg = new System.Windows.Forms.Label();
            this.cb_cf_midi_msg = new System.Windows.Forms.ComboBox();
            this.pnl_tab_normal_bs = new System.Windows.Forms.Panel();
            this.nup_bs_midi_channel = new System.Windows.Forms.NumericUpDown();
            this.lbl_bs_channel_num = new System.Windows.Forms.Label();
            this.lbl_bs_data_byte2 = new System.Windows.Forms.Label();
            this.nup_bs_midi_par2 = new System.Windows.Forms.NumericUpDown();
            this.lbl_bs_data_byte1 = new System.Windows.Forms.Label();
            this.lbl_bs_midi_msg = new System.Windows.Forms.Label();
            this.nup_bs_midi_par1 = new System.Windows.Forms.NumericUpDown();
            this.cb_bs_midi_msg = new System.Windows.Forms.ComboBox();
            this.gv_cf_midi_list = new System.Windows.Forms.DataGridView();
            this.tab_sysex = new System.Windows.Forms.TabPage();
            this.rb_align_msg = new System.Windows.Forms.RadioButton();
            this.rb_align_sysex = new System.Windows.Forms.RadioButton();
            this.lbl_sysex_align_bytes = new System.Windows.Forms.Label();
            this.lbl_sysex_align = new System.Windows.Forms.Label();
            this.nup_sysex_align = new System.Windows.Forms.NumericUpDown();
            this.lbl_sysex_man = new System.Windows.Forms.Label();
            this.tb_sysex_man = new System.Windows.Forms.TextBox();
            this.rtb_sysex_header = new System.Windows.Forms.RichTextBox();
            this.rtb_sysex_msg = new System.Windows.Forms.RichTextBox();
            this.lbl_sysex_header = new System.Windows.Forms.Label();
            this.bt_midi_sendmsg = new System.Windows.Forms.Button();
            this.lbl_sysex_msg = new System.Windows.Forms.Label();
            this.tab_midi = new System.Windows.Forms.TabPage();
            this.gb_midi_volume = new System.Windows.Forms.GroupBox();
            this.nup_vol_right_per = new System.Windows.Forms.NumericUpDown();
            this.nup_vol_left_per = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.nup_vol_right = new System.Windows.Forms.NumericUpDown();
            this.nup_vol_left = new System.Windows.Forms.NumericUpDown();
            this.lbl_midi_channel_left = new System.Windows.Forms.Label();
            this.lbl_midi_channel_right = new System.Windows.Forms.Label();
            this.scroll_vol_right = new System.Windows.Forms.HScrollBar();
            this.scroll_vol_left = new System.Windows.Forms.HScrollBar();
            this.bt_midi_send = new System.Windows.Forms.Button();
            this.lbl_midi_data_byte2 = new System.Windows.Forms.Label();
            this.lbl_midi_data_byte1 = new System.Windows.Forms.Label();
            this.lbl_midi_state_byte = new System.Windows.Forms.Label();
            this.tb_midi_par2 = new System.Windows.Forms.TextBox();
            this.tb_midi_par1 = new System.Windows.Forms.TextBox();
            this.tb_midi_cmd = new System.Windows.Forms.TextBox();
            this.tab_desc = new System.Windows.Forms.TabPage();
            this.gb_channelmask = new System.Windows.Forms.GroupBox();
            this.cb_desc_str = new System.Windows.Forms.CheckBox();
            this.cb_desc_cache = new System.Windows.Forms.CheckBox();
            this.cb_desc_lrvol = new System.Windows.Forms.CheckBox();
            this.cb_desc_vol = new System.Windows.Forms.CheckBox();
            this.lbl_desc_notes = new System.Windows.Forms.Label();
            this.tb_desc_notes = new System.Windows.Forms.TextBox();
            this.tb_desc_voices = new System.Windows.Forms.TextBox();
            this.tb_desc_tech = new System.Windows.Forms.TextBox();
            this.tb_desc_dv = new System.Windows.Forms.TextBox();
            this.tb_desc_pid = new System.Windows.Forms.TextBox();
            this.tb_desc_mid = new System.Windows.Forms.TextBox();
            this.lbl_desc_voices = new System.Windows.Forms.Label();
            this.lbl_desc_tech = new System.Windows.Forms.Label();
            this.lbl_desc_dv = new System.Windows.Forms.Label();
            this.lbl_desc_pid = new System.Windows.Forms.Label();
            this.lbl_desc_mid = new System.Windows.Forms.Label();
            this.tc_select = new System.Windows.Forms.TabControl();
            this.bt_midi_refresh = new System.Windows.Forms.Button();
            this.cb_device_select = new System.Windows.Forms.ComboBox();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tab_sysex_controlf.SuspendLayout();
            this.pnl_cf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_program)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_maxval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_minval)).BeginInit();
            this.gb_cf_control_sel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_el)).BeginInit();
            this.pnl_bs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_cvp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_cvp1)).BeginInit();
            this.gb_bs_sel_el.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_el_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_group)).BeginInit();
            this.pnl_MIDI_actions.SuspendLayout();
            this.gb_cf_midi_actions.SuspendLayout();
            this.tc_cf_midimsg_type.SuspendLayout();
            this.tab_cf_midimsg_expert.SuspendLayout();
            this.tab_cf_midimsg_normal.SuspendLayout();
            this.pnl_tab_normal_cf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_midi_channel)).BeginInit();
            this.pnl_cf_midi_par2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_midi_op2val)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_midi_op2pot)).BeginInit();
            this.pnl_cf_midi_par1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_midi_op1val)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_midi_op1pot)).BeginInit();
            this.pnl_tab_normal_bs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_midi_channel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_midi_par2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_midi_par1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_cf_midi_list)).BeginInit();
            this.tab_sysex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_sysex_align)).BeginInit();
            this.tab_midi.SuspendLayout();
            this.gb_midi_volume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_vol_right_per)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_vol_left_per)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_vol_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_vol_left)).BeginInit();
            this.tab_desc.SuspendLayout();
            this.tc_select.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Zařízení:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bt_midi_opendevice
            // 
            this.bt_midi_opendevice.Location = new System.Drawing.Point(287, 31);
            this.bt_midi_opendevice.Name = "bt_midi_opendevice";
            this.bt_midi_opendevice.Size = new System.Drawing.Size(75, 23);
            this.bt_midi_opendevice.TabIndex = 2;
            this.bt_midi_opendevice.Text = "Otevřít";
            this.bt_midi_opendevice.UseVisualStyleBackColor = true;
            this.bt_midi_opendevice.Click += new System.EventHandler(this.bt_midi_opendevice_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborToolStripMenuItem,
            this.jazykToolStripMenuItem,
            this.nápovědaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(744, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otevřítToolStripMenuItem,
            this.uložitToolStripMenuItem,
            this.změnitHesloToolStripMenuItem,
            this.konecToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            this.souborToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.souborToolStripMenuItem.Text = "&Soubor";
            // 
            // otevřítToolStripMenuItem
            // 
            this.otevřítToolStripMenuItem.Name = "otevřítToolStripMenuItem";
            this.otevřítToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.otevřítToolStripMenuItem.Text = "&Nahrát SysEx";
            this.otevřítToolStripMenuItem.Click += new System.EventHandler(this.otevřítToolStripMenuItem_Click);
            // 
            // uložitToolStripMenuItem
            // 
            this.uložitToolStripMenuItem.Name = "uložitToolStripMenuItem";
            this.uložitToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.uložitToolStripMenuItem.Text = "&Uložit SysEx";
            this.uložitToolStripMenuItem.Click += new System.EventHandler(this.uložitToolStripMenuItem_Click);
            // 
            // změnitHesloToolStripMenuItem
            // 
            this.změnitHesloToolStripMenuItem.Name = "změnitHesloToolStripMenuItem";
            this.změnitHesloToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.změnitHesloToolStripMenuItem.Text = "&Změnit heslo";
            this.změnitHesloToolStripMenuItem.Click += new System.EventHandler(this.změnitHesloToolStripMenuItem_Click);
            // 
            // konecToolStripMenuItem
            // 
            this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
            this.konecToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.konecToolStripMenuItem.Text = "&Konec";
            this.konecToolStripMenuItem.Click += new System.EventHandler(this.konecToolStripMenuItem_Click);
            // 
            // jazykToolStripMenuItem
            // 
            this.jazykToolStripMenuItem.CheckOnClick = true;
            this.jazykToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.češtinaToolStripMenuItem,
            this.angličtinaToolStripMenuItem});
            this.jazykToolStripMenuItem.Name = "jazykToolStripMenuItem";
            this.jazykToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.jazykToolStripMenuItem.Text = "Jazyk";
            // 
            // češtinaToolStripMenuItem
            // 
            this.češtinaToolStripMenuItem.Checked = true;
            this.češtinaToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.češtinaToolStripMenuItem.Name = "češtinaToolStripMenuItem";
            this.češtinaToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.češtinaToolStripMenuItem.Text = "Čeština";
            this.češtinaToolStripMenuItem.Click += new System.EventHandler(this.češtinaToolStripMenuItem_Click);
            // 
            // angličtinaToolStripMenuItem
            // 
            this.angličtinaToolStripMenuItem.Name = "angličtinaToolStripMenuItem";
            this.angličtinaToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.angličtinaToolStripMenuItem.Text = "Angličtina";
            this.angličtinaToolStripMenuItem.Click += new System.EventHandler(this.angličtinaToolStripMenuItem_Click);
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oAplikaciToolStripMenuItem});
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.nápovědaToolStripMenuItem.Text = "&Nápověda";
            // 
            // oAplikaciToolStripMenuItem
            // 
            this.oAplikaciToolStripMenuItem.Name = "oAplikaciToolStripMenuItem";
            this.oAplikaciToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.oAplikaciToolStripMenuItem.Text = "O &aplikaci";
            this.oAplikaciToolStripMenuItem.Click += new System.EventHandler(this.oAplikaciToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrip_stat1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 435);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(744, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStrip_stat1
            // 
            this.toolStrip_stat1.Name = "toolStrip_stat1";
            this.toolStrip_stat1.Size = new System.Drawing.Size(26, 17);
            this.toolStrip_stat1.Text = "text";
            // 
            // dia_openfile
            // 
            this.dia_openfile.DefaultExt = "xml";
            this.dia_openfile.Filter = "XML soubory|*.xml|Všechny soubory|*.*";
            // 
            // dia_savefile
            // 
            this.dia_savefile.DefaultExt = "xml";
            this.dia_savefile.Filter = "XML soubory|*.xml|Všechny soubory|*.*";
            // 
            // tab_sysex_controlf
            // 
            this.tab_sysex_controlf.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_sysex_controlf.Controls.Add(this.pnl_bs);
            this.tab_sysex_controlf.Controls.Add(this.pnl_cf);
            this.tab_sysex_controlf.Controls.Add(this.cb_controller);
            this.tab_sysex_controlf.Controls.Add(this.pnl_MIDI_actions);
            this.tab_sysex_controlf.Controls.Add(this.tc_cf_midimsg_type);
            this.tab_sysex_controlf.Controls.Add(this.gv_cf_midi_list);
            this.tab_sysex_controlf.Location = new System.Drawing.Point(4, 22);
            this.tab_sysex_controlf.Name = "tab_sysex_controlf";
            this.tab_sysex_controlf.Padding = new System.Windows.Forms.Padding(3);
            this.tab_sysex_controlf.Size = new System.Drawing.Size(712, 348);
            this.tab_sysex_controlf.TabIndex = 3;
            this.tab_sysex_controlf.Text = "SysEx pro CF & BS";
            // 
            // pnl_cf
            // 
            this.pnl_cf.Controls.Add(this.nup_cf_program);
            this.pnl_cf.Controls.Add(this.lbl_cf_min);
            this.pnl_cf.Controls.Add(this.lbl_cf_max);
            this.pnl_cf.Controls.Add(this.lbl_cf_program);
            this.pnl_cf.Controls.Add(this.cb_cf_el_mode);
            this.pnl_cf.Controls.Add(this.lbl_cf_button_mode);
            this.pnl_cf.Controls.Add(this.lbl_cf_el_name);
            this.pnl_cf.Controls.Add(this.nup_cf_maxval);
            this.pnl_cf.Controls.Add(this.tb_cf_el_name);
            this.pnl_cf.Controls.Add(this.nup_cf_minval);
            this.pnl_cf.Controls.Add(this.gb_cf_control_sel);
            this.pnl_cf.Location = new System.Drawing.Point(6, 33);
            this.pnl_cf.Name = "pnl_cf";
            this.pnl_cf.Size = new System.Drawing.Size(248, 170);
            this.pnl_cf.TabIndex = 95;
            // 
            // nup_cf_program
            // 
            this.nup_cf_program.Location = new System.Drawing.Point(4, 3);
            this.nup_cf_program.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nup_cf_program.Name = "nup_cf_program";
            this.nup_cf_program.Size = new System.Drawing.Size(35, 20);
            this.nup_cf_program.TabIndex = 6;
            this.nup_cf_program.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_cf_min
            // 
            this.lbl_cf_min.AutoSize = true;
            this.lbl_cf_min.Location = new System.Drawing.Point(59, 94);
            this.lbl_cf_min.Name = "lbl_cf_min";
            this.lbl_cf_min.Size = new System.Drawing.Size(48, 13);
            this.lbl_cf_min.TabIndex = 51;
            this.lbl_cf_min.Text = "Minimum";
            // 
            // lbl_cf_max
            // 
            this.lbl_cf_max.AutoSize = true;
            this.lbl_cf_max.Location = new System.Drawing.Point(168, 94);
            this.lbl_cf_max.Name = "lbl_cf_max";
            this.lbl_cf_max.Size = new System.Drawing.Size(51, 13);
            this.lbl_cf_max.TabIndex = 53;
            this.lbl_cf_max.Text = "Maximum";
            // 
            // lbl_cf_program
            // 
            this.lbl_cf_program.AutoSize = true;
            this.lbl_cf_program.Location = new System.Drawing.Point(45, 6);
            this.lbl_cf_program.Name = "lbl_cf_program";
            this.lbl_cf_program.Size = new System.Drawing.Size(46, 13);
            this.lbl_cf_program.TabIndex = 92;
            this.lbl_cf_program.Text = "Program";
            // 
            // cb_cf_el_mode
            // 
            this.cb_cf_el_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cf_el_mode.FormattingEnabled = true;
            this.cb_cf_el_mode.Location = new System.Drawing.Point(4, 118);
            this.cb_cf_el_mode.Name = "cb_cf_el_mode";
            this.cb_cf_el_mode.Size = new System.Drawing.Size(159, 21);
            this.cb_cf_el_mode.TabIndex = 56;
            // 
            // lbl_cf_button_mode
            // 
            this.lbl_cf_button_mode.AutoSize = true;
            this.lbl_cf_button_mode.Location = new System.Drawing.Point(169, 126);
            this.lbl_cf_button_mode.Name = "lbl_cf_button_mode";
            this.lbl_cf_button_mode.Size = new System.Drawing.Size(75, 13);
            this.lbl_cf_button_mode.TabIndex = 57;
            this.lbl_cf_button_mode.Text = "Režim tlačítka";
            // 
            // lbl_cf_el_name
            // 
            this.lbl_cf_el_name.AutoSize = true;
            this.lbl_cf_el_name.Location = new System.Drawing.Point(169, 148);
            this.lbl_cf_el_name.Name = "lbl_cf_el_name";
            this.lbl_cf_el_name.Size = new System.Drawing.Size(68, 13);
            this.lbl_cf_el_name.TabIndex = 59;
            this.lbl_cf_el_name.Text = "Název prvku";
            // 
            // nup_cf_maxval
            // 
            this.nup_cf_maxval.Location = new System.Drawing.Point(113, 92);
            this.nup_cf_maxval.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nup_cf_maxval.Name = "nup_cf_maxval";
            this.nup_cf_maxval.Size = new System.Drawing.Size(49, 20);
            this.nup_cf_maxval.TabIndex = 86;
            this.nup_cf_maxval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nup_cf_maxval.Value = new decimal(new int[] {
            127,
            0,
            0,
            0});
            // 
            // tb_cf_el_name
            // 
            this.tb_cf_el_name.Location = new System.Drawing.Point(4, 145);
            this.tb_cf_el_name.MaxLength = 16;
            this.tb_cf_el_name.Name = "tb_cf_el_name";
            this.tb_cf_el_name.Size = new System.Drawing.Size(159, 20);
            this.tb_cf_el_name.TabIndex = 62;
            this.tb_cf_el_name.TextChanged += new System.EventHandler(this.tb_cf_el_name_TextChanged);
            // 
            // nup_cf_minval
            // 
            this.nup_cf_minval.Location = new System.Drawing.Point(4, 92);
            this.nup_cf_minval.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nup_cf_minval.Name = "nup_cf_minval";
            this.nup_cf_minval.Size = new System.Drawing.Size(49, 20);
            this.nup_cf_minval.TabIndex = 85;
            this.nup_cf_minval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gb_cf_control_sel
            // 
            this.gb_cf_control_sel.Controls.Add(this.lbl_cf_el_state);
            this.gb_cf_control_sel.Controls.Add(this.cb_cf_el_state);
            this.gb_cf_control_sel.Controls.Add(this.lbl_cf_el_type);
            this.gb_cf_control_sel.Controls.Add(this.cb_cf_el_type);
            this.gb_cf_control_sel.Controls.Add(this.lbl_cf_el_number);
            this.gb_cf_control_sel.Controls.Add(this.nup_cf_el);
            this.gb_cf_control_sel.Location = new System.Drawing.Point(4, 26);
            this.gb_cf_control_sel.Name = "gb_cf_control_sel";
            this.gb_cf_control_sel.Size = new System.Drawing.Size(240, 60);
            this.gb_cf_control_sel.TabIndex = 84;
            this.gb_cf_control_sel.TabStop = false;
            this.gb_cf_control_sel.Text = "Výběr prvku";
            // 
            // lbl_cf_el_state
            // 
            this.lbl_cf_el_state.AutoSize = true;
            this.lbl_cf_el_state.Location = new System.Drawing.Point(170, 16);
            this.lbl_cf_el_state.Name = "lbl_cf_el_state";
            this.lbl_cf_el_state.Size = new System.Drawing.Size(29, 13);
            this.lbl_cf_el_state.TabIndex = 5;
            this.lbl_cf_el_state.Text = "Stav";
            // 
            // cb_cf_el_state
            // 
            this.cb_cf_el_state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cf_el_state.FormattingEnabled = true;
            this.cb_cf_el_state.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.cb_cf_el_state.Location = new System.Drawing.Point(145, 32);
            this.cb_cf_el_state.Name = "cb_cf_el_state";
            this.cb_cf_el_state.Size = new System.Drawing.Size(83, 21);
            this.cb_cf_el_state.TabIndex = 4;
            // 
            // lbl_cf_el_type
            // 
            this.lbl_cf_el_type.AutoSize = true;
            this.lbl_cf_el_type.Location = new System.Drawing.Point(76, 16);
            this.lbl_cf_el_type.Name = "lbl_cf_el_type";
            this.lbl_cf_el_type.Size = new System.Drawing.Size(25, 13);
            this.lbl_cf_el_type.TabIndex = 3;
            this.lbl_cf_el_type.Text = "Typ";
            // 
            // cb_cf_el_type
            // 
            this.cb_cf_el_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cf_el_type.FormattingEnabled = true;
            this.cb_cf_el_type.Location = new System.Drawing.Point(47, 32);
            this.cb_cf_el_type.Name = "cb_cf_el_type";
            this.cb_cf_el_type.Size = new System.Drawing.Size(92, 21);
            this.cb_cf_el_type.TabIndex = 2;
            this.cb_cf_el_type.SelectedIndexChanged += new System.EventHandler(this.cb_cf_el_type_SelectedIndexChanged);
            // 
            // lbl_cf_el_number
            // 
            this.lbl_cf_el_number.AutoSize = true;
            this.lbl_cf_el_number.Location = new System.Drawing.Point(8, 17);
            this.lbl_cf_el_number.Name = "lbl_cf_el_number";
            this.lbl_cf_el_number.Size = new System.Drawing.Size(31, 13);
            this.lbl_cf_el_number.TabIndex = 1;
            this.lbl_cf_el_number.Text = "Číslo";
            // 
            // nup_cf_el
            // 
            this.nup_cf_el.Location = new System.Drawing.Point(6, 33);
            this.nup_cf_el.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nup_cf_el.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nup_cf_el.Name = "nup_cf_el";
            this.nup_cf_el.Size = new System.Drawing.Size(35, 20);
            this.nup_cf_el.TabIndex = 0;
            this.nup_cf_el.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nup_cf_el.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // pnl_bs
            // 
            this.pnl_bs.Controls.Add(this.lbl_bs_el_name);
            this.pnl_bs.Controls.Add(this.tb_bs_name);
            this.pnl_bs.Controls.Add(this.lbl_bs_max);
            this.pnl_bs.Controls.Add(this.nup_bs_max);
            this.pnl_bs.Controls.Add(this.lbl_bs_min);
            this.pnl_bs.Controls.Add(this.nup_bs_min);
            this.pnl_bs.Controls.Add(this.lbl_bs_affected_byte2);
            this.pnl_bs.Controls.Add(this.nup_bs_cvp2);
            this.pnl_bs.Controls.Add(this.lbl_bs_affected_byte1);
            this.pnl_bs.Controls.Add(this.nup_bs_cvp1);
            this.pnl_bs.Controls.Add(this.lbl_bs_char);
            this.pnl_bs.Controls.Add(this.lbl_bs_delay);
            this.pnl_bs.Controls.Add(this.lbl_bs_button_beh);
            this.pnl_bs.Controls.Add(this.cb_bs_char);
            this.pnl_bs.Controls.Add(this.cb_bs_button_delay);
            this.pnl_bs.Controls.Add(this.cb_bs_button_beh);
            this.pnl_bs.Controls.Add(this.gb_bs_sel_el);
            this.pnl_bs.Controls.Add(this.lbl_bs_group);
            this.pnl_bs.Controls.Add(this.nup_bs_group);
            this.pnl_bs.Enabled = false;
            this.pnl_bs.Location = new System.Drawing.Point(6, 33);
            this.pnl_bs.Name = "pnl_bs";
            this.pnl_bs.Size = new System.Drawing.Size(248, 178);
            this.pnl_bs.TabIndex = 97;
            this.pnl_bs.Visible = false;
            // 
            // lbl_bs_el_name
            // 
            this.lbl_bs_el_name.AutoSize = true;
            this.lbl_bs_el_name.Location = new System.Drawing.Point(172, 156);
            this.lbl_bs_el_name.Name = "lbl_bs_el_name";
            this.lbl_bs_el_name.Size = new System.Drawing.Size(68, 13);
            this.lbl_bs_el_name.TabIndex = 18;
            this.lbl_bs_el_name.Text = "Název prvku";
            // 
            // tb_bs_name
            // 
            this.tb_bs_name.Location = new System.Drawing.Point(9, 153);
            this.tb_bs_name.MaxLength = 16;
            this.tb_bs_name.Name = "tb_bs_name";
            this.tb_bs_name.Size = new System.Drawing.Size(162, 20);
            this.tb_bs_name.TabIndex = 17;
            this.tb_bs_name.TextChanged += new System.EventHandler(this.tb_bs_name_TextChanged);
            // 
            // lbl_bs_max
            // 
            this.lbl_bs_max.AutoSize = true;
            this.lbl_bs_max.Location = new System.Drawing.Point(57, 132);
            this.lbl_bs_max.Name = "lbl_bs_max";
            this.lbl_bs_max.Size = new System.Drawing.Size(30, 13);
            this.lbl_bs_max.TabIndex = 16;
            this.lbl_bs_max.Text = "MAX";
            // 
            // nup_bs_max
            // 
            this.nup_bs_max.Location = new System.Drawing.Point(9, 130);
            this.nup_bs_max.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nup_bs_max.Name = "nup_bs_max";
            this.nup_bs_max.Size = new System.Drawing.Size(42, 20);
            this.nup_bs_max.TabIndex = 15;
            this.nup_bs_max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nup_bs_max.Value = new decimal(new int[] {
            127,
            0,
            0,
            0});
            // 
            // lbl_bs_min
            // 
            this.lbl_bs_min.AutoSize = true;
            this.lbl_bs_min.Location = new System.Drawing.Point(57, 110);
            this.lbl_bs_min.Name = "lbl_bs_min";
            this.lbl_bs_min.Size = new System.Drawing.Size(27, 13);
            this.lbl_bs_min.TabIndex = 14;
            this.lbl_bs_min.Text = "MIN";
            // 
            // nup_bs_min
            // 
            this.nup_bs_min.Location = new System.Drawing.Point(9, 108);
            this.nup_bs_min.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nup_bs_min.Name = "nup_bs_min";
            this.nup_bs_min.Size = new System.Drawing.Size(42, 20);
            this.nup_bs_min.TabIndex = 13;
            this.nup_bs_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_bs_affected_byte2
            // 
            this.lbl_bs_affected_byte2.AutoSize = true;
            this.lbl_bs_affected_byte2.Location = new System.Drawing.Point(141, 132);
            this.lbl_bs_affected_byte2.Name = "lbl_bs_affected_byte2";
            this.lbl_bs_affected_byte2.Size = new System.Drawing.Size(70, 13);
            this.lbl_bs_affected_byte2.TabIndex = 12;
            this.lbl_bs_affected_byte2.Text = "Ovlivněný B2";
            // 
            // nup_bs_cvp2
            // 
            this.nup_bs_cvp2.Location = new System.Drawing.Point(101, 130);
            this.nup_bs_cvp2.Maximum = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.nup_bs_cvp2.Name = "nup_bs_cvp2";
            this.nup_bs_cvp2.Size = new System.Drawing.Size(34, 20);
            this.nup_bs_cvp2.TabIndex = 11;
            this.nup_bs_cvp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_bs_affected_byte1
            // 
            this.lbl_bs_affected_byte1.AutoSize = true;
            this.lbl_bs_affected_byte1.Location = new System.Drawing.Point(141, 110);
            this.lbl_bs_affected_byte1.Name = "lbl_bs_affected_byte1";
            this.lbl_bs_affected_byte1.Size = new System.Drawing.Size(70, 13);
            this.lbl_bs_affected_byte1.TabIndex = 10;
            this.lbl_bs_affected_byte1.Text = "Ovlivněný B1";
            // 
            // nup_bs_cvp1
            // 
            this.nup_bs_cvp1.Location = new System.Drawing.Point(101, 108);
            this.nup_bs_cvp1.Maximum = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.nup_bs_cvp1.Name = "nup_bs_cvp1";
            this.nup_bs_cvp1.Size = new System.Drawing.Size(34, 20);
            this.nup_bs_cvp1.TabIndex = 9;
            this.nup_bs_cvp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_bs_char
            // 
            this.lbl_bs_char.AutoSize = true;
            this.lbl_bs_char.Location = new System.Drawing.Point(131, 65);
            this.lbl_bs_char.Name = "lbl_bs_char";
            this.lbl_bs_char.Size = new System.Drawing.Size(109, 13);
            this.lbl_bs_char.TabIndex = 8;
            this.lbl_bs_char.Text = "Řídicí charakteristika";
            // 
            // lbl_bs_delay
            // 
            this.lbl_bs_delay.AutoSize = true;
            this.lbl_bs_delay.Location = new System.Drawing.Point(131, 88);
            this.lbl_bs_delay.Name = "lbl_bs_delay";
            this.lbl_bs_delay.Size = new System.Drawing.Size(53, 13);
            this.lbl_bs_delay.TabIndex = 7;
            this.lbl_bs_delay.Text = "Zpoždění";
            // 
            // lbl_bs_button_beh
            // 
            this.lbl_bs_button_beh.AutoSize = true;
            this.lbl_bs_button_beh.Location = new System.Drawing.Point(131, 65);
            this.lbl_bs_button_beh.Name = "lbl_bs_button_beh";
            this.lbl_bs_button_beh.Size = new System.Drawing.Size(87, 13);
            this.lbl_bs_button_beh.TabIndex = 6;
            this.lbl_bs_button_beh.Text = "Chování tlačítka";
            // 
            // cb_bs_char
            // 
            this.cb_bs_char.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_bs_char.FormattingEnabled = true;
            this.cb_bs_char.Location = new System.Drawing.Point(10, 62);
            this.cb_bs_char.Name = "cb_bs_char";
            this.cb_bs_char.Size = new System.Drawing.Size(115, 21);
            this.cb_bs_char.TabIndex = 5;
            // 
            // cb_bs_button_delay
            // 
            this.cb_bs_button_delay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_bs_button_delay.FormattingEnabled = true;
            this.cb_bs_button_delay.Location = new System.Drawing.Point(10, 85);
            this.cb_bs_button_delay.Name = "cb_bs_button_delay";
            this.cb_bs_button_delay.Size = new System.Drawing.Size(115, 21);
            this.cb_bs_button_delay.TabIndex = 4;
            // 
            // cb_bs_button_beh
            // 
            this.cb_bs_button_beh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_bs_button_beh.FormattingEnabled = true;
            this.cb_bs_button_beh.Location = new System.Drawing.Point(10, 62);
            this.cb_bs_button_beh.Name = "cb_bs_button_beh";
            this.cb_bs_button_beh.Size = new System.Drawing.Size(115, 21);
            this.cb_bs_button_beh.TabIndex = 3;
            // 
            // gb_bs_sel_el
            // 
            this.gb_bs_sel_el.Controls.Add(this.lbl_bs_el_type);
            this.gb_bs_sel_el.Controls.Add(this.cb_bs_control_type);
            this.gb_bs_sel_el.Controls.Add(this.lbl_bs_el_number);
            this.gb_bs_sel_el.Controls.Add(this.nup_bs_el_num);
            this.gb_bs_sel_el.Location = new System.Drawing.Point(55, 3);
            this.gb_bs_sel_el.Name = "gb_bs_sel_el";
            this.gb_bs_sel_el.Size = new System.Drawing.Size(183, 57);
            this.gb_bs_sel_el.TabIndex = 2;
            this.gb_bs_sel_el.TabStop = false;
            this.gb_bs_sel_el.Text = "Výběr prvku";
            // 
            // lbl_bs_el_type
            // 
            this.lbl_bs_el_type.AutoSize = true;
            this.lbl_bs_el_type.Location = new System.Drawing.Point(97, 16);
            this.lbl_bs_el_type.Name = "lbl_bs_el_type";
            this.lbl_bs_el_type.Size = new System.Drawing.Size(25, 13);
            this.lbl_bs_el_type.TabIndex = 6;
            this.lbl_bs_el_type.Text = "Typ";
            // 
            // cb_bs_control_type
            // 
            this.cb_bs_control_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_bs_control_type.FormattingEnabled = true;
            this.cb_bs_control_type.Location = new System.Drawing.Point(46, 32);
            this.cb_bs_control_type.Name = "cb_bs_control_type";
            this.cb_bs_control_type.Size = new System.Drawing.Size(133, 21);
            this.cb_bs_control_type.TabIndex = 5;
            this.cb_bs_control_type.SelectedIndexChanged += new System.EventHandler(this.cb_bs_control_type_SelectedIndexChanged);
            // 
            // lbl_bs_el_number
            // 
            this.lbl_bs_el_number.AutoSize = true;
            this.lbl_bs_el_number.Location = new System.Drawing.Point(5, 16);
            this.lbl_bs_el_number.Name = "lbl_bs_el_number";
            this.lbl_bs_el_number.Size = new System.Drawing.Size(31, 13);
            this.lbl_bs_el_number.TabIndex = 4;
            this.lbl_bs_el_number.Text = "Číslo";
            // 
            // nup_bs_el_num
            // 
            this.nup_bs_el_num.Location = new System.Drawing.Point(6, 32);
            this.nup_bs_el_num.Name = "nup_bs_el_num";
            this.nup_bs_el_num.Size = new System.Drawing.Size(34, 20);
            this.nup_bs_el_num.TabIndex = 3;
            this.nup_bs_el_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_bs_group
            // 
            this.lbl_bs_group.AutoSize = true;
            this.lbl_bs_group.Location = new System.Drawing.Point(11, 19);
            this.lbl_bs_group.Name = "lbl_bs_group";
            this.lbl_bs_group.Size = new System.Drawing.Size(36, 13);
            this.lbl_bs_group.TabIndex = 1;
            this.lbl_bs_group.Text = "Group";
            // 
            // nup_bs_group
            // 
            this.nup_bs_group.Location = new System.Drawing.Point(12, 35);
            this.nup_bs_group.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nup_bs_group.Name = "nup_bs_group";
            this.nup_bs_group.Size = new System.Drawing.Size(34, 20);
            this.nup_bs_group.TabIndex = 0;
            this.nup_bs_group.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cb_controller
            // 
            this.cb_controller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_controller.FormattingEnabled = true;
            this.cb_controller.Items.AddRange(new object[] {
            "Control Freak",
            "Bitstream 3x"});
            this.cb_controller.Location = new System.Drawing.Point(6, 6);
            this.cb_controller.Name = "cb_controller";
            this.cb_controller.Size = new System.Drawing.Size(121, 21);
            this.cb_controller.TabIndex = 96;
            this.cb_controller.SelectedIndexChanged += new System.EventHandler(this.cb_controller_SelectedIndexChanged);
            // 
            // pnl_MIDI_actions
            // 
            this.pnl_MIDI_actions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_MIDI_actions.Controls.Add(this.gb_cf_midi_actions);
            this.pnl_MIDI_actions.Controls.Add(this.bt_cf_sysex_send);
            this.pnl_MIDI_actions.Controls.Add(this.bt_cf_midi_up);
            this.pnl_MIDI_actions.Controls.Add(this.bt_cf_midi_down);
            this.pnl_MIDI_actions.Location = new System.Drawing.Point(343, 214);
            this.pnl_MIDI_actions.Name = "pnl_MIDI_actions";
            this.pnl_MIDI_actions.Size = new System.Drawing.Size(363, 89);
            this.pnl_MIDI_actions.TabIndex = 94;
            // 
            // gb_cf_midi_actions
            // 
            this.gb_cf_midi_actions.Controls.Add(this.bt_cf_midi_delall);
            this.gb_cf_midi_actions.Controls.Add(this.bt_cf_midi_add);
            this.gb_cf_midi_actions.Controls.Add(this.bt_cf_midi_del);
            this.gb_cf_midi_actions.Location = new System.Drawing.Point(4, 3);
            this.gb_cf_midi_actions.Name = "gb_cf_midi_actions";
            this.gb_cf_midi_actions.Size = new System.Drawing.Size(309, 54);
            this.gb_cf_midi_actions.TabIndex = 88;
            this.gb_cf_midi_actions.TabStop = false;
            this.gb_cf_midi_actions.Text = "Akce s MIDI zprávou";
            // 
            // bt_cf_midi_delall
            // 
            this.bt_cf_midi_delall.Location = new System.Drawing.Point(222, 19);
            this.bt_cf_midi_delall.Name = "bt_cf_midi_delall";
            this.bt_cf_midi_delall.Size = new System.Drawing.Size(81, 23);
            this.bt_cf_midi_delall.TabIndex = 68;
            this.bt_cf_midi_delall.Text = "Odebrat vše";
            this.bt_cf_midi_delall.UseVisualStyleBackColor = true;
            this.bt_cf_midi_delall.Click += new System.EventHandler(this.bt_cf_midi_delall_Click);
            // 
            // bt_cf_midi_add
            // 
            this.bt_cf_midi_add.Location = new System.Drawing.Point(6, 19);
            this.bt_cf_midi_add.Name = "bt_cf_midi_add";
            this.bt_cf_midi_add.Size = new System.Drawing.Size(104, 23);
            this.bt_cf_midi_add.TabIndex = 66;
            this.bt_cf_midi_add.Text = "Přidat do seznamu";
            this.bt_cf_midi_add.UseVisualStyleBackColor = true;
            this.bt_cf_midi_add.Click += new System.EventHandler(this.bt_cf_midi_add_Click);
            // 
            // bt_cf_midi_del
            // 
            this.bt_cf_midi_del.Location = new System.Drawing.Point(117, 19);
            this.bt_cf_midi_del.Name = "bt_cf_midi_del";
            this.bt_cf_midi_del.Size = new System.Drawing.Size(99, 23);
            this.bt_cf_midi_del.TabIndex = 67;
            this.bt_cf_midi_del.Text = "Odebrat vybrané";
            this.bt_cf_midi_del.UseVisualStyleBackColor = true;
            this.bt_cf_midi_del.Click += new System.EventHandler(this.bt_cf_midi_del_Click);
            // 
            // bt_cf_sysex_send
            // 
            this.bt_cf_sysex_send.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bt_cf_sysex_send.Location = new System.Drawing.Point(4, 63);
            this.bt_cf_sysex_send.Name = "bt_cf_sysex_send";
            this.bt_cf_sysex_send.Size = new System.Drawing.Size(110, 23);
            this.bt_cf_sysex_send.TabIndex = 54;
            this.bt_cf_sysex_send.Text = "Odeslat SysEx";
            this.bt_cf_sysex_send.UseVisualStyleBackColor = true;
            this.bt_cf_sysex_send.Click += new System.EventHandler(this.bt_cf_sysex_send_Click);
            // 
            // bt_cf_midi_up
            // 
            this.bt_cf_midi_up.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bt_cf_midi_up.Location = new System.Drawing.Point(319, 9);
            this.bt_cf_midi_up.Name = "bt_cf_midi_up";
            this.bt_cf_midi_up.Size = new System.Drawing.Size(27, 23);
            this.bt_cf_midi_up.TabIndex = 90;
            this.bt_cf_midi_up.Text = "/\\";
            this.bt_cf_midi_up.UseVisualStyleBackColor = true;
            this.bt_cf_midi_up.Click += new System.EventHandler(this.bt_cf_midi_up_Click);
            // 
            // bt_cf_midi_down
            // 
            this.bt_cf_midi_down.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bt_cf_midi_down.Location = new System.Drawing.Point(319, 34);
            this.bt_cf_midi_down.Name = "bt_cf_midi_down";
            this.bt_cf_midi_down.Size = new System.Drawing.Size(27, 23);
            this.bt_cf_midi_down.TabIndex = 91;
            this.bt_cf_midi_down.Text = "\\/";
            this.bt_cf_midi_down.UseVisualStyleBackColor = true;
            this.bt_cf_midi_down.Click += new System.EventHandler(this.bt_cf_midi_down_Click);
            // 
            // tc_cf_midimsg_type
            // 
            this.tc_cf_midimsg_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tc_cf_midimsg_type.Controls.Add(this.tab_cf_midimsg_expert);
            this.tc_cf_midimsg_type.Controls.Add(this.tab_cf_midimsg_normal);
            this.tc_cf_midimsg_type.Location = new System.Drawing.Point(6, 214);
            this.tc_cf_midimsg_type.Name = "tc_cf_midimsg_type";
            this.tc_cf_midimsg_type.SelectedIndex = 0;
            this.tc_cf_midimsg_type.Size = new System.Drawing.Size(334, 130);
            this.tc_cf_midimsg_type.TabIndex = 93;
            this.tc_cf_midimsg_type.SelectedIndexChanged += new System.EventHandler(this.tc_cf_midimsg_type_SelectedIndexChanged);
            // 
            // tab_cf_midimsg_expert
            // 
            this.tab_cf_midimsg_expert.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_cf_midimsg_expert.Controls.Add(this.lbl_expert_data_byte2);
            this.tab_cf_midimsg_expert.Controls.Add(this.lbl_expert_data_byte1);
            this.tab_cf_midimsg_expert.Controls.Add(this.lbl_expert_state_byte);
            this.tab_cf_midimsg_expert.Controls.Add(this.tb_cf_midi_ex_par2);
            this.tab_cf_midimsg_expert.Controls.Add(this.tb_cf_midi_ex_par1);
            this.tab_cf_midimsg_expert.Controls.Add(this.tb_cf_midi_ex_msg);
            this.tab_cf_midimsg_expert.Location = new System.Drawing.Point(4, 22);
            this.tab_cf_midimsg_expert.Name = "tab_cf_midimsg_expert";
            this.tab_cf_midimsg_expert.Padding = new System.Windows.Forms.Padding(3);
            this.tab_cf_midimsg_expert.Size = new System.Drawing.Size(326, 104);
            this.tab_cf_midimsg_expert.TabIndex = 1;
            this.tab_cf_midimsg_expert.Text = "MIDI zprávy - Expert mode";
            // 
            // lbl_expert_data_byte2
            // 
            this.lbl_expert_data_byte2.AutoSize = true;
            this.lbl_expert_data_byte2.Location = new System.Drawing.Point(48, 61);
            this.lbl_expert_data_byte2.Name = "lbl_expert_data_byte2";
            this.lbl_expert_data_byte2.Size = new System.Drawing.Size(73, 13);
            this.lbl_expert_data_byte2.TabIndex = 10;
            this.lbl_expert_data_byte2.Text = "Datový byte 2";
            // 
            // lbl_expert_data_byte1
            // 
            this.lbl_expert_data_byte1.AutoSize = true;
            this.lbl_expert_data_byte1.Location = new System.Drawing.Point(48, 35);
            this.lbl_expert_data_byte1.Name = "lbl_expert_data_byte1";
            this.lbl_expert_data_byte1.Size = new System.Drawing.Size(73, 13);
            this.lbl_expert_data_byte1.TabIndex = 8;
            this.lbl_expert_data_byte1.Text = "Datový byte 1";
            // 
            // lbl_expert_state_byte
            // 
            this.lbl_expert_state_byte.AutoSize = true;
            this.lbl_expert_state_byte.Location = new System.Drawing.Point(48, 9);
            this.lbl_expert_state_byte.Name = "lbl_expert_state_byte";
            this.lbl_expert_state_byte.Size = new System.Drawing.Size(69, 13);
            this.lbl_expert_state_byte.TabIndex = 6;
            this.lbl_expert_state_byte.Text = "Stavový byte";
            // 
            // tb_cf_midi_ex_par2
            // 
            this.tb_cf_midi_ex_par2.Location = new System.Drawing.Point(6, 58);
            this.tb_cf_midi_ex_par2.MaxLength = 2;
            this.tb_cf_midi_ex_par2.Name = "tb_cf_midi_ex_par2";
            this.tb_cf_midi_ex_par2.Size = new System.Drawing.Size(36, 20);
            this.tb_cf_midi_ex_par2.TabIndex = 11;
            this.tb_cf_midi_ex_par2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_cf_midi_ex_par1
            // 
            this.tb_cf_midi_ex_par1.Location = new System.Drawing.Point(6, 32);
            this.tb_cf_midi_ex_par1.MaxLength = 2;
            this.tb_cf_midi_ex_par1.Name = "tb_cf_midi_ex_par1";
            this.tb_cf_midi_ex_par1.Size = new System.Drawing.Size(36, 20);
            this.tb_cf_midi_ex_par1.TabIndex = 9;
            this.tb_cf_midi_ex_par1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_cf_midi_ex_msg
            // 
            this.tb_cf_midi_ex_msg.Location = new System.Drawing.Point(6, 6);
            this.tb_cf_midi_ex_msg.MaxLength = 2;
            this.tb_cf_midi_ex_msg.Name = "tb_cf_midi_ex_msg";
            this.tb_cf_midi_ex_msg.Size = new System.Drawing.Size(36, 20);
            this.tb_cf_midi_ex_msg.TabIndex = 7;
            this.tb_cf_midi_ex_msg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tab_cf_midimsg_normal
            // 
            this.tab_cf_midimsg_normal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_cf_midimsg_normal.Controls.Add(this.pnl_tab_normal_cf);
            this.tab_cf_midimsg_normal.Controls.Add(this.pnl_tab_normal_bs);
            this.tab_cf_midimsg_normal.Location = new System.Drawing.Point(4, 22);
            this.tab_cf_midimsg_normal.Name = "tab_cf_midimsg_normal";
            this.tab_cf_midimsg_normal.Padding = new System.Windows.Forms.Padding(3);
            this.tab_cf_midimsg_normal.Size = new System.Drawing.Size(326, 104);
            this.tab_cf_midimsg_normal.TabIndex = 0;
            this.tab_cf_midimsg_normal.Text = "MIDI zprávy - Normal mode";
            // 
            // pnl_tab_normal_cf
            // 
            this.pnl_tab_normal_cf.Controls.Add(this.bt_cf_midi_lock);
            this.pnl_tab_normal_cf.Controls.Add(this.nup_cf_midi_channel);
            this.pnl_tab_normal_cf.Controls.Add(this.lbl_cf_midi_channel);
            this.pnl_tab_normal_cf.Controls.Add(this.pnl_cf_midi_par2);
            this.pnl_tab_normal_cf.Controls.Add(this.pnl_cf_midi_par1);
            this.pnl_tab_normal_cf.Controls.Add(this.lbl_cf_midi_msg);
            this.pnl_tab_normal_cf.Controls.Add(this.cb_cf_midi_msg);
            this.pnl_tab_normal_cf.Location = new System.Drawing.Point(0, 0);
            this.pnl_tab_normal_cf.Name = "pnl_tab_normal_cf";
            this.pnl_tab_normal_cf.Size = new System.Drawing.Size(326, 104);
            this.pnl_tab_normal_cf.TabIndex = 0;
            // 
            // bt_cf_midi_lock
            // 
            this.bt_cf_midi_lock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bt_cf_midi_lock.Location = new System.Drawing.Point(239, 6);
            this.bt_cf_midi_lock.Name = "bt_cf_midi_lock";
            this.bt_cf_midi_lock.Size = new System.Drawing.Size(75, 23);
            this.bt_cf_midi_lock.TabIndex = 98;
            this.bt_cf_midi_lock.Text = "Zamknout";
            this.bt_cf_midi_lock.UseVisualStyleBackColor = true;
            this.bt_cf_midi_lock.Click += new System.EventHandler(this.bt_cf_midi_lock_Click);
            // 
            // nup_cf_midi_channel
            // 
            this.nup_cf_midi_channel.Location = new System.Drawing.Point(3, 6);
            this.nup_cf_midi_channel.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nup_cf_midi_channel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nup_cf_midi_channel.Name = "nup_cf_midi_channel";
            this.nup_cf_midi_channel.Size = new System.Drawing.Size(49, 20);
            this.nup_cf_midi_channel.TabIndex = 88;
            this.nup_cf_midi_channel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nup_cf_midi_channel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_cf_midi_channel
            // 
            this.lbl_cf_midi_channel.AutoSize = true;
            this.lbl_cf_midi_channel.Location = new System.Drawing.Point(58, 8);
            this.lbl_cf_midi_channel.Name = "lbl_cf_midi_channel";
            this.lbl_cf_midi_channel.Size = new System.Drawing.Size(66, 13);
            this.lbl_cf_midi_channel.TabIndex = 64;
            this.lbl_cf_midi_channel.Text = "Číslo kanálu";
            // 
            // pnl_cf_midi_par2
            // 
            this.pnl_cf_midi_par2.Controls.Add(this.nup_cf_midi_op2val);
            this.pnl_cf_midi_par2.Controls.Add(this.lbl_cf_db2);
            this.pnl_cf_midi_par2.Controls.Add(this.rb_cf_midi_op2_2);
            this.pnl_cf_midi_par2.Controls.Add(this.rb_cf_midi_op2);
            this.pnl_cf_midi_par2.Controls.Add(this.nup_cf_midi_op2pot);
            this.pnl_cf_midi_par2.Location = new System.Drawing.Point(3, 76);
            this.pnl_cf_midi_par2.Name = "pnl_cf_midi_par2";
            this.pnl_cf_midi_par2.Size = new System.Drawing.Size(316, 25);
            this.pnl_cf_midi_par2.TabIndex = 97;
            // 
            // nup_cf_midi_op2val
            // 
            this.nup_cf_midi_op2val.Location = new System.Drawing.Point(0, 3);
            this.nup_cf_midi_op2val.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nup_cf_midi_op2val.Name = "nup_cf_midi_op2val";
            this.nup_cf_midi_op2val.Size = new System.Drawing.Size(49, 20);
            this.nup_cf_midi_op2val.TabIndex = 89;
            this.nup_cf_midi_op2val.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_cf_db2
            // 
            this.lbl_cf_db2.AutoSize = true;
            this.lbl_cf_db2.Location = new System.Drawing.Point(259, 5);
            this.lbl_cf_db2.Name = "lbl_cf_db2";
            this.lbl_cf_db2.Size = new System.Drawing.Size(31, 13);
            this.lbl_cf_db2.TabIndex = 72;
            this.lbl_cf_db2.Text = "DB 2";
            // 
            // rb_cf_midi_op2_2
            // 
            this.rb_cf_midi_op2_2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_cf_midi_op2_2.Location = new System.Drawing.Point(175, 0);
            this.rb_cf_midi_op2_2.Name = "rb_cf_midi_op2_2";
            this.rb_cf_midi_op2_2.Size = new System.Drawing.Size(79, 23);
            this.rb_cf_midi_op2_2.TabIndex = 95;
            this.rb_cf_midi_op2_2.Text = "Potenciometr";
            this.rb_cf_midi_op2_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_cf_midi_op2_2.UseVisualStyleBackColor = true;
            // 
            // rb_cf_midi_op2
            // 
            this.rb_cf_midi_op2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_cf_midi_op2.Checked = true;
            this.rb_cf_midi_op2.Location = new System.Drawing.Point(56, 0);
            this.rb_cf_midi_op2.Name = "rb_cf_midi_op2";
            this.rb_cf_midi_op2.Size = new System.Drawing.Size(58, 23);
            this.rb_cf_midi_op2.TabIndex = 93;
            this.rb_cf_midi_op2.TabStop = true;
            this.rb_cf_midi_op2.Text = "Hodnota";
            this.rb_cf_midi_op2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_cf_midi_op2.UseVisualStyleBackColor = true;
            this.rb_cf_midi_op2.CheckedChanged += new System.EventHandler(this.rb_cf_midi_op2_CheckedChanged);
            // 
            // nup_cf_midi_op2pot
            // 
            this.nup_cf_midi_op2pot.Enabled = false;
            this.nup_cf_midi_op2pot.Location = new System.Drawing.Point(120, 3);
            this.nup_cf_midi_op2pot.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nup_cf_midi_op2pot.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nup_cf_midi_op2pot.Name = "nup_cf_midi_op2pot";
            this.nup_cf_midi_op2pot.Size = new System.Drawing.Size(49, 20);
            this.nup_cf_midi_op2pot.TabIndex = 94;
            this.nup_cf_midi_op2pot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nup_cf_midi_op2pot.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // pnl_cf_midi_par1
            // 
            this.pnl_cf_midi_par1.Controls.Add(this.nup_cf_midi_op1val);
            this.pnl_cf_midi_par1.Controls.Add(this.lbl_cf_db1);
            this.pnl_cf_midi_par1.Controls.Add(this.rb_cf_midi_op1);
            this.pnl_cf_midi_par1.Controls.Add(this.nup_cf_midi_op1pot);
            this.pnl_cf_midi_par1.Controls.Add(this.rb_cf_midi_op1_2);
            this.pnl_cf_midi_par1.Location = new System.Drawing.Point(3, 51);
            this.pnl_cf_midi_par1.Name = "pnl_cf_midi_par1";
            this.pnl_cf_midi_par1.Size = new System.Drawing.Size(316, 25);
            this.pnl_cf_midi_par1.TabIndex = 96;
            // 
            // nup_cf_midi_op1val
            // 
            this.nup_cf_midi_op1val.Location = new System.Drawing.Point(0, 4);
            this.nup_cf_midi_op1val.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nup_cf_midi_op1val.Name = "nup_cf_midi_op1val";
            this.nup_cf_midi_op1val.Size = new System.Drawing.Size(49, 20);
            this.nup_cf_midi_op1val.TabIndex = 88;
            this.nup_cf_midi_op1val.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_cf_db1
            // 
            this.lbl_cf_db1.AutoSize = true;
            this.lbl_cf_db1.Location = new System.Drawing.Point(259, 6);
            this.lbl_cf_db1.Name = "lbl_cf_db1";
            this.lbl_cf_db1.Size = new System.Drawing.Size(31, 13);
            this.lbl_cf_db1.TabIndex = 70;
            this.lbl_cf_db1.Text = "DB 1";
            // 
            // rb_cf_midi_op1
            // 
            this.rb_cf_midi_op1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_cf_midi_op1.Checked = true;
            this.rb_cf_midi_op1.Location = new System.Drawing.Point(56, 1);
            this.rb_cf_midi_op1.Name = "rb_cf_midi_op1";
            this.rb_cf_midi_op1.Size = new System.Drawing.Size(58, 23);
            this.rb_cf_midi_op1.TabIndex = 90;
            this.rb_cf_midi_op1.TabStop = true;
            this.rb_cf_midi_op1.Text = "Hodnota";
            this.rb_cf_midi_op1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_cf_midi_op1.UseVisualStyleBackColor = true;
            this.rb_cf_midi_op1.CheckedChanged += new System.EventHandler(this.rb_cf_midi_op1_CheckedChanged);
            // 
            // nup_cf_midi_op1pot
            // 
            this.nup_cf_midi_op1pot.Enabled = false;
            this.nup_cf_midi_op1pot.Location = new System.Drawing.Point(120, 4);
            this.nup_cf_midi_op1pot.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nup_cf_midi_op1pot.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nup_cf_midi_op1pot.Name = "nup_cf_midi_op1pot";
            this.nup_cf_midi_op1pot.Size = new System.Drawing.Size(49, 20);
            this.nup_cf_midi_op1pot.TabIndex = 91;
            this.nup_cf_midi_op1pot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nup_cf_midi_op1pot.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rb_cf_midi_op1_2
            // 
            this.rb_cf_midi_op1_2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_cf_midi_op1_2.Location = new System.Drawing.Point(175, 1);
            this.rb_cf_midi_op1_2.Name = "rb_cf_midi_op1_2";
            this.rb_cf_midi_op1_2.Size = new System.Drawing.Size(79, 23);
            this.rb_cf_midi_op1_2.TabIndex = 92;
            this.rb_cf_midi_op1_2.Text = "Potenciometr";
            this.rb_cf_midi_op1_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_cf_midi_op1_2.UseVisualStyleBackColor = true;
            // 
            // lbl_cf_midi_msg
            // 
            this.lbl_cf_midi_msg.AutoSize = true;
            this.lbl_cf_midi_msg.Location = new System.Drawing.Point(179, 31);
            this.lbl_cf_midi_msg.Name = "lbl_cf_midi_msg";
            this.lbl_cf_midi_msg.Size = new System.Drawing.Size(65, 13);
            this.lbl_cf_midi_msg.TabIndex = 61;
            this.lbl_cf_midi_msg.Text = "MIDI zpráva";
            // 
            // cb_cf_midi_msg
            // 
            this.cb_cf_midi_msg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cf_midi_msg.FormattingEnabled = true;
            this.cb_cf_midi_msg.Location = new System.Drawing.Point(3, 28);
            this.cb_cf_midi_msg.Name = "cb_cf_midi_msg";
            this.cb_cf_midi_msg.Size = new System.Drawing.Size(173, 21);
            this.cb_cf_midi_msg.TabIndex = 60;
            this.cb_cf_midi_msg.SelectedIndexChanged += new System.EventHandler(this.cb_cf_midi_msg_SelectedIndexChanged);
            // 
            // pnl_tab_normal_bs
            // 
            this.pnl_tab_normal_bs.Controls.Add(this.nup_bs_midi_channel);
            this.pnl_tab_normal_bs.Controls.Add(this.lbl_bs_channel_num);
            this.pnl_tab_normal_bs.Controls.Add(this.lbl_bs_data_byte2);
            this.pnl_tab_normal_bs.Controls.Add(this.nup_bs_midi_par2);
            this.pnl_tab_normal_bs.Controls.Add(this.lbl_bs_data_byte1);
            this.pnl_tab_normal_bs.Controls.Add(this.lbl_bs_midi_msg);
            this.pnl_tab_normal_bs.Controls.Add(this.nup_bs_midi_par1);
            this.pnl_tab_normal_bs.Controls.Add(this.cb_bs_midi_msg);
            this.pnl_tab_normal_bs.Enabled = false;
            this.pnl_tab_normal_bs.Location = new System.Drawing.Point(0, 0);
            this.pnl_tab_normal_bs.Name = "pnl_tab_normal_bs";
            this.pnl_tab_normal_bs.Size = new System.Drawing.Size(326, 104);
            this.pnl_tab_normal_bs.TabIndex = 97;
            this.pnl_tab_normal_bs.Visible = false;
            // 
            // nup_bs_midi_channel
            // 
            this.nup_bs_midi_channel.Location = new System.Drawing.Point(3, 6);
            this.nup_bs_midi_channel.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nup_bs_midi_channel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nup_bs_midi_channel.Name = "nup_bs_midi_channel";
            this.nup_bs_midi_channel.Size = new System.Drawing.Size(49, 20);
            this.nup_bs_midi_channel.TabIndex = 90;
            this.nup_bs_midi_channel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nup_bs_midi_channel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_bs_channel_num
            // 
            this.lbl_bs_channel_num.AutoSize = true;
            this.lbl_bs_channel_num.Location = new System.Drawing.Point(58, 8);
            this.lbl_bs_channel_num.Name = "lbl_bs_channel_num";
            this.lbl_bs_channel_num.Size = new System.Drawing.Size(66, 13);
            this.lbl_bs_channel_num.TabIndex = 89;
            this.lbl_bs_channel_num.Text = "Číslo kanálu";
            // 
            // lbl_bs_data_byte2
            // 
            this.lbl_bs_data_byte2.AutoSize = true;
            this.lbl_bs_data_byte2.Location = new System.Drawing.Point(165, 57);
            this.lbl_bs_data_byte2.Name = "lbl_bs_data_byte2";
            this.lbl_bs_data_byte2.Size = new System.Drawing.Size(31, 13);
            this.lbl_bs_data_byte2.TabIndex = 22;
            this.lbl_bs_data_byte2.Text = "DB 2";
            // 
            // nup_bs_midi_par2
            // 
            this.nup_bs_midi_par2.Location = new System.Drawing.Point(117, 55);
            this.nup_bs_midi_par2.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nup_bs_midi_par2.Name = "nup_bs_midi_par2";
            this.nup_bs_midi_par2.Size = new System.Drawing.Size(42, 20);
            this.nup_bs_midi_par2.TabIndex = 21;
            this.nup_bs_midi_par2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_bs_data_byte1
            // 
            this.lbl_bs_data_byte1.AutoSize = true;
            this.lbl_bs_data_byte1.Location = new System.Drawing.Point(51, 57);
            this.lbl_bs_data_byte1.Name = "lbl_bs_data_byte1";
            this.lbl_bs_data_byte1.Size = new System.Drawing.Size(31, 13);
            this.lbl_bs_data_byte1.TabIndex = 20;
            this.lbl_bs_data_byte1.Text = "DB 1";
            // 
            // lbl_bs_midi_msg
            // 
            this.lbl_bs_midi_msg.AutoSize = true;
            this.lbl_bs_midi_msg.Location = new System.Drawing.Point(178, 31);
            this.lbl_bs_midi_msg.Name = "lbl_bs_midi_msg";
            this.lbl_bs_midi_msg.Size = new System.Drawing.Size(65, 13);
            this.lbl_bs_midi_msg.TabIndex = 1;
            this.lbl_bs_midi_msg.Text = "MIDI zpráva";
            // 
            // nup_bs_midi_par1
            // 
            this.nup_bs_midi_par1.Location = new System.Drawing.Point(3, 55);
            this.nup_bs_midi_par1.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nup_bs_midi_par1.Name = "nup_bs_midi_par1";
            this.nup_bs_midi_par1.Size = new System.Drawing.Size(42, 20);
            this.nup_bs_midi_par1.TabIndex = 19;
            this.nup_bs_midi_par1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cb_bs_midi_msg
            // 
            this.cb_bs_midi_msg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_bs_midi_msg.FormattingEnabled = true;
            this.cb_bs_midi_msg.Location = new System.Drawing.Point(3, 28);
            this.cb_bs_midi_msg.Name = "cb_bs_midi_msg";
            this.cb_bs_midi_msg.Size = new System.Drawing.Size(173, 21);
            this.cb_bs_midi_msg.TabIndex = 0;
            this.cb_bs_midi_msg.SelectedIndexChanged += new System.EventHandler(this.cb_bs_midi_msg_SelectedIndexChanged);
            // 
            // gv_cf_midi_list
            // 
            this.gv_cf_midi_list.AllowUserToAddRows = false;
            this.gv_cf_midi_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gv_cf_midi_list.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv_cf_midi_list.Location = new System.Drawing.Point(260, 10);
            this.gv_cf_midi_list.Name = "gv_cf_midi_list";
            this.gv_cf_midi_list.ReadOnly = true;
            this.gv_cf_midi_list.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv_cf_midi_list.Size = new System.Drawing.Size(445, 198);
            this.gv_cf_midi_list.TabIndex = 89;
            // 
            // tab_sysex
            // 
            this.tab_sysex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_sysex.Controls.Add(this.rb_align_msg);
            this.tab_sysex.Controls.Add(this.rb_align_sysex);
            this.tab_sysex.Controls.Add(this.lbl_sysex_align_bytes);
            this.tab_sysex.Controls.Add(this.lbl_sysex_align);
            this.tab_sysex.Controls.Add(this.nup_sysex_align);
            this.tab_sysex.Controls.Add(this.lbl_sysex_man);
            this.tab_sysex.Controls.Add(this.tb_sysex_man);
            this.tab_sysex.Controls.Add(this.rtb_sysex_header);
            this.tab_sysex.Controls.Add(this.rtb_sysex_msg);
            this.tab_sysex.Controls.Add(this.lbl_sysex_header);
            this.tab_sysex.Controls.Add(this.bt_midi_sendmsg);
            this.tab_sysex.Controls.Add(this.lbl_sysex_msg);
            this.tab_sysex.Location = new System.Drawing.Point(4, 22);
            this.tab_sysex.Name = "tab_sysex";
            this.tab_sysex.Padding = new System.Windows.Forms.Padding(3);
            this.tab_sysex.Size = new System.Drawing.Size(712, 348);
            this.tab_sysex.TabIndex = 1;
            this.tab_sysex.Text = "SysEx";
            // 
            // rb_align_msg
            // 
            this.rb_align_msg.AutoSize = true;
            this.rb_align_msg.Checked = true;
            this.rb_align_msg.Location = new System.Drawing.Point(248, 28);
            this.rb_align_msg.Name = "rb_align_msg";
            this.rb_align_msg.Size = new System.Drawing.Size(91, 17);
            this.rb_align_msg.TabIndex = 16;
            this.rb_align_msg.TabStop = true;
            this.rb_align_msg.Text = "Jenom zprávu";
            this.rb_align_msg.UseVisualStyleBackColor = true;
            // 
            // rb_align_sysex
            // 
            this.rb_align_sysex.AutoSize = true;
            this.rb_align_sysex.Location = new System.Drawing.Point(160, 28);
            this.rb_align_sysex.Name = "rb_align_sysex";
            this.rb_align_sysex.Size = new System.Drawing.Size(77, 17);
            this.rb_align_sysex.TabIndex = 15;
            this.rb_align_sysex.Text = "Celý SysEx";
            this.rb_align_sysex.UseVisualStyleBackColor = true;
            // 
            // lbl_sysex_align_bytes
            // 
            this.lbl_sysex_align_bytes.AutoSize = true;
            this.lbl_sysex_align_bytes.Location = new System.Drawing.Point(300, 8);
            this.lbl_sysex_align_bytes.Name = "lbl_sysex_align_bytes";
            this.lbl_sysex_align_bytes.Size = new System.Drawing.Size(28, 13);
            this.lbl_sysex_align_bytes.TabIndex = 14;
            this.lbl_sysex_align_bytes.Text = "Bytů";
            // 
            // lbl_sysex_align
            // 
            this.lbl_sysex_align.Location = new System.Drawing.Point(157, 8);
            this.lbl_sysex_align.Name = "lbl_sysex_align";
            this.lbl_sysex_align.Size = new System.Drawing.Size(68, 13);
            this.lbl_sysex_align.TabIndex = 13;
            this.lbl_sysex_align.Text = "Zarovnat na:";
            this.lbl_sysex_align.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nup_sysex_align
            // 
            this.nup_sysex_align.Location = new System.Drawing.Point(231, 6);
            this.nup_sysex_align.Maximum = new decimal(new int[] {
            1048576,
            0,
            0,
            0});
            this.nup_sysex_align.Name = "nup_sysex_align";
            this.nup_sysex_align.Size = new System.Drawing.Size(63, 20);
            this.nup_sysex_align.TabIndex = 12;
            this.nup_sysex_align.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_sysex_man
            // 
            this.lbl_sysex_man.AutoSize = true;
            this.lbl_sysex_man.Location = new System.Drawing.Point(75, 9);
            this.lbl_sysex_man.Name = "lbl_sysex_man";
            this.lbl_sysex_man.Size = new System.Drawing.Size(46, 13);
            this.lbl_sysex_man.TabIndex = 11;
            this.lbl_sysex_man.Text = "Výrobce";
            // 
            // tb_sysex_man
            // 
            this.tb_sysex_man.Location = new System.Drawing.Point(6, 6);
            this.tb_sysex_man.MaxLength = 6;
            this.tb_sysex_man.Name = "tb_sysex_man";
            this.tb_sysex_man.Size = new System.Drawing.Size(63, 20);
            this.tb_sysex_man.TabIndex = 3;
            this.tb_sysex_man.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rtb_sysex_header
            // 
            this.rtb_sysex_header.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtb_sysex_header.Location = new System.Drawing.Point(6, 51);
            this.rtb_sysex_header.Name = "rtb_sysex_header";
            this.rtb_sysex_header.Size = new System.Drawing.Size(700, 81);
            this.rtb_sysex_header.TabIndex = 4;
            this.rtb_sysex_header.Text = "";
            // 
            // rtb_sysex_msg
            // 
            this.rtb_sysex_msg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtb_sysex_msg.Location = new System.Drawing.Point(6, 154);
            this.rtb_sysex_msg.Name = "rtb_sysex_msg";
            this.rtb_sysex_msg.Size = new System.Drawing.Size(700, 191);
            this.rtb_sysex_msg.TabIndex = 5;
            this.rtb_sysex_msg.Text = "";
            // 
            // lbl_sysex_header
            // 
            this.lbl_sysex_header.AutoSize = true;
            this.lbl_sysex_header.Location = new System.Drawing.Point(6, 35);
            this.lbl_sysex_header.Name = "lbl_sysex_header";
            this.lbl_sysex_header.Size = new System.Drawing.Size(49, 13);
            this.lbl_sysex_header.TabIndex = 9;
            this.lbl_sysex_header.Text = "Hlavička";
            // 
            // bt_midi_sendmsg
            // 
            this.bt_midi_sendmsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_midi_sendmsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bt_midi_sendmsg.Location = new System.Drawing.Point(629, 6);
            this.bt_midi_sendmsg.Name = "bt_midi_sendmsg";
            this.bt_midi_sendmsg.Size = new System.Drawing.Size(77, 23);
            this.bt_midi_sendmsg.TabIndex = 6;
            this.bt_midi_sendmsg.Text = "Odeslat";
            this.bt_midi_sendmsg.UseVisualStyleBackColor = true;
            this.bt_midi_sendmsg.Click += new System.EventHandler(this.bt_midi_sendmsg_Click);
            // 
            // lbl_sysex_msg
            // 
            this.lbl_sysex_msg.AutoSize = true;
            this.lbl_sysex_msg.Location = new System.Drawing.Point(6, 138);
            this.lbl_sysex_msg.Name = "lbl_sysex_msg";
            this.lbl_sysex_msg.Size = new System.Drawing.Size(41, 13);
            this.lbl_sysex_msg.TabIndex = 6;
            this.lbl_sysex_msg.Text = "Zpráva";
            // 
            // tab_midi
            // 
            this.tab_midi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_midi.Controls.Add(this.gb_midi_volume);
            this.tab_midi.Controls.Add(this.bt_midi_send);
            this.tab_midi.Controls.Add(this.lbl_midi_data_byte2);
            this.tab_midi.Controls.Add(this.lbl_midi_data_byte1);
            this.tab_midi.Controls.Add(this.lbl_midi_state_byte);
            this.tab_midi.Controls.Add(this.tb_midi_par2);
            this.tab_midi.Controls.Add(this.tb_midi_par1);
            this.tab_midi.Controls.Add(this.tb_midi_cmd);
            this.tab_midi.Location = new System.Drawing.Point(4, 22);
            this.tab_midi.Name = "tab_midi";
            this.tab_midi.Padding = new System.Windows.Forms.Padding(3);
            this.tab_midi.Size = new System.Drawing.Size(712, 348);
            this.tab_midi.TabIndex = 0;
            this.tab_midi.Text = "MIDI";
            // 
            // gb_midi_volume
            // 
            this.gb_midi_volume.Controls.Add(this.nup_vol_right_per);
            this.gb_midi_volume.Controls.Add(this.nup_vol_left_per);
            this.gb_midi_volume.Controls.Add(this.label11);
            this.gb_midi_volume.Controls.Add(this.label8);
            this.gb_midi_volume.Controls.Add(this.nup_vol_right);
            this.gb_midi_volume.Controls.Add(this.nup_vol_left);
            this.gb_midi_volume.Controls.Add(this.lbl_midi_channel_left);
            this.gb_midi_volume.Controls.Add(this.lbl_midi_channel_right);
            this.gb_midi_volume.Controls.Add(this.scroll_vol_right);
            this.gb_midi_volume.Controls.Add(this.scroll_vol_left);
            this.gb_midi_volume.Location = new System.Drawing.Point(127, 6);
            this.gb_midi_volume.Name = "gb_midi_volume";
            this.gb_midi_volume.Size = new System.Drawing.Size(512, 67);
            this.gb_midi_volume.TabIndex = 14;
            this.gb_midi_volume.TabStop = false;
            this.gb_midi_volume.Text = "Hlasitost";
            // 
            // nup_vol_right_per
            // 
            this.nup_vol_right_per.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nup_vol_right_per.DecimalPlaces = 1;
            this.nup_vol_right_per.Location = new System.Drawing.Point(431, 38);
            this.nup_vol_right_per.Name = "nup_vol_right_per";
            this.nup_vol_right_per.Size = new System.Drawing.Size(50, 20);
            this.nup_vol_right_per.TabIndex = 12;
            this.nup_vol_right_per.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nup_vol_right_per.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nup_vol_right_per.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nup_vol_right_per.ValueChanged += new System.EventHandler(this.nup_vol_right_per_ValueChanged);
            // 
            // nup_vol_left_per
            // 
            this.nup_vol_left_per.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nup_vol_left_per.DecimalPlaces = 1;
            this.nup_vol_left_per.Location = new System.Drawing.Point(431, 16);
            this.nup_vol_left_per.Name = "nup_vol_left_per";
            this.nup_vol_left_per.Size = new System.Drawing.Size(50, 20);
            this.nup_vol_left_per.TabIndex = 9;
            this.nup_vol_left_per.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nup_vol_left_per.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nup_vol_left_per.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nup_vol_left_per.ValueChanged += new System.EventHandler(this.nup_vol_left_per_ValueChanged);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(486, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 15);
            this.label11.TabIndex = 16;
            this.label11.Text = "%";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(486, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 15);
            this.label8.TabIndex = 15;
            this.label8.Text = "%";
            // 
            // nup_vol_right
            // 
            this.nup_vol_right.Hexadecimal = true;
            this.nup_vol_right.Location = new System.Drawing.Point(40, 38);
            this.nup_vol_right.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nup_vol_right.Name = "nup_vol_right";
            this.nup_vol_right.Size = new System.Drawing.Size(51, 20);
            this.nup_vol_right.TabIndex = 10;
            this.nup_vol_right.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nup_vol_right.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nup_vol_right.ValueChanged += new System.EventHandler(this.nup_vol_right_ValueChanged);
            // 
            // nup_vol_left
            // 
            this.nup_vol_left.Hexadecimal = true;
            this.nup_vol_left.Location = new System.Drawing.Point(40, 16);
            this.nup_vol_left.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nup_vol_left.Name = "nup_vol_left";
            this.nup_vol_left.Size = new System.Drawing.Size(51, 20);
            this.nup_vol_left.TabIndex = 7;
            this.nup_vol_left.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nup_vol_left.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nup_vol_left.ValueChanged += new System.EventHandler(this.nup_vol_left_ValueChanged);
            // 
            // lbl_midi_channel_left
            // 
            this.lbl_midi_channel_left.AutoSize = true;
            this.lbl_midi_channel_left.Location = new System.Drawing.Point(10, 18);
            this.lbl_midi_channel_left.Name = "lbl_midi_channel_left";
            this.lbl_midi_channel_left.Size = new System.Drawing.Size(30, 13);
            this.lbl_midi_channel_left.TabIndex = 10;
            this.lbl_midi_channel_left.Text = "Levý";
            // 
            // lbl_midi_channel_right
            // 
            this.lbl_midi_channel_right.AutoSize = true;
            this.lbl_midi_channel_right.Location = new System.Drawing.Point(6, 40);
            this.lbl_midi_channel_right.Name = "lbl_midi_channel_right";
            this.lbl_midi_channel_right.Size = new System.Drawing.Size(34, 13);
            this.lbl_midi_channel_right.TabIndex = 11;
            this.lbl_midi_channel_right.Text = "Pravý";
            // 
            // scroll_vol_right
            // 
            this.scroll_vol_right.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scroll_vol_right.Location = new System.Drawing.Point(94, 40);
            this.scroll_vol_right.Maximum = 1009;
            this.scroll_vol_right.Name = "scroll_vol_right";
            this.scroll_vol_right.Size = new System.Drawing.Size(334, 17);
            this.scroll_vol_right.TabIndex = 11;
            this.scroll_vol_right.TabStop = true;
            this.scroll_vol_right.Value = 1000;
            this.scroll_vol_right.ValueChanged += new System.EventHandler(this.scroll_vol_right_ValueChanged);
            // 
            // scroll_vol_left
            // 
            this.scroll_vol_left.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scroll_vol_left.Location = new System.Drawing.Point(94, 16);
            this.scroll_vol_left.Maximum = 1009;
            this.scroll_vol_left.Name = "scroll_vol_left";
            this.scroll_vol_left.Size = new System.Drawing.Size(334, 17);
            this.scroll_vol_left.TabIndex = 8;
            this.scroll_vol_left.TabStop = true;
            this.scroll_vol_left.Value = 1000;
            this.scroll_vol_left.ValueChanged += new System.EventHandler(this.scroll_vol_left_ValueChanged);
            // 
            // bt_midi_send
            // 
            this.bt_midi_send.Location = new System.Drawing.Point(6, 84);
            this.bt_midi_send.Name = "bt_midi_send";
            this.bt_midi_send.Size = new System.Drawing.Size(75, 23);
            this.bt_midi_send.TabIndex = 6;
            this.bt_midi_send.Text = "Odeslat";
            this.bt_midi_send.UseVisualStyleBackColor = true;
            this.bt_midi_send.Click += new System.EventHandler(this.bt_midi_send_Click);
            // 
            // lbl_midi_data_byte2
            // 
            this.lbl_midi_data_byte2.AutoSize = true;
            this.lbl_midi_data_byte2.Location = new System.Drawing.Point(48, 61);
            this.lbl_midi_data_byte2.Name = "lbl_midi_data_byte2";
            this.lbl_midi_data_byte2.Size = new System.Drawing.Size(73, 13);
            this.lbl_midi_data_byte2.TabIndex = 5;
            this.lbl_midi_data_byte2.Text = "Datový byte 2";
            // 
            // lbl_midi_data_byte1
            // 
            this.lbl_midi_data_byte1.AutoSize = true;
            this.lbl_midi_data_byte1.Location = new System.Drawing.Point(48, 35);
            this.lbl_midi_data_byte1.Name = "lbl_midi_data_byte1";
            this.lbl_midi_data_byte1.Size = new System.Drawing.Size(73, 13);
            this.lbl_midi_data_byte1.TabIndex = 4;
            this.lbl_midi_data_byte1.Text = "Datový byte 1";
            // 
            // lbl_midi_state_byte
            // 
            this.lbl_midi_state_byte.AutoSize = true;
            this.lbl_midi_state_byte.Location = new System.Drawing.Point(48, 9);
            this.lbl_midi_state_byte.Name = "lbl_midi_state_byte";
            this.lbl_midi_state_byte.Size = new System.Drawing.Size(69, 13);
            this.lbl_midi_state_byte.TabIndex = 3;
            this.lbl_midi_state_byte.Text = "Stavový byte";
            // 
            // tb_midi_par2
            // 
            this.tb_midi_par2.Location = new System.Drawing.Point(6, 58);
            this.tb_midi_par2.MaxLength = 2;
            this.tb_midi_par2.Name = "tb_midi_par2";
            this.tb_midi_par2.Size = new System.Drawing.Size(36, 20);
            this.tb_midi_par2.TabIndex = 5;
            this.tb_midi_par2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_midi_par1
            // 
            this.tb_midi_par1.Location = new System.Drawing.Point(6, 32);
            this.tb_midi_par1.MaxLength = 2;
            this.tb_midi_par1.Name = "tb_midi_par1";
            this.tb_midi_par1.Size = new System.Drawing.Size(36, 20);
            this.tb_midi_par1.TabIndex = 4;
            this.tb_midi_par1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_midi_cmd
            // 
            this.tb_midi_cmd.Location = new System.Drawing.Point(6, 6);
            this.tb_midi_cmd.MaxLength = 2;
            this.tb_midi_cmd.Name = "tb_midi_cmd";
            this.tb_midi_cmd.Size = new System.Drawing.Size(36, 20);
            this.tb_midi_cmd.TabIndex = 3;
            this.tb_midi_cmd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tab_desc
            // 
            this.tab_desc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_desc.Controls.Add(this.gb_channelmask);
            this.tab_desc.Controls.Add(this.cb_desc_str);
            this.tab_desc.Controls.Add(this.cb_desc_cache);
            this.tab_desc.Controls.Add(this.cb_desc_lrvol);
            this.tab_desc.Controls.Add(this.cb_desc_vol);
            this.tab_desc.Controls.Add(this.lbl_desc_notes);
            this.tab_desc.Controls.Add(this.tb_desc_notes);
            this.tab_desc.Controls.Add(this.tb_desc_voices);
            this.tab_desc.Controls.Add(this.tb_desc_tech);
            this.tab_desc.Controls.Add(this.tb_desc_dv);
            this.tab_desc.Controls.Add(this.tb_desc_pid);
            this.tab_desc.Controls.Add(this.tb_desc_mid);
            this.tab_desc.Controls.Add(this.lbl_desc_voices);
            this.tab_desc.Controls.Add(this.lbl_desc_tech);
            this.tab_desc.Controls.Add(this.lbl_desc_dv);
            this.tab_desc.Controls.Add(this.lbl_desc_pid);
            this.tab_desc.Controls.Add(this.lbl_desc_mid);
            this.tab_desc.Location = new System.Drawing.Point(4, 22);
            this.tab_desc.Name = "tab_desc";
            this.tab_desc.Padding = new System.Windows.Forms.Padding(3);
            this.tab_desc.Size = new System.Drawing.Size(712, 348);
            this.tab_desc.TabIndex = 2;
            this.tab_desc.Text = "Popis";
            // 
            // gb_channelmask
            // 
            this.gb_channelmask.Location = new System.Drawing.Point(6, 206);
            this.gb_channelmask.Name = "gb_channelmask";
            this.gb_channelmask.Size = new System.Drawing.Size(294, 38);
            this.gb_channelmask.TabIndex = 19;
            this.gb_channelmask.TabStop = false;
            this.gb_channelmask.Text = "Kanálová maska (tučně vyznačené kanály jsou dostupné)";
            // 
            // cb_desc_str
            // 
            this.cb_desc_str.AutoSize = true;
            this.cb_desc_str.Location = new System.Drawing.Point(111, 186);
            this.cb_desc_str.Name = "cb_desc_str";
            this.cb_desc_str.Size = new System.Drawing.Size(59, 17);
            this.cb_desc_str.TabIndex = 18;
            this.cb_desc_str.TabStop = false;
            this.cb_desc_str.Text = "Stream";
            this.cb_desc_str.UseVisualStyleBackColor = true;
            this.cb_desc_str.CheckedChanged += new System.EventHandler(this.cb_desc_vol_CheckedChanged);
            // 
            // cb_desc_cache
            // 
            this.cb_desc_cache.AutoSize = true;
            this.cb_desc_cache.Location = new System.Drawing.Point(39, 186);
            this.cb_desc_cache.Name = "cb_desc_cache";
            this.cb_desc_cache.Size = new System.Drawing.Size(57, 17);
            this.cb_desc_cache.TabIndex = 17;
            this.cb_desc_cache.TabStop = false;
            this.cb_desc_cache.Text = "Cache";
            this.cb_desc_cache.UseVisualStyleBackColor = true;
            this.cb_desc_cache.CheckedChanged += new System.EventHandler(this.cb_desc_vol_CheckedChanged);
            // 
            // cb_desc_lrvol
            // 
            this.cb_desc_lrvol.AutoSize = true;
            this.cb_desc_lrvol.Location = new System.Drawing.Point(111, 163);
            this.cb_desc_lrvol.Name = "cb_desc_lrvol";
            this.cb_desc_lrvol.Size = new System.Drawing.Size(83, 17);
            this.cb_desc_lrvol.TabIndex = 16;
            this.cb_desc_lrvol.TabStop = false;
            this.cb_desc_lrvol.Text = "LR Hlasitost";
            this.cb_desc_lrvol.UseVisualStyleBackColor = true;
            this.cb_desc_lrvol.CheckedChanged += new System.EventHandler(this.cb_desc_vol_CheckedChanged);
            // 
            // cb_desc_vol
            // 
            this.cb_desc_vol.AutoSize = true;
            this.cb_desc_vol.Location = new System.Drawing.Point(39, 163);
            this.cb_desc_vol.Name = "cb_desc_vol";
            this.cb_desc_vol.Size = new System.Drawing.Size(66, 17);
            this.cb_desc_vol.TabIndex = 15;
            this.cb_desc_vol.TabStop = false;
            this.cb_desc_vol.Text = "Hlasitost";
            this.cb_desc_vol.UseVisualStyleBackColor = true;
            this.cb_desc_vol.CheckedChanged += new System.EventHandler(this.cb_desc_vol_CheckedChanged);
            // 
            // lbl_desc_notes
            // 
            this.lbl_desc_notes.Location = new System.Drawing.Point(3, 140);
            this.lbl_desc_notes.Name = "lbl_desc_notes";
            this.lbl_desc_notes.Size = new System.Drawing.Size(89, 13);
            this.lbl_desc_notes.TabIndex = 13;
            this.lbl_desc_notes.Text = "Počet not:";
            this.lbl_desc_notes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_desc_notes
            // 
            this.tb_desc_notes.Location = new System.Drawing.Point(94, 137);
            this.tb_desc_notes.Name = "tb_desc_notes";
            this.tb_desc_notes.ReadOnly = true;
            this.tb_desc_notes.Size = new System.Drawing.Size(100, 20);
            this.tb_desc_notes.TabIndex = 12;
            this.tb_desc_notes.TabStop = false;
            this.tb_desc_notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_desc_voices
            // 
            this.tb_desc_voices.Location = new System.Drawing.Point(94, 111);
            this.tb_desc_voices.Name = "tb_desc_voices";
            this.tb_desc_voices.ReadOnly = true;
            this.tb_desc_voices.Size = new System.Drawing.Size(100, 20);
            this.tb_desc_voices.TabIndex = 10;
            this.tb_desc_voices.TabStop = false;
            this.tb_desc_voices.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_desc_tech
            // 
            this.tb_desc_tech.Location = new System.Drawing.Point(94, 85);
            this.tb_desc_tech.Name = "tb_desc_tech";
            this.tb_desc_tech.ReadOnly = true;
            this.tb_desc_tech.Size = new System.Drawing.Size(206, 20);
            this.tb_desc_tech.TabIndex = 8;
            this.tb_desc_tech.TabStop = false;
            // 
            // tb_desc_dv
            // 
            this.tb_desc_dv.Location = new System.Drawing.Point(94, 59);
            this.tb_desc_dv.Name = "tb_desc_dv";
            this.tb_desc_dv.ReadOnly = true;
            this.tb_desc_dv.Size = new System.Drawing.Size(100, 20);
            this.tb_desc_dv.TabIndex = 4;
            this.tb_desc_dv.TabStop = false;
            this.tb_desc_dv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_desc_pid
            // 
            this.tb_desc_pid.Location = new System.Drawing.Point(94, 33);
            this.tb_desc_pid.Name = "tb_desc_pid";
            this.tb_desc_pid.ReadOnly = true;
            this.tb_desc_pid.Size = new System.Drawing.Size(100, 20);
            this.tb_desc_pid.TabIndex = 2;
            this.tb_desc_pid.TabStop = false;
            this.tb_desc_pid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_desc_mid
            // 
            this.tb_desc_mid.Location = new System.Drawing.Point(94, 7);
            this.tb_desc_mid.Name = "tb_desc_mid";
            this.tb_desc_mid.ReadOnly = true;
            this.tb_desc_mid.Size = new System.Drawing.Size(100, 20);
            this.tb_desc_mid.TabIndex = 0;
            this.tb_desc_mid.TabStop = false;
            this.tb_desc_mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_desc_voices
            // 
            this.lbl_desc_voices.Location = new System.Drawing.Point(3, 114);
            this.lbl_desc_voices.Name = "lbl_desc_voices";
            this.lbl_desc_voices.Size = new System.Drawing.Size(89, 13);
            this.lbl_desc_voices.TabIndex = 11;
            this.lbl_desc_voices.Text = "Počet hlasů:";
            this.lbl_desc_voices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_desc_tech
            // 
            this.lbl_desc_tech.Location = new System.Drawing.Point(3, 88);
            this.lbl_desc_tech.Name = "lbl_desc_tech";
            this.lbl_desc_tech.Size = new System.Drawing.Size(89, 13);
            this.lbl_desc_tech.TabIndex = 9;
            this.lbl_desc_tech.Text = "Technologie:";
            this.lbl_desc_tech.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_desc_dv
            // 
            this.lbl_desc_dv.Location = new System.Drawing.Point(3, 62);
            this.lbl_desc_dv.Name = "lbl_desc_dv";
            this.lbl_desc_dv.Size = new System.Drawing.Size(89, 13);
            this.lbl_desc_dv.TabIndex = 5;
            this.lbl_desc_dv.Text = "Verze ovladače:";
            this.lbl_desc_dv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_desc_pid
            // 
            this.lbl_desc_pid.Location = new System.Drawing.Point(3, 36);
            this.lbl_desc_pid.Name = "lbl_desc_pid";
            this.lbl_desc_pid.Size = new System.Drawing.Size(89, 13);
            this.lbl_desc_pid.TabIndex = 3;
            this.lbl_desc_pid.Text = "ID produktu:";
            this.lbl_desc_pid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_desc_mid
            // 
            this.lbl_desc_mid.Location = new System.Drawing.Point(3, 10);
            this.lbl_desc_mid.Name = "lbl_desc_mid";
            this.lbl_desc_mid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_desc_mid.Size = new System.Drawing.Size(89, 13);
            this.lbl_desc_mid.TabIndex = 1;
            this.lbl_desc_mid.Text = "ID výrobce:";
            this.lbl_desc_mid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tc_select
            // 
            this.tc_select.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tc_select.Controls.Add(this.tab_desc);
            this.tc_select.Controls.Add(this.tab_midi);
            this.tc_select.Controls.Add(this.tab_sysex);
            this.tc_select.Controls.Add(this.tab_sysex_controlf);
            this.tc_select.Location = new System.Drawing.Point(12, 58);
            this.tc_select.Name = "tc_select";
            this.tc_select.SelectedIndex = 0;
            this.tc_select.Size = new System.Drawing.Size(720, 374);
            this.tc_select.TabIndex = 8;
            this.tc_select.SelectedIndexChanged += new System.EventHandler(this.tc_select_SelectedIndexChanged);
            // 
            // bt_midi_refresh
            // 
            this.bt_midi_refresh.Location = new System.Drawing.Point(368, 31);
            this.bt_midi_refresh.Name = "bt_midi_refresh";
            this.bt_midi_refresh.Size = new System.Drawing.Size(75, 23);
            this.bt_midi_refresh.TabIndex = 9;
            this.bt_midi_refresh.Text = "Refresh";
            this.bt_midi_refresh.UseVisualStyleBackColor = true;
            this.bt_midi_refresh.Click += new System.EventHandler(this.bt_midi_refresh_Click);
            // 
            // cb_device_select
            // 
            this.cb_device_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_device_select.FormattingEnabled = true;
            this.cb_device_select.Location = new System.Drawing.Point(70, 31);
            this.cb_device_select.Name = "cb_device_select";
            this.cb_device_select.Size = new System.Drawing.Size(211, 21);
            this.cb_device_select.TabIndex = 10;
            this.cb_device_select.SelectedIndexChanged += new System.EventHandler(this.cb_device_select_SelectedIndexChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 457);
            this.Controls.Add(this.cb_device_select);
            this.Controls.Add(this.bt_midi_refresh);
            this.Controls.Add(this.tc_select);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.bt_midi_opendevice);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(760, 490);
            this.Name = "Form1";
            this.Text = "MIDI";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tab_sysex_controlf.ResumeLayout(false);
            this.pnl_cf.ResumeLayout(false);
            this.pnl_cf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_program)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_maxval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_minval)).EndInit();
            this.gb_cf_control_sel.ResumeLayout(false);
            this.gb_cf_control_sel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_el)).EndInit();
            this.pnl_bs.ResumeLayout(false);
            this.pnl_bs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_cvp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_cvp1)).EndInit();
            this.gb_bs_sel_el.ResumeLayout(false);
            this.gb_bs_sel_el.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_el_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_group)).EndInit();
            this.pnl_MIDI_actions.ResumeLayout(false);
            this.gb_cf_midi_actions.ResumeLayout(false);
            this.tc_cf_midimsg_type.ResumeLayout(false);
            this.tab_cf_midimsg_expert.ResumeLayout(false);
            this.tab_cf_midimsg_expert.PerformLayout();
            this.tab_cf_midimsg_normal.ResumeLayout(false);
            this.pnl_tab_normal_cf.ResumeLayout(false);
            this.pnl_tab_normal_cf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_midi_channel)).EndInit();
            this.pnl_cf_midi_par2.ResumeLayout(false);
            this.pnl_cf_midi_par2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_midi_op2val)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_midi_op2pot)).EndInit();
            this.pnl_cf_midi_par1.ResumeLayout(false);
            this.pnl_cf_midi_par1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_midi_op1val)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_cf_midi_op1pot)).EndInit();
            this.pnl_tab_normal_bs.ResumeLayout(false);
            this.pnl_tab_normal_bs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_midi_channel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_midi_par2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_bs_midi_par1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_cf_midi_list)).EndInit();
            this.tab_sysex.ResumeLayout(false);
            this.tab_sysex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_sysex_align)).EndInit();
            this.tab_midi.ResumeLayout(false);
            this.tab_midi.PerformLayout();
            this.gb_midi_volume.ResumeLayout(false);
            this.gb_midi_volume.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_vol_right_per)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_vol_left_per)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_vol_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_vol_left)).EndInit();
            this.tab_desc.ResumeLayout(false);
            this.tab_desc.PerformLayout();
            this.tc_select.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
