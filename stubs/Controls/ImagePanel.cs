// Stand-in for the framework's ImagePanel control (Selneza.BCL.Windows.Controls): a Panel that paints a left, centre and right background image.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selneza.BCL.Windows.Controls
{
    public class ImagePanel : Panel
    {
        public ImagePanel() { DoubleBuffered = true; }

        public ImagePanel(IContainer container) : this() { if (container != null) container.Add(this); }

        public Image LeftBackgroundImage { get; set; }
        public Image CenterBackgroundImage { get; set; }
        public Image RightBackgroundImage { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            int left = LeftBackgroundImage != null ? LeftBackgroundImage.Width : 0;
            int right = RightBackgroundImage != null ? RightBackgroundImage.Width : 0;
            if (CenterBackgroundImage != null)
                e.Graphics.DrawImage(CenterBackgroundImage, new Rectangle(left, 0, Width - left - right, Height));
            if (LeftBackgroundImage != null)
                e.Graphics.DrawImage(LeftBackgroundImage, new Rectangle(0, 0, left, Height));
            if (RightBackgroundImage != null)
                e.Graphics.DrawImage(RightBackgroundImage, new Rectangle(Width - right, 0, right, Height));
        }
    }
}
