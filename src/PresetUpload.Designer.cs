namespace GALSARIA
{
    partial class PresetUpload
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PresetUpload));
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblPreset = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.cbUploadPreset = new System.Windows.Forms.ComboBox();
            this.btnUpload = new System.Windows.Forms.Button();
            this.lblPlatform = new System.Windows.Forms.Label();
            this.lblGenre = new System.Windows.Forms.Label();
            this.platformPanel = new System.Windows.Forms.Panel();
            this.rbPC = new System.Windows.Forms.RadioButton();
            this.rbWII = new System.Windows.Forms.RadioButton();
            this.rbPS3 = new System.Windows.Forms.RadioButton();
            this.rbXBOX = new System.Windows.Forms.RadioButton();
            this.genrePanel = new System.Windows.Forms.Panel();
            this.rbOther = new System.Windows.Forms.RadioButton();
            this.rbStrategy = new System.Windows.Forms.RadioButton();
            this.rbRPG = new System.Windows.Forms.RadioButton();
            this.rbFighter = new System.Windows.Forms.RadioButton();
            this.rbRacing = new System.Windows.Forms.RadioButton();
            this.rbFPS = new System.Windows.Forms.RadioButton();
            this.rbSports = new System.Windows.Forms.RadioButton();
            this.rbAdventure = new System.Windows.Forms.RadioButton();
            this.elsaviaDone = new System.Windows.Forms.Button();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1.SuspendLayout();
            this.platformPanel.SuspendLayout();
            this.genrePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.ForeColor = System.Drawing.Color.Black;
            this.lblEmail.Location = new System.Drawing.Point(13, 9);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(35, 12);
            this.lblEmail.TabIndex = 0;
            this.lblEmail.Text = "Email";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(13, 57);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(29, 12);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Title";
            this.lblTitle.Visible = false;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.ForeColor = System.Drawing.Color.Black;
            this.lblDescription.Location = new System.Drawing.Point(13, 153);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(69, 12);
            this.lblDescription.TabIndex = 3;
            this.lblDescription.Text = "Description";
            // 
            // txtEmail
            // 
            this.txtEmail.Enabled = false;
            this.txtEmail.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.ForeColor = System.Drawing.Color.Black;
            this.txtEmail.Location = new System.Drawing.Point(91, 5);
            this.txtEmail.MaxLength = 128;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(226, 20);
            this.txtEmail.TabIndex = 1;
            // 
            // txtTitle
            // 
            this.txtTitle.Enabled = false;
            this.txtTitle.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle.ForeColor = System.Drawing.Color.Black;
            this.txtTitle.Location = new System.Drawing.Point(91, 57);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.Size = new System.Drawing.Size(291, 20);
            this.txtTitle.TabIndex = 6;
            this.txtTitle.Visible = false;
            // 
            // txtDescription
            // 
            this.txtDescription.Enabled = false;
            this.txtDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.Location = new System.Drawing.Point(91, 153);
            this.txtDescription.MaxLength = 255;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(294, 93);
            this.txtDescription.TabIndex = 6;
            // 
            // lblPreset
            // 
            this.lblPreset.AutoSize = true;
            this.lblPreset.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreset.ForeColor = System.Drawing.Color.Black;
            this.lblPreset.Location = new System.Drawing.Point(13, 32);
            this.lblPreset.Name = "lblPreset";
            this.lblPreset.Size = new System.Drawing.Size(41, 12);
            this.lblPreset.TabIndex = 9;
            this.lblPreset.Text = "Preset";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Silver;
            this.statusStrip1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 282);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(429, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(125, 17);
            this.lblStatus.Text = "toolStripStatusLabel1";
            // 
            // cbUploadPreset
            // 
            this.cbUploadPreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUploadPreset.Enabled = false;
            this.cbUploadPreset.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUploadPreset.ForeColor = System.Drawing.Color.Black;
            this.cbUploadPreset.FormattingEnabled = true;
            this.cbUploadPreset.Location = new System.Drawing.Point(91, 30);
            this.cbUploadPreset.MaxLength = 32;
            this.cbUploadPreset.Name = "cbUploadPreset";
            this.cbUploadPreset.Size = new System.Drawing.Size(291, 20);
            this.cbUploadPreset.TabIndex = 3;
            this.cbUploadPreset.SelectedIndexChanged += new System.EventHandler(this.cbUploadPreset_SelectedIndexChanged);
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnUpload.FlatAppearance.BorderSize = 0;
            this.btnUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpload.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpload.ForeColor = System.Drawing.Color.Orange;
            this.btnUpload.Location = new System.Drawing.Point(141, 256);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.TabIndex = 7;
            this.btnUpload.Text = "Upload";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // lblPlatform
            // 
            this.lblPlatform.AutoSize = true;
            this.lblPlatform.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlatform.ForeColor = System.Drawing.Color.Black;
            this.lblPlatform.Location = new System.Drawing.Point(13, 82);
            this.lblPlatform.Name = "lblPlatform";
            this.lblPlatform.Size = new System.Drawing.Size(52, 12);
            this.lblPlatform.TabIndex = 13;
            this.lblPlatform.Text = "Platform";
            // 
            // lblGenre
            // 
            this.lblGenre.AutoSize = true;
            this.lblGenre.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenre.ForeColor = System.Drawing.Color.Black;
            this.lblGenre.Location = new System.Drawing.Point(13, 107);
            this.lblGenre.Name = "lblGenre";
            this.lblGenre.Size = new System.Drawing.Size(40, 12);
            this.lblGenre.TabIndex = 18;
            this.lblGenre.Text = "Genre";
            // 
            // platformPanel
            // 
            this.platformPanel.BackColor = System.Drawing.Color.Transparent;
            this.platformPanel.Controls.Add(this.rbPC);
            this.platformPanel.Controls.Add(this.rbWII);
            this.platformPanel.Controls.Add(this.rbPS3);
            this.platformPanel.Controls.Add(this.rbXBOX);
            this.platformPanel.Enabled = false;
            this.platformPanel.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.platformPanel.Location = new System.Drawing.Point(89, 82);
            this.platformPanel.Name = "platformPanel";
            this.platformPanel.Size = new System.Drawing.Size(293, 20);
            this.platformPanel.TabIndex = 4;
            // 
            // rbPC
            // 
            this.rbPC.AutoSize = true;
            this.rbPC.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPC.ForeColor = System.Drawing.Color.Black;
            this.rbPC.Location = new System.Drawing.Point(214, 2);
            this.rbPC.Name = "rbPC";
            this.rbPC.Size = new System.Drawing.Size(38, 16);
            this.rbPC.TabIndex = 3;
            this.rbPC.TabStop = true;
            this.rbPC.Text = "PC";
            this.rbPC.UseVisualStyleBackColor = true;
            // 
            // rbWII
            // 
            this.rbWII.AutoSize = true;
            this.rbWII.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbWII.ForeColor = System.Drawing.Color.Black;
            this.rbWII.Location = new System.Drawing.Point(149, 2);
            this.rbWII.Name = "rbWII";
            this.rbWII.Size = new System.Drawing.Size(39, 16);
            this.rbWII.TabIndex = 2;
            this.rbWII.TabStop = true;
            this.rbWII.Text = "Wii";
            this.rbWII.UseVisualStyleBackColor = true;
            // 
            // rbPS3
            // 
            this.rbPS3.AutoSize = true;
            this.rbPS3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPS3.ForeColor = System.Drawing.Color.Black;
            this.rbPS3.Location = new System.Drawing.Point(81, 2);
            this.rbPS3.Name = "rbPS3";
            this.rbPS3.Size = new System.Drawing.Size(44, 16);
            this.rbPS3.TabIndex = 1;
            this.rbPS3.TabStop = true;
            this.rbPS3.Text = "PS3";
            this.rbPS3.UseVisualStyleBackColor = true;
            // 
            // rbXBOX
            // 
            this.rbXBOX.AutoSize = true;
            this.rbXBOX.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbXBOX.ForeColor = System.Drawing.Color.Black;
            this.rbXBOX.Location = new System.Drawing.Point(4, 2);
            this.rbXBOX.Name = "rbXBOX";
            this.rbXBOX.Size = new System.Drawing.Size(50, 16);
            this.rbXBOX.TabIndex = 0;
            this.rbXBOX.TabStop = true;
            this.rbXBOX.Text = "Xbox";
            this.rbXBOX.UseVisualStyleBackColor = true;
            // 
            // genrePanel
            // 
            this.genrePanel.BackColor = System.Drawing.Color.Transparent;
            this.genrePanel.Controls.Add(this.rbOther);
            this.genrePanel.Controls.Add(this.rbStrategy);
            this.genrePanel.Controls.Add(this.rbRPG);
            this.genrePanel.Controls.Add(this.rbFighter);
            this.genrePanel.Controls.Add(this.rbRacing);
            this.genrePanel.Controls.Add(this.rbFPS);
            this.genrePanel.Controls.Add(this.rbSports);
            this.genrePanel.Controls.Add(this.rbAdventure);
            this.genrePanel.Enabled = false;
            this.genrePanel.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genrePanel.Location = new System.Drawing.Point(89, 102);
            this.genrePanel.Name = "genrePanel";
            this.genrePanel.Size = new System.Drawing.Size(308, 42);
            this.genrePanel.TabIndex = 5;
            // 
            // rbOther
            // 
            this.rbOther.AutoSize = true;
            this.rbOther.BackColor = System.Drawing.Color.Transparent;
            this.rbOther.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOther.ForeColor = System.Drawing.Color.Black;
            this.rbOther.Location = new System.Drawing.Point(214, 22);
            this.rbOther.Name = "rbOther";
            this.rbOther.Size = new System.Drawing.Size(55, 16);
            this.rbOther.TabIndex = 7;
            this.rbOther.TabStop = true;
            this.rbOther.Text = "Other";
            this.rbOther.UseVisualStyleBackColor = false;
            // 
            // rbStrategy
            // 
            this.rbStrategy.AutoSize = true;
            this.rbStrategy.BackColor = System.Drawing.Color.Transparent;
            this.rbStrategy.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbStrategy.ForeColor = System.Drawing.Color.Black;
            this.rbStrategy.Location = new System.Drawing.Point(149, 23);
            this.rbStrategy.Name = "rbStrategy";
            this.rbStrategy.Size = new System.Drawing.Size(70, 16);
            this.rbStrategy.TabIndex = 6;
            this.rbStrategy.TabStop = true;
            this.rbStrategy.Text = "Strategy";
            this.rbStrategy.UseVisualStyleBackColor = false;
            // 
            // rbRPG
            // 
            this.rbRPG.AutoSize = true;
            this.rbRPG.BackColor = System.Drawing.Color.Transparent;
            this.rbRPG.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbRPG.ForeColor = System.Drawing.Color.Black;
            this.rbRPG.Location = new System.Drawing.Point(81, 22);
            this.rbRPG.Name = "rbRPG";
            this.rbRPG.Size = new System.Drawing.Size(47, 16);
            this.rbRPG.TabIndex = 5;
            this.rbRPG.TabStop = true;
            this.rbRPG.Text = "RPG";
            this.rbRPG.UseVisualStyleBackColor = false;
            // 
            // rbFighter
            // 
            this.rbFighter.AutoSize = true;
            this.rbFighter.BackColor = System.Drawing.Color.Transparent;
            this.rbFighter.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFighter.ForeColor = System.Drawing.Color.Black;
            this.rbFighter.Location = new System.Drawing.Point(4, 21);
            this.rbFighter.Name = "rbFighter";
            this.rbFighter.Size = new System.Drawing.Size(63, 16);
            this.rbFighter.TabIndex = 4;
            this.rbFighter.TabStop = true;
            this.rbFighter.Text = "Fighter";
            this.rbFighter.UseVisualStyleBackColor = false;
            // 
            // rbRacing
            // 
            this.rbRacing.AutoSize = true;
            this.rbRacing.BackColor = System.Drawing.Color.Transparent;
            this.rbRacing.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbRacing.ForeColor = System.Drawing.Color.Black;
            this.rbRacing.Location = new System.Drawing.Point(215, 4);
            this.rbRacing.Name = "rbRacing";
            this.rbRacing.Size = new System.Drawing.Size(62, 16);
            this.rbRacing.TabIndex = 3;
            this.rbRacing.TabStop = true;
            this.rbRacing.Text = "Racing";
            this.rbRacing.UseVisualStyleBackColor = false;
            // 
            // rbFPS
            // 
            this.rbFPS.AutoSize = true;
            this.rbFPS.BackColor = System.Drawing.Color.Transparent;
            this.rbFPS.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFPS.ForeColor = System.Drawing.Color.Black;
            this.rbFPS.Location = new System.Drawing.Point(149, 4);
            this.rbFPS.Name = "rbFPS";
            this.rbFPS.Size = new System.Drawing.Size(44, 16);
            this.rbFPS.TabIndex = 2;
            this.rbFPS.TabStop = true;
            this.rbFPS.Text = "FPS";
            this.rbFPS.UseVisualStyleBackColor = false;
            // 
            // rbSports
            // 
            this.rbSports.AutoSize = true;
            this.rbSports.BackColor = System.Drawing.Color.Transparent;
            this.rbSports.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSports.ForeColor = System.Drawing.Color.Black;
            this.rbSports.Location = new System.Drawing.Point(81, 4);
            this.rbSports.Name = "rbSports";
            this.rbSports.Size = new System.Drawing.Size(59, 16);
            this.rbSports.TabIndex = 1;
            this.rbSports.TabStop = true;
            this.rbSports.Text = "Sports";
            this.rbSports.UseVisualStyleBackColor = false;
            // 
            // rbAdventure
            // 
            this.rbAdventure.AutoSize = true;
            this.rbAdventure.BackColor = System.Drawing.Color.Transparent;
            this.rbAdventure.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAdventure.ForeColor = System.Drawing.Color.Black;
            this.rbAdventure.Location = new System.Drawing.Point(4, 4);
            this.rbAdventure.Name = "rbAdventure";
            this.rbAdventure.Size = new System.Drawing.Size(81, 16);
            this.rbAdventure.TabIndex = 0;
            this.rbAdventure.TabStop = true;
            this.rbAdventure.Text = "Adventure";
            this.rbAdventure.UseVisualStyleBackColor = false;
            // 
            // elsaviaDone
            // 
            this.elsaviaDone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.elsaviaDone.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.elsaviaDone.FlatAppearance.BorderSize = 0;
            this.elsaviaDone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.elsaviaDone.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elsaviaDone.ForeColor = System.Drawing.Color.Orange;
            this.elsaviaDone.Location = new System.Drawing.Point(292, 256);
            this.elsaviaDone.Name = "elsaviaDone";
            this.elsaviaDone.Size = new System.Drawing.Size(75, 23);
            this.elsaviaDone.TabIndex = 8;
            this.elsaviaDone.Text = "Done";
            this.elsaviaDone.UseVisualStyleBackColor = false;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.firmwareUpdateWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.firmwareUpdateWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.firmwareUpdateWorker_RunWorkerCompleted);
            // 
            // PresetUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(429, 304);
            this.Controls.Add(this.elsaviaDone);
            this.Controls.Add(this.genrePanel);
            this.Controls.Add(this.platformPanel);
            this.Controls.Add(this.lblGenre);
            this.Controls.Add(this.lblPlatform);
            this.Controls.Add(this.cbUploadPreset);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lblPreset);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblEmail);
            this.ForeColor = System.Drawing.Color.Orange;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PresetUpload";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Preset Upload";
            this.Shown += new System.EventHandler(this.PresetUpload_Shown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.platformPanel.ResumeLayout(false);
            this.platformPanel.PerformLayout();
            this.genrePanel.ResumeLayout(false);
            this.genrePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Label lblPreset;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ComboBox cbUploadPreset;
        private System.Windows.Forms.Label lblPlatform;
        private System.Windows.Forms.Label lblGenre;
        private System.Windows.Forms.Panel platformPanel;
        private System.Windows.Forms.RadioButton rbPC;
        private System.Windows.Forms.RadioButton rbWII;
        private System.Windows.Forms.RadioButton rbPS3;
        private System.Windows.Forms.RadioButton rbXBOX;
        private System.Windows.Forms.Panel genrePanel;
        private System.Windows.Forms.RadioButton rbStrategy;
        private System.Windows.Forms.RadioButton rbRPG;
        private System.Windows.Forms.RadioButton rbFighter;
        private System.Windows.Forms.RadioButton rbRacing;
        private System.Windows.Forms.RadioButton rbFPS;
        private System.Windows.Forms.RadioButton rbSports;
        private System.Windows.Forms.RadioButton rbAdventure;
        private System.Windows.Forms.Button elsaviaDone;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.RadioButton rbOther;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
    }
}
