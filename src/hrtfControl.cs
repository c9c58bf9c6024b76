/*
 * Draws and edits a direction on a half-circle dial. Geometry sizes the dial from the control's
 * size and font, AngleOf maps an index to an angle for painting, and ValueAt maps a mouse point
 * back to an index. Click, drag, wheel and keys all go through the Value setter, which clamps the
 * index, repaints and raises ValueChanged only when the index changes. The caption under the dial
 * is computed from StartValue and IncrementalValue, independently of the angle range.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALSARIA
{
    /// <summary>
    /// Direction picker for the HRTF: a half-circle dial from StartAngle to StopAngle (degrees,
    /// 180 = left, 270 = up, 360 = right) around InsetImage (the listener). Value is an index
    /// Minimum..Maximum; the direction written under the dial is StartValue + Value * IncrementalValue
    /// degrees. ValueChanged is raised with the new Value itself (boxed int) as its argument.
    /// Mouse, wheel and arrow keys move it by SmallChange, PageUp/PageDown by LargeChange.
    /// </summary>
    public class hrtf : Control
    {
        private int _value = 0;
        private int _minimum = 0;
        private int _maximum = 12;
        private int _smallChange = 1;
        private int _largeChange = 1;
        /// <summary>
        /// With the defaults, 12 steps of 15 degrees starting at -90 end at +90.
        /// </summary>
        private int _incrementalValue = 15;
        private int _startAngle = 180;
        private int _stopAngle = 360;
        private int _startValue = -90;
        private int _stopValue = 90;
        private bool _showSmallScale = false;
        private bool _showLargeScale = false;
        private Image _insetImage = null;
        private Font _textFont = null;
        private Color _knobColor = Color.FromArgb(255, 128, 0);
        private bool _dragging = false;

        public event ValueChangedEventHandler ValueChanged;

        public hrtf()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer keeps all drawing in
            // OnPaint, into a back buffer. ResizeRedraw repaints the whole dial on resize, and
            // Selectable lets the control take focus for the key handling.
            SetStyle(ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.Selectable, true);
            Size = new Size(97, 96);
        }

        [Category("Behavior")]
        public int Value
        {
            get { return _value; }
            set
            {
                // Clamping happens only here: assigning 20 with Maximum 12 stores 12, and an
                // assignment that clamps to the current value raises no event. Changing Minimum or
                // Maximum does not re-clamp the stored value.
                int v = value;
                if (v < _minimum) v = _minimum;
                if (v > _maximum) v = _maximum;
                if (v == _value)
                    return;
                _value = v;
                Invalidate();
                if (ValueChanged != null)
                    ValueChanged(_value);
            }
        }

        [Category("Behavior")]
        public int Minimum
        {
            get { return _minimum; }
            set { _minimum = value; Invalidate(); }
        }

        [Category("Behavior")]
        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; Invalidate(); }
        }

        [Category("Behavior")]
        public int SmallChange
        {
            get { return _smallChange; }
            set { _smallChange = value; }
        }

        [Category("Behavior")]
        public int LargeChange
        {
            get { return _largeChange; }
            set { _largeChange = value; }
        }

        /// <summary>
        /// Degrees of direction per Value step.
        /// </summary>
        [Category("Behavior")]
        public int IncrementalValue
        {
            get { return _incrementalValue; }
            set { _incrementalValue = value; Invalidate(); }
        }

        [Category("Appearance")]
        public int StartAngle
        {
            get { return _startAngle; }
            set { _startAngle = value; Invalidate(); }
        }

        [Category("Appearance")]
        public int StopAngle
        {
            get { return _stopAngle; }
            set { _stopAngle = value; Invalidate(); }
        }

        /// <summary>
        /// Direction (degrees) shown at Minimum.
        /// </summary>
        [Category("Appearance")]
        public int StartValue
        {
            get { return _startValue; }
            set { _startValue = value; Invalidate(); }
        }

        /// <summary>
        /// Direction (degrees) shown at Maximum.
        /// </summary>
        [Category("Appearance")]
        public int StopValue
        {
            get { return _stopValue; }
            set { _stopValue = value; Invalidate(); }
        }

        [Category("Appearance")]
        public bool ShowSmallScale
        {
            get { return _showSmallScale; }
            set { _showSmallScale = value; Invalidate(); }
        }

        [Category("Appearance")]
        public bool ShowLargeScale
        {
            get { return _showLargeScale; }
            set { _showLargeScale = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Image InsetImage
        {
            get { return _insetImage; }
            set { _insetImage = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Font TextFont
        {
            get { return _textFont ?? Font; }
            set { _textFont = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color KnobColor
        {
            get { return _knobColor; }
            set { _knobColor = value; Invalidate(); }
        }

        private void Geometry(out PointF centre, out float radius)
        {
            float textHeight = TextFont.Height;
            // The radius fits half the width less a 4-pixel margin and the height less the caption
            // and margins, but never falls below 8. For the default 97 by 96 control with a
            // 13-pixel font it is min(44.5, 75) = 44.5, centred at (48.5, 48.5).
            radius = Math.Max(8, Math.Min(Width / 2F - 4, Height - textHeight - 8));
            centre = new PointF(Width / 2F, radius + 4);
        }

        private float AngleOf(int v)
        {
            // An empty or inverted range pins every index to StartAngle, which avoids a division
            // by zero.
            if (_maximum <= _minimum)
                return _startAngle;
            // Maps the index linearly to an angle: with the defaults, index 6 gives 180 + 6 * 180
            // / 12 = 270, straight up.
            return _startAngle + (float)(v - _minimum) * (_stopAngle - _startAngle) / (_maximum - _minimum);
        }

        private static PointF OnCircle(PointF c, float r, float degrees)
        {
            // GDI+ measures angles clockwise from the positive x axis because y grows downwards,
            // so 270 points up, matching FillPie and DrawArc.
            double a = degrees * Math.PI / 180.0;
            return new PointF(c.X + r * (float)Math.Cos(a), c.Y + r * (float)Math.Sin(a));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            PointF c;
            float r;
            Geometry(out c, out r);
            Color knob = Enabled ? _knobColor : SystemColors.ControlDark;

            using (Brush b = new SolidBrush(ControlPaint.LightLight(knob)))
                g.FillPie(b, c.X - r, c.Y - r, r * 2, r * 2, _startAngle, _stopAngle - _startAngle);
            using (Pen p = new Pen(ControlPaint.Dark(knob)))
            {
                g.DrawArc(p, c.X - r, c.Y - r, r * 2, r * 2, _startAngle, _stopAngle - _startAngle);
                g.DrawLine(p, OnCircle(c, r, _startAngle), OnCircle(c, r, _stopAngle));
                // The show flag and the step are part of the loop condition, so a hidden scale, or
                // a step of zero or less, draws no ticks instead of looping forever. Small ticks
                // are 4 pixels long and large ones 8.
                for (int v = _minimum; _showSmallScale && _smallChange > 0 && v <= _maximum; v += _smallChange)
                    g.DrawLine(p, OnCircle(c, r, AngleOf(v)), OnCircle(c, r - 4, AngleOf(v)));
                for (int v = _minimum; _showLargeScale && _largeChange > 0 && v <= _maximum; v += _largeChange)
                    g.DrawLine(p, OnCircle(c, r, AngleOf(v)), OnCircle(c, r - 8, AngleOf(v)));
            }

            // the pointer: a wedge from the listener towards the chosen direction
            float a = AngleOf(_value);
            using (Pen p = new Pen(knob, 3))
                g.DrawLine(p, c, OnCircle(c, r - 2, a));
            // The dot's radius grows with the dial, with a minimum of 4, and its centre is pulled
            // in by the same amount so the dot stays inside the arc.
            float dot = Math.Max(4, r / 8);
            PointF tip = OnCircle(c, r - dot, a);
            using (Brush b = new SolidBrush(knob))
                g.FillEllipse(b, tip.X - dot, tip.Y - dot, dot * 2, dot * 2);

            if (_insetImage != null)
                g.DrawImage(_insetImage, c.X - _insetImage.Width / 2F, c.Y - _insetImage.Height / 2F,
                            _insetImage.Width, _insetImage.Height);

            // The caption counts steps from StartValue: Value 4 with the defaults shows -90 + 4 *
            // 15 = -30°, centred just below the dial's centre.
            string text = (_startValue + (_value - _minimum) * _incrementalValue).ToString() + "\u00b0";
            SizeF ts = g.MeasureString(text, TextFont);
            using (Brush b = new SolidBrush(ForeColor))
                g.DrawString(text, TextFont, b, c.X - ts.Width / 2, c.Y + 4);
        }

        private int ValueAt(Point p)
        {
            PointF c;
            float r;
            Geometry(out c, out r);
            // Atan2 gives -180..180 degrees, and the loops bring the result into [StartAngle,
            // StartAngle + 360). A point at (-10, -10) from the centre gives -135, normalised to
            // 225, which with the defaults is index (225 - 180) * 12 / 180 = 3.
            double a = Math.Atan2(p.Y - c.Y, p.X - c.X) * 180.0 / Math.PI;
            while (a < _startAngle) a += 360;
            while (a >= _startAngle + 360) a -= 360;
            // Points outside the sweep snap to the nearer end. An angle of 60 becomes 420, which
            // is 60 past StopAngle but 120 short of StartAngle + 360, so it takes the stop end;
            // 150 becomes 510 and snaps to the start.
            if (a > _stopAngle)
                a = (a - _stopAngle < _startAngle + 360 - a) ? _stopAngle : _startAngle;
            if (_stopAngle == _startAngle)
                return _minimum;
            // Math.Round rounds halves to even by default, so an exact half step goes to the even
            // index.
            return _minimum + (int)Math.Round((a - _startAngle) * (_maximum - _minimum) / (_stopAngle - _startAngle));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            // Focus lets the arrow keys act after a click, and Capture keeps mouse moves arriving
            // while the pointer is dragged outside the control.
            Focus();
            _dragging = true;
            Capture = true;
            Value = ValueAt(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging)
                Value = ValueAt(e.Location);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragging = false;
            Capture = false;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Each wheel event moves one SmallChange in the direction of its delta, however many
            // notches it carries.
            Value = _value + Math.Sign(e.Delta) * _smallChange;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Otherwise the form takes the arrow keys for focus navigation, and they never reach
            // OnKeyDown.
            if (keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down)
                return true;
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Up)
                Value = _value + _smallChange;
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Down)
                Value = _value - _smallChange;
            else if (e.KeyCode == Keys.PageUp)
                Value = _value + _largeChange;
            else if (e.KeyCode == Keys.PageDown)
                Value = _value - _largeChange;
        }
    }
}
