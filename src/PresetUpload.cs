/*
 * Lets the user pick a saved preset and upload it, zipped, to a remote database along with an
 * email, title, description, platform and genre. The Shown handler fills one combo with four
 * preset types and selects the first item. That selection handler sets UploadFilePath, _presetType
 * and the title, which the upload later reads. On upload, btnUpload_Click highlights missing
 * fields and checks the preset file's existence and size, then zips the file into memory and
 * passes the bytes to uploadPresetMySQL. That method resolves the user ID from the email, inserts
 * the preset through a stored procedure and, on success, saves the email to settings for the next
 * prefill; SQL Server upload variants sit alongside it.
 */
using ExtensionMethods;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Text;
using Ionic.Zip;
using MySql.Data.MySqlClient;

namespace GALSARIA
{
    public partial class PresetUpload : Form
    {
        /// <summary>
        /// Connection string for the SQL Server path in uploadPresetDNN, read once from application
        /// settings when the form is created.
        /// </summary>
        private string connStr = GALSARIA.Properties.Settings.Default.PortalDatabaseConnection;
        /// <summary>
        /// Connection string for the MySQL path, which btnUpload_Click reaches through
        /// uploadPresetMySQL.
        /// </summary>
        private string connStrMySQL = GALSARIA.Properties.Settings.Default.PresetDatabaseConnection;
        /// <summary>
        /// After a successful upload the typed email is compared with this value; when they differ
        /// the typed address is saved to settings so Shown can prefill it next time.
        /// </summary>
        private string userEmail = "";
        /// <summary>
        /// Type code of the selected preset, copied from the combo item in
        /// cbUploadPreset_SelectedIndexChanged and sent as the preset type parameter; it stays -1
        /// until a selection is made.
        /// </summary>
        private int _presetType = -1;

        /// <summary>
        /// Built from this form's window handle, given the frame graphics in LoadFrameImages and
        /// started in the constructor.
        /// </summary>
        private RCM Rcm;

        public PresetUpload()
        {
            InitializeComponent();
            lblStatus.Text = "";
            this.Text = PX51Form.CurrentDeviceName + " Preset Upload";
            // Reading this.Handle creates the window handle here in the constructor; the frame
            // graphics are assigned after this and before Start is called.
            Rcm = new RCM(this.Handle);
            LoadFrameImages();
            Rcm.Start();
            CalculateRelativeHeight();
            // Shown extends this text one dot per loading step and clears it when done.
            lblStatus.Text = "Loading";
        }

        /// <summary>
        /// Full path of the preset XML that gets zipped and uploaded; it is set from the combo text
        /// whenever the selection changes and is null until then.
        /// </summary>
        public string UploadFilePath { get; set; }

        private const int ComboBoxLength = 32;

