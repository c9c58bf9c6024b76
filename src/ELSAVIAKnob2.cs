/*
 * Draws a value dial and turns pointer and wheel input into values on it. Geometry fixes the dial
 * square, scale radius and centre from the control's size and font. OnPaint and ValueAt both call
 * it, so drawing and hit-testing agree on where the scale lies. AngleOf maps a value to a scale
 * angle for painting, and ValueAt maps a pointer position back to an angle and then to a value
 * that Snap rounds to StepValue. Every change goes through the Value setter, which clamps,
 * repaints and raises KnobChangeValue, and _dragging carries the drag from mouse-down through
 * moves to mouse-up.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALSARIA
{
    /// <summary>
    /// A painted rotary knob. The scale runs clockwise from StartAngle to EndAngle (degrees,
    /// 0 = right, 90 = down) with StartText and EndText at its ends; LabelText and the value
    /// (Value.ToString(DisplayStyle), or DisplayString(this) when subscribed) are written beside it.
    /// MinValue and MaxValue are stored as set, in any order; Value is clamped to them when
    /// assigned. KnobChangeValue fires after every change of Value unless LockEvent is set.
    /// Dragging the mouse turns the knob to the pointer; the wheel moves it by a fiftieth of the range.
    /// </summary>
    public class ELSAVIAKnob2 : Control
    {
        /// <summary>
        /// Circular is the only style, and OnPaint draws the same dial without reading Style.
        /// </summary>
        public enum KnobStyle
        {
            Circular
        }

        private float _value = 0F;
        private float _minValue = 0F;
        private float _maxValue = 100F;
        private float _stepValue = 0.1F;
        /// <summary>
        /// The defaults give a 270-degree scale running clockwise from lower left (135) over the
        /// top to lower right (405, the same direction as 45).
        /// </summary>
        private float _startAngle = 135F;
        private float _endAngle = 405F;
        private float _indicatorOffset = 10F;
        private string _displayStyle = "F1";
        private string _startText = "";
        private string _endText = "";
        private string _labelText = "";
        private Color _knobColor = Color.FromArgb(255, 128, 0);
        private Color _scaleColor = Color.FromArgb(64, 64, 64);
        private Color _indicatorColor = Color.Red;
        private Color _needleColor = Color.FromArgb(64, 64, 64);
        private KnobStyle _style = KnobStyle.Circular;
        /// <summary>
        /// True between a left-button press and the next mouse-up; only while it is set do mouse
        /// moves change Value.
        /// </summary>
        private bool _dragging = false;

        public event KnobChangeValue KnobChangeValue;
        public event DisplayString DisplayString;

        public ELSAVIAKnob2()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer leaves all drawing to
            // OnPaint without flicker. ResizeRedraw repaints on resize because Geometry depends on
            // the size, and Selectable lets OnMouseDown take focus.
            SetStyle(ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.Selectable, true);
            // With this default size, Geometry gets a 68-pixel dial square (137 / 2 in integer
            // division), which leaves the right half for the label and value text.
            Size = new Size(137, 95);
        }

        [Category("Behavior"), DefaultValue(false)]
        public bool LockEvent { get; set; }

        [Category("Behavior")]
        public float Value
        {
            get { return _value; }
            set
            {
                // Clamping checks MinValue first and then MaxValue.
                float v = value;
                if (v < _minValue) v = _minValue;
                if (v > _maxValue) v = _maxValue;
                // A value that clamps to the current one returns here with no repaint and no
                // event, so dragging on past either end fires nothing more.
                if (v == _value)
                    return;
                _value = v;
                Invalidate();
                // LockEvent lets code set Value silently; handlers receive the clamped value as a
                // decimal.
                if (!LockEvent && KnobChangeValue != null)
                    KnobChangeValue(this, (decimal)_value);
            }
        }

        [Category("Behavior")]
        public float MinValue
        {
            get { return _minValue; }
            // Changing a bound does not re-clamp the current value; only the next assignment to
            // Value does.
            set { _minValue = value; Invalidate(); }
        }

        [Category("Behavior")]
        public float MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; Invalidate(); }
        }

        /// <summary>
        /// Values set with the mouse are rounded to multiples of this step above MinValue.
        /// </summary>
        [Category("Behavior")]
        public float StepValue
        {
            get { return _stepValue; }
            // There is no repaint here because the step only affects later mouse and wheel input
            // through Snap.
            set { _stepValue = value; }
        }

        [Category("Appearance")]
        public float StartAngle
        {
            get { return _startAngle; }
            set { _startAngle = value; Invalidate(); }
        }

        [Category("Appearance")]
        public float EndAngle
        {
            get { return _endAngle; }
            set { _endAngle = value; Invalidate(); }
        }

        /// <summary>
        /// Distance of the indicator dot from the knob's rim.
        /// </summary>
        [Category("Appearance")]
        public float IndicatorOffset
        {
            get { return _indicatorOffset; }
            set { _indicatorOffset = value; Invalidate(); }
        }

        /// <summary>
        /// Number format of the value text, e.g. "F1".
        /// </summary>
        [Category("Appearance")]
        public string DisplayStyle
        {
            get { return _displayStyle; }
            set { _displayStyle = value; Invalidate(); }
        }

        [Category("Appearance")]
        public string StartText
        {
            get { return _startText; }
            set { _startText = value; Invalidate(); }
        }

        [Category("Appearance")]
        public string EndText
        {
            get { return _endText; }
            set { _endText = value; Invalidate(); }
        }

        [Category("Appearance")]
        public string LabelText
        {
            get { return _labelText; }
            set { _labelText = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color KnobColor
        {
            get { return _knobColor; }
            set { _knobColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color ScaleColor
        {
            get { return _scaleColor; }
            set { _scaleColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color IndicatorColor
        {
            get { return _indicatorColor; }
            set { _indicatorColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color NeedleColor
        {
            get { return _needleColor; }
            set { _needleColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        public KnobStyle Style
        {
            get { return _style; }
            set { _style = value; Invalidate(); }
        }

        private string ValueText()
        {
            // A subscribed handler replaces the formatted text entirely; with several subscribers,
            // the last one's return value is used.
            if (DisplayString != null)
                return DisplayString(this);
            try
            {
                return _value.ToString(_displayStyle);
            }
            catch (FormatException)
            {
                // An invalid DisplayStyle makes ToString throw FormatException, so the default
                // format is used and painting still succeeds.
                return _value.ToString();
            }
        }

        // The square on the left that holds the dial, its scale radius and centre.
        private void Geometry(out float side, out float radius, out PointF centre)
        {
            int fh = Font.Height;
            // The side is the smaller of the height and half the width, and at least 10.
            side = Math.Max(10, Math.Min(Height, Width / 2));
            radius = Math.Min(side / 2 - 3, (side / 2 - fh) / 0.71F);
            radius = Math.Max(radius, 4);
            centre = new PointF(side / 2, side / 2);
        }

        private float AngleOf(float v)
        {
            float range = _maxValue - _minValue;
            // f is the value's fraction of the range clamped to 0..1, so an out-of-range value
            // pins the needle to an end and an empty or reversed range puts it at StartAngle. With
            // the defaults, 50 in 0..100 gives 135 + 0.5 × 270 = 270, straight up.
            float f = range > 0 ? (v - _minValue) / range : 0;
            if (f < 0) f = 0;
            if (f > 1) f = 1;
            return _startAngle + f * (_endAngle - _startAngle);
        }

        private static PointF OnCircle(PointF c, float r, float degrees)
        {
            // Screen Y grows downward, so positive angles turn clockwise, which is the same
            // convention DrawArc uses.
            double a = degrees * Math.PI / 180.0;
            return new PointF(c.X + r * (float)Math.Cos(a), c.Y + r * (float)Math.Sin(a));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            float side, radius;
            PointF c;
            Geometry(out side, out radius, out c);
            float sweep = _endAngle - _startAngle;

            using (Pen scalePen = new Pen(_scaleColor, 2))
            {
                g.DrawArc(scalePen, c.X - radius, c.Y - radius, radius * 2, radius * 2, _startAngle, sweep);
                // Eleven ticks, one at every tenth of the sweep including both ends, each drawn 3
                // pixels inward from the arc.
                for (int i = 0; i <= 10; i++)
                {
                    float a = _startAngle + sweep * i / 10;
                    g.DrawLine(scalePen, OnCircle(c, radius, a), OnCircle(c, radius - 3, a));
                }
            }

            // The body fills three quarters of the scale radius and is outlined in a darker shade
            // of its own colour.
            float body = radius * 0.75F;
            using (Brush b = new SolidBrush(_knobColor))
                g.FillEllipse(b, c.X - body, c.Y - body, body * 2, body * 2);
            using (Pen p = new Pen(ControlPaint.Dark(_knobColor)))
                g.DrawEllipse(p, c.X - body, c.Y - body, body * 2, body * 2);

            float angle = AngleOf(_value);
            using (Pen needle = new Pen(_needleColor, 2))
                g.DrawLine(needle, c, OnCircle(c, radius - 1, angle));
            // The dot's radius is a sixth of the body and at least 2.
            float dotR = Math.Max(2, body / 6);
            // The dot sits IndicatorOffset inside the body's edge but never nearer the centre than
            // half the body, so a large offset cannot pull it into the middle.
            PointF dot = OnCircle(c, Math.Max(body * 0.5F, body - _indicatorOffset), angle);
            using (Brush b = new SolidBrush(_indicatorColor))
                g.FillEllipse(b, dot.X - dotR, dot.Y - dotR, dotR * 2, dotR * 2);

            using (Brush text = new SolidBrush(ForeColor))
            {
                PointF s = OnCircle(c, radius, _startAngle);
                PointF en = OnCircle(c, radius, _endAngle);
                SizeF ss = g.MeasureString(_startText ?? "", Font);
                SizeF es = g.MeasureString(_endText ?? "", Font);
                // Start text is centred on the scale's start point but kept from going past the
                // left edge.
                float startX = Math.Max(0, s.X - ss.Width / 2);
                g.DrawString(_startText ?? "", Font, text, startX, s.Y);
                // End text is centred on the end point unless that would overlap the start text;
                // in that case it begins 4 pixels after the start text.
                g.DrawString(_endText ?? "", Font, text, Math.Max(en.X - es.Width / 2, startX + ss.Width + 4), en.Y);

                // The label sits one line above the dial's centre height and the value text at
                // that height, both just right of the dial square.
                float tx = side + 2;
                g.DrawString(_labelText ?? "", Font, text, tx, c.Y - Font.Height);
                g.DrawString(ValueText(), Font, text, tx, c.Y);
            }
        }

        private float ValueAt(Point p)
        {
            float side, radius;
            PointF c;
            Geometry(out side, out radius, out c);
            // Atan2 gives the pointer's angle around the centre in -180..180 degrees, clockwise
            // from the right like OnCircle.
            double a = Math.Atan2(p.Y - c.Y, p.X - c.X) * 180.0 / Math.PI;
            // bring the angle into StartAngle .. StartAngle + 360
            while (a < _startAngle) a += 360;
            while (a >= _startAngle + 360) a -= 360;
            float sweep = _endAngle - _startAngle;
            // With the defaults, a pointer straight below the centre (90 becomes 450) is 45 from
            // each end, and because the test is strict it goes to StartAngle. A pointer at 60
            // (becomes 420) is 15 past EndAngle and snaps there.
            if (a > _endAngle)
                // in the gap below the scale: snap to the nearer end
                a = (a - _endAngle < _startAngle + 360 - a) ? _endAngle : _startAngle;
            // A zero sweep maps every pointer to MinValue; the snapped result is still clamped by
            // the Value setter.
            float f = sweep != 0 ? (float)((a - _startAngle) / sweep) : 0;
            return Snap(_minValue + f * (_maxValue - _minValue));
        }

        private float Snap(float v)
        {
            if (_stepValue <= 0)
                return v;
            // Rounding is relative to MinValue. With min 0 and step 0.1, 37.26 becomes
            // Math.Round(372.6) = 373, giving 37.3.
            return _minValue + (float)Math.Round((v - _minValue) / _stepValue) * _stepValue;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            Focus();
            _dragging = true;
            // Capturing the mouse keeps moves arriving while the pointer is outside the control,
            // and the press itself already jumps the knob to the pointer.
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
            // The release of any button ends the drag.
            _dragging = false;
            Capture = false;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // The step is a fiftieth of the range, snapped to StepValue, so 0..100 with step 0.1
            // gives 2. If snapping rounds it to nothing (0..1 gives 0.02, which rounds to 0), the
            // step falls back to StepValue, or to 1 when that is not positive.
            float step = Snap(_minValue + (_maxValue - _minValue) / 50) - _minValue;
            if (step <= 0)
                step = _stepValue > 0 ? _stepValue : 1;
            // Only the sign of the delta is used, so each wheel event moves exactly one step.
            Value = Snap(_value + Math.Sign(e.Delta) * step);
        }
    }
}
