using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinFormsApp1
{
    /// <summary>
    /// A PictureBox for pixel art: the image is scaled nearest-neighbour, so its pixels stay sharp.
    /// </summary>
    public class pixelBox : PictureBox
    {
        protected override void OnPaint(PaintEventArgs pe)
        {
            pe.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            base.OnPaint(pe);
        }
    }
}
