/*
 * Maps integer values to vertical positions on a painted track and turns mouse, wheel and key
 * input back into values. TrackTop and TrackBottom derive the track's span from the height,
 * IndentHeight and TrackerSize. YFromValue and ValueFromY convert between that span and
 * Minimum..Maximum, and both OnPaint and the mouse handlers rely on them. All user input goes
 * through UserSetValue, which assigns Value (clamping, repainting and raising ValueChanged) and
 * then raises Scroll only if the value actually moved. Code that assigns Value directly raises
 * ValueChanged but never Scroll.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALSARIA
{
    /// <summary>
    /// A painted vertical slider (Maximum at the top). The track below the thumb is drawn in
    /// TrackLineColor, the track above it in UnusedTrackLineColor.
    /// Bounds are stored as set, in any order (the designer sets them alphabetically); Value is
    /// clamped when assigned into max(Minimum, DynamicMinimum)..min(Maximum, DynamicMaximum) and
    /// never throws. ValueChanged fires after every change of Value unless LockEvent is set;
    /// Scroll fires when the user moves the thumb (mouse, keys, wheel).
    /// </summary>
    public class ELSAVIATrackBar : Control
    {
        private int _value = 0;
        private int _minimum = 0;
        private int _maximum = 10;
        /// <summary>
        /// The dynamic bounds default to the int extremes, so until they are set the clamp in Value
        /// depends on Minimum and Maximum alone.
        /// </summary>
        private int _dynamicMinimum = int.MinValue;
        private int _dynamicMaximum = int.MaxValue;
        private int _defaultValue = 0;
        /// <summary>
        /// PageUp and PageDown move by this amount; the wheel and arrow keys move by 1.
        /// </summary>
        private int _largeChange = 5;
        private int _tickFrequency = 1;
        private int _tickHeight = 4;
        private int _indentHeight = 6;
        private int _trackLineHeight = 5;
        /// <summary>
        /// Thumb width and height. Half the height is added to IndentHeight at each end, so the
        /// thumb's centre can reach either track end without leaving the control.
        /// </summary>
        private Size _trackerSize = new Size(12, 16);
        private Color _borderColor = SystemColors.ActiveBorder;
        private Color _tickColor = Color.FromArgb(148, 146, 148);
        private Color _trackerColor = Color.Black;
        private Color _trackLineColor = Color.Orange;
        private Color _unusedTrackLineColor = Color.DodgerBlue;
        private Orientation _orientation = Orientation.Vertical;
        private TickStyle _tickStyle = TickStyle.None;
        private TickStyle _textTickStyle = TickStyle.None;
        /// <summary>
        /// True between a left-button press and the next mouse-up; only while it is set do mouse
        /// moves change Value.
        /// </summary>
        private bool _dragging = false;

        public event ValueChangedHandler ValueChanged;
        public event EventHandler Scroll;

        public ELSAVIATrackBar()
        {
            // Selectable lets OnMouseDown focus the control, so OnKeyDown can receive keys.
            SetStyle(ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.Selectable, true);
            Size = new Size(33, 250);
        }

        [Category("Behavior"), DefaultValue(false)]
        public bool LockEvent { get; set; }

        [Category("Behavior")]
        public int Value
        {
            get { return _value; }
            set
            {
                // The effective range is the narrower of the static and dynamic bounds: with
                // Minimum 0, Maximum 10 and DynamicMaximum 7, assigning 9 stores 7.
                int lo = Math.Max(_minimum, _dynamicMinimum);
                int hi = Math.Min(_maximum, _dynamicMaximum);
                int v = value;
                if (v < lo) v = lo;
                if (v > hi) v = hi;
                // A value equal to the current one after clamping returns here, so ValueChanged
                // fires only on a real change.
                if (v == _value)
                    return;
                _value = v;
                Invalidate();
                // LockEvent silences only ValueChanged; Scroll from UserSetValue still fires.
                if (!LockEvent && ValueChanged != null)
                    ValueChanged(this, _value);
            }
        }

        [Category("Behavior")]
        public int Minimum
        {
            get { return _minimum; }
            // Changing a bound does not re-clamp the current value. YFromValue draws the thumb at
            // the nearer end until Value is next assigned.
            set { _minimum = value; Invalidate(); }
        }

        [Category("Behavior")]
        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; Invalidate(); }
        }

        /// <summary>
        /// Lower end of the movable range inside Minimum..Maximum.
        /// </summary>
        [Category("Behavior")]
        public int DynamicMinimum
        {
            get { return _dynamicMinimum; }
            // There is no repaint here; the dynamic bounds only affect later assignments to Value.
            set { _dynamicMinimum = value; }
        }

        /// <summary>
        /// Upper end of the movable range inside Minimum..Maximum.
        /// </summary>
        [Category("Behavior")]
        public int DynamicMaximum
        {
            get { return _dynamicMaximum; }
            set { _dynamicMaximum = value; }
        }

        [Category("Behavior")]
        public int DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }

        [Category("Behavior")]
        public int LargeChange
        {
            get { return _largeChange; }
            set { _largeChange = value; }
        }

        [Category("Appearance")]
        public int TickFrequency
        {
            get { return _tickFrequency; }
            // Tick spacing is in value units, counted from Minimum; a value of zero or less turns
            // ticks off in OnPaint.
            set { _tickFrequency = value; Invalidate(); }
        }

        [Category("Appearance")]
        public int TickHeight
        {
            get { return _tickHeight; }
            set { _tickHeight = value; Invalidate(); }
        }

        /// <summary>
        /// Space kept free at each end of the track.
        /// </summary>
        [Category("Appearance")]
        public int IndentHeight
        {
            get { return _indentHeight; }
            set { _indentHeight = value; Invalidate(); }
        }

        /// <summary>
        /// Thickness of the track line.
        /// </summary>
        [Category("Appearance")]
        public int TrackLineHeight
        {
            get { return _trackLineHeight; }
            set { _trackLineHeight = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Size TrackerSize
        {
            get { return _trackerSize; }
            set { _trackerSize = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color TickColor
        {
            get { return _tickColor; }
            set { _tickColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color TrackerColor
        {
            get { return _trackerColor; }
            set { _trackerColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color TrackLineColor
        {
            get { return _trackLineColor; }
            set { _trackLineColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color UnusedTrackLineColor
        {
            get { return _unusedTrackLineColor; }
            set { _unusedTrackLineColor = value; Invalidate(); }
        }

        /// <summary>
        /// Stored for the designer; the slider is always drawn vertically.
        /// </summary>
        [Category("Appearance")]
        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        [Category("Appearance")]
        public TickStyle TickStyle
        {
            get { return _tickStyle; }
            set { _tickStyle = value; Invalidate(); }
        }

        /// <summary>
        /// Where the tick values are written (None: not at all).
        /// </summary>
        [Category("Appearance")]
        public TickStyle TextTickStyle
        {
            get { return _textTickStyle; }
            set { _textTickStyle = value; Invalidate(); }
        }

        private int TrackTop
        {
            // With the defaults this is 6 + 16 / 2 = 14.
            get { return _indentHeight + _trackerSize.Height / 2; }
        }

        private int TrackBottom
        {
            // A height of 250 gives 250 - 6 - 8 = 236. On a control too short for the thumb, the
            // bottom equals the top and the track collapses to a point.
            get { return Math.Max(TrackTop, Height - _indentHeight - _trackerSize.Height / 2); }
        }

        private int YFromValue(int v)
        {
            // An empty or reversed range puts every value at the bottom.
            if (_maximum <= _minimum)
                return TrackBottom;
            if (v < _minimum) v = _minimum;
            if (v > _maximum) v = _maximum;
            // Otherwise the value is clamped and mapped linearly with Maximum at the top. For
            // 0..10 on 14..236, a value of 5 gives 236 - round(5 × 222 / 10) = 236 - 111 = 125.
            return TrackBottom - (int)Math.Round((double)(v - _minimum) * (TrackBottom - TrackTop) / (_maximum - _minimum));
        }

        private int ValueFromY(int y)
        {
            // A collapsed track keeps the current value.
            if (TrackBottom <= TrackTop)
                return _value;
            // The mapping back has no clamp: y = 125 gives round(111 × 10 / 222) = 5. Points above
            // the top or below the bottom give out-of-range values that the Value setter then
            // clamps.
            return _minimum + (int)Math.Round((double)(TrackBottom - y) * (_maximum - _minimum) / (TrackBottom - TrackTop));
        }

        private void UserSetValue(int v)
        {
            // Comparing with the value held before the assignment means Scroll fires only on a
            // real move, after ValueChanged.
            int old = _value;
            Value = v;
            if (_value != old && Scroll != null)
                Scroll(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            int cx = Width / 2;
            int top = TrackTop;
            int bottom = TrackBottom;
            int thumbY = YFromValue(_value);
            // half is at least 1 so the track never vanishes; with TrackLineHeight 5 it is 2,
            // giving a track 4 pixels wide centred on cx.
            int half = Math.Max(1, _trackLineHeight / 2);

            // The checks for a positive TickFrequency and a non-empty range keep the tick loop
            // finite.
            if (_tickStyle != TickStyle.None && _tickFrequency > 0 && _maximum > _minimum)
            {
                using (Pen tickPen = new Pen(_tickColor))
                using (Brush textBrush = new SolidBrush(ForeColor))
                {
                    // Ticks start 2 pixels outside the thumb's width on each side and extend
                    // TickHeight outward. Value texts go just past the tick ends, right-aligned on
                    // the left and vertically centred on the tick.
                    int left = cx - _trackerSize.Width / 2 - 2;
                    int right = cx + _trackerSize.Width / 2 + 2;
                    // There is one tick per TickFrequency from Minimum, so Maximum gets a tick
                    // only if it falls on the step: 0..10 by 3 marks 0, 3, 6 and 9.
                    for (int t = _minimum; t <= _maximum; t += _tickFrequency)
                    {
                        int y = YFromValue(t);
                        if (_tickStyle == TickStyle.TopLeft || _tickStyle == TickStyle.Both)
                            g.DrawLine(tickPen, left - _tickHeight, y, left, y);
                        if (_tickStyle == TickStyle.BottomRight || _tickStyle == TickStyle.Both)
                            g.DrawLine(tickPen, right, y, right + _tickHeight, y);
                        if (_textTickStyle != TickStyle.None)
                        {
                            string s = t.ToString();
                            SizeF sz = g.MeasureString(s, Font);
                            if (_textTickStyle == TickStyle.TopLeft || _textTickStyle == TickStyle.Both)
                                g.DrawString(s, Font, textBrush, left - _tickHeight - sz.Width, y - sz.Height / 2);
                            if (_textTickStyle == TickStyle.BottomRight || _textTickStyle == TickStyle.Both)
                                g.DrawString(s, Font, textBrush, right + _tickHeight, y - sz.Height / 2);
                        }
                    }
                }
            }

            // unused part above the thumb, used part below it
            Rectangle unused = new Rectangle(cx - half, top, half * 2, Math.Max(0, thumbY - top));
            Rectangle used = new Rectangle(cx - half, thumbY, half * 2, Math.Max(0, bottom - thumbY));
            using (Brush b = new SolidBrush(_unusedTrackLineColor))
                g.FillRectangle(b, unused);
            using (Brush b = new SolidBrush(_trackLineColor))
                g.FillRectangle(b, used);
            // The border outlines the whole track, covering both coloured parts.
            using (Pen p = new Pen(_borderColor))
                g.DrawRectangle(p, cx - half, top, half * 2, bottom - top);

            // The thumb is centred on thumbY, and the short line across its middle marks the exact
            // value position.
            Rectangle thumb = new Rectangle(cx - _trackerSize.Width / 2, thumbY - _trackerSize.Height / 2,
                                            _trackerSize.Width, _trackerSize.Height);
            using (Brush b = new SolidBrush(_trackerColor))
                g.FillRectangle(b, thumb);
            using (Pen p = new Pen(_borderColor))
            {
                g.DrawRectangle(p, thumb);
                g.DrawLine(p, thumb.Left + 2, thumbY, thumb.Right - 2, thumbY);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            Focus();
            _dragging = true;
            // Capturing the mouse keeps moves arriving while the pointer is outside the control
            // during the drag.
            Capture = true;
            UserSetValue(ValueFromY(e.Y));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging)
                UserSetValue(ValueFromY(e.Y));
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
            // A delta of 240 with a scroll delta of 120 gives 2 notches. A smaller delta divides
            // to 0, so its sign is used to move at least one.
            int notches = e.Delta / SystemInformation.MouseWheelScrollDelta;
            if (notches == 0)
                notches = Math.Sign(e.Delta);
            // Each notch moves the value by 1, and a positive delta raises it, which moves the
            // thumb up.
            UserSetValue(_value + notches);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Arrow keys would otherwise be used for focus navigation; returning true sends them
            // to OnKeyDown.
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Right:
                    // Up and Right raise the value (thumb up); Down and Left lower it.
                    UserSetValue(_value + 1);
                    break;
                case Keys.Down:
                case Keys.Left:
                    UserSetValue(_value - 1);
                    break;
                case Keys.PageUp:
                    UserSetValue(_value + _largeChange);
                    break;
                case Keys.PageDown:
                    UserSetValue(_value - _largeChange);
                    break;
                case Keys.Home:
                    // Home and End pass the int extremes and let the clamp in Value pick the
                    // effective top or bottom, including any dynamic bound.
                    UserSetValue(int.MaxValue);
                    break;
                case Keys.End:
                    UserSetValue(int.MinValue);
                    break;
                default:
                    // Other keys return before Handled is set, so normal processing continues for
                    // them.
                    return;
            }
            e.Handled = true;
        }
    }
}
