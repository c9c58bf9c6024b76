namespace GALSARIA {
  partial class PX51Form {
      private void InitializeComponentPart11() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PX51Form));
      this.cbGamePreset_.SelectedValueChanged += new System.EventHandler(this.cbPresets_ValueChanged);
      this.cbGamePreset_.TextChanged += new System.EventHandler(this.cbPresets_TextChanged);
      this.cbGamePreset_.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPresets_KeyPress);
      // 
      // cbChatMicPreset_
      // 
      this.cbChatMicPreset_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbChatMicPreset_.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.cbChatMicPreset_.FormattingEnabled = true;
      this.cbChatMicPreset_.Location = new System.Drawing.Point(79, 13);
      this.cbChatMicPreset_.Name = "cbChatMicPreset_";
      this.cbChatMicPreset_.Size = new System.Drawing.Size(291, 22);
      this.cbChatMicPreset_.TabIndex = 62;
      this.cbChatMicPreset_.DropDown += new System.EventHandler(this.cbPresets_DropDown);
      this.cbChatMicPreset_.SelectedValueChanged += new System.EventHandler(this.cbPresets_ValueChanged);
      this.cbChatMicPreset_.TextChanged += new System.EventHandler(this.cbPresets_TextChanged);
      this.cbChatMicPreset_.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPresets_KeyPress);
      // 
      // cbGlobalPreset_
      // 
      this.cbGlobalPreset_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbGlobalPreset_.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.cbGlobalPreset_.FormattingEnabled = true;
      this.cbGlobalPreset_.Location = new System.Drawing.Point(80, 11);
      this.cbGlobalPreset_.Name = "cbGlobalPreset_";
      this.cbGlobalPreset_.Size = new System.Drawing.Size(291, 22);
      this.cbGlobalPreset_.TabIndex = 82;
      this.cbGlobalPreset_.DropDown += new System.EventHandler(this.cbPresets_DropDown);
      this.cbGlobalPreset_.SelectedValueChanged += new System.EventHandler(this.cbPresets_ValueChanged);
      this.cbGlobalPreset_.TextChanged += new System.EventHandler(this.cbPresets_TextChanged);
      this.cbGlobalPreset_.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPresets_KeyPress);
      // 
      // gamePanel
      // 
      this.gamePanel.BackColor = System.Drawing.Color.WhiteSmoke;
      this.gamePanel.Controls.Add(this.cbGamePreset_);
      this.gamePanel.Controls.Add(this.btnGamePreset7_);
      this.gamePanel.Controls.Add(this.btnGamePreset3_);
      this.gamePanel.Controls.Add(this.btnGamePreset8_);
      this.gamePanel.Controls.Add(this.btnGamePreset6_);
      this.gamePanel.Controls.Add(this.btnGamePreset1_);
      this.gamePanel.Controls.Add(this.btnGamePreset5_);
      this.gamePanel.Controls.Add(this.btnGamePreset9_);
      this.gamePanel.Controls.Add(this.btnGamePreset4_);
      this.gamePanel.Controls.Add(this.btnGamePreset2_);
      this.gamePanel.Controls.Add(this.btnSaveGamePreset_);
      this.gamePanel.Controls.Add(this.btnDeleteGamePreset_);
      this.gamePanel.Controls.Add(this.btnGamePreset_);
      this.gamePanel.Location = new System.Drawing.Point(4, 6);
      this.gamePanel.Name = "gamePanel";
      this.gamePanel.Size = new System.Drawing.Size(440, 70);
      this.gamePanel.TabIndex = 40;
      // 
      // chatPanel
      // 
      this.chatPanel.BackColor = System.Drawing.Color.WhiteSmoke;
      this.chatPanel.Controls.Add(this.btnChatPreset_);
      this.chatPanel.Controls.Add(this.btnChatPreset4_);
      this.chatPanel.Controls.Add(this.btnChatPreset2_);
      this.chatPanel.Controls.Add(this.btnChatPreset5_);
      this.chatPanel.Controls.Add(this.btnChatPreset6_);
      this.chatPanel.Controls.Add(this.btnChatPreset3_);
      this.chatPanel.Controls.Add(this.btnChatPreset7_);
      this.chatPanel.Controls.Add(this.btnChatPreset8_);
      this.chatPanel.Controls.Add(this.btnChatPreset1_);
      this.chatPanel.Controls.Add(this.btnChatPreset9_);
      this.chatPanel.Controls.Add(this.cbChatMicPreset_);
      this.chatPanel.Controls.Add(this.btnSaveChatMicPreset_);
      this.chatPanel.Controls.Add(this.btnDeleteChatMicPreset_);
      this.chatPanel.Location = new System.Drawing.Point(448, 6);
      this.chatPanel.Name = "chatPanel";
      this.chatPanel.Size = new System.Drawing.Size(440, 70);
      this.chatPanel.TabIndex = 60;
      // 
      // globalPanel
      // 
      this.globalPanel.BackColor = System.Drawing.Color.WhiteSmoke;
      this.globalPanel.Controls.Add(this.cbGlobalPreset_);
      this.globalPanel.Controls.Add(this.btnGlobalPreset_);
      this.globalPanel.Controls.Add(this.btnSaveGlobalPreset_);
      this.globalPanel.Controls.Add(this.btnDeleteGlobalPreset_);
      this.globalPanel.Controls.Add(this.btnSavePresetsToFile_);
      this.globalPanel.Controls.Add(this.btnRestorePresetsFromFile_);
      this.globalPanel.Controls.Add(this.btnWebUpload_);
      this.globalPanel.Location = new System.Drawing.Point(892, 6);
      this.globalPanel.Name = "globalPanel";
      this.globalPanel.Size = new System.Drawing.Size(440, 117);
      this.globalPanel.TabIndex = 80;
      // 
      // firmwareUpdateWorker
      // 
      this.firmwareUpdateWorker.WorkerReportsProgress = true;
      this.firmwareUpdateWorker.WorkerSupportsCancellation = true;
      this.firmwareUpdateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.firmwareUpdateWorker_DoWork);
      this.firmwareUpdateWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.firmwareUpdateWorker_ProgressChanged);
      this.firmwareUpdateWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.firmwareUpdateWorker_RunWorkerCompleted);
      // 
      // trkALC2Release0
      // 
      this.trkALC2Release0.BackColor = System.Drawing.Color.LightGray;
      this.trkALC2Release0.BorderColor = System.Drawing.SystemColors.ActiveBorder;
      this.trkALC2Release0.DefaultValue = 0;
      this.trkALC2Release0.DynamicMaximum = 12;
      this.trkALC2Release0.DynamicMinimum = -12;
      this.trkALC2Release0.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.trkALC2Release0.ForeColor = System.Drawing.Color.Black;
      this.trkALC2Release0.IndentHeight = 6;
      this.trkALC2Release0.LargeChange = 4;
      this.trkALC2Release0.Location = new System.Drawing.Point(-1, 15);
      this.trkALC2Release0.Maximum = 12;
      this.trkALC2Release0.Minimum = -12;
      this.trkALC2Release0.Name = "trkALC2Release0";
      this.trkALC2Release0.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trkALC2Release0.Size = new System.Drawing.Size(49, 236);
      this.trkALC2Release0.TabIndex = 0;
      this.trkALC2Release0.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
      this.trkALC2Release0.TickFrequency = 2;
      this.trkALC2Release0.TickHeight = 4;
      this.trkALC2Release0.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
      this.trkALC2Release0.TrackerSize = new System.Drawing.Size(16, 16);
      this.trkALC2Release0.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(93)))), ((int)(((byte)(90)))));
      this.trkALC2Release0.TrackLineHeight = 5;
      this.trkALC2Release0.UnusedTrackLineColor = System.Drawing.Color.DarkGray;
      this.trkALC2Release0.Value = 0;
      // 
      // PX51Form
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.BackColor = System.Drawing.Color.Silver;
      this.ClientSize = new System.Drawing.Size(1374, 557);
      this.Controls.Add(this.globalPanel);
      this.Controls.Add(this.chatPanel);
      this.Controls.Add(this.gamePanel);
      this.Controls.Add(this.statusPanel);
      this.Controls.Add(this.statusStrip);
      this.Controls.Add(this.tabMain);
      this.Controls.Add(this.tabInvisible);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "PX51Form";
      this.Text = "PX5 Advanced Sound Editor";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PX51Form_FormClosing);
      this.Load += new System.EventHandler(this.frmMain_Load);
      this.Shown += new System.EventHandler(this.PX51Form_Shown);
      this.statusStrip.ResumeLayout(false);
      this.statusStrip.PerformLayout();
      this.contextMenuStrip1.ResumeLayout(false);
      this.statusPanel.ResumeLayout(false);
      this.statusPanel.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.tabGain.ResumeLayout(false);
      this.panel6.ResumeLayout(false);
      this.panel6.PerformLayout();
      this.panel5.ResumeLayout(false);
      this.panel5.PerformLayout();
      this.panel4.ResumeLayout(false);
      this.panel4.PerformLayout();
      this.panelUpdateVoicePrompts.ResumeLayout(false);
      this.panelUpdateVoicePrompts.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.gbTest.ResumeLayout(false);
      this.gbTest.PerformLayout();
      this.gbTools.ResumeLayout(false);
      this.gbTools.PerformLayout();
      this.gbMidBandsEQs.ResumeLayout(false);
      this.gbMidBandsEQs.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.updnMidEQQue)).EndInit();
      this.gbGainSettings.ResumeLayout(false);
      this.gbGainSettings.PerformLayout();
      this.tabEffects.ResumeLayout(false);
      this.tabEffects.PerformLayout();
      this.presetPanel.ResumeLayout(false);
      this.groupBox45.ResumeLayout(false);
      this.tabMain.ResumeLayout(false);
      this.tabChatEng.ResumeLayout(false);
      this.panel10.ResumeLayout(false);
      this.panel10.PerformLayout();
      this.panel9.ResumeLayout(false);
      this.panel9.PerformLayout();
      this.panel8.ResumeLayout(false);
      this.panel8.PerformLayout();
      this.panel7.ResumeLayout(false);
      this.tabMicEng.ResumeLayout(false);
      this.panel11.ResumeLayout(false);
      this.panel11.PerformLayout();
      this.panel12.ResumeLayout(false);
      this.panel12.PerformLayout();
      this.pnlPitchRing.ResumeLayout(false);
      this.pnlPitchRing.PerformLayout();
      this.pnlRingModulator.ResumeLayout(false);
      this.pnlRingModulator.PerformLayout();
      this.pnlMicVolume.ResumeLayout(false);
      this.pnlMicVolume.PerformLayout();
      this.pnlMicEQ.ResumeLayout(false);
      this.pnlMicEQ.PerformLayout();
      this.pnlPitchShift.ResumeLayout(false);
      this.pnlPitchShift.PerformLayout();
      this.groupBox9.ResumeLayout(false);
      this.groupBox9.PerformLayout();
      this.groupBox10.ResumeLayout(false);
      this.groupBox10.PerformLayout();
      this.tabGameEng.ResumeLayout(false);
      this.pnlGameGain.ResumeLayout(false);
      this.pnlGameGain.PerformLayout();
      this.pnlGameStereoCenterMix.ResumeLayout(false);
      this.pnlGameStereoCenterMix.PerformLayout();
      this.pnlGameCenterBoost.ResumeLayout(false);
      this.pnlGameCenterBoost.PerformLayout();
      this.pnlGameVolume.ResumeLayout(false);
      this.pnlGameVolume.PerformLayout();
      this.pnlGameSoundFieldEx.ResumeLayout(false);
      this.pnlGameSoundFieldEx.PerformLayout();
      this.pnlGameEQ.ResumeLayout(false);
      this.pnlGameEQ.PerformLayout();
      this.pnlGameSonicLens.ResumeLayout(false);
      this.pnlGameSonicLens.PerformLayout();
      this.groupBox25.ResumeLayout(false);
      this.groupBox25.PerformLayout();
      this.pnlGameSilence.ResumeLayout(false);
      this.pnlGameSilence.PerformLayout();
      this.tabMaster.ResumeLayout(false);
      this.pnlFinalLimiter.ResumeLayout(false);
      this.pnlFinalLimiter.PerformLayout();
      this.pnlFinalVolume.ResumeLayout(false);
      this.pnlFinalVolume.PerformLayout();
      this.pnlFinalMix.ResumeLayout(false);
      this.pnlFinalMix.PerformLayout();
      this.gbToneGenerator.ResumeLayout(false);
      this.gbToneGenerator.PerformLayout();
      this.pnlMasterEQ.ResumeLayout(false);
      this.pnlMasterEQ.PerformLayout();
      this.tabNotchFilters.ResumeLayout(false);
      this.pnlNotch8.ResumeLayout(false);
      this.pnlNotch8.PerformLayout();
      this.pnlNotch7.ResumeLayout(false);
      this.pnlNotch7.PerformLayout();
      this.pnlNotch6.ResumeLayout(false);
      this.pnlNotch6.PerformLayout();
      this.pnlNotch5.ResumeLayout(false);
      this.pnlNotch5.PerformLayout();
      this.pnlNotchHarmonicFilters.ResumeLayout(false);
      this.pnlNotchHarmonicFilters.PerformLayout();
      this.pnlNotch4.ResumeLayout(false);
      this.pnlNotch4.PerformLayout();
      this.pnlNotch3.ResumeLayout(false);
      this.pnlNotch3.PerformLayout();
      this.pnlNotch2.ResumeLayout(false);
      this.pnlNotch2.PerformLayout();
      this.pnlNotch1.ResumeLayout(false);
      this.pnlNotch1.PerformLayout();
      this.tabCompressor.ResumeLayout(false);
      this.pnlCompressorBypass.ResumeLayout(false);
      this.pnlCompressorBypass.PerformLayout();
      this.pnlCompressorFreq.ResumeLayout(false);
      this.pnlCompressorFreq.PerformLayout();
      this.pnlBlastLimiterHigh.ResumeLayout(false);
      this.pnlBlastLimiterHigh.PerformLayout();
      this.pnlBlastLimiterMed.ResumeLayout(false);
      this.pnlBlastLimiterMed.PerformLayout();
      this.pnlBlastLimiterLow.ResumeLayout(false);
      this.pnlBlastLimiterLow.PerformLayout();
      this.tabMoved.ResumeLayout(false);
      this.tabMoved.PerformLayout();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.groupBox17.ResumeLayout(false);
      this.groupBox17.PerformLayout();
      this.groupBox16.ResumeLayout(false);
      this.groupBox16.PerformLayout();
      this.groupBox15.ResumeLayout(false);
      this.groupBox15.PerformLayout();
      this.groupBox11.ResumeLayout(false);
      this.groupBox11.PerformLayout();
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      this.gamePanel.ResumeLayout(false);
      this.chatPanel.ResumeLayout(false);
      this.globalPanel.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
