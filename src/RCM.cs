/*
 * Paints a custom window frame on Windows by subclassing a form's handle. Start attaches to the
 * handle and paints once; after that, every non-client paint or activation message is first
 * handled normally and then painted over. PaintFrame works out the client rectangle in window
 * coordinates and clips it out. It then fills the caption bar, the three borders and the caption
 * buttons with whichever images are set, and writes the form's title in the caption space left of
 * the buttons.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GALSARIA
{
    /// <summary>
    /// Skins a window's frame: caption bar, side and bottom borders and the caption buttons are
    /// drawn from the given images over the window's non-client area. Assign the images, then
    /// call Start. Only Windows lets a program paint the non-client area; elsewhere (Mono on X11,
    /// where the window manager draws the frame) Start leaves the window with its ordinary frame.
    /// </summary>
    public class RCM : NativeWindow
    {
        private const int WM_NCPAINT = 0x0085;
        private const int WM_NCACTIVATE = 0x0086;

        [DllImport("user32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        private readonly IntPtr hwnd;

        public RCM(IntPtr hwnd)
        {
            this.hwnd = hwnd;
        }

        public Image RightFrameGraphic { get; set; }
        public Image LeftFrameGraphic { get; set; }
        public Image CaptionBarGraphic { get; set; }
        public Image BottomFrameGraphic { get; set; }
        public Image CloseButtonGraphic { get; set; }
        public Image MaximizeButtonGraphic { get; set; }
        public Image RestoreButtonGraphic { get; set; }
        public Image MinimizeButtonGraphic { get; set; }

        public void Start()
        {
            // Returning before AssignHandle means WndProc is never hooked outside Windows, so
            // PaintFrame never runs there.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;
            AssignHandle(hwnd);
            PaintFrame();
        }

        protected override void WndProc(ref Message m)
        {
            // The default handling runs first so that the system draws its frame; anything painted
            // before it would be overwritten.
            base.WndProc(ref m);
            if (m.Msg == WM_NCPAINT || m.Msg == WM_NCACTIVATE)
                PaintFrame();
        }

        private void PaintFrame()
        {
            Form form = Control.FromHandle(hwnd) as Form;
            if (form == null || form.FormBorderStyle == FormBorderStyle.None)
                return;

            // client area in window coordinates
            Rectangle client = form.RectangleToScreen(form.ClientRectangle);
            // GetWindowDC's origin is the window's top-left corner, so the screen-space client
            // rectangle is shifted by the window position. For example, a window at (100, 50)
            // whose client area starts at screen (108, 81) gives a client rectangle at (8, 31),
            // making the caption 31 pixels high and the left border 8 wide.
            client.Offset(-form.Bounds.Left, -form.Bounds.Top);
            int w = form.Bounds.Width;
            int h = form.Bounds.Height;

            IntPtr hdc = GetWindowDC(hwnd);
            if (hdc == IntPtr.Zero)
                return;
            try
            {
                using (Graphics g = Graphics.FromHdc(hdc))
                {
                    // Clipping out the client area keeps the frame images from covering the form's
                    // own content.
                    g.ExcludeClip(client);
                    Draw(g, CaptionBarGraphic, new Rectangle(0, 0, w, client.Top));
                    Draw(g, LeftFrameGraphic, new Rectangle(0, client.Top, client.Left, client.Height));
                    Draw(g, RightFrameGraphic, new Rectangle(client.Right, client.Top, w - client.Right, client.Height));
                    Draw(g, BottomFrameGraphic, new Rectangle(0, client.Bottom, w, h - client.Bottom));

                    Size button = SystemInformation.CaptionButtonSize;
                    int y = Math.Max(0, (client.Top - button.Height) / 2);
                    // The close button's right edge is inset by the left border width. With w =
                    // 400, client.Left = 8 and a 36-pixel button, close sits at x = 356, maximize
                    // at 320 and minimize at 284.
                    int x = w - client.Left - button.Width;
                    if (form.ControlBox)
                    {
                        Draw(g, CloseButtonGraphic, new Rectangle(x, y, button.Width, button.Height));
                        if (form.MaximizeBox)
                        {
                            x -= button.Width;
                            Draw(g, form.WindowState == FormWindowState.Maximized ? RestoreButtonGraphic : MaximizeButtonGraphic,
                                 new Rectangle(x, y, button.Width, button.Height));
                        }
                        if (form.MinimizeBox)
                        {
                            x -= button.Width;
                            Draw(g, MinimizeButtonGraphic, new Rectangle(x, y, button.Width, button.Height));
                        }
                    }
                    // x ends as the left edge of the leftmost button drawn, so the title's
                    // rectangle stops there; it starts 4 pixels right of the left border.
                    if (form.Text != null)
                        TextRenderer.DrawText(g, form.Text, SystemFonts.CaptionFont,
                                              new Rectangle(client.Left + 4, 0, x - client.Left - 4, client.Top),
                                              SystemColors.ActiveCaptionText,
                                              TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
            finally
            {
                // The DC from GetWindowDC is released here, after the Graphics drawing on it has
                // been disposed.
                ReleaseDC(hwnd, hdc);
            }
        }

        private static void Draw(Graphics g, Image image, Rectangle r)
        {
            // Null images and empty rectangles, such as a zero-height caption, are skipped, which
            // leaves the system-drawn part visible.
            if (image != null && r.Width > 0 && r.Height > 0)
                g.DrawImage(image, r);
        }
    }
}
