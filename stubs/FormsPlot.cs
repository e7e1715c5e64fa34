// Stand-in for ScottPlot's WinForms control, which is not served here. It is a plain UserControl
// whose Plot is the ScottPlot 5 core Plot; the core package renders that plot to an image each time
// the control paints.
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ScottPlot
{
    public class FormsPlot : UserControl
    {
        public Plot Plot { get; } = new Plot();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Width <= 0 || Height <= 0)
            {
                return;
            }
            using (MemoryStream png = new MemoryStream(Plot.GetImageBytes(Width, Height, ImageFormat.Png)))
            using (Bitmap image = new Bitmap(png))
            {
                e.Graphics.DrawImage(image, 0, 0);
            }
        }
    }
}