        private void PresetUpload_Shown(object sender, EventArgs e)
        {
            // Processes pending messages so the form paints before the synchronous list loading
            // below holds the UI thread.
            Application.DoEvents();
            String _ddlPreset = GALSARIA.Properties.Settings.Default.userEmail;
            // Only a stored address containing non-space characters is copied into the email box.
            if (!String.IsNullOrEmpty(_ddlPreset) && !String.IsNullOrWhiteSpace(_ddlPreset))
            {
                txtEmail.Text = _ddlPreset;
            }

            // Each step adds one dot to the status label, a visible progress count across the four
            // list loads.
            lblStatus.Text = "Loading.";
            // get preset lists
            PresetManager.PopulatePresetCombos(PX51PresetXML.PresetType.gameHeadset, cbUploadPreset, true);
            lblStatus.Text = "Loading..";
            PresetManager.PopulatePresetCombos(PX51PresetXML.PresetType.chat, cbUploadPreset);
            lblStatus.Text = "Loading...";
            PresetManager.PopulatePresetCombos(PX51PresetXML.PresetType.gameSpeaker, cbUploadPreset);
            lblStatus.Text = "Loading....";
            PresetManager.PopulatePresetCombos(PX51PresetXML.PresetType.global, cbUploadPreset);
            lblStatus.Text = "Loading.....";

            // The title is prefilled from whatever the combo shows before the explicit selection
            // below.
            txtTitle.Text = cbUploadPreset.Text;
            lblStatus.Text = "Loading......";

            if (cbUploadPreset.Items.Count > 0)
            {
                // Selecting the first item raises SelectedIndexChanged when the index actually
                // changes; that handler fills UploadFilePath, _presetType and the title that the
                // upload depends on.
                cbUploadPreset.SelectedIndex = 0;
                // Both radio groups start unchecked so the user must choose a platform and a
                // genre; btnUpload_Click flags either group left empty.
                InitializeRadioBtns();
                // The input controls are enabled only when at least one preset is available to
                // upload.
                txtEmail.Enabled = true;
                cbUploadPreset.Enabled = true;
                txtTitle.Enabled = true;
                genrePanel.Enabled = true;
                platformPanel.Enabled = true;
                txtDescription.Enabled = true;
            }
            else
            {
                MessageBoxEx.Show("No presets to upload!", "You must first save or create presets to upload before using this feature.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);                                
                // With an empty list the dialog closes right after the message, from inside its
                // own Shown handler.
                this.Close();
            }
            lblStatus.Text = "";
        }

        private void InitializeRadioBtns()
        {
            rbAdventure.Checked = false;
            rbFighter.Checked = false;
            rbFPS.Checked = false;
            rbPC.Checked = false;
            rbPS3.Checked = false;
            rbRacing.Checked = false;
            rbOther.Checked = false;
            rbRPG.Checked = false;
            rbSports.Checked = false;
            rbStrategy.Checked = false;
            rbWII.Checked = false;
            rbXBOX.Checked = false;
        }

        private void cbPresets_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void cbPresets_TextChanged(object sender, EventArgs e)
        {
        }

        private void cbPreset_Leave(object sender, EventArgs e)
        {
        }

        #region Custom Frame
        private void LoadFrameImages()
        {
            // Eight images for the frame edges and caption buttons, all taken from embedded
            // resources.
            Rcm.RightFrameGraphic = GALSARIA.Properties.Resources.vienna_FrameRight;
            Rcm.LeftFrameGraphic = GALSARIA.Properties.Resources.vienna_FrameLeft;
            Rcm.CaptionBarGraphic = GALSARIA.Properties.Resources.vienna_FrameTop;
            Rcm.BottomFrameGraphic = GALSARIA.Properties.Resources.vienna_FrameBottom;
            Rcm.CloseButtonGraphic = GALSARIA.Properties.Resources.vienna_closebutton;
            Rcm.MaximizeButtonGraphic = GALSARIA.Properties.Resources.vienna_maxbutton;
            Rcm.RestoreButtonGraphic = GALSARIA.Properties.Resources.vienna_restorebutton;
            Rcm.MinimizeButtonGraphic = GALSARIA.Properties.Resources.vienna_minbutton;
        }

        int _iBaseHeight;

        /// <summary> Calculates window height so that render window is resized to the native resolution of the UI background. </summary>       
        private void CalculateRelativeHeight()
        {
            // Integer halves of the top and bottom frame image heights are added to a base of 100;
            // for example, a 31-pixel top and a 20-pixel bottom give 100 + 15 + 10 = 125.
            _iBaseHeight = 100 + ((GALSARIA.Properties.Resources.vienna_FrameTop.Height / 2 + (GALSARIA.Properties.Resources.vienna_FrameBottom.Height / 2)));
        }
        #endregion

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Every check below runs even after one fails, so all missing fields are highlighted
            // in a single pass.
            bool errors = false;

            // check for errors, and highlight text of corresponding control accordingly
            resetColors();

            // The button stays disabled while validation and the synchronous upload run, and is
            // re-enabled at the end of the handler, so a second click cannot start another upload
            // meanwhile.
            btnUpload.Enabled = false;

            // CheckPreset also writes its own reason to lblStatus; when errors is set, that text
            // is replaced by the generic message below.
            if (!CheckPreset())
            {
                lblPreset.ForeColor = Color.Red;
                errors = true;
            }

            // A true result from Extensions.empty turns the matching label red; the same pattern
            // follows for description and title.
            if (Extensions.empty(txtEmail.Text))
            {
                lblEmail.ForeColor = Color.Red;
                errors = true;
            }

            if (Extensions.empty(txtDescription.Text))
            {
                lblDescription.ForeColor = Color.Red;
                errors = true;
            }

            if (Extensions.empty(txtTitle.Text))
            {
                lblTitle.ForeColor = Color.Red;
                errors = true;
            }

            
            // Each group is tested by naming every one of its radio buttons, so a new option has
            // to be listed here and reset in InitializeRadioBtns.
            if (!rbPC.Checked && !rbPS3.Checked && !rbWII.Checked && !rbXBOX.Checked)
            {
                lblPlatform.ForeColor = Color.Red;
                errors = true;
            }

            if (!rbAdventure.Checked && !rbFighter.Checked && !rbFPS.Checked && !rbRacing.Checked && !rbRPG.Checked && !rbSports.Checked && !rbStrategy.Checked && !rbOther.Checked)
            {
                lblGenre.ForeColor = Color.Red;
                errors = true;
            }

            // if errors exist, inform the user
            if (errors == true)
            {
                lblStatus.Text = "please fill in the highlighted fields";
                lblStatus.ForeColor = Color.Red;
                
            }
            else
            {
                // The archive is built entirely in memory; nothing is written to disk before the
                // upload.
                using (MemoryStream ms = new MemoryStream())
                {
                    // zip preset file
                    using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                    {
                        try
                        {
                            // The zip holds a single entry named after the preset file, containing
                            // the XML bytes read in full from UploadFilePath; a missing or
                            // unreadable file throws into the catch below.
                            zip.AddEntry(Path.GetFileName(UploadFilePath), File.ReadAllBytes(UploadFilePath));
                            zip.Save(ms);

                            // Save has written the whole archive into ms, so ToArray yields the
                            // complete zip bytes; a false result shows no box here because
                            // uploadPresetMySQL reports its own failures.
                            if (uploadPresetMySQL(ms.ToArray()))
                            {
                                MessageBoxEx.Show("The preset '" + txtTitle.Text + "' has been sucessfully uploaded to the presets.example preset community download page", "Preset Upload Complete", MessageBoxButtons.OK);
                            }
                        }
                        catch (Exception err)
                        {
                            // Exceptions from reading, zipping or uploading are shown as status
                            // text rather than as a dialog.
                            lblStatus.Text = "Unable to upload preset: " + err.Message;
                            lblStatus.ForeColor = Color.Red;
                        }
                    }
                }
            }
            // Reached after both the validation-failed branch and the upload branch.
            btnUpload.Enabled = true;
        }

