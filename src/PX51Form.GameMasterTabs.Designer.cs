using CustomControls = GALSARIA;

namespace GALSARIA
{
    public partial class PX51Form: System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            trkGameEngStereoExpLgain.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngStereoExpLgain.TickFrequency = 20;
            trkGameEngStereoExpLgain.TickHeight = 4;
            trkGameEngStereoExpLgain.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngStereoExpLgain.TrackerColor = System.Drawing.Color.Black;
            trkGameEngStereoExpLgain.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngStereoExpLgain.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngStereoExpLgain.TrackLineHeight = 5;
            trkGameEngStereoExpLgain.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngStereoExpLgain.Value = -80;
            trkGameEngStereoExpLgain.ValueChanged += new CustomControls.ValueChangedHandler(trkStereoExpander_ValueChanged);
            trkGameEngStereoExpLgain.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngStereoExpLgain.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // label165
            // 
            label165.AutoSize = true;
            label165.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label165.Location = new System.Drawing.Point(4, 273);
            label165.Name = "label165";
            label165.Size = new System.Drawing.Size(34, 12);
            label165.TabIndex = 28;
            label165.Text = "IGain";
            // 
            // trkGameEngStereoExpHgain
            // 
            trkGameEngStereoExpHgain.BackColor = System.Drawing.Color.Transparent;
            trkGameEngStereoExpHgain.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngStereoExpHgain.DefaultValue = 0;
            trkGameEngStereoExpHgain.DynamicMaximum = 12;
            trkGameEngStereoExpHgain.DynamicMinimum = -80;
            trkGameEngStereoExpHgain.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngStereoExpHgain.ForeColor = System.Drawing.Color.Black;
            trkGameEngStereoExpHgain.IndentHeight = 6;
            trkGameEngStereoExpHgain.LargeChange = 4;
            trkGameEngStereoExpHgain.Location = new System.Drawing.Point(115, 15);
            trkGameEngStereoExpHgain.Maximum = 12;
            trkGameEngStereoExpHgain.Minimum = -80;
            trkGameEngStereoExpHgain.Name = "trkGameEngStereoExpHgain";
            trkGameEngStereoExpHgain.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngStereoExpHgain.Size = new System.Drawing.Size(28, 250);
            trkGameEngStereoExpHgain.TabIndex = 64;
            trkGameEngStereoExpHgain.TextTickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngStereoExpHgain.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngStereoExpHgain.TickFrequency = 12;
            trkGameEngStereoExpHgain.TickHeight = 4;
            trkGameEngStereoExpHgain.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngStereoExpHgain.TrackerColor = System.Drawing.Color.Black;
            trkGameEngStereoExpHgain.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngStereoExpHgain.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngStereoExpHgain.TrackLineHeight = 5;
            trkGameEngStereoExpHgain.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngStereoExpHgain.Value = -80;
            trkGameEngStereoExpHgain.ValueChanged += new CustomControls.ValueChangedHandler(trkStereoExpander_ValueChanged);
            trkGameEngStereoExpHgain.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngStereoExpHgain.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkGameEngStereoExpMgain
            // 
            trkGameEngStereoExpMgain.BackColor = System.Drawing.Color.Transparent;
            trkGameEngStereoExpMgain.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngStereoExpMgain.DefaultValue = 10;
            trkGameEngStereoExpMgain.DynamicMaximum = 200;
            trkGameEngStereoExpMgain.DynamicMinimum = 0;
            trkGameEngStereoExpMgain.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngStereoExpMgain.ForeColor = System.Drawing.Color.Black;
            trkGameEngStereoExpMgain.IndentHeight = 6;
            trkGameEngStereoExpMgain.LargeChange = 4;
            trkGameEngStereoExpMgain.Location = new System.Drawing.Point(154, 15);
            trkGameEngStereoExpMgain.Maximum = 200;
            trkGameEngStereoExpMgain.Minimum = 0;
            trkGameEngStereoExpMgain.Name = "trkGameEngStereoExpMgain";
            trkGameEngStereoExpMgain.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngStereoExpMgain.Size = new System.Drawing.Size(28, 250);
            trkGameEngStereoExpMgain.TabIndex = 65;
            trkGameEngStereoExpMgain.TextTickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngStereoExpMgain.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngStereoExpMgain.TickFrequency = 100;
            trkGameEngStereoExpMgain.TickHeight = 4;
            trkGameEngStereoExpMgain.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngStereoExpMgain.TrackerColor = System.Drawing.Color.Black;
            trkGameEngStereoExpMgain.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngStereoExpMgain.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngStereoExpMgain.TrackLineHeight = 5;
            trkGameEngStereoExpMgain.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngStereoExpMgain.Value = 0;
            trkGameEngStereoExpMgain.ValueChanged += new CustomControls.ValueChangedHandler(trkStereoExpander_ValueChanged);
            trkGameEngStereoExpMgain.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngStereoExpMgain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(trkDefault_Value);
            trkGameEngStereoExpMgain.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // pnlGameEQ
            // 
            pnlGameEQ.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlGameEQ.Controls.Add(label54);
            pnlGameEQ.Controls.Add(label166);
            pnlGameEQ.Controls.Add(label167);
            pnlGameEQ.Controls.Add(label168);
            pnlGameEQ.Controls.Add(label169);
            pnlGameEQ.Controls.Add(label170);
            pnlGameEQ.Controls.Add(trkGameEngEq4);
            pnlGameEQ.Controls.Add(trkGameEngEq3);
            pnlGameEQ.Controls.Add(trkGameEngEq2);
            pnlGameEQ.Controls.Add(trkGameEngEq1);
            pnlGameEQ.Controls.Add(trkGameEngEq0);
            pnlGameEQ.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlGameEQ.Location = new System.Drawing.Point(701, 4);
            pnlGameEQ.Name = "pnlGameEQ";
            pnlGameEQ.Size = new System.Drawing.Size(245, 300);
            pnlGameEQ.TabIndex = 50;
            pnlGameEQ.Text = "Equalizer";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(0, 0);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(57, 12);
            label54.TabIndex = 61;
            label54.Text = "Equalizer";
            // 
            // label166
            // 
            label166.AutoSize = true;
            label166.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label166.Location = new System.Drawing.Point(192, 273);
            label166.Name = "label166";
            label166.Size = new System.Drawing.Size(47, 12);
            label166.TabIndex = 12;
            label166.Text = "8000Hz";
            // 
            // label167
            // 
            label167.AutoSize = true;
            label167.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label167.Location = new System.Drawing.Point(145, 273);
            label167.Name = "label167";
            label167.Size = new System.Drawing.Size(47, 12);
            label167.TabIndex = 11;
            label167.Text = "4000Hz";
            // 
            // label168
            // 
            label168.AutoSize = true;
            label168.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label168.Location = new System.Drawing.Point(96, 273);
            label168.Name = "label168";
            label168.Size = new System.Drawing.Size(47, 12);
            label168.TabIndex = 10;
            label168.Text = "1000Hz";
            // 
            // label169
            // 
            label169.AutoSize = true;
            label169.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label169.Location = new System.Drawing.Point(52, 273);
            label169.Name = "label169";
            label169.Size = new System.Drawing.Size(40, 12);
            label169.TabIndex = 9;
            label169.Text = "250Hz";
            // 
            // label170
            // 
            label170.AutoSize = true;
            label170.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label170.Location = new System.Drawing.Point(9, 273);
            label170.Name = "label170";
            label170.Size = new System.Drawing.Size(40, 12);
            label170.TabIndex = 8;
            label170.Text = "100Hz";
            // 
            // trkGameEngEq4
            // 
            trkGameEngEq4.BackColor = System.Drawing.Color.Transparent;
            trkGameEngEq4.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngEq4.ContextMenuStrip = contextMenuStrip1;
            trkGameEngEq4.DefaultValue = 0;
            trkGameEngEq4.DynamicMaximum = 12;
            trkGameEngEq4.DynamicMinimum = -12;
            trkGameEngEq4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngEq4.ForeColor = System.Drawing.Color.Black;
            trkGameEngEq4.IndentHeight = 6;
            trkGameEngEq4.LargeChange = 4;
            trkGameEngEq4.Location = new System.Drawing.Point(198, 15);
            trkGameEngEq4.Maximum = 12;
            trkGameEngEq4.Minimum = -12;
            trkGameEngEq4.Name = "trkGameEngEq4";
            trkGameEngEq4.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngEq4.Size = new System.Drawing.Size(48, 250);
            trkGameEngEq4.TabIndex = 55;
            trkGameEngEq4.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngEq4.TickFrequency = 4;
            trkGameEngEq4.TickHeight = 10;
            trkGameEngEq4.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngEq4.TrackerColor = System.Drawing.Color.Black;
            trkGameEngEq4.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngEq4.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngEq4.TrackLineHeight = 5;
            trkGameEngEq4.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngEq4.Value = 0;
            trkGameEngEq4.ValueChanged += new CustomControls.ValueChangedHandler(EQ_ValueChanged);
            trkGameEngEq4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(trkDefault_Value);
            // 
            // trkGameEngEq3
            // 
            trkGameEngEq3.BackColor = System.Drawing.Color.Transparent;
            trkGameEngEq3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngEq3.ContextMenuStrip = contextMenuStrip1;
            trkGameEngEq3.DefaultValue = 0;
            trkGameEngEq3.DynamicMaximum = 12;
            trkGameEngEq3.DynamicMinimum = -12;
            trkGameEngEq3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngEq3.ForeColor = System.Drawing.Color.Black;
            trkGameEngEq3.IndentHeight = 6;
            trkGameEngEq3.LargeChange = 4;
            trkGameEngEq3.Location = new System.Drawing.Point(150, 15);
            trkGameEngEq3.Maximum = 12;
            trkGameEngEq3.Minimum = -12;
            trkGameEngEq3.Name = "trkGameEngEq3";
            trkGameEngEq3.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngEq3.Size = new System.Drawing.Size(48, 250);
            trkGameEngEq3.TabIndex = 54;
            trkGameEngEq3.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngEq3.TickFrequency = 4;
            trkGameEngEq3.TickHeight = 7;
            trkGameEngEq3.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngEq3.TrackerColor = System.Drawing.Color.Black;
            trkGameEngEq3.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngEq3.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngEq3.TrackLineHeight = 5;
            trkGameEngEq3.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngEq3.Value = 0;
            trkGameEngEq3.ValueChanged += new CustomControls.ValueChangedHandler(EQ_ValueChanged);
            trkGameEngEq3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(trkDefault_Value);
            // 
            // trkGameEngEq2
            // 
            trkGameEngEq2.BackColor = System.Drawing.Color.Transparent;
            trkGameEngEq2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngEq2.ContextMenuStrip = contextMenuStrip1;
            trkGameEngEq2.DefaultValue = 0;
            trkGameEngEq2.DynamicMaximum = 12;
            trkGameEngEq2.DynamicMinimum = -12;
            trkGameEngEq2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngEq2.ForeColor = System.Drawing.Color.Black;
            trkGameEngEq2.IndentHeight = 6;
            trkGameEngEq2.LargeChange = 4;
            trkGameEngEq2.Location = new System.Drawing.Point(102, 15);
            trkGameEngEq2.Maximum = 12;
            trkGameEngEq2.Minimum = -12;
            trkGameEngEq2.Name = "trkGameEngEq2";
            trkGameEngEq2.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngEq2.Size = new System.Drawing.Size(48, 250);
            trkGameEngEq2.TabIndex = 53;
            trkGameEngEq2.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngEq2.TickFrequency = 4;
            trkGameEngEq2.TickHeight = 7;
            trkGameEngEq2.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngEq2.TrackerColor = System.Drawing.Color.Black;
            trkGameEngEq2.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngEq2.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngEq2.TrackLineHeight = 5;
            trkGameEngEq2.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngEq2.Value = 0;
            trkGameEngEq2.ValueChanged += new CustomControls.ValueChangedHandler(EQ_ValueChanged);
            trkGameEngEq2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(trkDefault_Value);
            // 
            // trkGameEngEq1
            // 
            trkGameEngEq1.BackColor = System.Drawing.Color.Transparent;
            trkGameEngEq1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngEq1.ContextMenuStrip = contextMenuStrip1;
            trkGameEngEq1.DefaultValue = 0;
            trkGameEngEq1.DynamicMaximum = 12;
            trkGameEngEq1.DynamicMinimum = -12;
            trkGameEngEq1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngEq1.ForeColor = System.Drawing.Color.Black;
            trkGameEngEq1.IndentHeight = 6;
            trkGameEngEq1.LargeChange = 4;
            trkGameEngEq1.Location = new System.Drawing.Point(54, 15);
            trkGameEngEq1.Maximum = 12;
            trkGameEngEq1.Minimum = -12;
            trkGameEngEq1.Name = "trkGameEngEq1";
            trkGameEngEq1.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngEq1.Size = new System.Drawing.Size(48, 250);
            trkGameEngEq1.TabIndex = 52;
            trkGameEngEq1.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngEq1.TickFrequency = 4;
            trkGameEngEq1.TickHeight = 7;
            trkGameEngEq1.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngEq1.TrackerColor = System.Drawing.Color.Black;
            trkGameEngEq1.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngEq1.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngEq1.TrackLineHeight = 5;
            trkGameEngEq1.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngEq1.Value = 0;
            trkGameEngEq1.ValueChanged += new CustomControls.ValueChangedHandler(EQ_ValueChanged);
            trkGameEngEq1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(trkDefault_Value);
            // 
            // trkGameEngEq0
            // 
            trkGameEngEq0.BackColor = System.Drawing.Color.Transparent;
            trkGameEngEq0.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngEq0.ContextMenuStrip = contextMenuStrip1;
            trkGameEngEq0.DefaultValue = 0;
            trkGameEngEq0.DynamicMaximum = 12;
            trkGameEngEq0.DynamicMinimum = -12;
            trkGameEngEq0.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngEq0.ForeColor = System.Drawing.Color.Black;
            trkGameEngEq0.IndentHeight = 6;
            trkGameEngEq0.LargeChange = 4;
            trkGameEngEq0.Location = new System.Drawing.Point(6, 15);
            trkGameEngEq0.Maximum = 12;
            trkGameEngEq0.Minimum = -12;
            trkGameEngEq0.Name = "trkGameEngEq0";
            trkGameEngEq0.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngEq0.Size = new System.Drawing.Size(48, 250);
            trkGameEngEq0.TabIndex = 51;
            trkGameEngEq0.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngEq0.TickFrequency = 4;
            trkGameEngEq0.TickHeight = 7;
            trkGameEngEq0.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngEq0.TrackerColor = System.Drawing.Color.Black;
            trkGameEngEq0.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngEq0.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngEq0.TrackLineHeight = 5;
            trkGameEngEq0.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngEq0.Value = 0;
            trkGameEngEq0.ValueChanged += new CustomControls.ValueChangedHandler(EQ_ValueChanged);
            trkGameEngEq0.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(trkDefault_Value);
            // 
            // pnlGameSonicLens
            // 
            pnlGameSonicLens.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlGameSonicLens.Controls.Add(label51);
            pnlGameSonicLens.Controls.Add(label171);
            pnlGameSonicLens.Controls.Add(label172);
            pnlGameSonicLens.Controls.Add(label173);
            pnlGameSonicLens.Controls.Add(label174);
            pnlGameSonicLens.Controls.Add(label175);
            pnlGameSonicLens.Controls.Add(label176);
            pnlGameSonicLens.Controls.Add(label177);
            pnlGameSonicLens.Controls.Add(label178);
            pnlGameSonicLens.Controls.Add(lblHighfreqVolExpEQ_);
            pnlGameSonicLens.Controls.Add(label180);
            pnlGameSonicLens.Controls.Add(lblLowfreqVolExpEQ_);
            pnlGameSonicLens.Controls.Add(label182);
            pnlGameSonicLens.Controls.Add(label183);
            pnlGameSonicLens.Controls.Add(cbVolExEQPassThru_);
            pnlGameSonicLens.Controls.Add(label184);
            pnlGameSonicLens.Controls.Add(trkGameEngSonicLensMix);
            pnlGameSonicLens.Controls.Add(groupBox25);
            pnlGameSonicLens.Controls.Add(label185);
            pnlGameSonicLens.Controls.Add(trkGameEngSonicLensAttack);
            pnlGameSonicLens.Controls.Add(trkGameEngSonicLensRelease);
            pnlGameSonicLens.Controls.Add(label186);
            pnlGameSonicLens.Controls.Add(trkGameEngSonicLensHigh);
            pnlGameSonicLens.Controls.Add(trkGameEngSonicLensGain);
            pnlGameSonicLens.Controls.Add(trkGameEngSonicLensLow);
            pnlGameSonicLens.Controls.Add(trkGameEngSonicLensThreshold);
            pnlGameSonicLens.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlGameSonicLens.Location = new System.Drawing.Point(217, 4);
            pnlGameSonicLens.Name = "pnlGameSonicLens";
            pnlGameSonicLens.Size = new System.Drawing.Size(400, 300);
            pnlGameSonicLens.TabIndex = 30;
            pnlGameSonicLens.Text = "Sonic Lens";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(0, 0);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(66, 12);
            label51.TabIndex = 54;
            label51.Text = "Sonic Lens";
            // 
            // label171
            // 
            label171.AutoSize = true;
            label171.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label171.Location = new System.Drawing.Point(360, 134);
            label171.Name = "label171";
            label171.Size = new System.Drawing.Size(10, 12);
            label171.TabIndex = 52;
            label171.Text = "0";
            // 
            // label172
            // 
            label172.AutoSize = true;
            label172.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label172.Location = new System.Drawing.Point(328, 273);
            label172.Name = "label172";
            label172.Size = new System.Drawing.Size(51, 12);
            label172.TabIndex = 51;
            label172.Text = "Balance";
            // 
            // label173
            // 
            label173.AutoSize = true;
            label173.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label173.Location = new System.Drawing.Point(289, 262);
            label173.Name = "label173";
            label173.Size = new System.Drawing.Size(24, 12);
            label173.TabIndex = 50;
            label173.Text = "Fast";
            // 
            // label174
            // 
            label174.AutoSize = true;
            label174.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label174.Location = new System.Drawing.Point(287, 10);
            label174.Name = "label174";
            label174.Size = new System.Drawing.Size(26, 12);
            label174.TabIndex = 49;
            label174.Text = "Slow";
            // 
            // label175
            // 
            label175.AutoSize = true;
            label175.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label175.Location = new System.Drawing.Point(360, 254);
            label175.Name = "label175";
            label175.Size = new System.Drawing.Size(35, 12);
            label175.TabIndex = 46;
            label175.Text = "Normal";
            // 
            // label176
            // 
            label176.AutoSize = true;
            label176.Location = new System.Drawing.Point(29, 255);
            label176.Name = "label176";
            label176.Size = new System.Drawing.Size(33, 12);
            label176.TabIndex = 18;
            label176.Text = "20Hz";
            // 
            // label177
            // 
            label177.AutoSize = true;
            label177.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label177.Location = new System.Drawing.Point(29, 16);
            label177.Name = "label177";
            label177.Size = new System.Drawing.Size(40, 12);
            label177.TabIndex = 17;
            label177.Text = "20Khz";
            // 
            // label178
            // 
            label178.AutoSize = true;
            label178.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label178.Location = new System.Drawing.Point(360, 18);
            label178.Name = "label178";
            label178.Size = new System.Drawing.Size(29, 12);
            label178.TabIndex = 48;
            label178.Text = "Boost";
            // 
            // lblHighfreqVolExpEQ_
            // 
            lblHighfreqVolExpEQ_.AutoSize = true;
            lblHighfreqVolExpEQ_.BackColor = System.Drawing.Color.Silver;
            lblHighfreqVolExpEQ_.Location = new System.Drawing.Point(56, 284);
            lblHighfreqVolExpEQ_.Name = "lblHighfreqVolExpEQ_";
            lblHighfreqVolExpEQ_.Size = new System.Drawing.Size(49, 12);
            lblHighfreqVolExpEQ_.TabIndex = 16;
            lblHighfreqVolExpEQ_.Text = "1000 hz";
            // 
            // label180
            // 
            label180.AutoSize = true;
            label180.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label180.Location = new System.Drawing.Point(257, 284);
            label180.Name = "label180";
            label180.Size = new System.Drawing.Size(41, 12);
            label180.TabIndex = 11;
            label180.Text = "Attack";
            // 
            // lblLowfreqVolExpEQ_
            // 
            lblLowfreqVolExpEQ_.AutoSize = true;
            lblLowfreqVolExpEQ_.BackColor = System.Drawing.Color.Silver;
            lblLowfreqVolExpEQ_.Location = new System.Drawing.Point(4, 284);
            lblLowfreqVolExpEQ_.Name = "lblLowfreqVolExpEQ_";
            lblLowfreqVolExpEQ_.Size = new System.Drawing.Size(49, 12);
            lblLowfreqVolExpEQ_.TabIndex = 15;
            lblLowfreqVolExpEQ_.Text = "1000 hz";
            // 
            // label182
            // 
            label182.AutoSize = true;
            label182.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label182.Location = new System.Drawing.Point(297, 284);
            label182.Name = "label182";
            label182.Size = new System.Drawing.Size(50, 12);
            label182.TabIndex = 10;
            label182.Text = "Release";
            // 
            // label183
            // 
            label183.AutoSize = true;
            label183.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label183.Location = new System.Drawing.Point(221, 273);
            label183.Name = "label183";
            label183.Size = new System.Drawing.Size(31, 12);
            label183.TabIndex = 9;
            label183.Text = "Gain";
            // 
            // label184
            // 
            label184.AutoSize = true;
            label184.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label184.Location = new System.Drawing.Point(162, 273);
            label184.Name = "label184";
            label184.Size = new System.Drawing.Size(61, 12);
            label184.TabIndex = 8;
            label184.Text = "Threshold";
            // 
            // trkGameEngSonicLensMix
            // 
            trkGameEngSonicLensMix.BackColor = System.Drawing.Color.Transparent;
            trkGameEngSonicLensMix.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngSonicLensMix.DefaultValue = 10;
            trkGameEngSonicLensMix.DynamicMaximum = 100;
            trkGameEngSonicLensMix.DynamicMinimum = 0;
            trkGameEngSonicLensMix.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngSonicLensMix.ForeColor = System.Drawing.Color.Transparent;
            trkGameEngSonicLensMix.IndentHeight = 6;
            trkGameEngSonicLensMix.LargeChange = 4;
            trkGameEngSonicLensMix.Location = new System.Drawing.Point(333, 15);
            trkGameEngSonicLensMix.Maximum = 100;
            trkGameEngSonicLensMix.Minimum = 0;
            trkGameEngSonicLensMix.Name = "trkGameEngSonicLensMix";
            trkGameEngSonicLensMix.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngSonicLensMix.Size = new System.Drawing.Size(28, 250);
            trkGameEngSonicLensMix.TabIndex = 42;
            trkGameEngSonicLensMix.TextTickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngSonicLensMix.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngSonicLensMix.TickFrequency = 50;
            trkGameEngSonicLensMix.TickHeight = 1;
            trkGameEngSonicLensMix.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngSonicLensMix.TrackerColor = System.Drawing.Color.Black;
            trkGameEngSonicLensMix.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngSonicLensMix.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngSonicLensMix.TrackLineHeight = 5;
            trkGameEngSonicLensMix.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngSonicLensMix.Value = 0;
            trkGameEngSonicLensMix.ValueChanged += new CustomControls.ValueChangedHandler(trkVolExpMix_ValueChanged);
            trkGameEngSonicLensMix.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngSonicLensMix.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(trkDefault_Value);
            trkGameEngSonicLensMix.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // groupBox25
            // 
            groupBox25.Controls.Add(rb24DbOct_);
            groupBox25.Controls.Add(rb18DbOct_);
            groupBox25.Controls.Add(rb12DbOct_);
            groupBox25.Controls.Add(rb6DbOct_);
            groupBox25.Location = new System.Drawing.Point(93, 50);
            groupBox25.Name = "groupBox25";
            groupBox25.Size = new System.Drawing.Size(80, 116);
            groupBox25.TabIndex = 13;
            groupBox25.TabStop = false;
            groupBox25.Text = "Slope";
            // 
            // rb24DbOct_
            // 
            rb24DbOct_.AutoSize = true;
            rb24DbOct_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rb24DbOct_.Location = new System.Drawing.Point(4, 89);
            rb24DbOct_.Name = "rb24DbOct_";
            rb24DbOct_.Size = new System.Drawing.Size(75, 16);
            rb24DbOct_.TabIndex = 36;
            rb24DbOct_.Text = "24 db/oct";
            rb24DbOct_.UseVisualStyleBackColor = true;
            rb24DbOct_.CheckedChanged += new System.EventHandler(rbOct_CheckedChanged_);
            // 
            // rb18DbOct_
            // 
            rb18DbOct_.AutoSize = true;
            rb18DbOct_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rb18DbOct_.Location = new System.Drawing.Point(4, 66);
            rb18DbOct_.Name = "rb18DbOct_";
            rb18DbOct_.Size = new System.Drawing.Size(75, 16);
            rb18DbOct_.TabIndex = 35;
            rb18DbOct_.Text = "18 db/oct";
            rb18DbOct_.UseVisualStyleBackColor = true;
            rb18DbOct_.CheckedChanged += new System.EventHandler(rbOct_CheckedChanged_);
            // 
            // rb12DbOct_
            // 
            rb12DbOct_.AutoSize = true;
            rb12DbOct_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rb12DbOct_.Location = new System.Drawing.Point(4, 43);
            rb12DbOct_.Name = "rb12DbOct_";
            rb12DbOct_.Size = new System.Drawing.Size(75, 16);
            rb12DbOct_.TabIndex = 34;
            rb12DbOct_.Text = "12 db/oct";
            rb12DbOct_.UseVisualStyleBackColor = true;
            rb12DbOct_.CheckedChanged += new System.EventHandler(rbOct_CheckedChanged_);
            // 
            // rb6DbOct_
            // 
            rb6DbOct_.AutoSize = true;
            rb6DbOct_.Checked = true;
            rb6DbOct_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rb6DbOct_.Location = new System.Drawing.Point(5, 20);
            rb6DbOct_.Name = "rb6DbOct_";
            rb6DbOct_.Size = new System.Drawing.Size(68, 16);
            rb6DbOct_.TabIndex = 33;
            rb6DbOct_.TabStop = true;
            rb6DbOct_.Text = "6 db/oct";
            rb6DbOct_.UseVisualStyleBackColor = true;
            rb6DbOct_.CheckedChanged += new System.EventHandler(rbOct_CheckedChanged_);
            // 
            // label185
            // 
            label185.AutoSize = true;
            label185.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label185.Location = new System.Drawing.Point(62, 268);
            label185.Name = "label185";
            label185.Size = new System.Drawing.Size(30, 12);
            label185.TabIndex = 12;
            label185.Text = "High";
            // 
            // trkGameEngSonicLensAttack
            // 
            trkGameEngSonicLensAttack.BackColor = System.Drawing.Color.Transparent;
            trkGameEngSonicLensAttack.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngSonicLensAttack.DefaultValue = 0;
            trkGameEngSonicLensAttack.DynamicMaximum = -1;
            trkGameEngSonicLensAttack.DynamicMinimum = -40;
            trkGameEngSonicLensAttack.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngSonicLensAttack.ForeColor = System.Drawing.Color.Black;
            trkGameEngSonicLensAttack.IndentHeight = 6;
            trkGameEngSonicLensAttack.LargeChange = 4;
            trkGameEngSonicLensAttack.Location = new System.Drawing.Point(269, 15);
            trkGameEngSonicLensAttack.Maximum = -1;
            trkGameEngSonicLensAttack.Minimum = -40;
            trkGameEngSonicLensAttack.Name = "trkGameEngSonicLensAttack";
            trkGameEngSonicLensAttack.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngSonicLensAttack.Size = new System.Drawing.Size(33, 250);
            trkGameEngSonicLensAttack.TabIndex = 40;
            trkGameEngSonicLensAttack.TextTickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngSonicLensAttack.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngSonicLensAttack.TickFrequency = 10;
            trkGameEngSonicLensAttack.TickHeight = 4;
            trkGameEngSonicLensAttack.TrackerColor = System.Drawing.Color.Black;
            trkGameEngSonicLensAttack.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngSonicLensAttack.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngSonicLensAttack.TrackLineHeight = 5;
            trkGameEngSonicLensAttack.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngSonicLensAttack.Value = -1;
            trkGameEngSonicLensAttack.ValueChanged += new CustomControls.ValueChangedHandler(VolumeExpander_ValueChanged_);
            trkGameEngSonicLensAttack.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngSonicLensAttack.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkGameEngSonicLensRelease
            // 
            trkGameEngSonicLensRelease.BackColor = System.Drawing.Color.Transparent;
            trkGameEngSonicLensRelease.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngSonicLensRelease.DefaultValue = 0;
            trkGameEngSonicLensRelease.DynamicMaximum = -1;
            trkGameEngSonicLensRelease.DynamicMinimum = -40;
            trkGameEngSonicLensRelease.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngSonicLensRelease.ForeColor = System.Drawing.Color.Black;
            trkGameEngSonicLensRelease.IndentHeight = 6;
            trkGameEngSonicLensRelease.LargeChange = 4;
            trkGameEngSonicLensRelease.Location = new System.Drawing.Point(301, 15);
            trkGameEngSonicLensRelease.Maximum = -1;
            trkGameEngSonicLensRelease.Minimum = -40;
            trkGameEngSonicLensRelease.Name = "trkGameEngSonicLensRelease";
            trkGameEngSonicLensRelease.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngSonicLensRelease.Size = new System.Drawing.Size(28, 250);
            trkGameEngSonicLensRelease.TabIndex = 41;
            trkGameEngSonicLensRelease.TextTickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngSonicLensRelease.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngSonicLensRelease.TickFrequency = 10;
            trkGameEngSonicLensRelease.TickHeight = 15;
            trkGameEngSonicLensRelease.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngSonicLensRelease.TrackerColor = System.Drawing.Color.Black;
            trkGameEngSonicLensRelease.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngSonicLensRelease.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngSonicLensRelease.TrackLineHeight = 5;
            trkGameEngSonicLensRelease.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngSonicLensRelease.Value = -1;
            trkGameEngSonicLensRelease.ValueChanged += new CustomControls.ValueChangedHandler(VolumeExpander_ValueChanged_);
            trkGameEngSonicLensRelease.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngSonicLensRelease.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // label186
            // 
            label186.AutoSize = true;
            label186.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label186.Location = new System.Drawing.Point(9, 268);
            label186.Name = "label186";
            label186.Size = new System.Drawing.Size(28, 12);
            label186.TabIndex = 8;
            label186.Text = "Low";
            // 
            // trkGameEngSonicLensHigh
            // 
            trkGameEngSonicLensHigh.BackColor = System.Drawing.Color.Transparent;
            trkGameEngSonicLensHigh.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngSonicLensHigh.DefaultValue = 0;
            trkGameEngSonicLensHigh.DynamicMaximum = 4000;
            trkGameEngSonicLensHigh.DynamicMinimum = 0;
            trkGameEngSonicLensHigh.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngSonicLensHigh.ForeColor = System.Drawing.Color.FromArgb(123, 125, 123);
            trkGameEngSonicLensHigh.IndentHeight = 6;
            trkGameEngSonicLensHigh.LargeChange = 10;
            trkGameEngSonicLensHigh.Location = new System.Drawing.Point(57, 15);
            trkGameEngSonicLensHigh.Maximum = 4000;
            trkGameEngSonicLensHigh.Minimum = 0;
            trkGameEngSonicLensHigh.Name = "trkGameEngSonicLensHigh";
            trkGameEngSonicLensHigh.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngSonicLensHigh.Size = new System.Drawing.Size(33, 250);
            trkGameEngSonicLensHigh.TabIndex = 32;
            trkGameEngSonicLensHigh.TextTickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngSonicLensHigh.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngSonicLensHigh.TickFrequency = 250;
            trkGameEngSonicLensHigh.TickHeight = 4;
            trkGameEngSonicLensHigh.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            trkGameEngSonicLensHigh.TrackerColor = System.Drawing.Color.Black;
            trkGameEngSonicLensHigh.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngSonicLensHigh.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngSonicLensHigh.TrackLineHeight = 5;
            trkGameEngSonicLensHigh.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngSonicLensHigh.Value = 2500;
            trkGameEngSonicLensHigh.ValueChanged += new CustomControls.ValueChangedHandler(trkVolExEq_ValueChanged_);
            trkGameEngSonicLensHigh.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngSonicLensHigh.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkGameEngSonicLensGain
            // 
            trkGameEngSonicLensGain.BackColor = System.Drawing.Color.Transparent;
            trkGameEngSonicLensGain.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngSonicLensGain.DefaultValue = 0;
            trkGameEngSonicLensGain.DynamicMaximum = 40;
            trkGameEngSonicLensGain.DynamicMinimum = 0;
            trkGameEngSonicLensGain.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngSonicLensGain.ForeColor = System.Drawing.Color.Black;
            trkGameEngSonicLensGain.IndentHeight = 6;
            trkGameEngSonicLensGain.LargeChange = 4;
            trkGameEngSonicLensGain.Location = new System.Drawing.Point(220, 15);
            trkGameEngSonicLensGain.Maximum = 40;
            trkGameEngSonicLensGain.Minimum = 0;
            trkGameEngSonicLensGain.Name = "trkGameEngSonicLensGain";
            trkGameEngSonicLensGain.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngSonicLensGain.Size = new System.Drawing.Size(43, 250);
            trkGameEngSonicLensGain.TabIndex = 39;
            trkGameEngSonicLensGain.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngSonicLensGain.TickFrequency = 10;
            trkGameEngSonicLensGain.TickHeight = 4;
            trkGameEngSonicLensGain.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngSonicLensGain.TrackerColor = System.Drawing.Color.Black;
            trkGameEngSonicLensGain.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngSonicLensGain.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngSonicLensGain.TrackLineHeight = 5;
            trkGameEngSonicLensGain.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngSonicLensGain.Value = 0;
            trkGameEngSonicLensGain.ValueChanged += new CustomControls.ValueChangedHandler(VolumeExpander_ValueChanged_);
            trkGameEngSonicLensGain.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngSonicLensGain.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkGameEngSonicLensLow
            // 
            trkGameEngSonicLensLow.BackColor = System.Drawing.Color.Transparent;
            trkGameEngSonicLensLow.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngSonicLensLow.DefaultValue = 0;
            trkGameEngSonicLensLow.DynamicMaximum = 4001;
            trkGameEngSonicLensLow.DynamicMinimum = 1;
            trkGameEngSonicLensLow.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngSonicLensLow.ForeColor = System.Drawing.Color.FromArgb(123, 125, 123);
            trkGameEngSonicLensLow.IndentHeight = 6;
            trkGameEngSonicLensLow.LargeChange = 10;
            trkGameEngSonicLensLow.Location = new System.Drawing.Point(4, 15);
            trkGameEngSonicLensLow.Maximum = 4001;
            trkGameEngSonicLensLow.Minimum = 1;
            trkGameEngSonicLensLow.Name = "trkGameEngSonicLensLow";
            trkGameEngSonicLensLow.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngSonicLensLow.Size = new System.Drawing.Size(33, 250);
            trkGameEngSonicLensLow.TabIndex = 31;
            trkGameEngSonicLensLow.TextTickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngSonicLensLow.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngSonicLensLow.TickFrequency = 250;
            trkGameEngSonicLensLow.TickHeight = 4;
            trkGameEngSonicLensLow.TrackerColor = System.Drawing.Color.Black;
            trkGameEngSonicLensLow.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngSonicLensLow.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngSonicLensLow.TrackLineHeight = 5;
            trkGameEngSonicLensLow.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngSonicLensLow.Value = 1000;
            trkGameEngSonicLensLow.ValueChanged += new CustomControls.ValueChangedHandler(trkVolExEq_ValueChanged_);
            trkGameEngSonicLensLow.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngSonicLensLow.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkGameEngSonicLensThreshold
            // 
            trkGameEngSonicLensThreshold.BackColor = System.Drawing.Color.Transparent;
            trkGameEngSonicLensThreshold.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngSonicLensThreshold.DefaultValue = 0;
            trkGameEngSonicLensThreshold.DynamicMaximum = 0;
            trkGameEngSonicLensThreshold.DynamicMinimum = -39;
            trkGameEngSonicLensThreshold.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngSonicLensThreshold.ForeColor = System.Drawing.Color.Black;
            trkGameEngSonicLensThreshold.IndentHeight = 6;
            trkGameEngSonicLensThreshold.LargeChange = 4;
            trkGameEngSonicLensThreshold.Location = new System.Drawing.Point(175, 15);
            trkGameEngSonicLensThreshold.Maximum = 0;
            trkGameEngSonicLensThreshold.Minimum = -39;
            trkGameEngSonicLensThreshold.Name = "trkGameEngSonicLensThreshold";
            trkGameEngSonicLensThreshold.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngSonicLensThreshold.Size = new System.Drawing.Size(48, 250);
            trkGameEngSonicLensThreshold.TabIndex = 38;
            trkGameEngSonicLensThreshold.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngSonicLensThreshold.TickFrequency = 13;
            trkGameEngSonicLensThreshold.TickHeight = 4;
            trkGameEngSonicLensThreshold.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngSonicLensThreshold.TrackerColor = System.Drawing.Color.Black;
            trkGameEngSonicLensThreshold.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngSonicLensThreshold.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngSonicLensThreshold.TrackLineHeight = 5;
            trkGameEngSonicLensThreshold.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngSonicLensThreshold.Value = 0;
            trkGameEngSonicLensThreshold.ValueChanged += new CustomControls.ValueChangedHandler(VolumeExpander_ValueChanged_);
            trkGameEngSonicLensThreshold.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngSonicLensThreshold.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // pnlGameSilence
            // 
            pnlGameSilence.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlGameSilence.Controls.Add(label52);
            pnlGameSilence.Controls.Add(label187);
            pnlGameSilence.Controls.Add(label188);
            pnlGameSilence.Controls.Add(label189);
            pnlGameSilence.Controls.Add(trkGameEngNGThreshold);
            pnlGameSilence.Controls.Add(trkGameEngNGAttack);
            pnlGameSilence.Controls.Add(trkGameEngNGRelease);
            pnlGameSilence.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlGameSilence.Location = new System.Drawing.Point(63, 4);
            pnlGameSilence.Name = "pnlGameSilence";
            pnlGameSilence.Size = new System.Drawing.Size(150, 300);
            pnlGameSilence.TabIndex = 20;
            pnlGameSilence.Text = "Silencer";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(0, 0);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(51, 12);
            label52.TabIndex = 55;
            label52.Text = "Silencer";
            // 
            // label187
            // 
            label187.AutoSize = true;
            label187.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label187.Location = new System.Drawing.Point(90, 273);
            label187.Name = "label187";
            label187.Size = new System.Drawing.Size(61, 12);
            label187.TabIndex = 11;
            label187.Text = "Threshold";
            // 
            // label188
            // 
            label188.AutoSize = true;
            label188.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label188.Location = new System.Drawing.Point(42, 273);
            label188.Name = "label188";
            label188.Size = new System.Drawing.Size(50, 12);
            label188.TabIndex = 10;
            label188.Text = "Release";
            // 
            // label189
            // 
            label189.AutoSize = true;
            label189.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label189.Location = new System.Drawing.Point(5, 273);
            label189.Name = "label189";
            label189.Size = new System.Drawing.Size(41, 12);
            label189.TabIndex = 9;
            label189.Text = "Attack";
            // 
            // trkGameEngNGThreshold
            // 
            trkGameEngNGThreshold.BackColor = System.Drawing.Color.Transparent;
            trkGameEngNGThreshold.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngNGThreshold.DefaultValue = 0;
            trkGameEngNGThreshold.DynamicMaximum = -20;
            trkGameEngNGThreshold.DynamicMinimum = -75;
            trkGameEngNGThreshold.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngNGThreshold.ForeColor = System.Drawing.Color.Black;
            trkGameEngNGThreshold.IndentHeight = 6;
            trkGameEngNGThreshold.LargeChange = 4;
            trkGameEngNGThreshold.Location = new System.Drawing.Point(95, 15);
            trkGameEngNGThreshold.Maximum = -20;
            trkGameEngNGThreshold.Minimum = -75;
            trkGameEngNGThreshold.Name = "trkGameEngNGThreshold";
            trkGameEngNGThreshold.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngNGThreshold.Size = new System.Drawing.Size(48, 250);
            trkGameEngNGThreshold.TabIndex = 23;
            trkGameEngNGThreshold.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngNGThreshold.TickFrequency = 15;
            trkGameEngNGThreshold.TickHeight = 4;
            trkGameEngNGThreshold.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngNGThreshold.TrackerColor = System.Drawing.Color.Black;
            trkGameEngNGThreshold.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngNGThreshold.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngNGThreshold.TrackLineHeight = 5;
            trkGameEngNGThreshold.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngNGThreshold.Value = -30;
            trkGameEngNGThreshold.ValueChanged += new CustomControls.ValueChangedHandler(trkNGMuteUnmute_ValueChanged);
            trkGameEngNGThreshold.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngNGThreshold.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkGameEngNGAttack
            // 
            trkGameEngNGAttack.BackColor = System.Drawing.Color.Transparent;
            trkGameEngNGAttack.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngNGAttack.DefaultValue = 0;
            trkGameEngNGAttack.DynamicMaximum = 250;
            trkGameEngNGAttack.DynamicMinimum = 1;
            trkGameEngNGAttack.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngNGAttack.ForeColor = System.Drawing.Color.Black;
            trkGameEngNGAttack.IndentHeight = 6;
            trkGameEngNGAttack.LargeChange = 4;
            trkGameEngNGAttack.Location = new System.Drawing.Point(2, 15);
            trkGameEngNGAttack.Maximum = 250;
            trkGameEngNGAttack.Minimum = 1;
            trkGameEngNGAttack.Name = "trkGameEngNGAttack";
            trkGameEngNGAttack.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngNGAttack.Size = new System.Drawing.Size(49, 250);
            trkGameEngNGAttack.TabIndex = 21;
            trkGameEngNGAttack.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngNGAttack.TickFrequency = 250;
            trkGameEngNGAttack.TickHeight = 4;
            trkGameEngNGAttack.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngNGAttack.TrackerColor = System.Drawing.Color.Black;
            trkGameEngNGAttack.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngNGAttack.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngNGAttack.TrackLineHeight = 5;
            trkGameEngNGAttack.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngNGAttack.Value = 1;
            trkGameEngNGAttack.ValueChanged += new CustomControls.ValueChangedHandler(trkNGAttenuationRecovery_ValueChanged);
            trkGameEngNGAttack.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngNGAttack.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkGameEngNGRelease
            // 
            trkGameEngNGRelease.BackColor = System.Drawing.Color.Transparent;
            trkGameEngNGRelease.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngNGRelease.DefaultValue = 0;
            trkGameEngNGRelease.DynamicMaximum = 250;
            trkGameEngNGRelease.DynamicMinimum = 1;
            trkGameEngNGRelease.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngNGRelease.ForeColor = System.Drawing.Color.Black;
            trkGameEngNGRelease.IndentHeight = 6;
            trkGameEngNGRelease.LargeChange = 4;
            trkGameEngNGRelease.Location = new System.Drawing.Point(46, 15);
            trkGameEngNGRelease.Maximum = 250;
            trkGameEngNGRelease.Minimum = 1;
            trkGameEngNGRelease.Name = "trkGameEngNGRelease";
            trkGameEngNGRelease.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngNGRelease.Size = new System.Drawing.Size(49, 250);
            trkGameEngNGRelease.TabIndex = 22;
            trkGameEngNGRelease.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            trkGameEngNGRelease.TickFrequency = 250;
            trkGameEngNGRelease.TickHeight = 4;
            trkGameEngNGRelease.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngNGRelease.TrackerColor = System.Drawing.Color.Black;
            trkGameEngNGRelease.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngNGRelease.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngNGRelease.TrackLineHeight = 5;
            trkGameEngNGRelease.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngNGRelease.Value = 1;
            trkGameEngNGRelease.ValueChanged += new CustomControls.ValueChangedHandler(trkNGAttenuationRecovery_ValueChanged);
            trkGameEngNGRelease.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngNGRelease.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // tabMaster
            // 
            tabMaster.BackColor = System.Drawing.Color.Silver;
            tabMaster.Controls.Add(pnlFinalLimiter);
            tabMaster.Controls.Add(pnlFinalVolume);
            tabMaster.Controls.Add(pnlFinalMix);
            tabMaster.Controls.Add(gbToneGenerator);
            tabMaster.Controls.Add(pnlMasterEQ);
            tabMaster.Location = new System.Drawing.Point(4, 21);
            tabMaster.Name = "tabMaster";
            tabMaster.Size = new System.Drawing.Size(1364, 310);
            tabMaster.TabIndex = 17;
            tabMaster.Text = "Master";
            // 
            // pnlFinalLimiter
            // 
            pnlFinalLimiter.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlFinalLimiter.Controls.Add(label44);
            pnlFinalLimiter.Controls.Add(label15);
            pnlFinalLimiter.Controls.Add(label16);
            pnlFinalLimiter.Controls.Add(label25);
            pnlFinalLimiter.Controls.Add(label265);
            pnlFinalLimiter.Controls.Add(label266);
            pnlFinalLimiter.Controls.Add(trkMasterALCThreshold);
            pnlFinalLimiter.Controls.Add(trkMasterALCRelease);
            pnlFinalLimiter.Controls.Add(trkMasterALCAttack);
            pnlFinalLimiter.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlFinalLimiter.Location = new System.Drawing.Point(837, 4);
            pnlFinalLimiter.Name = "pnlFinalLimiter";
            pnlFinalLimiter.Size = new System.Drawing.Size(175, 300);
            pnlFinalLimiter.TabIndex = 45;
            pnlFinalLimiter.Text = "Limiter";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(0, 0);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(44, 12);
            label44.TabIndex = 79;
            label44.Text = "Limiter";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(144, 250);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(24, 12);
            label15.TabIndex = 12;
            label15.Text = "Min";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(144, 26);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(27, 12);
            label16.TabIndex = 11;
            label16.Text = "Max";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.Location = new System.Drawing.Point(99, 273);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(61, 12);
            label25.TabIndex = 10;
            label25.Text = "Threshold";
            // 
            // label265
            // 
            label265.AutoSize = true;
            label265.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label265.Location = new System.Drawing.Point(53, 273);
            label265.Name = "label265";
            label265.Size = new System.Drawing.Size(50, 12);
            label265.TabIndex = 9;
            label265.Text = "Release";
            // 
            // label266
            // 
            label266.AutoSize = true;
            label266.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
