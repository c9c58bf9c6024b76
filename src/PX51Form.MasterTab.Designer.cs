namespace GALSARIA
{
    partial class PX51Form
    {
        private void InitializeComponentPart7()
        {
            this.label266.Location = new System.Drawing.Point(6, 273);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(41, 12);
            this.label266.TabIndex = 8;
            this.label266.Text = "Attack";
            // 
            // trkMasterALCThreshold
            // 
            this.trkMasterALCThreshold.BackColor = System.Drawing.Color.Transparent;
            this.trkMasterALCThreshold.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkMasterALCThreshold.DefaultValue = 0;
            this.trkMasterALCThreshold.DynamicMaximum = 100;
            this.trkMasterALCThreshold.DynamicMinimum = 0;
            this.trkMasterALCThreshold.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkMasterALCThreshold.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkMasterALCThreshold.IndentHeight = 6;
            this.trkMasterALCThreshold.LargeChange = 4;
            this.trkMasterALCThreshold.Location = new System.Drawing.Point(108, 15);
            this.trkMasterALCThreshold.Maximum = 100;
            this.trkMasterALCThreshold.Minimum = 0;
            this.trkMasterALCThreshold.Name = "trkMasterALCThreshold";
            this.trkMasterALCThreshold.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkMasterALCThreshold.Size = new System.Drawing.Size(33, 250);
            this.trkMasterALCThreshold.TabIndex = 48;
            this.trkMasterALCThreshold.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkMasterALCThreshold.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkMasterALCThreshold.TickFrequency = 25;
            this.trkMasterALCThreshold.TickHeight = 4;
            this.trkMasterALCThreshold.TrackerColor = System.Drawing.Color.Black;
            this.trkMasterALCThreshold.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkMasterALCThreshold.TrackLineColor = System.Drawing.Color.Orange;
            this.trkMasterALCThreshold.TrackLineHeight = 5;
            this.trkMasterALCThreshold.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkMasterALCThreshold.Value = 0;
            this.trkMasterALCThreshold.ValueChanged += new ValueChangedHandler(this.trkALCThreshold_ValueChanged);
            this.trkMasterALCThreshold.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkMasterALCThreshold.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // trkMasterALCRelease
            // 
            this.trkMasterALCRelease.BackColor = System.Drawing.Color.Transparent;
            this.trkMasterALCRelease.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkMasterALCRelease.DefaultValue = 0;
            this.trkMasterALCRelease.DynamicMaximum = 256;
            this.trkMasterALCRelease.DynamicMinimum = 50;
            this.trkMasterALCRelease.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkMasterALCRelease.ForeColor = System.Drawing.Color.Black;
            this.trkMasterALCRelease.IndentHeight = 6;
            this.trkMasterALCRelease.LargeChange = 4;
            this.trkMasterALCRelease.Location = new System.Drawing.Point(55, 15);
            this.trkMasterALCRelease.Maximum = 256;
            this.trkMasterALCRelease.Minimum = 50;
            this.trkMasterALCRelease.Name = "trkMasterALCRelease";
            this.trkMasterALCRelease.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkMasterALCRelease.Size = new System.Drawing.Size(51, 250);
            this.trkMasterALCRelease.TabIndex = 47;
            this.trkMasterALCRelease.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkMasterALCRelease.TickFrequency = 105;
            this.trkMasterALCRelease.TickHeight = 4;
            this.trkMasterALCRelease.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkMasterALCRelease.TrackerColor = System.Drawing.Color.Black;
            this.trkMasterALCRelease.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkMasterALCRelease.TrackLineColor = System.Drawing.Color.Orange;
            this.trkMasterALCRelease.TrackLineHeight = 5;
            this.trkMasterALCRelease.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkMasterALCRelease.Value = 50;
            this.trkMasterALCRelease.ValueChanged += new ValueChangedHandler(this.trkALCAttack_ValueChanged);
            this.trkMasterALCRelease.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkMasterALCRelease.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // trkMasterALCAttack
            // 
            this.trkMasterALCAttack.BackColor = System.Drawing.Color.Transparent;
            this.trkMasterALCAttack.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkMasterALCAttack.DefaultValue = 0;
            this.trkMasterALCAttack.DynamicMaximum = 255;
            this.trkMasterALCAttack.DynamicMinimum = 1;
            this.trkMasterALCAttack.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkMasterALCAttack.ForeColor = System.Drawing.Color.Black;
            this.trkMasterALCAttack.IndentHeight = 6;
            this.trkMasterALCAttack.LargeChange = 4;
            this.trkMasterALCAttack.Location = new System.Drawing.Point(2, 15);
            this.trkMasterALCAttack.Maximum = 255;
            this.trkMasterALCAttack.Minimum = 1;
            this.trkMasterALCAttack.Name = "trkMasterALCAttack";
            this.trkMasterALCAttack.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkMasterALCAttack.Size = new System.Drawing.Size(51, 250);
            this.trkMasterALCAttack.TabIndex = 46;
            this.trkMasterALCAttack.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkMasterALCAttack.TickFrequency = 100;
            this.trkMasterALCAttack.TickHeight = 4;
            this.trkMasterALCAttack.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkMasterALCAttack.TrackerColor = System.Drawing.Color.Black;
            this.trkMasterALCAttack.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkMasterALCAttack.TrackLineColor = System.Drawing.Color.Orange;
            this.trkMasterALCAttack.TrackLineHeight = 5;
            this.trkMasterALCAttack.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkMasterALCAttack.Value = 1;
            this.trkMasterALCAttack.ValueChanged += new ValueChangedHandler(this.trkALCAttack_ValueChanged);
            this.trkMasterALCAttack.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkMasterALCAttack.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // pnlFinalVolume
            // 
            this.pnlFinalVolume.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFinalVolume.Controls.Add(this.label38);
            this.pnlFinalVolume.Controls.Add(this.label125);
            this.pnlFinalVolume.Controls.Add(this.label126);
            this.pnlFinalVolume.Controls.Add(this.trkMasterVolume);
            this.pnlFinalVolume.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFinalVolume.ForeColor = System.Drawing.Color.Black;
            this.pnlFinalVolume.Location = new System.Drawing.Point(238, 4);
            this.pnlFinalVolume.Name = "pnlFinalVolume";
            this.pnlFinalVolume.Size = new System.Drawing.Size(85, 300);
            this.pnlFinalVolume.TabIndex = 20;
            this.pnlFinalVolume.Text = "Volume";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(0, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(47, 12);
            this.label38.TabIndex = 76;
            this.label38.Text = "Volume";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.BackColor = System.Drawing.Color.Transparent;
            this.label125.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.ForeColor = System.Drawing.Color.Black;
            this.label125.Location = new System.Drawing.Point(59, 240);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(24, 12);
            this.label125.TabIndex = 75;
            this.label125.Text = "Min";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.BackColor = System.Drawing.Color.Transparent;
            this.label126.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.ForeColor = System.Drawing.Color.Black;
            this.label126.Location = new System.Drawing.Point(56, 28);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(27, 12);
            this.label126.TabIndex = 74;
            this.label126.Text = "Max";
            // 
            // trkMasterVolume
            // 
            this.trkMasterVolume.BackColor = System.Drawing.Color.Transparent;
            this.trkMasterVolume.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkMasterVolume.DefaultValue = 0;
            this.trkMasterVolume.DynamicMaximum = 0;
            this.trkMasterVolume.DynamicMinimum = -100;
            this.trkMasterVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkMasterVolume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkMasterVolume.IndentHeight = 6;
            this.trkMasterVolume.LargeChange = 4;
            this.trkMasterVolume.Location = new System.Drawing.Point(12, 15);
            this.trkMasterVolume.Maximum = 0;
            this.trkMasterVolume.Minimum = -100;
            this.trkMasterVolume.Name = "trkMasterVolume";
            this.trkMasterVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkMasterVolume.Size = new System.Drawing.Size(33, 250);
            this.trkMasterVolume.TabIndex = 21;
            this.trkMasterVolume.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkMasterVolume.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkMasterVolume.TickFrequency = 25;
            this.trkMasterVolume.TickHeight = 4;
            this.trkMasterVolume.TrackerColor = System.Drawing.Color.Black;
            this.trkMasterVolume.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkMasterVolume.TrackLineColor = System.Drawing.Color.Orange;
            this.trkMasterVolume.TrackLineHeight = 5;
            this.trkMasterVolume.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkMasterVolume.Value = 0;
            this.trkMasterVolume.ValueChanged += new ValueChangedHandler(this.trkVolume_ValueChanged);
            this.trkMasterVolume.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkMasterVolume.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // pnlFinalMix
            // 
            this.pnlFinalMix.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFinalMix.Controls.Add(this.label39);
            this.pnlFinalMix.Controls.Add(this.label124);
            this.pnlFinalMix.Controls.Add(this.trkMasterMicPostMix);
            this.pnlFinalMix.Controls.Add(this.label118);
            this.pnlFinalMix.Controls.Add(this.trkMasterChatMix);
            this.pnlFinalMix.Controls.Add(this.label119);
            this.pnlFinalMix.Controls.Add(this.label120);
            this.pnlFinalMix.Controls.Add(this.label122);
            this.pnlFinalMix.Controls.Add(this.trkMasterGameMix);
            this.pnlFinalMix.Controls.Add(this.trkMasterMicPreMix);
            this.pnlFinalMix.Controls.Add(this.label123);
            this.pnlFinalMix.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFinalMix.ForeColor = System.Drawing.Color.Black;
            this.pnlFinalMix.Location = new System.Drawing.Point(4, 4);
            this.pnlFinalMix.Name = "pnlFinalMix";
            this.pnlFinalMix.Size = new System.Drawing.Size(230, 300);
            this.pnlFinalMix.TabIndex = 10;
            this.pnlFinalMix.Text = "Final Mix";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(0, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 77;
            this.label39.Text = "Final Mix";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.Location = new System.Drawing.Point(96, 273);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(51, 12);
            this.label124.TabIndex = 37;
            this.label124.Text = "Mic Post";
            // 
            // trkMasterMicPostMix
            // 
            this.trkMasterMicPostMix.BackColor = System.Drawing.Color.Transparent;
            this.trkMasterMicPostMix.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkMasterMicPostMix.DefaultValue = 0;
            this.trkMasterMicPostMix.DynamicMaximum = 100;
            this.trkMasterMicPostMix.DynamicMinimum = 0;
            this.trkMasterMicPostMix.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkMasterMicPostMix.ForeColor = System.Drawing.Color.Black;
            this.trkMasterMicPostMix.IndentHeight = 6;
            this.trkMasterMicPostMix.LargeChange = 4;
            this.trkMasterMicPostMix.Location = new System.Drawing.Point(105, 15);
            this.trkMasterMicPostMix.Maximum = 100;
            this.trkMasterMicPostMix.Minimum = 0;
            this.trkMasterMicPostMix.Name = "trkMasterMicPostMix";
            this.trkMasterMicPostMix.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkMasterMicPostMix.Size = new System.Drawing.Size(33, 250);
            this.trkMasterMicPostMix.TabIndex = 13;
            this.trkMasterMicPostMix.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkMasterMicPostMix.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkMasterMicPostMix.TickFrequency = 25;
            this.trkMasterMicPostMix.TickHeight = 4;
            this.trkMasterMicPostMix.TrackerColor = System.Drawing.Color.Black;
            this.trkMasterMicPostMix.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkMasterMicPostMix.TrackLineColor = System.Drawing.Color.Orange;
            this.trkMasterMicPostMix.TrackLineHeight = 5;
            this.trkMasterMicPostMix.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkMasterMicPostMix.Value = 0;
            this.trkMasterMicPostMix.ValueChanged += new ValueChangedHandler(this.trkGameMixer_ValueChanged);
            this.trkMasterMicPostMix.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkMasterMicPostMix.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.Location = new System.Drawing.Point(7, 273);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(31, 12);
            this.label118.TabIndex = 35;
            this.label118.Text = "Chat";
            // 
            // trkMasterChatMix
            // 
            this.trkMasterChatMix.BackColor = System.Drawing.Color.Transparent;
            this.trkMasterChatMix.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkMasterChatMix.DefaultValue = 0;
            this.trkMasterChatMix.DynamicMaximum = 100;
            this.trkMasterChatMix.DynamicMinimum = 0;
            this.trkMasterChatMix.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkMasterChatMix.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkMasterChatMix.IndentHeight = 6;
            this.trkMasterChatMix.LargeChange = 4;
            this.trkMasterChatMix.Location = new System.Drawing.Point(9, 15);
            this.trkMasterChatMix.Maximum = 100;
            this.trkMasterChatMix.Minimum = 0;
            this.trkMasterChatMix.Name = "trkMasterChatMix";
            this.trkMasterChatMix.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkMasterChatMix.Size = new System.Drawing.Size(33, 250);
            this.trkMasterChatMix.TabIndex = 11;
            this.trkMasterChatMix.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkMasterChatMix.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkMasterChatMix.TickFrequency = 25;
            this.trkMasterChatMix.TickHeight = 4;
            this.trkMasterChatMix.TrackerColor = System.Drawing.Color.Black;
            this.trkMasterChatMix.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkMasterChatMix.TrackLineColor = System.Drawing.Color.Orange;
            this.trkMasterChatMix.TrackLineHeight = 5;
            this.trkMasterChatMix.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkMasterChatMix.Value = 0;
            this.trkMasterChatMix.ValueChanged += new ValueChangedHandler(this.trkGameMixer_ValueChanged);
            this.trkMasterChatMix.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkMasterChatMix.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(197, 15);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(27, 12);
            this.label119.TabIndex = 33;
            this.label119.Text = "Max";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(193, 249);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(24, 12);
            this.label120.TabIndex = 32;
            this.label120.Text = "Min";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(50, 273);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(46, 12);
            this.label122.TabIndex = 13;
            this.label122.Text = "Mic Pre";
            // 
            // trkMasterGameMix
            // 
            this.trkMasterGameMix.BackColor = System.Drawing.Color.Transparent;
            this.trkMasterGameMix.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkMasterGameMix.DefaultValue = 0;
            this.trkMasterGameMix.DynamicMaximum = 100;
            this.trkMasterGameMix.DynamicMinimum = 0;
            this.trkMasterGameMix.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkMasterGameMix.ForeColor = System.Drawing.Color.Black;
            this.trkMasterGameMix.IndentHeight = 6;
            this.trkMasterGameMix.LargeChange = 4;
            this.trkMasterGameMix.Location = new System.Drawing.Point(153, 15);
            this.trkMasterGameMix.Maximum = 100;
            this.trkMasterGameMix.Minimum = 0;
            this.trkMasterGameMix.Name = "trkMasterGameMix";
            this.trkMasterGameMix.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkMasterGameMix.Size = new System.Drawing.Size(33, 250);
            this.trkMasterGameMix.TabIndex = 14;
            this.trkMasterGameMix.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkMasterGameMix.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkMasterGameMix.TickFrequency = 25;
            this.trkMasterGameMix.TickHeight = 4;
            this.trkMasterGameMix.TrackerColor = System.Drawing.Color.Black;
            this.trkMasterGameMix.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkMasterGameMix.TrackLineColor = System.Drawing.Color.Orange;
            this.trkMasterGameMix.TrackLineHeight = 5;
            this.trkMasterGameMix.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkMasterGameMix.Value = 0;
            this.trkMasterGameMix.ValueChanged += new ValueChangedHandler(this.trkGameMixer_ValueChanged);
            this.trkMasterGameMix.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkMasterGameMix.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // trkMasterMicPreMix
            // 
            this.trkMasterMicPreMix.BackColor = System.Drawing.Color.Transparent;
            this.trkMasterMicPreMix.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkMasterMicPreMix.DefaultValue = 0;
            this.trkMasterMicPreMix.DynamicMaximum = 100;
            this.trkMasterMicPreMix.DynamicMinimum = 0;
            this.trkMasterMicPreMix.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkMasterMicPreMix.ForeColor = System.Drawing.Color.Black;
            this.trkMasterMicPreMix.IndentHeight = 6;
            this.trkMasterMicPreMix.LargeChange = 4;
            this.trkMasterMicPreMix.Location = new System.Drawing.Point(57, 15);
            this.trkMasterMicPreMix.Maximum = 100;
            this.trkMasterMicPreMix.Minimum = 0;
            this.trkMasterMicPreMix.Name = "trkMasterMicPreMix";
            this.trkMasterMicPreMix.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkMasterMicPreMix.Size = new System.Drawing.Size(33, 250);
            this.trkMasterMicPreMix.TabIndex = 12;
            this.trkMasterMicPreMix.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkMasterMicPreMix.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkMasterMicPreMix.TickFrequency = 25;
            this.trkMasterMicPreMix.TickHeight = 4;
            this.trkMasterMicPreMix.TrackerColor = System.Drawing.Color.Black;
            this.trkMasterMicPreMix.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkMasterMicPreMix.TrackLineColor = System.Drawing.Color.Orange;
            this.trkMasterMicPreMix.TrackLineHeight = 5;
            this.trkMasterMicPreMix.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkMasterMicPreMix.Value = 0;
            this.trkMasterMicPreMix.ValueChanged += new ValueChangedHandler(this.trkGameMixer_ValueChanged);
            this.trkMasterMicPreMix.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkMasterMicPreMix.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(150, 273);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(38, 12);
            this.label123.TabIndex = 29;
            this.label123.Text = "Game";
            // 
            // gbToneGenerator
            // 
            this.gbToneGenerator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbToneGenerator.Controls.Add(this.label49);
            this.gbToneGenerator.Controls.Add(this.label63);
            this.gbToneGenerator.Controls.Add(this.label64);
            this.gbToneGenerator.Controls.Add(this.trkToneGeneratorFreq);
            this.gbToneGenerator.Controls.Add(this.trkToneGeneratorMix);
            this.gbToneGenerator.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbToneGenerator.Location = new System.Drawing.Point(1016, 4);
            this.gbToneGenerator.Name = "gbToneGenerator";
            this.gbToneGenerator.Size = new System.Drawing.Size(119, 300);
            this.gbToneGenerator.TabIndex = 50;
            this.gbToneGenerator.Text = "Tone Generator";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(0, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(94, 12);
            this.label49.TabIndex = 80;
            this.label49.Text = "Tone Generator";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(68, 273);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(31, 12);
            this.label63.TabIndex = 10;
            this.label63.Text = "Gain";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(1, 273);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 9;
            this.label64.Text = "Frequency";
            // 
            // trkToneGeneratorFreq
            // 
            this.trkToneGeneratorFreq.BackColor = System.Drawing.Color.Transparent;
            this.trkToneGeneratorFreq.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkToneGeneratorFreq.DefaultValue = 0;
            this.trkToneGeneratorFreq.DynamicMaximum = 10000;
            this.trkToneGeneratorFreq.DynamicMinimum = 50;
            this.trkToneGeneratorFreq.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkToneGeneratorFreq.ForeColor = System.Drawing.Color.Black;
            this.trkToneGeneratorFreq.IndentHeight = 6;
            this.trkToneGeneratorFreq.LargeChange = 4;
            this.trkToneGeneratorFreq.Location = new System.Drawing.Point(2, 15);
            this.trkToneGeneratorFreq.Maximum = 10000;
            this.trkToneGeneratorFreq.Minimum = 50;
            this.trkToneGeneratorFreq.Name = "trkToneGeneratorFreq";
            this.trkToneGeneratorFreq.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkToneGeneratorFreq.Size = new System.Drawing.Size(62, 250);
            this.trkToneGeneratorFreq.TabIndex = 51;
            this.trkToneGeneratorFreq.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkToneGeneratorFreq.TickFrequency = 10000;
            this.trkToneGeneratorFreq.TickHeight = 4;
            this.trkToneGeneratorFreq.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkToneGeneratorFreq.TrackerColor = System.Drawing.Color.Black;
            this.trkToneGeneratorFreq.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkToneGeneratorFreq.TrackLineColor = System.Drawing.Color.Orange;
            this.trkToneGeneratorFreq.TrackLineHeight = 5;
            this.trkToneGeneratorFreq.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkToneGeneratorFreq.Value = 50;
            this.trkToneGeneratorFreq.ValueChanged += new ValueChangedHandler(this.trkToneGeneratorFreq_ValueChanged);
            this.trkToneGeneratorFreq.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkToneGeneratorFreq.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // trkToneGeneratorMix
            // 
            this.trkToneGeneratorMix.BackColor = System.Drawing.Color.Transparent;
            this.trkToneGeneratorMix.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkToneGeneratorMix.DefaultValue = 0;
            this.trkToneGeneratorMix.DynamicMaximum = 0;
            this.trkToneGeneratorMix.DynamicMinimum = -130;
            this.trkToneGeneratorMix.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkToneGeneratorMix.ForeColor = System.Drawing.Color.Black;
            this.trkToneGeneratorMix.IndentHeight = 6;
            this.trkToneGeneratorMix.LargeChange = 4;
            this.trkToneGeneratorMix.Location = new System.Drawing.Point(58, 15);
            this.trkToneGeneratorMix.Maximum = 0;
            this.trkToneGeneratorMix.Minimum = -130;
            this.trkToneGeneratorMix.Name = "trkToneGeneratorMix";
            this.trkToneGeneratorMix.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkToneGeneratorMix.Size = new System.Drawing.Size(55, 250);
            this.trkToneGeneratorMix.TabIndex = 52;
            this.trkToneGeneratorMix.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkToneGeneratorMix.TickFrequency = 130;
            this.trkToneGeneratorMix.TickHeight = 4;
            this.trkToneGeneratorMix.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkToneGeneratorMix.TrackerColor = System.Drawing.Color.Black;
            this.trkToneGeneratorMix.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkToneGeneratorMix.TrackLineColor = System.Drawing.Color.Orange;
            this.trkToneGeneratorMix.TrackLineHeight = 5;
            this.trkToneGeneratorMix.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkToneGeneratorMix.Value = -130;
            this.trkToneGeneratorMix.ValueChanged += new ValueChangedHandler(this.trkToneGeneratorFreq_ValueChanged);
            this.trkToneGeneratorMix.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkToneGeneratorMix.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // pnlMasterEQ
            // 
            this.pnlMasterEQ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlMasterEQ.Controls.Add(this.label40);
            this.pnlMasterEQ.Controls.Add(this.label56);
            this.pnlMasterEQ.Controls.Add(this.label57);
            this.pnlMasterEQ.Controls.Add(this.elsaviaGlobalEq6);
            this.pnlMasterEQ.Controls.Add(this.elsaviaGlobalEq5);
            this.pnlMasterEQ.Controls.Add(this.label45);
            this.pnlMasterEQ.Controls.Add(this.label46);
            this.pnlMasterEQ.Controls.Add(this.label47);
            this.pnlMasterEQ.Controls.Add(this.label48);
            this.pnlMasterEQ.Controls.Add(this.label55);
            this.pnlMasterEQ.Controls.Add(this.elsaviaGlobalEq11);
            this.pnlMasterEQ.Controls.Add(this.elsaviaGlobalEq10);
            this.pnlMasterEQ.Controls.Add(this.elsaviaGlobalEq9);
            this.pnlMasterEQ.Controls.Add(this.elsaviaGlobalEq8);
            this.pnlMasterEQ.Controls.Add(this.elsaviaGlobalEq7);
            this.pnlMasterEQ.Controls.Add(this.label26);
            this.pnlMasterEQ.Controls.Add(this.label27);
            this.pnlMasterEQ.Controls.Add(this.label31);
            this.pnlMasterEQ.Controls.Add(this.label42);
            this.pnlMasterEQ.Controls.Add(this.label43);
            this.pnlMasterEQ.Controls.Add(this.elsaviaGlobalEq4);
            this.pnlMasterEQ.Controls.Add(this.elsaviaGlobalEq3);
            this.pnlMasterEQ.Controls.Add(this.elsaviaGlobalEq2);
            this.pnlMasterEQ.Controls.Add(this.elsaviaGlobalEq1);
            this.pnlMasterEQ.Controls.Add(this.elsaviaGlobalEq0);
            this.pnlMasterEQ.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlMasterEQ.Location = new System.Drawing.Point(327, 4);
            this.pnlMasterEQ.Name = "pnlMasterEQ";
            this.pnlMasterEQ.Size = new System.Drawing.Size(506, 300);
            this.pnlMasterEQ.TabIndex = 30;
            this.pnlMasterEQ.Text = "Master Equalizer";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(0, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(98, 12);
            this.label40.TabIndex = 78;
            this.label40.Text = "Master Equalizer";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(241, 273);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(40, 12);
            this.label56.TabIndex = 26;
            this.label56.Text = "880Hz";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(201, 273);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(40, 12);
            this.label57.TabIndex = 25;
            this.label57.Text = "440Hz";
            // 
            // elsaviaGlobalEq6
            // 
            this.elsaviaGlobalEq6.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaGlobalEq6.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaGlobalEq6.ContextMenuStrip = this.contextMenuStrip1;
            this.elsaviaGlobalEq6.DefaultValue = 0;
            this.elsaviaGlobalEq6.DynamicMaximum = 12;
            this.elsaviaGlobalEq6.DynamicMinimum = -12;
            this.elsaviaGlobalEq6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaGlobalEq6.ForeColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq6.IndentHeight = 6;
            this.elsaviaGlobalEq6.LargeChange = 4;
            this.elsaviaGlobalEq6.Location = new System.Drawing.Point(243, 15);
            this.elsaviaGlobalEq6.Maximum = 12;
            this.elsaviaGlobalEq6.Minimum = -12;
            this.elsaviaGlobalEq6.Name = "elsaviaGlobalEq6";
            this.elsaviaGlobalEq6.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaGlobalEq6.Size = new System.Drawing.Size(39, 250);
            this.elsaviaGlobalEq6.TabIndex = 37;
            this.elsaviaGlobalEq6.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaGlobalEq6.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.elsaviaGlobalEq6.TickFrequency = 2;
            this.elsaviaGlobalEq6.TickHeight = 10;
            this.elsaviaGlobalEq6.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq6.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaGlobalEq6.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaGlobalEq6.TrackLineHeight = 5;
            this.elsaviaGlobalEq6.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaGlobalEq6.Value = 0;
            this.elsaviaGlobalEq6.ValueChanged += new ValueChangedHandler(this.trkFinalEQ_ValueChanged);
            this.elsaviaGlobalEq6.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.elsaviaGlobalEq6.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trkDefault_Value);
            this.elsaviaGlobalEq6.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // elsaviaGlobalEq5
            // 
            this.elsaviaGlobalEq5.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaGlobalEq5.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaGlobalEq5.ContextMenuStrip = this.contextMenuStrip1;
            this.elsaviaGlobalEq5.DefaultValue = 0;
            this.elsaviaGlobalEq5.DynamicMaximum = 12;
            this.elsaviaGlobalEq5.DynamicMinimum = -12;
            this.elsaviaGlobalEq5.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaGlobalEq5.ForeColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq5.IndentHeight = 6;
            this.elsaviaGlobalEq5.LargeChange = 4;
            this.elsaviaGlobalEq5.Location = new System.Drawing.Point(203, 15);
            this.elsaviaGlobalEq5.Maximum = 12;
            this.elsaviaGlobalEq5.Minimum = -12;
            this.elsaviaGlobalEq5.Name = "elsaviaGlobalEq5";
            this.elsaviaGlobalEq5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaGlobalEq5.Size = new System.Drawing.Size(36, 250);
            this.elsaviaGlobalEq5.TabIndex = 36;
            this.elsaviaGlobalEq5.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaGlobalEq5.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.elsaviaGlobalEq5.TickFrequency = 2;
            this.elsaviaGlobalEq5.TickHeight = 7;
            this.elsaviaGlobalEq5.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq5.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaGlobalEq5.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaGlobalEq5.TrackLineHeight = 5;
            this.elsaviaGlobalEq5.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaGlobalEq5.Value = 0;
            this.elsaviaGlobalEq5.ValueChanged += new ValueChangedHandler(this.trkFinalEQ_ValueChanged);
            this.elsaviaGlobalEq5.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.elsaviaGlobalEq5.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trkDefault_Value);
            this.elsaviaGlobalEq5.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(446, 273);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(49, 12);
            this.label45.TabIndex = 22;
            this.label45.Text = "17.5kHz";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(403, 273);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(39, 12);
            this.label46.TabIndex = 21;
            this.label46.Text = "14kHz";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(367, 273);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(32, 12);
            this.label47.TabIndex = 20;
            this.label47.Text = "7kHz";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(324, 273);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(42, 12);
            this.label48.TabIndex = 19;
            this.label48.Text = "3.5kHz";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(279, 273);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(42, 12);
            this.label55.TabIndex = 18;
            this.label55.Text = "1.7kHz";
            // 
            // elsaviaGlobalEq11
            // 
            this.elsaviaGlobalEq11.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaGlobalEq11.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaGlobalEq11.ContextMenuStrip = this.contextMenuStrip1;
            this.elsaviaGlobalEq11.DefaultValue = 0;
            this.elsaviaGlobalEq11.DynamicMaximum = 12;
            this.elsaviaGlobalEq11.DynamicMinimum = -12;
            this.elsaviaGlobalEq11.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaGlobalEq11.ForeColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq11.IndentHeight = 6;
            this.elsaviaGlobalEq11.LargeChange = 4;
            this.elsaviaGlobalEq11.Location = new System.Drawing.Point(443, 15);
            this.elsaviaGlobalEq11.Maximum = 12;
            this.elsaviaGlobalEq11.Minimum = -12;
            this.elsaviaGlobalEq11.Name = "elsaviaGlobalEq11";
            this.elsaviaGlobalEq11.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaGlobalEq11.Size = new System.Drawing.Size(48, 250);
            this.elsaviaGlobalEq11.TabIndex = 42;
            this.elsaviaGlobalEq11.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.elsaviaGlobalEq11.TickFrequency = 2;
            this.elsaviaGlobalEq11.TickHeight = 10;
            this.elsaviaGlobalEq11.TickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaGlobalEq11.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq11.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaGlobalEq11.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaGlobalEq11.TrackLineHeight = 5;
            this.elsaviaGlobalEq11.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaGlobalEq11.Value = 0;
            this.elsaviaGlobalEq11.ValueChanged += new ValueChangedHandler(this.trkFinalEQ_ValueChanged);
            this.elsaviaGlobalEq11.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.elsaviaGlobalEq11.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trkDefault_Value);
            this.elsaviaGlobalEq11.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // elsaviaGlobalEq10
            // 
            this.elsaviaGlobalEq10.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaGlobalEq10.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaGlobalEq10.ContextMenuStrip = this.contextMenuStrip1;
            this.elsaviaGlobalEq10.DefaultValue = 0;
            this.elsaviaGlobalEq10.DynamicMaximum = 12;
            this.elsaviaGlobalEq10.DynamicMinimum = -12;
            this.elsaviaGlobalEq10.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaGlobalEq10.ForeColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq10.IndentHeight = 6;
            this.elsaviaGlobalEq10.LargeChange = 4;
            this.elsaviaGlobalEq10.Location = new System.Drawing.Point(403, 15);
            this.elsaviaGlobalEq10.Maximum = 12;
            this.elsaviaGlobalEq10.Minimum = -12;
            this.elsaviaGlobalEq10.Name = "elsaviaGlobalEq10";
            this.elsaviaGlobalEq10.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaGlobalEq10.Size = new System.Drawing.Size(36, 250);
            this.elsaviaGlobalEq10.TabIndex = 41;
            this.elsaviaGlobalEq10.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaGlobalEq10.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.elsaviaGlobalEq10.TickFrequency = 2;
            this.elsaviaGlobalEq10.TickHeight = 7;
            this.elsaviaGlobalEq10.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq10.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaGlobalEq10.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaGlobalEq10.TrackLineHeight = 5;
            this.elsaviaGlobalEq10.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaGlobalEq10.Value = 0;
            this.elsaviaGlobalEq10.ValueChanged += new ValueChangedHandler(this.trkFinalEQ_ValueChanged);
            this.elsaviaGlobalEq10.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.elsaviaGlobalEq10.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trkDefault_Value);
            this.elsaviaGlobalEq10.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // elsaviaGlobalEq9
            // 
            this.elsaviaGlobalEq9.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaGlobalEq9.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaGlobalEq9.ContextMenuStrip = this.contextMenuStrip1;
            this.elsaviaGlobalEq9.DefaultValue = 0;
            this.elsaviaGlobalEq9.DynamicMaximum = 12;
            this.elsaviaGlobalEq9.DynamicMinimum = -12;
            this.elsaviaGlobalEq9.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaGlobalEq9.ForeColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq9.IndentHeight = 6;
            this.elsaviaGlobalEq9.LargeChange = 4;
            this.elsaviaGlobalEq9.Location = new System.Drawing.Point(363, 15);
            this.elsaviaGlobalEq9.Maximum = 12;
            this.elsaviaGlobalEq9.Minimum = -12;
            this.elsaviaGlobalEq9.Name = "elsaviaGlobalEq9";
            this.elsaviaGlobalEq9.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaGlobalEq9.Size = new System.Drawing.Size(36, 250);
            this.elsaviaGlobalEq9.TabIndex = 40;
            this.elsaviaGlobalEq9.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaGlobalEq9.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.elsaviaGlobalEq9.TickFrequency = 2;
            this.elsaviaGlobalEq9.TickHeight = 7;
            this.elsaviaGlobalEq9.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq9.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaGlobalEq9.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaGlobalEq9.TrackLineHeight = 5;
            this.elsaviaGlobalEq9.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaGlobalEq9.Value = 0;
            this.elsaviaGlobalEq9.ValueChanged += new ValueChangedHandler(this.trkFinalEQ_ValueChanged);
            this.elsaviaGlobalEq9.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.elsaviaGlobalEq9.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trkDefault_Value);
            this.elsaviaGlobalEq9.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // elsaviaGlobalEq8
            // 
            this.elsaviaGlobalEq8.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaGlobalEq8.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaGlobalEq8.ContextMenuStrip = this.contextMenuStrip1;
            this.elsaviaGlobalEq8.DefaultValue = 0;
            this.elsaviaGlobalEq8.DynamicMaximum = 12;
            this.elsaviaGlobalEq8.DynamicMinimum = -12;
            this.elsaviaGlobalEq8.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaGlobalEq8.ForeColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq8.IndentHeight = 6;
            this.elsaviaGlobalEq8.LargeChange = 4;
            this.elsaviaGlobalEq8.Location = new System.Drawing.Point(323, 15);
            this.elsaviaGlobalEq8.Maximum = 12;
            this.elsaviaGlobalEq8.Minimum = -12;
            this.elsaviaGlobalEq8.Name = "elsaviaGlobalEq8";
            this.elsaviaGlobalEq8.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaGlobalEq8.Size = new System.Drawing.Size(36, 250);
            this.elsaviaGlobalEq8.TabIndex = 39;
            this.elsaviaGlobalEq8.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaGlobalEq8.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.elsaviaGlobalEq8.TickFrequency = 2;
            this.elsaviaGlobalEq8.TickHeight = 7;
            this.elsaviaGlobalEq8.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq8.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaGlobalEq8.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaGlobalEq8.TrackLineHeight = 5;
            this.elsaviaGlobalEq8.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaGlobalEq8.Value = 0;
            this.elsaviaGlobalEq8.ValueChanged += new ValueChangedHandler(this.trkFinalEQ_ValueChanged);
            this.elsaviaGlobalEq8.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.elsaviaGlobalEq8.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trkDefault_Value);
            this.elsaviaGlobalEq8.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // elsaviaGlobalEq7
            // 
            this.elsaviaGlobalEq7.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaGlobalEq7.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaGlobalEq7.ContextMenuStrip = this.contextMenuStrip1;
            this.elsaviaGlobalEq7.DefaultValue = 0;
            this.elsaviaGlobalEq7.DynamicMaximum = 12;
            this.elsaviaGlobalEq7.DynamicMinimum = -12;
            this.elsaviaGlobalEq7.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaGlobalEq7.ForeColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq7.IndentHeight = 6;
            this.elsaviaGlobalEq7.LargeChange = 4;
            this.elsaviaGlobalEq7.Location = new System.Drawing.Point(283, 15);
            this.elsaviaGlobalEq7.Maximum = 12;
            this.elsaviaGlobalEq7.Minimum = -12;
            this.elsaviaGlobalEq7.Name = "elsaviaGlobalEq7";
            this.elsaviaGlobalEq7.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaGlobalEq7.Size = new System.Drawing.Size(36, 250);
            this.elsaviaGlobalEq7.TabIndex = 38;
            this.elsaviaGlobalEq7.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaGlobalEq7.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.elsaviaGlobalEq7.TickFrequency = 2;
            this.elsaviaGlobalEq7.TickHeight = 7;
            this.elsaviaGlobalEq7.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq7.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaGlobalEq7.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaGlobalEq7.TrackLineHeight = 5;
            this.elsaviaGlobalEq7.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaGlobalEq7.Value = 0;
            this.elsaviaGlobalEq7.ValueChanged += new ValueChangedHandler(this.trkFinalEQ_ValueChanged);
            this.elsaviaGlobalEq7.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.elsaviaGlobalEq7.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trkDefault_Value);
            this.elsaviaGlobalEq7.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(162, 273);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 12);
            this.label26.TabIndex = 12;
            this.label26.Text = "220Hz";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(119, 273);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(40, 12);
            this.label27.TabIndex = 11;
            this.label27.Text = "110Hz";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(81, 273);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(33, 12);
            this.label31.TabIndex = 10;
            this.label31.Text = "55Hz";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(42, 273);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(33, 12);
            this.label42.TabIndex = 9;
            this.label42.Text = "27Hz";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(5, 273);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(33, 12);
            this.label43.TabIndex = 8;
            this.label43.Text = "20Hz";
            // 
            // elsaviaGlobalEq4
            // 
            this.elsaviaGlobalEq4.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaGlobalEq4.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaGlobalEq4.ContextMenuStrip = this.contextMenuStrip1;
            this.elsaviaGlobalEq4.DefaultValue = 0;
            this.elsaviaGlobalEq4.DynamicMaximum = 12;
            this.elsaviaGlobalEq4.DynamicMinimum = -12;
            this.elsaviaGlobalEq4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaGlobalEq4.ForeColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq4.IndentHeight = 6;
            this.elsaviaGlobalEq4.LargeChange = 4;
            this.elsaviaGlobalEq4.Location = new System.Drawing.Point(163, 15);
            this.elsaviaGlobalEq4.Maximum = 12;
            this.elsaviaGlobalEq4.Minimum = -12;
            this.elsaviaGlobalEq4.Name = "elsaviaGlobalEq4";
            this.elsaviaGlobalEq4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaGlobalEq4.Size = new System.Drawing.Size(39, 250);
            this.elsaviaGlobalEq4.TabIndex = 35;
            this.elsaviaGlobalEq4.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaGlobalEq4.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.elsaviaGlobalEq4.TickFrequency = 2;
            this.elsaviaGlobalEq4.TickHeight = 10;
            this.elsaviaGlobalEq4.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq4.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaGlobalEq4.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaGlobalEq4.TrackLineHeight = 5;
            this.elsaviaGlobalEq4.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaGlobalEq4.Value = 0;
            this.elsaviaGlobalEq4.ValueChanged += new ValueChangedHandler(this.trkFinalEQ_ValueChanged);
            this.elsaviaGlobalEq4.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.elsaviaGlobalEq4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trkDefault_Value);
            this.elsaviaGlobalEq4.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // elsaviaGlobalEq3
            // 
            this.elsaviaGlobalEq3.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaGlobalEq3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaGlobalEq3.ContextMenuStrip = this.contextMenuStrip1;
            this.elsaviaGlobalEq3.DefaultValue = 0;
            this.elsaviaGlobalEq3.DynamicMaximum = 12;
            this.elsaviaGlobalEq3.DynamicMinimum = -12;
            this.elsaviaGlobalEq3.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaGlobalEq3.ForeColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq3.IndentHeight = 6;
            this.elsaviaGlobalEq3.LargeChange = 4;
            this.elsaviaGlobalEq3.Location = new System.Drawing.Point(123, 15);
            this.elsaviaGlobalEq3.Maximum = 12;
            this.elsaviaGlobalEq3.Minimum = -12;
            this.elsaviaGlobalEq3.Name = "elsaviaGlobalEq3";
            this.elsaviaGlobalEq3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaGlobalEq3.Size = new System.Drawing.Size(36, 250);
            this.elsaviaGlobalEq3.TabIndex = 34;
            this.elsaviaGlobalEq3.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaGlobalEq3.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.elsaviaGlobalEq3.TickFrequency = 2;
            this.elsaviaGlobalEq3.TickHeight = 7;
            this.elsaviaGlobalEq3.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq3.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaGlobalEq3.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaGlobalEq3.TrackLineHeight = 5;
            this.elsaviaGlobalEq3.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaGlobalEq3.Value = 0;
            this.elsaviaGlobalEq3.ValueChanged += new ValueChangedHandler(this.trkFinalEQ_ValueChanged);
            this.elsaviaGlobalEq3.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.elsaviaGlobalEq3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trkDefault_Value);
            this.elsaviaGlobalEq3.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // elsaviaGlobalEq2
            // 
            this.elsaviaGlobalEq2.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaGlobalEq2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaGlobalEq2.ContextMenuStrip = this.contextMenuStrip1;
            this.elsaviaGlobalEq2.DefaultValue = 0;
            this.elsaviaGlobalEq2.DynamicMaximum = 12;
            this.elsaviaGlobalEq2.DynamicMinimum = -12;
            this.elsaviaGlobalEq2.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaGlobalEq2.ForeColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq2.IndentHeight = 6;
            this.elsaviaGlobalEq2.LargeChange = 4;
            this.elsaviaGlobalEq2.Location = new System.Drawing.Point(83, 15);
            this.elsaviaGlobalEq2.Maximum = 12;
            this.elsaviaGlobalEq2.Minimum = -12;
            this.elsaviaGlobalEq2.Name = "elsaviaGlobalEq2";
            this.elsaviaGlobalEq2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaGlobalEq2.Size = new System.Drawing.Size(36, 250);
            this.elsaviaGlobalEq2.TabIndex = 33;
            this.elsaviaGlobalEq2.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaGlobalEq2.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.elsaviaGlobalEq2.TickFrequency = 2;
            this.elsaviaGlobalEq2.TickHeight = 7;
            this.elsaviaGlobalEq2.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq2.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaGlobalEq2.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaGlobalEq2.TrackLineHeight = 5;
            this.elsaviaGlobalEq2.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaGlobalEq2.Value = 0;
            this.elsaviaGlobalEq2.ValueChanged += new ValueChangedHandler(this.trkFinalEQ_ValueChanged);
            this.elsaviaGlobalEq2.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.elsaviaGlobalEq2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trkDefault_Value);
            this.elsaviaGlobalEq2.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // elsaviaGlobalEq1
            // 
            this.elsaviaGlobalEq1.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaGlobalEq1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaGlobalEq1.ContextMenuStrip = this.contextMenuStrip1;
            this.elsaviaGlobalEq1.DefaultValue = 0;
            this.elsaviaGlobalEq1.DynamicMaximum = 12;
            this.elsaviaGlobalEq1.DynamicMinimum = -12;
            this.elsaviaGlobalEq1.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaGlobalEq1.ForeColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq1.IndentHeight = 6;
            this.elsaviaGlobalEq1.LargeChange = 4;
            this.elsaviaGlobalEq1.Location = new System.Drawing.Point(43, 15);
            this.elsaviaGlobalEq1.Maximum = 12;
            this.elsaviaGlobalEq1.Minimum = -12;
            this.elsaviaGlobalEq1.Name = "elsaviaGlobalEq1";
            this.elsaviaGlobalEq1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaGlobalEq1.Size = new System.Drawing.Size(36, 250);
            this.elsaviaGlobalEq1.TabIndex = 32;
            this.elsaviaGlobalEq1.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaGlobalEq1.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.elsaviaGlobalEq1.TickFrequency = 2;
            this.elsaviaGlobalEq1.TickHeight = 7;
            this.elsaviaGlobalEq1.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq1.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaGlobalEq1.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaGlobalEq1.TrackLineHeight = 5;
            this.elsaviaGlobalEq1.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaGlobalEq1.Value = 0;
            this.elsaviaGlobalEq1.ValueChanged += new ValueChangedHandler(this.trkFinalEQ_ValueChanged);
            this.elsaviaGlobalEq1.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.elsaviaGlobalEq1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trkDefault_Value);
            this.elsaviaGlobalEq1.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // elsaviaGlobalEq0
            // 
            this.elsaviaGlobalEq0.BackColor = System.Drawing.Color.Transparent;
            this.elsaviaGlobalEq0.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.elsaviaGlobalEq0.ContextMenuStrip = this.contextMenuStrip1;
            this.elsaviaGlobalEq0.DefaultValue = 0;
            this.elsaviaGlobalEq0.DynamicMaximum = 12;
            this.elsaviaGlobalEq0.DynamicMinimum = -12;
            this.elsaviaGlobalEq0.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaGlobalEq0.ForeColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq0.IndentHeight = 6;
            this.elsaviaGlobalEq0.LargeChange = 4;
            this.elsaviaGlobalEq0.Location = new System.Drawing.Point(3, 15);
            this.elsaviaGlobalEq0.Maximum = 12;
            this.elsaviaGlobalEq0.Minimum = -12;
            this.elsaviaGlobalEq0.Name = "elsaviaGlobalEq0";
            this.elsaviaGlobalEq0.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.elsaviaGlobalEq0.Size = new System.Drawing.Size(36, 250);
            this.elsaviaGlobalEq0.TabIndex = 31;
            this.elsaviaGlobalEq0.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.elsaviaGlobalEq0.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.elsaviaGlobalEq0.TickFrequency = 2;
            this.elsaviaGlobalEq0.TickHeight = 7;
            this.elsaviaGlobalEq0.TrackerColor = System.Drawing.Color.Black;
            this.elsaviaGlobalEq0.TrackerSize = new System.Drawing.Size(12, 16);
            this.elsaviaGlobalEq0.TrackLineColor = System.Drawing.Color.Orange;
            this.elsaviaGlobalEq0.TrackLineHeight = 5;
            this.elsaviaGlobalEq0.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.elsaviaGlobalEq0.Value = 0;
            this.elsaviaGlobalEq0.ValueChanged += new ValueChangedHandler(this.trkFinalEQ_ValueChanged);
            this.elsaviaGlobalEq0.Scroll += new System.EventHandler(this.trkDisplayValue);

        }
    }
}