        /// <summary>
        /// checks the selected preset to make sure it isn't obviously large - this is probably a first line of defense and could be done server side as well
        /// </summary>
        private bool CheckPreset()
        {
            // Returns false at the first rule that fails (blank name, missing file, or file over
            // 20000 bytes), and each failure writes its reason to lblStatus.
            bool ret = true;

            // check to make sure the preset name is legit
            if (string.IsNullOrWhiteSpace(cbUploadPreset.Text))
            {
                lblStatus.Text = "Your preset must have a name";
                ret = false;

                return ret;
            }

            // check to make sure the preset exists, this should really never fail... in fact, the check for something in the box should never be needed
            if (cbUploadPreset.Text.Length > 0)
            {
                // The path is built the same way as UploadFilePath in
                // cbUploadPreset_SelectedIndexChanged, so the file checked here is the file that
                // gets zipped.
                String _sPresetPath = PX51Form.SavedPresetsDirectory + "\\" + cbUploadPreset.Text + ".xml";

                FileInfo _fPresetFile = new FileInfo(_sPresetPath);

                if (!_fPresetFile.Exists)
                {
                    lblStatus.Text = "The selected preset could not be found";
                    ret = false;

                    return ret;
                }

                // the length of a good preset is around 10,000 for most.  anything larger is a potential problem
                if (_fPresetFile.Length > 20000)
                {
                    // A 15,000-byte file passes and one of 20,001 bytes fails; exactly 20,000
                    // bytes still passes.
                    lblStatus.Text = "This preset appears to have an invalid length";
                    ret = false;

                    return ret;
                }
            }

            return ret;
        }

