/*
 * Drives a Windows Forms tool that lists the MIDI output devices, shows the selected device's
 * capabilities and, once a device is opened, sends raw short messages, volume, hand-built SysEx,
 * and SysEx that programs one control of either of the two controllers offered in cb_controller
 * (the cf and bs code paths). Every device call goes through MIDIManager with the handle held in
 * mac, and set_tabs enables the sending tabs only after open_device succeeds. On the controller
 * tab, amd adds messages to the DataTable behind gv_cf_midi_list, and smd turns that list plus the
 * panel's settings into SysEx. Both delegates are swapped when cb_controller changes, which also
 * empties the list. UI text is fetched from resourceManager by key and reapplied by set_names on
 * each language change, and a password read from the registry on Load gates the normal-mode
 * message editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using Microsoft.Win32;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Xml;

namespace MIDI_01
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// False during construction and while show_dev_caps sets the capability boxes;
        /// cb_desc_vol_CheckedChanged undoes user clicks only while it is true.
        /// </summary>
        bool inited;
        /// <summary>
        /// Handle returned by MIDIManager.open_device, null while no device is open; set_names,
        /// close_midi_connection and bt_midi_opendevice_Click test it, and every send passes it on.
        /// </summary>
        private unsafe MIDI_accessor* mac = null;
        /// <summary>
        /// Keyed by the high nibble of a channel status minus 8 (status 9x gives key 1); the value
        /// cast to byte is the Code of a row in cb_cf_midi_msg's table, e.g. key 1 gives -78, and
        /// (byte)-78 is 178.
        /// </summary>
        protected Dictionary<SByte, SByte> MIDI_cmds;
        /// <summary>
        /// Keyed by a system status stored as SByte (0xF1 is -15); the value cast to byte becomes
        /// the Message_val that send_cf writes for that message.
        /// </summary>
        protected Dictionary<SByte, SByte> MIDI_syscmds;
        /// <summary>
        /// Signature shared by amd and smd.
        /// </summary>
        private delegate void void_delegate();
        /// <summary>
        /// A character test for check_control_name; true means the character is removed.
        /// </summary>
        private delegate bool check_name_char(int c);
        /// <summary>
        /// Minimum client sizes keyed by a tab page's Name, in designer units; init_tabs sizes the
        /// form to the largest, set_tab_properties applies the selected tab's.
        /// </summary>
        protected Dictionary<String, Size> tab_min_sizes;
        /// <summary>
        /// The factor by which the form was scaled to the font (ScaleControl); tab_min_sizes are in
        /// the Designer's units and are scaled by it before they are applied.
        /// </summary>
        private SizeF tab_scale = new SizeF(1F, 1F);
        /// <summary>
        /// Looks up every piece of UI text by key for the current UI culture.
        /// </summary>
        protected ResourceManager resourceManager;
        /// <summary>
        /// Used here only for the form icon, the "app" object.
        /// </summary>
        protected ResourceManager pathResourceManager;
        /// <summary>
        /// Loaded in Form1_Load from the registry and handed to PassForm, which checks what the
        /// user types against it.
        /// </summary>
        protected String Password;
        /// <summary>
        /// Re-entrance guard for set_volume. It stays false until the constructor sets it, so
        /// values assigned in InitializeComponent never reach the device.
        /// </summary>
        private bool volume_on;
        /// <summary>
        /// Adds the current tab's message to the list for the chosen controller; set in
        /// cb_controller_SelectedIndexChanged.
        /// </summary>
        private void_delegate amd;
        /// <summary>
        /// Builds and sends the chosen controller's SysEx from the list; set together with amd.
        /// </summary>
        private void_delegate smd;
        /// <summary>
        /// Both tables use SByte keys and values, so codes above 7F are stored as negatives;
        /// callers convert with (SByte) and (byte) casts.
        /// </summary>
        protected void fill_cmd_dicts()
        {
            MIDI_cmds = new Dictionary<SByte, SByte>();
            MIDI_cmds.Add(0, -77);
            MIDI_cmds.Add(1, -78);
            MIDI_cmds.Add(3, -80);
            MIDI_cmds.Add(4, -76);
            MIDI_cmds.Add(6, -71);

            // Holds every system code offered in cb_cf_midi_msg (F1 to FF), so add_midi_msg_cf's
            // lookup for a combo choice always finds a key.
            MIDI_syscmds = new Dictionary<SByte, SByte>();
            MIDI_syscmds.Add(-15, -67);
            MIDI_syscmds.Add(-14, -66);
            MIDI_syscmds.Add(-13, -65);
            MIDI_syscmds.Add(-10, -32);
            MIDI_syscmds.Add(-8,  -31);
            MIDI_syscmds.Add(-6,  -30);
            MIDI_syscmds.Add(-5,  -29);
            MIDI_syscmds.Add(-4,  -28);
            MIDI_syscmds.Add(-2,  -27);
            MIDI_syscmds.Add(-1,  -26);
        }
        /// <summary>
        /// The keys must equal the Name of the tab pages in tc_select, or set_tab_properties finds
        /// no size and keeps the previous minimum.
        /// </summary>
        protected void fill_other_dicts()
        {
            this.tab_min_sizes = new Dictionary<String, Size>();
            tab_min_sizes.Add("tab_desc", new Size(465, 390));
            tab_min_sizes.Add("tab_midi", new Size(690, 255));
            tab_min_sizes.Add("tab_sysex", new Size(470, 390));
            tab_min_sizes.Add("tab_sysex_controlf", new Size(760, 495));
        }
        /// <summary>
        /// Fills the cf panel's combos, the cf message table and the list grid, builds the code
        /// dictionaries, and locks the normal-mode tab until a password is given.
        /// </summary>
        protected void init_cf()
        {
            // Items are int/text pairs; with ValueMember "Key", SelectedValue is the int that
            // send_cf casts and compares.
            cb_cf_el_type.DataSource = new BindingSource();
            KeyValuePair<int, String> key;

            key = new KeyValuePair<int, string>(1, "Tlačítko");
            ((BindingSource)cb_cf_el_type.DataSource).Add(key);

            key = new KeyValuePair<int, string>(2, "Potenciometr");
            ((BindingSource)cb_cf_el_type.DataSource).Add(key);

            cb_cf_el_type.ValueMember = "Key";
            cb_cf_el_type.DisplayMember = "Value";

            // Selecting index 0 fires cb_cf_el_type_SelectedIndexChanged, which enables the state
            // and mode combos for a button.
            cb_cf_el_type.SelectedIndex = 0;

            // State 1 means ON and 2 means OFF; send_cf adds CF_BUTTON_ON or CF_BUTTON_OFF to the
            // element number by this key.
            cb_cf_el_state.DataSource = new BindingSource();

            key = new KeyValuePair<int, string>(1, "ON");
            ((BindingSource)cb_cf_el_state.DataSource).Add(key);

            key = new KeyValuePair<int, string>(2, "OFF");
            ((BindingSource)cb_cf_el_state.DataSource).Add(key);

            cb_cf_el_state.ValueMember = "Key";
            cb_cf_el_state.DisplayMember = "Value";

            // The key is written unchanged as data byte 18 of a button's SysEx in send_cf.
            cb_cf_el_mode.DataSource = new BindingSource();

            key = new KeyValuePair<int, string>(0, "Button On Only");
            ((BindingSource)cb_cf_el_mode.DataSource).Add(key);

            key = new KeyValuePair<int, string>(1, "Button On + Off");
            ((BindingSource)cb_cf_el_mode.DataSource).Add(key);

            key = new KeyValuePair<int, string>(2, "Button Toggle");
            ((BindingSource)cb_cf_el_mode.DataSource).Add(key);

            cb_cf_el_mode.ValueMember = "Key";
            cb_cf_el_mode.DisplayMember = "Value";


            // Code is what add_midi_msg_cf stores for a normal-mode choice and what find_msg
            // searches; ParCnt decides which data fields midi_normal_enable_pars enables and which
            // bytes add_midi_row keeps.
            DataTable cmdlist = new DataTable("MIDI message types");

            cmdlist.Columns.Add("Code", Type.GetType("System.Int32"));
            cmdlist.Columns.Add("Name", Type.GetType("System.String"));
            cmdlist.Columns.Add("ParCnt", Type.GetType("System.Int32"));
            
            DataRow dr;

            // Rows with a Code below F0 take a channel. Codes from F0 up are system messages, for
            // which midi_normal_enable_pars disables the channel field.
            dr = cmdlist.NewRow();
            dr["Code"] = 178;
            dr["Name"] = "Note On";
            dr["ParCnt"] = 2;
            cmdlist.Rows.Add(dr);


            dr = cmdlist.NewRow();
            dr["Code"] = 179;
            dr["Name"] = "Note Off";
            dr["ParCnt"] = 2;
            cmdlist.Rows.Add(dr);

            dr = cmdlist.NewRow();
            dr["Code"] = 176;
            dr["Name"] = "Control Change";
            dr["ParCnt"] = 2;
            cmdlist.Rows.Add(dr);

            dr = cmdlist.NewRow();
            dr["Code"] = 180;
            dr["Name"] = "Program Change";
            dr["ParCnt"] = 1;
            cmdlist.Rows.Add(dr);


            dr = cmdlist.NewRow();
            dr["Code"] = 185;
            dr["Name"] = "Pitch Bend";
            dr["ParCnt"] = 2;
            cmdlist.Rows.Add(dr);

            dr = cmdlist.NewRow();
            dr["Code"] = 241;
            dr["Name"] = "MTC Quarter Frame";
            dr["ParCnt"] = 1;
            cmdlist.Rows.Add(dr);

            dr = cmdlist.NewRow();
            dr["Code"] = 242;
            dr["Name"] = "Song Position pointer";
            dr["ParCnt"] = 2;
            cmdlist.Rows.Add(dr);

            dr = cmdlist.NewRow();
            dr["Code"] = 243;
            dr["Name"] = "Song Select";
            dr["ParCnt"] = 1;
            cmdlist.Rows.Add(dr);

            dr = cmdlist.NewRow();
            dr["Code"] = 246;
            dr["Name"] = "Tune Request";
            dr["ParCnt"] = 0;
            cmdlist.Rows.Add(dr);

            dr = cmdlist.NewRow();
            dr["Code"] = 248;
            dr["Name"] = "Timing Clock";
            dr["ParCnt"] = 0;
            cmdlist.Rows.Add(dr);

            dr = cmdlist.NewRow();
            dr["Code"] = 250;
            dr["Name"] = "Start";
            dr["ParCnt"] = 0;
            cmdlist.Rows.Add(dr);

            dr = cmdlist.NewRow();
            dr["Code"] = 251;
            dr["Name"] = "Continue";
            dr["ParCnt"] = 0;
            cmdlist.Rows.Add(dr);

            dr = cmdlist.NewRow();
            dr["Code"] = 252;
            dr["Name"] = "Stop";
            dr["ParCnt"] = 0;
            cmdlist.Rows.Add(dr);

            dr = cmdlist.NewRow();
            dr["Code"] = 254;
            dr["Name"] = "Active Sensing";
            dr["ParCnt"] = 0;
            cmdlist.Rows.Add(dr);

            dr = cmdlist.NewRow();
            dr["Code"] = 255;
            dr["Name"] = "System Reset";
            dr["ParCnt"] = 0;
            cmdlist.Rows.Add(dr);

            // Through a BindingSource over a DataTable each item is a DataRowView, which
            // midi_normal_enable_pars casts SelectedItem to.
            cb_cf_midi_msg.DataSource = new BindingSource(cmdlist, null);

            cb_cf_midi_msg.ValueMember = "Code";
            cb_cf_midi_msg.DisplayMember = "Name";

            // Each column has a display twin and a "_val" twin. The send methods read only the
            // "_val" ones, and an empty Par text marks a data byte the message does not take
            // (add_row_data).
            DataTable cmdcols = new DataTable("MIDI messages");

            DataColumn cmd_ch = new DataColumn("Channel", Type.GetType("System.String"));
            cmd_ch.Caption = "Kanál";
            cmdcols.Columns.Add(cmd_ch);

            DataColumn cmd_ch_val = new DataColumn("Channel_val", Type.GetType("System.Int32"));
            cmd_ch_val.Caption = "Kanál - hodnota";
            cmdcols.Columns.Add(cmd_ch_val);

            DataColumn cmd_name = new DataColumn("Message", Type.GetType("System.String"));
            cmd_name.Caption = "Zpráva";
            cmdcols.Columns.Add(cmd_name);

            DataColumn cmd_name_val = new DataColumn("Message_val", Type.GetType("System.Int32"));
            cmd_name_val.Caption = "Zpráva - hodnota";
            cmdcols.Columns.Add(cmd_name_val);

            DataColumn cmd_p1 = new DataColumn("Par1", Type.GetType("System.String"));
            cmd_p1.Caption = "DB 1";
            cmdcols.Columns.Add(cmd_p1);

            DataColumn cmd_p1_val = new DataColumn("Par1_val", Type.GetType("System.Int32"));
            cmd_p1_val.Caption = "DB 1 - hodnota";
            cmdcols.Columns.Add(cmd_p1_val);

            DataColumn cmd_p2 = new DataColumn("Par2", Type.GetType("System.String"));
            cmd_p2.Caption = "DB 2";
            cmdcols.Columns.Add(cmd_p2);

            DataColumn cmd_p2_val = new DataColumn("Par2_val", Type.GetType("System.Int32"));
            cmd_p2_val.Caption = "DB 2 - hodnota";
            cmdcols.Columns.Add(cmd_p2_val);

            // The table itself is the grid's DataSource; gv_swap_rows, bt_cf_midi_delall_Click and
            // the send methods cast it back to DataTable.
            gv_cf_midi_list.DataSource = cmdcols;

            for (int i = 0; i < gv_cf_midi_list.Columns.Count; i++)
            {
                String header = gv_cf_midi_list.Columns[i].HeaderText;
                if (header.Substring(header.Length - 4, 4) == "_val")
                {
                    gv_cf_midi_list.Columns[i].Visible = false;
                }
                gv_cf_midi_list.Columns[i].HeaderText = cmdcols.Columns[i].Caption;
            }
            DataGridViewColumn tmp;

            tmp = gv_cf_midi_list.Columns["Channel"];
            tmp.Width = (int)(tmp.Width * 0.55);
            tmp = gv_cf_midi_list.Columns["Message"];
            tmp.Width = (int)(tmp.Width * 1.7);
            tmp = gv_cf_midi_list.Columns["Par1"];
            tmp.Width = (int)(tmp.Width * 0.85);
            tmp = gv_cf_midi_list.Columns["Par2"];
            tmp.Width = (int)(tmp.Width * 0.85);
            // The dictionaries are needed only when a cf message is added, so filling them here is
            // early enough.
            fill_cmd_dicts();

            // Normal mode starts locked: the tab is disabled and its children hidden, and
            // tc_cf_midimsg_type_SelectedIndexChanged opens it after the password check.
            tab_cf_midimsg_normal.Enabled = false;
            foreach (Control item in tab_cf_midimsg_normal.Controls)
            {
                item.Visible = false;
            }
        }
        /// <summary>
        /// Fills the bs panel: the control types with their number ranges, the button, delay and
        /// curve combos, and the bs message table.
        /// </summary>
        protected void init_bs()
        {
            // min_el_num and max_el_num bound nup_bs_el_num; el_offset is added to the chosen
            // number in send_bs to get the control index.
            DataTable bs_control_types = new DataTable("BS control types");

            bs_control_types.Columns.Add("Code", Type.GetType("System.Int32"));
            bs_control_types.Columns.Add("Name", Type.GetType("System.String"));
            bs_control_types.Columns.Add("min_name", Type.GetType("System.String"));
            bs_control_types.Columns.Add("max_name", Type.GetType("System.String"));
            bs_control_types.Columns.Add("min_el_num", Type.GetType("System.Int32"));
            bs_control_types.Columns.Add("max_el_num", Type.GetType("System.Int32"));
            bs_control_types.Columns.Add("el_offset", Type.GetType("System.Int32"));

            DataRow slider;
            DataRow rotary;

            DataRow button;
            button = bs_control_types.NewRow();
            button["Code"] = 1;
            button["Name"] = "Tlačítko";
            button["min_name"] = "OFF";
            button["max_name"] = "ON";
            button["min_el_num"] = 1;
            button["max_el_num"] = 8;
            // A button numbered 1 to 8 becomes control 58 to 65 (1 + 57 to 8 + 57); sliders and
            // rotaries use their own numbers unchanged.
            button["el_offset"] = 57;
            bs_control_types.Rows.Add(button);

            slider = bs_control_types.NewRow();
            slider["Code"] = 2;
            slider["Name"] = "Tahový potenciometr";
            slider["min_name"] = "MIN";
            slider["max_name"] = "MAX";
            slider["min_el_num"] = 40;
            slider["max_el_num"] = 47;
            slider["el_offset"] = 0;
            bs_control_types.Rows.Add(slider);

            rotary = bs_control_types.NewRow();
            rotary["Code"] = 3;
            rotary["Name"] = "Otočný potenciometr";
            rotary["min_name"] = "MIN";
            rotary["max_name"] = "MAX";
            rotary["min_el_num"] = 8;
            rotary["max_el_num"] = 39;
            rotary["el_offset"] = 0;
            bs_control_types.Rows.Add(rotary);

            // cb_bs_control_type_SelectedIndexChanged casts SelectedItem to DataRowView and reads
            // these columns, so the column names must stay as they are.
            cb_bs_control_type.DataSource = new BindingSource(bs_control_types, null);
            cb_bs_control_type.ValueMember = "Code";
            cb_bs_control_type.DisplayMember = "Name";
            cb_bs_control_type.SelectedIndex = 0;


            // 128 sets the top bit. send_bs ORs this value with BS_OUTPUTS and the delay key into
            // one byte, so the values must not share bits.
            cb_bs_button_beh.DataSource = new BindingSource();
            KeyValuePair<int, String> key;

            key = new KeyValuePair<int, string>(128, "TOGGLE");
            ((BindingSource)cb_bs_button_beh.DataSource).Add(key);

            key = new KeyValuePair<int, string>(0, "PUSH");
            ((BindingSource)cb_bs_button_beh.DataSource).Add(key);

            cb_bs_button_beh.ValueMember = "Key";
            cb_bs_button_beh.DisplayMember = "Value";


            cb_bs_button_delay.DataSource = new BindingSource();

            // Delay keys 0 to 3 fill the two low bits of that same byte; e.g. TOGGLE with 60 ms
            // gives 128 | 0x1C | 2 = 0x9E.
            key = new KeyValuePair<int, string>(0, "0 ms");
            ((BindingSource)cb_bs_button_delay.DataSource).Add(key);

            key = new KeyValuePair<int, string>(1, "30 ms");
            ((BindingSource)cb_bs_button_delay.DataSource).Add(key);

            key = new KeyValuePair<int, string>(2, "60 ms");
            ((BindingSource)cb_bs_button_delay.DataSource).Add(key);

            key = new KeyValuePair<int, string>(3, "90 ms");
            ((BindingSource)cb_bs_button_delay.DataSource).Add(key);

            cb_bs_button_delay.ValueMember = "Key";
            cb_bs_button_delay.DisplayMember = "Value";


            // The key is written as byte 2 of a non-button's MIDI assign in send_bs.
            cb_bs_char.DataSource = new BindingSource();


            key = new KeyValuePair<int, string>(0, "Lineární");
            ((BindingSource)cb_bs_char.DataSource).Add(key);

            key = new KeyValuePair<int, string>(1, "Inverzně lineární");
            ((BindingSource)cb_bs_char.DataSource).Add(key);

            key = new KeyValuePair<int, string>(2, "Logaritmická");
            ((BindingSource)cb_bs_char.DataSource).Add(key);

            key = new KeyValuePair<int, string>(3, "Inv. logaritmická");
            ((BindingSource)cb_bs_char.DataSource).Add(key);

            key = new KeyValuePair<int, string>(4, "Náhodná");
            ((BindingSource)cb_bs_char.DataSource).Add(key);

            cb_bs_char.ValueMember = "Key";
            cb_bs_char.DisplayMember = "Value";


            // Codes 0 to 6 are the channel statuses 8x to Ex minus 8, and send_bs rebuilds the
            // status as ((code + 8) << 4) | (channel - 1). System codes are the status byte
            // itself.
            DataTable bs_msg_codes = new DataTable("BS MIDI message types");

            bs_msg_codes.Columns.Add("Code", Type.GetType("System.Int32"));
            bs_msg_codes.Columns.Add("Name", Type.GetType("System.String"));
            bs_msg_codes.Columns.Add("ParCnt", Type.GetType("System.Int32"));

            DataRow bs_cmd;

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 0;
            bs_cmd["Name"] = "Note Off";
            bs_cmd["ParCnt"] = 2;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 1;
            bs_cmd["Name"] = "Note On";
            bs_cmd["ParCnt"] = 2;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 2;
            bs_cmd["Name"] = "Polyphonic Key Pressure";
            bs_cmd["ParCnt"] = 2;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 3;
            bs_cmd["Name"] = "Control Change";
            bs_cmd["ParCnt"] = 1;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 4;
            bs_cmd["Name"] = "Program Change";
            bs_cmd["ParCnt"] = 1;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 5;
            bs_cmd["Name"] = "Channel Pressure";
            bs_cmd["ParCnt"] = 1;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 6;
            bs_cmd["Name"] = "Pitch Bend Change";
            bs_cmd["ParCnt"] = 2;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 0xF1;
            bs_cmd["Name"] = "MTC Quarter Frame";
            bs_cmd["ParCnt"] = 1;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 0xF2;
            bs_cmd["Name"] = "Song Position pointer";
            bs_cmd["ParCnt"] = 2;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 0xF3;
            bs_cmd["Name"] = "Song Select";
            bs_cmd["ParCnt"] = 1;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 0xF6;
            bs_cmd["Name"] = "Tune Request";
            bs_cmd["ParCnt"] = 0;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 0xF8;
            bs_cmd["Name"] = "Timing Clock";
            bs_cmd["ParCnt"] = 0;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 0xFA;
            bs_cmd["Name"] = "Start";
            bs_cmd["ParCnt"] = 0;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 0xFB;
            bs_cmd["Name"] = "Continue";
            bs_cmd["ParCnt"] = 0;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 0xFC;
            bs_cmd["Name"] = "Stop";
            bs_cmd["ParCnt"] = 0;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 0xFE;
            bs_cmd["Name"] = "Active Sensing";
            bs_cmd["ParCnt"] = 0;
            bs_msg_codes.Rows.Add(bs_cmd);

            bs_cmd = bs_msg_codes.NewRow();
            bs_cmd["Code"] = 0xFF;
            bs_cmd["Name"] = "System Reset";
            bs_cmd["ParCnt"] = 0;
            bs_msg_codes.Rows.Add(bs_cmd);

            cb_bs_midi_msg.DataSource = new BindingSource(bs_msg_codes, null);

            cb_bs_midi_msg.ValueMember = "Code";
            cb_bs_midi_msg.DisplayMember = "Name";
        }
        /// <summary>
        /// Selecting the controller first fires cb_controller_SelectedIndexChanged, which sets amd
        /// and smd; at that point the grid has no DataSource yet, so the handler's clear is
        /// skipped.
        /// </summary>
        protected void init_controllers()
        {
            cb_controller.SelectedItem = "Control Freak";
            init_cf();
            init_bs();
        }
        /// <summary>
        /// Reapplies every visible text from resourceManager for the current UI culture. It
        /// rewrites combo items in place, keeping their keys, and refreshes the description tab so
        /// its technology text changes language as well.
        /// </summary>
        unsafe protected void set_names()
        {
            toolStrip_stat1.Text = "";

            // show_dev_caps also fetches a localized text, the technology name.
            show_dev_caps();

            // The button label follows whether a device is open, so a language switch keeps
            // "close" on an open device.
            bt_midi_opendevice.Text = mac == null ? resourceManager.GetString("open") : resourceManager.GetString("close");
            bt_midi_refresh.Text = resourceManager.GetString("refresh");
            label1.Text = resourceManager.GetString("device:");
            tab_desc.Text = resourceManager.GetString("description");
            tab_midi.Text = resourceManager.GetString("midi");
            tab_sysex.Text = resourceManager.GetString("sysex");
            tab_sysex_controlf.Text = resourceManager.GetString("sysex_for_controllers");

            lbl_desc_mid.Text = resourceManager.GetString("man_id");
            lbl_desc_pid.Text = resourceManager.GetString("product_id");
            lbl_desc_dv.Text = resourceManager.GetString("driver_ver");
            lbl_desc_tech.Text = resourceManager.GetString("tech");
            lbl_desc_voices.Text = resourceManager.GetString("num_voices");
            lbl_desc_notes.Text = resourceManager.GetString("num_notes");
            cb_desc_vol.Text = resourceManager.GetString("volume");
            cb_desc_lrvol.Text = resourceManager.GetString("lr_volume");
            cb_desc_cache.Text = resourceManager.GetString("cache");
            cb_desc_str.Text = resourceManager.GetString("stream");
            gb_channelmask.Text = resourceManager.GetString("channel_mask");

            lbl_midi_state_byte.Text = resourceManager.GetString("state_byte");
            lbl_midi_data_byte1.Text = resourceManager.GetString("data_byte1");
            lbl_midi_data_byte2.Text = resourceManager.GetString("data_byte2");
            lbl_midi_channel_left.Text = resourceManager.GetString("left");
            lbl_midi_channel_right.Text = resourceManager.GetString("right");
            gb_midi_volume.Text = resourceManager.GetString("volume");
            bt_midi_send.Text = resourceManager.GetString("send");

            lbl_sysex_man.Text = resourceManager.GetString("manufacturer");
            lbl_sysex_header.Text = resourceManager.GetString("header");
            lbl_sysex_msg.Text = resourceManager.GetString("message");
            lbl_sysex_align.Text = resourceManager.GetString("align_to");
            lbl_sysex_align_bytes.Text = resourceManager.GetString("(to)bytes");
            rb_align_sysex.Text = resourceManager.GetString("whole_sysex");
            rb_align_msg.Text = resourceManager.GetString("msg_only");
            bt_midi_sendmsg.Text = resourceManager.GetString("send");

            tab_cf_midimsg_expert.Text = resourceManager.GetString("midi_expert_mode");
            tab_cf_midimsg_normal.Text = resourceManager.GetString("midi_normal_mode");
            lbl_expert_state_byte.Text = resourceManager.GetString("state_byte");
            lbl_expert_data_byte1.Text = resourceManager.GetString("data_byte1");
            lbl_expert_data_byte2.Text = resourceManager.GetString("data_byte2");
            bt_cf_midi_add.Text = resourceManager.GetString("add_to_list");
            bt_cf_midi_del.Text = resourceManager.GetString("remove_selected");
            bt_cf_midi_delall.Text = resourceManager.GetString("remove_all");
            bt_cf_sysex_send.Text = resourceManager.GetString("send_sysex");
            gb_cf_midi_actions.Text = resourceManager.GetString("midi_msg_actions");

            lbl_bs_group.Text = resourceManager.GetString("group");
            lbl_bs_el_number.Text = resourceManager.GetString("number");
            lbl_bs_el_type.Text = resourceManager.GetString("type");
            lbl_bs_delay.Text = resourceManager.GetString("delay");
            lbl_bs_affected_byte1.Text = resourceManager.GetString("affected_byte1");
            lbl_bs_affected_byte2.Text = resourceManager.GetString("affected_byte2");
            lbl_bs_el_name.Text = resourceManager.GetString("control_name");
            lbl_bs_button_beh.Text = resourceManager.GetString("button_behavior");
            lbl_bs_char.Text = resourceManager.GetString("curve_model");
            // The control type rows are renamed through DataRowView by position, so index 0 must
            // stay the button row, 1 the slider and 2 the rotary; ResetBindings makes the combo
            // show the new names. Mono's combo loses its selection on the reset, so it is put back.
            gb_bs_sel_el.Text = resourceManager.GetString("control_selection");
            int bs_type_index = cb_bs_control_type.SelectedIndex;
            ((DataRowView)((BindingSource)cb_bs_control_type.DataSource)[0])["Name"] = resourceManager.GetString("button");
            ((DataRowView)((BindingSource)cb_bs_control_type.DataSource)[1])["Name"] = resourceManager.GetString("linear_slider"); 
            ((DataRowView)((BindingSource)cb_bs_control_type.DataSource)[2])["Name"] = resourceManager.GetString("rotary_potenciometer");
            ((BindingSource)cb_bs_control_type.DataSource).ResetBindings(false);
            cb_bs_control_type.SelectedIndex = bs_type_index;

            // KeyValuePair cannot be changed, so each item is replaced by a new pair; the keys
            // must stay equal to those set in init_bs, because send_bs reads SelectedValue.
            KeyValuePair<int, String> key_toggle, key_push;
            key_toggle = new KeyValuePair<int, string>(128, resourceManager.GetString("bt_mode_toggle"));
            ((BindingSource)cb_bs_button_beh.DataSource)[0] = key_toggle;
            key_push = new KeyValuePair<int, string>(0, resourceManager.GetString("bt_mode_push"));
            ((BindingSource)cb_bs_button_beh.DataSource)[1] = key_push;

            KeyValuePair<int, String> k_0, k_30, k_60, k_90;
            k_0 = new KeyValuePair<int, string>(0, resourceManager.GetString("0_ms"));
            ((BindingSource)cb_bs_button_delay.DataSource)[0] = k_0;
            k_30 = new KeyValuePair<int, string>(1, resourceManager.GetString("30_ms"));
            ((BindingSource)cb_bs_button_delay.DataSource)[1] = k_30;
            k_60 = new KeyValuePair<int, string>(2, resourceManager.GetString("60_ms"));
            ((BindingSource)cb_bs_button_delay.DataSource)[2] = k_60;
            k_90 = new KeyValuePair<int, string>(3, resourceManager.GetString("90_ms"));
            ((BindingSource)cb_bs_button_delay.DataSource)[3] = k_90;

            // Mono's combo keeps its own copy of the items, so the two combos whose texts differ
            // between the languages are reset and get their selection back, as above.
            int bs_char_index = cb_bs_char.SelectedIndex;
            KeyValuePair<int, String> k_linear, k_inverse_linear, k_log, k_inverse_log, k_random;
            k_linear = new KeyValuePair<int, string>(0, resourceManager.GetString("char_linear"));
            ((BindingSource)cb_bs_char.DataSource)[0] = k_linear;
            k_inverse_linear = new KeyValuePair<int, string>(1, resourceManager.GetString("char_inv_linear"));
            ((BindingSource)cb_bs_char.DataSource)[1] = k_inverse_linear;
            k_log = new KeyValuePair<int, string>(2, resourceManager.GetString("char_logarithmic"));
            ((BindingSource)cb_bs_char.DataSource)[2] = k_log;
            k_inverse_log = new KeyValuePair<int, string>(3, resourceManager.GetString("char_inv_logarithmic"));
            ((BindingSource)cb_bs_char.DataSource)[3] = k_inverse_log;
            k_random = new KeyValuePair<int, string>(4, resourceManager.GetString("char_random"));
            ((BindingSource)cb_bs_char.DataSource)[4] = k_random;
            ((BindingSource)cb_bs_char.DataSource).ResetBindings(false);
            cb_bs_char.SelectedIndex = bs_char_index;

            lbl_bs_channel_num.Text = resourceManager.GetString("channel_number");
            lbl_bs_midi_msg.Text = resourceManager.GetString("midi_msg");
            lbl_bs_data_byte1.Text = resourceManager.GetString("db1");
            lbl_bs_data_byte2.Text = resourceManager.GetString("db2");

            lbl_cf_program.Text = resourceManager.GetString("program");
            lbl_cf_el_number.Text = resourceManager.GetString("number");
            lbl_cf_el_type.Text = resourceManager.GetString("type");
            lbl_cf_el_state.Text = resourceManager.GetString("state");
            lbl_cf_min.Text = resourceManager.GetString("minimum");
            lbl_cf_max.Text = resourceManager.GetString("maximum");
            lbl_cf_button_mode.Text = resourceManager.GetString("button_mode");
            lbl_cf_el_name.Text = resourceManager.GetString("control_name");
            gb_cf_control_sel.Text = resourceManager.GetString("control_selection");
            // Same save, reset and restore as for the bs combos; the keys 1 and 2 must stay as set
            // in init_cf, because the type handler and send_cf compare them.
            int cf_type_index = cb_cf_el_type.SelectedIndex;
            KeyValuePair<int, String> k_btn, k_slide;
            k_btn = new KeyValuePair<int, string>(1, resourceManager.GetString("button"));
            ((BindingSource)cb_cf_el_type.DataSource)[0] = k_btn;
            k_slide = new KeyValuePair<int, string>(2, resourceManager.GetString("slider"));
            ((BindingSource)cb_cf_el_type.DataSource)[1] = k_slide;
            ((BindingSource)cb_cf_el_type.DataSource).ResetBindings(false);
            cb_cf_el_type.SelectedIndex = cf_type_index;

            // Keys 1 (ON) and 2 (OFF) are kept, since send_cf picks the element offset by them.
            KeyValuePair<int, String> k_on, k_off;
            k_on = new KeyValuePair<int, string>(1, resourceManager.GetString("on"));
            ((BindingSource)cb_cf_el_state.DataSource)[0] = k_on;
            k_off = new KeyValuePair<int, string>(2, resourceManager.GetString("off"));
            ((BindingSource)cb_cf_el_state.DataSource)[1] = k_off;


            KeyValuePair<int, String> k_on_only, k_on_off, k_toggle;
            k_on_only = new KeyValuePair<int, string>(0, resourceManager.GetString("button_on_only"));
            ((BindingSource)cb_cf_el_mode.DataSource)[0] = k_on_only;
            k_on_off = new KeyValuePair<int, string>(1, resourceManager.GetString("button_on_off"));
            ((BindingSource)cb_cf_el_mode.DataSource)[1] = k_on_off;
            k_toggle = new KeyValuePair<int, string>(2, resourceManager.GetString("button_toggle"));
            ((BindingSource)cb_cf_el_mode.DataSource)[2] = k_toggle;


            lbl_cf_midi_channel.Text = resourceManager.GetString("channel_number");
            lbl_cf_midi_msg.Text = resourceManager.GetString("midi_msg");
            lbl_cf_db1.Text = resourceManager.GetString("db1");
            lbl_cf_db2.Text = resourceManager.GetString("db2");
            rb_cf_midi_op1.Text = resourceManager.GetString("value");
            rb_cf_midi_op1_2.Text = resourceManager.GetString("slider");
            rb_cf_midi_op2.Text = resourceManager.GetString("value");
            rb_cf_midi_op2_2.Text = resourceManager.GetString("slider");
            bt_cf_midi_lock.Text = resourceManager.GetString("lock(inf)");


            souborToolStripMenuItem.Text = resourceManager.GetString("file");
            jazykToolStripMenuItem.Text = resourceManager.GetString("language");
            nápovědaToolStripMenuItem.Text = resourceManager.GetString("help");

            otevřítToolStripMenuItem.Text = resourceManager.GetString("load_sysex");
            uložitToolStripMenuItem.Text = resourceManager.GetString("save_sysex");
            změnitHesloToolStripMenuItem.Text = resourceManager.GetString("change_pass");
            konecToolStripMenuItem.Text = resourceManager.GetString("exit");
            češtinaToolStripMenuItem.Text = resourceManager.GetString("czech");
            angličtinaToolStripMenuItem.Text = resourceManager.GetString("english");
            oAplikaciToolStripMenuItem.Text = resourceManager.GetString("about");

            // The headers are reached by column name, so this keeps working whatever the grid's
            // column order.
            gv_cf_midi_list.Columns["Channel"].HeaderText = resourceManager.GetString("channel");
            gv_cf_midi_list.Columns["Message"].HeaderText = resourceManager.GetString("message");
            gv_cf_midi_list.Columns["Par1"].HeaderText = resourceManager.GetString("db1");
            gv_cf_midi_list.Columns["Par2"].HeaderText = resourceManager.GetString("db2");
        }
        /// <summary>
        /// The order of these steps is required: init_tabs needs tab_min_sizes; refresh and
        /// everything after it need resourceManager; set_names needs the data sources that
        /// init_controllers creates.
        /// </summary>
        public Form1()
        {
            bool constructed = false;
            try
            {
                this.inited = false;
                InitializeComponent();
                // Relative paths resolve against the program folder from here on, including the
                // "en" satellite check in angličtinaToolStripMenuItem_Click.
                Directory.SetCurrentDirectory(Application.StartupPath);
                this.pathResourceManager = new ResourceManager("MIDI_01.paths", this.GetType().Assembly);
                this.resourceManager = new ResourceManager("MIDI_01.strings", this.GetType().Assembly);
                // GetObject returns an object, so the icon resource must be an Icon or this cast
                // throws and the constructor fails.
                this.Icon = (Icon)pathResourceManager.GetObject("app");
                fill_other_dicts();
                init_tabs();
                // Lists the devices and selects the first, which fires show_dev_caps while inited
                // is still false.
                refresh();
                toolStrip_stat1.Text = "";
                // Set only after InitializeComponent, so the designer's volume values did not call
                // set_volume with no device open.
                this.volume_on = true;
                set_tabs(false);
                init_controllers();
                set_names();
                // From here on, clicks on the capability boxes are undone by
                // cb_desc_vol_CheckedChanged.
                this.inited = true;
                constructed = true;
            }
            finally
            {
                // If any step threw, the base form is disposed here and the exception still
                // propagates to the caller.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }

        }
        /// <summary>
        /// Stops and clears the device, then closes and deletes it. mac is nulled so that a later
        /// refresh, close click or Dispose does nothing.
        /// </summary>
        unsafe protected void close_midi_connection()
        {
            if (mac != null)
            {
                MIDIManager.stop_clear(mac);
                if (mac != null)
                {
                    MIDIManager.close_device(mac);
                    MIDIManager.delete(mac);
                }
                mac = null;
            }
        }
        /// <summary>
        /// The description tab is never switched here, so device details stay readable with no
        /// device open.
        /// </summary>
        protected void set_tabs(Boolean onoff)
        {
            tab_midi.Enabled = onoff;
            tab_sysex.Enabled = onoff;
            tab_sysex_controlf.Enabled = onoff;
            uložitToolStripMenuItem.Enabled = onoff;
            otevřítToolStripMenuItem.Enabled = onoff;
        }
        /// <summary>
        /// Called from Dispose(true). Closing here means an open device is released when the form
        /// goes away.
        /// </summary>
        private void release_resources()
        {
            if (components != null)
            {
                components.Dispose();
            }
            close_midi_connection();
        }
        private void show_error(String str)
        {
            MessageBox.Show(str, resourceManager.GetString("error_def_title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// str must point to null-terminated text; new String reads up to the terminator.
        /// </summary>
        unsafe private void show_error(Char* str)
        {
            MessageBox.Show(new String(str), resourceManager.GetString("error_def_title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Same as the Char* overload but for 8-bit text, which new String(SByte*) decodes with the
        /// system code page.
        /// </summary>
        unsafe private void show_error(SByte* str)
        {
            MessageBox.Show(new String(str), resourceManager.GetString("error_def_title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        private void konecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Keeps the capability boxes read-only: once inited is true, each user click is flipped
        /// back.
        /// </summary>
        private void cb_desc_vol_CheckedChanged(object sender, EventArgs e)
        {
            if (inited)
            {
                CheckBox cb = (CheckBox)sender;
                // The handler is detached while it flips the box; otherwise setting Checked would
                // call it again and undo the undo.
                cb.CheckedChanged -= new EventHandler(cb_desc_vol_CheckedChanged);
                cb.Checked = !cb.Checked;
                cb.CheckedChanged += new EventHandler(cb_desc_vol_CheckedChanged);
            }
        }
        private void oAplikaciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(
                resourceManager.GetString("about_content"),
                resourceManager.GetString("about_title"),
                MessageBoxButtons.OK,
                MessageBoxIcon.Information
            );
        }
        /// <summary>
        /// Value 2 is the slider. State and button mode apply only to buttons, and send_cf ignores
        /// both for a slider.
        /// </summary>
        private void cb_cf_el_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            cb_cf_el_state.Enabled = cb_cf_el_type.SelectedValue.ToString() != "2";
            cb_cf_el_mode.Enabled = cb_cf_el_type.SelectedValue.ToString() != "2";
        }
        /// <summary>
        /// Value mode enables the fixed number; the other mode enables the slider number that
        /// cf_data turns into CF_SLIDER_DATA + n - 1.
        /// </summary>
        private void rb_cf_midi_op1_CheckedChanged(object sender, EventArgs e)
        {
            nup_cf_midi_op1val.Enabled = rb_cf_midi_op1.Checked;
            nup_cf_midi_op1pot.Enabled = !rb_cf_midi_op1.Checked;
        }
        private void rb_cf_midi_op2_CheckedChanged(object sender, EventArgs e)
        {
            nup_cf_midi_op2val.Enabled = rb_cf_midi_op2.Checked;
            nup_cf_midi_op2pot.Enabled = !rb_cf_midi_op2.Checked;
        }
        /// <summary>
        /// Selected rows are copied first, because removing a row changes SelectedRows while the
        /// loop is still walking it. Each is deleted from the DataTable that send_cf and send_bs
        /// read, since Mono's grid removes a bound row only from its own view.
        /// </summary>
        private void bt_cf_midi_del_Click(object sender, EventArgs e)
        {
            // Rows added by the code stay in the Added state, so Row.Delete removes them from the
            // table outright instead of leaving Deleted rows for send_cf and send_bs to read.
            List<DataGridViewRow> cf_midi_rows = new List<DataGridViewRow>();
            for (int i = 0; i < gv_cf_midi_list.SelectedRows.Count; i++)
            {
                cf_midi_rows.Add(gv_cf_midi_list.SelectedRows[i]);
            }
            for (int i = 0; i < cf_midi_rows.Count; i++)
            {
                ((DataRowView)cf_midi_rows[i].DataBoundItem).Row.Delete();
            }
        }
        private void bt_cf_midi_delall_Click(object sender, EventArgs e)
        {
            ((DataTable)gv_cf_midi_list.DataSource).Clear();
        }
        /// <summary>
        /// Moves a row rather than swapping two: it copies the values of from into a new row,
        /// removes from, and inserts the copy at to. Moving down from 2 to 3 works because the
        /// later rows shift up when 2 is removed. The grid's row order must equal the table's, as
        /// it does while the grid is unsorted.
        /// </summary>
        private void gv_swap_rows(DataGridView gv, int to, int from)
        {
            DataTable dt = (DataTable)gv.DataSource;

            DataRow rtmp = dt.NewRow();

            rtmp.ItemArray = dt.Rows[from].ItemArray;
            dt.Rows.RemoveAt(from);
            dt.Rows.InsertAt(rtmp, to);

            gv.ClearSelection();
            // The moved row is reselected so repeated up or down clicks keep moving the same
            // message.
            gv.Rows[to].Selected = true;
        }
        private void bt_cf_midi_up_Click(object sender, EventArgs e)
        {
            // Acts only on a single selection; with a at 0 the row is already first and nothing
            // moves.
            if (gv_cf_midi_list.SelectedRows.Count == 1)
            {
                int a = gv_cf_midi_list.Rows.IndexOf(gv_cf_midi_list.SelectedRows[0]);
                if (a > 0)
                    gv_swap_rows(gv_cf_midi_list, a - 1, a);
            }
            
        }

        private void bt_cf_midi_down_Click(object sender, EventArgs e)
        {
            if (gv_cf_midi_list.SelectedRows.Count == 1)
            {
                int a = gv_cf_midi_list.Rows.IndexOf(gv_cf_midi_list.SelectedRows[0]);
                // RowCount - 1 is the last row, since AllowUserToAddRows is off and there is no
                // new-row line.
                if (a  < gv_cf_midi_list.RowCount - 1)
                    gv_swap_rows(gv_cf_midi_list, a + 1, a);
            }
        }

        private void cb_cf_midi_msg_SelectedIndexChanged(object sender, EventArgs e)
        {
            midi_normal_enable_pars(nup_cf_midi_channel, cb_cf_midi_msg, pnl_cf_midi_par1, pnl_cf_midi_par2);
        }

        private void bt_midi_refresh_Click(object sender, EventArgs e)
        {
            refresh();
        }
        /// <summary>
        /// Refuses anything outside 32 to 125 and the backslash (92). check_name_char_bs also
        /// allows 126, so a tilde is kept only in a bs name.
        /// </summary>
        private Boolean check_name_char_cf(int c)
        {
            return !((c >= 32 && c <= 125) && (c != 92));
        }
        private Boolean check_name_char_bs(int c)
        {
            return !((c >= 32 && c <= 126) && (c != 92));
        }
        private void tb_cf_el_name_TextChanged(object sender, EventArgs e)
        {
            check_control_name(tb_cf_el_name, new check_name_char(this.check_name_char_cf));
        }
        private void tb_bs_name_TextChanged(object sender, EventArgs e)
        {
            check_control_name(tb_bs_name, new check_name_char(this.check_name_char_bs));
        }

        /// <summary>
        /// Normal mode is password-gated: entering the normal tab while it is locked asks for the
        /// password, and a wrong or cancelled entry sends the user back to expert mode.
        /// </summary>
        private void tc_cf_midimsg_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tc_cf_midimsg_type.SelectedTab.Name == "tab_cf_midimsg_normal")
            {
                if (tab_cf_midimsg_normal.Enabled == false)
                {
                    using (PassForm pf = new PassForm(PassForm.PassFormType.ENTER))
                    {
                        pf.set_corr_pass(Password);
                        if (pf.ShowDialog(this) == DialogResult.OK)
                        {
                            tab_cf_midimsg_normal.Enabled = true;
                            foreach (Control item in tab_cf_midimsg_normal.Controls)
                            {
                                // Only children still enabled are shown, so the panel of the
                                // controller not chosen, disabled by toggle_active, stays hidden.
                                if (item.Enabled == true)
                                {
                                    item.Visible = true;
                                }
                            }
                        }
                        else
                        {
                            // SelectTab fires this handler again, but for the expert tab nothing
                            // happens, so there is no loop.
                            tc_cf_midimsg_type.SelectTab("tab_cf_midimsg_expert");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Locks normal mode again exactly as init_cf does and returns to the expert tab.
        /// </summary>
        private void bt_cf_midi_lock_Click(object sender, EventArgs e)
        {
            tab_cf_midimsg_normal.Enabled = false;
            foreach (Control item in tab_cf_midimsg_normal.Controls)
            {
                item.Visible = false;
            }
            tc_cf_midimsg_type.SelectTab("tab_cf_midimsg_expert");
        }

        /// <summary>
        /// PassForm is given the current password to check; on OK the new one is stored in the
        /// registry and in Password through set_password.
        /// </summary>
        private void změnitHesloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (PassForm pf = new PassForm(PassForm.PassFormType.CHANGE))
            {
                pf.set_corr_pass(Password);
                if (pf.ShowDialog(this) == DialogResult.OK)
                {
                    set_password(pf.get_new_pass());
                }
            }
        }

        /// <summary>
        /// The password is read on Load, so Password is null until the form is shown.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            get_password();
        }
        /// <summary>
        /// Takes the largest width and the largest height separately, which may come from different
        /// tabs, so the form starts big enough for every tab; here both come from
        /// tab_sysex_controlf, 760 by 495.
        /// </summary>
        private void init_tabs()
        {
            int max_h = 0, max_w = 0;
            foreach (Size s in tab_min_sizes.Values)
            {
                if (s.Width > max_w)
                {
                    max_w = s.Width;
                }
                if (s.Height > max_h)
                {
                    max_h = s.Height;
                }
            }
            Size frm_size = new Size(max_w, max_h);
            // Designer units are converted by the scale factor collected so far in tab_scale.
            this.Size = scaled(frm_size);
            set_tab_properties();
        }
        /// <summary>
        /// TryGetValue leaves MinimumSize unchanged for a tab not in tab_min_sizes.
        /// </summary>
        private void set_tab_properties()
        {
            Size s = new Size();
            if (this.tab_min_sizes.TryGetValue(tc_select.SelectedTab.Name, out s))
            {
                this.MinimumSize = scaled(s);
            }
        }
        /// <summary>
        /// Rounds to the nearest pixel; at factor 1.25, 760 by 495 becomes 950 by 619 (618.75
        /// rounded).
        /// </summary>
        private Size scaled(Size s)
        {
            return Size.Round(new SizeF(s.Width * tab_scale.Width, s.Height * tab_scale.Height));
        }
        /// <summary>
        /// The factors are multiplied because scaling can run more than once, and tab_scale must
        /// hold the total.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            tab_scale = new SizeF(tab_scale.Width * factor.Width, tab_scale.Height * factor.Height);
        }
        private void tc_select_SelectedIndexChanged(object sender, EventArgs e)
        {
            set_tab_properties();
        }
        /// <summary>
        /// Disables and hides together, so a control hidden this way is also skipped by the
        /// enabled-only loop in tc_cf_midimsg_type_SelectedIndexChanged.
        /// </summary>
        private Control toggle_active(Control ctrl, Boolean toggle)
        {
            ctrl.Enabled = toggle;
            ctrl.Visible = toggle;
            return ctrl;
        }

        /// <summary>
        /// Switches the panels, the send and add delegates, and the lock button between the two
        /// controllers, then empties the message list.
        /// </summary>
        private void cb_controller_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_controller.SelectedItem.ToString() == "Control Freak")
            {
                toggle_active(pnl_cf, true);
                // The normal panel is shown only if normal mode is unlocked; otherwise it stays
                // enabled but hidden until the password is given.
                if (tab_cf_midimsg_normal.Enabled)
                {
                    pnl_tab_normal_cf.Visible = true;
                }
                pnl_tab_normal_cf.Enabled = true;
                // A control has one parent, so Add moves the lock button onto the panel that is
                // now shown.
                pnl_tab_normal_cf.Controls.Add(this.bt_cf_midi_lock);

                toggle_active(pnl_bs, false);
                toggle_active(pnl_tab_normal_bs, false);

                smd = new void_delegate(this.send_cf);
                amd = new void_delegate(this.add_midi_msg_cf);
                
            }
            else if (cb_controller.SelectedItem.ToString() == "Bitstream 3x")
            {
                toggle_active(pnl_cf, false);
                toggle_active(pnl_tab_normal_cf, false);

                toggle_active(pnl_bs, true);
                if (tab_cf_midimsg_normal.Enabled)
                {
                    pnl_tab_normal_bs.Visible = true;
                }
                pnl_tab_normal_bs.Enabled = true;
                pnl_tab_normal_bs.Controls.Add(this.bt_cf_midi_lock);

                smd = new void_delegate(this.send_bs);
                amd = new void_delegate(this.add_midi_msg_bs);
            }
            // The list must be emptied because the two controllers store different codes for the
            // same message (Note On is 178 for cf and 1 for bs), so rows from one cannot be sent
            // by the other. DataSource is null on the first call from init_controllers.
            if (this.gv_cf_midi_list.DataSource != null)
            {
                ((DataTable)this.gv_cf_midi_list.DataSource).Clear();
            }
        }
        private void set_control_num_range()
        {
        }
        /// <summary>
        /// Reconfigures the element selector for the chosen control type: min and max labels,
        /// number range, and the button or curve combo.
        /// </summary>
        private void cb_bs_control_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView selrow = (DataRowView)cb_bs_control_type.SelectedItem;

            lbl_bs_min.Text = (String)selrow["min_name"];
            lbl_bs_max.Text = (String)selrow["max_name"];

            // Minimum is set before Maximum. Raising Minimum above the old Maximum (1..8 to
            // 40..47) lifts Maximum with it, and the next line then sets the real upper bound.
            nup_bs_el_num.Minimum = (int)selrow["min_el_num"];
            nup_bs_el_num.Maximum = (int)selrow["max_el_num"];
            // The number is reset to the type's first element; a button starts at 1, a slider at
            // 40.
            nup_bs_el_num.Value   = (int)selrow["min_el_num"];

            // The behaviour and curve combos sit at the same spot on the panel, so exactly one of
            // the two pairs is shown.
            Boolean is_button = (int)selrow["Code"] == 1;
            toggle_active(cb_bs_button_beh, is_button);
            toggle_active(lbl_bs_button_beh, is_button);
            toggle_active(cb_bs_char, !is_button);
            toggle_active(lbl_bs_char, !is_button);
            
        }
        
        /// <summary>
        /// Enables the data fields the chosen message takes and the channel field for channel
        /// messages; par1 and par2 can be whole panels, as on the cf side.
        /// </summary>
        private void midi_normal_enable_pars(NumericUpDown channel, ComboBox opcode, Control par1, Control par2)
        {
            DataRowView source = (DataRowView)opcode.SelectedItem;          
            int parcnt = (int)source["ParCnt"];
            // ParCnt 0 disables both fields, 1 only the first, and any other count both.
            switch (parcnt)
            {
            case 0:
                par1.Enabled = false; par2.Enabled = false;
                break;
            case 1:
                par1.Enabled = true; par2.Enabled = false;
                break;
            default:
                par1.Enabled = true; par2.Enabled = true;
                break;
            }

            // A high nibble of F marks a system message with no channel: 0xF8 & 0xF0 is 0xF0,
            // while 178 (0xB2) gives 0xB0. The bs codes 0 to 6 give 0, so the channel stays
            // enabled.
            if (((int)source["Code"] & 0xF0) == 0xF0)
            {
                channel.Enabled = false;
            }
            else 
            {
                channel.Enabled = true;
            }

        }
        private void cb_bs_midi_msg_SelectedIndexChanged(object sender, EventArgs e)
        {
            midi_normal_enable_pars(nup_bs_midi_channel, cb_bs_midi_msg, nup_bs_midi_par1, nup_bs_midi_par2);
        }

        /// <summary>
        /// The combo index is the device id, so the capabilities shown follow the selection.
        /// </summary>
        private void cb_device_select_SelectedIndexChanged(object sender, EventArgs e)
        {
            show_dev_caps();
        }

        private void češtinaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ResourceManager.GetString reads the current thread's UI culture, so set_names then
            // fetches every text in the new language.
            Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("cs-CZ");
            češtinaToolStripMenuItem.Checked = true;
            angličtinaToolStripMenuItem.Checked = false;
            set_names();
        }

        private void angličtinaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The path is relative to the current directory, which the constructor set to the
            // program folder.
            if (File.Exists(Path.Combine("en", "MIDI_01.resources.dll")))
            {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
                češtinaToolStripMenuItem.Checked = false;
                angličtinaToolStripMenuItem.Checked = true;
                set_names();
            }
            else
            {
                show_error(resourceManager.GetString("error_no_english"));
            }
        }
        /// <summary>
        /// Closes an open device, then lists the MIDI outputs by name in device id order and
        /// selects the first one.
        /// </summary>
        unsafe private void refresh()
        {
            // The device list is rebuilt, so an open handle whose index may no longer match is
            // closed first.
            close_midi_connection();
            set_tabs(false);
            bt_midi_opendevice.Text = resourceManager.GetString("open");
            cb_device_select.Items.Clear();
            uint count = MIDIManager.device_count();
            // Items are added in id order, so a combo index equals the device id that
            // show_dev_caps and bt_midi_opendevice_Click pass to MIDIManager.
            for (uint id = 0; id < count; id++)
            {
                MIDIOUTCAPS caps;
                MIDIManager.get_caps(id, out caps);
                cb_device_select.Items.Add(caps.szPname);
            }
            // With no devices the combo has no selection, and show_dev_caps is not called from
            // here.
            if (cb_device_select.Items.Count > 0)
            {
                cb_device_select.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Fills the description tab from the capabilities of the selected device. The capability
        /// boxes are set with inited false, so cb_desc_vol_CheckedChanged lets the code set them.
        /// </summary>
        private void show_dev_caps()
        {
            // With no selection the structure stays zeroed, so every field shows 0 and every box
            // is unchecked.
            MIDIOUTCAPS caps = new MIDIOUTCAPS();
            if (cb_device_select.SelectedIndex >= 0)
            {
                MIDIManager.get_caps((uint)cb_device_select.SelectedIndex, out caps);
            }
            tb_desc_mid.Text = caps.wMid.ToString();
            tb_desc_pid.Text = caps.wPid.ToString();
            // The high byte is the major and the low byte the minor version; 0x0105 shows as
            // "1.5".
            tb_desc_dv.Text = (caps.vDriverVersion >> 8) + "." + (caps.vDriverVersion & 0xFF);
            // The resource key is built from the number, so 7 looks up "tech_7".
            tb_desc_tech.Text = resourceManager.GetString("tech_" + caps.wTechnology);
            tb_desc_voices.Text = caps.wVoices.ToString();
            tb_desc_notes.Text = caps.wNotes.ToString();

            // One label a channel, bold where the mask has the channel's bit set.
            gb_channelmask.Controls.Clear();
            for (int ch = 0; ch < 16; ch++)
            {
                Label lbl = new Label();
                lbl.AutoSize = true;
                // Labels are 18 pixels apart, channel 1 at x = 6; bit ch of the mask is channel ch
                // + 1, so a mask of 0x0003 bolds 1 and 2.
                lbl.Location = new Point(6 + ch * 18, 16);
                lbl.Text = (ch + 1).ToString();
                if ((caps.wChannelMask & (1 << ch)) != 0)
                {
                    lbl.Font = new Font(lbl.Font, FontStyle.Bold);
                }
                gb_channelmask.Controls.Add(lbl);
            }

            // The previous value is restored rather than set to true, because during construction
            // inited must stay false.
            bool was_inited = inited;
            inited = false;
            cb_desc_vol.Checked = (caps.dwSupport & MIDIManager.MIDICAPS_VOLUME) != 0;
            cb_desc_lrvol.Checked = (caps.dwSupport & MIDIManager.MIDICAPS_LRVOLUME) != 0;
            cb_desc_cache.Checked = (caps.dwSupport & MIDIManager.MIDICAPS_CACHE) != 0;
            cb_desc_str.Checked = (caps.dwSupport & MIDIManager.MIDICAPS_STREAM) != 0;
            inited = was_inited;
        }
        /// <summary>
        /// Shows winmm's text for a failed call.
        /// </summary>
        unsafe private void show_midi_error(uint res)
        {
            // The buffer is on the stack and holds MAXERRORLENGTH characters; get_error_text fills
            // it as null-terminated text, which show_error(Char*) reads.
            char* text = stackalloc char[MIDIManager.MAXERRORLENGTH];
            MIDIManager.get_error_text(res, text, MIDIManager.MAXERRORLENGTH);
            show_error(text);
        }
        /// <summary>
        /// Opens the selected device, or closes the open one.
        /// </summary>
        unsafe private void bt_midi_opendevice_Click(object sender, EventArgs e)
        {
            if (mac == null)
            {
                MIDI_accessor* opened;
                // The combo index is used as the device id, matching the order refresh built.
                uint res = MIDIManager.open_device((uint)cb_device_select.SelectedIndex, out opened);
                if (res != MIDIManager.MMSYSERR_NOERROR)
                {
                    show_midi_error(res);
                    return;
                }
                // mac is set only on success, so a failed open leaves the tabs disabled and the
                // button reading open.
                mac = opened;
                set_tabs(true);
                bt_midi_opendevice.Text = resourceManager.GetString("close");
            }
            else
            {
                close_midi_connection();
                set_tabs(false);
                bt_midi_opendevice.Text = resourceManager.GetString("open");
            }
        }
        /// <summary>
        /// Reads one byte written as 1 or 2 hex digits.
        /// </summary>
        private bool parse_hex_byte(String text, out byte value)
        {
            // AllowHexSpecifier accepts bare digits only: "7f" and "7F" give 127, while "0x7F", ""
            // and "100" fail.
            return byte.TryParse(text, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value);
        }
        /// <summary>
        /// Reads a status byte and two data bytes from three hex fields; an empty data byte is 0.
        /// Shows an error and returns false for a field that is no hex byte.
        /// </summary>
        private bool read_short_msg(TextBox status_tb, TextBox data1_tb, TextBox data2_tb, out byte status, out byte data1, out byte data2)
        {
            // Both data bytes are set first, so they read 0 for an empty field and whenever an
            // earlier check fails.
            data1 = data2 = 0;
            // The status byte must be given; a data field is parsed only when it is not empty, so
            // "90", "3C", "" gives 90 3C 00.
            if (!parse_hex_byte(status_tb.Text, out status)
                || (data1_tb.Text != "" && !parse_hex_byte(data1_tb.Text, out data1))
                || (data2_tb.Text != "" && !parse_hex_byte(data2_tb.Text, out data2)))
            {
                show_error(resourceManager.GetString("error_bad_hex"));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sends the status byte and the two data bytes as one short message. A field that is no
        /// hex byte shows an error and nothing is sent.
        /// </summary>
        unsafe private void bt_midi_send_Click(object sender, EventArgs e)
        {
            byte status, data1, data2;
            if (!read_short_msg(tb_midi_cmd, tb_midi_par1, tb_midi_par2, out status, out data1, out data2))
            {
                return;
            }
            // mac is set here, because tab_midi is enabled only while a device is open.
            uint res = MIDIManager.send_short(mac, status, data1, data2);
            if (res != MIDIManager.MMSYSERR_NOERROR)
            {
                show_midi_error(res);
            }
        }
        /// <summary>
        /// Sets the three volume controls of one side, the scroll bar in tenths of a percent (0 to
        /// 1000), then sends both sides to the device. volume_on stays false while the controls
        /// are set, so their handlers do not answer each other.
        /// </summary>
        unsafe private void set_volume(HScrollBar scroll, NumericUpDown percent, NumericUpDown value, int tenths, int volume)
        {
            // Returns at once while the controls are being set, so the ValueChanged events that
            // those assignments raise do nothing.
            if (!volume_on)
            {
                return;
            }
            volume_on = false;
            scroll.Value = tenths;
            // The percent field has one decimal, so 375 tenths show as 37.5.
            percent.Value = tenths / 10m;
            value.Value = volume;
            volume_on = true;
            // Both sides are sent on every change, read back from the hex fields, which hold 0 to
            // FFFF and fit a ushort.
            uint res = MIDIManager.set_volume(mac, (ushort)nup_vol_left.Value, (ushort)nup_vol_right.Value);
            if (res != MIDIManager.MMSYSERR_NOERROR)
            {
                show_midi_error(res);
            }
        }
        /// <summary>
        /// 0 to 1000 tenths of a percent to 0 to FFFF, rounded half up: 500 gives 8000.
        /// </summary>
        private int tenths_to_volume(int tenths)
        {
            // The largest product, 1000 × 65535, fits an int; 375 gives (24575625 + 500) / 1000 =
            // 24576, that is 6000 hex.
            return (tenths * 0xFFFF + 500) / 1000;
        }
        private int volume_to_tenths(int volume)
        {
            // Rounds to the nearest tenth, so 8000 hex (32768) gives (32768000 + 32767) / 65535 =
            // 500, which tenths_to_volume turns back into 8000.
            return (volume * 1000 + 0x7FFF) / 0xFFFF;
        }
        /// <summary>
        /// With the default LargeChange of 10, the bar's Maximum of 1009 lets it reach 1000, that
        /// is 100 percent.
        /// </summary>
        private void scroll_vol_left_ValueChanged(object sender, EventArgs e)
        {
            set_volume(scroll_vol_left, nup_vol_left_per, nup_vol_left, scroll_vol_left.Value, tenths_to_volume(scroll_vol_left.Value));
        }
        private void scroll_vol_right_ValueChanged(object sender, EventArgs e)
        {
            set_volume(scroll_vol_right, nup_vol_right_per, nup_vol_right, scroll_vol_right.Value, tenths_to_volume(scroll_vol_right.Value));
        }
        /// <summary>
        /// The hex field drives the other two: its value converts to tenths, and it is passed back
        /// unchanged.
        /// </summary>
        private void nup_vol_left_ValueChanged(object sender, EventArgs e)
        {
            set_volume(scroll_vol_left, nup_vol_left_per, nup_vol_left, volume_to_tenths((int)nup_vol_left.Value), (int)nup_vol_left.Value);
        }
        private void nup_vol_right_ValueChanged(object sender, EventArgs e)
        {
            set_volume(scroll_vol_right, nup_vol_right_per, nup_vol_right, volume_to_tenths((int)nup_vol_right.Value), (int)nup_vol_right.Value);
        }
        private void nup_vol_left_per_ValueChanged(object sender, EventArgs e)
        {
            // One decimal place times 10 is a whole number, so the cast loses nothing; 37.5 gives
            // 375.
            int tenths = (int)(nup_vol_left_per.Value * 10);
            set_volume(scroll_vol_left, nup_vol_left_per, nup_vol_left, tenths, tenths_to_volume(tenths));
        }
        private void nup_vol_right_per_ValueChanged(object sender, EventArgs e)
        {
            int tenths = (int)(nup_vol_right_per.Value * 10);
            set_volume(scroll_vol_right, nup_vol_right_per, nup_vol_right, tenths, tenths_to_volume(tenths));
        }
        /// <summary>
        /// Appends the bytes written in text as hex digit pairs, spaces allowed. False for an odd
        /// number of digits or a character that is no hex digit.
        /// </summary>
        private bool parse_hex_bytes(String text, List<byte> bytes)
        {
            // Split with no separators splits on white space, so joining the parts drops every
            // space and line break; "12 3 4" becomes "1234".
            String digits = String.Concat(text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
            // An odd count means a split byte, as in "F07". Empty text gives no bytes and true.
            if (digits.Length % 2 != 0)
            {
                return false;
            }
            for (int i = 0; i < digits.Length; i += 2)
            {
                byte b;
                if (!parse_hex_byte(digits.Substring(i, 2), out b))
                {
                    return false;
                }
                bytes.Add(b);
            }
            return true;
        }
        /// <summary>
        /// Zero means no alignment; otherwise zeros are added up to the next multiple, so 5 bytes
        /// aligned to 4 become 8.
        /// </summary>
        private void pad_to(List<byte> bytes, int align)
        {
            while (align > 0 && bytes.Count % align != 0)
            {
                bytes.Add(0);
            }
        }
        /// <summary>
        /// Sends F0, the manufacturer (1 or 3 bytes), the header, the message and F7. Aligned to N
        /// bytes with 00: the message part alone, or the whole SysEx, F0 and F7 included.
        /// </summary>
        unsafe private void bt_midi_sendmsg_Click(object sender, EventArgs e)
        {
            List<byte> man = new List<byte>(), header = new List<byte>(), msg = new List<byte>();
            // The manufacturer must be 1 or 3 bytes. Any bad field stops the send before anything
            // is built.
            if (!parse_hex_bytes(tb_sysex_man.Text, man) || (man.Count != 1 && man.Count != 3)
                || !parse_hex_bytes(rtb_sysex_header.Text, header) || !parse_hex_bytes(rtb_sysex_msg.Text, msg))
            {
                show_error(resourceManager.GetString("error_bad_hex"));
                return;
            }
            int align = (int)nup_sysex_align.Value;
            // Message-only alignment pads the message part before it is framed; F0, manufacturer
            // and header are not counted.
            if (rb_align_msg.Checked)
            {
                pad_to(msg, align);
            }
            List<byte> sysex = new List<byte>();
            sysex.Add(0xF0);
            sysex.AddRange(man);
            sysex.AddRange(header);
            sysex.AddRange(msg);
            // Example: F0, 1 manufacturer byte, 2 header bytes and 2 message bytes make 6; aligned
            // to 4, one zero makes 7, and F7 ends it at 8.
            if (rb_align_sysex.Checked && align > 0)
            {
                // F7 still follows, so the bytes before it are padded to one short of a multiple.
                while ((sysex.Count + 1) % align != 0)
                {
                    sysex.Add(0);
                }
            }
            sysex.Add(0xF7);
            send_sysex(sysex.ToArray());
        }
        unsafe private void send_sysex(byte[] sysex)
        {
            // Both the free SysEx tab and the two controller builders send through here, so device
            // errors are reported the same way.
            uint res = MIDIManager.send_long(mac, sysex);
            if (res != MIDIManager.MMSYSERR_NOERROR)
            {
                show_midi_error(res);
            }
        }
        /// <summary>
        /// Saves the SysEx tab to an XML file: manufacturer, header, message, align count and
        /// align choice.
        /// </summary>
        private void uložitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog writes nothing.
            if (dia_savefile.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("sysex");
            doc.AppendChild(root);
            root.AppendChild(doc.CreateElement("manufacturer")).InnerText = tb_sysex_man.Text;
            root.AppendChild(doc.CreateElement("header")).InnerText = rtb_sysex_header.Text;
            root.AppendChild(doc.CreateElement("message")).InnerText = rtb_sysex_msg.Text;
            // The invariant culture keeps the decimal point independent of the user's locale, so
            // otevřítToolStripMenuItem_Click can read it back.
            root.AppendChild(doc.CreateElement("align")).InnerText = nup_sysex_align.Value.ToString(CultureInfo.InvariantCulture);
            root.AppendChild(doc.CreateElement("align_whole_sysex")).InnerText = rb_align_sysex.Checked ? "true" : "false";
            doc.Save(dia_savefile.FileName);
        }
        /// <summary>
        /// Loads a file saved by uložitToolStripMenuItem_Click. A file that is not such XML shows
        /// an error and changes nothing.
        /// </summary>
        private void otevřítToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The texts are stored as typed, not checked, so a saved file can hold text that
            // bt_midi_sendmsg_Click will refuse.
            if (dia_openfile.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(dia_openfile.FileName);
                // A missing element makes SelectSingleNode return null, and the
                // NullReferenceException lands in the catch below.
                String man = doc.SelectSingleNode("/sysex/manufacturer").InnerText;
                String header = doc.SelectSingleNode("/sysex/header").InnerText;
                String msg = doc.SelectSingleNode("/sysex/message").InnerText;
                decimal align = decimal.Parse(doc.SelectSingleNode("/sysex/align").InnerText, CultureInfo.InvariantCulture);
                // bool.Parse accepts "true" and "false" in any case; other text throws and is
                // caught.
                bool whole = bool.Parse(doc.SelectSingleNode("/sysex/align_whole_sysex").InnerText);
                // Value refuses a count out of its range before anything has changed.
                nup_sysex_align.Value = align;
                tb_sysex_man.Text = man;
                rtb_sysex_header.Text = header;
                rtb_sysex_msg.Text = msg;
                rb_align_sysex.Checked = whole;
                rb_align_msg.Checked = !whole;
            }
            catch (Exception)
            {
                show_error(resourceManager.GetString("error_bad_sysex_file"));
            }
        }
        /// <summary>
        /// Reads the password from the current user's registry key Software\MIDI_01; none stored
        /// is the empty password.
        /// </summary>
        private void get_password()
        {
            // OpenSubKey returns null when the key does not exist yet, before a password was ever
            // set.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\MIDI_01"))
            {
                // A key without a "password" value also gives the empty password.
                Password = key == null ? "" : (String)key.GetValue("password", "");
            }
        }
        private void set_password(String pass)
        {
            // CreateSubKey opens the key or creates it, so the first change works with no key
            // present.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\MIDI_01"))
            {
                key.SetValue("password", pass);
            }
            Password = pass;
        }
        /// <summary>
        /// Removes each character of the name that refused returns true for, keeps the caret where
        /// it was among the kept characters, and says so in the status bar.
        /// </summary>
        private void check_control_name(TextBox tb, check_name_char refused)
        {
            // Example: "AB\C" with the caret at 4 becomes "ABC" with the caret at 3, since one
            // removed character stood before it.
            String name = "";
            int caret = tb.SelectionStart;
            for (int i = 0; i < tb.Text.Length; i++)
            {
                if (!refused(tb.Text[i]))
                {
                    name += tb.Text[i];
                }
                else if (i < tb.SelectionStart)
                {
                    caret--;
                }
            }
            // Setting Text fires TextChanged again; that pass removes nothing, so this branch is
            // skipped and the recursion ends.
            if (name != tb.Text)
            {
                tb.Text = name;
                tb.SelectionStart = caret;
                toolStrip_stat1.Text = resourceManager.GetString("name_char_removed");
            }
        }
        private void bt_cf_midi_add_Click(object sender, EventArgs e)
        {
            // amd is set as soon as init_controllers selects a controller, before the form is
            // shown.
            amd();
        }
        private void bt_cf_sysex_send_Click(object sender, EventArgs e)
        {
            smd();
        }
        /// <summary>
        /// Reads the expert tab: the status byte and the two data bytes (an empty data byte is 0).
        /// Shows an error and returns false for a field that is no hex byte or a data byte above
        /// 7F.
        /// </summary>
        private bool read_expert_msg(out byte status, out byte data1, out byte data2)
        {
            // Reuses the hex reading of the MIDI tab, then keeps data bytes in 00 to 7F, since
            // bytes from 80 up are read as sliders (CF_SLIDER_DATA) or break the bs string.
            if (!read_short_msg(tb_cf_midi_ex_msg, tb_cf_midi_ex_par1, tb_cf_midi_ex_par2, out status, out data1, out data2))
            {
                return false;
            }
            if (data1 > 0x7F || data2 > 0x7F)
            {
                show_error(resourceManager.GetString("error_data_byte"));
                return false;
            }
            return true;
        }
        /// <summary>
        /// The row of a controller's message table (the DataSource of its message combo) with the
        /// given code, or null.
        /// </summary>
        private DataRow find_msg(ComboBox cb, int code)
        {
            // Select takes a filter expression, here e.g. "Code = 178"; a negative code from a bad
            // expert status simply matches nothing.
            DataRow[] rows = ((DataTable)((BindingSource)cb.DataSource).DataSource).Select("Code = " + code);
            return rows.Length > 0 ? rows[0] : null;
        }
        /// <summary>
        /// Adds a row to the message list: the channel ("" and 0 for a system message), the name
        /// from the controller's table and the message code, and of the data bytes only those the
        /// message takes (ParCnt); the others are "" and 0.
        /// </summary>
        private void add_midi_row(int channel, DataRow msg, int message_val, int data1, String text1, int data2, String text2)
        {
            // ParCnt decides which data bytes are kept, so bytes for a message that takes fewer
            // are dropped even when the fields held values.
            int parcnt = (int)msg["ParCnt"];
            DataTable dt = (DataTable)gv_cf_midi_list.DataSource;
            DataRow row = dt.NewRow();
            // A channel of 0 means a system message; the empty text and the 0 value tell both send
            // methods to write no channel.
            row["Channel"] = channel == 0 ? "" : channel.ToString();
            row["Channel_val"] = channel;
            row["Message"] = msg["Name"];
            row["Message_val"] = message_val;
            row["Par1"] = parcnt >= 1 ? text1 : "";
            row["Par1_val"] = parcnt >= 1 ? data1 : 0;
            row["Par2"] = parcnt >= 2 ? text2 : "";
            row["Par2_val"] = parcnt >= 2 ? data2 : 0;
            dt.Rows.Add(row);
        }
        /// <summary>
        /// A control's name as 16 ASCII bytes, padded with spaces.
        /// </summary>
        private byte[] name_bytes(TextBox tb)
        {
            // check_control_name leaves only printable ASCII, one byte a character, and the text
            // box holds at most 16 characters, so this gives the name and trailing spaces to 16
            // bytes.
            return Encoding.ASCII.GetBytes(tb.Text.PadRight(16));
        }
        /// <summary>
        /// The data bytes of a list row, those its message takes.
        /// </summary>
        private void add_row_data(List<byte> bytes, DataRow row)
        {
            // The empty display text is the marker add_midi_row writes for a data byte the message
            // does not take.
            if ((String)row["Par1"] != "")
            {
                bytes.Add((byte)(int)row["Par1_val"]);
            }
            if ((String)row["Par2"] != "")
            {
                bytes.Add((byte)(int)row["Par2_val"]);
            }
        }

        // Control Freak (Studio edition: 64 programs, 16 sliders). The published documents give
        // only the SysEx framing; the codes below and the layout of the 64 data bytes follow the
        // manual's edit order and are this program's own.
        private static readonly byte[] CF_SYSEX_HEADER = { 0xF0, 0x00, 0x20, 0x13, 0x09, 0x40 };
        // A data byte taken from slider n is stored as CF_SLIDER_DATA + n - 1.
        private const int CF_SLIDER_DATA = 0x80;
        // A channel message is preceded by CF_SET_CHANNEL + channel - 1.
        private const int CF_SET_CHANNEL = 0xA0;
        /// <summary>
        /// Written after the last message so the controller can find where the string ends.
        /// </summary>
        private const byte CF_STRING_END = 0xFF;
        /// <summary>
        /// 64 data bytes minus the 19 before the string; with CF_STRING_END counted, a string that
        /// passes the check ends no later than the last data byte.
        /// </summary>
        private const int CF_STRING_MAX = 45;
        // Elements: slider n is n - 1, button n ON is 16 + n - 1, OFF is 32 + n - 1.
        private const int CF_BUTTON_ON = 16;
        private const int CF_BUTTON_OFF = 32;

        /// <summary>
        /// A data byte of the normal tab: the value, or "data from slider n".
        /// </summary>
        private void cf_data(RadioButton value_rb, NumericUpDown value, NumericUpDown pot, out int data, out String text)
        {
            // Example: slider 5 is stored as 0x80 + 5 - 1 = 0x84 and shown as the localized word
            // for slider followed by 5.
            if (value_rb.Checked)
            {
                data = (int)value.Value;
                text = data.ToString();
            }
            else
            {
                data = CF_SLIDER_DATA + (int)pot.Value - 1;
                text = resourceManager.GetString("slider") + " " + pot.Value;
            }
        }
        /// <summary>
        /// Adds the message of the chosen tab to the list with its Control Freak code: channel
        /// messages keep the table's code (178 Note On...), system messages map through
        /// MIDI_syscmds, and an expert status below F0 maps through MIDI_cmds by its high nibble.
        /// </summary>
        private void add_midi_msg_cf()
        {
            // Example from expert mode: 93 3C 64 gives key (9 - 8) = 1 in MIDI_cmds, code
            // (byte)-78 = 178, channel 3 + 1 = 4.
            int code, channel, data1, data2;
            String text1, text2;
            if (tc_cf_midimsg_type.SelectedTab == tab_cf_midimsg_expert)
            {
                byte status, d1, d2;
                if (!read_expert_msg(out status, out d1, out d2))
                {
                    return;
                }
                SByte cf_code = 0;
                // Channel statuses must have a key in MIDI_cmds, so Ax and Dx are refused; system
                // statuses must be keys of MIDI_syscmds, so F0, F4 and similar are refused.
                if (status < 0xF0 ? !MIDI_cmds.TryGetValue((SByte)((status >> 4) - 8), out cf_code) : !MIDI_syscmds.ContainsKey((SByte)status))
                {
                    show_error(resourceManager.GetString("error_unknown_msg"));
                    return;
                }
                // A channel message stores the table code from MIDI_cmds; a system message keeps
                // the status, which is also its code in cb_cf_midi_msg's table.
                code = status < 0xF0 ? (byte)cf_code : status;
                channel = status < 0xF0 ? (status & 0x0F) + 1 : 0;
                data1 = d1;
                text1 = d1.ToString();
                data2 = d2;
                text2 = d2.ToString();
            }
            else
            {
                code = (int)cb_cf_midi_msg.SelectedValue;
                // Combo codes below F0 are channel messages and take the channel field; system
                // codes get 0, meaning no channel.
                channel = code < 0xF0 ? (int)nup_cf_midi_channel.Value : 0;
                cf_data(rb_cf_midi_op1, nup_cf_midi_op1val, nup_cf_midi_op1pot, out data1, out text1);
                cf_data(rb_cf_midi_op2, nup_cf_midi_op2val, nup_cf_midi_op2pot, out data2, out text2);
            }
            // System codes become the value from MIDI_syscmds; (SByte)code turns 241 into -15, the
            // key stored for F1.
            int message_val = code < 0xF0 ? code : (byte)MIDI_syscmds[(SByte)code];
            // find_msg finds a row here: channel codes come from the table itself or from
            // MIDI_cmds values, all present in it, and system codes were checked above.
            add_midi_row(channel, find_msg(cb_cf_midi_msg, code), message_val, data1, text1, data2, text2);
        }
        /// <summary>
        /// Programs one control: F0 00 20 13 09 40, program, element, the 64 data bytes each as
        /// two bytes (low nibble first), F7. The data: 0-15 the name padded with spaces, 16
        /// minimum, 17 maximum, 18 button mode (0 for a slider), from 19 on the string of the
        /// message list ended by CF_STRING_END, the rest 0.
        /// </summary>
        private void send_cf()
        {
            // The string holds, for each row in order, a channel byte when it has one, the message
            // code, then its data bytes.
            List<byte> str = new List<byte>();
            foreach (DataRow row in ((DataTable)gv_cf_midi_list.DataSource).Rows)
            {
                // Example: Note On on channel 2 with 3C 64 adds A1, B2 (178), 3C, 64.
                if ((int)row["Channel_val"] > 0)
                {
                    str.Add((byte)(CF_SET_CHANNEL + (int)row["Channel_val"] - 1));
                }
                str.Add((byte)(int)row["Message_val"]);
                add_row_data(str, row);
            }
            str.Add(CF_STRING_END);
            // The check includes CF_STRING_END, so at most 44 bytes of messages fit.
            if (str.Count > CF_STRING_MAX)
            {
                show_error(resourceManager.GetString("error_string_too_long"));
                return;
            }
            // Value 2 is the slider, whose element number has no ON or OFF offset.
            bool slider = (int)cb_cf_el_type.SelectedValue == 2;
            byte[] data = new byte[64];
            name_bytes(tb_cf_el_name).CopyTo(data, 0);
            data[16] = (byte)nup_cf_minval.Value;
            data[17] = (byte)nup_cf_maxval.Value;
            // A slider has no button mode, so 0 is written.
            data[18] = slider ? (byte)0 : (byte)(int)cb_cf_el_mode.SelectedValue;
            str.CopyTo(data, 19);

            // Example: button 3 OFF becomes element 2 + 32 = 34; slider 3 becomes element 2.
            int element = (int)nup_cf_el.Value - 1;
            if (!slider)
            {
                element += (int)cb_cf_el_state.SelectedValue == 1 ? CF_BUTTON_ON : CF_BUTTON_OFF;
            }
            List<byte> sysex = new List<byte>(CF_SYSEX_HEADER);
            sysex.Add((byte)nup_cf_program.Value);
            sysex.Add((byte)element);
            // Each data byte goes out as two nibbles, low first, so no byte after F0 reaches 80;
            // B2 becomes 02 0B. The message is 6 + 2 + 128 + 1 = 137 bytes.
            foreach (byte b in data)
            {
                sysex.Add((byte)(b & 0x0F));
                sysex.Add((byte)(b >> 4));
            }
            sysex.Add(0xF7);
            send_sysex(sysex.ToArray());
        }
        /// <summary>
        /// Adds the message of the chosen tab to the list with its Bitstream code: 0 to 6 for the
        /// channel messages ((status >> 4) - 8), the status itself for system messages.
        /// </summary>
        private void add_midi_msg_bs()
        {
            // bs codes are the table's own: 0 to 6 for channel messages, the status for system
            // messages.
            int code, channel, data1, data2;
            if (tc_cf_midimsg_type.SelectedTab == tab_cf_midimsg_expert)
            {
                byte status, d1, d2;
                if (!read_expert_msg(out status, out d1, out d2))
                {
                    return;
                }
                // Example: status 92 gives code 9 - 8 = 1 and channel 2 + 1 = 3; a status below 80
                // gives a negative code that find_msg rejects.
                code = status < 0xF0 ? (status >> 4) - 8 : status;
                // Also refuses system statuses missing from the bs table, such as F0 and F7.
                if (find_msg(cb_bs_midi_msg, code) == null)
                {
                    show_error(resourceManager.GetString("error_unknown_msg"));
                    return;
                }
                channel = status < 0xF0 ? (status & 0x0F) + 1 : 0;
                data1 = d1;
                data2 = d2;
            }
            else
            {
                code = (int)cb_bs_midi_msg.SelectedValue;
                // System messages get channel 0, which send_bs does not OR into the status.
                channel = code < 0xF0 ? (int)nup_bs_midi_channel.Value : 0;
                data1 = (int)nup_bs_midi_par1.Value;
                data2 = (int)nup_bs_midi_par2.Value;
            }
            // Both data bytes are passed; add_midi_row keeps only those ParCnt asks for.
            add_midi_row(channel, find_msg(cb_bs_midi_msg, code), code, data1, data1.ToString(), data2, data2.ToString());
        }

        // Bitstream 3X: the header, then ID0 (what is assigned), ID1 (the count of data nibbles),
        // ID2 (control index), ID3 (group), the data bytes as nibbles, high first, the checksum
        // (the sum of the nibbles & 0x7F) and F7.
        private static readonly byte[] BS_SYSEX_HEADER = { 0xF0, 0x00, 0x20, 0x4F, 0x00, 0x01 };
        /// <summary>
        /// The ID0 of the message carrying the settings and message string.
        /// </summary>
        private const byte BS_MIDI_ASSIGN = 0x0B;
        /// <summary>
        /// The ID0 of the message carrying the control's name.
        /// </summary>
        private const byte BS_LCD_ASSIGN = 0x09;
        /// <summary>
        /// With the 11 setting bytes this makes at most 32 data bytes, 64 nibbles, in one MIDI
        /// assign.
        /// </summary>
        private const int BS_STRING_MAX = 21;
        // Byte 1 of a MIDI assign: the messages go out over USB and MIDI outs 1 and 2.
        private const int BS_OUTPUTS = 0x1C;

        /// <summary>
        /// The group comes from nup_bs_group, so both messages of send_bs address the same group.
        /// </summary>
        private byte[] bs_sysex(byte id0, int control, List<byte> data)
        {
            List<byte> sysex = new List<byte>(BS_SYSEX_HEADER);
            sysex.Add(id0);
            // ID1 counts nibbles, twice the data length; 32 data bytes give 64.
            sysex.Add((byte)(data.Count * 2));
            sysex.Add((byte)control);
            sysex.Add((byte)nup_bs_group.Value);
            int sum = 0;
            foreach (byte b in data)
            {
                sysex.Add((byte)(b >> 4));
                sysex.Add((byte)(b & 0x0F));
                // Example: data 1C 05 gives nibbles 1, C, 0, 5, whose sum is 18 = 0x12.
                sum += (b >> 4) + (b & 0x0F);
            }
            // Masking to 7 bits keeps the checksum a valid byte below F7.
            sysex.Add((byte)(sum & 0x7F));
            sysex.Add(0xF7);
            return sysex.ToArray();
        }
        /// <summary>
        /// Programs one control with two SysEx messages: the MIDI assign (11 setting bytes, then
        /// the string: each row's status with its channel and its data bytes) and the LCD assign
        /// (the name padded to 16 characters).
        /// </summary>
        private void send_bs()
        {
            // The string holds, for each row, the rebuilt status byte and then its data bytes.
            List<byte> str = new List<byte>();
            foreach (DataRow row in ((DataTable)gv_cf_midi_list.DataSource).Rows)
            {
                int code = (int)row["Message_val"];
                // Example: code 1 on channel 3 gives ((1 + 8) << 4) | 2 = 0x92; system codes are
                // written unchanged.
                str.Add((byte)(code < 0xF0 ? ((code + 8) << 4) | ((int)row["Channel_val"] - 1) : code));
                add_row_data(str, row);
            }
            // Checked before the setting bytes are built, so nothing is sent when the string is
            // too long.
            if (str.Count > BS_STRING_MAX)
            {
                show_error(resourceManager.GetString("error_string_too_long"));
                return;
            }
            DataRowView type = (DataRowView)cb_bs_control_type.SelectedItem;
            bool button = (int)type["Code"] == 1;
            // Byte 1 ORs the button behaviour, BS_OUTPUTS and the delay key; byte 2 is the curve
            // for non-buttons; byte 3 the string length; bytes 5 to 8 the two affected-byte
            // numbers, minimum and maximum.
            List<byte> data = new List<byte> {
                0,
                (byte)((button ? (int)cb_bs_button_beh.SelectedValue : 0) | BS_OUTPUTS | (int)cb_bs_button_delay.SelectedValue),
                (byte)(button ? 0 : (int)cb_bs_char.SelectedValue),
                (byte)str.Count,
                0,
                (byte)nup_bs_cvp1.Value,
                (byte)nup_bs_cvp2.Value,
                (byte)nup_bs_min.Value,
                (byte)nup_bs_max.Value,
                0,
                0 };
            data.AddRange(str);
            // Adds the type's el_offset, so button 1 becomes control 58.
            int control = (int)nup_bs_el_num.Value + (int)type["el_offset"];
            send_sysex(bs_sysex(BS_MIDI_ASSIGN, control, data));
            // The name goes out as a second message to the same control and group.
            send_sysex(bs_sysex(BS_LCD_ASSIGN, control, new List<byte>(name_bytes(tb_bs_name))));
        }
    }
}
