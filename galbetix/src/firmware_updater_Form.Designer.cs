namespace galbetix
{
    partial class firmware_updater_Form
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(firmware_updater_Form));
            this.firmware_file_name_groupBox = new System.Windows.Forms.GroupBox();
            this.select_firmware_file_name_button = new System.Windows.Forms.Button();
            this.firmware_file_name_label = new System.Windows.Forms.Label();
            this.start_button = new System.Windows.Forms.Button();
            this.stop_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.nmea_port_groupBox = new System.Windows.Forms.GroupBox();
            this.nmea_port_baudrate_comboBox = new System.Windows.Forms.ComboBox();
            this.nmea_port_baudrate_label = new System.Windows.Forms.Label();
            this.nmea_port_name_comboBox = new System.Windows.Forms.ComboBox();
            this.nmea_port_name_label = new System.Windows.Forms.Label();
            this.firmware_updater_statusStrip = new System.Windows.Forms.StatusStrip();
            this.space_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.progress_toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.firmware_updater_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.firmware_updater_backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.fw_update_helpProvider = new System.Windows.Forms.HelpProvider();
            this.firmware_file_name_groupBox.SuspendLayout();
            this.nmea_port_groupBox.SuspendLayout();
            this.firmware_updater_statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // firmware_file_name_groupBox
            // 
            this.firmware_file_name_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.firmware_file_name_groupBox.Controls.Add(this.select_firmware_file_name_button);
            this.firmware_file_name_groupBox.Controls.Add(this.firmware_file_name_label);
            this.firmware_file_name_groupBox.Location = new System.Drawing.Point(12, 68);
            this.firmware_file_name_groupBox.Name = "firmware_file_name_groupBox";
            this.firmware_file_name_groupBox.Size = new System.Drawing.Size(270, 60);
            this.firmware_file_name_groupBox.TabIndex = 0;
            this.firmware_file_name_groupBox.TabStop = false;
            this.firmware_file_name_groupBox.Text = "Имя файла с ПО модуля:";
            // 
            // select_firmware_file_name_button
            // 
            this.select_firmware_file_name_button.Location = new System.Drawing.Point(189, 31);
            this.select_firmware_file_name_button.Name = "select_firmware_file_name_button";
            this.select_firmware_file_name_button.Size = new System.Drawing.Size(75, 23);
            this.select_firmware_file_name_button.TabIndex = 1;
            this.select_firmware_file_name_button.Text = "Выбрать";
            this.select_firmware_file_name_button.UseVisualStyleBackColor = true;
            this.select_firmware_file_name_button.Click += new System.EventHandler(this.select_firmware_file_name_button_Click);
            // 
            // firmware_file_name_label
            // 
            this.firmware_file_name_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.firmware_file_name_label.AutoEllipsis = true;
            this.firmware_file_name_label.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::galbetix.Properties.Settings.Default, "firmware_file_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.firmware_file_name_label.Location = new System.Drawing.Point(6, 16);
            this.firmware_file_name_label.Name = "firmware_file_name_label";
            this.firmware_file_name_label.Size = new System.Drawing.Size(258, 13);
            this.firmware_file_name_label.TabIndex = 0;
            this.firmware_file_name_label.Text = global::galbetix.Properties.Settings.Default.firmware_file_name;
            // 
            // start_button
            // 
            this.start_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.start_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.start_button.Location = new System.Drawing.Point(12, 143);
            this.start_button.Name = "start_button";
            this.start_button.Size = new System.Drawing.Size(75, 23);
            this.start_button.TabIndex = 1;
            this.start_button.Text = "Пуск";
            this.start_button.UseVisualStyleBackColor = true;
            this.start_button.Click += new System.EventHandler(this.start_button_Click);
            // 
            // stop_button
            // 
            this.stop_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.stop_button.Enabled = false;
            this.stop_button.Location = new System.Drawing.Point(126, 143);
            this.stop_button.Name = "stop_button";
            this.stop_button.Size = new System.Drawing.Size(75, 23);
            this.stop_button.TabIndex = 2;
            this.stop_button.Text = "Стоп";
            this.stop_button.UseVisualStyleBackColor = true;
            this.stop_button.Click += new System.EventHandler(this.stop_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_button.Location = new System.Drawing.Point(207, 143);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 3;
            this.cancel_button.Text = "Отмена";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // nmea_port_groupBox
            // 
            this.nmea_port_groupBox.Controls.Add(this.nmea_port_baudrate_comboBox);
            this.nmea_port_groupBox.Controls.Add(this.nmea_port_baudrate_label);
            this.nmea_port_groupBox.Controls.Add(this.nmea_port_name_comboBox);
            this.nmea_port_groupBox.Controls.Add(this.nmea_port_name_label);
            this.nmea_port_groupBox.Location = new System.Drawing.Point(12, 12);
            this.nmea_port_groupBox.Name = "nmea_port_groupBox";
            this.nmea_port_groupBox.Size = new System.Drawing.Size(270, 50);
            this.nmea_port_groupBox.TabIndex = 4;
            this.nmea_port_groupBox.TabStop = false;
            this.nmea_port_groupBox.Text = "Порт NMEA:";
            // 
            // nmea_port_baudrate_comboBox
            // 
            this.nmea_port_baudrate_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::galbetix.Properties.Settings.Default, "nmea_serial_port_baudrate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nmea_port_baudrate_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nmea_port_baudrate_comboBox.FormattingEnabled = true;
            this.nmea_port_baudrate_comboBox.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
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
            this.nmea_port_baudrate_comboBox.Location = new System.Drawing.Point(194, 19);
            this.nmea_port_baudrate_comboBox.MaxDropDownItems = 10;
            this.nmea_port_baudrate_comboBox.Name = "nmea_port_baudrate_comboBox";
            this.nmea_port_baudrate_comboBox.Size = new System.Drawing.Size(70, 21);
            this.nmea_port_baudrate_comboBox.TabIndex = 3;
            this.nmea_port_baudrate_comboBox.Text = global::galbetix.Properties.Settings.Default.nmea_serial_port_baudrate;
            // 
            // nmea_port_baudrate_label
            // 
            this.nmea_port_baudrate_label.AutoSize = true;
            this.nmea_port_baudrate_label.Location = new System.Drawing.Point(135, 22);
            this.nmea_port_baudrate_label.Name = "nmea_port_baudrate_label";
            this.nmea_port_baudrate_label.Size = new System.Drawing.Size(58, 13);
            this.nmea_port_baudrate_label.TabIndex = 2;
            this.nmea_port_baudrate_label.Text = "Скорость:";
            // 
            // nmea_port_name_comboBox
            // 
            this.nmea_port_name_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::galbetix.Properties.Settings.Default, "nmea_serial_port_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nmea_port_name_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nmea_port_name_comboBox.FormattingEnabled = true;
            this.nmea_port_name_comboBox.Location = new System.Drawing.Point(50, 19);
            this.nmea_port_name_comboBox.MaxDropDownItems = 10;
            this.nmea_port_name_comboBox.Name = "nmea_port_name_comboBox";
            this.nmea_port_name_comboBox.Size = new System.Drawing.Size(70, 21);
            this.nmea_port_name_comboBox.TabIndex = 1;
            this.nmea_port_name_comboBox.Text = global::galbetix.Properties.Settings.Default.nmea_serial_port_name;
            // 
            // nmea_port_name_label
            // 
            this.nmea_port_name_label.AutoSize = true;
            this.nmea_port_name_label.Location = new System.Drawing.Point(6, 22);
            this.nmea_port_name_label.Name = "nmea_port_name_label";
            this.nmea_port_name_label.Size = new System.Drawing.Size(32, 13);
            this.nmea_port_name_label.TabIndex = 0;
            this.nmea_port_name_label.Text = "Имя:";
            // 
            // firmware_updater_statusStrip
            // 
            this.firmware_updater_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.space_toolStripStatusLabel,
            this.progress_toolStripProgressBar});
            this.firmware_updater_statusStrip.Location = new System.Drawing.Point(0, 169);
            this.firmware_updater_statusStrip.Name = "firmware_updater_statusStrip";
            this.firmware_updater_statusStrip.Size = new System.Drawing.Size(294, 22);
            this.firmware_updater_statusStrip.TabIndex = 5;
            this.firmware_updater_statusStrip.Text = "statusStrip1";
            // 
            // space_toolStripStatusLabel
            // 
            this.space_toolStripStatusLabel.Name = "space_toolStripStatusLabel";
            this.space_toolStripStatusLabel.Size = new System.Drawing.Size(177, 17);
            this.space_toolStripStatusLabel.Spring = true;
            // 
            // progress_toolStripProgressBar
            // 
            this.progress_toolStripProgressBar.Name = "progress_toolStripProgressBar";
            this.progress_toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // firmware_updater_openFileDialog
            // 
            this.firmware_updater_openFileDialog.Filter = "Firmware files|*.bin|All files|*.*";
            // 
            // firmware_updater_backgroundWorker
            // 
            this.firmware_updater_backgroundWorker.WorkerReportsProgress = true;
            this.firmware_updater_backgroundWorker.WorkerSupportsCancellation = true;
            this.firmware_updater_backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.firmware_updater_backgroundWorker_DoWork);
            this.firmware_updater_backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.firmware_updater_backgroundWorker_ProgressChanged);
            this.firmware_updater_backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.firmware_updater_backgroundWorker_RunWorkerCompleted);
            // 
            // fw_update_helpProvider
            // 
            this.fw_update_helpProvider.HelpNamespace = "galbetix.chm";
            // 
            // firmware_updater_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 191);
            this.Controls.Add(this.firmware_updater_statusStrip);
            this.Controls.Add(this.nmea_port_groupBox);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.stop_button);
            this.Controls.Add(this.start_button);
            this.Controls.Add(this.firmware_file_name_groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.fw_update_helpProvider.SetHelpKeyword(this, "Обновление");
            this.fw_update_helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "firmware_updater_Form";
            this.fw_update_helpProvider.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Обновление ПО модуля";
            this.firmware_file_name_groupBox.ResumeLayout(false);
            this.nmea_port_groupBox.ResumeLayout(false);
            this.nmea_port_groupBox.PerformLayout();
            this.firmware_updater_statusStrip.ResumeLayout(false);
            this.firmware_updater_statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox firmware_file_name_groupBox;
        private System.Windows.Forms.Button select_firmware_file_name_button;
        private System.Windows.Forms.Label firmware_file_name_label;
        private System.Windows.Forms.Button stop_button;
        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.GroupBox nmea_port_groupBox;
        private System.Windows.Forms.ComboBox nmea_port_baudrate_comboBox;
        private System.Windows.Forms.Label nmea_port_baudrate_label;
        private System.Windows.Forms.ComboBox nmea_port_name_comboBox;
        private System.Windows.Forms.Label nmea_port_name_label;
        private System.Windows.Forms.StatusStrip firmware_updater_statusStrip;
        private System.Windows.Forms.OpenFileDialog firmware_updater_openFileDialog;
        private System.Windows.Forms.ToolStripStatusLabel space_toolStripStatusLabel;
        private System.Windows.Forms.ToolStripProgressBar progress_toolStripProgressBar;
        private System.ComponentModel.BackgroundWorker firmware_updater_backgroundWorker;
        private System.Windows.Forms.Button start_button;
        private System.Windows.Forms.HelpProvider fw_update_helpProvider;
    }
}