        private void resetColors()
        {
            // Restores every label colour and clears the status so highlights from a previous
            // attempt do not linger.
            lblEmail.ForeColor = System.Drawing.Color.Black;
            lblDescription.ForeColor = System.Drawing.Color.Black;
            lblTitle.ForeColor = System.Drawing.Color.Black;
            lblGenre.ForeColor = System.Drawing.Color.Black;
            lblPlatform.ForeColor = System.Drawing.Color.Black;
            lblPreset.ForeColor = System.Drawing.Color.Black;
            lblStatus.Text = "";
            lblStatus.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Runs the upload against SQL Server. It opens one connection, resolves the user ID from
        /// the email, calls the module lookup, then inserts the preset through a stored procedure,
        /// and it returns true only when the insert completes.
        /// </summary>
        private bool uploadPresetDNN(byte[] preset)
        {
            int ModuleID = 0;
            int UserID = 0;

            // Takes the first checked radio button directly inside each panel; btnUpload_Click
            // requires a checked platform and a checked genre before any upload runs.
            RadioButton platform = platformPanel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
            RadioButton genre = genrePanel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);

            SqlConnection conn = new SqlConnection(connStr);

            try
            {
                conn.Open();
            }
            catch (SqlException e)
            {
                // Only a SqlException from Open is caught here; the user sees a dialog and no
                // command runs.
                MessageBoxEx.Show("Unable to open connection to the ELSAVIA servers", "Error. Please Try again later...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            using (SqlCommand cmdGetUser = new SqlCommand("dbo.ELSAVIA_PU_GetUserIDbyEmail", conn))
            {
                try
                {
                    cmdGetUser.CommandType = System.Data.CommandType.StoredProcedure;
                    SqlParameter user = new SqlParameter("@PortalID", System.Data.SqlDbType.Int);
                    // set parameter direction
                    user.Direction = System.Data.ParameterDirection.Input;
                    // Portal 0 is passed as a fixed value alongside the typed email.
                    user.Value = 0;
                    // add parameter to collection
                    cmdGetUser.Parameters.Add(user);

                    SqlParameter email = new SqlParameter("@Email", System.Data.SqlDbType.NVarChar);
                    // set parameter direction
                    email.Direction = System.Data.ParameterDirection.Input;
                    email.Value = txtEmail.Text;
                    // add parameter to collection
                    cmdGetUser.Parameters.Add(email);

                    // ExecuteScalar returns the first column of the first row. DBNull maps to 0
                    // below, and a null result from no rows also gives 0 because
                    // Convert.ToInt32(null) returns 0.
                    object returnValueUser = cmdGetUser.ExecuteScalar();
                    int id = 0;
                    if (returnValueUser != System.DBNull.Value)
                    {
                        id = Convert.ToInt32(returnValueUser);
                    }
                    // IDs below 2 count as unregistered: an email with no match yields 0 and is
                    // rejected with a dialog, while an ID of 5 passes and becomes UserID.
                    if (id < 2)
                    {
                        MessageBoxEx.Show("You must register at presets.example before uploading presets", "The user name was not found", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        conn.Close();
                        return false;
                    }
                    UserID = id;
                }
                catch (Exception e)
                {
                    // Any other lookup failure returns false without a message.
                    return false;
                }
            }

            using (SqlCommand cmdGetMylID = new SqlCommand("dbo.ELSAVIA_PU_GetModuleID", conn))
            {
                try
                {
                    cmdGetMylID.CommandType = System.Data.CommandType.StoredProcedure;
                    SqlParameter returnParam = new SqlParameter("ModuleID", System.Data.SqlDbType.Int);
                    // This is declared as a ReturnValue parameter, but the value used below is the
                    // one ExecuteScalar reads from the procedure's first result row.
                    returnParam.Direction = System.Data.ParameterDirection.ReturnValue;    // the return value


                    // pass the parameter to the SqlCommand object.    
                    cmdGetMylID.Parameters.Add(returnParam);

                    //Execute the stored procedure.
                    object returnValue = cmdGetMylID.ExecuteScalar();

                    // get the return value from the parameter.   
                    if (returnValue == System.DBNull.Value)
                    {
                        // A DBNull result maps to 0.
                        ModuleID = 0;
                    }
                    else
                    {
                        ModuleID = Convert.ToInt32(returnValue);
                    }
                }
                catch (Exception e)
                {
                    // If the module lookup throws, the upload stops with a status message.
                    lblStatus.Text = "Unable to obtain module ID";
                    return false;
                }

            }

            // The ID sent to the insert comes from application settings and replaces the looked-up
            // value, so the lookup above only matters when it throws.
            ModuleID = GALSARIA.Properties.Settings.Default.ModuleID;
            using (SqlCommand cmdAddPreset = new SqlCommand("dbo.ELSAVIA_PU_AddPresetUpload", conn))
            {
                try
                {
                    cmdAddPreset.CommandType = System.Data.CommandType.StoredProcedure;
                    SqlParameter module = new SqlParameter("@ModuleID", System.Data.SqlDbType.Int);
                    // set parameter direction
                    module.Direction = System.Data.ParameterDirection.Input;
                    module.Value = ModuleID;
                    // add parameter to collection
                    cmdAddPreset.Parameters.Add(module);

                    SqlParameter title = new SqlParameter("@Title", System.Data.SqlDbType.NVarChar);
                    // set parameter direction
                    title.Direction = System.Data.ParameterDirection.Input;
                    // Titles under 32 characters go whole and longer ones keep their first 31; a
                    // 40-character title is sent as 31 characters, and so is one of exactly 32.
                    title.Value = txtTitle.Text.Substring(0, (txtTitle.Text.Length < 32 ? txtTitle.Text.Length : 31));
                    // add parameter to collection
                    cmdAddPreset.Parameters.Add(title);

                    SqlParameter description = new SqlParameter("@Description", System.Data.SqlDbType.NVarChar);
                    // set parameter direction
                    description.Direction = System.Data.ParameterDirection.Input;
                    // Descriptions are capped at 256 characters; a 300-character text keeps its
                    // first 256.
                    description.Value = txtDescription.Text.Substring(0, (txtDescription.Text.Length < 256 ? txtDescription.Text.Length : 256));
                    // add parameter to collection
                    cmdAddPreset.Parameters.Add(description);

                    // Size -1 maps to varbinary(max), so the parameter places no length limit on
                    // the zipped bytes.
                    SqlParameter presetParam = new SqlParameter("@Preset", System.Data.SqlDbType.VarBinary, -1);
                    // set parameter direction
                    presetParam.Direction = System.Data.ParameterDirection.Input;
                    presetParam.Value = preset;
                    // add parameter to collection
                    cmdAddPreset.Parameters.Add(presetParam);

                    SqlParameter elsaviaUser = new SqlParameter("@AuthorID", System.Data.SqlDbType.Int);
                    // set parameter direction
                    elsaviaUser.Direction = System.Data.ParameterDirection.Input;
                    elsaviaUser.Value = UserID;
                    // add parameter to collection
                    cmdAddPreset.Parameters.Add(elsaviaUser);

                    SqlParameter downloads = new SqlParameter("@Downloads", System.Data.SqlDbType.Int);
                    // set parameter direction
                    downloads.Direction = System.Data.ParameterDirection.Input;
                    // A new upload starts with a download count of 0 and, further down, preset
                    // version 1.
                    downloads.Value = 0;
                    // add parameter to collection
                    cmdAddPreset.Parameters.Add(downloads);

                    SqlParameter UploadDate = new SqlParameter("@UploadDate", System.Data.SqlDbType.DateTime);
                    // set parameter direction
                    UploadDate.Direction = System.Data.ParameterDirection.Input;
                    // The current local time is passed as text in the current culture's format,
                    // leaving the conversion to DateTime to the provider.
                    UploadDate.Value = DateTime.Now.ToString();
                    // add parameter to collection
                    cmdAddPreset.Parameters.Add(UploadDate);


                    SqlParameter Platform = new SqlParameter("@Platform", System.Data.SqlDbType.NVarChar);
                    // set parameter direction
                    Platform.Direction = System.Data.ParameterDirection.Input;
                    Platform.Value = platform.Text;
                    // add parameter to collection
                    cmdAddPreset.Parameters.Add(Platform);

                    SqlParameter Genre = new SqlParameter("@Genre", System.Data.SqlDbType.NVarChar);
                    // set parameter direction
                    Genre.Direction = System.Data.ParameterDirection.Input;
                    Genre.Value = genre.Text;
                    // add parameter to collection
                    cmdAddPreset.Parameters.Add(Genre);

                    SqlParameter PresetVersion = new SqlParameter("@PresetVersion", System.Data.SqlDbType.Int);
                    // set parameter direction
                    PresetVersion.Direction = System.Data.ParameterDirection.Input;
                    PresetVersion.Value = 1;
                    // add parameter to collection
                    cmdAddPreset.Parameters.Add(PresetVersion);

                    SqlParameter PresetType = new SqlParameter("@PresetType", System.Data.SqlDbType.Int);
                    // set parameter direction
                    PresetType.Direction = System.Data.ParameterDirection.Input;
                    // The value is -1 if no combo selection ever set the type.
                    PresetType.Value = _presetType;
                    // add parameter to collection
                    cmdAddPreset.Parameters.Add(PresetType);

                    //Execute the stored procedure.
                    cmdAddPreset.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    // On any insert failure the connection is closed if still open, and the status
                    // label carries the only message.
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                    lblStatus.Text = "Unpsecifed problem uploading preset - please retry later!";
                    return false;
                }
            }

            // Success path: the connection is closed first, then a changed email is stored in
            // settings and persisted with Save.
            conn.Close();
            
            if (txtEmail.Text != userEmail)
            {
                GALSARIA.Properties.Settings.Default.userEmail = txtEmail.Text;
                GALSARIA.Properties.Settings.Default.Save();
            }

            lblStatus.Text = "Upload successful!";

            return true;
        }

        /// <summary>
        /// Follows the same flow as uploadPresetDNN over MySQL, minus the module lookup;
        /// btnUpload_Click calls this method with the zipped bytes.
        /// </summary>
        private bool uploadPresetMySQL(byte[] preset)
        {
            int ModuleID = 0;
            int UserID = 0;

            RadioButton platform = platformPanel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
            RadioButton genre = genrePanel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);

            MySqlConnection conn = new MySqlConnection(connStrMySQL);

            try
            {
                conn.Open();
            }
            catch (MySqlException e)
            {
                MessageBoxEx.Show("Unable to open connection to the ELSAVIA servers", "Error. Please Try again later...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            using (MySqlCommand cmdGetUser = new MySqlCommand("ELSAVIA_PU_GetUserIDbyEmail", conn))
            {
                try
                {
                    cmdGetUser.CommandType = System.Data.CommandType.StoredProcedure;

                    // Parameter names without a prefix are matched by name against the stored
                    // procedure's parameters, so they must equal its declared names.
                    cmdGetUser.Parameters.Add(new MySqlParameter("inEmail", txtEmail.Text));

                    object returnValueUser = cmdGetUser.ExecuteScalar();
                    int id = 0;
                    // Both null (no row) and DBNull become 0, which the check below then rejects.
                    if (returnValueUser != null && returnValueUser != System.DBNull.Value)
                    {
                        id = Convert.ToInt32(returnValueUser);
                    }
                    // Same threshold as the SQL Server path: IDs 0 and 1 get the registration
                    // dialog, while 2 and above pass.
                    if (id < 2)
                    {
                        MessageBoxEx.Show("You must register at presets.example before uploading presets", "The user name was not found", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        conn.Close();
                        return false;
                    }
                    UserID = id;
                }
                catch (Exception e)
                {
                    return false;
                }
            }

            // The module ID comes straight from application settings.
            ModuleID = GALSARIA.Properties.Settings.Default.ModuleID;
            using (MySqlCommand cmdAddPreset = new MySqlCommand("ELSAVIA_PU_AddPresetUpload", conn))
            {
                try
                {
                    cmdAddPreset.CommandType = System.Data.CommandType.StoredProcedure;

                    cmdAddPreset.Parameters.Add(new MySqlParameter("inModuleID", ModuleID));


                    // Same truncation as the SQL Server path: titles under 32 characters go whole,
                    // otherwise the first 31 are kept.
                    cmdAddPreset.Parameters.Add(new MySqlParameter("inTitle", txtTitle.Text.Substring(0, (txtTitle.Text.Length < 32 ? txtTitle.Text.Length : 31))));


                    cmdAddPreset.Parameters.Add(new MySqlParameter("inDescription", txtDescription.Text.Substring(0, (txtDescription.Text.Length < 256 ? txtDescription.Text.Length : 256))));


                    cmdAddPreset.Parameters.Add(new MySqlParameter("inPreset", preset));

                    cmdAddPreset.Parameters.Add(new MySqlParameter("inAuthorID", UserID));

                    // The cast to object matters because a literal 0 converts implicitly to any
                    // enum in C#. Without it, the constructor overload taking MySqlDbType would be
                    // chosen and no value would be set.
                    cmdAddPreset.Parameters.Add(new MySqlParameter("inDownloads", (object)0));

                    
                    // The upload time is sent as local culture text, as in the SQL Server path.
                    cmdAddPreset.Parameters.Add(new MySqlParameter("inUploadDate", DateTime.Now.ToString()));


                    
                    // platform.Text and genre.Text are the radio button captions, so renaming a
                    // caption changes the stored value.
                    cmdAddPreset.Parameters.Add(new MySqlParameter("inPlatform", platform.Text));

                    cmdAddPreset.Parameters.Add(new MySqlParameter("inGenre", genre.Text));

                    cmdAddPreset.Parameters.Add(new MySqlParameter("inPresetVersion", 1));

                    // Sends -1 when no combo selection has set the type.
                    cmdAddPreset.Parameters.Add(new MySqlParameter("inPresetType", _presetType));

                    //Execute the stored procedure.
                    cmdAddPreset.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    // On failure the connection is closed and a status message is set; returning
                    // false keeps btnUpload_Click from showing the success box.
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                    lblStatus.Text = "Unpsecifed problem uploading preset - please retry later!";
                    return false;
                }
            }

            conn.Close();

            // Saves the email for the next prefill, as in the SQL Server path.
            if (txtEmail.Text != userEmail)
            {
                GALSARIA.Properties.Settings.Default.userEmail = txtEmail.Text;
                GALSARIA.Properties.Settings.Default.Save();
            }

            lblStatus.Text = "Upload successful!";

            return true;
        }
        /// <summary>
        /// Inserts a row through a data adapter. FillSchema loads the table layout, a new row is
        /// filled with form text, fixed zero fields and the preset bytes, and Update sends the row
        /// as an insert.
        /// </summary>
        private void uploadPreset(byte[] preset)
        {
            SqlConnection myConnection = new SqlConnection("Server=203.0.113.10;uid=elsavia_preset_files_admin;pwd=YOUR_PASSWORD;database=elsavia_preset_files");
            
            SqlDataAdapter MyDA = new SqlDataAdapter("Select * From preset_files", myConnection);

            // The command builder generates the INSERT from the adapter's select; AddWithKey below
            // loads the key information it relies on.
            SqlCommandBuilder cmd = new SqlCommandBuilder(MyDA);
            DataSet dsData = new DataSet();

            MyDA.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            MyDA.FillSchema(dsData, SchemaType.Mapped);

            // FillSchema names the created table "Table" by default, which is why the row is taken
            // from that name.
            DataRow drData = dsData.Tables["Table"].NewRow();
            drData["description"] = txtDescription.Text;
            drData["title"] = txtTitle.Text;
            drData["dnn_user_id"] = 0;
            drData["date_created"] = DateTime.Now.ToString();
            drData["deleted"] = 0;
            drData["category"] = 0;
            drData["subcategory"] = 0;


            // file_length stores the byte count of the array passed in.
            drData["file_length"] = preset.Length;
            drData["preset"] = preset;

            dsData.Tables["Table"].Rows.Add(drData);

            // Update issues an INSERT for each row in the Added state, here just the new one.
            MyDA.Update(dsData);
            myConnection.Close();


        }
        /// <summary>
        /// Builds a stored procedure command with a return-value parameter and four typed inputs,
        /// then opens the connection, executes, and closes the reader and the connection.
        /// </summary>
        private void uploadPresetStoredProcedure(GZipStream fs)
        {
            SqlConnection myConnection = new SqlConnection("Data Source=(local); Initial Catalog = MyDatabase; User ID=sa;Password=");

            SqlCommand cmd = new SqlCommand("MyStoredProcedure", myConnection);

            cmd.CommandType = System.Data.CommandType.StoredProcedure;

            // pass the parameter to the SqlCommand object.    
            SqlParameter ReturnValue = new SqlParameter("@ReturnValue", System.Data.SqlDbType.Int);
            ReturnValue.Direction = System.Data.ParameterDirection.ReturnValue;    // the return value
            cmd.Parameters.Add(ReturnValue);


            // The declared sizes are 32 characters for title and user, 256 for description, and -1
            // (varbinary(max)) for preset.
            cmd.Parameters.Add("title", System.Data.SqlDbType.NVarChar, 32);

            cmd.Parameters.Add("user", System.Data.SqlDbType.NVarChar, 32);

            cmd.Parameters.Add("description", System.Data.SqlDbType.NVarChar, 256);

            cmd.Parameters.Add("preset", System.Data.SqlDbType.VarBinary, -1);

            //Execute the stored procedure.
            myConnection.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            dr.Close();
            myConnection.Close();
        }




        private void cbUploadPreset_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast expects the selected item to be a PresetManager.ComboItems, whose Type
            // becomes the uploaded preset type.
            PresetManager.ComboItems item = (PresetManager.ComboItems)cbUploadPreset.SelectedItem;
            _presetType = item.Type;

            // Builds the same directory, name and .xml path that CheckPreset tests, so the checked
            // file and the zipped file match.
            UploadFilePath = PX51Form.SavedPresetsDirectory + "\\" + (string)cbUploadPreset.Text + ".xml";
            // Changing the preset overwrites any title the user has typed.
            txtTitle.Text = cbUploadPreset.Text;
        }

        private void firmwareUpdateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void firmwareUpdateWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only non-null progress states are shown, and each is cast to string for the status
            // label.
            if (e.UserState != null)
            {
                lblStatus.Text = (string)e.UserState;
            }
        }

        private void firmwareUpdateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
    }
}
