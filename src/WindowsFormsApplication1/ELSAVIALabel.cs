/*
 * A Label that changes its text to ResetText once Timeout seconds have passed since Text was last
 * set. Setting Text records the time, and a timer that fires about every millisecond compares the
 * clock with that record. When enough time has passed, the timer writes ResetText through the base
 * setter, so the record is not refreshed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class ELSAVIALabel : Label 
    {

        //
        // Declarations
        //
        private System.ComponentModel.IContainer components = null;

        private System.Timers.Timer tmrTimersTimer = new System.Timers.Timer();


        //
        // Constructor - set up for Timer elapsed procedure
        //
        public ELSAVIALabel()
        {
            InitializeComponent();
            tmrTimersTimer.Interval = 1;
            tmrTimersTimer.AutoReset = true;
            tmrTimersTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrTimersTimer_Elapsed);
            tmrTimersTimer.Enabled = true;
            // Raises Elapsed on the control's own thread, so the handler can change the label
            // text.
            tmrTimersTimer.SynchronizingObject = this;
            tmrTimersTimer.Start();
        }

        [Category("Timer"), Description("one shot timeout value"), Browsable(true)]

        public int Timeout
        {
            get { return (_timeout); }
            set { _timeout = value; }
        }
        //
        // This programmable labels text is modified when the timer expires
        //
        [Description("text to be displayed when the timer expires"), Browsable(true)]
        [Category("Appearance")]
        public string ResetText
        {
            get { return (_resetText); }
            set { _resetText = value; }
        }
        //
        // setting the text resets the timer to count again
        //
        [Category("Appearance"), Browsable(true), DescriptionAttribute("setting this text cause timer to start"), RefreshProperties(RefreshProperties.Repaint)]
        public override string Text
        {
            get { return base.Text;}
                      set
                      {
                          base.Text = value;
                          // Starts the countdown, because the timer handler measures elapsed
                          // seconds from this instant.
                          dtLast = DateTime.Now;
                      }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        private string _resetText = "";
        private int _timeout = 5;
        /// <summary>
        /// The far-future start keeps the elapsed time negative, so no reset happens until Text is
        /// first set.
        /// </summary>
        private DateTime dtLast = new DateTime(9999, 1, 1);

        private void tmrTimersTimer_Elapsed(Object sender,  System.Timers.ElapsedEventArgs e)
        {
            // Example: with the default Timeout of 5, Text set at 10:00:00 gives a reset on the
            // first tick at or after 10:00:05.
            if ((DateTime.Now - dtLast).TotalSeconds >= _timeout)
            {
                base.Text = ResetText;
                dtLast.AddYears(3000);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only on explicit disposal, the timer is stopped and then disposed before the
                // base label is torn down.
                tmrTimersTimer.Stop();
                tmrTimersTimer.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
