namespace galbetix
{
    partial class settings_Form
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

        private void InitializeComponent()
        {
            this.nmea_port_groupBox = new System.Windows.Forms.GroupBox();
            this.nmea_port_baudrate_comboBox = new System.Windows.Forms.ComboBox();
            this.nmea_port_baudrate_label = new System.Windows.Forms.Label();
            this.nmea_port_name_comboBox = new System.Windows.Forms.ComboBox();
            this.nmea_port_name_label = new System.Windows.Forms.Label();
            this.save_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.nmea_port_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // nmea_port_groupBox
            // 
            this.nmea_port_groupBox.Controls.Add(this.nmea_port_baudrate_comboBox);
            this.nmea_port_groupBox.Controls.Add(this.nmea_port_baudrate_label);
            this.nmea_port_groupBox.Controls.Add(this.nmea_port_name_comboBox);
            this.nmea_port_groupBox.Controls.Add(this.nmea_port_name_label);
            this.nmea_port_groupBox.Location = new System.Drawing.Point(12, 12);
            this.nmea_port_groupBox.Name = "nmea_port_groupBox";
            this.nmea_port_groupBox.Size = new System.Drawing.Size(320, 50);
            this.nmea_port_groupBox.TabIndex = 0;
            this.nmea_port_groupBox.TabStop = false;
            this.nmea_port_groupBox.Text = "Порт NMEA:";
            // 
            // nmea_port_name_label
            // 
            this.nmea_port_name_label.AutoSize = true;
            this.nmea_port_name_label.Location = new System.Drawing.Point(6, 22);
            this.nmea_port_name_label.Name = "nmea_port_name_label";
            this.nmea_port_name_label.TabIndex = 0;
            this.nmea_port_name_label.Text = "Имя:";
            // 
            // nmea_port_name_comboBox
            // 
            this.nmea_port_name_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nmea_port_name_comboBox.FormattingEnabled = true;
            this.nmea_port_name_comboBox.Location = new System.Drawing.Point(50, 19);
            this.nmea_port_name_comboBox.MaxDropDownItems = 10;
            this.nmea_port_name_comboBox.Name = "nmea_port_name_comboBox";
            this.nmea_port_name_comboBox.Size = new System.Drawing.Size(120, 21);
            this.nmea_port_name_comboBox.TabIndex = 1;
            // 
            // nmea_port_baudrate_label
            // 
            this.nmea_port_baudrate_label.AutoSize = true;
            this.nmea_port_baudrate_label.Location = new System.Drawing.Point(176, 22);
            this.nmea_port_baudrate_label.Name = "nmea_port_baudrate_label";
            this.nmea_port_baudrate_label.TabIndex = 2;
            this.nmea_port_baudrate_label.Text = "Скорость:";
            // 
            // nmea_port_baudrate_comboBox
            // 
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
            this.nmea_port_baudrate_comboBox.Location = new System.Drawing.Point(244, 19);
            this.nmea_port_baudrate_comboBox.MaxDropDownItems = 10;
            this.nmea_port_baudrate_comboBox.Name = "nmea_port_baudrate_comboBox";
            this.nmea_port_baudrate_comboBox.Size = new System.Drawing.Size(70, 21);
            this.nmea_port_baudrate_comboBox.TabIndex = 3;
            // 
            // save_button
            // 
            this.save_button.Location = new System.Drawing.Point(176, 72);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(75, 23);
            this.save_button.TabIndex = 1;
            this.save_button.Text = "Сохранить";
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.Location = new System.Drawing.Point(257, 72);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 2;
            this.cancel_button.Text = "Отмена";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // settings_Form
            // 
            this.AcceptButton = this.save_button;
            this.CancelButton = this.cancel_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 107);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.save_button);
            this.Controls.Add(this.nmea_port_groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "settings_Form";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройки";
            this.nmea_port_groupBox.ResumeLayout(false);
            this.nmea_port_groupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox nmea_port_groupBox;
        private System.Windows.Forms.ComboBox nmea_port_baudrate_comboBox;
        private System.Windows.Forms.Label nmea_port_baudrate_label;
        private System.Windows.Forms.ComboBox nmea_port_name_comboBox;
        private System.Windows.Forms.Label nmea_port_name_label;
        private System.Windows.Forms.Button save_button;
        private System.Windows.Forms.Button cancel_button;
    }
}
