using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALSARIA
{
    /// <summary>
    /// A painted progress bar: BarFillColor over BarBackColor, with Text used as the format of the
    /// overlay ("{0} %" shows the value). Value is clamped to 0..100. Like ELSAVIALabel, it goes
    /// back to ResetValue once Timeout seconds have passed without a new Value.
    /// Style and MarqueeAnimationSpeed are kept for the designer; the bar is always drawn continuous.
    /// </summary>
    public class ELSAVIAProgressBar : Control
    {
        private int _value = 0;
        private int _resetValue = 0;
        private int _timeout = 5;
        private Color _barBackColor = SystemColors.Window;
        private Color _barFillColor = Color.Orange;
        private DateTime _lastUpdate = DateTime.MaxValue;
        private Timer _timer = new Timer();

        public ELSAVIAProgressBar()
        {
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw, true);
            _timer.Interval = 250;
            _timer.Tick += new EventHandler(timer_Tick);
            _timer.Start();
        }

        [Category("Behavior")]
        public int Value
        {
            get { return _value; }
            set
            {
                int v = Math.Max(0, Math.Min(100, value));
                _lastUpdate = DateTime.Now;
                if (v != _value)
                {
                    _value = v;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Value the bar returns to after Timeout seconds without an update.
        /// </summary>
        [Category("Behavior")]
        public int ResetValue
        {
            get { return _resetValue; }
            set { _resetValue = value; }
        }

        /// <summary>
        /// Seconds without an update before the bar returns to ResetValue.
        /// </summary>
        [Category("Behavior")]
        public int Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }

        [Category("Appearance")]
        public Color BarBackColor
        {
            get { return _barBackColor; }
            set { _barBackColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color BarFillColor
        {
            get { return _barFillColor; }
            set { _barFillColor = value; Invalidate(); }
        }

        [Category("Behavior")]
        public ProgressBarStyle Style { get; set; }

        [Category("Behavior")]
        public int MarqueeAnimationSpeed { get; set; }

        /// <summary>
        /// Format of the overlay text; {0} is the value.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (_lastUpdate != DateTime.MaxValue && (DateTime.Now - _lastUpdate).TotalSeconds >= _timeout)
            {
                _lastUpdate = DateTime.MaxValue;
                int v = Math.Max(0, Math.Min(100, _resetValue));
                if (v != _value)
                {
                    _value = v;
                    Invalidate();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            using (Brush b = new SolidBrush(_barBackColor))
                g.FillRectangle(b, r);
            using (Brush b = new SolidBrush(_barFillColor))
                g.FillRectangle(b, 1, 1, (Width - 2) * _value / 100, Height - 2);
            using (Pen p = new Pen(SystemColors.ControlDark))
                g.DrawRectangle(p, r);

            string text;
            try
            {
                text = string.Format(Text ?? "", _value);
            }
            catch (FormatException)
            {
                text = Text;
            }
            TextRenderer.DrawText(g, text, Font, ClientRectangle, ForeColor,
                                  TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
