/*
 * User control that shows a value in a small label and opens an editor when the label is clicked.
 * The click grows the control to four times its size around its old spot and shows a trackbar and
 * an ok button; moving the slider updates only the label text. OK copies the label text into the
 * committed value, shrinks the control back and raises ValueChanged. If the cursor leaves the
 * expanded control, it shrinks back and restores the value it had when it opened. Size and
 * location are recorded only while the control is collapsed, so shrinking can return to them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace GALSARIA
{
    public class PopupTrackbar : UserControl
    {
        /// <summary>
        /// Holds the value as text: it is set when the control opens and replaced only by the OK
        /// click, so ContractControl restores whatever it holds.
        /// </summary>
        protected string labelText = "";

        private IContainer components;
        private TrackBar trackBar1;
        private Button button1;
        private Label label1;
        private ToolTip toolTip1;

        public event ValueChangedHandler ValueChanged;
        public delegate void ValueChangedHandler(object sender, decimal value);

        /// <summary>
        /// The int is widened to decimal for the handler; within this control it is raised only
        /// after OK.
        /// </summary>
        public virtual void OnValueChanged(Int32 value)
        {
            if (ValueChanged != null)
                ValueChanged(this, value);

        }

        public TickStyle TickStyle
        {
            get
            {
                return trackBar1.TickStyle;
            }
            set
            {
                trackBar1.TickStyle = value;
            }
        }

        public Int32 TickFequency
        {
            get
            {
                return trackBar1.TickFrequency;
            }
            set
            {
                trackBar1.TickFrequency = value;
            }
        }

        protected Int32 minimum;
        public Int32 Minimum
        {
            get
            {
                return minimum;
            }
            set
            {
                minimum = value;
                trackBar1.Minimum = value;
            }
        }

        protected Int32 maximum = 100;
        public Int32 Maximum
        {
            get { return maximum; }
            set
            {
                maximum = value;
                trackBar1.Maximum = value;
            }
        }

        protected Int32 value = 50;
        public Int32 Value
        {
            get
            {
                return (this.value);
            }
            set
            {
                // Clamped into the range first, e.g. with 0..100 a value of 150 becomes 100; the
                // label is then updated too.
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                this.value = value;

                trackBar1.Value = value;
                label1.Text = this.value.ToString();
                Invalidate();
            }
        }

        protected Size startSize;
        protected Point startLocation;
        protected Int32 startHeight;
        protected Point startTextBoxLocation;
        /// <summary>
        /// True between PopupControl and ContractControl; while it is set, the Resize and
        /// LocationChanged handlers stop recording the collapsed size and location.
        /// </summary>
        protected Boolean expandMode;
        protected Int32 textBoxWidth;

        /// <summary>
        /// Delegate used in for logging within an event handler.
        /// </summary>
        /// <param name="sender">String to log.</param>
        public delegate void Logger(string sender);
        /// <summary>
        /// Logger delegate object.
        /// </summary>
        public Logger LogText;

        public PopupTrackbar()
        {
            InitializeComponent();
            trackBar1.Maximum = maximum;
            // Records the designed collapsed size and the label position that ContractControl
            // returns to.
            startSize = Size;
            startHeight = Height;
            startTextBoxLocation = label1.Location;
        }

        private void PopupTrackbar_Resize(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            // In the designer the height is forced back to the value captured at construction, so
            // only the width can be changed there.
            if (DesignMode)
            {
                Height = startHeight;
                Invalidate();
            }

            if (expandMode == false)
            {
                startSize = Size;
                // Keeps the collapsed label 7 pixels narrower than the control.
                label1.Width = Width-7;
                
            }
        }

        private void PopupControl()
        {
            BringToFront();

            expandMode = true;

            labelText = Value.ToString();
            label1.Text = labelText;

            // With the default 42×17 size, the left edge moves 63 left and the top 51 up; the
            // 168×68 expanded box then has the same horizontal centre and the same bottom edge as
            // before.
            Location = new System.Drawing.Point(Location.X - 3 * (Size.Width / 2),Location.Y - (3 * Size.Height));
            Size expandSize = new Size(4*Size.Width, 4*Size.Height);


            // Clamps to the parent's width: a left edge past 0 snaps to 1, and a right-edge
            // overflow shifts the control left by exactly that overflow.
            if (Location.X < 0)
            {
                Location = new Point(1,Location.Y);
            }
            else if (Location.X+expandSize.Width > this.Parent.Width)
            {
                Location = new Point(Location.X - (((Location.X + expandSize.Width) - this.Parent.Width)),Location.Y);
            }

                
            // Centres the label horizontally in the expanded box, 3 pixels above the bottom edge.
            Point trackbarTextBoxLocation = new Point(expandSize.Width / 2 - label1.Size.Width / 2, expandSize.Height - 3 - label1.Height);

            // Grows one pixel at a time on each axis until both reach the target; it ends only
            // because the target is never smaller than the current size.
            while (expandSize != Size)
            {
                if (Size.Height < expandSize.Height)
                {
                    Height += 1;
                }
                if (Size.Width < expandSize.Width)
                {
                    Width += 1;
                }
            }
            button1.Visible = true;
            // The button takes a fifth of the width and a third of the height, centred
            // horizontally and placed a third of the way down.
            button1.Width = expandSize.Width / 5;
            button1.Height = expandSize.Height / 3;
            button1.Location = new Point((expandSize.Width - button1.Width)/2,expandSize.Height/3);
            Controls.Add(button1);

            trackBar1.Visible = true;

            trackBar1.TickStyle = TickStyle.None;
            trackBar1.Width = expandSize.Width-2;
            trackBar1.Height = expandSize.Height / 6;
            trackBar1.Orientation = Orientation.Horizontal;
            trackBar1.Location = new Point(1, 1);
            trackBar1.ValueChanged += trackBar1_ValueChanged;
            trackBar1.Scroll += trackBar1_Scroll;
            Controls.Add(trackBar1);

            label1.Location = trackbarTextBoxLocation;

            Invalidate();
        }

        private void ContractControl()
        {
            if (expandMode == true)
            {
                button1.Visible = false;
                trackBar1.Visible = false;
                Size = startSize;
                Location = startLocation;
                label1.Location = startTextBoxLocation;
                // Re-subscribes the click handler that label1_MouseClick removed, so the next
                // click can open the editor again.
                label1.MouseClick += label1_MouseClick;
                expandMode = false;
                Controls.Remove(button1);
                Controls.Remove(trackBar1);
                // Writing labelText back through Value restores and re-clamps the committed value,
                // which undoes any slider movement not confirmed by OK.
                Value = Convert.ToInt32(labelText);
            }
        }

        private void label1_MouseClick(object sender, MouseEventArgs e)
        {
            // Unsubscribes first so clicks on the label while expanded do not run PopupControl
            // again.
            label1.MouseClick -= label1_MouseClick;
            PopupControl();
        }

        private void btnbutton1_Click(object sender, EventArgs e)
        {
            // This is the only place where the slider's value becomes the committed value, before
            // contracting and notifying.
            labelText = label1.Text;
            ContractControl();
            OnValueChanged(Convert.ToInt32(labelText));
        }


        private void PopupTrackbar_LocationChanged(object sender, EventArgs e)
        {
            if (expandMode == false)
            {
                startLocation = Location;
            }
        }

                

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            TrackBar trackBar = (TrackBar)sender;
         
            label1.Text = trackBar.Value.ToString();
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            TrackBar trackBar = (TrackBar)sender;

            label1.Text = trackBar.Value.ToString();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (expandMode == true)
            {
                if (LogText != null)
                {
                    LogText("onMouseLeave1");
                }
                // Leaving for one of the child controls also raises MouseLeave, so the control
                // contracts only when the cursor is truly outside its client area.
                if (ClientRectangle.Contains(PointToClient(Cursor.Position)) == false)
                {
                    if (LogText != null)
                    {
                        LogText("onMouseLeave2");
                    }
                    ContractControl();
                    base.OnMouseLeave(e);
                }
            }
            
        }

        /// <summary>
        /// Child MouseLeave events are routed to the same cursor check.
        /// </summary>
        private void label1_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);
        }

        private void trackBar1_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);
        }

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
            components = new Container();
            trackBar1 = new TrackBar();
            button1 = new Button();
            label1 = new Label();
            toolTip1 = new ToolTip(components);
            ((ISupportInitialize)trackBar1).BeginInit();
            SuspendLayout();
            // 
            // trackBar1
            // 
            trackBar1.BackColor = Color.GhostWhite;
            trackBar1.Location = new Point(0, 0);
            trackBar1.Name = "trackBar1";
            trackBar1.Size = new Size(99, 45);
            trackBar1.TabIndex = 1;
            trackBar1.Visible = false;
            trackBar1.MouseLeave += trackBar1_MouseLeave;
            // 
            // button1
            // 
            button1.BackColor = Color.GhostWhite;
            button1.ForeColor = Color.Red;
            button1.Location = new Point(336, 9);
            button1.Name = "button1";
            button1.Size = new Size(60, 24);
            button1.TabIndex = 2;
            button1.Text = "ok";
            button1.UseVisualStyleBackColor = false;
            button1.Visible = false;
            button1.Click += btnbutton1_Click;
            button1.MouseLeave += button1_MouseLeave;
            // 
            // label1
            // 
            label1.Location = new Point(1, 1);
            label1.Name = "label1";
            label1.Size = new Size(40, 15);
            label1.TabIndex = 0;
            label1.Text = "popup";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(label1, "Center/Corner Frequency");
            label1.MouseClick += label1_MouseClick;
            label1.MouseLeave += label1_MouseLeave;
            // 
            // PopupTrackbar
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.GhostWhite;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(label1);
            Name = "PopupTrackbar";
            Size = new Size(42, 17);
            LocationChanged += PopupTrackbar_LocationChanged;
            Resize += PopupTrackbar_Resize;
            ((ISupportInitialize)trackBar1).EndInit();
            ResumeLayout(false);
        }
    }
}
