/*
 * Waits for the headset to appear. A 500 ms timer enables OK as soon as a connection is reported
 * or either device lookup finds an attached device, and the buttons' DialogResult values close the
 * form with OK or Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALSARIA
{
    /// <summary>
    /// First-run dialog: asks the user to connect the headset; OK is offered once the headset or its
    /// bootloader is attached.
    /// </summary>
    public class RunOnce : Form
    {
        private readonly ConnectionState connectionState;
        private readonly GetHidDevice getBootloader;
        private readonly GetHidDevice getHeadset;
        private Label lblMessage;
        private Button btnOK;
        private Button btnCancel;
        private Timer timer;

        public RunOnce(ConnectionState connectionState, GetHidDevice getBootloader, GetHidDevice getHeadset)
        {
            this.connectionState = connectionState;
            this.getBootloader = getBootloader;
            this.getHeadset = getHeadset;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblMessage = new Label();
            btnOK = new Button();
            btnCancel = new Button();
            timer = new Timer();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.Location = new Point(12, 12);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(296, 40);
            lblMessage.Text = "Connect the headset via USB to initialize it, then press OK.";
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Enabled = false;
            btnOK.Location = new Point(152, 60);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(233, 60);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.Text = "Cancel";
            // 
            // timer
            // 
            timer.Interval = 500;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Enabled = true;
            // 
            // RunOnce
            // 
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(320, 95);
            Controls.Add(lblMessage);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "RunOnce";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Headset initialization";
            ResumeLayout(false);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The delegates run only when IsConnected is false, and they run again on every tick,
            // so OK goes back to disabled if the device disappears.
            btnOK.Enabled = connectionState.IsConnected || getHeadset().isDeviceAttached || getBootloader().isDeviceAttached;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
