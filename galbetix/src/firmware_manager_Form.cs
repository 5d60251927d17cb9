/*
 * Builds a customized firmware image for a receiver module from settings entered in this dialog.
 * The constructor lays out the controls, applies localized captions and picks default list
 * selections. When Save is clicked, the handler checks the selections and asks for a file name. It
 * then copies the embedded firmware resource, packs each setting into bit fields at fixed byte
 * offsets and writes the result to the chosen file. Any failure along this path shows a message
 * box and leaves the dialog open.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using galbetix.Properties;

namespace galbetix
{
	public class firmware_manager_Form: Form
	{
		#region Variables
		/// <summary>
		/// Container owned by the form and released in Dispose; InitializeComponent as shown never
		/// assigns it, so it can stay null.
		/// </summary>
		private IContainer components;
		private Button save_button;
		private Button cancel_button;
		private ComboBox baudrate_comboBox;
		private GroupBox nmea_messages_groupBox;
		private GroupBox fix_led_blinking_groupBox;
		private ComboBox no_fix_blinking_duty_cycle_comboBox;
		private NumericUpDown no_fix_blinking_period_numericUpDown;
		private ComboBox fix_blinking_duty_cycle_comboBox;
		private NumericUpDown fix_blinking_period_numericUpDown;
		private SaveFileDialog firmware_saveFileDialog;
		private TabControl settings_tabControl;
		private TabPage nmea_tabPage;
		private TabPage fix_led_tabPage;
		private TableLayoutPanel nmea_messages_tableLayoutPanel;
		private Label nmea_message_label;
		private Label order_label;
		private NumericUpDown nmea_gll_order_numericUpDown;
		private Label period_label;
		private NumericUpDown nmea_gll_period_numericUpDown;
		private Label message_gll_label;
		private Label message_rmc_label;
		private Label message_vtg_label;
		private Label message_gga_label;
		private Label message_gsa_label;
		private Label message_gsv_label;
		private Label message_zda_label;
		private NumericUpDown nmea_rmc_period_numericUpDown;
		private NumericUpDown nmea_vtg_period_numericUpDown;
		private NumericUpDown nmea_gga_period_numericUpDown;
		private NumericUpDown nmea_gsa_period_numericUpDown;
		private NumericUpDown nmea_gsv_period_numericUpDown;
		private NumericUpDown nmea_zda_period_numericUpDown;
		private NumericUpDown nmea_rmc_order_numericUpDown;
		private NumericUpDown nmea_vtg_order_numericUpDown;
		private NumericUpDown nmea_gga_order_numericUpDown;
		private NumericUpDown nmea_gsa_order_numericUpDown;
		private NumericUpDown nmea_gsv_order_numericUpDown;
		private NumericUpDown nmea_zda_order_numericUpDown;
		private TableLayoutPanel fix_led_blinking_tableLayoutPanel;
		private Label fix_led_mode_label;
		private Label fix_led_period_label;
		private Label fix_led_duty_cycle_label;
		private Label fix_led_no_fix_label;
		private Label fix_led_fix_label;
		/// <summary>
		/// Fix output rate from 1 to 10, written into the low four bits of one firmware byte.
		/// </summary>
		private NumericUpDown fix_updare_rate_numericUpDown;
		private Label fix_update_rate_label;
		private Label baudrate_label;
		private HelpProvider fw_manager_helpProvider;
		private TabPage other_tabPage;
		private GroupBox gain_groupBox;
		private RadioButton high_gain_radioButton;
		private RadioButton low_gain_radioButton;
		#endregion

		#region Constructor
		/// <summary>
		/// LoadLocale must run after InitializeComponent because it writes into the controls
		/// created there. Index 6 of the baud list is "115200", and index 0 of each duty-cycle list
		/// is "off".
		/// </summary>
		public firmware_manager_Form()
		{
			InitializeComponent();
			LoadLocale();
			baudrate_comboBox.SelectedIndex = 6;
			no_fix_blinking_duty_cycle_comboBox.SelectedIndex = 0;
			fix_blinking_duty_cycle_comboBox.SelectedIndex = 0;
		}
		#endregion

		#region Private Methods
		#region LoadLocale
		/// <summary>
		/// Replaces the designer's captions with localized strings. Any exception is swallowed, so
		/// captions assigned before the failing line keep their localized text and the rest keep
		/// the designer's text.
		/// </summary>
		private void LoadLocale()
		{
			try
			{
				var locale = galbetix.locale.Instance();
				Text = locale.firmware_manager_dialog_caption;
				nmea_tabPage.Text = locale.firmware_manager_dialog_nmea_tab;
				baudrate_label.Text = locale.baudrate;
				fix_update_rate_label.Text = locale.firmware_manager_dialog_nmea_tab_fix_update_rate;
				nmea_messages_groupBox.Text = locale.firmware_manager_dialog_nmea_tab_nmea_messages_group;
				nmea_message_label.Text = locale.firmware_manager_dialog_nmea_tab_nmea_messages_group_message;
				period_label.Text = locale.firmware_manager_dialog_nmea_tab_nmea_messages_group_period;
				order_label.Text = locale.firmware_manager_dialog_nmea_tab_nmea_messages_group_order;
				message_gll_label.Text = locale.firmware_manager_dialog_nmea_tab_nmea_messages_group_gll;
				message_rmc_label.Text = locale.firmware_manager_dialog_nmea_tab_nmea_messages_group_rmc;
				message_vtg_label.Text = locale.firmware_manager_dialog_nmea_tab_nmea_messages_group_vtg;
				message_gga_label.Text = locale.firmware_manager_dialog_nmea_tab_nmea_messages_group_gga;
				message_gsa_label.Text = locale.firmware_manager_dialog_nmea_tab_nmea_messages_group_gsa;
				message_gsv_label.Text = locale.firmware_manager_dialog_nmea_tab_nmea_messages_group_gsv;
				message_zda_label.Text = locale.firmware_manager_dialog_nmea_tab_nmea_messages_group_zda;
				fix_led_tabPage.Text = locale.firmware_manager_dialog_fix_led_tab;
				fix_led_blinking_groupBox.Text =
						locale.firmware_manager_dialog_fix_led_tab_fix_led_blinking_group;
				fix_led_mode_label.Text =
						locale.firmware_manager_dialog_fix_led_tab_fix_led_blinking_group_mode;
				fix_led_period_label.Text = locale.firmware_manager_dialog_fix_led_tab_fix_led_blinking_group_period;
				fix_led_duty_cycle_label.Text =
						locale.firmware_manager_dialog_fix_led_tab_fix_led_blinking_group_duty_cycle;
				fix_led_no_fix_label.Text =
						locale.firmware_manager_dialog_fix_led_tab_fix_led_blinking_group_mode_no_fix;
				fix_led_fix_label.Text = locale.firmware_manager_dialog_fix_led_tab_fix_led_blinking_group_mode_fix;
				other_tabPage.Text = locale.firmware_manager_dialog_other_tab;
				gain_groupBox.Text = locale.firmware_manager_dialog_other_tab_gain_group;
				low_gain_radioButton.Text = locale.firmware_manager_dialog_other_tab_gain_group_low_gain;
				high_gain_radioButton.Text = locale.firmware_manager_dialog_other_tab_gain_group_high_gain;
				save_button.Text = locale.save_button;
				cancel_button.Text = locale.cancel_button;
			}
			catch
			{
			}
		}
		#endregion
		#endregion

		#region Static Fields
		/// <summary>
		/// Maps a baud rate to the index byte stored in the firmware; its order differs from the
		/// ascending order of the combo box list. Every combo item appears here, so the lookup in
		/// the Save handler always finds a position, for example "9600" gives 8.
		/// </summary>
		static int[] BaudrateByIndex = new[]
		{
			115200,
			921600,
			460800,
			230400,
			57600,
			38400,
			19200,
			14400,
			9600,
			4800
		};
		#endregion

		#region Controls Events
		#region save_button_Click
		/// <summary>
		/// Each validation failure throws, and the catch at the end turns the exception into a
		/// message box. Cancelling the file dialog is reported the same way, and the form stays
		/// open.
		/// </summary>
		private void save_button_Click(object sender, EventArgs e)
		{
			try
			{
				if(baudrate_comboBox.SelectedIndex < 0)
					throw new Exception("Не задана скорость!");
				if(no_fix_blinking_duty_cycle_comboBox.SelectedIndex < 0)
					throw new Exception("Не задан цикла для индикатора!");
				if(fix_blinking_duty_cycle_comboBox.SelectedIndex < 0)
					throw new Exception("Не задан цикла для индикатора!");
				if(firmware_saveFileDialog.ShowDialog() != DialogResult.OK)
					throw new Exception("Не выбрано имя файла!");
				if(string.IsNullOrEmpty(firmware_saveFileDialog.FileName))
					throw new Exception("Не выбрано имя файла!");
				// The period is stored as half-second steps minus one in the low 5 bits. For
				// example, 3.5 s gives 3.5 / 0.5 - 1 = 6, the 0.5 s minimum gives 0 and the 16 s
				// maximum gives 31, the largest 5-bit value.
				var seconds_period = (byte)(((double)no_fix_blinking_period_numericUpDown.Value / 0.5) - 1);
				// The combo index from 0 to 7 goes into the top three bits. For example, a 3.5 s
				// period with "1/2" (index 5) packs to 6 | (5 << 5) = 0xA6.
				byte duty_cycle = (byte)no_fix_blinking_duty_cycle_comboBox.SelectedIndex;
				var no_fix_fix_led_setting_byte = (byte)((seconds_period) | (duty_cycle << 5));
				seconds_period = (byte)(((double)fix_blinking_period_numericUpDown.Value / 0.5) - 1);
				duty_cycle = (byte)fix_blinking_duty_cycle_comboBox.SelectedIndex;
				var fix_fix_led_setting_byte = (byte)((seconds_period) | (duty_cycle << 5));
				// The selected text is parsed and looked up in BaudrateByIndex, so the stored byte
				// is the table position and not the combo box index.
				var baudrate_index = (byte)BaudrateByIndex.ToList()
					.IndexOf(int.Parse(baudrate_comboBox.SelectedItem.ToString()));
				// Each NMEA period from 0 to 31 fills the low five bits and each order from 0 to 7
				// fills the top three bits, matching the control limits. For example, period 1
				// with order 2 gives 1 | (2 << 5) = 0x41.
				var nmea_gll_period = (byte)nmea_gll_period_numericUpDown.Value;
				var nmea_rmc_period = (byte)nmea_rmc_period_numericUpDown.Value;
				var nmea_vtg_period = (byte)nmea_vtg_period_numericUpDown.Value;
				var nmea_gsa_period = (byte)nmea_gsa_period_numericUpDown.Value;
				var nmea_gsv_period = (byte)nmea_gsv_period_numericUpDown.Value;
				var nmea_gga_period = (byte)nmea_gga_period_numericUpDown.Value;
				var nmea_zda_period = (byte)nmea_zda_period_numericUpDown.Value;
				var nmea_gll_order = (byte)nmea_gll_order_numericUpDown.Value;
				var nmea_rmc_order = (byte)nmea_rmc_order_numericUpDown.Value;
				var nmea_vtg_order = (byte)nmea_vtg_order_numericUpDown.Value;
				var nmea_gsa_order = (byte)nmea_gsa_order_numericUpDown.Value;
				var nmea_gsv_order = (byte)nmea_gsv_order_numericUpDown.Value;
				var nmea_gga_order = (byte)nmea_gga_order_numericUpDown.Value;
				var nmea_zda_order = (byte)nmea_zda_order_numericUpDown.Value;
				var nmea_gll_period_order_byte = (byte)(nmea_gll_period | (nmea_gll_order << 5));
				var nmea_rmc_period_order_byte = (byte)(nmea_rmc_period | (nmea_rmc_order << 5));
				var nmea_vtg_period_order_byte = (byte)(nmea_vtg_period | (nmea_vtg_order << 5));
				var nmea_gsa_period_order_byte = (byte)(nmea_gsa_period | (nmea_gsa_order << 5));
				var nmea_gsv_period_order_byte = (byte)(nmea_gsv_period | (nmea_gsv_order << 5));
				var nmea_gga_period_order_byte = (byte)(nmea_gga_period | (nmea_gga_order << 5));
				var nmea_zda_period_order_byte = (byte)(nmea_zda_period | (nmea_zda_order << 5));
				// Patches are made in a separate array of the same length, filled from the
				// embedded resource.
				var firmwareBytes = new byte[Resources._20170224_GENERAL_Module_AXN5_0_C33_SDK_00.Length];
				Resources._20170224_GENERAL_Module_AXN5_0_C33_SDK_00.CopyTo(firmwareBytes, 0);
				// Keeps the upper five bits of this byte and forces the lower three bits to 011.
				firmwareBytes[0x111] = (byte)((firmwareBytes[0x111] & 0xF8) | 0x03);
				// Clears the low nibble before the OR, so the new rate does not mix with the old
				// bits.
				firmwareBytes[0x11C] &= 0xF0;
				firmwareBytes[0x11C] |= (byte)fix_updare_rate_numericUpDown.Value;
				firmwareBytes[0x120] = baudrate_index;
				firmwareBytes[0x121] = no_fix_fix_led_setting_byte;
				firmwareBytes[0x122] = fix_fix_led_setting_byte;
				// The offsets do not follow the on-screen order of the messages; each message has
				// its own fixed offset.
				firmwareBytes[0x12F] = nmea_gll_period_order_byte;
				firmwareBytes[0x12E] = nmea_rmc_period_order_byte;
				firmwareBytes[0x12D] = nmea_vtg_period_order_byte;
				firmwareBytes[0x12C] = nmea_gsa_period_order_byte;
				firmwareBytes[0x12B] = nmea_gsv_period_order_byte;
				firmwareBytes[0x128] = nmea_gga_period_order_byte;
				firmwareBytes[0x138] = nmea_zda_period_order_byte;
				// Writes one of two fixed bytes, depending on which gain radio button is checked;
				// low gain is checked by default.
				firmwareBytes[0x153] = (byte)(high_gain_radioButton.Checked ? 0x0C : 0x14);
				// FileMode.Create truncates an existing file, so a chosen file is fully replaced.
				using(var fs = File.Open(firmware_saveFileDialog.FileName, FileMode.Create))
					fs.Write(firmwareBytes, 0, firmwareBytes.Length);
				// The form closes only after the whole image has been written.
				Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		#endregion
		#endregion

		#region Designer
		/// <summary>
		/// Disposes the component container when it exists, then lets the base form release the
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region InitializeComponent
		/// <summary>
		/// Creates and positions the controls and sets their limits and defaults. The blink periods
		/// run from 0.5 to 16 s in 0.5 s steps, because a decimal built from { 5, 0, 0, 65536 } has
		/// scale 1 and equals 0.5. The defaults are 3.5 s for the fix period and 8 s for the no-fix
		/// period. The NMEA periods run from 0 to 31 and the orders from 0 to 7. Save is the accept
		/// button, and Cancel closes the dialog through its DialogResult.
		/// </summary>
		private void InitializeComponent()
		{
			var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(firmware_manager_Form));
			fix_led_blinking_groupBox = new System.Windows.Forms.GroupBox();
			fix_led_blinking_tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			fix_led_mode_label = new System.Windows.Forms.Label();
			fix_blinking_duty_cycle_comboBox = new System.Windows.Forms.ComboBox();
			no_fix_blinking_duty_cycle_comboBox = new System.Windows.Forms.ComboBox();
			fix_led_period_label = new System.Windows.Forms.Label();
			fix_blinking_period_numericUpDown = new System.Windows.Forms.NumericUpDown();
			fix_led_duty_cycle_label = new System.Windows.Forms.Label();
			no_fix_blinking_period_numericUpDown = new System.Windows.Forms.NumericUpDown();
			fix_led_no_fix_label = new System.Windows.Forms.Label();
			fix_led_fix_label = new System.Windows.Forms.Label();
			nmea_messages_groupBox = new System.Windows.Forms.GroupBox();
			nmea_messages_tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			nmea_gll_order_numericUpDown = new System.Windows.Forms.NumericUpDown();
			nmea_message_label = new System.Windows.Forms.Label();
			period_label = new System.Windows.Forms.Label();
			nmea_gll_period_numericUpDown = new System.Windows.Forms.NumericUpDown();
			order_label = new System.Windows.Forms.Label();
			message_gll_label = new System.Windows.Forms.Label();
			message_rmc_label = new System.Windows.Forms.Label();
			message_vtg_label = new System.Windows.Forms.Label();
			message_gga_label = new System.Windows.Forms.Label();
			message_gsa_label = new System.Windows.Forms.Label();
			message_gsv_label = new System.Windows.Forms.Label();
			message_zda_label = new System.Windows.Forms.Label();
			nmea_rmc_period_numericUpDown = new System.Windows.Forms.NumericUpDown();
			nmea_vtg_period_numericUpDown = new System.Windows.Forms.NumericUpDown();
			nmea_gga_period_numericUpDown = new System.Windows.Forms.NumericUpDown();
			nmea_gsa_period_numericUpDown = new System.Windows.Forms.NumericUpDown();
			nmea_gsv_period_numericUpDown = new System.Windows.Forms.NumericUpDown();
			nmea_zda_period_numericUpDown = new System.Windows.Forms.NumericUpDown();
			nmea_rmc_order_numericUpDown = new System.Windows.Forms.NumericUpDown();
			nmea_vtg_order_numericUpDown = new System.Windows.Forms.NumericUpDown();
			nmea_gga_order_numericUpDown = new System.Windows.Forms.NumericUpDown();
			nmea_gsa_order_numericUpDown = new System.Windows.Forms.NumericUpDown();
			nmea_gsv_order_numericUpDown = new System.Windows.Forms.NumericUpDown();
			nmea_zda_order_numericUpDown = new System.Windows.Forms.NumericUpDown();
			baudrate_comboBox = new System.Windows.Forms.ComboBox();
			baudrate_label = new System.Windows.Forms.Label();
			save_button = new System.Windows.Forms.Button();
			cancel_button = new System.Windows.Forms.Button();
			firmware_saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			settings_tabControl = new System.Windows.Forms.TabControl();
			nmea_tabPage = new System.Windows.Forms.TabPage();
			fix_updare_rate_numericUpDown = new System.Windows.Forms.NumericUpDown();
			fix_update_rate_label = new System.Windows.Forms.Label();
			fix_led_tabPage = new System.Windows.Forms.TabPage();
			other_tabPage = new System.Windows.Forms.TabPage();
			gain_groupBox = new System.Windows.Forms.GroupBox();
			high_gain_radioButton = new System.Windows.Forms.RadioButton();
			low_gain_radioButton = new System.Windows.Forms.RadioButton();
			fw_manager_helpProvider = new System.Windows.Forms.HelpProvider();
			fix_led_blinking_groupBox.SuspendLayout();
			fix_led_blinking_tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(fix_blinking_period_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(no_fix_blinking_period_numericUpDown)).BeginInit();
			nmea_messages_groupBox.SuspendLayout();
			nmea_messages_tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(nmea_gll_order_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nmea_gll_period_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nmea_rmc_period_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nmea_vtg_period_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nmea_gga_period_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nmea_gsa_period_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nmea_gsv_period_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nmea_zda_period_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nmea_rmc_order_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nmea_vtg_order_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nmea_gga_order_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nmea_gsa_order_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nmea_gsv_order_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nmea_zda_order_numericUpDown)).BeginInit();
			settings_tabControl.SuspendLayout();
			nmea_tabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(fix_updare_rate_numericUpDown)).BeginInit();
			fix_led_tabPage.SuspendLayout();
			other_tabPage.SuspendLayout();
			gain_groupBox.SuspendLayout();
			SuspendLayout();

			fix_led_blinking_groupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			fix_led_blinking_groupBox.Controls.Add(fix_led_blinking_tableLayoutPanel);
			fix_led_blinking_groupBox.Location = new System.Drawing.Point(3, 3);
			fix_led_blinking_groupBox.Name = "fix_led_blinking_groupBox";
			fix_led_blinking_groupBox.Size = new System.Drawing.Size(276, 110);
			fix_led_blinking_groupBox.TabIndex = 3;
			fix_led_blinking_groupBox.TabStop = false;
			fix_led_blinking_groupBox.Text = "Режимы мигания:";

			fix_led_blinking_tableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			fix_led_blinking_tableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			fix_led_blinking_tableLayoutPanel.ColumnCount = 3;
			fix_led_blinking_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			fix_led_blinking_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			fix_led_blinking_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			fix_led_blinking_tableLayoutPanel.Controls.Add(fix_led_mode_label, 0, 0);
			fix_led_blinking_tableLayoutPanel.Controls.Add(fix_blinking_duty_cycle_comboBox, 2, 2);
			fix_led_blinking_tableLayoutPanel.Controls.Add(no_fix_blinking_duty_cycle_comboBox, 2, 1);
			fix_led_blinking_tableLayoutPanel.Controls.Add(fix_led_period_label, 1, 0);
			fix_led_blinking_tableLayoutPanel.Controls.Add(fix_blinking_period_numericUpDown, 1, 2);
			fix_led_blinking_tableLayoutPanel.Controls.Add(fix_led_duty_cycle_label, 2, 0);
			fix_led_blinking_tableLayoutPanel.Controls.Add(no_fix_blinking_period_numericUpDown, 1, 1);
			fix_led_blinking_tableLayoutPanel.Controls.Add(fix_led_no_fix_label, 0, 1);
			fix_led_blinking_tableLayoutPanel.Controls.Add(fix_led_fix_label, 0, 2);
			fix_led_blinking_tableLayoutPanel.Location = new System.Drawing.Point(6, 19);
			fix_led_blinking_tableLayoutPanel.Name = "fix_led_blinking_tableLayoutPanel";
			fix_led_blinking_tableLayoutPanel.RowCount = 3;
			fix_led_blinking_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
			fix_led_blinking_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
			fix_led_blinking_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
			fix_led_blinking_tableLayoutPanel.Size = new System.Drawing.Size(264, 85);
			fix_led_blinking_tableLayoutPanel.TabIndex = 4;

			fix_led_mode_label.AutoSize = true;
			fix_led_mode_label.Dock = System.Windows.Forms.DockStyle.Fill;
			fix_led_mode_label.Location = new System.Drawing.Point(4, 1);
			fix_led_mode_label.Name = "fix_led_mode_label";
			fix_led_mode_label.Size = new System.Drawing.Size(78, 26);
			fix_led_mode_label.TabIndex = 0;
			fix_led_mode_label.Text = "Режим";
			fix_led_mode_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			fix_blinking_duty_cycle_comboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			fix_blinking_duty_cycle_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			fix_blinking_duty_cycle_comboBox.FormattingEnabled = true;
			fix_blinking_duty_cycle_comboBox.Items.AddRange(new object[] {
					"off",
					"50 msec",
					"100 msec",
					"200 msec",
					"1/8",
					"1/2",
					"7/8",
					"on"});
			fix_blinking_duty_cycle_comboBox.Location = new System.Drawing.Point(159, 59);
			fix_blinking_duty_cycle_comboBox.Name = "fix_blinking_duty_cycle_comboBox";
			fix_blinking_duty_cycle_comboBox.Size = new System.Drawing.Size(101, 21);
			fix_blinking_duty_cycle_comboBox.TabIndex = 3;

			no_fix_blinking_duty_cycle_comboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			no_fix_blinking_duty_cycle_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			no_fix_blinking_duty_cycle_comboBox.FormattingEnabled = true;
			no_fix_blinking_duty_cycle_comboBox.Items.AddRange(new object[] {
					"off",
					"50 msec",
					"100 msec",
					"200 msec",
					"1/8",
					"1/2",
					"7/8",
					"on"});
			no_fix_blinking_duty_cycle_comboBox.Location = new System.Drawing.Point(159, 31);
			no_fix_blinking_duty_cycle_comboBox.Name = "no_fix_blinking_duty_cycle_comboBox";
			no_fix_blinking_duty_cycle_comboBox.Size = new System.Drawing.Size(101, 21);
			no_fix_blinking_duty_cycle_comboBox.TabIndex = 3;

			fix_led_period_label.AutoSize = true;
			fix_led_period_label.Dock = System.Windows.Forms.DockStyle.Fill;
			fix_led_period_label.Location = new System.Drawing.Point(89, 1);
			fix_led_period_label.Name = "fix_led_period_label";
			fix_led_period_label.Size = new System.Drawing.Size(63, 26);
			fix_led_period_label.TabIndex = 1;
			fix_led_period_label.Text = "Период (с.)";
			fix_led_period_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			fix_blinking_period_numericUpDown.DecimalPlaces = 1;
			fix_blinking_period_numericUpDown.Increment = new decimal(new int[] {
					5,
					0,
					0,
					65536});
			fix_blinking_period_numericUpDown.Location = new System.Drawing.Point(89, 59);
			fix_blinking_period_numericUpDown.Maximum = new decimal(new int[] {
					16,
					0,
					0,
					0});
			fix_blinking_period_numericUpDown.Minimum = new decimal(new int[] {
					5,
					0,
					0,
					65536});
			fix_blinking_period_numericUpDown.Name = "fix_blinking_period_numericUpDown";
			fix_blinking_period_numericUpDown.Size = new System.Drawing.Size(45, 20);
			fix_blinking_period_numericUpDown.TabIndex = 1;
			fix_blinking_period_numericUpDown.Value = new decimal(new int[] {
					35,
					0,
					0,
					65536});

			fix_led_duty_cycle_label.AutoSize = true;
			fix_led_duty_cycle_label.Dock = System.Windows.Forms.DockStyle.Fill;
			fix_led_duty_cycle_label.Location = new System.Drawing.Point(159, 1);
			fix_led_duty_cycle_label.Name = "fix_led_duty_cycle_label";
			fix_led_duty_cycle_label.Size = new System.Drawing.Size(101, 26);
			fix_led_duty_cycle_label.TabIndex = 2;
			fix_led_duty_cycle_label.Text = "Цикл";
			fix_led_duty_cycle_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			no_fix_blinking_period_numericUpDown.DecimalPlaces = 1;
			no_fix_blinking_period_numericUpDown.Increment = new decimal(new int[] {
					5,
					0,
					0,
					65536});
			no_fix_blinking_period_numericUpDown.Location = new System.Drawing.Point(89, 31);
			no_fix_blinking_period_numericUpDown.Maximum = new decimal(new int[] {
					16,
					0,
					0,
					0});
			no_fix_blinking_period_numericUpDown.Minimum = new decimal(new int[] {
					5,
					0,
					0,
					65536});
			no_fix_blinking_period_numericUpDown.Name = "no_fix_blinking_period_numericUpDown";
			no_fix_blinking_period_numericUpDown.Size = new System.Drawing.Size(45, 20);
			no_fix_blinking_period_numericUpDown.TabIndex = 1;
			no_fix_blinking_period_numericUpDown.Value = new decimal(new int[] {
					8,
					0,
					0,
					0});

			fix_led_no_fix_label.AutoSize = true;
			fix_led_no_fix_label.Dock = System.Windows.Forms.DockStyle.Fill;
			fix_led_no_fix_label.Location = new System.Drawing.Point(4, 28);
			fix_led_no_fix_label.Name = "fix_led_no_fix_label";
			fix_led_no_fix_label.Size = new System.Drawing.Size(78, 27);
			fix_led_no_fix_label.TabIndex = 3;
			fix_led_no_fix_label.Text = "Нет решения";
			fix_led_no_fix_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			fix_led_fix_label.AutoSize = true;
			fix_led_fix_label.Dock = System.Windows.Forms.DockStyle.Fill;
			fix_led_fix_label.Location = new System.Drawing.Point(4, 56);
			fix_led_fix_label.Name = "fix_led_fix_label";
			fix_led_fix_label.Size = new System.Drawing.Size(78, 28);
			fix_led_fix_label.TabIndex = 4;
			fix_led_fix_label.Text = "Есть решение";
			fix_led_fix_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			nmea_messages_groupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			nmea_messages_groupBox.Controls.Add(nmea_messages_tableLayoutPanel);
			nmea_messages_groupBox.Location = new System.Drawing.Point(3, 56);
			nmea_messages_groupBox.Name = "nmea_messages_groupBox";
			nmea_messages_groupBox.Size = new System.Drawing.Size(276, 229);
			nmea_messages_groupBox.TabIndex = 2;
			nmea_messages_groupBox.TabStop = false;
			nmea_messages_groupBox.Text = "Сообщения NMEA:";

			nmea_messages_tableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			nmea_messages_tableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			nmea_messages_tableLayoutPanel.ColumnCount = 3;
			nmea_messages_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			nmea_messages_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			nmea_messages_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_gll_order_numericUpDown, 2, 1);
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_message_label, 0, 0);
			nmea_messages_tableLayoutPanel.Controls.Add(period_label, 1, 0);
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_gll_period_numericUpDown, 1, 1);
			nmea_messages_tableLayoutPanel.Controls.Add(order_label, 2, 0);
			nmea_messages_tableLayoutPanel.Controls.Add(message_gll_label, 0, 1);
			nmea_messages_tableLayoutPanel.Controls.Add(message_rmc_label, 0, 2);
			nmea_messages_tableLayoutPanel.Controls.Add(message_vtg_label, 0, 3);
			nmea_messages_tableLayoutPanel.Controls.Add(message_gga_label, 0, 4);
			nmea_messages_tableLayoutPanel.Controls.Add(message_gsa_label, 0, 5);
			nmea_messages_tableLayoutPanel.Controls.Add(message_gsv_label, 0, 6);
			nmea_messages_tableLayoutPanel.Controls.Add(message_zda_label, 0, 7);
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_rmc_period_numericUpDown, 1, 2);
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_vtg_period_numericUpDown, 1, 3);
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_gga_period_numericUpDown, 1, 4);
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_gsa_period_numericUpDown, 1, 5);
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_gsv_period_numericUpDown, 1, 6);
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_zda_period_numericUpDown, 1, 7);
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_rmc_order_numericUpDown, 2, 2);
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_vtg_order_numericUpDown, 2, 3);
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_gga_order_numericUpDown, 2, 4);
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_gsa_order_numericUpDown, 2, 5);
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_gsv_order_numericUpDown, 2, 6);
			nmea_messages_tableLayoutPanel.Controls.Add(nmea_zda_order_numericUpDown, 2, 7);
			nmea_messages_tableLayoutPanel.Location = new System.Drawing.Point(6, 19);
			nmea_messages_tableLayoutPanel.Name = "nmea_messages_tableLayoutPanel";
			nmea_messages_tableLayoutPanel.RowCount = 8;
			nmea_messages_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			nmea_messages_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			nmea_messages_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			nmea_messages_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			nmea_messages_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			nmea_messages_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			nmea_messages_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			nmea_messages_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			nmea_messages_tableLayoutPanel.Size = new System.Drawing.Size(264, 204);
			nmea_messages_tableLayoutPanel.TabIndex = 4;

			nmea_gll_order_numericUpDown.Location = new System.Drawing.Point(128, 29);
			nmea_gll_order_numericUpDown.Maximum = new decimal(new int[] {
					7,
					0,
					0,
					0});
			nmea_gll_order_numericUpDown.Name = "nmea_gll_order_numericUpDown";
			nmea_gll_order_numericUpDown.Size = new System.Drawing.Size(40, 20);
			nmea_gll_order_numericUpDown.TabIndex = 3;

			nmea_message_label.AutoSize = true;
			nmea_message_label.Dock = System.Windows.Forms.DockStyle.Fill;
			nmea_message_label.Location = new System.Drawing.Point(4, 1);
			nmea_message_label.Name = "nmea_message_label";
			nmea_message_label.Size = new System.Drawing.Size(65, 24);
			nmea_message_label.TabIndex = 0;
			nmea_message_label.Text = "Сообщение";
			nmea_message_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			period_label.AutoSize = true;
			period_label.Dock = System.Windows.Forms.DockStyle.Fill;
			period_label.Location = new System.Drawing.Point(76, 1);
			period_label.Name = "period_label";
			period_label.Size = new System.Drawing.Size(45, 24);
			period_label.TabIndex = 1;
			period_label.Text = "Период";
			period_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			nmea_gll_period_numericUpDown.Location = new System.Drawing.Point(76, 29);
			nmea_gll_period_numericUpDown.Maximum = new decimal(new int[] {
					31,
					0,
					0,
					0});
			nmea_gll_period_numericUpDown.Name = "nmea_gll_period_numericUpDown";
			nmea_gll_period_numericUpDown.Size = new System.Drawing.Size(40, 20);
			nmea_gll_period_numericUpDown.TabIndex = 1;

			order_label.AutoSize = true;
			order_label.Dock = System.Windows.Forms.DockStyle.Fill;
			order_label.Location = new System.Drawing.Point(128, 1);
			order_label.Name = "order_label";
			order_label.Size = new System.Drawing.Size(132, 24);
			order_label.TabIndex = 2;
			order_label.Text = "Очередность";
			order_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			message_gll_label.AutoSize = true;
			message_gll_label.Dock = System.Windows.Forms.DockStyle.Fill;
			message_gll_label.Location = new System.Drawing.Point(4, 26);
			message_gll_label.Name = "message_gll_label";
			message_gll_label.Size = new System.Drawing.Size(65, 24);
			message_gll_label.TabIndex = 3;
			message_gll_label.Text = "GLL";
			message_gll_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			message_rmc_label.AutoSize = true;
			message_rmc_label.Dock = System.Windows.Forms.DockStyle.Fill;
			message_rmc_label.Location = new System.Drawing.Point(4, 51);
			message_rmc_label.Name = "message_rmc_label";
			message_rmc_label.Size = new System.Drawing.Size(65, 24);
			message_rmc_label.TabIndex = 4;
			message_rmc_label.Text = "RMC";
			message_rmc_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			message_vtg_label.AutoSize = true;
			message_vtg_label.Dock = System.Windows.Forms.DockStyle.Fill;
			message_vtg_label.Location = new System.Drawing.Point(4, 76);
			message_vtg_label.Name = "message_vtg_label";
			message_vtg_label.Size = new System.Drawing.Size(65, 24);
			message_vtg_label.TabIndex = 5;
			message_vtg_label.Text = "VTG";
			message_vtg_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			message_gga_label.AutoSize = true;
			message_gga_label.Dock = System.Windows.Forms.DockStyle.Fill;
			message_gga_label.Location = new System.Drawing.Point(4, 101);
			message_gga_label.Name = "message_gga_label";
			message_gga_label.Size = new System.Drawing.Size(65, 24);
			message_gga_label.TabIndex = 6;
			message_gga_label.Text = "GGA";
			message_gga_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			message_gsa_label.AutoSize = true;
			message_gsa_label.Dock = System.Windows.Forms.DockStyle.Fill;
			message_gsa_label.Location = new System.Drawing.Point(4, 126);
			message_gsa_label.Name = "message_gsa_label";
			message_gsa_label.Size = new System.Drawing.Size(65, 24);
			message_gsa_label.TabIndex = 7;
			message_gsa_label.Text = "GSA";
			message_gsa_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			message_gsv_label.AutoSize = true;
			message_gsv_label.Dock = System.Windows.Forms.DockStyle.Fill;
			message_gsv_label.Location = new System.Drawing.Point(4, 151);
			message_gsv_label.Name = "message_gsv_label";
			message_gsv_label.Size = new System.Drawing.Size(65, 24);
			message_gsv_label.TabIndex = 8;
			message_gsv_label.Text = "GSV";
			message_gsv_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			message_zda_label.AutoSize = true;
			message_zda_label.Dock = System.Windows.Forms.DockStyle.Fill;
			message_zda_label.Location = new System.Drawing.Point(4, 176);
			message_zda_label.Name = "message_zda_label";
			message_zda_label.Size = new System.Drawing.Size(65, 27);
			message_zda_label.TabIndex = 9;
			message_zda_label.Text = "ZDA";
			message_zda_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			nmea_rmc_period_numericUpDown.Location = new System.Drawing.Point(76, 54);
			nmea_rmc_period_numericUpDown.Maximum = new decimal(new int[] {
					31,
					0,
					0,
					0});
			nmea_rmc_period_numericUpDown.Name = "nmea_rmc_period_numericUpDown";
			nmea_rmc_period_numericUpDown.Size = new System.Drawing.Size(40, 20);
			nmea_rmc_period_numericUpDown.TabIndex = 1;
			nmea_rmc_period_numericUpDown.Value = new decimal(new int[] {
					1,
					0,
					0,
					0});

			nmea_vtg_period_numericUpDown.Location = new System.Drawing.Point(76, 79);
			nmea_vtg_period_numericUpDown.Maximum = new decimal(new int[] {
					31,
					0,
					0,
					0});
			nmea_vtg_period_numericUpDown.Name = "nmea_vtg_period_numericUpDown";
			nmea_vtg_period_numericUpDown.Size = new System.Drawing.Size(40, 20);
			nmea_vtg_period_numericUpDown.TabIndex = 1;
			nmea_vtg_period_numericUpDown.Value = new decimal(new int[] {
					1,
					0,
					0,
					0});

			nmea_gga_period_numericUpDown.Location = new System.Drawing.Point(76, 104);
			nmea_gga_period_numericUpDown.Maximum = new decimal(new int[] {
					31,
					0,
					0,
					0});
			nmea_gga_period_numericUpDown.Name = "nmea_gga_period_numericUpDown";
			nmea_gga_period_numericUpDown.Size = new System.Drawing.Size(40, 20);
			nmea_gga_period_numericUpDown.TabIndex = 1;
			nmea_gga_period_numericUpDown.Value = new decimal(new int[] {
					1,
					0,
					0,
					0});

			nmea_gsa_period_numericUpDown.Location = new System.Drawing.Point(76, 129);
			nmea_gsa_period_numericUpDown.Maximum = new decimal(new int[] {
					31,
					0,
					0,
					0});
			nmea_gsa_period_numericUpDown.Name = "nmea_gsa_period_numericUpDown";
			nmea_gsa_period_numericUpDown.Size = new System.Drawing.Size(40, 20);
			nmea_gsa_period_numericUpDown.TabIndex = 1;
			nmea_gsa_period_numericUpDown.Value = new decimal(new int[] {
					1,
					0,
					0,
					0});

			nmea_gsv_period_numericUpDown.Location = new System.Drawing.Point(76, 154);
			nmea_gsv_period_numericUpDown.Maximum = new decimal(new int[] {
					31,
					0,
					0,
					0});
			nmea_gsv_period_numericUpDown.Name = "nmea_gsv_period_numericUpDown";
			nmea_gsv_period_numericUpDown.Size = new System.Drawing.Size(40, 20);
			nmea_gsv_period_numericUpDown.TabIndex = 1;
			nmea_gsv_period_numericUpDown.Value = new decimal(new int[] {
					1,
					0,
					0,
					0});

			nmea_zda_period_numericUpDown.Location = new System.Drawing.Point(76, 179);
			nmea_zda_period_numericUpDown.Maximum = new decimal(new int[] {
					31,
					0,
					0,
					0});
			nmea_zda_period_numericUpDown.Name = "nmea_zda_period_numericUpDown";
			nmea_zda_period_numericUpDown.Size = new System.Drawing.Size(40, 20);
			nmea_zda_period_numericUpDown.TabIndex = 1;

			nmea_rmc_order_numericUpDown.Location = new System.Drawing.Point(128, 54);
			nmea_rmc_order_numericUpDown.Maximum = new decimal(new int[] {
					7,
					0,
					0,
					0});
			nmea_rmc_order_numericUpDown.Name = "nmea_rmc_order_numericUpDown";
			nmea_rmc_order_numericUpDown.Size = new System.Drawing.Size(40, 20);
			nmea_rmc_order_numericUpDown.TabIndex = 3;

			nmea_vtg_order_numericUpDown.Location = new System.Drawing.Point(128, 79);
			nmea_vtg_order_numericUpDown.Maximum = new decimal(new int[] {
					7,
					0,
					0,
					0});
			nmea_vtg_order_numericUpDown.Name = "nmea_vtg_order_numericUpDown";
			nmea_vtg_order_numericUpDown.Size = new System.Drawing.Size(40, 20);
			nmea_vtg_order_numericUpDown.TabIndex = 3;

			nmea_gga_order_numericUpDown.Location = new System.Drawing.Point(128, 104);
			nmea_gga_order_numericUpDown.Maximum = new decimal(new int[] {
					7,
					0,
					0,
					0});
			nmea_gga_order_numericUpDown.Name = "nmea_gga_order_numericUpDown";
			nmea_gga_order_numericUpDown.Size = new System.Drawing.Size(40, 20);
			nmea_gga_order_numericUpDown.TabIndex = 3;

			nmea_gsa_order_numericUpDown.Location = new System.Drawing.Point(128, 129);
			nmea_gsa_order_numericUpDown.Maximum = new decimal(new int[] {
					7,
					0,
					0,
					0});
			nmea_gsa_order_numericUpDown.Name = "nmea_gsa_order_numericUpDown";
			nmea_gsa_order_numericUpDown.Size = new System.Drawing.Size(40, 20);
			nmea_gsa_order_numericUpDown.TabIndex = 3;

			nmea_gsv_order_numericUpDown.Location = new System.Drawing.Point(128, 154);
			nmea_gsv_order_numericUpDown.Maximum = new decimal(new int[] {
					7,
					0,
					0,
					0});
			nmea_gsv_order_numericUpDown.Name = "nmea_gsv_order_numericUpDown";
			nmea_gsv_order_numericUpDown.Size = new System.Drawing.Size(40, 20);
			nmea_gsv_order_numericUpDown.TabIndex = 3;

			nmea_zda_order_numericUpDown.Location = new System.Drawing.Point(128, 179);
			nmea_zda_order_numericUpDown.Maximum = new decimal(new int[] {
					7,
					0,
					0,
					0});
			nmea_zda_order_numericUpDown.Name = "nmea_zda_order_numericUpDown";
			nmea_zda_order_numericUpDown.Size = new System.Drawing.Size(40, 20);
			nmea_zda_order_numericUpDown.TabIndex = 3;

			baudrate_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			baudrate_comboBox.FormattingEnabled = true;
			baudrate_comboBox.Items.AddRange(new object[] {
					"4800",
					"9600",
					"14400",
					"19200",
					"38400",
					"57600",
					"115200",
					"230400",
					"460800",
					"921600"});
			baudrate_comboBox.Location = new System.Drawing.Point(62, 3);
			baudrate_comboBox.MaxDropDownItems = 10;
			baudrate_comboBox.Name = "baudrate_comboBox";
			baudrate_comboBox.Size = new System.Drawing.Size(121, 21);
			baudrate_comboBox.TabIndex = 1;

			baudrate_label.AutoSize = true;
			baudrate_label.Location = new System.Drawing.Point(3, 6);
			baudrate_label.Name = "baudrate_label";
			baudrate_label.Size = new System.Drawing.Size(58, 13);
			baudrate_label.TabIndex = 0;
			baudrate_label.Text = "Скорость:";

			save_button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			save_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			save_button.Location = new System.Drawing.Point(12, 336);
			save_button.Name = "save_button";
			save_button.Size = new System.Drawing.Size(80, 23);
			save_button.TabIndex = 1;
			save_button.Text = "Сохранить";
			save_button.UseVisualStyleBackColor = true;
			save_button.Click += new System.EventHandler(save_button_Click);

			cancel_button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancel_button.Location = new System.Drawing.Point(222, 336);
			cancel_button.Name = "cancel_button";
			cancel_button.Size = new System.Drawing.Size(80, 23);
			cancel_button.TabIndex = 2;
			cancel_button.Text = "Отмена";
			cancel_button.UseVisualStyleBackColor = true;

			firmware_saveFileDialog.DefaultExt = "bin";
			firmware_saveFileDialog.Filter = "Firmware|*.bin|All files|*.*";
			firmware_saveFileDialog.SupportMultiDottedExtensions = true;

			settings_tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			settings_tabControl.Controls.Add(nmea_tabPage);
			settings_tabControl.Controls.Add(fix_led_tabPage);
			settings_tabControl.Controls.Add(other_tabPage);
			settings_tabControl.Location = new System.Drawing.Point(12, 12);
			settings_tabControl.Name = "settings_tabControl";
			settings_tabControl.SelectedIndex = 0;
			settings_tabControl.Size = new System.Drawing.Size(290, 315);
			settings_tabControl.TabIndex = 3;

			nmea_tabPage.Controls.Add(fix_updare_rate_numericUpDown);
			nmea_tabPage.Controls.Add(fix_update_rate_label);
			nmea_tabPage.Controls.Add(nmea_messages_groupBox);
			nmea_tabPage.Controls.Add(baudrate_comboBox);
			nmea_tabPage.Controls.Add(baudrate_label);
			nmea_tabPage.Location = new System.Drawing.Point(4, 22);
			nmea_tabPage.Name = "nmea_tabPage";
			nmea_tabPage.Size = new System.Drawing.Size(282, 289);
			nmea_tabPage.TabIndex = 2;
			nmea_tabPage.Text = "NMEA";
			nmea_tabPage.UseVisualStyleBackColor = true;

			fix_updare_rate_numericUpDown.Location = new System.Drawing.Point(144, 30);
			fix_updare_rate_numericUpDown.Maximum = new decimal(new int[] {
					10,
					0,
					0,
					0});
			fix_updare_rate_numericUpDown.Minimum = new decimal(new int[] {
					1,
					0,
					0,
					0});
			fix_updare_rate_numericUpDown.Name = "fix_updare_rate_numericUpDown";
			fix_updare_rate_numericUpDown.Size = new System.Drawing.Size(40, 20);
			fix_updare_rate_numericUpDown.TabIndex = 4;
			fix_updare_rate_numericUpDown.Value = new decimal(new int[] {
					1,
					0,
					0,
					0});

			fix_update_rate_label.AutoSize = true;
			fix_update_rate_label.Location = new System.Drawing.Point(3, 32);
			fix_update_rate_label.Name = "fix_update_rate_label";
			fix_update_rate_label.Size = new System.Drawing.Size(135, 13);
			fix_update_rate_label.TabIndex = 3;
			fix_update_rate_label.Text = "Период выдачи решения:";

			fix_led_tabPage.Controls.Add(fix_led_blinking_groupBox);
			fix_led_tabPage.Location = new System.Drawing.Point(4, 22);
			fix_led_tabPage.Name = "fix_led_tabPage";
			fix_led_tabPage.Size = new System.Drawing.Size(282, 289);
			fix_led_tabPage.TabIndex = 3;
			fix_led_tabPage.Text = "Индикатор решения (Fix-LED)";
			fix_led_tabPage.UseVisualStyleBackColor = true;

			other_tabPage.Controls.Add(gain_groupBox);
			other_tabPage.Location = new System.Drawing.Point(4, 22);
			other_tabPage.Name = "other_tabPage";
			other_tabPage.Size = new System.Drawing.Size(282, 289);
			other_tabPage.TabIndex = 4;
			other_tabPage.Text = "Прочее";
			other_tabPage.UseVisualStyleBackColor = true;

			gain_groupBox.Controls.Add(high_gain_radioButton);
			gain_groupBox.Controls.Add(low_gain_radioButton);
			gain_groupBox.Location = new System.Drawing.Point(3, 3);
			gain_groupBox.Name = "gain_groupBox";
			gain_groupBox.Size = new System.Drawing.Size(120, 65);
			gain_groupBox.TabIndex = 0;
			gain_groupBox.TabStop = false;
			gain_groupBox.Text = "Gain:";

			high_gain_radioButton.AutoSize = true;
			high_gain_radioButton.Location = new System.Drawing.Point(6, 42);
			high_gain_radioButton.Name = "high_gain_radioButton";
			high_gain_radioButton.Size = new System.Drawing.Size(72, 17);
			high_gain_radioButton.TabIndex = 1;
			high_gain_radioButton.Text = "High-Gain";
			high_gain_radioButton.UseVisualStyleBackColor = true;

			low_gain_radioButton.AutoSize = true;
			low_gain_radioButton.Checked = true;
			low_gain_radioButton.Location = new System.Drawing.Point(6, 19);
			low_gain_radioButton.Name = "low_gain_radioButton";
			low_gain_radioButton.Size = new System.Drawing.Size(70, 17);
			low_gain_radioButton.TabIndex = 0;
			low_gain_radioButton.TabStop = true;
			low_gain_radioButton.Text = "Low-Gain";
			low_gain_radioButton.UseVisualStyleBackColor = true;

			fw_manager_helpProvider.HelpNamespace = "galbetix.chm";

			AcceptButton = save_button;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = cancel_button;
			ClientSize = new System.Drawing.Size(314, 371);
			Controls.Add(settings_tabControl);
			Controls.Add(cancel_button);
			Controls.Add(save_button);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			fw_manager_helpProvider.SetHelpKeyword(this, "Настройка ПО");
			fw_manager_helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.KeywordIndex);
			Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "firmware_manager_Form";
			fw_manager_helpProvider.SetShowHelp(this, true);
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Настройка ПО модуля";
			fix_led_blinking_groupBox.ResumeLayout(false);
			fix_led_blinking_tableLayoutPanel.ResumeLayout(false);
			fix_led_blinking_tableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(fix_blinking_period_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(no_fix_blinking_period_numericUpDown)).EndInit();
			nmea_messages_groupBox.ResumeLayout(false);
			nmea_messages_tableLayoutPanel.ResumeLayout(false);
			nmea_messages_tableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(nmea_gll_order_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nmea_gll_period_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nmea_rmc_period_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nmea_vtg_period_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nmea_gga_period_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nmea_gsa_period_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nmea_gsv_period_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nmea_zda_period_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nmea_rmc_order_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nmea_vtg_order_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nmea_gga_order_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nmea_gsa_order_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nmea_gsv_order_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nmea_zda_order_numericUpDown)).EndInit();
			settings_tabControl.ResumeLayout(false);
			nmea_tabPage.ResumeLayout(false);
			nmea_tabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(fix_updare_rate_numericUpDown)).EndInit();
			fix_led_tabPage.ResumeLayout(false);
			other_tabPage.ResumeLayout(false);
			gain_groupBox.ResumeLayout(false);
			gain_groupBox.PerformLayout();
			ResumeLayout(false);
		}
		#endregion
		#endregion
	}
}
