using System;
using Ionic.Zip;
using System.Windows.Forms;

namespace GALSARIA
{
    public partial class PX51Form : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            label89.Text = "250Hz";
            trkMicEngEq4.BackColor = System.Drawing.Color.Transparent;
            trkMicEngEq4.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkMicEngEq4.DefaultValue = 0;
            trkMicEngEq4.DynamicMaximum = 12;
            trkMicEngEq4.DynamicMinimum = -12;
            trkMicEngEq4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkMicEngEq4.ForeColor = System.Drawing.Color.Black;
            trkMicEngEq4.IndentHeight = 6;
            trkMicEngEq4.LargeChange = 4;
            trkMicEngEq4.Location = new System.Drawing.Point(150, 15);
            trkMicEngEq4.Maximum = 12;
            trkMicEngEq4.Minimum = -12;
            trkMicEngEq4.Name = "trkMicEngEq4";
            trkMicEngEq4.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkMicEngEq4.Size = new System.Drawing.Size(48, 250);
            trkMicEngEq4.TabIndex = 64;
            trkMicEngEq4.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkMicEngEq4.TickFrequency = 4;
            trkMicEngEq4.TickHeight = 8;
            trkMicEngEq4.TickStyle = System.Windows.Forms.TickStyle.None;
            trkMicEngEq4.TrackerColor = System.Drawing.Color.Black;
            trkMicEngEq4.TrackerSize = new System.Drawing.Size(12, 16);
            trkMicEngEq4.TrackLineColor = System.Drawing.Color.Orange;
            trkMicEngEq4.TrackLineHeight = 5;
            trkMicEngEq4.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkMicEngEq4.Value = 0;
            trkMicEngEq4.ValueChanged += new ValueChangedHandler(MICEQ_ValueChanged);
            trkMicEngEq4.Scroll += new System.EventHandler(trkDisplayValue);
            trkMicEngEq4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(trkDefault_Value);
            trkMicEngEq4.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkMicEngEq3
            // 
            trkMicEngEq3.BackColor = System.Drawing.Color.Transparent;
            trkMicEngEq3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkMicEngEq3.DefaultValue = 0;
            trkMicEngEq3.DynamicMaximum = 12;
            trkMicEngEq3.DynamicMinimum = -12;
            trkMicEngEq3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkMicEngEq3.ForeColor = System.Drawing.Color.Black;
            trkMicEngEq3.IndentHeight = 6;
            trkMicEngEq3.LargeChange = 4;
            trkMicEngEq3.Location = new System.Drawing.Point(102, 15);
            trkMicEngEq3.Maximum = 12;
            trkMicEngEq3.Minimum = -12;
            trkMicEngEq3.Name = "trkMicEngEq3";
            trkMicEngEq3.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkMicEngEq3.Size = new System.Drawing.Size(48, 250);
            trkMicEngEq3.TabIndex = 63;
            trkMicEngEq3.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkMicEngEq3.TickFrequency = 4;
            trkMicEngEq3.TickHeight = 7;
            trkMicEngEq3.TickStyle = System.Windows.Forms.TickStyle.None;
            trkMicEngEq3.TrackerColor = System.Drawing.Color.Black;
            trkMicEngEq3.TrackerSize = new System.Drawing.Size(12, 16);
            trkMicEngEq3.TrackLineColor = System.Drawing.Color.Orange;
            trkMicEngEq3.TrackLineHeight = 5;
            trkMicEngEq3.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkMicEngEq3.Value = 0;
            trkMicEngEq3.ValueChanged += new ValueChangedHandler(MICEQ_ValueChanged);
            trkMicEngEq3.Scroll += new System.EventHandler(trkDisplayValue);
            trkMicEngEq3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(trkDefault_Value);
            trkMicEngEq3.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkMicEngEq2
            // 
            trkMicEngEq2.BackColor = System.Drawing.Color.Transparent;
            trkMicEngEq2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkMicEngEq2.DefaultValue = 0;
            trkMicEngEq2.DynamicMaximum = 12;
            trkMicEngEq2.DynamicMinimum = -12;
            trkMicEngEq2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkMicEngEq2.ForeColor = System.Drawing.Color.Black;
            trkMicEngEq2.IndentHeight = 6;
            trkMicEngEq2.LargeChange = 4;
            trkMicEngEq2.Location = new System.Drawing.Point(54, 15);
            trkMicEngEq2.Maximum = 12;
            trkMicEngEq2.Minimum = -12;
            trkMicEngEq2.Name = "trkMicEngEq2";
            trkMicEngEq2.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkMicEngEq2.Size = new System.Drawing.Size(48, 250);
            trkMicEngEq2.TabIndex = 62;
            trkMicEngEq2.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkMicEngEq2.TickFrequency = 4;
            trkMicEngEq2.TickHeight = 7;
            trkMicEngEq2.TickStyle = System.Windows.Forms.TickStyle.None;
            trkMicEngEq2.TrackerColor = System.Drawing.Color.Black;
            trkMicEngEq2.TrackerSize = new System.Drawing.Size(12, 16);
            trkMicEngEq2.TrackLineColor = System.Drawing.Color.Orange;
            trkMicEngEq2.TrackLineHeight = 5;
            trkMicEngEq2.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkMicEngEq2.Value = 0;
            trkMicEngEq2.ValueChanged += new ValueChangedHandler(MICEQ_ValueChanged);
            trkMicEngEq2.Scroll += new System.EventHandler(trkDisplayValue);
            trkMicEngEq2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(trkDefault_Value);
            trkMicEngEq2.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkMicEngEq1
            // 
            trkMicEngEq1.BackColor = System.Drawing.Color.Transparent;
            trkMicEngEq1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkMicEngEq1.DefaultValue = 0;
            trkMicEngEq1.DynamicMaximum = 12;
            trkMicEngEq1.DynamicMinimum = -12;
            trkMicEngEq1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkMicEngEq1.ForeColor = System.Drawing.Color.Black;
            trkMicEngEq1.IndentHeight = 6;
            trkMicEngEq1.LargeChange = 4;
            trkMicEngEq1.Location = new System.Drawing.Point(6, 15);
            trkMicEngEq1.Maximum = 12;
            trkMicEngEq1.Minimum = -12;
            trkMicEngEq1.Name = "trkMicEngEq1";
            trkMicEngEq1.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkMicEngEq1.Size = new System.Drawing.Size(48, 250);
            trkMicEngEq1.TabIndex = 61;
            trkMicEngEq1.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkMicEngEq1.TickFrequency = 4;
            trkMicEngEq1.TickHeight = 7;
            trkMicEngEq1.TickStyle = System.Windows.Forms.TickStyle.None;
            trkMicEngEq1.TrackerColor = System.Drawing.Color.Black;
            trkMicEngEq1.TrackerSize = new System.Drawing.Size(12, 16);
            trkMicEngEq1.TrackLineColor = System.Drawing.Color.Orange;
            trkMicEngEq1.TrackLineHeight = 5;
            trkMicEngEq1.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkMicEngEq1.Value = 0;
            trkMicEngEq1.ValueChanged += new ValueChangedHandler(MICEQ_ValueChanged);
            trkMicEngEq1.Scroll += new System.EventHandler(trkDisplayValue);
            trkMicEngEq1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(trkDefault_Value);
            trkMicEngEq1.MouseHover += new System.EventHandler(trkDisplayValue);

