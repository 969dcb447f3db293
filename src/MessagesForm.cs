/*
 * Runs a borderless, always-on-top message dialog. On Load it loads an embedded symbol font once
 * and applies it at different sizes to the close glyph and the two icon labels. Mouse handlers on
 * the title label let the user drag the window, and OK closes it.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Stani_Bogat
{
    public partial class MessagesForm : Form
    {
        [DllImport("gdi32.dll")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbfont, uint cbfont, IntPtr pdv, [In] ref uint pcFonts);
        private FontFamily ff; // This font family contains the Symbol Pack
        private Font font; // Symbol Pack
        private bool mouseDown;
        private Point lastLocation;
        private FormWindowState lastState;

        private void LoadFont()
        {
            // The shared dialog loads again each time it is shown; the font is registered once.
            if (this.ff != null)
            {
                return;
            }
            // The embedded font bytes are copied to unmanaged memory because AddFontMemResourceEx
            // and PrivateFontCollection.AddMemoryFont both take a pointer and a byte length.
            var buffer = Properties.Resources.segmdl2;

            var sz = buffer.Length;
            var ptr = Marshal.AllocCoTaskMem(sz);
            Marshal.Copy(buffer, 0, ptr, sz);
            uint cFonts = 0;
            AddFontMemResourceEx(ptr, (uint)buffer.Length, IntPtr.Zero, ref cFonts);

            PrivateFontCollection pfc = new PrivateFontCollection();
            pfc.AddMemoryFont(ptr, sz);
            Marshal.FreeCoTaskMem(ptr);
            // The first family of the collection is kept, and later calls see ff as non-null and
            // return early.
            this.ff = pfc.Families[0];
            this.font= new Font(this.ff,15, FontStyle.Regular);
        }

        /// <summary>
        /// Each call builds a new Font from ff at the given size, so controls can differ, for
        /// example 16 for the close button and 60 for the large icon.
        /// </summary>
        private void AllocateFont(Font f,Control c,float size)
        {
            c.Font = new Font(this.ff, size, FontStyle.Regular);
        }

        private void MessageTitle_MouseUp(object sender, MouseEventArgs e)
        {
            this.mouseDown = false;
        }

        private void MessageTitle_MouseDown(object sender, MouseEventArgs e)
        {
            this.mouseDown = true;
            // The press point is stored in title-label coordinates so that later moves are
            // measured from it.
            this.lastLocation = e.Location;
        }

        private void MessageTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.mouseDown)
            {
                // This shifts the form by the cursor's offset from the press point: pressing at
                // (10,5) and moving to (15,8) moves the form by (5,3).
                this.Location = new Point(
                    (this.Location.X - this.lastLocation.X) + e.X, (this.Location.Y - this.lastLocation.Y) + e.Y);

                this.Update();
            }
        }

        public MessagesForm()
        {
            InitializeComponent();
            this.lastState = this.WindowState;
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            // A window-state change is detected through the size change it causes, and updating
            // lastState makes the handler run once per change.
            if (this.WindowState != this.lastState)
            {
                this.lastState = this.WindowState;
                this.OnWindowStateChanged(e);
            }

            base.OnClientSizeChanged(e);
        }

        protected void OnWindowStateChanged(EventArgs e)
        {
            this.Update();
        }

        private void Messages_Load(object sender, EventArgs e)
        {
            // This must run before AllocateFont, which reads ff.
            this.LoadFont();
            AllocateFont(this.font, this.CloseForm, 16);
            AllocateFont(this.font, this.MessageSmallIcon, 16);
            AllocateFont(this.font, this.MessageIcon, 60);
        }

        private void OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
