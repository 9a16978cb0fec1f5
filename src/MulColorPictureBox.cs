using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace FSSEWinSimple
{
    // Tints the image with MulColor
    public class MulColorPictureBox : PictureBox
    {
        Color _mulColor;

        public Color MulColor
        {
            get { return _mulColor; }

            set
            {
                _mulColor = value;
                Refresh();
            }
        }   

        /// <summary>
        /// Each channel is scaled by MulColor's matching component over 255, so R=128 halves red
        /// (0.502) and white leaves the image unchanged. Alpha is kept.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;
            g.Clear(BackColor);
            if (Image != null)
            {
                ImageAttributes attr = new ImageAttributes();

                int width = Image.Width;
                int height = Image.Height;

                float[][] colorMatrixElements = {
    new float[] {_mulColor.R / 255.0f,  0,  0,  0, 0},
    new float[] {0,   _mulColor.G / 255.0f,  0,  0, 0},
    new float[] {0,   0,  _mulColor.B / 255.0f,  0, 0},
    new float[] {0,   0,  0,  1.0f, 0},
    new float[] {0,   0,  0,  0, 1}};

                ColorMatrix cm = new ColorMatrix(colorMatrixElements);

                // Only bitmap drawing is affected by the matrix.
                attr.SetColorMatrix(cm, ColorMatrixFlag.Default,
                   ColorAdjustType.Bitmap);

                // The whole source image is stretched to the control's size, whatever the
                // SizeMode.
                g.DrawImage(Image, new Rectangle(0, 0, Width, Height),
                    0,  // x-coordinate of the portion of the source image to draw. 
                    0,  // y-coordinate of the portion of the source image to draw. 
                    width,
                    height,    // Height of the portion of the source image to draw. 
                    GraphicsUnit.Pixel,
                    attr);
                attr.Dispose();
            }
        }
    }
}