            // 
            // pnlPitchShift
            // 
            pnlPitchShift.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlPitchShift.Controls.Add(label12);
            pnlPitchShift.Controls.Add(label94);
            pnlPitchShift.Controls.Add(label95);
            pnlPitchShift.Controls.Add(label96);
            pnlPitchShift.Controls.Add(label97);
            pnlPitchShift.Controls.Add(label98);
            pnlPitchShift.Controls.Add(trkMicEngPitchShiftMixer);
            pnlPitchShift.Controls.Add(trkMicEngPitchShift);
            pnlPitchShift.Controls.Add(label99);
            pnlPitchShift.Location = new System.Drawing.Point(295, 4);
            pnlPitchShift.Name = "pnlPitchShift";
            pnlPitchShift.Size = new System.Drawing.Size(145, 300);
            pnlPitchShift.TabIndex = 30;
            pnlPitchShift.Text = "Pitch Shift";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            label12.Location = new System.Drawing.Point(0, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(61, 12);
            label12.TabIndex = 34;
            label12.Text = "Pitch Shift";
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Location = new System.Drawing.Point(100, 18);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(40, 12);
            label94.TabIndex = 33;
            label94.Text = "Morph";
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Location = new System.Drawing.Point(100, 255);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(45, 12);
            label95.TabIndex = 32;
            label95.Text = "Normal";
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Location = new System.Drawing.Point(42, 18);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(30, 12);
            label96.TabIndex = 31;
            label96.Text = "High";
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Location = new System.Drawing.Point(42, 255);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(28, 12);
            label97.TabIndex = 30;
            label97.Text = "Low";
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Location = new System.Drawing.Point(2, 273);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(61, 12);
            label98.TabIndex = 13;
            label98.Text = "Pitch Shift";
            // 
            // trkMicEngPitchShiftMixer
            // 
            trkMicEngPitchShiftMixer.BackColor = System.Drawing.Color.Transparent;
            trkMicEngPitchShiftMixer.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkMicEngPitchShiftMixer.DefaultValue = 10;
            trkMicEngPitchShiftMixer.DynamicMaximum = 100;
            trkMicEngPitchShiftMixer.DynamicMinimum = 0;
            trkMicEngPitchShiftMixer.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkMicEngPitchShiftMixer.ForeColor = System.Drawing.Color.Black;
            trkMicEngPitchShiftMixer.IndentHeight = 6;
            trkMicEngPitchShiftMixer.LargeChange = 4;
            trkMicEngPitchShiftMixer.Location = new System.Drawing.Point(69, 15);
            trkMicEngPitchShiftMixer.Maximum = 100;
            trkMicEngPitchShiftMixer.Minimum = 0;
            trkMicEngPitchShiftMixer.Name = "trkMicEngPitchShiftMixer";
            trkMicEngPitchShiftMixer.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkMicEngPitchShiftMixer.Size = new System.Drawing.Size(33, 250);
            trkMicEngPitchShiftMixer.TabIndex = 32;
            trkMicEngPitchShiftMixer.TextTickStyle = System.Windows.Forms.TickStyle.None;
            trkMicEngPitchShiftMixer.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkMicEngPitchShiftMixer.TickFrequency = 50;
            trkMicEngPitchShiftMixer.TickHeight = 4;
            trkMicEngPitchShiftMixer.TrackerColor = System.Drawing.Color.Black;
            trkMicEngPitchShiftMixer.TrackerSize = new System.Drawing.Size(12, 16);
            trkMicEngPitchShiftMixer.TrackLineColor = System.Drawing.Color.Orange;
            trkMicEngPitchShiftMixer.TrackLineHeight = 5;
            trkMicEngPitchShiftMixer.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkMicEngPitchShiftMixer.Value = 0;
            trkMicEngPitchShiftMixer.ValueChanged += new ValueChangedHandler(trkBypassMixers_ValueChanged);
            trkMicEngPitchShiftMixer.Scroll += new System.EventHandler(trkDisplayValue);
            trkMicEngPitchShiftMixer.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(trkDefault_Value);
            trkMicEngPitchShiftMixer.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkMicEngPitchShift
            // 
            trkMicEngPitchShift.BackColor = System.Drawing.Color.Transparent;
            trkMicEngPitchShift.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkMicEngPitchShift.DefaultValue = 0;
            trkMicEngPitchShift.DynamicMaximum = 16;
            trkMicEngPitchShift.DynamicMinimum = -14;
            trkMicEngPitchShift.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkMicEngPitchShift.ForeColor = System.Drawing.Color.Black;
            trkMicEngPitchShift.IndentHeight = 6;
            trkMicEngPitchShift.LargeChange = 4;
            trkMicEngPitchShift.Location = new System.Drawing.Point(6, 15);
            trkMicEngPitchShift.Maximum = 16;
            trkMicEngPitchShift.Minimum = -14;
            trkMicEngPitchShift.Name = "trkMicEngPitchShift";
            trkMicEngPitchShift.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkMicEngPitchShift.Size = new System.Drawing.Size(33, 250);
            trkMicEngPitchShift.TabIndex = 31;
            trkMicEngPitchShift.TextTickStyle = System.Windows.Forms.TickStyle.None;
            trkMicEngPitchShift.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkMicEngPitchShift.TickFrequency = 2;
            trkMicEngPitchShift.TickHeight = 4;
            trkMicEngPitchShift.TrackerColor = System.Drawing.Color.Black;
            trkMicEngPitchShift.TrackerSize = new System.Drawing.Size(12, 16);
            trkMicEngPitchShift.TrackLineColor = System.Drawing.Color.Orange;
            trkMicEngPitchShift.TrackLineHeight = 5;
            trkMicEngPitchShift.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkMicEngPitchShift.Value = 0;
            trkMicEngPitchShift.ValueChanged += new ValueChangedHandler(trkPitchShift_ValueChanged);
            trkMicEngPitchShift.Scroll += new System.EventHandler(trkDisplayValue);
            trkMicEngPitchShift.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // label99
            // 
            label99.AutoSize = true;
            label99.Location = new System.Drawing.Point(69, 273);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(38, 12);
            label99.TabIndex = 29;
            label99.Text = "Effect";
            // 
            // groupBox9
            // 
            groupBox9.BackColor = System.Drawing.Color.Transparent;
            groupBox9.Controls.Add(label100);
            groupBox9.Controls.Add(label101);
            groupBox9.Controls.Add(label102);
            groupBox9.Controls.Add(label103);
            groupBox9.Controls.Add(label104);
            groupBox9.Controls.Add(trkMicEngALCThreshold);
            groupBox9.Controls.Add(trkMicEngALCRelease);
            groupBox9.Controls.Add(trkMicEngALCAttack);
            groupBox9.Location = new System.Drawing.Point(1166, 7);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new System.Drawing.Size(175, 300);
            groupBox9.TabIndex = 53;
            groupBox9.TabStop = false;
            groupBox9.Text = "Limiter";
            groupBox9.Visible = false;
            // 
            // label100
            // 
            label100.AutoSize = true;
            label100.Location = new System.Drawing.Point(144, 250);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(24, 12);
            label100.TabIndex = 12;
            label100.Text = "Min";
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Location = new System.Drawing.Point(144, 26);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(27, 12);
            label101.TabIndex = 11;
            label101.Text = "Max";
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Location = new System.Drawing.Point(99, 273);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(61, 12);
            label102.TabIndex = 10;
            label102.Text = "Threshold";
            // 
            // label103
            // 
            label103.AutoSize = true;
            label103.Location = new System.Drawing.Point(53, 273);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(50, 12);
            label103.TabIndex = 9;
            label103.Text = "Release";
            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.Location = new System.Drawing.Point(6, 273);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(41, 12);
            label104.TabIndex = 8;
            label104.Text = "Attack";
            // 
            // trkMicEngALCThreshold
            // 
            trkMicEngALCThreshold.BackColor = System.Drawing.Color.Transparent;
            trkMicEngALCThreshold.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkMicEngALCThreshold.DefaultValue = 0;
            trkMicEngALCThreshold.DynamicMaximum = 100;
            trkMicEngALCThreshold.DynamicMinimum = 0;
            trkMicEngALCThreshold.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkMicEngALCThreshold.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            trkMicEngALCThreshold.IndentHeight = 6;
            trkMicEngALCThreshold.LargeChange = 4;
            trkMicEngALCThreshold.Location = new System.Drawing.Point(108, 15);
            trkMicEngALCThreshold.Maximum = 100;
            trkMicEngALCThreshold.Minimum = 0;
            trkMicEngALCThreshold.Name = "trkMicEngALCThreshold";
            trkMicEngALCThreshold.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkMicEngALCThreshold.Size = new System.Drawing.Size(33, 250);
            trkMicEngALCThreshold.TabIndex = 2;
            trkMicEngALCThreshold.TextTickStyle = System.Windows.Forms.TickStyle.None;
            trkMicEngALCThreshold.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkMicEngALCThreshold.TickFrequency = 25;
            trkMicEngALCThreshold.TickHeight = 4;
            trkMicEngALCThreshold.TrackerColor = System.Drawing.Color.Black;
            trkMicEngALCThreshold.TrackerSize = new System.Drawing.Size(12, 16);
            trkMicEngALCThreshold.TrackLineColor = System.Drawing.Color.Orange;
            trkMicEngALCThreshold.TrackLineHeight = 5;
            trkMicEngALCThreshold.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkMicEngALCThreshold.Value = 0;
            trkMicEngALCThreshold.ValueChanged += new ValueChangedHandler(trkALCThreshold_ValueChanged);
            trkMicEngALCThreshold.Scroll += new System.EventHandler(trkDisplayValue);
            trkMicEngALCThreshold.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkMicEngALCRelease
            // 
            trkMicEngALCRelease.BackColor = System.Drawing.Color.Transparent;
            trkMicEngALCRelease.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkMicEngALCRelease.DefaultValue = 0;
            trkMicEngALCRelease.DynamicMaximum = 256;
            trkMicEngALCRelease.DynamicMinimum = 50;
            trkMicEngALCRelease.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkMicEngALCRelease.ForeColor = System.Drawing.Color.Black;
            trkMicEngALCRelease.IndentHeight = 6;
            trkMicEngALCRelease.LargeChange = 4;
            trkMicEngALCRelease.Location = new System.Drawing.Point(55, 15);
            trkMicEngALCRelease.Maximum = 256;
            trkMicEngALCRelease.Minimum = 50;
            trkMicEngALCRelease.Name = "trkMicEngALCRelease";
            trkMicEngALCRelease.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkMicEngALCRelease.Size = new System.Drawing.Size(49, 250);
            trkMicEngALCRelease.TabIndex = 1;
            trkMicEngALCRelease.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkMicEngALCRelease.TickFrequency = 73;
            trkMicEngALCRelease.TickHeight = 4;
            trkMicEngALCRelease.TickStyle = System.Windows.Forms.TickStyle.None;
            trkMicEngALCRelease.TrackerColor = System.Drawing.Color.Black;
            trkMicEngALCRelease.TrackerSize = new System.Drawing.Size(12, 16);
            trkMicEngALCRelease.TrackLineColor = System.Drawing.Color.Orange;
            trkMicEngALCRelease.TrackLineHeight = 5;
            trkMicEngALCRelease.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkMicEngALCRelease.Value = 50;
            trkMicEngALCRelease.ValueChanged += new ValueChangedHandler(trkALCAttack_ValueChanged);
            trkMicEngALCRelease.Scroll += new System.EventHandler(trkDisplayValue);
            trkMicEngALCRelease.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkMicEngALCAttack
            // 
            trkMicEngALCAttack.BackColor = System.Drawing.Color.Transparent;
            trkMicEngALCAttack.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkMicEngALCAttack.DefaultValue = 0;
            trkMicEngALCAttack.DynamicMaximum = 255;
            trkMicEngALCAttack.DynamicMinimum = 1;
            trkMicEngALCAttack.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkMicEngALCAttack.ForeColor = System.Drawing.Color.Black;
            trkMicEngALCAttack.IndentHeight = 6;
            trkMicEngALCAttack.LargeChange = 4;
            trkMicEngALCAttack.Location = new System.Drawing.Point(2, 15);
            trkMicEngALCAttack.Maximum = 255;
            trkMicEngALCAttack.Minimum = 1;
            trkMicEngALCAttack.Name = "trkMicEngALCAttack";
            trkMicEngALCAttack.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkMicEngALCAttack.Size = new System.Drawing.Size(49, 250);
            trkMicEngALCAttack.TabIndex = 0;
            trkMicEngALCAttack.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkMicEngALCAttack.TickFrequency = 72;
            trkMicEngALCAttack.TickHeight = 4;
            trkMicEngALCAttack.TickStyle = System.Windows.Forms.TickStyle.None;
            trkMicEngALCAttack.TrackerColor = System.Drawing.Color.Black;
            trkMicEngALCAttack.TrackerSize = new System.Drawing.Size(12, 16);
            trkMicEngALCAttack.TrackLineColor = System.Drawing.Color.Orange;
            trkMicEngALCAttack.TrackLineHeight = 5;
            trkMicEngALCAttack.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkMicEngALCAttack.Value = 1;
            trkMicEngALCAttack.ValueChanged += new ValueChangedHandler(trkALCAttack_ValueChanged);
            trkMicEngALCAttack.Scroll += new System.EventHandler(trkDisplayValue);
            trkMicEngALCAttack.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // groupBox10
            // 
            groupBox10.BackColor = System.Drawing.Color.Transparent;
            groupBox10.Controls.Add(label105);
            groupBox10.Controls.Add(label106);
            groupBox10.Controls.Add(label107);
            groupBox10.Controls.Add(trkMicEngNGThreshold);
            groupBox10.Controls.Add(trkMicEngNGAttack);
            groupBox10.Controls.Add(trkMicEngNGRelease);
            groupBox10.Location = new System.Drawing.Point(1038, 6);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new System.Drawing.Size(165, 300);
            groupBox10.TabIndex = 52;
            groupBox10.TabStop = false;
            groupBox10.Text = "Silencer";
            groupBox10.Visible = false;
            // 
            // label105
            // 
            label105.AutoSize = true;
            label105.Location = new System.Drawing.Point(101, 273);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(61, 12);
            label105.TabIndex = 11;
            label105.Text = "Threshold";
            // 
            // label106
            // 
            label106.AutoSize = true;
            label106.Location = new System.Drawing.Point(50, 273);
            label106.Name = "label106";
            label106.Size = new System.Drawing.Size(50, 12);
            label106.TabIndex = 10;
            label106.Text = "Release";
            // 
            // label107
            // 
            label107.AutoSize = true;
            label107.Location = new System.Drawing.Point(3, 273);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(41, 12);
            label107.TabIndex = 9;
            label107.Text = "Attack";
            // 
            // trkMicEngNGThreshold
            // 
            trkMicEngNGThreshold.BackColor = System.Drawing.Color.Transparent;
            trkMicEngNGThreshold.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkMicEngNGThreshold.DefaultValue = 0;
            trkMicEngNGThreshold.DynamicMaximum = -20;
            trkMicEngNGThreshold.DynamicMinimum = -75;
            trkMicEngNGThreshold.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkMicEngNGThreshold.ForeColor = System.Drawing.Color.Black;
            trkMicEngNGThreshold.IndentHeight = 6;
            trkMicEngNGThreshold.LargeChange = 4;
            trkMicEngNGThreshold.Location = new System.Drawing.Point(110, 15);
            trkMicEngNGThreshold.Maximum = -20;
            trkMicEngNGThreshold.Minimum = -75;
            trkMicEngNGThreshold.Name = "trkMicEngNGThreshold";
            trkMicEngNGThreshold.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkMicEngNGThreshold.Size = new System.Drawing.Size(48, 250);
            trkMicEngNGThreshold.TabIndex = 3;
            trkMicEngNGThreshold.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkMicEngNGThreshold.TickFrequency = 10;
            trkMicEngNGThreshold.TickHeight = 4;
            trkMicEngNGThreshold.TickStyle = System.Windows.Forms.TickStyle.None;
            trkMicEngNGThreshold.TrackerColor = System.Drawing.Color.Black;
            trkMicEngNGThreshold.TrackerSize = new System.Drawing.Size(12, 16);
            trkMicEngNGThreshold.TrackLineColor = System.Drawing.Color.Orange;
            trkMicEngNGThreshold.TrackLineHeight = 5;
            trkMicEngNGThreshold.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkMicEngNGThreshold.Value = -30;
            trkMicEngNGThreshold.ValueChanged += new ValueChangedHandler(trkNGMuteUnmute_ValueChanged);
            trkMicEngNGThreshold.Scroll += new System.EventHandler(trkDisplayValue);
            trkMicEngNGThreshold.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkMicEngNGAttack
            // 
            trkMicEngNGAttack.BackColor = System.Drawing.Color.Transparent;
            trkMicEngNGAttack.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkMicEngNGAttack.DefaultValue = 0;
            trkMicEngNGAttack.DynamicMaximum = 250;
            trkMicEngNGAttack.DynamicMinimum = 1;
            trkMicEngNGAttack.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkMicEngNGAttack.ForeColor = System.Drawing.Color.Black;
            trkMicEngNGAttack.IndentHeight = 6;
            trkMicEngNGAttack.LargeChange = 4;
            trkMicEngNGAttack.Location = new System.Drawing.Point(2, 15);
            trkMicEngNGAttack.Maximum = 250;
            trkMicEngNGAttack.Minimum = 1;
            trkMicEngNGAttack.Name = "trkMicEngNGAttack";
            trkMicEngNGAttack.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkMicEngNGAttack.Size = new System.Drawing.Size(49, 250);
            trkMicEngNGAttack.TabIndex = 2;
            trkMicEngNGAttack.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkMicEngNGAttack.TickFrequency = 250;
            trkMicEngNGAttack.TickHeight = 4;
            trkMicEngNGAttack.TickStyle = System.Windows.Forms.TickStyle.None;
            trkMicEngNGAttack.TrackerColor = System.Drawing.Color.Black;
            trkMicEngNGAttack.TrackerSize = new System.Drawing.Size(12, 16);
            trkMicEngNGAttack.TrackLineColor = System.Drawing.Color.Orange;
            trkMicEngNGAttack.TrackLineHeight = 5;
            trkMicEngNGAttack.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkMicEngNGAttack.Value = 1;
            trkMicEngNGAttack.ValueChanged += new ValueChangedHandler(trkNGAttenuationRecovery_ValueChanged);
            trkMicEngNGAttack.Scroll += new System.EventHandler(trkDisplayValue);
            trkMicEngNGAttack.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkMicEngNGRelease
            // 
            trkMicEngNGRelease.BackColor = System.Drawing.Color.Transparent;
            trkMicEngNGRelease.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkMicEngNGRelease.DefaultValue = 0;
            trkMicEngNGRelease.DynamicMaximum = 250;
            trkMicEngNGRelease.DynamicMinimum = 1;
            trkMicEngNGRelease.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkMicEngNGRelease.ForeColor = System.Drawing.Color.Black;
            trkMicEngNGRelease.IndentHeight = 6;
            trkMicEngNGRelease.LargeChange = 4;
            trkMicEngNGRelease.Location = new System.Drawing.Point(56, 15);
            trkMicEngNGRelease.Maximum = 250;
            trkMicEngNGRelease.Minimum = 1;
            trkMicEngNGRelease.Name = "trkMicEngNGRelease";
            trkMicEngNGRelease.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkMicEngNGRelease.Size = new System.Drawing.Size(49, 250);
            trkMicEngNGRelease.TabIndex = 1;
            trkMicEngNGRelease.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkMicEngNGRelease.TickFrequency = 250;
            trkMicEngNGRelease.TickHeight = 4;
            trkMicEngNGRelease.TickStyle = System.Windows.Forms.TickStyle.None;
            trkMicEngNGRelease.TrackerColor = System.Drawing.Color.Black;
            trkMicEngNGRelease.TrackerSize = new System.Drawing.Size(12, 16);
            trkMicEngNGRelease.TrackLineColor = System.Drawing.Color.Orange;
            trkMicEngNGRelease.TrackLineHeight = 5;
            trkMicEngNGRelease.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkMicEngNGRelease.Value = 1;
            trkMicEngNGRelease.ValueChanged += new ValueChangedHandler(trkNGAttenuationRecovery_ValueChanged);
            trkMicEngNGRelease.Scroll += new System.EventHandler(trkDisplayValue);
            trkMicEngNGRelease.MouseHover += new System.EventHandler(trkDisplayValue);

            // 
            // tabGameEng
            // 
            tabGameEng.BackColor = System.Drawing.Color.Silver;
            tabGameEng.Controls.Add(pnlGameGain);
            tabGameEng.Controls.Add(pnlGameStereoCenterMix);
            tabGameEng.Controls.Add(pnlGameCenterBoost);
            tabGameEng.Controls.Add(pnlGameVolume);
            tabGameEng.Controls.Add(pnlGameSoundFieldEx);
            tabGameEng.Controls.Add(pnlGameEQ);
            tabGameEng.Controls.Add(pnlGameSonicLens);
            tabGameEng.Controls.Add(pnlGameSilence);
            tabGameEng.Location = new System.Drawing.Point(4, 21);
            tabGameEng.Name = "tabGameEng";
            tabGameEng.Size = new System.Drawing.Size(1364, 310);
            tabGameEng.TabIndex = 20;
            tabGameEng.Text = "Game";
            // 
            // pnlGameGain
            // 
            pnlGameGain.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlGameGain.Controls.Add(label50);
            pnlGameGain.Controls.Add(trkGameEngInputGain);
            pnlGameGain.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlGameGain.Location = new System.Drawing.Point(4, 4);
            pnlGameGain.Name = "pnlGameGain";
            pnlGameGain.Size = new System.Drawing.Size(55, 300);
            pnlGameGain.TabIndex = 10;
            pnlGameGain.Text = "Gain";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(0, 0);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(31, 12);
            label50.TabIndex = 53;
            label50.Text = "Gain";
            // 
            // trkGameEngInputGain
            // 
            trkGameEngInputGain.BackColor = System.Drawing.Color.Transparent;
            trkGameEngInputGain.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngInputGain.DefaultValue = 0;
            trkGameEngInputGain.DynamicMaximum = 0;
            trkGameEngInputGain.DynamicMinimum = -90;
            trkGameEngInputGain.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngInputGain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            trkGameEngInputGain.IndentHeight = 6;
            trkGameEngInputGain.LargeChange = 4;
            trkGameEngInputGain.Location = new System.Drawing.Point(9, 15);
            trkGameEngInputGain.Maximum = 0;
            trkGameEngInputGain.Minimum = -90;
            trkGameEngInputGain.Name = "trkGameEngInputGain";
            trkGameEngInputGain.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngInputGain.Size = new System.Drawing.Size(33, 250);
            trkGameEngInputGain.TabIndex = 11;
            trkGameEngInputGain.TextTickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngInputGain.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkGameEngInputGain.TickFrequency = 25;
            trkGameEngInputGain.TickHeight = 4;
            trkGameEngInputGain.TrackerColor = System.Drawing.Color.Black;
            trkGameEngInputGain.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngInputGain.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngInputGain.TrackLineHeight = 5;
            trkGameEngInputGain.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngInputGain.Value = 0;
            trkGameEngInputGain.ValueChanged += new ValueChangedHandler(trkGameEngInputGain_ValueChanged);
            trkGameEngInputGain.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngInputGain.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // pnlGameStereoCenterMix
            // 
            pnlGameStereoCenterMix.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlGameStereoCenterMix.Controls.Add(label61);
            pnlGameStereoCenterMix.Controls.Add(label197);
            pnlGameStereoCenterMix.Controls.Add(trkGameEngStereoCenterMix);
            pnlGameStereoCenterMix.Controls.Add(label179);
            pnlGameStereoCenterMix.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlGameStereoCenterMix.ForeColor = System.Drawing.Color.Black;
            pnlGameStereoCenterMix.Location = new System.Drawing.Point(1271, 4);
            pnlGameStereoCenterMix.Name = "pnlGameStereoCenterMix";
            pnlGameStereoCenterMix.Size = new System.Drawing.Size(86, 300);
            pnlGameStereoCenterMix.TabIndex = 80;
            pnlGameStereoCenterMix.Text = "Stereo Ctr Mix";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(0, 0);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(83, 12);
            label61.TabIndex = 64;
            label61.Text = "Stereo Ctr Mix";
            // 
            // label197
            // 
            label197.AutoSize = true;
            label197.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label197.Location = new System.Drawing.Point(39, 27);
            label197.Name = "label197";
            label197.Size = new System.Drawing.Size(44, 12);
            label197.TabIndex = 37;
            label197.Text = "Ctr Boost";
            // 
            // trkGameEngStereoCenterMix
            // 
            trkGameEngStereoCenterMix.BackColor = System.Drawing.Color.Transparent;
            trkGameEngStereoCenterMix.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngStereoCenterMix.DefaultValue = 10;
            trkGameEngStereoCenterMix.DynamicMaximum = 100;
            trkGameEngStereoCenterMix.DynamicMinimum = 0;
            trkGameEngStereoCenterMix.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngStereoCenterMix.ForeColor = System.Drawing.Color.Black;
            trkGameEngStereoCenterMix.IndentHeight = 6;
            trkGameEngStereoCenterMix.LargeChange = 4;
            trkGameEngStereoCenterMix.Location = new System.Drawing.Point(7, 21);
            trkGameEngStereoCenterMix.Maximum = 100;
            trkGameEngStereoCenterMix.Minimum = 0;
            trkGameEngStereoCenterMix.Name = "trkGameEngStereoCenterMix";
            trkGameEngStereoCenterMix.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngStereoCenterMix.Size = new System.Drawing.Size(33, 250);
            trkGameEngStereoCenterMix.TabIndex = 81;
            trkGameEngStereoCenterMix.TextTickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngStereoCenterMix.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkGameEngStereoCenterMix.TickFrequency = 50;
            trkGameEngStereoCenterMix.TickHeight = 4;
            trkGameEngStereoCenterMix.TrackerColor = System.Drawing.Color.Black;
            trkGameEngStereoCenterMix.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngStereoCenterMix.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngStereoCenterMix.TrackLineHeight = 5;
            trkGameEngStereoCenterMix.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngStereoCenterMix.Value = 0;
            trkGameEngStereoCenterMix.ValueChanged += new ValueChangedHandler(trkBypassMixers_ValueChanged);
            trkGameEngStereoCenterMix.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngStereoCenterMix.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(trkDefault_Value);
            trkGameEngStereoCenterMix.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // label179
            // 
            label179.AutoSize = true;
            label179.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label179.Location = new System.Drawing.Point(45, 255);
            label179.Name = "label179";
            label179.Size = new System.Drawing.Size(35, 12);
            label179.TabIndex = 35;
            label179.Text = "SF Exp";
            // 
            // pnlGameCenterBoost
            // 
            pnlGameCenterBoost.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlGameCenterBoost.Controls.Add(label60);
            pnlGameCenterBoost.Controls.Add(trkGameEngCenterBoostLminusR);
            pnlGameCenterBoost.Controls.Add(trkGameEngCenterBoostLplusR);
            pnlGameCenterBoost.Controls.Add(lblGameEngCenterBoostLminusR);
            pnlGameCenterBoost.Controls.Add(lblGameEngCenterBoostLplusR);
            pnlGameCenterBoost.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlGameCenterBoost.Location = new System.Drawing.Point(1159, 4);
            pnlGameCenterBoost.Name = "pnlGameCenterBoost";
            pnlGameCenterBoost.Size = new System.Drawing.Size(108, 300);
            pnlGameCenterBoost.TabIndex = 70;
            pnlGameCenterBoost.Text = "Center Boost";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(0, 0);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(78, 12);
            label60.TabIndex = 63;
            label60.Text = "Center Boost";
            // 
            // trkGameEngCenterBoostLminusR
            // 
            trkGameEngCenterBoostLminusR.BackColor = System.Drawing.Color.Transparent;
            trkGameEngCenterBoostLminusR.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngCenterBoostLminusR.DefaultValue = 0;
            trkGameEngCenterBoostLminusR.DynamicMaximum = 0;
            trkGameEngCenterBoostLminusR.DynamicMinimum = -80;
            trkGameEngCenterBoostLminusR.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngCenterBoostLminusR.ForeColor = System.Drawing.Color.Black;
            trkGameEngCenterBoostLminusR.IndentHeight = 6;
            trkGameEngCenterBoostLminusR.LargeChange = 4;
            trkGameEngCenterBoostLminusR.Location = new System.Drawing.Point(51, 15);
            trkGameEngCenterBoostLminusR.Maximum = 0;
            trkGameEngCenterBoostLminusR.Minimum = -80;
            trkGameEngCenterBoostLminusR.Name = "trkGameEngCenterBoostLminusR";
            trkGameEngCenterBoostLminusR.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngCenterBoostLminusR.Size = new System.Drawing.Size(48, 250);
            trkGameEngCenterBoostLminusR.TabIndex = 72;
            trkGameEngCenterBoostLminusR.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkGameEngCenterBoostLminusR.TickFrequency = 20;
            trkGameEngCenterBoostLminusR.TickHeight = 8;
            trkGameEngCenterBoostLminusR.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngCenterBoostLminusR.TrackerColor = System.Drawing.Color.Black;
            trkGameEngCenterBoostLminusR.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngCenterBoostLminusR.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngCenterBoostLminusR.TrackLineHeight = 5;
            trkGameEngCenterBoostLminusR.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngCenterBoostLminusR.Value = 0;
            trkGameEngCenterBoostLminusR.ValueChanged += new ValueChangedHandler(CenterBoost_ValueChanged);
            trkGameEngCenterBoostLminusR.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngCenterBoostLminusR.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // trkGameEngCenterBoostLplusR
            // 
            trkGameEngCenterBoostLplusR.BackColor = System.Drawing.Color.Transparent;
            trkGameEngCenterBoostLplusR.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngCenterBoostLplusR.DefaultValue = 0;
            trkGameEngCenterBoostLplusR.DynamicMaximum = 0;
            trkGameEngCenterBoostLplusR.DynamicMinimum = -80;
            trkGameEngCenterBoostLplusR.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngCenterBoostLplusR.ForeColor = System.Drawing.Color.Black;
            trkGameEngCenterBoostLplusR.IndentHeight = 6;
            trkGameEngCenterBoostLplusR.LargeChange = 4;
            trkGameEngCenterBoostLplusR.Location = new System.Drawing.Point(3, 15);
            trkGameEngCenterBoostLplusR.Maximum = 0;
            trkGameEngCenterBoostLplusR.Minimum = -80;
            trkGameEngCenterBoostLplusR.Name = "trkGameEngCenterBoostLplusR";
            trkGameEngCenterBoostLplusR.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngCenterBoostLplusR.Size = new System.Drawing.Size(48, 250);
            trkGameEngCenterBoostLplusR.TabIndex = 71;
            trkGameEngCenterBoostLplusR.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkGameEngCenterBoostLplusR.TickFrequency = 20;
            trkGameEngCenterBoostLplusR.TickHeight = 8;
            trkGameEngCenterBoostLplusR.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngCenterBoostLplusR.TrackerColor = System.Drawing.Color.Black;
            trkGameEngCenterBoostLplusR.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngCenterBoostLplusR.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngCenterBoostLplusR.TrackLineHeight = 5;
            trkGameEngCenterBoostLplusR.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngCenterBoostLplusR.Value = 0;
            trkGameEngCenterBoostLplusR.ValueChanged += new ValueChangedHandler(CenterBoost_ValueChanged);
            trkGameEngCenterBoostLplusR.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngCenterBoostLplusR.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // lblGameEngCenterBoostLminusR
            // 
            lblGameEngCenterBoostLminusR.AutoSize = true;
            lblGameEngCenterBoostLminusR.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGameEngCenterBoostLminusR.Location = new System.Drawing.Point(44, 273);
            lblGameEngCenterBoostLminusR.Name = "lblGameEngCenterBoostLminusR";
            lblGameEngCenterBoostLminusR.Size = new System.Drawing.Size(64, 12);
            lblGameEngCenterBoostLminusR.TabIndex = 30;
            lblGameEngCenterBoostLminusR.Text = "Center Mix";
            // 
            // lblGameEngCenterBoostLplusR
            // 
            lblGameEngCenterBoostLplusR.AutoSize = true;
            lblGameEngCenterBoostLplusR.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGameEngCenterBoostLplusR.Location = new System.Drawing.Point(2, 273);
            lblGameEngCenterBoostLplusR.Name = "lblGameEngCenterBoostLplusR";
            lblGameEngCenterBoostLplusR.Size = new System.Drawing.Size(41, 12);
            lblGameEngCenterBoostLplusR.TabIndex = 29;
            lblGameEngCenterBoostLplusR.Text = "LR Mix";
            // 
            // pnlGameVolume
            // 
            pnlGameVolume.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlGameVolume.Controls.Add(label53);
            pnlGameVolume.Controls.Add(cbDolby);
            pnlGameVolume.Controls.Add(trkGameEngVolume);
            pnlGameVolume.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlGameVolume.Location = new System.Drawing.Point(621, 4);
            pnlGameVolume.Name = "pnlGameVolume";
            pnlGameVolume.Size = new System.Drawing.Size(76, 300);
            pnlGameVolume.TabIndex = 45;
            pnlGameVolume.Text = "Volume";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(0, 0);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(47, 12);
            label53.TabIndex = 60;
            label53.Text = "Volume";
            // 
            // trkGameEngVolume
            // 
            trkGameEngVolume.BackColor = System.Drawing.Color.Transparent;
            trkGameEngVolume.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngVolume.DefaultValue = 0;
            trkGameEngVolume.DynamicMaximum = 0;
            trkGameEngVolume.DynamicMinimum = -100;
            trkGameEngVolume.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngVolume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            trkGameEngVolume.IndentHeight = 6;
            trkGameEngVolume.LargeChange = 4;
            trkGameEngVolume.Location = new System.Drawing.Point(10, 15);
            trkGameEngVolume.Maximum = 0;
            trkGameEngVolume.Minimum = -100;
            trkGameEngVolume.Name = "trkGameEngVolume";
            trkGameEngVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngVolume.Size = new System.Drawing.Size(33, 234);
            trkGameEngVolume.TabIndex = 46;
            trkGameEngVolume.TextTickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngVolume.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkGameEngVolume.TickFrequency = 25;
            trkGameEngVolume.TickHeight = 4;
            trkGameEngVolume.TrackerColor = System.Drawing.Color.Black;
            trkGameEngVolume.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngVolume.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngVolume.TrackLineHeight = 5;
            trkGameEngVolume.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngVolume.Value = 0;
            trkGameEngVolume.ValueChanged += new ValueChangedHandler(trkVolume_ValueChanged);
            trkGameEngVolume.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngVolume.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // pnlGameSoundFieldEx
            // 
            pnlGameSoundFieldEx.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlGameSoundFieldEx.Controls.Add(label59);
            pnlGameSoundFieldEx.Controls.Add(label158);
            pnlGameSoundFieldEx.Controls.Add(label159);
            pnlGameSoundFieldEx.Controls.Add(label160);
            pnlGameSoundFieldEx.Controls.Add(label161);
            pnlGameSoundFieldEx.Controls.Add(label162);
            pnlGameSoundFieldEx.Controls.Add(trkGameEngStereoExpIgain);
            pnlGameSoundFieldEx.Controls.Add(label163);
            pnlGameSoundFieldEx.Controls.Add(trkGameEngStereoExpTgain);
            pnlGameSoundFieldEx.Controls.Add(label164);
            pnlGameSoundFieldEx.Controls.Add(trkGameEngStereoExpLgain);
            pnlGameSoundFieldEx.Controls.Add(label165);
            pnlGameSoundFieldEx.Controls.Add(trkGameEngStereoExpHgain);
            pnlGameSoundFieldEx.Controls.Add(trkGameEngStereoExpMgain);
            pnlGameSoundFieldEx.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlGameSoundFieldEx.Location = new System.Drawing.Point(950, 4);
            pnlGameSoundFieldEx.Name = "pnlGameSoundFieldEx";
            pnlGameSoundFieldEx.Size = new System.Drawing.Size(205, 300);
            pnlGameSoundFieldEx.TabIndex = 60;
            pnlGameSoundFieldEx.Text = "Sound Field Expander";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(0, 0);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(126, 12);
            label59.TabIndex = 62;
            label59.Text = "Sound Field Expander";
            // 
            // label158
            // 
            label158.AutoSize = true;
            label158.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label158.Location = new System.Drawing.Point(183, 29);
            label158.Name = "label158";
            label158.Size = new System.Drawing.Size(12, 16);
            label158.TabIndex = 35;
            label158.Text = "-";
            // 
            // label159
            // 
            label159.AutoSize = true;
            label159.Location = new System.Drawing.Point(183, 134);
            label159.Name = "label159";
            label159.Size = new System.Drawing.Size(12, 12);
            label159.TabIndex = 34;
            label159.Text = "0";
            // 
            // label160
            // 
            label160.AutoSize = true;
            label160.Location = new System.Drawing.Point(183, 236);
            label160.Name = "label160";
            label160.Size = new System.Drawing.Size(11, 12);
            label160.TabIndex = 33;
            label160.Text = "+";
            // 
            // label161
            // 
            label161.AutoSize = true;
            label161.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label161.Location = new System.Drawing.Point(154, 273);
            label161.Name = "label161";
            label161.Size = new System.Drawing.Size(40, 12);
            label161.TabIndex = 32;
            label161.Text = "MGain";
            // 
            // label162
            // 
            label162.AutoSize = true;
            label162.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label162.Location = new System.Drawing.Point(113, 273);
            label162.Name = "label162";
            label162.Size = new System.Drawing.Size(39, 12);
            label162.TabIndex = 31;
            label162.Text = "HGain";
            // 
            // trkGameEngStereoExpIgain
            // 
            trkGameEngStereoExpIgain.BackColor = System.Drawing.Color.Transparent;
            trkGameEngStereoExpIgain.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngStereoExpIgain.DefaultValue = 0;
            trkGameEngStereoExpIgain.DynamicMaximum = 0;
            trkGameEngStereoExpIgain.DynamicMinimum = -80;
            trkGameEngStereoExpIgain.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngStereoExpIgain.ForeColor = System.Drawing.Color.Black;
            trkGameEngStereoExpIgain.IndentHeight = 6;
            trkGameEngStereoExpIgain.LargeChange = 4;
            trkGameEngStereoExpIgain.Location = new System.Drawing.Point(2, 15);
            trkGameEngStereoExpIgain.Maximum = 0;
            trkGameEngStereoExpIgain.Minimum = -80;
            trkGameEngStereoExpIgain.Name = "trkGameEngStereoExpIgain";
            trkGameEngStereoExpIgain.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngStereoExpIgain.Size = new System.Drawing.Size(48, 250);
            trkGameEngStereoExpIgain.TabIndex = 61;
            trkGameEngStereoExpIgain.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkGameEngStereoExpIgain.TickFrequency = 20;
            trkGameEngStereoExpIgain.TickHeight = 8;
            trkGameEngStereoExpIgain.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngStereoExpIgain.TrackerColor = System.Drawing.Color.Black;
            trkGameEngStereoExpIgain.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngStereoExpIgain.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngStereoExpIgain.TrackLineHeight = 5;
            trkGameEngStereoExpIgain.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngStereoExpIgain.Value = 0;
            trkGameEngStereoExpIgain.ValueChanged += new ValueChangedHandler(trkStereoExpander_ValueChanged);
            trkGameEngStereoExpIgain.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngStereoExpIgain.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // label163
            // 
            label163.AutoSize = true;
            label163.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label163.Location = new System.Drawing.Point(76, 273);
            label163.Name = "label163";
            label163.Size = new System.Drawing.Size(38, 12);
            label163.TabIndex = 30;
            label163.Text = "LGain";
            // 
            // trkGameEngStereoExpTgain
            // 
            trkGameEngStereoExpTgain.BackColor = System.Drawing.Color.Transparent;
            trkGameEngStereoExpTgain.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngStereoExpTgain.DefaultValue = 0;
            trkGameEngStereoExpTgain.DynamicMaximum = 0;
            trkGameEngStereoExpTgain.DynamicMinimum = -80;
            trkGameEngStereoExpTgain.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngStereoExpTgain.ForeColor = System.Drawing.Color.Black;
            trkGameEngStereoExpTgain.IndentHeight = 6;
            trkGameEngStereoExpTgain.LargeChange = 4;
            trkGameEngStereoExpTgain.Location = new System.Drawing.Point(38, 15);
            trkGameEngStereoExpTgain.Maximum = 0;
            trkGameEngStereoExpTgain.Minimum = -80;
            trkGameEngStereoExpTgain.Name = "trkGameEngStereoExpTgain";
            trkGameEngStereoExpTgain.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngStereoExpTgain.Size = new System.Drawing.Size(28, 250);
            trkGameEngStereoExpTgain.TabIndex = 62;
            trkGameEngStereoExpTgain.TextTickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngStereoExpTgain.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            trkGameEngStereoExpTgain.TickFrequency = 10;
            trkGameEngStereoExpTgain.TickHeight = 4;
            trkGameEngStereoExpTgain.TickStyle = System.Windows.Forms.TickStyle.None;
            trkGameEngStereoExpTgain.TrackerColor = System.Drawing.Color.Black;
            trkGameEngStereoExpTgain.TrackerSize = new System.Drawing.Size(12, 16);
            trkGameEngStereoExpTgain.TrackLineColor = System.Drawing.Color.Orange;
            trkGameEngStereoExpTgain.TrackLineHeight = 5;
            trkGameEngStereoExpTgain.UnusedTrackLineColor = System.Drawing.Color.DodgerBlue;
            trkGameEngStereoExpTgain.Value = 0;
            trkGameEngStereoExpTgain.ValueChanged += new ValueChangedHandler(trkStereoExpander_ValueChanged);
            trkGameEngStereoExpTgain.Scroll += new System.EventHandler(trkDisplayValue);
            trkGameEngStereoExpTgain.MouseHover += new System.EventHandler(trkDisplayValue);
            // 
            // label164
            // 
            label164.AutoSize = true;
            label164.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label164.Location = new System.Drawing.Point(36, 273);
            label164.Name = "label164";
            label164.Size = new System.Drawing.Size(38, 12);
            label164.TabIndex = 29;
            label164.Text = "TGain";
            // 
            // trkGameEngStereoExpLgain
            // 
            trkGameEngStereoExpLgain.BackColor = System.Drawing.Color.Transparent;
            trkGameEngStereoExpLgain.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            trkGameEngStereoExpLgain.DefaultValue = 0;
            trkGameEngStereoExpLgain.DynamicMaximum = 12;
            trkGameEngStereoExpLgain.DynamicMinimum = -80;
            trkGameEngStereoExpLgain.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trkGameEngStereoExpLgain.ForeColor = System.Drawing.Color.Black;
            trkGameEngStereoExpLgain.IndentHeight = 6;
            trkGameEngStereoExpLgain.LargeChange = 4;
            trkGameEngStereoExpLgain.Location = new System.Drawing.Point(76, 15);
            trkGameEngStereoExpLgain.Maximum = 12;
            trkGameEngStereoExpLgain.Minimum = -80;
            trkGameEngStereoExpLgain.Name = "trkGameEngStereoExpLgain";
            trkGameEngStereoExpLgain.Orientation = System.Windows.Forms.Orientation.Vertical;
            trkGameEngStereoExpLgain.Size = new System.Drawing.Size(48, 250);
            trkGameEngStereoExpLgain.TabIndex = 63;
        }
    }
}
