/*
 * Extends the WinForms check box so that its caption, background color and foreground color follow
 * its checked state. Each state has its own text and color pair, held in private fields and
 * exposed as designer-browsable Appearance properties. Setting any of these properties immediately
 * reapplies the values that match the current Checked state. OnCheckedChanged swaps all three
 * values whenever the state flips. The mouse enter, hover and leave overrides have empty bodies.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALSARIA
{
    public class ELSAVIACheckBox : System.Windows.Forms.CheckBox
    {
        /// <summary>
        /// Disposed in Dispose when disposing is true, and stays null unless InitializeComponent
        /// runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the container only on explicit disposal, not from the finalizer path, and
        /// always calls base so the control's own resources are freed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
        }
        #endregion
                
        /// <summary>
        /// Default checked caption; it becomes visible only after a state change or a setter call,
        /// since nothing applies it at construction.
        /// </summary>
        private string checkedText = "checked";
        [DescriptionAttribute("Checked text"),
        Category("Appearance"),
        BrowsableAttribute(true),
        RefreshPropertiesAttribute(RefreshProperties.Repaint)]
        public string CheckedText
        {
            get
            {
                return checkedText;
            }
            set
            {
                // After storing the value, the caption is re-derived from Checked rather than set
                // to this value. For example, with Checked false, setting CheckedText to "On"
                // leaves Text as "unchecked" until the box is checked.
                checkedText = value;
                if (!Checked)
                {
                    Text = uncheckedText;
                }
                else
                {
                    Text = checkedText;
                }
            }
            
        }

        private string uncheckedText = "unchecked";
        [DescriptionAttribute("unchecked text"),
        Category("Appearance"),
        BrowsableAttribute(true),
        RefreshPropertiesAttribute(RefreshProperties.Repaint)]
        public string UnCheckedText
        {
            get
            {
                return uncheckedText;
            }
            set
            {
                // Mirrors the CheckedText setter: the value is stored, then the caption for the
                // current state is shown.
                uncheckedText = value;
                if (!Checked)
                {
                    Text = uncheckedText;
                }
                else
                {
                    Text = checkedText;
                }
            }
            
        }

        /// <summary>
        /// Defaults make the states contrast: the checked state is white on black text, and the
        /// unchecked state defaults to a black background with white text.
        /// </summary>
        private Color checkedBackgroundColor = System.Drawing.Color.White;
        [DescriptionAttribute("checked background color"),
        Category("Appearance"),
        BrowsableAttribute(true),
        RefreshPropertiesAttribute(RefreshProperties.Repaint)]
        public Color CheckedBackgroundColor
        {
            get
            {
                return checkedBackgroundColor;
            }
            set
            {
                checkedBackgroundColor = value;
                // Reads both colors back through their properties, so the value just stored is the
                // one applied when the box is checked.
                if (!Checked)
                {
                    BackColor = UnCheckedBackgroundColor;
                }
                else
                {
                    BackColor = CheckedBackgroundColor;
                }
            }
            
        }
        private Color uncheckedBackgroundColor = System.Drawing.Color.Black;
        [DescriptionAttribute("unchecked background color"),
        Category("Appearance"),
        BrowsableAttribute(true),
        RefreshPropertiesAttribute(RefreshProperties.Repaint)]
        public Color UnCheckedBackgroundColor
        {
            get
            {
                return uncheckedBackgroundColor;
            }
            set
            {
                uncheckedBackgroundColor = value;
                if (!Checked)
                {
                    BackColor = UnCheckedBackgroundColor;
                }
                else
                {
                    BackColor = CheckedBackgroundColor;
                }
            }
            
        }

        private Color checkedforegroundColor = System.Drawing.Color.Black;
        [DescriptionAttribute("checked foreground color"),
        Category("Appearance"),
        BrowsableAttribute(true),
        RefreshPropertiesAttribute(RefreshProperties.Repaint)]
        public Color CheckedForegroundColor
        {
            get
            {
                return checkedforegroundColor;
            }
            set
            {
                // Like the background setters, this stores the value, then applies the foreground
                // color for the current state.
                checkedforegroundColor = value;
                if (!Checked)
                {
                    ForeColor = UnCheckedForegroundColor;
                }
                else
                {
                    ForeColor = CheckedForegroundColor;
                }
            }
            
        }
        private Color uncheckedforegroundColor = System.Drawing.Color.White;
        [DescriptionAttribute("unchecked foreground color"),
        Category("Appearance"),
        BrowsableAttribute(true),
        RefreshPropertiesAttribute(RefreshProperties.Repaint)]
        public Color UnCheckedForegroundColor
        {
            get
            {
                return uncheckedforegroundColor;
            }
            set
            {
                uncheckedforegroundColor = value;
                if (!Checked)
                {
                    ForeColor = UnCheckedForegroundColor;
                }
                else
                {
                    ForeColor = CheckedForegroundColor;
                }
            }
            
        }

        #region override methods
        /// <summary>
        /// Only forwards to base. With AutoCheck on, the base click handling toggles Checked, which
        /// leads to OnCheckedChanged below.
        /// </summary>
        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
        }
        /// <summary>
        /// The text and colors are applied before the base call, so CheckedChanged subscribers
        /// already see the new state's appearance.
        /// </summary>
        protected override void OnCheckedChanged(System.EventArgs e)
        {
            if (!Checked)
            {
                Text = UnCheckedText;
                BackColor = UnCheckedBackgroundColor;
                ForeColor = UnCheckedForegroundColor;
            }
            else
            {
                Text = CheckedText;
                BackColor = CheckedBackgroundColor;
                ForeColor = CheckedForegroundColor;
            }
            base.OnCheckedChanged(e);
        }

        /// <summary>
        /// Only forwards to base; a parent color change does not override BackColor here, because
        /// BackColor is always set explicitly per state.
        /// </summary>
        protected override void OnParentBackColorChanged(System.EventArgs e)
        {
            base.OnParentBackColorChanged(e);
        }

        /// <summary>
        /// The empty body skips the base call, so the MouseEnter event is not raised to
        /// subscribers.
        /// </summary>
        protected override void OnMouseEnter(System.EventArgs eventargs)
        { 
        }

        /// <summary>
        /// Without the base call, MouseHover is not raised.
        /// </summary>
        protected override void OnMouseHover(System.EventArgs eventargs)
        {
        }

        /// <summary>
        /// Without the base call, MouseLeave is not raised.
        /// </summary>
        protected override void OnMouseLeave(System.EventArgs eventargs)
        { 
        }
        #endregion

    }
}
