#pragma warning disable 1591

namespace GALSARIA
{
    partial class PX51Form
    {
        private void InitializeComponentPart8()
        {
            this.elsaviaGlobalEq0.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trkDefault_Value);
            this.elsaviaGlobalEq0.MouseHover += new System.EventHandler(this.trkDisplayValue);
            this.tabNotchFilters.BackColor = System.Drawing.Color.Silver;
            this.tabNotchFilters.Controls.Add(this.pnlNotch8);
            this.tabNotchFilters.Controls.Add(this.pnlNotch7);
            this.tabNotchFilters.Controls.Add(this.pnlNotch6);
            this.tabNotchFilters.Controls.Add(this.pnlNotch5);
            this.tabNotchFilters.Controls.Add(this.pnlNotchHarmonicFilters);
            this.tabNotchFilters.Controls.Add(this.pnlNotch4);
            this.tabNotchFilters.Controls.Add(this.pnlNotch3);
            this.tabNotchFilters.Controls.Add(this.pnlNotch2);
            this.tabNotchFilters.Controls.Add(this.pnlNotch1);
            this.tabNotchFilters.Location = new System.Drawing.Point(4, 21);
            this.tabNotchFilters.Name = "tabNotchFilters";
            this.tabNotchFilters.Size = new System.Drawing.Size(1364, 310);
            this.tabNotchFilters.TabIndex = 22;
            this.tabNotchFilters.Text = "Notch Filters";
            // 
            // pnlNotch8
            // 
            this.pnlNotch8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNotch8.Controls.Add(this.label36);
            this.pnlNotch8.Controls.Add(this.lblNotch8Q);
            this.pnlNotch8.Controls.Add(this.lblNotch8Freq);
            this.pnlNotch8.Controls.Add(this.label192);
            this.pnlNotch8.Controls.Add(this.label193);
            this.pnlNotch8.Controls.Add(this.trkNotch8Q);
            this.pnlNotch8.Controls.Add(this.trkNotch8Freq);
            this.pnlNotch8.Location = new System.Drawing.Point(662, 4);
            this.pnlNotch8.Name = "pnlNotch8";
            this.pnlNotch8.Size = new System.Drawing.Size(90, 300);
            this.pnlNotch8.TabIndex = 80;
            this.pnlNotch8.Text = "Notch 8";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(0, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(48, 12);
            this.label36.TabIndex = 63;
            this.label36.Text = "Notch 8";
            // 
            // lblNotch8Q
            // 
            this.lblNotch8Q.AutoSize = true;
            this.lblNotch8Q.BackColor = System.Drawing.Color.Silver;
            this.lblNotch8Q.Location = new System.Drawing.Point(56, 284);
            this.lblNotch8Q.Name = "lblNotch8Q";
            this.lblNotch8Q.Size = new System.Drawing.Size(29, 12);
            this.lblNotch8Q.TabIndex = 16;
            this.lblNotch8Q.Text = "1.00";
            // 
            // lblNotch8Freq
            // 
            this.lblNotch8Freq.AutoSize = true;
            this.lblNotch8Freq.BackColor = System.Drawing.Color.Silver;
            this.lblNotch8Freq.Location = new System.Drawing.Point(4, 284);
            this.lblNotch8Freq.Name = "lblNotch8Freq";
            this.lblNotch8Freq.Size = new System.Drawing.Size(33, 12);
            this.lblNotch8Freq.TabIndex = 15;
            this.lblNotch8Freq.Text = "20Hz";
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(62, 268);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(14, 12);
            this.label192.TabIndex = 12;
            this.label192.Text = "Q";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(9, 268);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(19, 12);
            this.label193.TabIndex = 8;
            this.label193.Text = "Fc";
            // 
            // trkNotch8Q
            // 
            this.trkNotch8Q.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch8Q.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch8Q.DefaultValue = 0;
            this.trkNotch8Q.DynamicMaximum = 35;
            this.trkNotch8Q.DynamicMinimum = 1;
            this.trkNotch8Q.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotch8Q.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkNotch8Q.IndentHeight = 6;
            this.trkNotch8Q.LargeChange = 4;
            this.trkNotch8Q.Location = new System.Drawing.Point(57, 15);
            this.trkNotch8Q.Maximum = 35;
            this.trkNotch8Q.Minimum = 1;
            this.trkNotch8Q.Name = "trkNotch8Q";
            this.trkNotch8Q.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotch8Q.Size = new System.Drawing.Size(33, 250);
            this.trkNotch8Q.TabIndex = 82;
            this.trkNotch8Q.Tag = "0";
            this.trkNotch8Q.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotch8Q.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotch8Q.TickFrequency = 250;
            this.trkNotch8Q.TickHeight = 4;
            this.trkNotch8Q.TrackerColor = System.Drawing.Color.Black;
            this.trkNotch8Q.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotch8Q.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotch8Q.TrackLineHeight = 5;
            this.trkNotch8Q.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotch8Q.Value = 1;
            this.trkNotch8Q.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkNotchValue_changed);
            this.trkNotch8Q.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotch8Q.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // trkNotch8Freq
            // 
            this.trkNotch8Freq.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch8Freq.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch8Freq.DefaultValue = 0;
            this.trkNotch8Freq.DynamicMaximum = 4000;
            this.trkNotch8Freq.DynamicMinimum = 0;
            this.trkNotch8Freq.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotch8Freq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkNotch8Freq.IndentHeight = 6;
            this.trkNotch8Freq.LargeChange = 10;
            this.trkNotch8Freq.Location = new System.Drawing.Point(4, 15);
            this.trkNotch8Freq.Maximum = 4000;
            this.trkNotch8Freq.Minimum = 0;
            this.trkNotch8Freq.Name = "trkNotch8Freq";
            this.trkNotch8Freq.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotch8Freq.Size = new System.Drawing.Size(33, 250);
            this.trkNotch8Freq.TabIndex = 81;
            this.trkNotch8Freq.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotch8Freq.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotch8Freq.TickFrequency = 250;
            this.trkNotch8Freq.TickHeight = 4;
            this.trkNotch8Freq.TrackerColor = System.Drawing.Color.Black;
            this.trkNotch8Freq.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotch8Freq.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotch8Freq.TrackLineHeight = 5;
            this.trkNotch8Freq.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotch8Freq.Value = 0;
            this.trkNotch8Freq.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkNotchValue_changed);
            this.trkNotch8Freq.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotch8Freq.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // pnlNotch7
            // 
            this.pnlNotch7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNotch7.Controls.Add(this.label35);
            this.pnlNotch7.Controls.Add(this.lblNotch7Q);
            this.pnlNotch7.Controls.Add(this.lblNotch7Freq);
            this.pnlNotch7.Controls.Add(this.label203);
            this.pnlNotch7.Controls.Add(this.label206);
            this.pnlNotch7.Controls.Add(this.trkNotch7Q);
            this.pnlNotch7.Controls.Add(this.trkNotch7Freq);
            this.pnlNotch7.Location = new System.Drawing.Point(568, 4);
            this.pnlNotch7.Name = "pnlNotch7";
            this.pnlNotch7.Size = new System.Drawing.Size(90, 300);
            this.pnlNotch7.TabIndex = 70;
            this.pnlNotch7.Text = "Notch 7";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(0, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(48, 12);
            this.label35.TabIndex = 63;
            this.label35.Text = "Notch 7";
            // 
            // lblNotch7Q
            // 
            this.lblNotch7Q.AutoSize = true;
            this.lblNotch7Q.BackColor = System.Drawing.Color.Silver;
            this.lblNotch7Q.Location = new System.Drawing.Point(56, 284);
            this.lblNotch7Q.Name = "lblNotch7Q";
            this.lblNotch7Q.Size = new System.Drawing.Size(29, 12);
            this.lblNotch7Q.TabIndex = 16;
            this.lblNotch7Q.Text = "1.00";
            // 
            // lblNotch7Freq
            // 
            this.lblNotch7Freq.AutoSize = true;
            this.lblNotch7Freq.BackColor = System.Drawing.Color.Silver;
            this.lblNotch7Freq.Location = new System.Drawing.Point(4, 284);
            this.lblNotch7Freq.Name = "lblNotch7Freq";
            this.lblNotch7Freq.Size = new System.Drawing.Size(33, 12);
            this.lblNotch7Freq.TabIndex = 15;
            this.lblNotch7Freq.Text = "20Hz";
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(62, 268);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(14, 12);
            this.label203.TabIndex = 12;
            this.label203.Text = "Q";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(9, 268);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(19, 12);
            this.label206.TabIndex = 8;
            this.label206.Text = "Fc";
            // 
            // trkNotch7Q
            // 
            this.trkNotch7Q.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch7Q.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch7Q.DefaultValue = 0;
            this.trkNotch7Q.DynamicMaximum = 35;
            this.trkNotch7Q.DynamicMinimum = 1;
            this.trkNotch7Q.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotch7Q.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkNotch7Q.IndentHeight = 6;
            this.trkNotch7Q.LargeChange = 4;
            this.trkNotch7Q.Location = new System.Drawing.Point(57, 15);
            this.trkNotch7Q.Maximum = 35;
            this.trkNotch7Q.Minimum = 1;
            this.trkNotch7Q.Name = "trkNotch7Q";
            this.trkNotch7Q.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotch7Q.Size = new System.Drawing.Size(33, 250);
            this.trkNotch7Q.TabIndex = 72;
            this.trkNotch7Q.Tag = "0";
            this.trkNotch7Q.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotch7Q.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotch7Q.TickFrequency = 250;
            this.trkNotch7Q.TickHeight = 4;
            this.trkNotch7Q.TrackerColor = System.Drawing.Color.Black;
            this.trkNotch7Q.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotch7Q.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotch7Q.TrackLineHeight = 5;
            this.trkNotch7Q.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotch7Q.Value = 1;
            this.trkNotch7Q.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkNotchValue_changed);
            this.trkNotch7Q.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotch7Q.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // trkNotch7Freq
            // 
            this.trkNotch7Freq.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch7Freq.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch7Freq.DefaultValue = 0;
            this.trkNotch7Freq.DynamicMaximum = 4000;
            this.trkNotch7Freq.DynamicMinimum = 0;
            this.trkNotch7Freq.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotch7Freq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkNotch7Freq.IndentHeight = 6;
            this.trkNotch7Freq.LargeChange = 10;
            this.trkNotch7Freq.Location = new System.Drawing.Point(4, 15);
            this.trkNotch7Freq.Maximum = 4000;
            this.trkNotch7Freq.Minimum = 0;
            this.trkNotch7Freq.Name = "trkNotch7Freq";
            this.trkNotch7Freq.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotch7Freq.Size = new System.Drawing.Size(33, 250);
            this.trkNotch7Freq.TabIndex = 71;
            this.trkNotch7Freq.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotch7Freq.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotch7Freq.TickFrequency = 250;
            this.trkNotch7Freq.TickHeight = 4;
            this.trkNotch7Freq.TrackerColor = System.Drawing.Color.Black;
            this.trkNotch7Freq.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotch7Freq.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotch7Freq.TrackLineHeight = 5;
            this.trkNotch7Freq.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotch7Freq.Value = 0;
            this.trkNotch7Freq.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkNotchValue_changed);
            this.trkNotch7Freq.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotch7Freq.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // pnlNotch6
            // 
            this.pnlNotch6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNotch6.Controls.Add(this.label34);
            this.pnlNotch6.Controls.Add(this.lblNotch6Q);
            this.pnlNotch6.Controls.Add(this.lblNotch6Freq);
            this.pnlNotch6.Controls.Add(this.label212);
            this.pnlNotch6.Controls.Add(this.label213);
            this.pnlNotch6.Controls.Add(this.trkNotch6Q);
            this.pnlNotch6.Controls.Add(this.trkNotch6Freq);
            this.pnlNotch6.Location = new System.Drawing.Point(474, 4);
            this.pnlNotch6.Name = "pnlNotch6";
            this.pnlNotch6.Size = new System.Drawing.Size(90, 300);
            this.pnlNotch6.TabIndex = 60;
            this.pnlNotch6.Text = "Notch 6";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(0, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(48, 12);
            this.label34.TabIndex = 63;
            this.label34.Text = "Notch 6";
            // 
            // lblNotch6Q
            // 
            this.lblNotch6Q.AutoSize = true;
            this.lblNotch6Q.BackColor = System.Drawing.Color.Silver;
            this.lblNotch6Q.Location = new System.Drawing.Point(56, 284);
            this.lblNotch6Q.Name = "lblNotch6Q";
            this.lblNotch6Q.Size = new System.Drawing.Size(29, 12);
            this.lblNotch6Q.TabIndex = 16;
            this.lblNotch6Q.Text = "1.00";
            // 
            // lblNotch6Freq
            // 
            this.lblNotch6Freq.AutoSize = true;
            this.lblNotch6Freq.BackColor = System.Drawing.Color.Silver;
            this.lblNotch6Freq.Location = new System.Drawing.Point(4, 284);
            this.lblNotch6Freq.Name = "lblNotch6Freq";
            this.lblNotch6Freq.Size = new System.Drawing.Size(33, 12);
            this.lblNotch6Freq.TabIndex = 15;
            this.lblNotch6Freq.Text = "20Hz";
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Location = new System.Drawing.Point(62, 268);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(14, 12);
            this.label212.TabIndex = 12;
            this.label212.Text = "Q";
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Location = new System.Drawing.Point(9, 268);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(19, 12);
            this.label213.TabIndex = 8;
            this.label213.Text = "Fc";
            // 
            // trkNotch6Q
            // 
            this.trkNotch6Q.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch6Q.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch6Q.DefaultValue = 0;
            this.trkNotch6Q.DynamicMaximum = 35;
            this.trkNotch6Q.DynamicMinimum = 1;
            this.trkNotch6Q.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotch6Q.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkNotch6Q.IndentHeight = 6;
            this.trkNotch6Q.LargeChange = 4;
            this.trkNotch6Q.Location = new System.Drawing.Point(57, 15);
            this.trkNotch6Q.Maximum = 35;
            this.trkNotch6Q.Minimum = 1;
            this.trkNotch6Q.Name = "trkNotch6Q";
            this.trkNotch6Q.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotch6Q.Size = new System.Drawing.Size(33, 250);
            this.trkNotch6Q.TabIndex = 62;
            this.trkNotch6Q.Tag = "0";
            this.trkNotch6Q.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotch6Q.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotch6Q.TickFrequency = 250;
            this.trkNotch6Q.TickHeight = 4;
            this.trkNotch6Q.TrackerColor = System.Drawing.Color.Black;
            this.trkNotch6Q.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotch6Q.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotch6Q.TrackLineHeight = 5;
            this.trkNotch6Q.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotch6Q.Value = 1;
            this.trkNotch6Q.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkNotchValue_changed);
            this.trkNotch6Q.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotch6Q.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // trkNotch6Freq
            // 
            this.trkNotch6Freq.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch6Freq.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch6Freq.DefaultValue = 0;
            this.trkNotch6Freq.DynamicMaximum = 4000;
            this.trkNotch6Freq.DynamicMinimum = 0;
            this.trkNotch6Freq.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotch6Freq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkNotch6Freq.IndentHeight = 6;
            this.trkNotch6Freq.LargeChange = 10;
            this.trkNotch6Freq.Location = new System.Drawing.Point(4, 15);
            this.trkNotch6Freq.Maximum = 4000;
            this.trkNotch6Freq.Minimum = 0;
            this.trkNotch6Freq.Name = "trkNotch6Freq";
            this.trkNotch6Freq.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotch6Freq.Size = new System.Drawing.Size(33, 250);
            this.trkNotch6Freq.TabIndex = 61;
            this.trkNotch6Freq.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotch6Freq.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotch6Freq.TickFrequency = 250;
            this.trkNotch6Freq.TickHeight = 4;
            this.trkNotch6Freq.TrackerColor = System.Drawing.Color.Black;
            this.trkNotch6Freq.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotch6Freq.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotch6Freq.TrackLineHeight = 5;
            this.trkNotch6Freq.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotch6Freq.Value = 0;
            this.trkNotch6Freq.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkNotchValue_changed);
            this.trkNotch6Freq.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotch6Freq.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // pnlNotch5
            // 
            this.pnlNotch5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNotch5.Controls.Add(this.label33);
            this.pnlNotch5.Controls.Add(this.lblNotch5Q);
            this.pnlNotch5.Controls.Add(this.lblNotch5Freq);
            this.pnlNotch5.Controls.Add(this.label220);
            this.pnlNotch5.Controls.Add(this.label223);
            this.pnlNotch5.Controls.Add(this.trkNotch5Q);
            this.pnlNotch5.Controls.Add(this.trkNotch5Freq);
            this.pnlNotch5.Location = new System.Drawing.Point(380, 4);
            this.pnlNotch5.Name = "pnlNotch5";
            this.pnlNotch5.Size = new System.Drawing.Size(90, 300);
            this.pnlNotch5.TabIndex = 51;
            this.pnlNotch5.Text = "Notch 5";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(0, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 12);
            this.label33.TabIndex = 66;
            this.label33.Text = "Notch 5";
            // 
            // lblNotch5Q
            // 
            this.lblNotch5Q.AutoSize = true;
            this.lblNotch5Q.BackColor = System.Drawing.Color.Silver;
            this.lblNotch5Q.Location = new System.Drawing.Point(56, 284);
            this.lblNotch5Q.Name = "lblNotch5Q";
            this.lblNotch5Q.Size = new System.Drawing.Size(29, 12);
            this.lblNotch5Q.TabIndex = 16;
            this.lblNotch5Q.Text = "1.00";
            // 
            // lblNotch5Freq
            // 
            this.lblNotch5Freq.AutoSize = true;
            this.lblNotch5Freq.BackColor = System.Drawing.Color.Silver;
            this.lblNotch5Freq.Location = new System.Drawing.Point(4, 284);
            this.lblNotch5Freq.Name = "lblNotch5Freq";
            this.lblNotch5Freq.Size = new System.Drawing.Size(33, 12);
            this.lblNotch5Freq.TabIndex = 15;
            this.lblNotch5Freq.Text = "20Hz";
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Location = new System.Drawing.Point(62, 268);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(14, 12);
            this.label220.TabIndex = 12;
            this.label220.Text = "Q";
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Location = new System.Drawing.Point(9, 268);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(19, 12);
            this.label223.TabIndex = 8;
            this.label223.Text = "Fc";
            // 
            // trkNotch5Q
            // 
            this.trkNotch5Q.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch5Q.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch5Q.DefaultValue = 0;
            this.trkNotch5Q.DynamicMaximum = 35;
            this.trkNotch5Q.DynamicMinimum = 1;
            this.trkNotch5Q.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotch5Q.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkNotch5Q.IndentHeight = 6;
            this.trkNotch5Q.LargeChange = 4;
            this.trkNotch5Q.Location = new System.Drawing.Point(57, 15);
            this.trkNotch5Q.Maximum = 35;
            this.trkNotch5Q.Minimum = 1;
            this.trkNotch5Q.Name = "trkNotch5Q";
            this.trkNotch5Q.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotch5Q.Size = new System.Drawing.Size(33, 250);
            this.trkNotch5Q.TabIndex = 52;
            this.trkNotch5Q.Tag = "0";
            this.trkNotch5Q.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotch5Q.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotch5Q.TickFrequency = 250;
            this.trkNotch5Q.TickHeight = 4;
            this.trkNotch5Q.TrackerColor = System.Drawing.Color.Black;
            this.trkNotch5Q.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotch5Q.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotch5Q.TrackLineHeight = 5;
            this.trkNotch5Q.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotch5Q.Value = 1;
            this.trkNotch5Q.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkNotchValue_changed);
            this.trkNotch5Q.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotch5Q.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // trkNotch5Freq
            // 
            this.trkNotch5Freq.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch5Freq.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch5Freq.DefaultValue = 0;
            this.trkNotch5Freq.DynamicMaximum = 4000;
            this.trkNotch5Freq.DynamicMinimum = 0;
            this.trkNotch5Freq.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotch5Freq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkNotch5Freq.IndentHeight = 6;
            this.trkNotch5Freq.LargeChange = 10;
            this.trkNotch5Freq.Location = new System.Drawing.Point(4, 15);
            this.trkNotch5Freq.Maximum = 4000;
            this.trkNotch5Freq.Minimum = 0;
            this.trkNotch5Freq.Name = "trkNotch5Freq";
            this.trkNotch5Freq.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotch5Freq.Size = new System.Drawing.Size(33, 250);
            this.trkNotch5Freq.TabIndex = 0;
            this.trkNotch5Freq.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotch5Freq.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotch5Freq.TickFrequency = 250;
            this.trkNotch5Freq.TickHeight = 4;
            this.trkNotch5Freq.TrackerColor = System.Drawing.Color.Black;
            this.trkNotch5Freq.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotch5Freq.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotch5Freq.TrackLineHeight = 5;
            this.trkNotch5Freq.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotch5Freq.Value = 0;
            this.trkNotch5Freq.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkNotchValue_changed);
            this.trkNotch5Freq.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotch5Freq.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // pnlNotchHarmonicFilters
            // 
            this.pnlNotchHarmonicFilters.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNotchHarmonicFilters.Controls.Add(this.label37);
            this.pnlNotchHarmonicFilters.Controls.Add(this.label231);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch8Ratio);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch7Ratio);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch6Ratio);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch5Ratio);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch4Ratio);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch3Ratio);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch2Ratio);
            this.pnlNotchHarmonicFilters.Controls.Add(this.label219);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch8Bypass);
            this.pnlNotchHarmonicFilters.Controls.Add(this.label208);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch7Bypass);
            this.pnlNotchHarmonicFilters.Controls.Add(this.label209);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch6Bypass);
            this.pnlNotchHarmonicFilters.Controls.Add(this.label217);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch5Bypass);
            this.pnlNotchHarmonicFilters.Controls.Add(this.label202);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch4Bypass);
            this.pnlNotchHarmonicFilters.Controls.Add(this.label199);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch3Bypass);
            this.pnlNotchHarmonicFilters.Controls.Add(this.label191);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch2Bypass);
            this.pnlNotchHarmonicFilters.Controls.Add(this.label190);
            this.pnlNotchHarmonicFilters.Controls.Add(this.cbNotch1Bypass);
            this.pnlNotchHarmonicFilters.Controls.Add(this.label234);
            this.pnlNotchHarmonicFilters.Controls.Add(this.label235);
            this.pnlNotchHarmonicFilters.Controls.Add(this.label239);
            this.pnlNotchHarmonicFilters.Controls.Add(this.trkNotchMixer);
            this.pnlNotchHarmonicFilters.Location = new System.Drawing.Point(756, 4);
            this.pnlNotchHarmonicFilters.Name = "pnlNotchHarmonicFilters";
            this.pnlNotchHarmonicFilters.Size = new System.Drawing.Size(256, 300);
            this.pnlNotchHarmonicFilters.TabIndex = 90;
            this.pnlNotchHarmonicFilters.Text = "Notch Harmonic Filtering";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(0, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(144, 12);
            this.label37.TabIndex = 63;
            this.label37.Text = "Notch Harmonic Filtering";
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label231.Location = new System.Drawing.Point(125, 25);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(45, 16);
            this.label231.TabIndex = 81;
            this.label231.Text = "Ratio";
            // 
            // cbNotch8Ratio
            // 
            this.cbNotch8Ratio.BackColor = System.Drawing.Color.White;
            this.cbNotch8Ratio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNotch8Ratio.FormattingEnabled = true;
            this.cbNotch8Ratio.Items.AddRange(new object[] {
            "None",
            "2",
            "4",
            "8",
            "16",
            "32"});
            this.cbNotch8Ratio.Location = new System.Drawing.Point(122, 226);
            this.cbNotch8Ratio.Name = "cbNotch8Ratio";
            this.cbNotch8Ratio.Size = new System.Drawing.Size(55, 20);
            this.cbNotch8Ratio.TabIndex = 103;
            this.cbNotch8Ratio.SelectedValueChanged += new System.EventHandler(this.cbNotchRatio_SelectedValueChanged);
            this.cbNotch8Ratio.Enter += new System.EventHandler(this.cbNotchRatio_Enter);
            // 
            // cbNotch7Ratio
            // 
            this.cbNotch7Ratio.BackColor = System.Drawing.Color.White;
            this.cbNotch7Ratio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNotch7Ratio.FormattingEnabled = true;
            this.cbNotch7Ratio.Items.AddRange(new object[] {
            "None",
            "2",
            "4",
            "8",
            "16",
            "32"});
            this.cbNotch7Ratio.Location = new System.Drawing.Point(122, 197);
            this.cbNotch7Ratio.Name = "cbNotch7Ratio";
            this.cbNotch7Ratio.Size = new System.Drawing.Size(55, 20);
            this.cbNotch7Ratio.TabIndex = 101;
            this.cbNotch7Ratio.SelectedValueChanged += new System.EventHandler(this.cbNotchRatio_SelectedValueChanged);
            this.cbNotch7Ratio.Enter += new System.EventHandler(this.cbNotchRatio_Enter);
            // 
            // cbNotch6Ratio
            // 
            this.cbNotch6Ratio.BackColor = System.Drawing.Color.White;
            this.cbNotch6Ratio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNotch6Ratio.FormattingEnabled = true;
            this.cbNotch6Ratio.Items.AddRange(new object[] {
            "None",
            "2",
            "4",
            "8",
            "16",
            "32"});
            this.cbNotch6Ratio.Location = new System.Drawing.Point(122, 168);
            this.cbNotch6Ratio.Name = "cbNotch6Ratio";
            this.cbNotch6Ratio.Size = new System.Drawing.Size(55, 20);
            this.cbNotch6Ratio.TabIndex = 99;
            this.cbNotch6Ratio.SelectedValueChanged += new System.EventHandler(this.cbNotchRatio_SelectedValueChanged);
            this.cbNotch6Ratio.Enter += new System.EventHandler(this.cbNotchRatio_Enter);
            // 
            // cbNotch5Ratio
            // 
            this.cbNotch5Ratio.BackColor = System.Drawing.Color.White;
            this.cbNotch5Ratio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNotch5Ratio.FormattingEnabled = true;
            this.cbNotch5Ratio.Items.AddRange(new object[] {
            "None",
            "2",
            "4",
            "8",
            "16",
            "32"});
            this.cbNotch5Ratio.Location = new System.Drawing.Point(122, 139);
            this.cbNotch5Ratio.Name = "cbNotch5Ratio";
            this.cbNotch5Ratio.Size = new System.Drawing.Size(55, 20);
            this.cbNotch5Ratio.TabIndex = 77;
            this.cbNotch5Ratio.SelectedValueChanged += new System.EventHandler(this.cbNotchRatio_SelectedValueChanged);
            this.cbNotch5Ratio.Enter += new System.EventHandler(this.cbNotchRatio_Enter);
            // 
            // cbNotch4Ratio
            // 
            this.cbNotch4Ratio.BackColor = System.Drawing.Color.White;
            this.cbNotch4Ratio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNotch4Ratio.FormattingEnabled = true;
            this.cbNotch4Ratio.Items.AddRange(new object[] {
            "None",
            "2",
            "4",
            "8",
            "16",
            "32"});
            this.cbNotch4Ratio.Location = new System.Drawing.Point(122, 110);
            this.cbNotch4Ratio.Name = "cbNotch4Ratio";
            this.cbNotch4Ratio.Size = new System.Drawing.Size(55, 20);
            this.cbNotch4Ratio.TabIndex = deltaHeight;
            this.cbNotch4Ratio.SelectedValueChanged += new System.EventHandler(this.cbNotchRatio_SelectedValueChanged);
            this.cbNotch4Ratio.Enter += new System.EventHandler(this.cbNotchRatio_Enter);
            // 
            // cbNotch3Ratio
            // 
            this.cbNotch3Ratio.BackColor = System.Drawing.Color.White;
            this.cbNotch3Ratio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNotch3Ratio.FormattingEnabled = true;
            this.cbNotch3Ratio.Items.AddRange(new object[] {
            "None",
            "2",
            "4",
            "8",
            "16",
            "32"});
            this.cbNotch3Ratio.Location = new System.Drawing.Point(121, 81);
            this.cbNotch3Ratio.Name = "cbNotch3Ratio";
            this.cbNotch3Ratio.Size = new System.Drawing.Size(55, 20);
            this.cbNotch3Ratio.TabIndex = 95;
            this.cbNotch3Ratio.SelectedValueChanged += new System.EventHandler(this.cbNotchRatio_SelectedValueChanged);
            this.cbNotch3Ratio.Enter += new System.EventHandler(this.cbNotchRatio_Enter);
            // 
            // cbNotch2Ratio
            // 
            this.cbNotch2Ratio.BackColor = System.Drawing.Color.White;
            this.cbNotch2Ratio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNotch2Ratio.FormattingEnabled = true;
            this.cbNotch2Ratio.Items.AddRange(new object[] {
            "None",
            "2",
            "4",
            "8",
            "16",
            "32"});
            this.cbNotch2Ratio.Location = new System.Drawing.Point(122, 52);
            this.cbNotch2Ratio.Name = "cbNotch2Ratio";
            this.cbNotch2Ratio.Size = new System.Drawing.Size(55, 20);
            this.cbNotch2Ratio.TabIndex = 93;
            this.cbNotch2Ratio.SelectedValueChanged += new System.EventHandler(this.cbNotchRatio_SelectedValueChanged);
            this.cbNotch2Ratio.Enter += new System.EventHandler(this.cbNotchRatio_Enter);
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Location = new System.Drawing.Point(2, 230);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(48, 12);
            this.label219.TabIndex = 72;
            this.label219.Text = "Notch 8";
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(3, 201);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(48, 12);
            this.label208.TabIndex = 69;
            this.label208.Text = "Notch 7";
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Location = new System.Drawing.Point(3, 172);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(48, 12);
            this.label209.TabIndex = 66;
            this.label209.Text = "Notch 6";
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Location = new System.Drawing.Point(3, 143);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(48, 12);
            this.label217.TabIndex = 63;
            this.label217.Text = "Notch 5";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(3, 114);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(48, 12);
            this.label202.TabIndex = 60;
            this.label202.Text = "Notch 4";
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Location = new System.Drawing.Point(3, 85);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(48, 12);
            this.label199.TabIndex = 57;
            this.label199.Text = "Notch 3";
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(3, 56);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(48, 12);
            this.label191.TabIndex = 54;
            this.label191.Text = "Notch 2";
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(3, 27);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(48, 12);
            this.label190.TabIndex = 52;
            this.label190.Text = "Notch 1";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Font = new System.Drawing.Font("Arial Rounded MT Bold", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label234.Location = new System.Drawing.Point(220, 248);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(36, 11);
            this.label234.TabIndex = 50;
            this.label234.Text = "Normal";
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("Arial Rounded MT Bold", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label235.Location = new System.Drawing.Point(220, 23);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(30, 11);
            this.label235.TabIndex = 49;
            this.label235.Text = "Notch";
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Location = new System.Drawing.Point(181, 274);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(51, 12);
            this.label239.TabIndex = 11;
            this.label239.Text = "Balance";
            // 
            // trkNotchMixer
            // 
            this.trkNotchMixer.BackColor = System.Drawing.Color.Transparent;
            this.trkNotchMixer.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotchMixer.DefaultValue = 10;
            this.trkNotchMixer.DynamicMaximum = 100;
            this.trkNotchMixer.DynamicMinimum = 0;
            this.trkNotchMixer.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotchMixer.ForeColor = System.Drawing.Color.Black;
            this.trkNotchMixer.IndentHeight = 6;
            this.trkNotchMixer.LargeChange = 4;
            this.trkNotchMixer.Location = new System.Drawing.Point(183, 15);
            this.trkNotchMixer.Maximum = 100;
            this.trkNotchMixer.Minimum = 0;
            this.trkNotchMixer.Name = "trkNotchMixer";
            this.trkNotchMixer.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotchMixer.Size = new System.Drawing.Size(33, 250);
            this.trkNotchMixer.TabIndex = 104;
            this.trkNotchMixer.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotchMixer.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotchMixer.TickFrequency = 50;
            this.trkNotchMixer.TickHeight = 4;
            this.trkNotchMixer.TrackerColor = System.Drawing.Color.Black;
            this.trkNotchMixer.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotchMixer.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotchMixer.TrackLineHeight = 5;
            this.trkNotchMixer.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotchMixer.Value = 0;
            this.trkNotchMixer.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkBypassMixers_ValueChanged);
            this.trkNotchMixer.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotchMixer.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // pnlNotch4
            // 
            this.pnlNotch4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNotch4.Controls.Add(this.label32);
            this.pnlNotch4.Controls.Add(this.lblNotch4Q);
            this.pnlNotch4.Controls.Add(this.lblNotch4Freq);
            this.pnlNotch4.Controls.Add(this.label232);
            this.pnlNotch4.Controls.Add(this.label233);
            this.pnlNotch4.Controls.Add(this.trkNotch4Q);
            this.pnlNotch4.Controls.Add(this.trkNotch4Freq);
            this.pnlNotch4.Location = new System.Drawing.Point(286, 4);
            this.pnlNotch4.Name = "pnlNotch4";
            this.pnlNotch4.Size = new System.Drawing.Size(90, 300);
            this.pnlNotch4.TabIndex = 40;
            this.pnlNotch4.Text = "Notch 4";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(0, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(48, 12);
            this.label32.TabIndex = 65;
            this.label32.Text = "Notch 4";
            // 
            // lblNotch4Q
            // 
            this.lblNotch4Q.AutoSize = true;
            this.lblNotch4Q.BackColor = System.Drawing.Color.Silver;
            this.lblNotch4Q.Location = new System.Drawing.Point(56, 284);
            this.lblNotch4Q.Name = "lblNotch4Q";
            this.lblNotch4Q.Size = new System.Drawing.Size(29, 12);
            this.lblNotch4Q.TabIndex = 16;
            this.lblNotch4Q.Text = "1.00";
            // 
            // lblNotch4Freq
            // 
            this.lblNotch4Freq.AutoSize = true;
            this.lblNotch4Freq.BackColor = System.Drawing.Color.Silver;
            this.lblNotch4Freq.Location = new System.Drawing.Point(4, 284);
            this.lblNotch4Freq.Name = "lblNotch4Freq";
            this.lblNotch4Freq.Size = new System.Drawing.Size(33, 12);
            this.lblNotch4Freq.TabIndex = 15;
            this.lblNotch4Freq.Text = "20Hz";
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Location = new System.Drawing.Point(62, 268);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(14, 12);
            this.label232.TabIndex = 12;
            this.label232.Text = "Q";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Location = new System.Drawing.Point(9, 268);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(19, 12);
            this.label233.TabIndex = 8;
            this.label233.Text = "Fc";
            // 
            // trkNotch4Q
            // 
            this.trkNotch4Q.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch4Q.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch4Q.DefaultValue = 0;
            this.trkNotch4Q.DynamicMaximum = 35;
            this.trkNotch4Q.DynamicMinimum = 1;
            this.trkNotch4Q.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotch4Q.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkNotch4Q.IndentHeight = 6;
            this.trkNotch4Q.LargeChange = 4;
            this.trkNotch4Q.Location = new System.Drawing.Point(57, 15);
            this.trkNotch4Q.Maximum = 35;
            this.trkNotch4Q.Minimum = 1;
            this.trkNotch4Q.Name = "trkNotch4Q";
            this.trkNotch4Q.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotch4Q.Size = new System.Drawing.Size(33, 250);
            this.trkNotch4Q.TabIndex = 42;
            this.trkNotch4Q.Tag = "0";
            this.trkNotch4Q.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotch4Q.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotch4Q.TickFrequency = 250;
            this.trkNotch4Q.TickHeight = 4;
            this.trkNotch4Q.TrackerColor = System.Drawing.Color.Black;
            this.trkNotch4Q.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotch4Q.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotch4Q.TrackLineHeight = 5;
            this.trkNotch4Q.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotch4Q.Value = 1;
            this.trkNotch4Q.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkNotchValue_changed);
            this.trkNotch4Q.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotch4Q.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // trkNotch4Freq
            // 
            this.trkNotch4Freq.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch4Freq.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch4Freq.DefaultValue = 0;
            this.trkNotch4Freq.DynamicMaximum = 4000;
            this.trkNotch4Freq.DynamicMinimum = 0;
            this.trkNotch4Freq.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotch4Freq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkNotch4Freq.IndentHeight = 6;
            this.trkNotch4Freq.LargeChange = 10;
            this.trkNotch4Freq.Location = new System.Drawing.Point(4, 15);
            this.trkNotch4Freq.Maximum = 4000;
            this.trkNotch4Freq.Minimum = 0;
            this.trkNotch4Freq.Name = "trkNotch4Freq";
            this.trkNotch4Freq.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotch4Freq.Size = new System.Drawing.Size(33, 250);
            this.trkNotch4Freq.TabIndex = 41;
            this.trkNotch4Freq.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotch4Freq.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotch4Freq.TickFrequency = 250;
            this.trkNotch4Freq.TickHeight = 4;
            this.trkNotch4Freq.TrackerColor = System.Drawing.Color.Black;
            this.trkNotch4Freq.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotch4Freq.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotch4Freq.TrackLineHeight = 5;
            this.trkNotch4Freq.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotch4Freq.Value = 0;
            this.trkNotch4Freq.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkNotchValue_changed);
            this.trkNotch4Freq.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotch4Freq.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // pnlNotch3
            // 
            this.pnlNotch3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNotch3.Controls.Add(this.label30);
            this.pnlNotch3.Controls.Add(this.lblNotch3Q);
            this.pnlNotch3.Controls.Add(this.lblNotch3Freq);
            this.pnlNotch3.Controls.Add(this.label221);
            this.pnlNotch3.Controls.Add(this.label222);
            this.pnlNotch3.Controls.Add(this.trkNotch3Q);
            this.pnlNotch3.Controls.Add(this.trkNotch3Freq);
            this.pnlNotch3.Location = new System.Drawing.Point(192, 4);
            this.pnlNotch3.Name = "pnlNotch3";
            this.pnlNotch3.Size = new System.Drawing.Size(90, 300);
            this.pnlNotch3.TabIndex = 30;
            this.pnlNotch3.Text = "Notch 3";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(0, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(48, 12);
            this.label30.TabIndex = 64;
            this.label30.Text = "Notch 3";
            // 
            // lblNotch3Q
            // 
            this.lblNotch3Q.AutoSize = true;
            this.lblNotch3Q.BackColor = System.Drawing.Color.Silver;
            this.lblNotch3Q.Location = new System.Drawing.Point(56, 284);
            this.lblNotch3Q.Name = "lblNotch3Q";
            this.lblNotch3Q.Size = new System.Drawing.Size(29, 12);
            this.lblNotch3Q.TabIndex = 16;
            this.lblNotch3Q.Text = "1.00";
            // 
            // lblNotch3Freq
            // 
            this.lblNotch3Freq.AutoSize = true;
            this.lblNotch3Freq.BackColor = System.Drawing.Color.Silver;
            this.lblNotch3Freq.Location = new System.Drawing.Point(4, 284);
            this.lblNotch3Freq.Name = "lblNotch3Freq";
            this.lblNotch3Freq.Size = new System.Drawing.Size(33, 12);
            this.lblNotch3Freq.TabIndex = 15;
            this.lblNotch3Freq.Text = "20Hz";
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.Location = new System.Drawing.Point(62, 268);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(14, 12);
            this.label221.TabIndex = 12;
            this.label221.Text = "Q";
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Location = new System.Drawing.Point(9, 268);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(19, 12);
            this.label222.TabIndex = 8;
            this.label222.Text = "Fc";
            // 
            // trkNotch3Q
            // 
            this.trkNotch3Q.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch3Q.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch3Q.DefaultValue = 0;
            this.trkNotch3Q.DynamicMaximum = 35;
            this.trkNotch3Q.DynamicMinimum = 1;
            this.trkNotch3Q.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotch3Q.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkNotch3Q.IndentHeight = 6;
            this.trkNotch3Q.LargeChange = 4;
            this.trkNotch3Q.Location = new System.Drawing.Point(57, 15);
            this.trkNotch3Q.Maximum = 35;
            this.trkNotch3Q.Minimum = 1;
            this.trkNotch3Q.Name = "trkNotch3Q";
            this.trkNotch3Q.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotch3Q.Size = new System.Drawing.Size(33, 250);
            this.trkNotch3Q.TabIndex = 32;
            this.trkNotch3Q.Tag = "0";
            this.trkNotch3Q.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotch3Q.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotch3Q.TickFrequency = 250;
            this.trkNotch3Q.TickHeight = 4;
            this.trkNotch3Q.TrackerColor = System.Drawing.Color.Black;
            this.trkNotch3Q.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotch3Q.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotch3Q.TrackLineHeight = 5;
            this.trkNotch3Q.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotch3Q.Value = 1;
            this.trkNotch3Q.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkNotchValue_changed);
            this.trkNotch3Q.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotch3Q.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // trkNotch3Freq
            // 
            this.trkNotch3Freq.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch3Freq.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch3Freq.DefaultValue = 0;
            this.trkNotch3Freq.DynamicMaximum = 4000;
            this.trkNotch3Freq.DynamicMinimum = 0;
            this.trkNotch3Freq.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotch3Freq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkNotch3Freq.IndentHeight = 6;
            this.trkNotch3Freq.LargeChange = 10;
            this.trkNotch3Freq.Location = new System.Drawing.Point(4, 15);
            this.trkNotch3Freq.Maximum = 4000;
            this.trkNotch3Freq.Minimum = 0;
            this.trkNotch3Freq.Name = "trkNotch3Freq";
            this.trkNotch3Freq.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotch3Freq.Size = new System.Drawing.Size(33, 250);
            this.trkNotch3Freq.TabIndex = 31;
            this.trkNotch3Freq.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotch3Freq.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotch3Freq.TickFrequency = 250;
            this.trkNotch3Freq.TickHeight = 4;
            this.trkNotch3Freq.TrackerColor = System.Drawing.Color.Black;
            this.trkNotch3Freq.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotch3Freq.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotch3Freq.TrackLineHeight = 5;
            this.trkNotch3Freq.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotch3Freq.Value = 0;
            this.trkNotch3Freq.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkNotchValue_changed);
            this.trkNotch3Freq.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotch3Freq.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // pnlNotch2
            // 
            this.pnlNotch2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNotch2.Controls.Add(this.label29);
            this.pnlNotch2.Controls.Add(this.lblNotch2Q);
            this.pnlNotch2.Controls.Add(this.lblNotch2Freq);
            this.pnlNotch2.Controls.Add(this.label210);
            this.pnlNotch2.Controls.Add(this.label211);
            this.pnlNotch2.Controls.Add(this.trkNotch2Q);
            this.pnlNotch2.Controls.Add(this.trkNotch2Freq);
            this.pnlNotch2.Location = new System.Drawing.Point(98, 4);
            this.pnlNotch2.Name = "pnlNotch2";
            this.pnlNotch2.Size = new System.Drawing.Size(90, 300);
            this.pnlNotch2.TabIndex = 20;
            this.pnlNotch2.Text = "Notch 2";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(0, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(48, 12);
            this.label29.TabIndex = 63;
            this.label29.Text = "Notch 2";
            // 
            // lblNotch2Q
            // 
            this.lblNotch2Q.AutoSize = true;
            this.lblNotch2Q.BackColor = System.Drawing.Color.Silver;
            this.lblNotch2Q.Location = new System.Drawing.Point(56, 284);
            this.lblNotch2Q.Name = "lblNotch2Q";
            this.lblNotch2Q.Size = new System.Drawing.Size(29, 12);
            this.lblNotch2Q.TabIndex = 16;
            this.lblNotch2Q.Text = "1.00";
            // 
            // lblNotch2Freq
            // 
            this.lblNotch2Freq.AutoSize = true;
            this.lblNotch2Freq.BackColor = System.Drawing.Color.Silver;
            this.lblNotch2Freq.Location = new System.Drawing.Point(4, 284);
            this.lblNotch2Freq.Name = "lblNotch2Freq";
            this.lblNotch2Freq.Size = new System.Drawing.Size(33, 12);
            this.lblNotch2Freq.TabIndex = 15;
            this.lblNotch2Freq.Text = "20Hz";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(62, 268);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(14, 12);
            this.label210.TabIndex = 12;
            this.label210.Text = "Q";
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Location = new System.Drawing.Point(9, 268);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(19, 12);
            this.label211.TabIndex = 8;
            this.label211.Text = "Fc";
            // 
            // trkNotch2Q
            // 
            this.trkNotch2Q.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch2Q.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch2Q.DefaultValue = 0;
            this.trkNotch2Q.DynamicMaximum = 35;
            this.trkNotch2Q.DynamicMinimum = 1;
            this.trkNotch2Q.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotch2Q.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkNotch2Q.IndentHeight = 6;
            this.trkNotch2Q.LargeChange = 4;
            this.trkNotch2Q.Location = new System.Drawing.Point(57, 15);
            this.trkNotch2Q.Maximum = 35;
            this.trkNotch2Q.Minimum = 1;
            this.trkNotch2Q.Name = "trkNotch2Q";
            this.trkNotch2Q.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotch2Q.Size = new System.Drawing.Size(33, 250);
            this.trkNotch2Q.TabIndex = 22;
            this.trkNotch2Q.Tag = "0";
            this.trkNotch2Q.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotch2Q.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotch2Q.TickFrequency = 250;
            this.trkNotch2Q.TickHeight = 4;
            this.trkNotch2Q.TrackerColor = System.Drawing.Color.Black;
            this.trkNotch2Q.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotch2Q.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotch2Q.TrackLineHeight = 5;
            this.trkNotch2Q.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotch2Q.Value = 1;
            this.trkNotch2Q.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkNotchValue_changed);
            this.trkNotch2Q.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotch2Q.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // trkNotch2Freq
            // 
            this.trkNotch2Freq.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch2Freq.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch2Freq.DefaultValue = 0;
            this.trkNotch2Freq.DynamicMaximum = 4000;
            this.trkNotch2Freq.DynamicMinimum = 0;
            this.trkNotch2Freq.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkNotch2Freq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkNotch2Freq.IndentHeight = 6;
            this.trkNotch2Freq.LargeChange = 10;
            this.trkNotch2Freq.Location = new System.Drawing.Point(4, 15);
            this.trkNotch2Freq.Maximum = 4000;
            this.trkNotch2Freq.Minimum = 0;
            this.trkNotch2Freq.Name = "trkNotch2Freq";
            this.trkNotch2Freq.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkNotch2Freq.Size = new System.Drawing.Size(33, 250);
            this.trkNotch2Freq.TabIndex = 21;
            this.trkNotch2Freq.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trkNotch2Freq.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkNotch2Freq.TickFrequency = 250;
            this.trkNotch2Freq.TickHeight = 4;
            this.trkNotch2Freq.TrackerColor = System.Drawing.Color.Black;
            this.trkNotch2Freq.TrackerSize = new System.Drawing.Size(12, 16);
            this.trkNotch2Freq.TrackLineColor = System.Drawing.Color.Orange;
            this.trkNotch2Freq.TrackLineHeight = 5;
            this.trkNotch2Freq.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            this.trkNotch2Freq.Value = 0;
            this.trkNotch2Freq.ValueChanged += new GALSARIA.ValueChangedHandler(this.trkNotchValue_changed);
            this.trkNotch2Freq.Scroll += new System.EventHandler(this.trkDisplayValue);
            this.trkNotch2Freq.MouseHover += new System.EventHandler(this.trkDisplayValue);
            // 
            // pnlNotch1
            // 
            this.pnlNotch1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNotch1.Controls.Add(this.label28);
            this.pnlNotch1.Controls.Add(this.lblNotch1Q);
            this.pnlNotch1.Controls.Add(this.lblNotch1Freq);
            this.pnlNotch1.Controls.Add(this.label204);
            this.pnlNotch1.Controls.Add(this.label205);
            this.pnlNotch1.Controls.Add(this.trkNotch1Q);
            this.pnlNotch1.Controls.Add(this.trkNotch1Freq);
            this.pnlNotch1.Location = new System.Drawing.Point(4, 4);
            this.pnlNotch1.Name = "pnlNotch1";
            this.pnlNotch1.Size = new System.Drawing.Size(90, 300);
            this.pnlNotch1.TabIndex = 10;
            this.pnlNotch1.Text = "Notch 1";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(0, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(48, 12);
            this.label28.TabIndex = 17;
            this.label28.Text = "Notch 1";
            // 
            // lblNotch1Q
            // 
            this.lblNotch1Q.AutoSize = true;
            this.lblNotch1Q.BackColor = System.Drawing.Color.Silver;
            this.lblNotch1Q.Location = new System.Drawing.Point(56, 284);
            this.lblNotch1Q.Name = "lblNotch1Q";
            this.lblNotch1Q.Size = new System.Drawing.Size(29, 12);
            this.lblNotch1Q.TabIndex = 16;
            this.lblNotch1Q.Text = "1.00";
            // 
            // lblNotch1Freq
            // 
            this.lblNotch1Freq.AutoSize = true;
            this.lblNotch1Freq.BackColor = System.Drawing.Color.Silver;
            this.lblNotch1Freq.Location = new System.Drawing.Point(4, 284);
            this.lblNotch1Freq.Name = "lblNotch1Freq";
            this.lblNotch1Freq.Size = new System.Drawing.Size(33, 12);
            this.lblNotch1Freq.TabIndex = 15;
            this.lblNotch1Freq.Text = "20Hz";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(62, 268);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(14, 12);
            this.label204.TabIndex = 12;
            this.label204.Text = "Q";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(9, 268);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(19, 12);
            this.label205.TabIndex = 8;
            this.label205.Text = "Fc";
            // 
            // trkNotch1Q
            // 
            this.trkNotch1Q.BackColor = System.Drawing.Color.Transparent;
            this.trkNotch1Q.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkNotch1Q.DefaultValue = 0;
            this.trkNotch1Q.DynamicMaximum = 35;
            this.trkNotch1Q.DynamicMinimum = 1;
            this.trkNotch1Q.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
