/*
 * Drives the main form through its server-facing jobs and checks what reaches the other side. That
 * means rows in preset_uploads read back over MySQL, lines appended to JSON-lines files in the
 * temp folder for metrics and role grants, and the saved userEmail setting. Each test starts the
 * app with App.Start and answers windows through a Ui.OnDialog callback or an onDialog argument.
 * Because the shared files keep growing across runs, tests count their lines first and look only
 * at what was added after that.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace GALSARIA.Tests
{
    /// <summary>
    /// The jobs that reach the servers: preset upload (MariaDB), user metrics (SOAP stand-in), registration and
    /// role grant on a first connection (portal stand-in).
    /// </summary>
    public class ServerJobTests : IDisposable
    {
        /// <summary>
        /// The metrics and role-grant files are only appended to, so every test searches just the
        /// lines past the count it took before acting.
        /// </summary>
        static readonly string MetricsUploads = Path.Combine(Path.GetTempPath(), "galsaria-metrics.jsonl");
        static readonly string RoleGrants = Path.Combine(Path.GetTempPath(), "galsaria-portal-roles.jsonl");
        /// <summary>
        /// CorruptMetricsFileStopsTheStart overwrites this file and writes the saved bytes back
        /// afterwards.
        /// </summary>
        static readonly string MetricsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ASEUserMetrics.osl");

        /// <summary>
        /// xUnit builds a new instance per test and disposes it afterwards, so a test that
        /// registered an e-mail doesn't leave the next test starting as that user.
        /// </summary>
        public void Dispose()
        {
            SetUserEmail("");
        }

        /// <summary>
        /// First throws when no control of that name is in the form's tree, which fails the test at
        /// the lookup.
        /// </summary>
        static Control Find(Form form, string name)
        {
            return Ui.AllControls(form).First(c => c.Name == name);
        }

        static void SetUserEmail(string email)
        {
            Properties.Settings.Default.userEmail = email;
            // Save persists the setting as well as changing it in memory.
            Properties.Settings.Default.Save();
        }

        static string[] Lines(string file)
        {
            // A missing file counts as zero lines, so a count taken before the first upload or
            // grant is 0.
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        /// <summary>
        /// Saves a named game preset as the program does, opens the upload window and uploads that preset with
        /// the given e-mail and description. Returns the preset's name and the window's status text.
        /// </summary>
        static string[] Upload(string email, string description, bool missing = false)
        {
            SetUserEmail("");
            App.Start();
            // A new eight-hex-digit suffix per call, such as "Up3f2a9c1b", keeps this preset's
            // saved file and database row apart from earlier runs, since UploadedRow finds rows by
            // title.
            string name = "Up" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Ui.Run(() => App.Control<ComboBox>("cbGamePreset_").Text = name);
            App.Click("btnSaveGamePreset_");
            // Serves as a once-only flag: it is null until the window is first filled, "" while
            // the posted click runs, and then the status-strip text.
            string status = null;
            Ui.OnDialog = form =>
            {
                if (!(form is PresetUpload))
                    return false;
                // The handler can be called more than once for the same window, so it fills the
                // form only on the first call where txtDescription is already enabled.
                if (status == null && Find(form, "txtDescription").Enabled)
                {
                    status = "";
                    var presets = (ComboBox)Find(form, "cbUploadPreset");
                    // Picks the combo entry whose Name is the preset saved above; First throws if
                    // the save did not add it to the upload list.
                    presets.SelectedItem = presets.Items.Cast<PresetManager.ComboItems>().First(p => p.Name == name);
                    // The XML is deleted only after the entry is selected, so the upload runs
                    // against a preset whose file is gone.
                    if (missing)
                        File.Delete(Path.Combine(PX51Form.SavedPresetsDirectory, name + ".xml"));
                    Find(form, "txtEmail").Text = email;
                    Find(form, "txtDescription").Text = description;
                    ((RadioButton)Find(form, "rbPC")).Checked = true;
                    ((RadioButton)Find(form, "rbFPS")).Checked = true;
                    // Posted: the dialogs it opens are answered only once this one's answer returns.
                    form.BeginInvoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            ((Button)Find(form, "btnUpload")).PerformClick();
                            // Read once PerformClick has returned, so it holds whatever the upload
                            // handler left in the strip's first item.
                            status = ((StatusStrip)Find(form, "statusStrip1")).Items[0].Text;
                        }
                        finally
                        {
                            // Runs in finally so the window closes even when the click or the
                            // status lookup throws.
                            form.Close();
                        }
                    }));
                }
                return true;
            };
            // Opens the upload window that the handler above fills; if it never became ready,
            // status is still null when returned.
            App.Click("btnWebUpload_");
            return new[] { name, status };
        }

        /// <summary>
        /// Finds the upload by its title, which Upload made unique. It returns the first row's
        /// seven values in SELECT order, or null when there is none; a null shows that a refused
        /// upload wrote nothing.
        /// </summary>
        static object[] UploadedRow(string title)
        {
            using (var db = new MySqlConnection(Properties.Settings.Default.PresetDatabaseConnection))
            using (var cmd = new MySqlCommand("SELECT preset, author_id, description, platform, genre, preset_type, module_id FROM preset_uploads WHERE title = @title", db))
            {
                db.Open();
                cmd.Parameters.AddWithValue("@title", title);
                using (var reader = cmd.ExecuteReader())
                {
                    if (!reader.Read())
                        return null;
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    return row;
                }
            }
        }

        [Fact]
        public void UploadStoresTheZippedPresetForItsAuthor()
        {
            var upload = Upload("user@example.com", "Loud footsteps");
            Assert.Equal("Upload successful!", upload[1]);
            Assert.Contains(Ui.Dialogs, d => d.StartsWith("Preset Upload Complete"));
            var row = UploadedRow(upload[0]);
            Assert.NotNull(row);
            // The preset column holds a zip archive that must contain exactly one entry, named
            // after the preset, with the same bytes as the XML the save wrote.
            using (var zip = Ionic.Zip.ZipFile.Read(new MemoryStream((byte[])row[0])))
            {
                var entry = zip.Entries.Single();
                Assert.Equal(upload[0] + ".xml", entry.FileName);
                var unzipped = new MemoryStream();
                entry.Extract(unzipped);
                Assert.Equal(File.ReadAllBytes(Path.Combine(PX51Form.SavedPresetsDirectory, upload[0] + ".xml")), unzipped.ToArray());
            }
            // These are the columns after the blob, in SELECT order. The author id must equal the
            // id GetUserID_MySQL returns below, and PC and FPS come from the radio buttons Upload
            // checked.
            Assert.Equal(new object[] { 2, "Loud footsteps", "PC", "FPS", (int)PX51PresetXML.PresetType.gameHeadset, 1 }, row.Skip(1));
            Assert.Equal("user@example.com", Properties.Settings.Default.userEmail);
            Assert.Equal(2, SQLQueries.GetUserID_MySQL("user@example.com"));
        }

        [Fact]
        public void UploadRefusesAnUnregisteredEmailAndAnEmptyField()
        {
            var upload = Upload("nobody@example.com", "Quiet");
            // An unknown e-mail is refused with a dialog, and both the row and the stored e-mail
            // stay absent.
            Assert.Contains(Ui.Dialogs, d => d.StartsWith("The user name was not found"));
            Assert.Null(UploadedRow(upload[0]));
            Assert.Equal("", Properties.Settings.Default.userEmail);

            // With a known e-mail but an empty description, the refusal appears as text in the
            // status strip.
            upload = Upload("user@example.com", "");
            Assert.Equal("please fill in the highlighted fields", upload[1]);
            Assert.Null(UploadedRow(upload[0]));

            // a preset whose file is gone is refused like an empty field
            upload = Upload("user@example.com", "Gone", missing: true);
            Assert.Equal("please fill in the highlighted fields", upload[1]);
            Assert.Null(UploadedRow(upload[0]));
        }

        [Fact]
        public void MetricsCountASaveAndAreKeptAndUploaded()
        {
            var form = App.Start();
            var metrics = App.Field<UserMetrics>("userMetrics");
            var running = metrics.TotalRunningTime;
            // These are baselines taken before the save: the two counters and the number of
            // metrics lines already uploaded.
            int starts = metrics.ProgramStarts, saves = metrics.TotalSavePresets, uploads = Lines(MetricsUploads).Length;
            App.Click("btnSavePresetsToFile_");
            // CheckMetrics is private, so it is invoked by reflection on the UI thread; the test
            // expects it to append exactly one upload line.
            Ui.Run(() => typeof(PX51Form).GetMethod("CheckMetrics", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));

            // Single over the new lines demands exactly one upload with a session count of 1. That
            // upload carries the unchanged start count and a save total one higher than before.
            var sent = Lines(MetricsUploads).Skip(uploads).Single(l => l.Contains("\"Session save presets\": \"1\""));
            Assert.Contains("\"program starts\": \"" + starts + "\"", sent);
            Assert.Contains("\"Total save presets\": \"" + (saves + 1) + "\"", sent);

            // After a restart, starts rise by one, the save total keeps this session's save, the
            // session count is back to 0, and running time has grown.
            App.Start();
            metrics = App.Field<UserMetrics>("userMetrics");
            Assert.Equal(starts + 1, metrics.ProgramStarts);
            Assert.Equal(saves + 1, metrics.TotalSavePresets);
            Assert.Equal(0, metrics.SessionSavePresets);
            Assert.True(metrics.TotalRunningTime > running);
        }

        [Fact]
        public void CorruptMetricsFileStopsTheStart()
        {
            // If no file existed, the finally block writes back an empty array, which leaves an
            // empty file in its place.
            var kept = File.Exists(MetricsFile) ? File.ReadAllBytes(MetricsFile) : new byte[0];
            try
            {
                File.WriteAllBytes(MetricsFile, new byte[] { 1, 2, 3, 4 });
                // Assert.Throws matches the exact type, so App.Start must throw a plain Exception,
                // not a subclass.
                var error = Assert.Throws<Exception>(() => App.Start());
                Assert.Contains("problem with metrics file", error.Message);
            }
            finally
            {
                // The throw leaves the file open (the program ends there); its finalizer closes it.
                // The UI thread waits meanwhile: libgdiplus must not paint while finalizers free.
                Ui.Run(() =>
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                });
                // Restored only after the collection above has let the handle from the failed
                // start be closed.
                File.WriteAllBytes(MetricsFile, kept);
            }
        }

        // Registers through the window the first connection opens; the restore that follows runs if asked.
        static void FirstConnection(string email, bool restore)
        {
            SetUserEmail("");
            // After the first credentials window has been filled, any later one is just
            // acknowledged and not filled again.
            bool sent = false;
            App.Start(firstConnection: true, onDialog: form =>
            {
                if (form is CredentialsForm)
                {
                    if (sent)
                        return true;
                    sent = true;
                    Find(form, "txtEmail").Text = email;
                    // Posted so the register click runs after this handler returns; if registering
                    // leaves DialogResult other than OK, Cancel is clicked so the window still
                    // closes.
                    form.BeginInvoke(new MethodInvoker(() =>
                    {
                        ((Button)Find(form, "btnRegister")).PerformClick();
                        if (form.DialogResult != DialogResult.OK)
                            ((Button)Find(form, "btnCancel")).PerformClick();
                    }));
                    return true;
                }
                // Read as a user would: meanwhile the background timer reads the battery the restore checks.
                if (form.Text == "Updating unit")
                    return (double)typeof(PX51Form).GetField("CurrentHeadsetVoltage", BindingFlags.Instance | BindingFlags.NonPublic)
                        .GetValue(Application.OpenForms.OfType<PX51Form>().Single()) == 0;
                // Without restore, the factory-defaults prompt is cancelled; with restore, it
                // returns false like any other window.
                if (!restore && form.Text == "Restore factory defaults")
                {
                    ((Button)Ui.AllControls(form).First(c => c.Text == "Cancel")).PerformClick();
                    return true;
                }
                return false;
            });
        }

        [Fact]
        public void FirstConnectionRegistersTheEmailAndGrantsTheModelsRole()
        {
            int grants = Lines(RoleGrants).Length;
            FirstConnection("user@example.com", true);
            Assert.Equal("user@example.com", Properties.Settings.Default.userEmail);
            // Grants arrive in the background, so the test polls with a 180000 timeout, and on
            // failure the message lists every recorded dialog.
            Assert.True(Ui.WaitFor(() => Lines(RoleGrants).Skip(grants).Any(l => l.Contains("\"UserID\": 2, \"RoleId\": 6")), 180000),
                string.Join("\n", Ui.Dialogs));
        }

        [Fact]
        public void FirstConnectionRefusesAnUnknownEmail()
        {
            FirstConnection("nobody@example.com", false);
            Assert.Contains(Ui.Dialogs, d => d.StartsWith("The email address was not found"));
            // A refused address leaves userEmail as empty as FirstConnection set it.
            Assert.Equal("", Properties.Settings.Default.userEmail);
        }
    }
}
