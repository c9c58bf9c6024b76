namespace GALSARIA {
    public partial class PX51Form {

        #region Windows Form Designer generated code

        /// <summary>
        /// Goes on from InitializeComponentPart2 (inside the btnRestorePresetsFromFile section) up to
        /// the start of the tabMain section, which InitializeComponentPart4 goes on with.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.btnRestorePresetsFromFile.TabIndex = 74;
            this.btnRestorePresetsFromFile.Text = "Restore Presets from file";
            this.toolTip1.SetToolTip(this.btnRestorePresetsFromFile, "Restore all  presets from local store");
            this.btnRestorePresetsFromFile.UseVisualStyleBackColor = false;
            this.btnRestorePresetsFromFile.Click += new System.EventHandler(this.btnUpdatePresets_Click);
            // 
            // btnSavePresetsToFile
            // 
            this.btnSavePresetsToFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnSavePresetsToFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSavePresetsToFile.ForeColor = System.Drawing.Color.Black;
            this.btnSavePresetsToFile.Location = new System.Drawing.Point(3, 210);
            this.btnSavePresetsToFile.Name = "btnSavePresetsToFile";
            this.btnSavePresetsToFile.Size = new System.Drawing.Size(115, 40);
            this.btnSavePresetsToFile.TabIndex = 75;
            this.btnSavePresetsToFile.Text = "Save Presets To File";
            this.toolTip1.SetToolTip(this.btnSavePresetsToFile, "Save all presets to file");
            this.btnSavePresetsToFile.UseVisualStyleBackColor = false;
            this.btnSavePresetsToFile.Click += new System.EventHandler(this.btnSavePresetsToFile_Click);
            // 
            // cbDolby
            // 
            this.cbDolby.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbDolby.BackColor = System.Drawing.Color.Red;
            this.cbDolby.CheckedBackgroundColor = System.Drawing.Color.Green;
            this.cbDolby.CheckedForegroundColor = System.Drawing.Color.Black;
            this.cbDolby.CheckedText = "Dolby On";
            this.cbDolby.FlatAppearance.BorderSize = 0;
            this.cbDolby.FlatAppearance.CheckedBackColor = System.Drawing.Color.Green;
            this.cbDolby.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDolby.ForeColor = System.Drawing.Color.Black;
            this.cbDolby.Location = new System.Drawing.Point(5, 262);
            this.cbDolby.Name = "cbDolby";
            this.cbDolby.Size = new System.Drawing.Size(65, 28);
            this.cbDolby.TabIndex = 61;
            this.cbDolby.Text = "Dolby Off";
            this.cbDolby.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.cbDolby, "Dolby on/off");
            this.cbDolby.UnCheckedBackgroundColor = System.Drawing.Color.Red;
            this.cbDolby.UnCheckedForegroundColor = System.Drawing.Color.Black;
            this.cbDolby.UnCheckedText = "Dolby Off";
            this.cbDolby.UseVisualStyleBackColor = false;
            this.cbDolby.Click += new System.EventHandler(this.Dolby_Clicked);
            // 
            // cbVolExEQPassThru_
            // 
            this.cbVolExEQPassThru_.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbVolExEQPassThru_.BackColor = System.Drawing.Color.Green;
            this.cbVolExEQPassThru_.CheckedBackgroundColor = System.Drawing.Color.Orange;
            this.cbVolExEQPassThru_.CheckedForegroundColor = System.Drawing.Color.Black;
            this.cbVolExEQPassThru_.CheckedText = "Pass Thru";
            this.cbVolExEQPassThru_.FlatAppearance.BorderSize = 0;
            this.cbVolExEQPassThru_.FlatAppearance.CheckedBackColor = System.Drawing.Color.Orange;
            this.cbVolExEQPassThru_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVolExEQPassThru_.ForeColor = System.Drawing.Color.Black;
            this.cbVolExEQPassThru_.Location = new System.Drawing.Point(93, 175);
            this.cbVolExEQPassThru_.Name = "cbVolExEQPassThru_";
            this.cbVolExEQPassThru_.Size = new System.Drawing.Size(80, 28);
            this.cbVolExEQPassThru_.TabIndex = 55;
            this.cbVolExEQPassThru_.Text = "EQ Active";
            this.cbVolExEQPassThru_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.cbVolExEQPassThru_, "Pass the sonic lens EQ through");
            this.cbVolExEQPassThru_.UnCheckedBackgroundColor = System.Drawing.Color.Green;
            this.cbVolExEQPassThru_.UnCheckedForegroundColor = System.Drawing.Color.Black;
            this.cbVolExEQPassThru_.UnCheckedText = "EQ Active";
            this.cbVolExEQPassThru_.UseVisualStyleBackColor = false;
            this.cbVolExEQPassThru_.CheckedChanged += new System.EventHandler(this.VolExpEQPassThru_CheckedChanged_);
            // 
            // cbNotch8Bypass
            // 
            this.cbNotch8Bypass.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbNotch8Bypass.BackColor = System.Drawing.Color.Green;
            this.cbNotch8Bypass.CheckedBackgroundColor = System.Drawing.Color.Red;
            this.cbNotch8Bypass.CheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch8Bypass.CheckedText = "Bypass";
            this.cbNotch8Bypass.FlatAppearance.BorderSize = 0;
            this.cbNotch8Bypass.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cbNotch8Bypass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNotch8Bypass.ForeColor = System.Drawing.Color.Black;
            this.cbNotch8Bypass.Location = new System.Drawing.Point(55, 226);
            this.cbNotch8Bypass.Name = "cbNotch8Bypass";
            this.cbNotch8Bypass.Size = new System.Drawing.Size(60, 20);
            this.cbNotch8Bypass.TabIndex = 96;
            this.cbNotch8Bypass.Text = "Active";
            this.cbNotch8Bypass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbNotch8Bypass.UnCheckedBackgroundColor = System.Drawing.Color.Green;
            this.cbNotch8Bypass.UnCheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch8Bypass.UnCheckedText = "Active";
            this.cbNotch8Bypass.UseVisualStyleBackColor = false;
            this.cbNotch8Bypass.Click += new System.EventHandler(this.cbNotchBypass_Click);
            // 
            // cbNotch7Bypass
            // 
            this.cbNotch7Bypass.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbNotch7Bypass.BackColor = System.Drawing.Color.Green;
            this.cbNotch7Bypass.CheckedBackgroundColor = System.Drawing.Color.Red;
            this.cbNotch7Bypass.CheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch7Bypass.CheckedText = "Bypass";
            this.cbNotch7Bypass.FlatAppearance.BorderSize = 0;
            this.cbNotch7Bypass.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cbNotch7Bypass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNotch7Bypass.ForeColor = System.Drawing.Color.Black;
            this.cbNotch7Bypass.Location = new System.Drawing.Point(55, 197);
            this.cbNotch7Bypass.Name = "cbNotch7Bypass";
            this.cbNotch7Bypass.Size = new System.Drawing.Size(60, 20);
            this.cbNotch7Bypass.TabIndex = 94;
            this.cbNotch7Bypass.Text = "Active";
            this.cbNotch7Bypass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbNotch7Bypass.UnCheckedBackgroundColor = System.Drawing.Color.Green;
            this.cbNotch7Bypass.UnCheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch7Bypass.UnCheckedText = "Active";
            this.cbNotch7Bypass.UseVisualStyleBackColor = false;
            this.cbNotch7Bypass.Click += new System.EventHandler(this.cbNotchBypass_Click);
            // 
            // cbNotch6Bypass
            // 
            this.cbNotch6Bypass.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbNotch6Bypass.BackColor = System.Drawing.Color.Green;
            this.cbNotch6Bypass.CheckedBackgroundColor = System.Drawing.Color.Red;
            this.cbNotch6Bypass.CheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch6Bypass.CheckedText = "Bypass";
            this.cbNotch6Bypass.FlatAppearance.BorderSize = 0;
            this.cbNotch6Bypass.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cbNotch6Bypass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNotch6Bypass.ForeColor = System.Drawing.Color.Black;
            this.cbNotch6Bypass.Location = new System.Drawing.Point(55, 168);
            this.cbNotch6Bypass.Name = "cbNotch6Bypass";
            this.cbNotch6Bypass.Size = new System.Drawing.Size(60, 20);
            this.cbNotch6Bypass.TabIndex = 92;
            this.cbNotch6Bypass.Text = "Active";
            this.cbNotch6Bypass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbNotch6Bypass.UnCheckedBackgroundColor = System.Drawing.Color.Green;
            this.cbNotch6Bypass.UnCheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch6Bypass.UnCheckedText = "Active";
            this.cbNotch6Bypass.UseVisualStyleBackColor = false;
            this.cbNotch6Bypass.Click += new System.EventHandler(this.cbNotchBypass_Click);
            // 
            // cbNotch5Bypass
            // 
            this.cbNotch5Bypass.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbNotch5Bypass.BackColor = System.Drawing.Color.Green;
            this.cbNotch5Bypass.CheckedBackgroundColor = System.Drawing.Color.Red;
            this.cbNotch5Bypass.CheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch5Bypass.CheckedText = "Bypass";
            this.cbNotch5Bypass.FlatAppearance.BorderSize = 0;
            this.cbNotch5Bypass.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cbNotch5Bypass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNotch5Bypass.ForeColor = System.Drawing.Color.Black;
            this.cbNotch5Bypass.Location = new System.Drawing.Point(55, 139);
            this.cbNotch5Bypass.Name = "cbNotch5Bypass";
            this.cbNotch5Bypass.Size = new System.Drawing.Size(60, 20);
            this.cbNotch5Bypass.TabIndex = 90;
            this.cbNotch5Bypass.Text = "Active";
            this.cbNotch5Bypass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbNotch5Bypass.UnCheckedBackgroundColor = System.Drawing.Color.Green;
            this.cbNotch5Bypass.UnCheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch5Bypass.UnCheckedText = "Active";
            this.cbNotch5Bypass.UseVisualStyleBackColor = false;
            this.cbNotch5Bypass.Click += new System.EventHandler(this.cbNotchBypass_Click);
            // 
            // cbNotch4Bypass
            // 
            this.cbNotch4Bypass.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbNotch4Bypass.BackColor = System.Drawing.Color.Green;
            this.cbNotch4Bypass.CheckedBackgroundColor = System.Drawing.Color.Red;
            this.cbNotch4Bypass.CheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch4Bypass.CheckedText = "Bypass";
            this.cbNotch4Bypass.FlatAppearance.BorderSize = 0;
            this.cbNotch4Bypass.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cbNotch4Bypass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNotch4Bypass.ForeColor = System.Drawing.Color.Black;
            this.cbNotch4Bypass.Location = new System.Drawing.Point(55, 110);
            this.cbNotch4Bypass.Name = "cbNotch4Bypass";
            this.cbNotch4Bypass.Size = new System.Drawing.Size(60, 20);
            this.cbNotch4Bypass.TabIndex = 88;
            this.cbNotch4Bypass.Text = "Active";
            this.cbNotch4Bypass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbNotch4Bypass.UnCheckedBackgroundColor = System.Drawing.Color.Green;
            this.cbNotch4Bypass.UnCheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch4Bypass.UnCheckedText = "Active";
            this.cbNotch4Bypass.UseVisualStyleBackColor = false;
            this.cbNotch4Bypass.Click += new System.EventHandler(this.cbNotchBypass_Click);
            // 
            // cbNotch3Bypass
            // 
            this.cbNotch3Bypass.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbNotch3Bypass.BackColor = System.Drawing.Color.Green;
            this.cbNotch3Bypass.CheckedBackgroundColor = System.Drawing.Color.Red;
            this.cbNotch3Bypass.CheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch3Bypass.CheckedText = "Bypass";
            this.cbNotch3Bypass.FlatAppearance.BorderSize = 0;
            this.cbNotch3Bypass.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cbNotch3Bypass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNotch3Bypass.ForeColor = System.Drawing.Color.Black;
            this.cbNotch3Bypass.Location = new System.Drawing.Point(55, 81);
            this.cbNotch3Bypass.Name = "cbNotch3Bypass";
            this.cbNotch3Bypass.Size = new System.Drawing.Size(60, 20);
            this.cbNotch3Bypass.TabIndex = 86;
            this.cbNotch3Bypass.Text = "Active";
            this.cbNotch3Bypass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbNotch3Bypass.UnCheckedBackgroundColor = System.Drawing.Color.Green;
            this.cbNotch3Bypass.UnCheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch3Bypass.UnCheckedText = "Active";
            this.cbNotch3Bypass.UseVisualStyleBackColor = false;
            this.cbNotch3Bypass.Click += new System.EventHandler(this.cbNotchBypass_Click);
            // 
            // cbNotch2Bypass
            // 
            this.cbNotch2Bypass.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbNotch2Bypass.BackColor = System.Drawing.Color.Green;
            this.cbNotch2Bypass.CheckedBackgroundColor = System.Drawing.Color.Red;
            this.cbNotch2Bypass.CheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch2Bypass.CheckedText = "Bypass";
            this.cbNotch2Bypass.FlatAppearance.BorderSize = 0;
            this.cbNotch2Bypass.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cbNotch2Bypass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNotch2Bypass.ForeColor = System.Drawing.Color.Black;
            this.cbNotch2Bypass.Location = new System.Drawing.Point(55, 52);
            this.cbNotch2Bypass.Name = "cbNotch2Bypass";
            this.cbNotch2Bypass.Size = new System.Drawing.Size(60, 20);
            this.cbNotch2Bypass.TabIndex = 84;
            this.cbNotch2Bypass.Text = "Active";
            this.cbNotch2Bypass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbNotch2Bypass.UnCheckedBackgroundColor = System.Drawing.Color.Green;
            this.cbNotch2Bypass.UnCheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch2Bypass.UnCheckedText = "Active";
            this.cbNotch2Bypass.UseVisualStyleBackColor = false;
            this.cbNotch2Bypass.Click += new System.EventHandler(this.cbNotchBypass_Click);
            // 
            // cbNotch1Bypass
            // 
            this.cbNotch1Bypass.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbNotch1Bypass.BackColor = System.Drawing.Color.Green;
            this.cbNotch1Bypass.CheckedBackgroundColor = System.Drawing.Color.Red;
            this.cbNotch1Bypass.CheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch1Bypass.CheckedText = "Bypass";
            this.cbNotch1Bypass.FlatAppearance.BorderSize = 0;
            this.cbNotch1Bypass.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cbNotch1Bypass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNotch1Bypass.ForeColor = System.Drawing.Color.Black;
            this.cbNotch1Bypass.Location = new System.Drawing.Point(55, 23);
            this.cbNotch1Bypass.Name = "cbNotch1Bypass";
            this.cbNotch1Bypass.Size = new System.Drawing.Size(60, 20);
            this.cbNotch1Bypass.TabIndex = 82;
            this.cbNotch1Bypass.Text = "Active";
            this.cbNotch1Bypass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbNotch1Bypass.UnCheckedBackgroundColor = System.Drawing.Color.Green;
            this.cbNotch1Bypass.UnCheckedForegroundColor = System.Drawing.Color.Black;
            this.cbNotch1Bypass.UnCheckedText = "Active";
            this.cbNotch1Bypass.UseVisualStyleBackColor = false;
            this.cbNotch1Bypass.Click += new System.EventHandler(this.cbNotchBypass_Click);
            // 
            // txtVoicePromptFilename
            // 
            this.txtVoicePromptFilename.BackColor = System.Drawing.Color.White;
            this.txtVoicePromptFilename.Location = new System.Drawing.Point(6, 25);
            this.txtVoicePromptFilename.Name = "txtVoicePromptFilename";
            this.txtVoicePromptFilename.ReadOnly = true;
            this.txtVoicePromptFilename.Size = new System.Drawing.Size(258, 20);
            this.txtVoicePromptFilename.TabIndex = 71;
            this.toolTip1.SetToolTip(this.txtVoicePromptFilename, "Voice prompt file");
            // 
            // txtHexFilename
            // 
            this.txtHexFilename.BackColor = System.Drawing.Color.White;
            this.txtHexFilename.Location = new System.Drawing.Point(6, 25);
            this.txtHexFilename.Name = "txtHexFilename";
            this.txtHexFilename.ReadOnly = true;
            this.txtHexFilename.Size = new System.Drawing.Size(258, 20);
            this.txtHexFilename.TabIndex = 51;
            this.toolTip1.SetToolTip(this.txtHexFilename, "Firmware file");
            // 
            // txtEEPROMSettingsFilename
            // 
            this.txtEEPROMSettingsFilename.BackColor = System.Drawing.Color.White;
            this.txtEEPROMSettingsFilename.Location = new System.Drawing.Point(6, 25);
            this.txtEEPROMSettingsFilename.Name = "txtEEPROMSettingsFilename";
            this.txtEEPROMSettingsFilename.ReadOnly = true;
            this.txtEEPROMSettingsFilename.Size = new System.Drawing.Size(258, 20);
            this.txtEEPROMSettingsFilename.TabIndex = 61;
            this.toolTip1.SetToolTip(this.txtEEPROMSettingsFilename, "Settings file");
            // 
            // backgroundTimer
            // 
            this.backgroundTimer.Interval = 1000;
            this.backgroundTimer.Tick += new System.EventHandler(this.backgroundTimer_Tick);
            // 
            // tabGain
            // 
            this.tabGain.BackColor = System.Drawing.Color.Silver;
            this.tabGain.Controls.Add(this.panel6);
            this.tabGain.Controls.Add(this.panel5);
            this.tabGain.Controls.Add(this.panel4);
            this.tabGain.Controls.Add(this.panelUpdateVoicePrompts);
            this.tabGain.Controls.Add(this.panel1);
            this.tabGain.Controls.Add(this.groupBox2);
            this.tabGain.Controls.Add(this.gbTest);
            this.tabGain.Controls.Add(this.gbTools);
            this.tabGain.Controls.Add(this.gbMidBandsEQs);
            this.tabGain.Controls.Add(this.gbGainSettings);
            this.tabGain.Controls.Add(this.lstLogger);
            this.tabGain.Location = new System.Drawing.Point(4, 21);
            this.tabGain.Name = "tabGain";
            this.tabGain.Size = new System.Drawing.Size(1364, 310);
            this.tabGain.TabIndex = 25;
            this.tabGain.Text = "Config";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.btnRestoreDefaults);
            this.panel6.Location = new System.Drawing.Point(4, 172);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(302, 32);
            this.panel6.TabIndex = 45;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Restore Factory Defaults";
            // 
            // btnRestoreDefaults
            // 
            this.btnRestoreDefaults.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnRestoreDefaults.FlatAppearance.BorderSize = 0;
            this.btnRestoreDefaults.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnRestoreDefaults.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnRestoreDefaults.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestoreDefaults.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreDefaults.ForeColor = System.Drawing.Color.Orange;
            this.btnRestoreDefaults.Location = new System.Drawing.Point(200, 3);
            this.btnRestoreDefaults.Name = "btnRestoreDefaults";
            this.btnRestoreDefaults.Size = new System.Drawing.Size(96, 26);
            this.btnRestoreDefaults.TabIndex = 46;
            this.btnRestoreDefaults.Text = "Restore";
            this.toolTip1.SetToolTip(this.btnRestoreDefaults, "Restore the factory firmware and settings from the update server");
            this.btnRestoreDefaults.UseVisualStyleBackColor = false;
            this.btnRestoreDefaults.Click += new System.EventHandler(this.btnRestoreDefaults_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.txtVersionNum);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.txtFirmware);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.txtBluetooth);
            this.panel5.Controls.Add(this.txtPONumber);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.btnRefreshDiag);
            this.panel5.Location = new System.Drawing.Point(310, 4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(170, 144);
            this.panel5.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 12);
            this.label3.TabIndex = 31;
            this.label3.Text = "Editor";
            // 
            // txtVersionNum
            // 
            this.txtVersionNum.BackColor = System.Drawing.Color.White;
            this.txtVersionNum.Location = new System.Drawing.Point(76, 20);
            this.txtVersionNum.Name = "txtVersionNum";
            this.txtVersionNum.ReadOnly = true;
            this.txtVersionNum.Size = new System.Drawing.Size(88, 20);
            this.txtVersionNum.TabIndex = 32;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 12);
            this.label10.TabIndex = 33;
            this.label10.Text = "Headset Info";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "Firmware";
            // 
            // txtFirmware
            // 
            this.txtFirmware.BackColor = System.Drawing.Color.White;
            this.txtFirmware.Location = new System.Drawing.Point(76, 44);
            this.txtFirmware.Name = "txtFirmware";
            this.txtFirmware.ReadOnly = true;
            this.txtFirmware.Size = new System.Drawing.Size(88, 20);
            this.txtFirmware.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 12);
            this.label2.TabIndex = 36;
            this.label2.Text = "Serial No";
            // 
            // txtBluetooth
            // 
            this.txtBluetooth.BackColor = System.Drawing.Color.White;
            this.txtBluetooth.Location = new System.Drawing.Point(76, 68);
            this.txtBluetooth.Name = "txtBluetooth";
            this.txtBluetooth.ReadOnly = true;
            this.txtBluetooth.Size = new System.Drawing.Size(88, 20);
            this.txtBluetooth.TabIndex = 37;
            // 
            // txtPONumber
            // 
            this.txtPONumber.BackColor = System.Drawing.Color.White;
            this.txtPONumber.Location = new System.Drawing.Point(76, 92);
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.ReadOnly = true;
            this.txtPONumber.Size = new System.Drawing.Size(88, 20);
            this.txtPONumber.TabIndex = 38;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 95);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(62, 12);
            this.label24.TabIndex = 39;
            this.label24.Text = "PO Number";
            // 
            // btnRefreshDiag
            // 
            this.btnRefreshDiag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnRefreshDiag.FlatAppearance.BorderSize = 0;
            this.btnRefreshDiag.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnRefreshDiag.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnRefreshDiag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshDiag.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshDiag.ForeColor = System.Drawing.Color.Orange;
            this.btnRefreshDiag.Location = new System.Drawing.Point(76, 116);
            this.btnRefreshDiag.Name = "btnRefreshDiag";
            this.btnRefreshDiag.Size = new System.Drawing.Size(88, 24);
            this.btnRefreshDiag.TabIndex = 40;
            this.btnRefreshDiag.Text = "Refresh";
            this.toolTip1.SetToolTip(this.btnRefreshDiag, "Read the headset information again");
            this.btnRefreshDiag.UseVisualStyleBackColor = false;
            this.btnRefreshDiag.Click += new System.EventHandler(this.btnRefreshDiag_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.label87);
            this.panel4.Controls.Add(this.btnUpdateEEPROMSettings);
            this.panel4.Controls.Add(this.txtEEPROMSettingsFilename);
            this.panel4.Controls.Add(this.btnFindEEPROMFile);
            this.panel4.Location = new System.Drawing.Point(4, 60);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(302, 52);
            this.panel4.TabIndex = 60;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(0, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(92, 12);
            this.label87.TabIndex = 0;
            this.label87.Text = "Settings Update";
            // 
            // btnUpdateEEPROMSettings
            // 
            this.btnUpdateEEPROMSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnUpdateEEPROMSettings.FlatAppearance.BorderSize = 0;
            this.btnUpdateEEPROMSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnUpdateEEPROMSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnUpdateEEPROMSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateEEPROMSettings.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateEEPROMSettings.ForeColor = System.Drawing.Color.Orange;
            this.btnUpdateEEPROMSettings.Location = new System.Drawing.Point(200, 0);
            this.btnUpdateEEPROMSettings.Name = "btnUpdateEEPROMSettings";
            this.btnUpdateEEPROMSettings.Size = new System.Drawing.Size(96, 24);
            this.btnUpdateEEPROMSettings.TabIndex = 63;
            this.btnUpdateEEPROMSettings.Text = "Update";
            this.toolTip1.SetToolTip(this.btnUpdateEEPROMSettings, "Write the settings file to the headset");
            this.btnUpdateEEPROMSettings.UseVisualStyleBackColor = false;
            this.btnUpdateEEPROMSettings.Click += new System.EventHandler(this.btnUpdateEEPROMSettings_Click);
            // 
            // panelUpdateVoicePrompts
            // 
            this.panelUpdateVoicePrompts.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelUpdateVoicePrompts.Controls.Add(this.label77);
            this.panelUpdateVoicePrompts.Controls.Add(this.btnUpdateVoicePrompt);
            this.panelUpdateVoicePrompts.Controls.Add(this.txtVoicePromptFilename);
            this.panelUpdateVoicePrompts.Controls.Add(this.btnFindVoiceFile);
            this.panelUpdateVoicePrompts.Location = new System.Drawing.Point(4, 116);
            this.panelUpdateVoicePrompts.Name = "panelUpdateVoicePrompts";
            this.panelUpdateVoicePrompts.Size = new System.Drawing.Size(302, 52);
            this.panelUpdateVoicePrompts.TabIndex = 70;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(0, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(120, 12);
            this.label77.TabIndex = 0;
            this.label77.Text = "Voice Prompt Update";
            // 
            // btnUpdateVoicePrompt
            // 
            this.btnUpdateVoicePrompt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnUpdateVoicePrompt.FlatAppearance.BorderSize = 0;
            this.btnUpdateVoicePrompt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnUpdateVoicePrompt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnUpdateVoicePrompt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateVoicePrompt.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateVoicePrompt.ForeColor = System.Drawing.Color.Orange;
            this.btnUpdateVoicePrompt.Location = new System.Drawing.Point(200, 0);
            this.btnUpdateVoicePrompt.Name = "btnUpdateVoicePrompt";
            this.btnUpdateVoicePrompt.Size = new System.Drawing.Size(96, 24);
            this.btnUpdateVoicePrompt.TabIndex = 73;
            this.btnUpdateVoicePrompt.Text = "Update";
            this.toolTip1.SetToolTip(this.btnUpdateVoicePrompt, "Write the voice prompt file to the headset");
            this.btnUpdateVoicePrompt.UseVisualStyleBackColor = false;
            this.btnUpdateVoicePrompt.Click += new System.EventHandler(this.btnUpdateVoicePrompt_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.label76);
            this.panel1.Controls.Add(this.btnCheckForUpdates);
            this.panel1.Controls.Add(this.btnUpdateFirmware);
            this.panel1.Controls.Add(this.txtHexFilename);
            this.panel1.Controls.Add(this.btnFindFirmware);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 52);
            this.panel1.TabIndex = 50;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(0, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(100, 12);
            this.label76.TabIndex = 0;
            this.label76.Text = "Firmware Update";
            // 
            // btnCheckForUpdates
            // 
            this.btnCheckForUpdates.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCheckForUpdates.FlatAppearance.BorderSize = 0;
            this.btnCheckForUpdates.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnCheckForUpdates.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnCheckForUpdates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckForUpdates.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckForUpdates.ForeColor = System.Drawing.Color.Orange;
            this.btnCheckForUpdates.Location = new System.Drawing.Point(100, 0);
            this.btnCheckForUpdates.Name = "btnCheckForUpdates";
            this.btnCheckForUpdates.Size = new System.Drawing.Size(96, 24);
            this.btnCheckForUpdates.TabIndex = 53;
            this.btnCheckForUpdates.Text = "Check";
            this.toolTip1.SetToolTip(this.btnCheckForUpdates, "Check the update server for newer firmware");
            this.btnCheckForUpdates.UseVisualStyleBackColor = false;
            this.btnCheckForUpdates.Click += new System.EventHandler(this.btnCheckForUpdates_Click);
            // 
            // btnUpdateFirmware
            // 
            this.btnUpdateFirmware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnUpdateFirmware.FlatAppearance.BorderSize = 0;
            this.btnUpdateFirmware.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnUpdateFirmware.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnUpdateFirmware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateFirmware.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateFirmware.ForeColor = System.Drawing.Color.Orange;
            this.btnUpdateFirmware.Location = new System.Drawing.Point(200, 0);
            this.btnUpdateFirmware.Name = "btnUpdateFirmware";
            this.btnUpdateFirmware.Size = new System.Drawing.Size(96, 24);
            this.btnUpdateFirmware.TabIndex = 54;
            this.btnUpdateFirmware.Text = "Update";
            this.toolTip1.SetToolTip(this.btnUpdateFirmware, "Write the firmware file to the headset");
            this.btnUpdateFirmware.UseVisualStyleBackColor = false;
            this.btnUpdateFirmware.Click += new System.EventHandler(this.btnUpdateFirmware_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbMicMuteAlert);
            this.groupBox2.Location = new System.Drawing.Point(4, 208);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(302, 44);
            this.groupBox2.TabIndex = 80;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mic Mute";
            // 
            // cbMicMuteAlert
            // 
            this.cbMicMuteAlert.AutoSize = true;
            this.cbMicMuteAlert.Location = new System.Drawing.Point(10, 18);
            this.cbMicMuteAlert.Name = "cbMicMuteAlert";
            this.cbMicMuteAlert.Size = new System.Drawing.Size(101, 16);
            this.cbMicMuteAlert.TabIndex = 0;
            this.cbMicMuteAlert.Text = "Mic mute alert";
            this.toolTip1.SetToolTip(this.cbMicMuteAlert, "Headset plays an alert while the mic is muted");
            this.cbMicMuteAlert.UseVisualStyleBackColor = true;
            this.cbMicMuteAlert.Click += new System.EventHandler(this.cbMicMuteAlert_Click);
            // 
            // gbTest
            // 
            this.gbTest.Controls.Add(this.button22);
            this.gbTest.Controls.Add(this.btnReadEEProm);
            this.gbTest.Controls.Add(this.btnUpdatePresets);
            this.gbTest.Controls.Add(this.label127);
            this.gbTest.Controls.Add(this.button21);
            this.gbTest.Controls.Add(this.button20);
            this.gbTest.Location = new System.Drawing.Point(310, 152);
            this.gbTest.Name = "gbTest";
            this.gbTest.Size = new System.Drawing.Size(170, 152);
            this.gbTest.TabIndex = 90;
            this.gbTest.TabStop = false;
            this.gbTest.Text = "Test";
            this.gbTest.Visible = false;
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(8, 16);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(75, 37);
            this.button22.TabIndex = 0;
            this.button22.Text = "button22";
            this.button22.UseVisualStyleBackColor = true;
            // 
            // btnReadEEProm
            // 
            this.btnReadEEProm.Location = new System.Drawing.Point(87, 16);
            this.btnReadEEProm.Name = "btnReadEEProm";
            this.btnReadEEProm.Size = new System.Drawing.Size(75, 37);
            this.btnReadEEProm.TabIndex = 1;
            this.btnReadEEProm.Text = "Read EEPROM";
            this.toolTip1.SetToolTip(this.btnReadEEProm, "Dump the EEPROM to an XML file");
            this.btnReadEEProm.UseVisualStyleBackColor = true;
            this.btnReadEEProm.Click += new System.EventHandler(this.btnReadEEProm_Click);
            // 
            // btnUpdatePresets
            // 
            this.btnUpdatePresets.Location = new System.Drawing.Point(8, 55);
            this.btnUpdatePresets.Name = "btnUpdatePresets";
            this.btnUpdatePresets.Size = new System.Drawing.Size(75, 37);
            this.btnUpdatePresets.TabIndex = 2;
            this.btnUpdatePresets.Text = "Restore Presets";
            this.toolTip1.SetToolTip(this.btnUpdatePresets, "Restore all presets from local store");
            this.btnUpdatePresets.UseVisualStyleBackColor = true;
            this.btnUpdatePresets.Click += new System.EventHandler(this.btnUpdatePresets_Click);
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(8, 95);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(80, 12);
            this.label127.TabIndex = 3;
            this.label127.Text = "GUI block test";
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(8, 109);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(75, 37);
            this.button21.TabIndex = 4;
            this.button21.Text = "button21";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(87, 109);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(75, 37);
            this.button20.TabIndex = 5;
            this.button20.Text = "button20";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // gbTools
            // 
            this.gbTools.Controls.Add(this.btnReadPreset);
            this.gbTools.Controls.Add(this.cbReadPresets);
            this.gbTools.Controls.Add(this.label78);
            this.gbTools.Controls.Add(this.txtVoicePrompt);
            this.gbTools.Controls.Add(this.btnPlayVoicePompt);
            this.gbTools.Controls.Add(this.btnReadDSPMemory);
            this.gbTools.Location = new System.Drawing.Point(484, 198);
            this.gbTools.Name = "gbTools";
            this.gbTools.Size = new System.Drawing.Size(180, 108);
            this.gbTools.TabIndex = 110;
            this.gbTools.TabStop = false;
            this.gbTools.Text = "Tools";
            // 
            // btnReadPreset
            // 
            this.btnReadPreset.Location = new System.Drawing.Point(16, 16);
            this.btnReadPreset.Name = "btnReadPreset";
            this.btnReadPreset.Size = new System.Drawing.Size(75, 34);
            this.btnReadPreset.TabIndex = 0;
            this.btnReadPreset.Text = "Read Preset";
            this.toolTip1.SetToolTip(this.btnReadPreset, "Write preset N to a text file");
            this.btnReadPreset.UseVisualStyleBackColor = true;
            this.btnReadPreset.Click += new System.EventHandler(this.btnReadPreset_Click);
            // 
            // cbReadPresets
            // 
            this.cbReadPresets.FormattingEnabled = true;
            this.cbReadPresets.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cbReadPresets.Location = new System.Drawing.Point(96, 22);
            this.cbReadPresets.Name = "cbReadPresets";
            this.cbReadPresets.Size = new System.Drawing.Size(70, 20);
            this.cbReadPresets.TabIndex = 1;
            this.cbReadPresets.Text = "1";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(96, 55);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(72, 12);
            this.label78.TabIndex = 2;
            this.label78.Text = "Voice Prompt";
            // 
            // txtVoicePrompt
            // 
            this.txtVoicePrompt.Location = new System.Drawing.Point(96, 70);
            this.txtVoicePrompt.Name = "txtVoicePrompt";
            this.txtVoicePrompt.Size = new System.Drawing.Size(30, 20);
            this.txtVoicePrompt.TabIndex = 3;
            this.txtVoicePrompt.Text = "0";
            this.toolTip1.SetToolTip(this.txtVoicePrompt, "Voice prompt id (hex)");
            // 
            // btnPlayVoicePompt
            // 
            this.btnPlayVoicePompt.Location = new System.Drawing.Point(128, 68);
            this.btnPlayVoicePompt.Name = "btnPlayVoicePompt";
            this.btnPlayVoicePompt.Size = new System.Drawing.Size(44, 24);
            this.btnPlayVoicePompt.TabIndex = 4;
            this.btnPlayVoicePompt.Text = "Play";
            this.toolTip1.SetToolTip(this.btnPlayVoicePompt, "Play the voice prompt");
            this.btnPlayVoicePompt.UseVisualStyleBackColor = true;
            this.btnPlayVoicePompt.Click += new System.EventHandler(this.btnPlayVoicePompt_Click);
            // 
            // gbMidBandsEQs
            // 
            this.gbMidBandsEQs.Controls.Add(this.label134);
            this.gbMidBandsEQs.Controls.Add(this.updnMidEQQue);
            this.gbMidBandsEQs.Location = new System.Drawing.Point(4, 256);
            this.gbMidBandsEQs.Name = "gbMidBandsEQs";
            this.gbMidBandsEQs.Size = new System.Drawing.Size(302, 46);
            this.gbMidBandsEQs.TabIndex = 100;
            this.gbMidBandsEQs.TabStop = false;
            this.gbMidBandsEQs.Text = "Mid Bands EQ";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(8, 21);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(36, 12);
            this.label134.TabIndex = 0;
            this.label134.Text = "Q";
            // 
            // updnMidEQQue
            // 
            this.updnMidEQQue.Location = new System.Drawing.Point(110, 18);
            this.updnMidEQQue.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.updnMidEQQue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updnMidEQQue.Name = "updnMidEQQue";
            this.updnMidEQQue.Size = new System.Drawing.Size(60, 20);
            this.updnMidEQQue.TabIndex = 1;
            this.toolTip1.SetToolTip(this.updnMidEQQue, "Q of the mid band equalizers");
            this.updnMidEQQue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updnMidEQQue.ValueChanged += new System.EventHandler(this.equalizerQUpDown_ValueChanged);
            // 
            // gbGainSettings
            // 
            this.gbGainSettings.Controls.Add(this.label58);
            this.gbGainSettings.Controls.Add(this.cbVoicePrompt);
            this.gbGainSettings.Controls.Add(this.label131);
            this.gbGainSettings.Controls.Add(this.cbVoiceGain);
            this.gbGainSettings.Controls.Add(this.label75);
            this.gbGainSettings.Controls.Add(this.btnRefreshGain);
            this.gbGainSettings.Controls.Add(this.label74);
            this.gbGainSettings.Controls.Add(this.label73);
            this.gbGainSettings.Controls.Add(this.label70);
            this.gbGainSettings.Controls.Add(this.cbADCGain);
            this.gbGainSettings.Controls.Add(this.cbBypassGain);
            this.gbGainSettings.Controls.Add(this.cbLineInGain);
            this.gbGainSettings.Controls.Add(this.cbMicGain);
            this.gbGainSettings.Location = new System.Drawing.Point(484, 4);
            this.gbGainSettings.Name = "gbGainSettings";
            this.gbGainSettings.Size = new System.Drawing.Size(180, 190);
            this.gbGainSettings.TabIndex = 120;
            this.gbGainSettings.TabStop = false;
            this.gbGainSettings.Text = "Gain";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 139);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(72, 12);
            this.label58.TabIndex = 10;
            this.label58.Text = "Voice Prompt";
            // 
            // cbVoicePrompt
            // 
            this.cbVoicePrompt.FormattingEnabled = true;
            this.cbVoicePrompt.Location = new System.Drawing.Point(80, 136);
            this.cbVoicePrompt.Name = "cbVoicePrompt";
            this.cbVoicePrompt.Size = new System.Drawing.Size(92, 20);
            this.cbVoicePrompt.TabIndex = 11;
            this.toolTip1.SetToolTip(this.cbVoicePrompt, "Voice Prompt gain");
            this.cbVoicePrompt.SelectedIndexChanged += new System.EventHandler(this.cbGainSetting_IndexChanged);
            this.cbVoicePrompt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbGain_KeyDown);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(6, 43);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(72, 12);
            this.label131.TabIndex = 2;
            this.label131.Text = "Voice";
            // 
            // cbVoiceGain
            // 
            this.cbVoiceGain.FormattingEnabled = true;
            this.cbVoiceGain.Location = new System.Drawing.Point(80, 40);
            this.cbVoiceGain.Name = "cbVoiceGain";
            this.cbVoiceGain.Size = new System.Drawing.Size(92, 20);
            this.cbVoiceGain.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cbVoiceGain, "Voice gain");
            this.cbVoiceGain.SelectedIndexChanged += new System.EventHandler(this.cbGainSetting_IndexChanged);
            this.cbVoiceGain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbGain_KeyDown);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(6, 115);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(72, 12);
            this.label75.TabIndex = 8;
            this.label75.Text = "ADC";
            // 
            // btnRefreshGain
            // 
            this.btnRefreshGain.Location = new System.Drawing.Point(80, 160);
            this.btnRefreshGain.Name = "btnRefreshGain";
            this.btnRefreshGain.Size = new System.Drawing.Size(92, 24);
            this.btnRefreshGain.TabIndex = 12;
            this.btnRefreshGain.Text = "Refresh";
            this.toolTip1.SetToolTip(this.btnRefreshGain, "Read the gains from the headset");
            this.btnRefreshGain.UseVisualStyleBackColor = true;
            this.btnRefreshGain.Click += new System.EventHandler(this.btnRefreshGain_Click);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 91);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(72, 12);
            this.label74.TabIndex = 6;
            this.label74.Text = "Bypass";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(6, 67);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(72, 12);
            this.label73.TabIndex = 4;
            this.label73.Text = "Line In";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 19);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(72, 12);
            this.label70.TabIndex = 0;
            this.label70.Text = "Mic";
            // 
            // cbADCGain
            // 
            this.cbADCGain.FormattingEnabled = true;
            this.cbADCGain.Location = new System.Drawing.Point(80, 112);
            this.cbADCGain.Name = "cbADCGain";
            this.cbADCGain.Size = new System.Drawing.Size(92, 20);
            this.cbADCGain.TabIndex = 9;
            this.toolTip1.SetToolTip(this.cbADCGain, "ADC gain");
            this.cbADCGain.SelectedIndexChanged += new System.EventHandler(this.cbGainSetting_IndexChanged);
            this.cbADCGain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbGain_KeyDown);
            // 
            // cbBypassGain
            // 
            this.cbBypassGain.FormattingEnabled = true;
            this.cbBypassGain.Location = new System.Drawing.Point(80, 88);
            this.cbBypassGain.Name = "cbBypassGain";
            this.cbBypassGain.Size = new System.Drawing.Size(92, 20);
            this.cbBypassGain.TabIndex = 7;
            this.toolTip1.SetToolTip(this.cbBypassGain, "Bypass gain");
            this.cbBypassGain.SelectedIndexChanged += new System.EventHandler(this.cbGainSetting_IndexChanged);
            this.cbBypassGain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbGain_KeyDown);
            // 
            // cbLineInGain
            // 
            this.cbLineInGain.FormattingEnabled = true;
            this.cbLineInGain.Location = new System.Drawing.Point(80, 64);
            this.cbLineInGain.Name = "cbLineInGain";
            this.cbLineInGain.Size = new System.Drawing.Size(92, 20);
            this.cbLineInGain.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cbLineInGain, "Line In gain");
            this.cbLineInGain.SelectedIndexChanged += new System.EventHandler(this.cbGainSetting_IndexChanged);
            this.cbLineInGain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbGain_KeyDown);
            // 
            // cbMicGain
            // 
            this.cbMicGain.FormattingEnabled = true;
            this.cbMicGain.Location = new System.Drawing.Point(80, 16);
            this.cbMicGain.Name = "cbMicGain";
            this.cbMicGain.Size = new System.Drawing.Size(92, 20);
            this.cbMicGain.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cbMicGain, "Mic gain");
            this.cbMicGain.SelectedIndexChanged += new System.EventHandler(this.cbGainSetting_IndexChanged);
            this.cbMicGain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbGain_KeyDown);
            // 
            // lstLogger
            // 
            this.lstLogger.FormattingEnabled = true;
            this.lstLogger.HorizontalScrollbar = true;
            this.lstLogger.ItemHeight = 12;
            this.lstLogger.Location = new System.Drawing.Point(672, 4);
            this.lstLogger.Name = "lstLogger";
            this.lstLogger.Size = new System.Drawing.Size(688, 292);
            this.lstLogger.TabIndex = 130;
            // 
            // tabEffects
            // 
            this.tabEffects.BackColor = System.Drawing.Color.Silver;
            this.tabEffects.Controls.Add(this.presetPanel);
            this.tabEffects.Controls.Add(this.tbHeadsetMode);
            this.tabEffects.Controls.Add(this.label41);
            this.tabEffects.Controls.Add(this.txtBattery);
            this.tabEffects.Controls.Add(this.lblVoltage);
            this.tabEffects.Location = new System.Drawing.Point(4, 21);
            this.tabEffects.Name = "tabEffects";
            this.tabEffects.Size = new System.Drawing.Size(1364, 310);
            this.tabEffects.TabIndex = 26;
            this.tabEffects.Text = "Presets";
            // 
            // presetPanel
            // 
            this.presetPanel.AutoScroll = true;
            this.presetPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.presetPanel.Controls.Add(this.groupBox45);
            this.presetPanel.Location = new System.Drawing.Point(448, 4);
            this.presetPanel.Name = "presetPanel";
            this.presetPanel.Size = new System.Drawing.Size(214, 302);
            this.presetPanel.TabIndex = 10;
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.cbGlobalPreset);
            this.groupBox45.Controls.Add(this.cbChatMicPreset);
            this.groupBox45.Controls.Add(this.cbGamePreset);
            this.groupBox45.Controls.Add(this.btnGamePreset);
            this.groupBox45.Controls.Add(this.btnGamePreset9);
            this.groupBox45.Controls.Add(this.btnGamePreset1);
            this.groupBox45.Controls.Add(this.btnGamePreset2);
            this.groupBox45.Controls.Add(this.btnGamePreset3);
            this.groupBox45.Controls.Add(this.btnGamePreset4);
            this.groupBox45.Controls.Add(this.btnGamePreset5);
            this.groupBox45.Controls.Add(this.btnGamePreset6);
            this.groupBox45.Controls.Add(this.btnGamePreset7);
            this.groupBox45.Controls.Add(this.btnGamePreset8);
            this.groupBox45.Controls.Add(this.btnSaveGamePreset);
            this.groupBox45.Controls.Add(this.btnDeleteGamePreset);
            this.groupBox45.Controls.Add(this.btnChatPreset);
            this.groupBox45.Controls.Add(this.btnChatPreset9);
            this.groupBox45.Controls.Add(this.btnChatPreset1);
            this.groupBox45.Controls.Add(this.btnChatPreset2);
            this.groupBox45.Controls.Add(this.btnChatPreset3);
            this.groupBox45.Controls.Add(this.btnChatPreset4);
            this.groupBox45.Controls.Add(this.btnChatPreset5);
            this.groupBox45.Controls.Add(this.btnChatPreset6);
            this.groupBox45.Controls.Add(this.btnChatPreset7);
            this.groupBox45.Controls.Add(this.btnChatPreset8);
            this.groupBox45.Controls.Add(this.btnSaveChatMicPreset);
            this.groupBox45.Controls.Add(this.btnDeleteChatMicPreset);
            this.groupBox45.Controls.Add(this.btnGlobalPreset);
            this.groupBox45.Controls.Add(this.btnSaveGlobalPreset);
            this.groupBox45.Controls.Add(this.btnDeleteGlobalPreset);
            this.groupBox45.Controls.Add(this.btnSavePresetsToFile);
            this.groupBox45.Controls.Add(this.btnRestorePresetsFromFile);
            this.groupBox45.Controls.Add(this.btnWebUpload);
            this.groupBox45.Location = new System.Drawing.Point(3, 3);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(386, 258);
            this.groupBox45.TabIndex = 0;
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "Presets";
            // 
            // cbGlobalPreset
            // 
            this.cbGlobalPreset.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGlobalPreset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbGlobalPreset.FormattingEnabled = true;
            this.cbGlobalPreset.Location = new System.Drawing.Point(72, 146);
            this.cbGlobalPreset.Name = "cbGlobalPreset";
            this.cbGlobalPreset.Size = new System.Drawing.Size(224, 22);
            this.cbGlobalPreset.TabIndex = 82;
            this.toolTip1.SetToolTip(this.cbGlobalPreset, "Choose a saved global preset");
            this.cbGlobalPreset.DropDown += new System.EventHandler(this.cbPresets_DropDown);
            this.cbGlobalPreset.SelectedValueChanged += new System.EventHandler(this.cbPresets_ValueChanged);
            this.cbGlobalPreset.TextChanged += new System.EventHandler(this.cbPresets_TextChanged);
            this.cbGlobalPreset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPresets_KeyPress);
            this.cbGlobalPreset.Leave += new System.EventHandler(this.cbPresets_Leave);
            // 
            // cbChatMicPreset
            // 
            this.cbChatMicPreset.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbChatMicPreset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbChatMicPreset.FormattingEnabled = true;
            this.cbChatMicPreset.Location = new System.Drawing.Point(72, 78);
            this.cbChatMicPreset.Name = "cbChatMicPreset";
            this.cbChatMicPreset.Size = new System.Drawing.Size(224, 22);
            this.cbChatMicPreset.TabIndex = 62;
            this.toolTip1.SetToolTip(this.cbChatMicPreset, "Choose a saved chat/mic preset");
            this.cbChatMicPreset.DropDown += new System.EventHandler(this.cbPresets_DropDown);
            this.cbChatMicPreset.SelectedValueChanged += new System.EventHandler(this.cbPresets_ValueChanged);
            this.cbChatMicPreset.TextChanged += new System.EventHandler(this.cbPresets_TextChanged);
            this.cbChatMicPreset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPresets_KeyPress);
            this.cbChatMicPreset.Leave += new System.EventHandler(this.cbPresets_Leave);
            // 
            // cbGamePreset
            // 
            this.cbGamePreset.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGamePreset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbGamePreset.FormattingEnabled = true;
            this.cbGamePreset.Location = new System.Drawing.Point(72, 19);
            this.cbGamePreset.Name = "cbGamePreset";
            this.cbGamePreset.Size = new System.Drawing.Size(224, 22);
            this.cbGamePreset.TabIndex = 42;
            this.toolTip1.SetToolTip(this.cbGamePreset, "Choose a saved game preset");
            this.cbGamePreset.DropDown += new System.EventHandler(this.cbPresets_DropDown);
            this.cbGamePreset.SelectedValueChanged += new System.EventHandler(this.cbPresets_ValueChanged);
            this.cbGamePreset.TextChanged += new System.EventHandler(this.cbPresets_TextChanged);
            this.cbGamePreset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPresets_KeyPress);
            this.cbGamePreset.Leave += new System.EventHandler(this.cbPresets_Leave);
            // 
            // tbHeadsetMode
            // 
            this.tbHeadsetMode.BackColor = System.Drawing.Color.White;
            this.tbHeadsetMode.Location = new System.Drawing.Point(96, 280);
            this.tbHeadsetMode.Name = "tbHeadsetMode";
            this.tbHeadsetMode.ReadOnly = true;
            this.tbHeadsetMode.Size = new System.Drawing.Size(80, 20);
            this.tbHeadsetMode.TabIndex = 11;
            this.toolTip1.SetToolTip(this.tbHeadsetMode, "Headset mode");
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 283);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(84, 12);
            this.label41.TabIndex = 12;
            this.label41.Text = "Headset Mode";
            // 
            // txtBattery
            // 
            this.txtBattery.BackColor = System.Drawing.Color.White;
            this.txtBattery.Location = new System.Drawing.Point(260, 280);
            this.txtBattery.Name = "txtBattery";
            this.txtBattery.ReadOnly = true;
            this.txtBattery.Size = new System.Drawing.Size(60, 20);
            this.txtBattery.TabIndex = 13;
            this.toolTip1.SetToolTip(this.txtBattery, "Battery voltage");
            // 
            // lblVoltage
            // 
            this.lblVoltage.AutoSize = true;
            this.lblVoltage.Location = new System.Drawing.Point(200, 283);
            this.lblVoltage.Name = "lblVoltage";
            this.lblVoltage.Size = new System.Drawing.Size(46, 12);
            this.lblVoltage.TabIndex = 14;
            this.lblVoltage.Text = "Battery";
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabEffects);
            this.tabMain.Controls.Add(this.tabChatEng);
            this.tabMain.Controls.Add(this.tabMicEng);
            this.tabMain.Controls.Add(this.tabGameEng);
            this.tabMain.Controls.Add(this.tabNotchFilters);
            this.tabMain.Controls.Add(this.tabCompressor);
            this.tabMain.Controls.Add(this.tabMaster);
            this.tabMain.Controls.Add(this.tabGain);
            this.tabMain.Controls.Add(this.tabMoved);
            this.tabMain.Location = new System.Drawing.Point(0, 120);
        }
        #endregion
    }
}
