// Stand-in for the display adapter (Managed DirectX, Microsoft.DirectX.Direct3D): a device is not
// rebuilt here. It holds only what the launcher calls, and its one adapter reports the machine's
// screen: the common sizes that fit inside it, then the screen's own size.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.DirectX.Direct3D
{
    public static class Manager
    {
        public static AdapterInformation[] Adapters
        {
            get { return new AdapterInformation[] { new AdapterInformation () }; }
        }
    }

    public class AdapterInformation
    {
        private static readonly Size[] CommonSizes = new Size[] {
            new Size (640, 480), new Size (800, 600), new Size (1024, 768), new Size (1280, 720),
            new Size (1280, 1024), new Size (1600, 1200), new Size (1920, 1080)};

        public DisplayModeCollection SupportedDisplayModes
        {
            get
            {
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                DisplayModeCollection modes = new DisplayModeCollection ();

                foreach (Size size in CommonSizes)
                {
                    if (size.Width <= screen.Width && size.Height <= screen.Height)
                    {
                        modes.Add (new DisplayMode (size.Width, size.Height));
                    }
                }

                modes.Add (new DisplayMode (screen.Width, screen.Height));
                return modes;
            }
        }
    }

    public class DisplayModeCollection : IEnumerable
    {
        private List<DisplayMode> modes = new List<DisplayMode> ();

        internal void Add (DisplayMode mode)
        {
            modes.Add (mode);
        }

        public IEnumerator GetEnumerator ()
        {
            return modes.GetEnumerator ();
        }
    }

    public struct DisplayMode
    {
        private int width;
        private int height;

        internal DisplayMode (int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public int Width
        {
            get { return width; }
        }

        public int Height
        {
            get { return height; }
        }
    }
}
