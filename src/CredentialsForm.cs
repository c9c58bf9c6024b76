/*
 * Dialog that asks for the user's registration email, looks it up through a database stored
 * procedure and stores it in the user settings. On Load, Rcm is given the window handle and the
 * frame graphics and then started, and the email box is filled from the saved setting with a
 * matching prompt. Register opens a SQL connection from the saved connection string and runs the
 * lookup with the typed email. When an id is found it saves the email if it changed, sets
 * DialogResult to OK and closes. Cancel acts only when no email is saved yet, and offers the
 * choice to stay or to leave with DialogResult Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace GALSARIA
{
    public class CredentialsForm : Form
    {
        private IContainer components;
        private TextBox txtEmail;
        private Button btnRegister;
        private Button btnCancel;
        private Label label1;
        private TextBox txtStatus;

        /// <summary>
        /// Copied from the settings when the form is constructed; Load shows it, and Register saves
        /// only when the typed email differs from this copy.
        /// </summary>
        private string userEmail = GALSARIA.Properties.Settings.Default.userEmail;


        #region ctor
        
        public CredentialsForm()
        {
            InitializeComponent();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CredentialsForm));
            txtEmail = new TextBox();
            btnRegister = new Button();
            btnCancel = new Button();
            label1 = new Label();
            txtStatus = new TextBox();
            SuspendLayout();
            // 
            // txtEmail
            // 
            txtEmail.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtEmail.Location = new Point(29, 26);
            txtEmail.Margin = new Padding(4, 3, 4, 3);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(264, 21);
            txtEmail.TabIndex = 0;
            // 
            // btnRegister
            // 
            btnRegister.BackColor = Color.FromArgb(64, 64, 64);
            btnRegister.FlatAppearance.BorderSize = 0;
            btnRegister.FlatStyle = FlatStyle.Flat;
            btnRegister.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnRegister.ForeColor = Color.Orange;
            btnRegister.Location = new Point(29, 76);
            btnRegister.Margin = new Padding(4, 3, 4, 3);
            btnRegister.Name = "btnRegister";
            btnRegister.Size = new Size(100, 25);
            btnRegister.TabIndex = 2;
            btnRegister.Text = "Register";
            btnRegister.UseVisualStyleBackColor = false;
            btnRegister.Click += btnRegister_Click;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.FromArgb(64, 64, 64);
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnCancel.ForeColor = Color.Orange;
            btnCancel.Location = new Point(193, 76);
            btnCancel.Margin = new Padding(4, 3, 4, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(100, 25);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(161, 14);
            label1.TabIndex = 4;
            label1.Text = "Registered Email Address";
            // 
            // txtStatus
            // 
            txtStatus.BackColor = Color.Silver;
            txtStatus.Location = new Point(29, 129);
            txtStatus.Multiline = true;
            txtStatus.Name = "txtStatus";
            txtStatus.ReadOnly = true;
            txtStatus.Size = new Size(264, 72);
            txtStatus.TabIndex = 5;
            // 
            // CredentialsForm
            // 
            AutoScaleDimensions = new SizeF(8F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Silver;
            ClientSize = new Size(325, 221);
            Controls.Add(txtStatus);
            Controls.Add(label1);
            Controls.Add(btnCancel);
            Controls.Add(btnRegister);
            Controls.Add(txtEmail);
            Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Margin = new Padding(4, 3, 4, 3);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CredentialsForm";
            Text = "Credentials";
            Load += CredentialsForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #region RCM skinning code


        RCM Rcm = null;

        private void CredentialsForm_Load(object sender, EventArgs e)
        {
            // Rcm is built from the window handle, which exists by the time Load runs; its frame
            // graphics are assigned before Start is called.
            Rcm = new RCM(Handle);

            LoadFrameImages();

            Rcm.Start();
            CalculateRelativeHeight();

            // A null, empty or all-whitespace saved email gets the first-time prompt; any other
            // value is put in the box for the user to confirm.
            if (!String.IsNullOrEmpty(userEmail) && !String.IsNullOrWhiteSpace(userEmail))
            {
                txtEmail.Text = userEmail;
                txtStatus.Text = "Is this your email address? If not please enter a valid email address";
            }
            else
                txtStatus.Text = "Please enter the email you used in your SelriMex registration.";

            
        }

        private void LoadFrameImages()
        {
            Rcm.RightFrameGraphic = GALSARIA.Properties.Resources.vienna_FrameRight;
            Rcm.LeftFrameGraphic = GALSARIA.Properties.Resources.vienna_FrameLeft;
            Rcm.CaptionBarGraphic = GALSARIA.Properties.Resources.vienna_FrameTop;
            Rcm.BottomFrameGraphic = GALSARIA.Properties.Resources.vienna_FrameBottom;
            Rcm.CloseButtonGraphic = GALSARIA.Properties.Resources.vienna_closebutton;
            Rcm.MaximizeButtonGraphic = GALSARIA.Properties.Resources.vienna_maxbutton;
            Rcm.RestoreButtonGraphic = GALSARIA.Properties.Resources.vienna_restorebutton;
            Rcm.MinimizeButtonGraphic = GALSARIA.Properties.Resources.vienna_minbutton;
        }
		#endregion

        private Int32 _iBaseHeight;

        private void CalculateRelativeHeight()
        {
            // Half of each frame graphic's height is added with integer division, so a 31-pixel
            // top and a 10-pixel bottom give 100 + 15 + 5 = 120.
            _iBaseHeight = 100 + (GALSARIA.Properties.Resources.vienna_FrameTop.Height / 2) + (GALSARIA.Properties.Resources.vienna_FrameBottom.Height / 2);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reads the live setting rather than the userEmail field copied at construction.
            String email = GALSARIA.Properties.Settings.Default.userEmail;
            // The abort prompt appears only when no email is saved yet; when one is saved, this
            // handler does nothing.
            if (String.IsNullOrEmpty(email) || String.IsNullOrWhiteSpace(email))
            {
                DialogResult result = MessageBoxEx.Show("If you abort now you will be ineligible for any special offers from SelriMex", "Abort Registration?", MessageBoxButtons.RetryCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Retry)
                {
                    // Resetting DialogResult to None keeps a modal form open for another attempt.
                    this.DialogResult = DialogResult.None;
                }
                else
                {
                    // Cancel is set before Close so the caller of ShowDialog receives it.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
            
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Blank input stops here, before any connection is made.
            if (String.IsNullOrEmpty(txtEmail.Text) || String.IsNullOrWhiteSpace(txtEmail.Text))
            {
                MessageBoxEx.Show("Please enter a reistered SelriMex email address.", "No email address provided!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;

            }


            String sPath = GALSARIA.Properties.Settings.Default.PortalDatabaseConnection;

            SqlConnection sql = new SqlConnection(sPath);

            // A failed open is reported here; errors during the query are reported by
            // the catch below.
            try
            {
                sql.Open();

            }
            catch(SqlException)
            {
                MessageBoxEx.Show(this,"Unable to open connection to the ELSAVIA servers", "Error. Please Try again later...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
                

            using (SqlCommand cmd = new SqlCommand("dbo.ELSAVIA_PU_GetUserIDbyEmail", sql))
            {
                try
                {

                
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    // PortalID is always sent as 0 and Email as the raw text box contents; both
                    // are bound as parameters, so the email text never becomes part of the SQL.
                    SqlParameter intParam = new SqlParameter("@PortalID", System.Data.SqlDbType.Int);
                    intParam.Direction = System.Data.ParameterDirection.Input;
                    intParam.Value = 0;
                    cmd.Parameters.Add(intParam);

                    SqlParameter tbEmailParam = new SqlParameter("@Email", System.Data.SqlDbType.NVarChar);
                    tbEmailParam.Direction = System.Data.ParameterDirection.Input;
                    tbEmailParam.Value = txtEmail.Text;
                    cmd.Parameters.Add(tbEmailParam);


                    // ExecuteScalar returns the first column of the first row, or null when the
                    // procedure returns no rows.
                    object retval = cmd.ExecuteScalar();


                    // Trace: no rows gives null, which is not DBNull, and Convert.ToInt32(null)
                    // gives 0; a DBNull result skips the conversion and also leaves 0.
                    Int32 id = 0;
                    if (retval != DBNull.Value)
                        id = Convert.ToInt32(retval);


                    // Any id below 2, including the 0 from the cases above, counts as not found
                    // and leaves the form open for another address.
                    if (id < 2)
                    {
                        MessageBoxEx.Show("You must register at SelriMex.com before uploading presets", "The email address was not found", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                        txtStatus.Text = "You may try a different email address or cancel. ";

                    }
                    else
                    {

                        // Confirming the pre-filled address writes nothing; the settings are saved
                        // only for a new address.
                        if (txtEmail.Text != userEmail)
                        {
                            GALSARIA.Properties.Settings.Default.userEmail = txtEmail.Text;
                            GALSARIA.Properties.Settings.Default.Save();
                        }
                        MessageBoxEx.Show("Registration successful!", "Thank You!");
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        
                    }
                }
                catch (Exception)
                {
                    // Any exception while building or running the command or converting its result
                    // ends here and leaves the form open.
                    MessageBoxEx.Show(this, "Unable to complete registration with the ELSAVIA servers", "Error. Please Try again later...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Closes the connection whatever the outcome, including the caught
                    // errors.
                    sql.Close();
                }
            }
        }
    }
}
