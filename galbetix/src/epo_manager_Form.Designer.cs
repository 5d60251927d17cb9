namespace galbetix
{
    partial class epo_manager_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(epo_manager_Form));
            this.epo_source_groupBox = new System.Windows.Forms.GroupBox();
            this.epo_source_file_radioButton = new System.Windows.Forms.RadioButton();
            this.epo_source_server_radioButton = new System.Windows.Forms.RadioButton();
            this.epo_statusStrip = new System.Windows.Forms.StatusStrip();
            this.nmea_serial_port_name_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.nmea_serial_port_baudrate_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.spliter_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.percent_toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.start_button = new System.Windows.Forms.Button();
            this.stop_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.epo_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.epo_backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.epo_server_config_groupBox = new System.Windows.Forms.GroupBox();
            this.tcp_port_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.password_textBox = new System.Windows.Forms.TextBox();
            this.user_name_textBox = new System.Windows.Forms.TextBox();
            this.ip_address_textBox = new System.Windows.Forms.TextBox();
            this.password_label = new System.Windows.Forms.Label();
            this.user_name_label = new System.Windows.Forms.Label();
            this.tcp_port_label = new System.Windows.Forms.Label();
            this.ip_address_label = new System.Windows.Forms.Label();
            this.epo_file_name_groupBox = new System.Windows.Forms.GroupBox();
            this.select_file_name_button = new System.Windows.Forms.Button();
            this.file_name_label = new System.Windows.Forms.Label();
            this.epo_helpProvider = new System.Windows.Forms.HelpProvider();
            this.epo_source_groupBox.SuspendLayout();
            this.epo_statusStrip.SuspendLayout();
            this.epo_server_config_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcp_port_numericUpDown)).BeginInit();
            this.epo_file_name_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // epo_source_groupBox
            // 
            this.epo_source_groupBox.Controls.Add(this.epo_source_file_radioButton);
            this.epo_source_groupBox.Controls.Add(this.epo_source_server_radioButton);
            this.epo_source_groupBox.Location = new System.Drawing.Point(12, 12);
            this.epo_source_groupBox.Name = "epo_source_groupBox";
            this.epo_source_groupBox.Size = new System.Drawing.Size(260, 65);
            this.epo_source_groupBox.TabIndex = 0;
            this.epo_source_groupBox.TabStop = false;
            this.epo_source_groupBox.Text = "Источник данных EPO:";
            // 
            // epo_source_file_radioButton
            // 
            this.epo_source_file_radioButton.AutoSize = true;
            this.epo_source_file_radioButton.Location = new System.Drawing.Point(6, 42);
            this.epo_source_file_radioButton.Name = "epo_source_file_radioButton";
            this.epo_source_file_radioButton.Size = new System.Drawing.Size(54, 17);
            this.epo_source_file_radioButton.TabIndex = 1;
            this.epo_source_file_radioButton.Text = "Файл";
            this.epo_source_file_radioButton.UseVisualStyleBackColor = true;
            // 
            // epo_source_server_radioButton
            // 
            this.epo_source_server_radioButton.AutoSize = true;
            this.epo_source_server_radioButton.Checked = true;
            this.epo_source_server_radioButton.Location = new System.Drawing.Point(6, 19);
            this.epo_source_server_radioButton.Name = "epo_source_server_radioButton";
            this.epo_source_server_radioButton.Size = new System.Drawing.Size(62, 17);
            this.epo_source_server_radioButton.TabIndex = 0;
            this.epo_source_server_radioButton.TabStop = true;
            this.epo_source_server_radioButton.Text = "Сервер";
            this.epo_source_server_radioButton.UseVisualStyleBackColor = true;
            this.epo_source_server_radioButton.CheckedChanged += new System.EventHandler(this.epo_source_server_radioButton_CheckedChanged);
            // 
            // epo_statusStrip
            // 
            this.epo_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nmea_serial_port_name_toolStripStatusLabel,
            this.nmea_serial_port_baudrate_toolStripStatusLabel,
            this.spliter_toolStripStatusLabel,
            this.percent_toolStripProgressBar});
            this.epo_statusStrip.Location = new System.Drawing.Point(0, 329);
            this.epo_statusStrip.Name = "epo_statusStrip";
            this.epo_statusStrip.Size = new System.Drawing.Size(284, 22);
            this.epo_statusStrip.SizingGrip = false;
            this.epo_statusStrip.TabIndex = 1;
            this.epo_statusStrip.Text = "statusStrip1";
            // 
            // nmea_serial_port_name_toolStripStatusLabel
            // 
            this.nmea_serial_port_name_toolStripStatusLabel.AutoSize = false;
            this.nmea_serial_port_name_toolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.nmea_serial_port_name_toolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.nmea_serial_port_name_toolStripStatusLabel.Name = "nmea_serial_port_name_toolStripStatusLabel";
            this.nmea_serial_port_name_toolStripStatusLabel.Size = new System.Drawing.Size(150, 17);
            this.nmea_serial_port_name_toolStripStatusLabel.Text = "-";
            this.nmea_serial_port_name_toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nmea_serial_port_baudrate_toolStripStatusLabel
            // 
            this.nmea_serial_port_baudrate_toolStripStatusLabel.AutoSize = false;
            this.nmea_serial_port_baudrate_toolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.nmea_serial_port_baudrate_toolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.nmea_serial_port_baudrate_toolStripStatusLabel.Name = "nmea_serial_port_baudrate_toolStripStatusLabel";
            this.nmea_serial_port_baudrate_toolStripStatusLabel.Size = new System.Drawing.Size(60, 17);
            this.nmea_serial_port_baudrate_toolStripStatusLabel.Text = "-";
            this.nmea_serial_port_baudrate_toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spliter_toolStripStatusLabel
            // 
            this.spliter_toolStripStatusLabel.Name = "spliter_toolStripStatusLabel";
            this.spliter_toolStripStatusLabel.Size = new System.Drawing.Size(47, 17);
            this.spliter_toolStripStatusLabel.Spring = true;
            // 
            // percent_toolStripProgressBar
            // 
            this.percent_toolStripProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.percent_toolStripProgressBar.Name = "percent_toolStripProgressBar";
            this.percent_toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            this.percent_toolStripProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // start_button
            // 
            this.start_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.start_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.start_button.Location = new System.Drawing.Point(12, 303);
            this.start_button.Name = "start_button";
            this.start_button.Size = new System.Drawing.Size(75, 23);
            this.start_button.TabIndex = 2;
            this.start_button.Text = "Пуск";
            this.start_button.UseVisualStyleBackColor = true;
            this.start_button.Click += new System.EventHandler(this.start_button_Click);
            // 
            // stop_button
            // 
            this.stop_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.stop_button.Enabled = false;
            this.stop_button.Location = new System.Drawing.Point(116, 303);
            this.stop_button.Name = "stop_button";
            this.stop_button.Size = new System.Drawing.Size(75, 23);
            this.stop_button.TabIndex = 3;
            this.stop_button.Text = "Стоп";
            this.stop_button.UseVisualStyleBackColor = true;
            this.stop_button.Click += new System.EventHandler(this.stop_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(197, 303);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 4;
            this.cancel_button.Text = "Отмена";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // epo_openFileDialog
            // 
            this.epo_openFileDialog.Filter = "EPO files|*.epo|All files|*.*";
            this.epo_openFileDialog.SupportMultiDottedExtensions = true;
            // 
            // epo_backgroundWorker
            // 
            this.epo_backgroundWorker.WorkerReportsProgress = true;
            this.epo_backgroundWorker.WorkerSupportsCancellation = true;
            this.epo_backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.epo_backgroundWorker_DoWork);
            this.epo_backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.epo_backgroundWorker_ProgressChanged);
            this.epo_backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.epo_backgroundWorker_RunWorkerCompleted);
            // 
            // epo_server_config_groupBox
            // 
            this.epo_server_config_groupBox.Controls.Add(this.tcp_port_numericUpDown);
            this.epo_server_config_groupBox.Controls.Add(this.password_textBox);
            this.epo_server_config_groupBox.Controls.Add(this.user_name_textBox);
            this.epo_server_config_groupBox.Controls.Add(this.ip_address_textBox);
            this.epo_server_config_groupBox.Controls.Add(this.password_label);
            this.epo_server_config_groupBox.Controls.Add(this.user_name_label);
            this.epo_server_config_groupBox.Controls.Add(this.tcp_port_label);
            this.epo_server_config_groupBox.Controls.Add(this.ip_address_label);
            this.epo_server_config_groupBox.Location = new System.Drawing.Point(12, 83);
            this.epo_server_config_groupBox.Name = "epo_server_config_groupBox";
            this.epo_server_config_groupBox.Size = new System.Drawing.Size(260, 125);
            this.epo_server_config_groupBox.TabIndex = 5;
            this.epo_server_config_groupBox.TabStop = false;
            this.epo_server_config_groupBox.Text = "Настройки EPO сервера:";
            // 
            // tcp_port_numericUpDown
            // 
            this.tcp_port_numericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::galbetix.Properties.Settings.Default, "epo_server_tcp_port", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tcp_port_numericUpDown.Location = new System.Drawing.Point(118, 45);
            this.tcp_port_numericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.tcp_port_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tcp_port_numericUpDown.Name = "tcp_port_numericUpDown";
            this.tcp_port_numericUpDown.Size = new System.Drawing.Size(60, 20);
            this.tcp_port_numericUpDown.TabIndex = 2;
            this.tcp_port_numericUpDown.Value = global::galbetix.Properties.Settings.Default.epo_server_tcp_port;
            // 
            // password_textBox
            // 
            this.password_textBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::galbetix.Properties.Settings.Default, "epo_server_password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.password_textBox.Location = new System.Drawing.Point(118, 97);
            this.password_textBox.Name = "password_textBox";
            this.password_textBox.Size = new System.Drawing.Size(100, 20);
            this.password_textBox.TabIndex = 1;
            this.password_textBox.Text = global::galbetix.Properties.Settings.Default.epo_server_password;
            // 
            // user_name_textBox
            // 
            this.user_name_textBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::galbetix.Properties.Settings.Default, "epo_server_user_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.user_name_textBox.Location = new System.Drawing.Point(118, 71);
            this.user_name_textBox.Name = "user_name_textBox";
            this.user_name_textBox.Size = new System.Drawing.Size(100, 20);
            this.user_name_textBox.TabIndex = 1;
            this.user_name_textBox.Text = global::galbetix.Properties.Settings.Default.epo_server_user_name;
            // 
            // ip_address_textBox
            // 
            this.ip_address_textBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::galbetix.Properties.Settings.Default, "epo_server_ip_adderss", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ip_address_textBox.Location = new System.Drawing.Point(118, 19);
            this.ip_address_textBox.Name = "ip_address_textBox";
            this.ip_address_textBox.Size = new System.Drawing.Size(100, 20);
            this.ip_address_textBox.TabIndex = 1;
            this.ip_address_textBox.Text = global::galbetix.Properties.Settings.Default.epo_server_ip_adderss;
            // 
            // password_label
            // 
            this.password_label.AutoSize = true;
            this.password_label.Location = new System.Drawing.Point(6, 100);
            this.password_label.Name = "password_label";
            this.password_label.Size = new System.Drawing.Size(48, 13);
            this.password_label.TabIndex = 0;
            this.password_label.Text = "Пароль:";
            // 
            // user_name_label
            // 
            this.user_name_label.AutoSize = true;
            this.user_name_label.Location = new System.Drawing.Point(6, 74);
            this.user_name_label.Name = "user_name_label";
            this.user_name_label.Size = new System.Drawing.Size(106, 13);
            this.user_name_label.TabIndex = 0;
            this.user_name_label.Text = "Имя пользователя:";
            // 
            // tcp_port_label
            // 
            this.tcp_port_label.AutoSize = true;
            this.tcp_port_label.Location = new System.Drawing.Point(6, 47);
            this.tcp_port_label.Name = "tcp_port_label";
            this.tcp_port_label.Size = new System.Drawing.Size(57, 13);
            this.tcp_port_label.TabIndex = 0;
            this.tcp_port_label.Text = "TCP порт:";
            // 
            // ip_address_label
            // 
            this.ip_address_label.AutoSize = true;
            this.ip_address_label.Location = new System.Drawing.Point(6, 22);
            this.ip_address_label.Name = "ip_address_label";
            this.ip_address_label.Size = new System.Drawing.Size(53, 13);
            this.ip_address_label.TabIndex = 0;
            this.ip_address_label.Text = "IP адрес:";
            // 
            // epo_file_name_groupBox
            // 
            this.epo_file_name_groupBox.Controls.Add(this.select_file_name_button);
            this.epo_file_name_groupBox.Controls.Add(this.file_name_label);
            this.epo_file_name_groupBox.Enabled = false;
            this.epo_file_name_groupBox.Location = new System.Drawing.Point(12, 214);
            this.epo_file_name_groupBox.Name = "epo_file_name_groupBox";
            this.epo_file_name_groupBox.Size = new System.Drawing.Size(260, 70);
            this.epo_file_name_groupBox.TabIndex = 6;
            this.epo_file_name_groupBox.TabStop = false;
            this.epo_file_name_groupBox.Text = "Имя файла с данными EPO:";
            // 
            // select_file_name_button
            // 
            this.select_file_name_button.Location = new System.Drawing.Point(179, 42);
            this.select_file_name_button.Name = "select_file_name_button";
            this.select_file_name_button.Size = new System.Drawing.Size(75, 23);
            this.select_file_name_button.TabIndex = 1;
            this.select_file_name_button.Text = "Выбрать";
            this.select_file_name_button.UseVisualStyleBackColor = true;
            this.select_file_name_button.Click += new System.EventHandler(this.select_file_name_button_Click);
            // 
            // file_name_label
            // 
            this.file_name_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.file_name_label.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::galbetix.Properties.Settings.Default, "epo_file_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.file_name_label.Location = new System.Drawing.Point(6, 16);
            this.file_name_label.Name = "file_name_label";
            this.file_name_label.Size = new System.Drawing.Size(248, 23);
            this.file_name_label.TabIndex = 0;
            this.file_name_label.Text = global::galbetix.Properties.Settings.Default.epo_file_name;
            // 
            // epo_helpProvider
            // 
            this.epo_helpProvider.HelpNamespace = "galbetix.chm";
            // 
            // epo_manager_Form
            // 
            this.AcceptButton = this.start_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new System.Drawing.Size(284, 351);
            this.Controls.Add(this.epo_file_name_groupBox);
            this.Controls.Add(this.epo_server_config_groupBox);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.stop_button);
            this.Controls.Add(this.start_button);
            this.Controls.Add(this.epo_statusStrip);
            this.Controls.Add(this.epo_source_groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.epo_helpProvider.SetHelpKeyword(this, "epo");
            this.epo_helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "epo_manager_Form";
            this.epo_helpProvider.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Загрузка данных EPO";
            this.epo_source_groupBox.ResumeLayout(false);
            this.epo_source_groupBox.PerformLayout();
            this.epo_statusStrip.ResumeLayout(false);
            this.epo_statusStrip.PerformLayout();
            this.epo_server_config_groupBox.ResumeLayout(false);
            this.epo_server_config_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcp_port_numericUpDown)).EndInit();
            this.epo_file_name_groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox epo_source_groupBox;
        private System.Windows.Forms.RadioButton epo_source_file_radioButton;
        private System.Windows.Forms.RadioButton epo_source_server_radioButton;
        private System.Windows.Forms.StatusStrip epo_statusStrip;
        private System.Windows.Forms.Button start_button;
        private System.Windows.Forms.Button stop_button;
        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.OpenFileDialog epo_openFileDialog;
        private System.ComponentModel.BackgroundWorker epo_backgroundWorker;
        private System.Windows.Forms.ToolStripStatusLabel nmea_serial_port_name_toolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel nmea_serial_port_baudrate_toolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel spliter_toolStripStatusLabel;
        private System.Windows.Forms.ToolStripProgressBar percent_toolStripProgressBar;
        private System.Windows.Forms.GroupBox epo_server_config_groupBox;
        private System.Windows.Forms.NumericUpDown tcp_port_numericUpDown;
        private System.Windows.Forms.TextBox password_textBox;
        private System.Windows.Forms.TextBox user_name_textBox;
        private System.Windows.Forms.TextBox ip_address_textBox;
        private System.Windows.Forms.Label password_label;
        private System.Windows.Forms.Label user_name_label;
        private System.Windows.Forms.Label tcp_port_label;
        private System.Windows.Forms.Label ip_address_label;
        private System.Windows.Forms.GroupBox epo_file_name_groupBox;
        private System.Windows.Forms.Button select_file_name_button;
        private System.Windows.Forms.Label file_name_label;
        private System.Windows.Forms.HelpProvider epo_helpProvider;
    }
}
