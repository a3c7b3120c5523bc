namespace LPU_TalteVia_Remote.Forms
{
    partial class COM_Settings_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LblSERCOMM_SETTINGS_COM_Port = new System.Windows.Forms.Label();
            this.CmbBox_SerSettings_COM_PORT = new System.Windows.Forms.ComboBox();
            this.LblSERCOMM_SETTINGS_Baud_Rate = new System.Windows.Forms.Label();
            this.CmbBox_SerSettings_BAUD_RATE = new System.Windows.Forms.ComboBox();
            this.LblSERCOMM_SETTINGS_Parity = new System.Windows.Forms.Label();
            this.CmbBox_SerSettings_PARITY_BIT = new System.Windows.Forms.ComboBox();
            this.LblSERCOMM_SETTINGS_Stop_Bits = new System.Windows.Forms.Label();
            this.CmbBox_SerSettings_STOP_BITS = new System.Windows.Forms.ComboBox();
            this.LblSERCOMM_SETTINGS_Data_Bits = new System.Windows.Forms.Label();
            this.CmbBox_SerSettings_DATA_BITS = new System.Windows.Forms.ComboBox();
            this.TxtBoxHELP_TEXT = new System.Windows.Forms.TextBox();
            this.Btn_SERCOMM_RFRSHCOMLIST = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblSERCOMM_SETTINGS_COM_Port
            // 
            this.LblSERCOMM_SETTINGS_COM_Port.AutoSize = true;
            this.LblSERCOMM_SETTINGS_COM_Port.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LblSERCOMM_SETTINGS_COM_Port.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblSERCOMM_SETTINGS_COM_Port.Location = new System.Drawing.Point(62, 125);
            this.LblSERCOMM_SETTINGS_COM_Port.Name = "LblSERCOMM_SETTINGS_COM_Port";
            this.LblSERCOMM_SETTINGS_COM_Port.Size = new System.Drawing.Size(53, 13);
            this.LblSERCOMM_SETTINGS_COM_Port.TabIndex = 96;
            this.LblSERCOMM_SETTINGS_COM_Port.Text = "COM Port";
            // 
            // CmbBox_SerSettings_COM_PORT
            // 
            this.CmbBox_SerSettings_COM_PORT.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CmbBox_SerSettings_COM_PORT.FormattingEnabled = true;
            this.CmbBox_SerSettings_COM_PORT.Location = new System.Drawing.Point(130, 119);
            this.CmbBox_SerSettings_COM_PORT.Name = "CmbBox_SerSettings_COM_PORT";
            this.CmbBox_SerSettings_COM_PORT.Size = new System.Drawing.Size(91, 25);
            this.CmbBox_SerSettings_COM_PORT.TabIndex = 87;
            this.CmbBox_SerSettings_COM_PORT.Tag = "Select the COM port connecting your computer to the LPU. Normally selection is no" +
    "t needed because the COM Port is selected automatically.";
            this.CmbBox_SerSettings_COM_PORT.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CmbBox_SerSettings_COM_PORT_HelpRequested);
            // 
            // LblSERCOMM_SETTINGS_Baud_Rate
            // 
            this.LblSERCOMM_SETTINGS_Baud_Rate.AutoSize = true;
            this.LblSERCOMM_SETTINGS_Baud_Rate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LblSERCOMM_SETTINGS_Baud_Rate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblSERCOMM_SETTINGS_Baud_Rate.Location = new System.Drawing.Point(62, 156);
            this.LblSERCOMM_SETTINGS_Baud_Rate.Name = "LblSERCOMM_SETTINGS_Baud_Rate";
            this.LblSERCOMM_SETTINGS_Baud_Rate.Size = new System.Drawing.Size(58, 13);
            this.LblSERCOMM_SETTINGS_Baud_Rate.TabIndex = 97;
            this.LblSERCOMM_SETTINGS_Baud_Rate.Text = "Baud Rate";
            // 
            // CmbBox_SerSettings_BAUD_RATE
            // 
            this.CmbBox_SerSettings_BAUD_RATE.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CmbBox_SerSettings_BAUD_RATE.FormattingEnabled = true;
            this.CmbBox_SerSettings_BAUD_RATE.Location = new System.Drawing.Point(130, 150);
            this.CmbBox_SerSettings_BAUD_RATE.Name = "CmbBox_SerSettings_BAUD_RATE";
            this.CmbBox_SerSettings_BAUD_RATE.Size = new System.Drawing.Size(91, 25);
            this.CmbBox_SerSettings_BAUD_RATE.TabIndex = 88;
            this.CmbBox_SerSettings_BAUD_RATE.Tag = "Select communication speed (Baud Rate). Default value: 230400.";
            this.CmbBox_SerSettings_BAUD_RATE.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CmbBox_SerSettings_BAUD_RATE_HelpRequested);
            // 
            // LblSERCOMM_SETTINGS_Parity
            // 
            this.LblSERCOMM_SETTINGS_Parity.AutoSize = true;
            this.LblSERCOMM_SETTINGS_Parity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LblSERCOMM_SETTINGS_Parity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblSERCOMM_SETTINGS_Parity.Location = new System.Drawing.Point(62, 187);
            this.LblSERCOMM_SETTINGS_Parity.Name = "LblSERCOMM_SETTINGS_Parity";
            this.LblSERCOMM_SETTINGS_Parity.Size = new System.Drawing.Size(33, 13);
            this.LblSERCOMM_SETTINGS_Parity.TabIndex = 98;
            this.LblSERCOMM_SETTINGS_Parity.Text = "Parity";
            // 
            // CmbBox_SerSettings_PARITY_BIT
            // 
            this.CmbBox_SerSettings_PARITY_BIT.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CmbBox_SerSettings_PARITY_BIT.FormattingEnabled = true;
            this.CmbBox_SerSettings_PARITY_BIT.Location = new System.Drawing.Point(130, 181);
            this.CmbBox_SerSettings_PARITY_BIT.Name = "CmbBox_SerSettings_PARITY_BIT";
            this.CmbBox_SerSettings_PARITY_BIT.Size = new System.Drawing.Size(91, 25);
            this.CmbBox_SerSettings_PARITY_BIT.TabIndex = 89;
            this.CmbBox_SerSettings_PARITY_BIT.Tag = "Select whether Parity bit is used in communication. Default value: None.";
            this.CmbBox_SerSettings_PARITY_BIT.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CmbBox_SerSettings_PARITY_BIT_HelpRequested);
            // 
            // LblSERCOMM_SETTINGS_Stop_Bits
            // 
            this.LblSERCOMM_SETTINGS_Stop_Bits.AutoSize = true;
            this.LblSERCOMM_SETTINGS_Stop_Bits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LblSERCOMM_SETTINGS_Stop_Bits.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblSERCOMM_SETTINGS_Stop_Bits.Location = new System.Drawing.Point(62, 218);
            this.LblSERCOMM_SETTINGS_Stop_Bits.Name = "LblSERCOMM_SETTINGS_Stop_Bits";
            this.LblSERCOMM_SETTINGS_Stop_Bits.Size = new System.Drawing.Size(49, 13);
            this.LblSERCOMM_SETTINGS_Stop_Bits.TabIndex = 100;
            this.LblSERCOMM_SETTINGS_Stop_Bits.Text = "Stop Bits";
            // 
            // CmbBox_SerSettings_STOP_BITS
            // 
            this.CmbBox_SerSettings_STOP_BITS.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CmbBox_SerSettings_STOP_BITS.FormattingEnabled = true;
            this.CmbBox_SerSettings_STOP_BITS.Location = new System.Drawing.Point(130, 212);
            this.CmbBox_SerSettings_STOP_BITS.Name = "CmbBox_SerSettings_STOP_BITS";
            this.CmbBox_SerSettings_STOP_BITS.Size = new System.Drawing.Size(91, 25);
            this.CmbBox_SerSettings_STOP_BITS.TabIndex = 90;
            this.CmbBox_SerSettings_STOP_BITS.Tag = "Select how many stop bits are used in communication. Default value: 1.";
            this.CmbBox_SerSettings_STOP_BITS.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CmbBox_SerSettings_STOP_BITS_HelpRequested);
            // 
            // LblSERCOMM_SETTINGS_Data_Bits
            // 
            this.LblSERCOMM_SETTINGS_Data_Bits.AutoSize = true;
            this.LblSERCOMM_SETTINGS_Data_Bits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LblSERCOMM_SETTINGS_Data_Bits.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblSERCOMM_SETTINGS_Data_Bits.Location = new System.Drawing.Point(62, 249);
            this.LblSERCOMM_SETTINGS_Data_Bits.Name = "LblSERCOMM_SETTINGS_Data_Bits";
            this.LblSERCOMM_SETTINGS_Data_Bits.Size = new System.Drawing.Size(50, 13);
            this.LblSERCOMM_SETTINGS_Data_Bits.TabIndex = 99;
            this.LblSERCOMM_SETTINGS_Data_Bits.Text = "Data Bits";
            // 
            // CmbBox_SerSettings_DATA_BITS
            // 
            this.CmbBox_SerSettings_DATA_BITS.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CmbBox_SerSettings_DATA_BITS.FormattingEnabled = true;
            this.CmbBox_SerSettings_DATA_BITS.Location = new System.Drawing.Point(130, 243);
            this.CmbBox_SerSettings_DATA_BITS.Name = "CmbBox_SerSettings_DATA_BITS";
            this.CmbBox_SerSettings_DATA_BITS.Size = new System.Drawing.Size(91, 25);
            this.CmbBox_SerSettings_DATA_BITS.TabIndex = 91;
            this.CmbBox_SerSettings_DATA_BITS.Tag = "Select no. of Data Bits for frame. Default value: 8.";
            this.CmbBox_SerSettings_DATA_BITS.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CmbBox_SerSettings_DATA_BITS_HelpRequested);
            // 
            // TxtBoxHELP_TEXT
            // 
            this.TxtBoxHELP_TEXT.BackColor = System.Drawing.SystemColors.Control;
            this.TxtBoxHELP_TEXT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtBoxHELP_TEXT.Location = new System.Drawing.Point(32, 30);
            this.TxtBoxHELP_TEXT.Multiline = true;
            this.TxtBoxHELP_TEXT.Name = "TxtBoxHELP_TEXT";
            this.TxtBoxHELP_TEXT.Size = new System.Drawing.Size(214, 68);
            this.TxtBoxHELP_TEXT.TabIndex = 95;
            this.TxtBoxHELP_TEXT.TabStop = false;
            this.TxtBoxHELP_TEXT.Text = "Click on any control to give it focus, and then press F1 to display help for that" +
    " control. Alternately, you can click the help button at the top of the dialog an" +
    "d then click on a control.";
            // 
            // Btn_SERCOMM_RFRSHCOMLIST
            // 
            this.Btn_SERCOMM_RFRSHCOMLIST.BackgroundImage = global::LPU_TalteVia_Remote.Properties.Resources.Buttonface_refresh_1;
            this.Btn_SERCOMM_RFRSHCOMLIST.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_SERCOMM_RFRSHCOMLIST.FlatAppearance.BorderSize = 0;
            this.Btn_SERCOMM_RFRSHCOMLIST.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Cyan;
            this.Btn_SERCOMM_RFRSHCOMLIST.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Btn_SERCOMM_RFRSHCOMLIST.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_SERCOMM_RFRSHCOMLIST.Location = new System.Drawing.Point(227, 119);
            this.Btn_SERCOMM_RFRSHCOMLIST.Name = "Btn_SERCOMM_RFRSHCOMLIST";
            this.Btn_SERCOMM_RFRSHCOMLIST.Size = new System.Drawing.Size(25, 25);
            this.Btn_SERCOMM_RFRSHCOMLIST.TabIndex = 94;
            this.Btn_SERCOMM_RFRSHCOMLIST.Tag = "Refresh the list of available COM ports on this computer.";
            this.Btn_SERCOMM_RFRSHCOMLIST.UseVisualStyleBackColor = true;
            this.Btn_SERCOMM_RFRSHCOMLIST.Click += new System.EventHandler(this.Btn_SERCOMM_RFRSHCOMLIST_Click);
            this.Btn_SERCOMM_RFRSHCOMLIST.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.Btn_SERCOMM_RFRSHCOMLIST_HelpRequested);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(149, 308);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 93;
            this.BtnCancel.Tag = "Discard any changes you made and close the Form.";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            this.BtnCancel.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.BtnCancel_HelpRequested);
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(56, 308);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.TabIndex = 92;
            this.BtnOK.Tag = "Save any changes you made and close the Settings Form.";
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            this.BtnOK.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.BtnOK_HelpRequested);
            // 
            // COM_Settings_Form
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(284, 361);
            this.Controls.Add(this.LblSERCOMM_SETTINGS_COM_Port);
            this.Controls.Add(this.CmbBox_SerSettings_COM_PORT);
            this.Controls.Add(this.LblSERCOMM_SETTINGS_Baud_Rate);
            this.Controls.Add(this.CmbBox_SerSettings_BAUD_RATE);
            this.Controls.Add(this.LblSERCOMM_SETTINGS_Parity);
            this.Controls.Add(this.CmbBox_SerSettings_PARITY_BIT);
            this.Controls.Add(this.LblSERCOMM_SETTINGS_Stop_Bits);
            this.Controls.Add(this.CmbBox_SerSettings_STOP_BITS);
            this.Controls.Add(this.LblSERCOMM_SETTINGS_Data_Bits);
            this.Controls.Add(this.CmbBox_SerSettings_DATA_BITS);
            this.Controls.Add(this.TxtBoxHELP_TEXT);
            this.Controls.Add(this.Btn_SERCOMM_RFRSHCOMLIST);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 420);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 360);
            this.Name = "COM_Settings_Form";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SERIAL COMM SETTINGS";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.COM_Settings_Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label LblSERCOMM_SETTINGS_COM_Port;
        private System.Windows.Forms.ComboBox CmbBox_SerSettings_COM_PORT;
        private System.Windows.Forms.Label LblSERCOMM_SETTINGS_Baud_Rate;
        private System.Windows.Forms.ComboBox CmbBox_SerSettings_BAUD_RATE;
        private System.Windows.Forms.Label LblSERCOMM_SETTINGS_Parity;
        private System.Windows.Forms.ComboBox CmbBox_SerSettings_PARITY_BIT;
        private System.Windows.Forms.Label LblSERCOMM_SETTINGS_Stop_Bits;
        private System.Windows.Forms.ComboBox CmbBox_SerSettings_STOP_BITS;
        private System.Windows.Forms.Label LblSERCOMM_SETTINGS_Data_Bits;
        private System.Windows.Forms.ComboBox CmbBox_SerSettings_DATA_BITS;
        private System.Windows.Forms.TextBox TxtBoxHELP_TEXT;
        private System.Windows.Forms.Button Btn_SERCOMM_RFRSHCOMLIST;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnOK;
    }
}
