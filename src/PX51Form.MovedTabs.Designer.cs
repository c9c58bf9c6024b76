namespace GALSARIA
{
    using System.Windows.Forms;

    public partial class PX51Form : Form
    {
        private void InitializeComponentPart10()
        {
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(34, 12);
            this.label242.TabIndex = 12;
            this.label242.Text = "Ratio";
            //
            //trkCompressor1Ratio
            //
            this.trkCompressor1Ratio.BackColor = System.Drawing.Color.Transparent;
            this.trkCompressor1Ratio.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkCompressor1Ratio.DefaultValue = 0;
            this.trkCompressor1Ratio.DynamicMaximum = 100;
            this.trkCompressor1Ratio.DynamicMinimum = 1;
            this.trkCompressor1Ratio.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkCompressor1Ratio.ForeColor = System.Drawing.Color.Black;
            this.trkCompressor1Ratio.IndentHeight = 6;
            this.trkCompressor1Ratio.LargeChange = 4;
            this.trkCompressor1Ratio.Location = new System.Drawing.Point(168, 15);
            this.trkCompressor1Ratio.Maximum = 100;
            this.trkCompressor1Ratio.Minimum = 1;
            this.trkCompressor1Ratio.Name = "trkCompressor1Ratio";
            this.trkCompressor1Ratio.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkCompressor1Ratio.Size = new System.Drawing.Size(49, 250);
            this.trkCompressor1Ratio.TabIndex = 24;
            this.trkCompressor1Ratio.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.trkCompressor1Ratio.TickFrequency = 50;
            this.trkCompressor1Ratio.TickHeight = 4;
            this.trkCompressor1Ratio.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkCompressor1Ratio.TrackerColor = System.Drawing.Color.Black;
            this.trkCompressor1Ratio.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkCompressor1Ratio.TrackLineColor = System.Drawing.Color.Orange;
            this.trkCompressor1Ratio.TrackLineHeight = 5;
            this.trkCompressor1Ratio.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkCompressor1Ratio.Value = 1;
            this.trkCompressor1Ratio.ValueChanged += new ValueChangedHandler(this.trkCompressor_ValueChanged);
            this.trkCompressor1Ratio.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkCompressor1Ratio.MouseHover += new System.EventHandler(this.trkDisplayValue);
            //
            //label243
            //
            this.label243.AutoSize = true;
            this.label243.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label243.Location = new System.Drawing.Point(91, 273);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(61, 12);
            this.label243.TabIndex = 10;
            this.label243.Text = "Threshold";
            //
            //label245
            //
            this.label245.AutoSize = true;
            this.label245.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label245.Location = new System.Drawing.Point(44, 273);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(50, 12);
            this.label245.TabIndex = 9;
            this.label245.Text = "Release";
            //
            //label246
            //
            this.label246.AutoSize = true;
            this.label246.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label246.Location = new System.Drawing.Point(4, 273);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(41, 12);
            this.label246.TabIndex = 8;
            this.label246.Text = "Attack";
            //
            //trkCompressor1Threshold
            //
            this.trkCompressor1Threshold.BackColor = System.Drawing.Color.Transparent;
            this.trkCompressor1Threshold.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkCompressor1Threshold.DefaultValue = 0;
            this.trkCompressor1Threshold.DynamicMaximum = 0;
            this.trkCompressor1Threshold.DynamicMinimum = -100;
            this.trkCompressor1Threshold.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkCompressor1Threshold.ForeColor = System.Drawing.Color.Black;
            this.trkCompressor1Threshold.IndentHeight = 6;
            this.trkCompressor1Threshold.LargeChange = 4;
            this.trkCompressor1Threshold.Location = new System.Drawing.Point(deltaHeight, 15);
            this.trkCompressor1Threshold.Maximum = 0;
            this.trkCompressor1Threshold.Minimum = -100;
            this.trkCompressor1Threshold.Name = "trkCompressor1Threshold";
            this.trkCompressor1Threshold.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkCompressor1Threshold.Size = new System.Drawing.Size(33, 250);
            this.trkCompressor1Threshold.TabIndex = 23;
            this.trkCompressor1Threshold.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkCompressor1Threshold.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.trkCompressor1Threshold.TickFrequency = 25;
            this.trkCompressor1Threshold.TickHeight = 4;
            this.trkCompressor1Threshold.TrackerColor = System.Drawing.Color.Black;
            this.trkCompressor1Threshold.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkCompressor1Threshold.TrackLineColor = System.Drawing.Color.Orange;
            this.trkCompressor1Threshold.TrackLineHeight = 5;
            this.trkCompressor1Threshold.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkCompressor1Threshold.Value = 0;
            this.trkCompressor1Threshold.ValueChanged += new ValueChangedHandler(this.trkCompressor_ValueChanged);
            this.trkCompressor1Threshold.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkCompressor1Threshold.MouseHover += new System.EventHandler(this.trkDisplayValue);
            //
            //trkCompressor1Release
            //
            this.trkCompressor1Release.BackColor = System.Drawing.Color.Transparent;
            this.trkCompressor1Release.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkCompressor1Release.DefaultValue = 0;
            this.trkCompressor1Release.DynamicMaximum = 200;
            this.trkCompressor1Release.DynamicMinimum = 1;
            this.trkCompressor1Release.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkCompressor1Release.ForeColor = System.Drawing.Color.Black;
            this.trkCompressor1Release.IndentHeight = 6;
            this.trkCompressor1Release.LargeChange = 4;
            this.trkCompressor1Release.Location = new System.Drawing.Point(52, 15);
            this.trkCompressor1Release.Maximum = 200;
            this.trkCompressor1Release.Minimum = 1;
            this.trkCompressor1Release.Name = "trkCompressor1Release";
            this.trkCompressor1Release.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkCompressor1Release.Size = new System.Drawing.Size(28, 250);
            this.trkCompressor1Release.TabIndex = 22;
            this.trkCompressor1Release.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkCompressor1Release.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.trkCompressor1Release.TickFrequency = 25;
            this.trkCompressor1Release.TickHeight = 4;
            this.trkCompressor1Release.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkCompressor1Release.TrackerColor = System.Drawing.Color.Black;
            this.trkCompressor1Release.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkCompressor1Release.TrackLineColor = System.Drawing.Color.Orange;
            this.trkCompressor1Release.TrackLineHeight = 5;
            this.trkCompressor1Release.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkCompressor1Release.Value = 1;
            this.trkCompressor1Release.ValueChanged += new ValueChangedHandler(this.trkCompressor_ValueChanged);
            this.trkCompressor1Release.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkCompressor1Release.MouseHover += new System.EventHandler(this.trkDisplayValue);
            //
            //trkCompressor1Attack
            //
            this.trkCompressor1Attack.BackColor = System.Drawing.Color.Transparent;
            this.trkCompressor1Attack.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkCompressor1Attack.DefaultValue = 0;
            this.trkCompressor1Attack.DynamicMaximum = 200;
            this.trkCompressor1Attack.DynamicMinimum = 1;
            this.trkCompressor1Attack.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkCompressor1Attack.ForeColor = System.Drawing.Color.Black;
            this.trkCompressor1Attack.IndentHeight = 6;
            this.trkCompressor1Attack.LargeChange = 4;
            this.trkCompressor1Attack.Location = new System.Drawing.Point(3, 15);
            this.trkCompressor1Attack.Maximum = 200;
            this.trkCompressor1Attack.Minimum = 1;
            this.trkCompressor1Attack.Name = "trkCompressor1Attack";
            this.trkCompressor1Attack.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkCompressor1Attack.Size = new System.Drawing.Size(49, 250);
            this.trkCompressor1Attack.TabIndex = 21;
            this.trkCompressor1Attack.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.trkCompressor1Attack.TickFrequency = 100;
            this.trkCompressor1Attack.TickHeight = 4;
            this.trkCompressor1Attack.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkCompressor1Attack.TrackerColor = System.Drawing.Color.Black;
            this.trkCompressor1Attack.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkCompressor1Attack.TrackLineColor = System.Drawing.Color.Orange;
            this.trkCompressor1Attack.TrackLineHeight = 5;
            this.trkCompressor1Attack.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkCompressor1Attack.Value = 1;
            this.trkCompressor1Attack.ValueChanged += new ValueChangedHandler(this.trkCompressor_ValueChanged);
            this.trkCompressor1Attack.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkCompressor1Attack.MouseHover += new System.EventHandler(this.trkDisplayValue);
            //
            //tabMoved
            //
            this.tabMoved.Controls.Add(this.trkMasterA2DPMix);
            this.tabMoved.Controls.Add(this.label196);
            this.tabMoved.Controls.Add(this.panel3);
            this.tabMoved.Controls.Add(this.groupBox17);
            this.tabMoved.Controls.Add(this.groupBox16);
            this.tabMoved.Controls.Add(this.groupBox15);
            this.tabMoved.Controls.Add(this.groupBox11);
            this.tabMoved.Controls.Add(this.groupBox6);
            this.tabMoved.Location = new System.Drawing.Point(4, 21);
            this.tabMoved.Name = "tabMoved";
            this.tabMoved.Size = new System.Drawing.Size(1364, 310);
            this.tabMoved.TabIndex = 24;
            this.tabMoved.Text = "Moved";
            this.tabMoved.UseVisualStyleBackColor = true;
            //
            //trkMasterA2DPMix
            //
            this.trkMasterA2DPMix.BackColor = System.Drawing.Color.Transparent;
            this.trkMasterA2DPMix.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkMasterA2DPMix.DefaultValue = 0;
            this.trkMasterA2DPMix.DynamicMaximum = 100;
            this.trkMasterA2DPMix.DynamicMinimum = 0;
            this.trkMasterA2DPMix.Enabled = false;
            this.trkMasterA2DPMix.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkMasterA2DPMix.ForeColor = System.Drawing.Color.Black;
            this.trkMasterA2DPMix.IndentHeight = 6;
            this.trkMasterA2DPMix.LargeChange = 4;
            this.trkMasterA2DPMix.Location = new System.Drawing.Point(1056, 20);
            this.trkMasterA2DPMix.Maximum = 100;
            this.trkMasterA2DPMix.Minimum = 0;
            this.trkMasterA2DPMix.Name = "trkMasterA2DPMix";
            this.trkMasterA2DPMix.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkMasterA2DPMix.Size = new System.Drawing.Size(33, 250);
            this.trkMasterA2DPMix.TabIndex = 79;
            this.trkMasterA2DPMix.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkMasterA2DPMix.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.trkMasterA2DPMix.TickFrequency = 25;
            this.trkMasterA2DPMix.TickHeight = 4;
            this.trkMasterA2DPMix.TrackerColor = System.Drawing.Color.Black;
            this.trkMasterA2DPMix.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkMasterA2DPMix.TrackLineColor = System.Drawing.Color.Orange;
            this.trkMasterA2DPMix.TrackLineHeight = 5;
            this.trkMasterA2DPMix.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkMasterA2DPMix.Value = 0;
            //
            //label196
            //
            this.label196.AutoSize = true;
            this.label196.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label196.Location = new System.Drawing.Point(1053, 278);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(35, 12);
            this.label196.TabIndex = 80;
            this.label196.Text = "A2DP";
            //
            //panel3
            //
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.knbChatEngBTMixer);
            this.panel3.Controls.Add(this.knbChatEngXBLMixer);
            this.panel3.Location = new System.Drawing.Point(911, 13);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(125, 146);
            this.panel3.TabIndex = 78;
            this.panel3.Visible = false;
            //
            //label5
            //
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 12);
            this.label5.TabIndex = 78;
            this.label5.Text = "Chat Input Mix";
            //
            //knbChatEngBTMixer
            //
            this.knbChatEngBTMixer.BackColor = System.Drawing.Color.Transparent;
            this.knbChatEngBTMixer.DisplayStyle = "F1";
            this.knbChatEngBTMixer.EndAngle = 405.0f;
            this.knbChatEngBTMixer.EndText = "0db";
            this.knbChatEngBTMixer.IndicatorColor = System.Drawing.Color.Red;
            this.knbChatEngBTMixer.IndicatorOffset = 10.0f;
            this.knbChatEngBTMixer.KnobColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.knbChatEngBTMixer.LabelText = "BT";
            this.knbChatEngBTMixer.Location = new System.Drawing.Point(5, 85);
            this.knbChatEngBTMixer.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.knbChatEngBTMixer.MaxValue = 0.0f;
            this.knbChatEngBTMixer.MinValue = -70.0f;
            this.knbChatEngBTMixer.Name = "knbChatEngBTMixer";
            this.knbChatEngBTMixer.NeedleColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.knbChatEngBTMixer.ScaleColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.knbChatEngBTMixer.Size = new System.Drawing.Size(115, 50);
            this.knbChatEngBTMixer.StartAngle = 135.0f;
            this.knbChatEngBTMixer.StartText = "-70db";
            this.knbChatEngBTMixer.StepValue = 0.1f;
            this.knbChatEngBTMixer.Style = ELSAVIAKnob2.KnobStyle.Circular;
            this.knbChatEngBTMixer.TabIndex = 1;
            this.knbChatEngBTMixer.Value = -25.0f;
            //
            //knbChatEngXBLMixer
            //
            this.knbChatEngXBLMixer.BackColor = System.Drawing.Color.Transparent;
            this.knbChatEngXBLMixer.DisplayStyle = "F1";
            this.knbChatEngXBLMixer.EndAngle = 405.0f;
            this.knbChatEngXBLMixer.EndText = "0db";
            this.knbChatEngXBLMixer.IndicatorColor = System.Drawing.Color.Red;
            this.knbChatEngXBLMixer.IndicatorOffset = 10.0f;
            this.knbChatEngXBLMixer.KnobColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.knbChatEngXBLMixer.LabelText = "XBL";
            this.knbChatEngXBLMixer.Location = new System.Drawing.Point(5, 23);
            this.knbChatEngXBLMixer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.knbChatEngXBLMixer.MaxValue = 0.0f;
            this.knbChatEngXBLMixer.MinValue = -70.0f;
            this.knbChatEngXBLMixer.Name = "knbChatEngXBLMixer";
            this.knbChatEngXBLMixer.NeedleColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.knbChatEngXBLMixer.ScaleColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.knbChatEngXBLMixer.Size = new System.Drawing.Size(115, 50);
            this.knbChatEngXBLMixer.StartAngle = 135.0f;
            this.knbChatEngXBLMixer.StartText = "-70db";
            this.knbChatEngXBLMixer.StepValue = 0.1f;
            this.knbChatEngXBLMixer.Style = ELSAVIAKnob2.KnobStyle.Circular;
            this.knbChatEngXBLMixer.TabIndex = 0;
            this.knbChatEngXBLMixer.Value = -25.0f;
            //
            //groupBox17
            //
            this.groupBox17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox17.Controls.Add(this.label140);
            this.groupBox17.Controls.Add(this.label145);
            this.groupBox17.Controls.Add(this.trkChatEngEnvDetRelease);
            this.groupBox17.Controls.Add(this.trkChatEngEnvDetAttack);
            this.groupBox17.Controls.Add(this.label146);
            this.groupBox17.Controls.Add(this.trkChatEngEnvDetBoost);
            this.groupBox17.Location = new System.Drawing.Point(750, 5);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(150, 300);
            this.groupBox17.TabIndex = 77;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Chat Boost";
            this.groupBox17.Visible = false;
            //
            //label140
            //
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(99, 273);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(50, 12);
            this.label140.TabIndex = 50;
            this.label140.Text = "Release";
            //
            //label145
            //
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(54, 273);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(41, 12);
            this.label145.TabIndex = 49;
            this.label145.Text = "Attack";
            //
            //trkChatEngEnvDetRelease
            //
            this.trkChatEngEnvDetRelease.BackColor = System.Drawing.Color.Transparent;
            this.trkChatEngEnvDetRelease.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkChatEngEnvDetRelease.DefaultValue = 0;
            this.trkChatEngEnvDetRelease.DynamicMaximum = 11;
            this.trkChatEngEnvDetRelease.DynamicMinimum = 1;
            this.trkChatEngEnvDetRelease.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkChatEngEnvDetRelease.ForeColor = System.Drawing.Color.Black;
            this.trkChatEngEnvDetRelease.IndentHeight = 6;
            this.trkChatEngEnvDetRelease.LargeChange = 4;
            this.trkChatEngEnvDetRelease.Location = new System.Drawing.Point(102, 15);
            this.trkChatEngEnvDetRelease.Maximum = 11;
            this.trkChatEngEnvDetRelease.Minimum = 1;
            this.trkChatEngEnvDetRelease.Name = "trkChatEngEnvDetRelease";
            this.trkChatEngEnvDetRelease.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkChatEngEnvDetRelease.Size = new System.Drawing.Size(28, 250);
            this.trkChatEngEnvDetRelease.TabIndex = 48;
            this.trkChatEngEnvDetRelease.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkChatEngEnvDetRelease.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.trkChatEngEnvDetRelease.TickHeight = 4;
            this.trkChatEngEnvDetRelease.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkChatEngEnvDetRelease.TrackerColor = System.Drawing.Color.Black;
            this.trkChatEngEnvDetRelease.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkChatEngEnvDetRelease.TrackLineColor = System.Drawing.Color.Orange;
            this.trkChatEngEnvDetRelease.TrackLineHeight = 5;
            this.trkChatEngEnvDetRelease.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkChatEngEnvDetRelease.Value = 11;
            //
            //trkChatEngEnvDetAttack
            //
            this.trkChatEngEnvDetAttack.BackColor = System.Drawing.Color.Transparent;
            this.trkChatEngEnvDetAttack.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkChatEngEnvDetAttack.DefaultValue = 0;
            this.trkChatEngEnvDetAttack.DynamicMaximum = 11;
            this.trkChatEngEnvDetAttack.DynamicMinimum = 1;
            this.trkChatEngEnvDetAttack.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkChatEngEnvDetAttack.ForeColor = System.Drawing.Color.Black;
            this.trkChatEngEnvDetAttack.IndentHeight = 6;
            this.trkChatEngEnvDetAttack.LargeChange = 4;
            this.trkChatEngEnvDetAttack.Location = new System.Drawing.Point(57, 15);
            this.trkChatEngEnvDetAttack.Maximum = 11;
            this.trkChatEngEnvDetAttack.Minimum = 1;
            this.trkChatEngEnvDetAttack.Name = "trkChatEngEnvDetAttack";
            this.trkChatEngEnvDetAttack.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkChatEngEnvDetAttack.Size = new System.Drawing.Size(43, 250);
            this.trkChatEngEnvDetAttack.TabIndex = 47;
            this.trkChatEngEnvDetAttack.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.trkChatEngEnvDetAttack.TickHeight = 4;
            this.trkChatEngEnvDetAttack.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkChatEngEnvDetAttack.TrackerColor = System.Drawing.Color.Black;
            this.trkChatEngEnvDetAttack.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkChatEngEnvDetAttack.TrackLineColor = System.Drawing.Color.Orange;
            this.trkChatEngEnvDetAttack.TrackLineHeight = 5;
            this.trkChatEngEnvDetAttack.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkChatEngEnvDetAttack.Value = 11;
            //
            //label146
            //
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(7, 273);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(37, 12);
            this.label146.TabIndex = 45;
            this.label146.Text = "Boost";
            //
            //trkChatEngEnvDetBoost
            //
            this.trkChatEngEnvDetBoost.BackColor = System.Drawing.Color.Transparent;
            this.trkChatEngEnvDetBoost.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkChatEngEnvDetBoost.DefaultValue = 0;
            this.trkChatEngEnvDetBoost.DynamicMaximum = 12;
            this.trkChatEngEnvDetBoost.DynamicMinimum = 0;
            this.trkChatEngEnvDetBoost.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkChatEngEnvDetBoost.ForeColor = System.Drawing.Color.Black;
            this.trkChatEngEnvDetBoost.IndentHeight = 6;
            this.trkChatEngEnvDetBoost.LargeChange = 4;
            this.trkChatEngEnvDetBoost.Location = new System.Drawing.Point(6, 15);
            this.trkChatEngEnvDetBoost.Maximum = 12;
            this.trkChatEngEnvDetBoost.Minimum = 0;
            this.trkChatEngEnvDetBoost.Name = "trkChatEngEnvDetBoost";
            this.trkChatEngEnvDetBoost.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkChatEngEnvDetBoost.Size = new System.Drawing.Size(43, 250);
            this.trkChatEngEnvDetBoost.TabIndex = 43;
            this.trkChatEngEnvDetBoost.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.trkChatEngEnvDetBoost.TickFrequency = 3;
            this.trkChatEngEnvDetBoost.TickHeight = 4;
            this.trkChatEngEnvDetBoost.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkChatEngEnvDetBoost.TrackerColor = System.Drawing.Color.Black;
            this.trkChatEngEnvDetBoost.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkChatEngEnvDetBoost.TrackLineColor = System.Drawing.Color.Orange;
            this.trkChatEngEnvDetBoost.TrackLineHeight = 5;
            this.trkChatEngEnvDetBoost.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkChatEngEnvDetBoost.Value = 0;
            //
            //groupBox16
            //
            this.groupBox16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox16.Controls.Add(this.trkChatEngBTMixer);
            this.groupBox16.Controls.Add(this.trkChatEngXBLMixer);
            this.groupBox16.Controls.Add(this.label141);
            this.groupBox16.Controls.Add(this.label142);
            this.groupBox16.Controls.Add(this.label143);
            this.groupBox16.Controls.Add(this.label144);
            this.groupBox16.ForeColor = System.Drawing.Color.Black;
            this.groupBox16.Location = new System.Drawing.Point(453, 5);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(127, 300);
            this.groupBox16.TabIndex = 76;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Chat Input Mix";
            this.groupBox16.Visible = false;
            //
            //trkChatEngBTMixer
            //
            this.trkChatEngBTMixer.BackColor = System.Drawing.Color.Transparent;
            this.trkChatEngBTMixer.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkChatEngBTMixer.DefaultValue = 0;
            this.trkChatEngBTMixer.DynamicMaximum = 0;
            this.trkChatEngBTMixer.DynamicMinimum = -70;
            this.trkChatEngBTMixer.Enabled = false;
            this.trkChatEngBTMixer.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkChatEngBTMixer.ForeColor = System.Drawing.Color.Black;
            this.trkChatEngBTMixer.IndentHeight = 6;
            this.trkChatEngBTMixer.LargeChange = 4;
            this.trkChatEngBTMixer.Location = new System.Drawing.Point(51, 17);
            this.trkChatEngBTMixer.Maximum = 0;
            this.trkChatEngBTMixer.Minimum = -70;
            this.trkChatEngBTMixer.Name = "trkChatEngBTMixer";
            this.trkChatEngBTMixer.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkChatEngBTMixer.Size = new System.Drawing.Size(28, 250);
            this.trkChatEngBTMixer.TabIndex = 37;
            this.trkChatEngBTMixer.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkChatEngBTMixer.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.trkChatEngBTMixer.TickFrequency = 10;
            this.trkChatEngBTMixer.TickHeight = 4;
            this.trkChatEngBTMixer.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkChatEngBTMixer.TrackerColor = System.Drawing.Color.Black;
            this.trkChatEngBTMixer.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkChatEngBTMixer.TrackLineColor = System.Drawing.Color.Orange;
            this.trkChatEngBTMixer.TrackLineHeight = 5;
            this.trkChatEngBTMixer.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkChatEngBTMixer.Value = -25;
            //
            //trkChatEngXBLMixer
            //
            this.trkChatEngXBLMixer.BackColor = System.Drawing.Color.Transparent;
            this.trkChatEngXBLMixer.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkChatEngXBLMixer.DefaultValue = 0;
            this.trkChatEngXBLMixer.DynamicMaximum = 0;
            this.trkChatEngXBLMixer.DynamicMinimum = -70;
            this.trkChatEngXBLMixer.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkChatEngXBLMixer.ForeColor = System.Drawing.Color.Black;
            this.trkChatEngXBLMixer.IndentHeight = 6;
            this.trkChatEngXBLMixer.LargeChange = 4;
            this.trkChatEngXBLMixer.Location = new System.Drawing.Point(8, 16);
            this.trkChatEngXBLMixer.Maximum = 0;
            this.trkChatEngXBLMixer.Minimum = -70;
            this.trkChatEngXBLMixer.Name = "trkChatEngXBLMixer";
            this.trkChatEngXBLMixer.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkChatEngXBLMixer.Size = new System.Drawing.Size(48, 250);
            this.trkChatEngXBLMixer.TabIndex = 36;
            this.trkChatEngXBLMixer.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.trkChatEngXBLMixer.TickFrequency = 10;
            this.trkChatEngXBLMixer.TickHeight = 10;
            this.trkChatEngXBLMixer.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkChatEngXBLMixer.TrackerColor = System.Drawing.Color.Black;
            this.trkChatEngXBLMixer.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkChatEngXBLMixer.TrackLineColor = System.Drawing.Color.Orange;
            this.trkChatEngXBLMixer.TrackLineHeight = 5;
            this.trkChatEngXBLMixer.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkChatEngXBLMixer.Value = -25;
            //
            //label141
            //
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(7, 273);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(27, 12);
            this.label141.TabIndex = 35;
            this.label141.Text = "XBL";
            //
            //label142
            //
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(89, 15);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(27, 12);
            this.label142.TabIndex = 33;
            this.label142.Text = "Max";
            //
            //label143
            //
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(85, 249);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(24, 12);
            this.label143.TabIndex = 32;
            this.label143.Text = "Min";
            //
            //label144
            //
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(44, 273);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(62, 12);
            this.label144.TabIndex = 13;
            this.label144.Text = "BlueTooth";
            //
            //groupBox15
            //
            this.groupBox15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox15.Controls.Add(this.label137);
            this.groupBox15.Controls.Add(this.label138);
            this.groupBox15.Controls.Add(this.label139);
            this.groupBox15.Controls.Add(this.trkChatEngNGThreshold);
            this.groupBox15.Controls.Add(this.trkChatEngNGAttack);
            this.groupBox15.Controls.Add(this.trkChatEngNGRelease);
            this.groupBox15.Location = new System.Drawing.Point(581, 5);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(165, 300);
            this.groupBox15.TabIndex = 75;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Silencer";
            this.groupBox15.Visible = false;
            //
            //label137
            //
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(101, 273);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(61, 12);
            this.label137.TabIndex = 11;
            this.label137.Text = "Threshold";
            //
            //label138
            //
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(50, 273);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(50, 12);
            this.label138.TabIndex = 10;
            this.label138.Text = "Release";
            //
            //label139
            //
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(3, 273);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(41, 12);
            this.label139.TabIndex = 9;
            this.label139.Text = "Attack";
            //
            //trkChatEngNGThreshold
            //
            this.trkChatEngNGThreshold.BackColor = System.Drawing.Color.Transparent;
            this.trkChatEngNGThreshold.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkChatEngNGThreshold.DefaultValue = 0;
            this.trkChatEngNGThreshold.DynamicMaximum = -20;
            this.trkChatEngNGThreshold.DynamicMinimum = -75;
            this.trkChatEngNGThreshold.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkChatEngNGThreshold.ForeColor = System.Drawing.Color.Black;
            this.trkChatEngNGThreshold.IndentHeight = 6;
            this.trkChatEngNGThreshold.LargeChange = 4;
            this.trkChatEngNGThreshold.Location = new System.Drawing.Point(110, 15);
            this.trkChatEngNGThreshold.Maximum = -20;
            this.trkChatEngNGThreshold.Minimum = -75;
            this.trkChatEngNGThreshold.Name = "trkChatEngNGThreshold";
            this.trkChatEngNGThreshold.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkChatEngNGThreshold.Size = new System.Drawing.Size(48, 250);
            this.trkChatEngNGThreshold.TabIndex = 3;
            this.trkChatEngNGThreshold.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.trkChatEngNGThreshold.TickFrequency = 10;
            this.trkChatEngNGThreshold.TickHeight = 4;
            this.trkChatEngNGThreshold.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkChatEngNGThreshold.TrackerColor = System.Drawing.Color.Black;
            this.trkChatEngNGThreshold.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkChatEngNGThreshold.TrackLineColor = System.Drawing.Color.Orange;
            this.trkChatEngNGThreshold.TrackLineHeight = 5;
            this.trkChatEngNGThreshold.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkChatEngNGThreshold.Value = -30;
            //
            //trkChatEngNGAttack
            //
            this.trkChatEngNGAttack.BackColor = System.Drawing.Color.Transparent;
            this.trkChatEngNGAttack.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkChatEngNGAttack.DefaultValue = 0;
            this.trkChatEngNGAttack.DynamicMaximum = 250;
            this.trkChatEngNGAttack.DynamicMinimum = 1;
            this.trkChatEngNGAttack.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkChatEngNGAttack.ForeColor = System.Drawing.Color.Black;
            this.trkChatEngNGAttack.IndentHeight = 6;
            this.trkChatEngNGAttack.LargeChange = 4;
            this.trkChatEngNGAttack.Location = new System.Drawing.Point(2, 15);
            this.trkChatEngNGAttack.Maximum = 250;
            this.trkChatEngNGAttack.Minimum = 1;
            this.trkChatEngNGAttack.Name = "trkChatEngNGAttack";
            this.trkChatEngNGAttack.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkChatEngNGAttack.Size = new System.Drawing.Size(49, 250);
            this.trkChatEngNGAttack.TabIndex = 2;
            this.trkChatEngNGAttack.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.trkChatEngNGAttack.TickFrequency = 250;
            this.trkChatEngNGAttack.TickHeight = 4;
            this.trkChatEngNGAttack.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkChatEngNGAttack.TrackerColor = System.Drawing.Color.Black;
            this.trkChatEngNGAttack.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkChatEngNGAttack.TrackLineColor = System.Drawing.Color.Orange;
            this.trkChatEngNGAttack.TrackLineHeight = 5;
            this.trkChatEngNGAttack.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkChatEngNGAttack.Value = 1;
            //
            //trkChatEngNGRelease
            //
            this.trkChatEngNGRelease.BackColor = System.Drawing.Color.Transparent;
            this.trkChatEngNGRelease.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkChatEngNGRelease.DefaultValue = 0;
            this.trkChatEngNGRelease.DynamicMaximum = 250;
            this.trkChatEngNGRelease.DynamicMinimum = 1;
            this.trkChatEngNGRelease.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkChatEngNGRelease.ForeColor = System.Drawing.Color.Black;
            this.trkChatEngNGRelease.IndentHeight = 6;
            this.trkChatEngNGRelease.LargeChange = 4;
            this.trkChatEngNGRelease.Location = new System.Drawing.Point(56, 15);
            this.trkChatEngNGRelease.Maximum = 250;
            this.trkChatEngNGRelease.Minimum = 1;
            this.trkChatEngNGRelease.Name = "trkChatEngNGRelease";
            this.trkChatEngNGRelease.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkChatEngNGRelease.Size = new System.Drawing.Size(49, 250);
            this.trkChatEngNGRelease.TabIndex = 1;
            this.trkChatEngNGRelease.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.trkChatEngNGRelease.TickFrequency = 250;
            this.trkChatEngNGRelease.TickHeight = 4;
            this.trkChatEngNGRelease.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkChatEngNGRelease.TrackerColor = System.Drawing.Color.Black;
            this.trkChatEngNGRelease.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkChatEngNGRelease.TrackLineColor = System.Drawing.Color.Orange;
            this.trkChatEngNGRelease.TrackLineHeight = 5;
            this.trkChatEngNGRelease.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkChatEngNGRelease.Value = 1;
            //
            //groupBox11
            //
            this.groupBox11.BackColor = System.Drawing.Color.Transparent;
            this.groupBox11.Controls.Add(this.label108);
            this.groupBox11.Controls.Add(this.label109);
            this.groupBox11.Controls.Add(this.label110);
            this.groupBox11.Controls.Add(this.label111);
            this.groupBox11.Controls.Add(this.elsaviaMicEngVF3);
            this.groupBox11.Controls.Add(this.elsaviaMicEngVF2);
            this.groupBox11.Controls.Add(this.elsaviaMicEngVF1);
            this.groupBox11.Controls.Add(this.elsaviaMicEngVF0);
            this.groupBox11.Enabled = false;
            this.groupBox11.Location = new System.Drawing.Point(192, 5);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(175, 300);
            this.groupBox11.TabIndex = 63;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Mic Voice Filter";
            //
            //label108
            //
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(126, 273);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(38, 12);
            this.label108.TabIndex = 12;
            this.label108.Text = "freq 4";
            //
            //label109
            //
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(87, 273);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(38, 12);
            this.label109.TabIndex = 11;
            this.label109.Text = "freq 3";
            //
            //label110
            //
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(45, 273);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(38, 12);
            this.label110.TabIndex = 10;
            this.label110.Text = "freq 2";
            //
            //label111
            //
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(9, 273);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(38, 12);
            this.label111.TabIndex = 9;
            this.label111.Text = "freq 1";
            //
            //elsaviaMicEngVF3
            //
            this.elsaviaMicEngVF3.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaMicEngVF3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaMicEngVF3.DefaultValue = 0;
            this.elsaviaMicEngVF3.DynamicMaximum = 12;
            this.elsaviaMicEngVF3.DynamicMinimum = -12;
            this.elsaviaMicEngVF3.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaMicEngVF3.ForeColor = System.Drawing.Color.Black;
            this.elsaviaMicEngVF3.IndentHeight = 6;
            this.elsaviaMicEngVF3.LargeChange = 4;
            this.elsaviaMicEngVF3.Location = new System.Drawing.Point(125, 15);
            this.elsaviaMicEngVF3.Maximum = 12;
            this.elsaviaMicEngVF3.Minimum = -12;
            this.elsaviaMicEngVF3.Name = "elsaviaMicEngVF3";
            this.elsaviaMicEngVF3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaMicEngVF3.Size = new System.Drawing.Size(48, 250);
            this.elsaviaMicEngVF3.TabIndex = 4;
            this.elsaviaMicEngVF3.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.elsaviaMicEngVF3.TickFrequency = 2;
            this.elsaviaMicEngVF3.TickHeight = 8;
            this.elsaviaMicEngVF3.TickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaMicEngVF3.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaMicEngVF3.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaMicEngVF3.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaMicEngVF3.TrackLineHeight = 5;
            this.elsaviaMicEngVF3.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaMicEngVF3.Value = 0;
            //
            //elsaviaMicEngVF2
            //
            this.elsaviaMicEngVF2.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaMicEngVF2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaMicEngVF2.DefaultValue = 0;
            this.elsaviaMicEngVF2.DynamicMaximum = 12;
            this.elsaviaMicEngVF2.DynamicMinimum = -12;
            this.elsaviaMicEngVF2.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaMicEngVF2.ForeColor = System.Drawing.Color.Black;
            this.elsaviaMicEngVF2.IndentHeight = 6;
            this.elsaviaMicEngVF2.LargeChange = 4;
            this.elsaviaMicEngVF2.Location = new System.Drawing.Point(85, 15);
            this.elsaviaMicEngVF2.Maximum = 12;
            this.elsaviaMicEngVF2.Minimum = -12;
            this.elsaviaMicEngVF2.Name = "elsaviaMicEngVF2";
            this.elsaviaMicEngVF2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaMicEngVF2.Size = new System.Drawing.Size(36, 250);
            this.elsaviaMicEngVF2.TabIndex = 3;
            this.elsaviaMicEngVF2.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaMicEngVF2.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.elsaviaMicEngVF2.TickFrequency = 2;
            this.elsaviaMicEngVF2.TickHeight = 7;
            this.elsaviaMicEngVF2.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaMicEngVF2.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaMicEngVF2.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaMicEngVF2.TrackLineHeight = 5;
            this.elsaviaMicEngVF2.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaMicEngVF2.Value = 0;
            //
            //elsaviaMicEngVF1
            //
            this.elsaviaMicEngVF1.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaMicEngVF1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaMicEngVF1.DefaultValue = 0;
            this.elsaviaMicEngVF1.DynamicMaximum = 12;
            this.elsaviaMicEngVF1.DynamicMinimum = -12;
            this.elsaviaMicEngVF1.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaMicEngVF1.ForeColor = System.Drawing.Color.Black;
            this.elsaviaMicEngVF1.IndentHeight = 6;
            this.elsaviaMicEngVF1.LargeChange = 4;
            this.elsaviaMicEngVF1.Location = new System.Drawing.Point(45, 15);
            this.elsaviaMicEngVF1.Maximum = 12;
            this.elsaviaMicEngVF1.Minimum = -12;
            this.elsaviaMicEngVF1.Name = "elsaviaMicEngVF1";
            this.elsaviaMicEngVF1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaMicEngVF1.Size = new System.Drawing.Size(36, 250);
            this.elsaviaMicEngVF1.TabIndex = 2;
            this.elsaviaMicEngVF1.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaMicEngVF1.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.elsaviaMicEngVF1.TickFrequency = 2;
            this.elsaviaMicEngVF1.TickHeight = 7;
            this.elsaviaMicEngVF1.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaMicEngVF1.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaMicEngVF1.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaMicEngVF1.TrackLineHeight = 5;
            this.elsaviaMicEngVF1.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaMicEngVF1.Value = 0;
            //
            //elsaviaMicEngVF0
            //
            this.elsaviaMicEngVF0.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaMicEngVF0.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaMicEngVF0.DefaultValue = 0;
            this.elsaviaMicEngVF0.DynamicMaximum = 12;
            this.elsaviaMicEngVF0.DynamicMinimum = -12;
            this.elsaviaMicEngVF0.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaMicEngVF0.ForeColor = System.Drawing.Color.Black;
            this.elsaviaMicEngVF0.IndentHeight = 6;
            this.elsaviaMicEngVF0.LargeChange = 4;
            this.elsaviaMicEngVF0.Location = new System.Drawing.Point(5, 15);
            this.elsaviaMicEngVF0.Maximum = 12;
            this.elsaviaMicEngVF0.Minimum = -12;
            this.elsaviaMicEngVF0.Name = "elsaviaMicEngVF0";
            this.elsaviaMicEngVF0.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaMicEngVF0.Size = new System.Drawing.Size(36, 250);
            this.elsaviaMicEngVF0.TabIndex = 1;
            this.elsaviaMicEngVF0.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaMicEngVF0.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.elsaviaMicEngVF0.TickFrequency = 2;
            this.elsaviaMicEngVF0.TickHeight = 7;
            this.elsaviaMicEngVF0.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaMicEngVF0.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaMicEngVF0.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaMicEngVF0.TrackLineHeight = 5;
            this.elsaviaMicEngVF0.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaMicEngVF0.Value = 0;
            //
            //groupBox6
            //
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.label69);
            this.groupBox6.Controls.Add(this.label71);
            this.groupBox6.Controls.Add(this.label132);
            this.groupBox6.Controls.Add(this.label133);
            this.groupBox6.Controls.Add(this.elsaviaChatEngVF3);
            this.groupBox6.Controls.Add(this.elsaviaChatEngVF2);
            this.groupBox6.Controls.Add(this.elsaviaChatEngVF1);
            this.groupBox6.Controls.Add(this.elsaviaChatEngVF0);
            this.groupBox6.Enabled = false;
            this.groupBox6.Location = new System.Drawing.Point(11, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(175, 300);
            this.groupBox6.TabIndex = 62;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Chat Voice Filter";
            //
            //label69
            //
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(126, 273);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(38, 12);
            this.label69.TabIndex = 12;
            this.label69.Text = "freq 4";
            //
            //label71
            //
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(87, 273);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(38, 12);
            this.label71.TabIndex = 11;
            this.label71.Text = "freq 3";
            //
            //label132
            //
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(45, 273);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(38, 12);
            this.label132.TabIndex = 10;
            this.label132.Text = "freq 2";
            //
            //label133
            //
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(9, 273);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(38, 12);
            this.label133.TabIndex = 9;
            this.label133.Text = "freq 1";
            //
            //elsaviaChatEngVF3
            //
            this.elsaviaChatEngVF3.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaChatEngVF3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaChatEngVF3.DefaultValue = 0;
            this.elsaviaChatEngVF3.DynamicMaximum = 12;
            this.elsaviaChatEngVF3.DynamicMinimum = -12;
            this.elsaviaChatEngVF3.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaChatEngVF3.ForeColor = System.Drawing.Color.Black;
            this.elsaviaChatEngVF3.IndentHeight = 6;
            this.elsaviaChatEngVF3.LargeChange = 4;
            this.elsaviaChatEngVF3.Location = new System.Drawing.Point(125, 15);
            this.elsaviaChatEngVF3.Maximum = 12;
            this.elsaviaChatEngVF3.Minimum = -12;
            this.elsaviaChatEngVF3.Name = "elsaviaChatEngVF3";
            this.elsaviaChatEngVF3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaChatEngVF3.Size = new System.Drawing.Size(48, 250);
            this.elsaviaChatEngVF3.TabIndex = 4;
            this.elsaviaChatEngVF3.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.elsaviaChatEngVF3.TickFrequency = 2;
            this.elsaviaChatEngVF3.TickHeight = 8;
            this.elsaviaChatEngVF3.TickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaChatEngVF3.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaChatEngVF3.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaChatEngVF3.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaChatEngVF3.TrackLineHeight = 5;
            this.elsaviaChatEngVF3.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaChatEngVF3.Value = 0;
            //
            //elsaviaChatEngVF2
            //
            this.elsaviaChatEngVF2.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaChatEngVF2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaChatEngVF2.DefaultValue = 0;
            this.elsaviaChatEngVF2.DynamicMaximum = 12;
            this.elsaviaChatEngVF2.DynamicMinimum = -12;
            this.elsaviaChatEngVF2.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaChatEngVF2.ForeColor = System.Drawing.Color.Black;
            this.elsaviaChatEngVF2.IndentHeight = 6;
            this.elsaviaChatEngVF2.LargeChange = 4;
            this.elsaviaChatEngVF2.Location = new System.Drawing.Point(85, 15);
            this.elsaviaChatEngVF2.Maximum = 12;
            this.elsaviaChatEngVF2.Minimum = -12;
            this.elsaviaChatEngVF2.Name = "elsaviaChatEngVF2";
            this.elsaviaChatEngVF2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaChatEngVF2.Size = new System.Drawing.Size(36, 250);
            this.elsaviaChatEngVF2.TabIndex = 3;
            this.elsaviaChatEngVF2.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaChatEngVF2.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.elsaviaChatEngVF2.TickFrequency = 2;
            this.elsaviaChatEngVF2.TickHeight = 7;
            this.elsaviaChatEngVF2.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaChatEngVF2.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaChatEngVF2.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaChatEngVF2.TrackLineHeight = 5;
            this.elsaviaChatEngVF2.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaChatEngVF2.Value = 0;
            //
            //elsaviaChatEngVF1
            //
            this.elsaviaChatEngVF1.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaChatEngVF1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaChatEngVF1.DefaultValue = 0;
            this.elsaviaChatEngVF1.DynamicMaximum = 12;
            this.elsaviaChatEngVF1.DynamicMinimum = -12;
            this.elsaviaChatEngVF1.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaChatEngVF1.ForeColor = System.Drawing.Color.Black;
            this.elsaviaChatEngVF1.IndentHeight = 6;
            this.elsaviaChatEngVF1.LargeChange = 4;
            this.elsaviaChatEngVF1.Location = new System.Drawing.Point(45, 15);
            this.elsaviaChatEngVF1.Maximum = 12;
            this.elsaviaChatEngVF1.Minimum = -12;
            this.elsaviaChatEngVF1.Name = "elsaviaChatEngVF1";
            this.elsaviaChatEngVF1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaChatEngVF1.Size = new System.Drawing.Size(36, 250);
            this.elsaviaChatEngVF1.TabIndex = 2;
            this.elsaviaChatEngVF1.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaChatEngVF1.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.elsaviaChatEngVF1.TickFrequency = 2;
            this.elsaviaChatEngVF1.TickHeight = 7;
            this.elsaviaChatEngVF1.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaChatEngVF1.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaChatEngVF1.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaChatEngVF1.TrackLineHeight = 5;
            this.elsaviaChatEngVF1.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaChatEngVF1.Value = 0;
            //
            //elsaviaChatEngVF0
            //
            this.elsaviaChatEngVF0.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaChatEngVF0.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaChatEngVF0.DefaultValue = 0;
            this.elsaviaChatEngVF0.DynamicMaximum = 12;
            this.elsaviaChatEngVF0.DynamicMinimum = -12;
            this.elsaviaChatEngVF0.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaChatEngVF0.ForeColor = System.Drawing.Color.Black;
            this.elsaviaChatEngVF0.IndentHeight = 6;
            this.elsaviaChatEngVF0.LargeChange = 4;
            this.elsaviaChatEngVF0.Location = new System.Drawing.Point(5, 15);
            this.elsaviaChatEngVF0.Maximum = 12;
            this.elsaviaChatEngVF0.Minimum = -12;
            this.elsaviaChatEngVF0.Name = "elsaviaChatEngVF0";
            this.elsaviaChatEngVF0.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaChatEngVF0.Size = new System.Drawing.Size(36, 250);
            this.elsaviaChatEngVF0.TabIndex = 1;
            this.elsaviaChatEngVF0.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaChatEngVF0.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.elsaviaChatEngVF0.TickFrequency = 2;
            this.elsaviaChatEngVF0.TickHeight = 7;
            this.elsaviaChatEngVF0.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaChatEngVF0.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaChatEngVF0.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaChatEngVF0.TrackLineHeight = 5;
            this.elsaviaChatEngVF0.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaChatEngVF0.Value = 0;
            //
            //tabInvisible
            //
            this.tabInvisible.Location = new System.Drawing.Point(0, 120);
            this.tabInvisible.Name = "tabInvisible";
            this.tabInvisible.SelectedIndex = 0;
            this.tabInvisible.Size = new System.Drawing.Size(1325, 310);
            this.tabInvisible.TabIndex = 200;
            this.tabInvisible.Visible = false;
            //
            //houseKeeping
            //
            this.houseKeeping.WorkerReportsProgress = true;
            this.houseKeeping.WorkerSupportsCancellation = true;
            this.houseKeeping.DoWork += new System.ComponentModel.DoWorkEventHandler(this.versionCheck_DoWork);
            this.houseKeeping.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.versionCheck_ProgressChanged);
            //            
            //toolStripStatusLabel2
            //
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(118, 25);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            //            
            //toolStripStatusLabel3
            //
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(118, 25);
            this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
            //
            //cbGamePreset_
            //
            this.cbGamePreset_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGamePreset_.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cbGamePreset_.FormattingEnabled = true;
            this.cbGamePreset_.Location = new System.Drawing.Point(81, 14);
            this.cbGamePreset_.Name = "cbGamePreset_";
            this.cbGamePreset_.Size = new System.Drawing.Size(291, 22);
            this.cbGamePreset_.TabIndex = 99;
            this.cbGamePreset_.DropDown += new System.EventHandler(this.cbPresets_DropDown);
        }
    }
}
