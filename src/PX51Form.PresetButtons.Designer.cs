namespace GALSARIA {
    public partial class PX51Form {

        #region Windows Form Designer generated code

    private void InitializeComponentPart2()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PX51Form));
      this.btnGamePreset1_.UseVisualStyleBackColor = false;
      this.btnGamePreset1_.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnGamePreset8
            // 
            this.btnGamePreset8_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGamePreset8_.FlatAppearance.BorderSize = 0;
            this.btnGamePreset8_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnGamePreset8_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnGamePreset8_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset8_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGamePreset8_.ForeColor = System.Drawing.Color.Orange;
            this.btnGamePreset8_.Location = new System.Drawing.Point(344, 41);
            this.btnGamePreset8_.Name = "btnGamePreset8_";
            this.btnGamePreset8_.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset8_.TabIndex = 110;
            this.btnGamePreset8_.Tag = "GamePreset";
            this.btnGamePreset8_.Text = "8";
            this.toolTip1.SetToolTip(this.btnGamePreset8_, "Load/store preset 8 from/to the headset");
            this.btnGamePreset8_.UseVisualStyleBackColor = false;
            this.btnGamePreset8_.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnGamePreset7
            // 
            this.btnGamePreset7_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGamePreset7_.FlatAppearance.BorderSize = 0;
            this.btnGamePreset7_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnGamePreset7_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnGamePreset7_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset7_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGamePreset7_.ForeColor = System.Drawing.Color.Orange;
            this.btnGamePreset7_.Location = new System.Drawing.Point(313, 41);
            this.btnGamePreset7_.Name = "btnGamePreset7_";
            this.btnGamePreset7_.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset7_.TabIndex = 109;
            this.btnGamePreset7_.Tag = "GamePreset";
            this.btnGamePreset7_.Text = "7";
            this.toolTip1.SetToolTip(this.btnGamePreset7_, "Load/store preset 7 from/to the headset");
            this.btnGamePreset7_.UseVisualStyleBackColor = false;
            this.btnGamePreset7_.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnGamePreset3
            // 
            this.btnGamePreset3_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGamePreset3_.FlatAppearance.BorderSize = 0;
            this.btnGamePreset3_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnGamePreset3_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnGamePreset3_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset3_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGamePreset3_.ForeColor = System.Drawing.Color.Orange;
            this.btnGamePreset3_.Location = new System.Drawing.Point(189, 41);
            this.btnGamePreset3_.Name = "btnGamePreset3_";
            this.btnGamePreset3_.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset3_.TabIndex = 105;
            this.btnGamePreset3_.Tag = "GamePreset";
            this.btnGamePreset3_.Text = "3";
            this.toolTip1.SetToolTip(this.btnGamePreset3_, "Load/store preset 3 from/to the headset");
            this.btnGamePreset3_.UseVisualStyleBackColor = false;
            this.btnGamePreset3_.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnGamePreset6
            // 
            this.btnGamePreset6_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGamePreset6_.FlatAppearance.BorderSize = 0;
            this.btnGamePreset6_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnGamePreset6_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnGamePreset6_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset6_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGamePreset6_.ForeColor = System.Drawing.Color.Orange;
            this.btnGamePreset6_.Location = new System.Drawing.Point(282, 41);
            this.btnGamePreset6_.Name = "btnGamePreset6_";
            this.btnGamePreset6_.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset6_.TabIndex = 108;
            this.btnGamePreset6_.Tag = "GamePreset";
            this.btnGamePreset6_.Text = "6";
            this.toolTip1.SetToolTip(this.btnGamePreset6_, "Load/store preset 6 from/to the headset");
            this.btnGamePreset6_.UseVisualStyleBackColor = false;
            this.btnGamePreset6_.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnGamePreset5
            // 
            this.btnGamePreset5_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGamePreset5_.FlatAppearance.BorderSize = 0;
            this.btnGamePreset5_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnGamePreset5_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnGamePreset5_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset5_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGamePreset5_.ForeColor = System.Drawing.Color.Orange;
            this.btnGamePreset5_.Location = new System.Drawing.Point(251, 41);
            this.btnGamePreset5_.Name = "btnGamePreset5_";
            this.btnGamePreset5_.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset5_.TabIndex = 107;
            this.btnGamePreset5_.Tag = "GamePreset";
            this.btnGamePreset5_.Text = "5";
            this.toolTip1.SetToolTip(this.btnGamePreset5_, "Load/store preset 5 from/to the headset");
            this.btnGamePreset5_.UseVisualStyleBackColor = false;
            this.btnGamePreset5_.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnGamePreset2
            // 
            this.btnGamePreset2_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGamePreset2_.FlatAppearance.BorderSize = 0;
            this.btnGamePreset2_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnGamePreset2_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnGamePreset2_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset2_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGamePreset2_.ForeColor = System.Drawing.Color.Orange;
            this.btnGamePreset2_.Location = new System.Drawing.Point(158, 41);
            this.btnGamePreset2_.Name = "btnGamePreset2_";
            this.btnGamePreset2_.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset2_.TabIndex = 104;
            this.btnGamePreset2_.Tag = "GamePreset";
            this.btnGamePreset2_.Text = "2";
            this.toolTip1.SetToolTip(this.btnGamePreset2_, "Load/store preset 2 from/to the headset");
            this.btnGamePreset2_.UseVisualStyleBackColor = false;
            this.btnGamePreset2_.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnGamePreset4
            // 
            this.btnGamePreset4_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGamePreset4_.FlatAppearance.BorderSize = 0;
            this.btnGamePreset4_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnGamePreset4_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnGamePreset4_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset4_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGamePreset4_.ForeColor = System.Drawing.Color.Orange;
            this.btnGamePreset4_.Location = new System.Drawing.Point(220, 41);
            this.btnGamePreset4_.Name = "btnGamePreset4_";
            this.btnGamePreset4_.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset4_.TabIndex = 106;
            this.btnGamePreset4_.Tag = "GamePreset";
            this.btnGamePreset4_.Text = "4";
            this.toolTip1.SetToolTip(this.btnGamePreset4_, "Load/store preset 4 from/to the headset");
            this.btnGamePreset4_.UseVisualStyleBackColor = false;
            this.btnGamePreset4_.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnChatPreset9
            // 
            this.btnChatPreset9_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnChatPreset9_.FlatAppearance.BorderSize = 0;
            this.btnChatPreset9_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnChatPreset9_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnChatPreset9_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset9_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChatPreset9_.ForeColor = System.Drawing.Color.Orange;
            this.btnChatPreset9_.Location = new System.Drawing.Point(79, 40);
            this.btnChatPreset9_.Name = "btnChatPreset9_";
            this.btnChatPreset9_.Size = new System.Drawing.Size(44, 23);
            this.btnChatPreset9_.TabIndex = 65;
            this.btnChatPreset9_.Tag = "GamePreset";
            this.btnChatPreset9_.Text = "Main";
            this.toolTip1.SetToolTip(this.btnChatPreset9_, "Load/store preset Main from/to the headset");
            this.btnChatPreset9_.UseVisualStyleBackColor = false;
            this.btnChatPreset9_.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset1
            // 
            this.btnChatPreset1_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnChatPreset1_.FlatAppearance.BorderSize = 0;
            this.btnChatPreset1_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnChatPreset1_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnChatPreset1_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset1_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChatPreset1_.ForeColor = System.Drawing.Color.Orange;
            this.btnChatPreset1_.Location = new System.Drawing.Point(126, 40);
            this.btnChatPreset1_.Name = "btnChatPreset1_";
            this.btnChatPreset1_.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset1_.TabIndex = 66;
            this.btnChatPreset1_.Tag = "GamePreset";
            this.btnChatPreset1_.Text = "1";
            this.toolTip1.SetToolTip(this.btnChatPreset1_, "Load/store preset 1 from/to the headset");
            this.btnChatPreset1_.UseVisualStyleBackColor = false;
            this.btnChatPreset1_.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset8
            // 
            this.btnChatPreset8_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnChatPreset8_.FlatAppearance.BorderSize = 0;
            this.btnChatPreset8_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnChatPreset8_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnChatPreset8_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset8_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChatPreset8_.ForeColor = System.Drawing.Color.Orange;
            this.btnChatPreset8_.Location = new System.Drawing.Point(343, 40);
            this.btnChatPreset8_.Name = "btnChatPreset8_";
            this.btnChatPreset8_.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset8_.TabIndex = 73;
            this.btnChatPreset8_.Tag = "GamePreset";
            this.btnChatPreset8_.Text = "8";
            this.toolTip1.SetToolTip(this.btnChatPreset8_, "Load/store preset 8 from/to the headset");
            this.btnChatPreset8_.UseVisualStyleBackColor = false;
            this.btnChatPreset8_.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset7
            // 
            this.btnChatPreset7_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnChatPreset7_.FlatAppearance.BorderSize = 0;
            this.btnChatPreset7_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnChatPreset7_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnChatPreset7_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset7_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChatPreset7_.ForeColor = System.Drawing.Color.Orange;
            this.btnChatPreset7_.Location = new System.Drawing.Point(312, 40);
            this.btnChatPreset7_.Name = "btnChatPreset7_";
            this.btnChatPreset7_.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset7_.TabIndex = 72;
            this.btnChatPreset7_.Tag = "GamePreset";
            this.btnChatPreset7_.Text = "7";
            this.toolTip1.SetToolTip(this.btnChatPreset7_, "Load/store preset 7 from/to the headset");
            this.btnChatPreset7_.UseVisualStyleBackColor = false;
            this.btnChatPreset7_.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset3
            // 
            this.btnChatPreset3_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnChatPreset3_.FlatAppearance.BorderSize = 0;
            this.btnChatPreset3_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnChatPreset3_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnChatPreset3_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset3_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChatPreset3_.ForeColor = System.Drawing.Color.Orange;
            this.btnChatPreset3_.Location = new System.Drawing.Point(188, 40);
            this.btnChatPreset3_.Name = "btnChatPreset3_";
            this.btnChatPreset3_.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset3_.TabIndex = 68;
            this.btnChatPreset3_.Tag = "GamePreset";
            this.btnChatPreset3_.Text = "3";
            this.toolTip1.SetToolTip(this.btnChatPreset3_, "Load/store preset 3 from/to the headset");
            this.btnChatPreset3_.UseVisualStyleBackColor = false;
            this.btnChatPreset3_.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset6
            // 
            this.btnChatPreset6_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnChatPreset6_.FlatAppearance.BorderSize = 0;
            this.btnChatPreset6_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnChatPreset6_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnChatPreset6_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset6_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChatPreset6_.ForeColor = System.Drawing.Color.Orange;
            this.btnChatPreset6_.Location = new System.Drawing.Point(281, 40);
            this.btnChatPreset6_.Name = "btnChatPreset6_";
            this.btnChatPreset6_.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset6_.TabIndex = 71;
            this.btnChatPreset6_.Tag = "GamePreset";
            this.btnChatPreset6_.Text = "6";
            this.toolTip1.SetToolTip(this.btnChatPreset6_, "Load/store preset 6 from/to the headset");
            this.btnChatPreset6_.UseVisualStyleBackColor = false;
            this.btnChatPreset6_.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset5
            // 
            this.btnChatPreset5_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnChatPreset5_.FlatAppearance.BorderSize = 0;
            this.btnChatPreset5_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnChatPreset5_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnChatPreset5_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset5_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChatPreset5_.ForeColor = System.Drawing.Color.Orange;
            this.btnChatPreset5_.Location = new System.Drawing.Point(250, 40);
            this.btnChatPreset5_.Name = "btnChatPreset5_";
            this.btnChatPreset5_.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset5_.TabIndex = 70;
            this.btnChatPreset5_.Tag = "GamePreset";
            this.btnChatPreset5_.Text = "5";
            this.toolTip1.SetToolTip(this.btnChatPreset5_, "Load/store preset 5 from/to the headset");
            this.btnChatPreset5_.UseVisualStyleBackColor = false;
            this.btnChatPreset5_.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset2
            // 
            this.btnChatPreset2_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnChatPreset2_.FlatAppearance.BorderSize = 0;
            this.btnChatPreset2_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnChatPreset2_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnChatPreset2_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset2_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChatPreset2_.ForeColor = System.Drawing.Color.Orange;
            this.btnChatPreset2_.Location = new System.Drawing.Point(157, 40);
            this.btnChatPreset2_.Name = "btnChatPreset2_";
            this.btnChatPreset2_.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset2_.TabIndex = 67;
            this.btnChatPreset2_.Tag = "GamePreset";
            this.btnChatPreset2_.Text = "2";
            this.toolTip1.SetToolTip(this.btnChatPreset2_, "Load/store preset 2 from/to the headset");
            this.btnChatPreset2_.UseVisualStyleBackColor = false;
            this.btnChatPreset2_.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset4
            // 
            this.btnChatPreset4_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnChatPreset4_.FlatAppearance.BorderSize = 0;
            this.btnChatPreset4_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnChatPreset4_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnChatPreset4_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset4_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChatPreset4_.ForeColor = System.Drawing.Color.Orange;
            this.btnChatPreset4_.Location = new System.Drawing.Point(219, 40);
            this.btnChatPreset4_.Name = "btnChatPreset4_";
            this.btnChatPreset4_.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset4_.TabIndex = 69;
            this.btnChatPreset4_.Tag = "GamePreset";
            this.btnChatPreset4_.Text = "4";
            this.toolTip1.SetToolTip(this.btnChatPreset4_, "Load/store preset 4 from/to the headset");
            this.btnChatPreset4_.UseVisualStyleBackColor = false;
            this.btnChatPreset4_.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnDeleteGamePreset
            // 
            this.btnDeleteGamePreset_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDeleteGamePreset_.FlatAppearance.BorderSize = 0;
            this.btnDeleteGamePreset_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnDeleteGamePreset_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnDeleteGamePreset_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteGamePreset_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteGamePreset_.ForeColor = System.Drawing.Color.Orange;
            this.btnDeleteGamePreset_.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteGamePreset_.Image")));
            this.btnDeleteGamePreset_.Location = new System.Drawing.Point(408, 12);
            this.btnDeleteGamePreset_.Name = "btnDeleteGamePreset_";
            this.btnDeleteGamePreset_.Size = new System.Drawing.Size(28, 23);
            this.btnDeleteGamePreset_.TabIndex = 101;
            this.btnDeleteGamePreset_.Tag = "GamePreset";
            this.toolTip1.SetToolTip(this.btnDeleteGamePreset_, "Delete Game Preset");
            this.btnDeleteGamePreset_.UseVisualStyleBackColor = false;
            this.btnDeleteGamePreset_.Click += new System.EventHandler(this.btnDeleteGroupPresets);
            // 
            // btnSaveGamePreset
            // 
            this.btnSaveGamePreset_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSaveGamePreset_.FlatAppearance.BorderSize = 0;
            this.btnSaveGamePreset_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnSaveGamePreset_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnSaveGamePreset_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveGamePreset_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveGamePreset_.ForeColor = System.Drawing.Color.Orange;
            this.btnSaveGamePreset_.Image = global::GALSARIA.Properties.Resources.SaveHS;
            this.btnSaveGamePreset_.Location = new System.Drawing.Point(377, 12);
            this.btnSaveGamePreset_.Name = "btnSaveGamePreset_";
            this.btnSaveGamePreset_.Size = new System.Drawing.Size(28, 23);
            this.btnSaveGamePreset_.TabIndex = 100;
            this.btnSaveGamePreset_.Tag = "";
            this.toolTip1.SetToolTip(this.btnSaveGamePreset_, "Save Game Preset to file");
            this.btnSaveGamePreset_.UseVisualStyleBackColor = false;
            this.btnSaveGamePreset_.Click += new System.EventHandler(this.btnSaveGroupPresets);
            // 
            // btnGamePreset_
            // 
            this.btnGamePreset_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGamePreset_.FlatAppearance.BorderSize = 0;
            this.btnGamePreset_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnGamePreset_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnGamePreset_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGamePreset_.ForeColor = System.Drawing.Color.Orange;
            this.btnGamePreset_.Location = new System.Drawing.Point(6, 6);
            this.btnGamePreset_.Name = "btnGamePreset_";
            this.btnGamePreset_.Size = new System.Drawing.Size(68, 44);
            this.btnGamePreset_.TabIndex = 98;
            this.btnGamePreset_.Tag = "";
            this.btnGamePreset_.Text = "Save Game";
            this.toolTip1.SetToolTip(this.btnGamePreset_, "Upload the selected Game Preset to headset");
            this.btnGamePreset_.UseVisualStyleBackColor = false;
            this.btnGamePreset_.Click += new System.EventHandler(this.btnSaveGamePresets_Click);
            // 
            // btnDeleteChatMicPreset
            // 
            this.btnDeleteChatMicPreset_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDeleteChatMicPreset_.FlatAppearance.BorderSize = 0;
            this.btnDeleteChatMicPreset_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnDeleteChatMicPreset_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnDeleteChatMicPreset_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteChatMicPreset_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteChatMicPreset_.ForeColor = System.Drawing.Color.Orange;
            this.btnDeleteChatMicPreset_.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteChatMicPreset_.Image")));
            this.btnDeleteChatMicPreset_.Location = new System.Drawing.Point(406, 13);
            this.btnDeleteChatMicPreset_.Name = "btnDeleteChatMicPreset_";
            this.btnDeleteChatMicPreset_.Size = new System.Drawing.Size(28, 23);
            this.btnDeleteChatMicPreset_.TabIndex = 64;
            this.btnDeleteChatMicPreset_.Tag = "";
            this.toolTip1.SetToolTip(this.btnDeleteChatMicPreset_, "Delete Chat/Mic Preset");
            this.btnDeleteChatMicPreset_.UseVisualStyleBackColor = false;
            this.btnDeleteChatMicPreset_.Click += new System.EventHandler(this.btnDeleteGroupPresets);
            // 
            // btnSaveChatMicPreset
            // 
            this.btnSaveChatMicPreset_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSaveChatMicPreset_.FlatAppearance.BorderSize = 0;
            this.btnSaveChatMicPreset_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnSaveChatMicPreset_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnSaveChatMicPreset_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveChatMicPreset_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveChatMicPreset_.ForeColor = System.Drawing.Color.Orange;
            this.btnSaveChatMicPreset_.Image = global::GALSARIA.Properties.Resources.SaveHS;
            this.btnSaveChatMicPreset_.Location = new System.Drawing.Point(375, 13);
            this.btnSaveChatMicPreset_.Name = "btnSaveChatMicPreset_";
            this.btnSaveChatMicPreset_.Size = new System.Drawing.Size(28, 23);
            this.btnSaveChatMicPreset_.TabIndex = 63;
            this.btnSaveChatMicPreset_.Tag = "";
            this.toolTip1.SetToolTip(this.btnSaveChatMicPreset_, "Save Chat/Mic Preset to file");
            this.btnSaveChatMicPreset_.UseVisualStyleBackColor = false;
            this.btnSaveChatMicPreset_.Click += new System.EventHandler(this.btnSaveGroupPresets);
            // 
            // btnChatPreset
            // 
            this.btnChatPreset_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnChatPreset_.FlatAppearance.BorderSize = 0;
            this.btnChatPreset_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnChatPreset_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnChatPreset_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChatPreset_.ForeColor = System.Drawing.Color.Orange;
            this.btnChatPreset_.Location = new System.Drawing.Point(4, 5);
            this.btnChatPreset_.Name = "btnChatPreset_";
            this.btnChatPreset_.Size = new System.Drawing.Size(68, 44);
            this.btnChatPreset_.TabIndex = 61;
            this.btnChatPreset_.Tag = "ChatPreset";
            this.btnChatPreset_.Text = "Save Chat";
            this.toolTip1.SetToolTip(this.btnChatPreset_, "Upload the selected Chat/Mic Preset to headset");
            this.btnChatPreset_.UseVisualStyleBackColor = false;
            this.btnChatPreset_.Click += new System.EventHandler(this.btnSaveChatMicPresets_Click);
            // 
            // btnGlobalPreset
            // 
            this.btnGlobalPreset_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGlobalPreset_.FlatAppearance.BorderSize = 0;
            this.btnGlobalPreset_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnGlobalPreset_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnGlobalPreset_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGlobalPreset_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGlobalPreset_.ForeColor = System.Drawing.Color.Orange;
            this.btnGlobalPreset_.Location = new System.Drawing.Point(6, 6);
            this.btnGlobalPreset_.Name = "btnGlobalPreset_";
            this.btnGlobalPreset_.Size = new System.Drawing.Size(68, 44);
            this.btnGlobalPreset_.TabIndex = 81;
            this.btnGlobalPreset_.Tag = "GlobalPreset";
            this.btnGlobalPreset_.Text = "Save Global";
            this.toolTip1.SetToolTip(this.btnGlobalPreset_, "Upload the selected Global Preset to headset");
            this.btnGlobalPreset_.UseVisualStyleBackColor = false;
            this.btnGlobalPreset_.Click += new System.EventHandler(this.btnGlobalPreset_Save);
            // 
            // btnDeleteGlobalPreset
            // 
            this.btnDeleteGlobalPreset_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDeleteGlobalPreset_.FlatAppearance.BorderSize = 0;
            this.btnDeleteGlobalPreset_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnDeleteGlobalPreset_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnDeleteGlobalPreset_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteGlobalPreset_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteGlobalPreset_.ForeColor = System.Drawing.Color.Orange;
            this.btnDeleteGlobalPreset_.Image = global::GALSARIA.Properties.Resources.delete1;
            this.btnDeleteGlobalPreset_.Location = new System.Drawing.Point(407, 9);
            this.btnDeleteGlobalPreset_.Name = "btnDeleteGlobalPreset_";
            this.btnDeleteGlobalPreset_.Size = new System.Drawing.Size(28, 23);
            this.btnDeleteGlobalPreset_.TabIndex = 84;
            this.btnDeleteGlobalPreset_.Tag = "";
            this.toolTip1.SetToolTip(this.btnDeleteGlobalPreset_, "Delete Global Preset");
            this.btnDeleteGlobalPreset_.UseVisualStyleBackColor = false;
            this.btnDeleteGlobalPreset_.Click += new System.EventHandler(this.btnDeleteGroupPresets);
            // 
            // btnSaveGlobalPreset
            // 
            this.btnSaveGlobalPreset_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSaveGlobalPreset_.FlatAppearance.BorderSize = 0;
            this.btnSaveGlobalPreset_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnSaveGlobalPreset_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnSaveGlobalPreset_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveGlobalPreset_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveGlobalPreset_.ForeColor = System.Drawing.Color.Orange;
            this.btnSaveGlobalPreset_.Image = global::GALSARIA.Properties.Resources.SaveHS;
            this.btnSaveGlobalPreset_.Location = new System.Drawing.Point(376, 9);
            this.btnSaveGlobalPreset_.Name = "btnSaveGlobalPreset_";
            this.btnSaveGlobalPreset_.Size = new System.Drawing.Size(28, 23);
            this.btnSaveGlobalPreset_.TabIndex = 83;
            this.btnSaveGlobalPreset_.Tag = "";
            this.toolTip1.SetToolTip(this.btnSaveGlobalPreset_, "Save Global Preset to file");
            this.btnSaveGlobalPreset_.UseVisualStyleBackColor = false;
            this.btnSaveGlobalPreset_.Click += new System.EventHandler(this.btnSaveGroupPresets);
            // 
            // btnFindVoiceFile
            // 
            this.btnFindVoiceFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnFindVoiceFile.FlatAppearance.BorderSize = 0;
            this.btnFindVoiceFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnFindVoiceFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnFindVoiceFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindVoiceFile.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFindVoiceFile.ForeColor = System.Drawing.Color.Orange;
            this.btnFindVoiceFile.Location = new System.Drawing.Point(269, 24);
            this.btnFindVoiceFile.Name = "btnFindVoiceFile";
            this.btnFindVoiceFile.Size = new System.Drawing.Size(27, 23);
            this.btnFindVoiceFile.TabIndex = 72;
            this.btnFindVoiceFile.Text = "...";
            this.toolTip1.SetToolTip(this.btnFindVoiceFile, "Find Voice File");
            this.btnFindVoiceFile.UseVisualStyleBackColor = false;
            this.btnFindVoiceFile.Click += new System.EventHandler(this.btnFindVoiceFile_Click);
            // 
            // btnFindFirmware
            // 
            this.btnFindFirmware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnFindFirmware.FlatAppearance.BorderSize = 0;
            this.btnFindFirmware.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnFindFirmware.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnFindFirmware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindFirmware.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFindFirmware.ForeColor = System.Drawing.Color.Orange;
            this.btnFindFirmware.Location = new System.Drawing.Point(269, 24);
            this.btnFindFirmware.Name = "btnFindFirmware";
            this.btnFindFirmware.Size = new System.Drawing.Size(27, 23);
            this.btnFindFirmware.TabIndex = 52;
            this.btnFindFirmware.Text = "...";
            this.toolTip1.SetToolTip(this.btnFindFirmware, "Find Firmware File");
            this.btnFindFirmware.UseVisualStyleBackColor = false;
            this.btnFindFirmware.Click += new System.EventHandler(this.btnFindFirmware_Click);
            // 
            // btnFindEEPROMFile
            // 
            this.btnFindEEPROMFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnFindEEPROMFile.FlatAppearance.BorderSize = 0;
            this.btnFindEEPROMFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.btnFindEEPROMFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnFindEEPROMFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindEEPROMFile.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFindEEPROMFile.ForeColor = System.Drawing.Color.Orange;
            this.btnFindEEPROMFile.Location = new System.Drawing.Point(269, 24);
            this.btnFindEEPROMFile.Name = "btnFindEEPROMFile";
            this.btnFindEEPROMFile.Size = new System.Drawing.Size(27, 23);
            this.btnFindEEPROMFile.TabIndex = 62;
            this.btnFindEEPROMFile.Text = "...";
            this.toolTip1.SetToolTip(this.btnFindEEPROMFile, "Find Settings file");
            this.btnFindEEPROMFile.UseVisualStyleBackColor = false;
            this.btnFindEEPROMFile.Click += new System.EventHandler(this.btnFindEEPROMFile_Click);
            // 
            // btnWebUpload
            // 
            this.btnWebUpload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnWebUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWebUpload.ForeColor = System.Drawing.Color.Black;
            this.btnWebUpload.Location = new System.Drawing.Point(251, 210);
            this.btnWebUpload.Name = "btnWebUpload";
            this.btnWebUpload.Size = new System.Drawing.Size(131, 40);
            this.btnWebUpload.TabIndex = 73;
            this.btnWebUpload.Text = "Upload Preset To Web";
            this.toolTip1.SetToolTip(this.btnWebUpload, "Upload a designated preset to the vendor.example web site");
            this.btnWebUpload.UseVisualStyleBackColor = false;
            this.btnWebUpload.Visible = false;
            this.btnWebUpload.Click += new System.EventHandler(this.btnWebUpload_Click);
            // 
            // btnGlobalPreset
            // 
            this.btnGlobalPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnGlobalPreset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGlobalPreset.ForeColor = System.Drawing.Color.Black;
            this.btnGlobalPreset.Location = new System.Drawing.Point(9, 137);
            this.btnGlobalPreset.Name = "btnGlobalPreset";
            this.btnGlobalPreset.Size = new System.Drawing.Size(60, 38);
            this.btnGlobalPreset.TabIndex = 79;
            this.btnGlobalPreset.Tag = "";
            this.btnGlobalPreset.Text = "Save Global";
            this.toolTip1.SetToolTip(this.btnGlobalPreset, "Upload the selected Global Preset to headset");
            this.btnGlobalPreset.UseVisualStyleBackColor = false;
            this.btnGlobalPreset.Click += new System.EventHandler(this.btnGlobalPreset_Save);
            // 
            // btnChatPreset
            // 
            this.btnChatPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnChatPreset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset.ForeColor = System.Drawing.Color.Black;
            this.btnChatPreset.Location = new System.Drawing.Point(7, 74);
            this.btnChatPreset.Name = "btnChatPreset";
            this.btnChatPreset.Size = new System.Drawing.Size(60, 38);
            this.btnChatPreset.TabIndex = 78;
            this.btnChatPreset.Tag = "";
            this.btnChatPreset.Text = "Save Chat";
            this.toolTip1.SetToolTip(this.btnChatPreset, "Upload the selected Chat/Mic Preset to headset");
            this.btnChatPreset.UseVisualStyleBackColor = false;
            this.btnChatPreset.Click += new System.EventHandler(this.btnSaveChatMicPresets_Click);
            // 
            // btnChatPreset9
            // 
            this.btnChatPreset9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnChatPreset9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset9.ForeColor = System.Drawing.Color.Black;
            this.btnChatPreset9.Location = new System.Drawing.Point(71, 105);
            this.btnChatPreset9.Name = "btnChatPreset9";
            this.btnChatPreset9.Size = new System.Drawing.Size(44, 23);
            this.btnChatPreset9.TabIndex = 77;
            this.btnChatPreset9.Tag = "";
            this.btnChatPreset9.Text = "Main";
            this.toolTip1.SetToolTip(this.btnChatPreset9, "Load/store preset Main from/to the headset");
            this.btnChatPreset9.UseVisualStyleBackColor = false;
            this.btnChatPreset9.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset1
            // 
            this.btnChatPreset1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnChatPreset1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset1.ForeColor = System.Drawing.Color.Black;
            this.btnChatPreset1.Location = new System.Drawing.Point(118, 105);
            this.btnChatPreset1.Name = "btnChatPreset1";
            this.btnChatPreset1.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset1.TabIndex = 69;
            this.btnChatPreset1.Tag = "";
            this.btnChatPreset1.Text = "1";
            this.toolTip1.SetToolTip(this.btnChatPreset1, "Load/store preset 1 from/to the headset");
            this.btnChatPreset1.UseVisualStyleBackColor = false;
            this.btnChatPreset1.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset8
            // 
            this.btnChatPreset8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnChatPreset8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset8.ForeColor = System.Drawing.Color.Black;
            this.btnChatPreset8.Location = new System.Drawing.Point(335, 105);
            this.btnChatPreset8.Name = "btnChatPreset8";
            this.btnChatPreset8.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset8.TabIndex = 76;
            this.btnChatPreset8.Tag = "";
            this.btnChatPreset8.Text = "8";
            this.toolTip1.SetToolTip(this.btnChatPreset8, "Load/store preset 8 from/to the headset");
            this.btnChatPreset8.UseVisualStyleBackColor = false;
            this.btnChatPreset8.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset7
            // 
            this.btnChatPreset7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnChatPreset7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset7.ForeColor = System.Drawing.Color.Black;
            this.btnChatPreset7.Location = new System.Drawing.Point(304, 105);
            this.btnChatPreset7.Name = "btnChatPreset7";
            this.btnChatPreset7.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset7.TabIndex = 75;
            this.btnChatPreset7.Tag = "";
            this.btnChatPreset7.Text = "7";
            this.toolTip1.SetToolTip(this.btnChatPreset7, "Load/store preset 7 from/to the headset");
            this.btnChatPreset7.UseVisualStyleBackColor = false;
            this.btnChatPreset7.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset3
            // 
            this.btnChatPreset3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnChatPreset3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset3.ForeColor = System.Drawing.Color.Black;
            this.btnChatPreset3.Location = new System.Drawing.Point(180, 105);
            this.btnChatPreset3.Name = "btnChatPreset3";
            this.btnChatPreset3.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset3.TabIndex = 71;
            this.btnChatPreset3.Tag = "";
            this.btnChatPreset3.Text = "3";
            this.toolTip1.SetToolTip(this.btnChatPreset3, "Load/store preset 3 from/to the headset");
            this.btnChatPreset3.UseVisualStyleBackColor = false;
            this.btnChatPreset3.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset6
            // 
            this.btnChatPreset6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnChatPreset6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset6.ForeColor = System.Drawing.Color.Black;
            this.btnChatPreset6.Location = new System.Drawing.Point(273, 105);
            this.btnChatPreset6.Name = "btnChatPreset6";
            this.btnChatPreset6.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset6.TabIndex = 74;
            this.btnChatPreset6.Tag = "";
            this.btnChatPreset6.Text = "6";
            this.toolTip1.SetToolTip(this.btnChatPreset6, "Load/store preset 6 from/to the headset");
            this.btnChatPreset6.UseVisualStyleBackColor = false;
            this.btnChatPreset6.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset5
            // 
            this.btnChatPreset5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnChatPreset5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset5.ForeColor = System.Drawing.Color.Black;
            this.btnChatPreset5.Location = new System.Drawing.Point(242, 105);
            this.btnChatPreset5.Name = "btnChatPreset5";
            this.btnChatPreset5.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset5.TabIndex = 73;
            this.btnChatPreset5.Tag = "";
            this.btnChatPreset5.Text = "5";
            this.toolTip1.SetToolTip(this.btnChatPreset5, "Load/store preset 5 from/to the headset");
            this.btnChatPreset5.UseVisualStyleBackColor = false;
            this.btnChatPreset5.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset2
            // 
            this.btnChatPreset2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnChatPreset2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset2.ForeColor = System.Drawing.Color.Black;
            this.btnChatPreset2.Location = new System.Drawing.Point(149, 105);
            this.btnChatPreset2.Name = "btnChatPreset2";
            this.btnChatPreset2.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset2.TabIndex = 70;
            this.btnChatPreset2.Tag = "";
            this.btnChatPreset2.Text = "2";
            this.toolTip1.SetToolTip(this.btnChatPreset2, "Load/store preset 2 from/to the headset");
            this.btnChatPreset2.UseVisualStyleBackColor = false;
            this.btnChatPreset2.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnChatPreset4
            // 
            this.btnChatPreset4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnChatPreset4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatPreset4.ForeColor = System.Drawing.Color.Black;
            this.btnChatPreset4.Location = new System.Drawing.Point(211, 105);
            this.btnChatPreset4.Name = "btnChatPreset4";
            this.btnChatPreset4.Size = new System.Drawing.Size(28, 23);
            this.btnChatPreset4.TabIndex = 72;
            this.btnChatPreset4.Tag = "";
            this.btnChatPreset4.Text = "4";
            this.toolTip1.SetToolTip(this.btnChatPreset4, "Load/store preset 4 from/to the headset");
            this.btnChatPreset4.UseVisualStyleBackColor = false;
            this.btnChatPreset4.Click += new System.EventHandler(this.btnChatMicPreset_Click);
            // 
            // btnDeleteGlobalPreset
            // 
            this.btnDeleteGlobalPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnDeleteGlobalPreset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteGlobalPreset.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteGlobalPreset.Image = global::GALSARIA.Properties.Resources.delete1;
            this.btnDeleteGlobalPreset.Location = new System.Drawing.Point(335, 146);
            this.btnDeleteGlobalPreset.Name = "btnDeleteGlobalPreset";
            this.btnDeleteGlobalPreset.Size = new System.Drawing.Size(28, 23);
            this.btnDeleteGlobalPreset.TabIndex = 68;
            this.toolTip1.SetToolTip(this.btnDeleteGlobalPreset, "Delete Global Preset");
            this.btnDeleteGlobalPreset.UseVisualStyleBackColor = false;
            this.btnDeleteGlobalPreset.Click += new System.EventHandler(this.btnDeleteGroupPresets);
            // 
            // btnSaveGlobalPreset
            // 
            this.btnSaveGlobalPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnSaveGlobalPreset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSaveGlobalPreset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveGlobalPreset.ForeColor = System.Drawing.Color.Black;
            this.btnSaveGlobalPreset.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveGlobalPreset.Image")));
            this.btnSaveGlobalPreset.Location = new System.Drawing.Point(301, 145);
            this.btnSaveGlobalPreset.Name = "btnSaveGlobalPreset";
            this.btnSaveGlobalPreset.Size = new System.Drawing.Size(28, 23);
            this.btnSaveGlobalPreset.TabIndex = 66;
            this.toolTip1.SetToolTip(this.btnSaveGlobalPreset, "Save Global Preset data to file");
            this.btnSaveGlobalPreset.UseVisualStyleBackColor = false;
            this.btnSaveGlobalPreset.Click += new System.EventHandler(this.btnSaveGroupPresets);
            // 
            // btnGamePreset9
            // 
            this.btnGamePreset9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnGamePreset9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset9.ForeColor = System.Drawing.Color.Black;
            this.btnGamePreset9.Location = new System.Drawing.Point(72, 45);
            this.btnGamePreset9.Name = "btnGamePreset9";
            this.btnGamePreset9.Size = new System.Drawing.Size(44, 23);
            this.btnGamePreset9.TabIndex = 13;
            this.btnGamePreset9.Tag = "GamePreset";
            this.btnGamePreset9.Text = "Main";
            this.toolTip1.SetToolTip(this.btnGamePreset9, "Load/store preset Main from/to the headset");
            this.btnGamePreset9.UseVisualStyleBackColor = false;
            this.btnGamePreset9.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnGamePreset
            // 
            this.btnGamePreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnGamePreset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset.ForeColor = System.Drawing.Color.Black;
            this.btnGamePreset.Location = new System.Drawing.Point(7, 15);
            this.btnGamePreset.Name = "btnGamePreset";
            this.btnGamePreset.Size = new System.Drawing.Size(60, 38);
            this.btnGamePreset.TabIndex = 0;
            this.btnGamePreset.Text = "Save Game";
            this.toolTip1.SetToolTip(this.btnGamePreset, "Upload the selected Game Preset to headset");
            this.btnGamePreset.UseVisualStyleBackColor = false;
            this.btnGamePreset.Click += new System.EventHandler(this.btnSaveGamePresets_Click);
            // 
            // btnDeleteGamePreset
            // 
            this.btnDeleteGamePreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnDeleteGamePreset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteGamePreset.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteGamePreset.Image = global::GALSARIA.Properties.Resources.delete1;
            this.btnDeleteGamePreset.Location = new System.Drawing.Point(334, 18);
            this.btnDeleteGamePreset.Name = "btnDeleteGamePreset";
            this.btnDeleteGamePreset.Size = new System.Drawing.Size(28, 23);
            this.btnDeleteGamePreset.TabIndex = 63;
            this.toolTip1.SetToolTip(this.btnDeleteGamePreset, "Delete Game Preset");
            this.btnDeleteGamePreset.UseVisualStyleBackColor = false;
            this.btnDeleteGamePreset.Click += new System.EventHandler(this.btnDeleteGroupPresets);
            // 
            // btnGamePreset1
            // 
            this.btnGamePreset1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnGamePreset1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset1.ForeColor = System.Drawing.Color.Black;
            this.btnGamePreset1.Location = new System.Drawing.Point(119, 45);
            this.btnGamePreset1.Name = "btnGamePreset1";
            this.btnGamePreset1.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset1.TabIndex = 1;
            this.btnGamePreset1.Tag = "GamePreset";
            this.btnGamePreset1.Text = "1";
            this.toolTip1.SetToolTip(this.btnGamePreset1, "Load/store preset 1 from/to the headset");
            this.btnGamePreset1.UseVisualStyleBackColor = false;
            this.btnGamePreset1.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnDeleteChatMicPreset
            // 
            this.btnDeleteChatMicPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnDeleteChatMicPreset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteChatMicPreset.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteChatMicPreset.Image = global::GALSARIA.Properties.Resources.delete1;
            this.btnDeleteChatMicPreset.Location = new System.Drawing.Point(334, 78);
            this.btnDeleteChatMicPreset.Name = "btnDeleteChatMicPreset";
            this.btnDeleteChatMicPreset.Size = new System.Drawing.Size(28, 23);
            this.btnDeleteChatMicPreset.TabIndex = 64;
            this.toolTip1.SetToolTip(this.btnDeleteChatMicPreset, "Delete Chat/Mic Preset");
            this.btnDeleteChatMicPreset.UseVisualStyleBackColor = false;
            this.btnDeleteChatMicPreset.Click += new System.EventHandler(this.btnDeleteGroupPresets);
            // 
            // btnGamePreset8
            // 
            this.btnGamePreset8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnGamePreset8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset8.ForeColor = System.Drawing.Color.Black;
            this.btnGamePreset8.Location = new System.Drawing.Point(336, 45);
            this.btnGamePreset8.Name = "btnGamePreset8";
            this.btnGamePreset8.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset8.TabIndex = 8;
            this.btnGamePreset8.Tag = "GamePreset";
            this.btnGamePreset8.Text = "8";
            this.toolTip1.SetToolTip(this.btnGamePreset8, "Load/store preset 8 from/to the headset");
            this.btnGamePreset8.UseVisualStyleBackColor = false;
            this.btnGamePreset8.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnGamePreset7
            // 
            this.btnGamePreset7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnGamePreset7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset7.ForeColor = System.Drawing.Color.Black;
            this.btnGamePreset7.Location = new System.Drawing.Point(305, 45);
            this.btnGamePreset7.Name = "btnGamePreset7";
            this.btnGamePreset7.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset7.TabIndex = 7;
            this.btnGamePreset7.Tag = "GamePreset";
            this.btnGamePreset7.Text = "7";
            this.toolTip1.SetToolTip(this.btnGamePreset7, "Load/store preset 7 from/to the headset");
            this.btnGamePreset7.UseVisualStyleBackColor = false;
            this.btnGamePreset7.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnGamePreset3
            // 
            this.btnGamePreset3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnGamePreset3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset3.ForeColor = System.Drawing.Color.Black;
            this.btnGamePreset3.Location = new System.Drawing.Point(181, 45);
            this.btnGamePreset3.Name = "btnGamePreset3";
            this.btnGamePreset3.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset3.TabIndex = 3;
            this.btnGamePreset3.Tag = "GamePreset";
            this.btnGamePreset3.Text = "3";
            this.toolTip1.SetToolTip(this.btnGamePreset3, "Load/store preset 3 from/to the headset");
            this.btnGamePreset3.UseVisualStyleBackColor = false;
            this.btnGamePreset3.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnSaveChatMicPreset
            // 
            this.btnSaveChatMicPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnSaveChatMicPreset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSaveChatMicPreset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveChatMicPreset.ForeColor = System.Drawing.Color.Black;
            this.btnSaveChatMicPreset.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveChatMicPreset.Image")));
            this.btnSaveChatMicPreset.Location = new System.Drawing.Point(300, 77);
            this.btnSaveChatMicPreset.Name = "btnSaveChatMicPreset";
            this.btnSaveChatMicPreset.Size = new System.Drawing.Size(28, 23);
            this.btnSaveChatMicPreset.TabIndex = 46;
            this.toolTip1.SetToolTip(this.btnSaveChatMicPreset, "Save Chat/Mic Preset data to file");
            this.btnSaveChatMicPreset.UseVisualStyleBackColor = false;
            this.btnSaveChatMicPreset.Click += new System.EventHandler(this.btnSaveGroupPresets);
            // 
            // btnGamePreset6
            // 
            this.btnGamePreset6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnGamePreset6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset6.ForeColor = System.Drawing.Color.Black;
            this.btnGamePreset6.Location = new System.Drawing.Point(274, 45);
            this.btnGamePreset6.Name = "btnGamePreset6";
            this.btnGamePreset6.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset6.TabIndex = 6;
            this.btnGamePreset6.Tag = "GamePreset";
            this.btnGamePreset6.Text = "6";
            this.toolTip1.SetToolTip(this.btnGamePreset6, "Load/store preset 6 from/to the headset");
            this.btnGamePreset6.UseVisualStyleBackColor = false;
            this.btnGamePreset6.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnGamePreset5
            // 
            this.btnGamePreset5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnGamePreset5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset5.ForeColor = System.Drawing.Color.Black;
            this.btnGamePreset5.Location = new System.Drawing.Point(243, 45);
            this.btnGamePreset5.Name = "btnGamePreset5";
            this.btnGamePreset5.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset5.TabIndex = 5;
            this.btnGamePreset5.Tag = "GamePreset";
            this.btnGamePreset5.Text = "5";
            this.toolTip1.SetToolTip(this.btnGamePreset5, "Load/store preset 5 from/to the headset");
            this.btnGamePreset5.UseVisualStyleBackColor = false;
            this.btnGamePreset5.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnSaveGamePreset
            // 
            this.btnSaveGamePreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnSaveGamePreset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSaveGamePreset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveGamePreset.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveGamePreset.Image")));
            this.btnSaveGamePreset.Location = new System.Drawing.Point(300, 18);
            this.btnSaveGamePreset.Name = "btnSaveGamePreset";
            this.btnSaveGamePreset.Size = new System.Drawing.Size(28, 23);
            this.btnSaveGamePreset.TabIndex = 55;
            this.toolTip1.SetToolTip(this.btnSaveGamePreset, "Save Game Preset to file");
            this.btnSaveGamePreset.UseVisualStyleBackColor = false;
            this.btnSaveGamePreset.Click += new System.EventHandler(this.btnSaveGroupPresets);
            // 
            // btnGamePreset2
            // 
            this.btnGamePreset2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnGamePreset2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset2.ForeColor = System.Drawing.Color.Black;
            this.btnGamePreset2.Location = new System.Drawing.Point(150, 45);
            this.btnGamePreset2.Name = "btnGamePreset2";
            this.btnGamePreset2.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset2.TabIndex = 2;
            this.btnGamePreset2.Tag = "GamePreset";
            this.btnGamePreset2.Text = "2";
            this.toolTip1.SetToolTip(this.btnGamePreset2, "Load/store preset 2 from/to the headset");
            this.btnGamePreset2.UseVisualStyleBackColor = false;
            this.btnGamePreset2.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnGamePreset4
            // 
            this.btnGamePreset4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnGamePreset4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGamePreset4.ForeColor = System.Drawing.Color.Black;
            this.btnGamePreset4.Location = new System.Drawing.Point(212, 45);
            this.btnGamePreset4.Name = "btnGamePreset4";
            this.btnGamePreset4.Size = new System.Drawing.Size(28, 23);
            this.btnGamePreset4.TabIndex = 4;
            this.btnGamePreset4.Tag = "GamePreset";
            this.btnGamePreset4.Text = "4";
            this.toolTip1.SetToolTip(this.btnGamePreset4, "Load/store preset 4 from/to the headset");
            this.btnGamePreset4.UseVisualStyleBackColor = false;
            this.btnGamePreset4.Click += new System.EventHandler(this.btnGamePreset_Click);
            // 
            // btnRestorePresetsFromFile
            // 
            this.btnRestorePresetsFromFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(174)))), ((int)(((byte)(115)))));
            this.btnRestorePresetsFromFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestorePresetsFromFile.ForeColor = System.Drawing.Color.Black;
            this.btnRestorePresetsFromFile.Location = new System.Drawing.Point(124, 210);
            this.btnRestorePresetsFromFile.Name = "btnRestorePresetsFromFile";
            this.btnRestorePresetsFromFile.Size = new System.Drawing.Size(121, 40);
    }
    #endregion
  }
}
