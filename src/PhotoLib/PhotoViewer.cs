using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PhotoLib
{
    /// <summary>
    /// Shows a picture rendered with brightness, contrast, midtones, saturation, grayscale and
    /// sepia, and crops it to a rectangle dragged with the mouse while editing in crop mode.
    /// </summary>
    public class PhotoViewer : PictureBox
    {
        // The picture as given, the picture every rendering starts from (the given one or its
        // crop), and the picture as last saved.
        private Image original;
        private Image source;
        private Image saved;
        private bool cropMode;
        private bool selecting;
        private Point selectionStart;
        private Rectangle selection = Rectangle.Empty;

        public int Brightness { get; set; }

        public int Contrast { get; set; }

        /// <summary>
        /// The midtones, from -100 to 100.
        /// </summary>
        public int Gamma { get; set; }

        public int Saturation { get; set; }

        public bool Grayscale { get; set; }

        public bool Sepia { get; set; }

        public bool EditMode { get; set; }

        /// <summary>
        /// A selection is taken only while both this and EditMode are on; turning it off drops
        /// the selection.
        /// </summary>
        public bool CropMode
        {
            get
            {
                return this.cropMode;
            }
            set
            {
                this.cropMode = value;
                if (!value)
                {
                    this.ClearSelection();
                }
            }
        }

        /// <summary>
        /// Setting it shows the picture and keeps it as the original; getting it returns the
        /// picture as last saved.
        /// </summary>
        public new Image Image
        {
            get
            {
                return this.saved;
            }
            set
            {
                this.original = value;
                this.source = value;
                this.saved = value;
                this.ClearSelection();
                base.Image = value;
            }
        }

        /// <summary>
        /// Renders the original, or its crop, with the current values and shows the result.
        /// </summary>
        public void UpdateImageChanges()
        {
            if (this.source == null)
            {
                return;
            }
            float contrast = 1f + this.Contrast / 100f;
            float offset = this.Brightness / 200f + 0.5f * (1f - contrast);
            float[][] matrix = new float[][]
            {
                new float[] { contrast, 0, 0, 0 },
                new float[] { 0, contrast, 0, 0 },
                new float[] { 0, 0, contrast, 0 },
                new float[] { offset, offset, offset, 1 }
            };
            matrix = Multiply(matrix, SaturationMatrix(1f + this.Saturation / 100f));
            if (this.Grayscale)
            {
                matrix = Multiply(matrix, SaturationMatrix(0f));
            }
            if (this.Sepia)
            {
                matrix = Multiply(matrix, new float[][]
                {
                    new float[] { 0.393f, 0.349f, 0.272f, 0 },
                    new float[] { 0.769f, 0.686f, 0.534f, 0 },
                    new float[] { 0.189f, 0.168f, 0.131f, 0 },
                    new float[] { 0, 0, 0, 1 }
                });
            }
            // Rows and columns are red, green, blue and a constant 1, whose row adds the offsets.
            // The colours are worked out here and clamped, since libgdiplus wraps a ColorMatrix
            // result below 0 round to bright.
            double exponent = Math.Pow(2, -this.Gamma / 100.0);
            byte[] gamma = new byte[256];
            for (int i = 0; i < 256; i++)
            {
                gamma[i] = (byte)Math.Round(255 * Math.Pow(i / 255.0, exponent));
            }
            Bitmap rendered = new Bitmap(this.source);
            BitmapData data = rendered.LockBits(new Rectangle(0, 0, rendered.Width, rendered.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            int[] pixels = new int[rendered.Width * rendered.Height];
            int[] rgb = new int[3];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            for (int i = 0; i < pixels.Length; i++)
            {
                Color color = Color.FromArgb(pixels[i]);
                for (int j = 0; j < 3; j++)
                {
                    float value = (color.R * matrix[0][j] + color.G * matrix[1][j] + color.B * matrix[2][j]) / 255f + matrix[3][j];
                    rgb[j] = gamma[(int)Math.Round(255 * Math.Max(0f, Math.Min(1f, value)))];
                }
                pixels[i] = Color.FromArgb(color.A, rgb[0], rgb[1], rgb[2]).ToArgb();
            }
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            rendered.UnlockBits(data);
            base.Image = rendered;
        }

        /// <summary>
        /// Drops any crop and selection and shows the original rendered with the current values.
        /// </summary>
        public void Reset()
        {
            this.source = this.original;
            this.ClearSelection();
            this.UpdateImageChanges();
        }

        public void Save()
        {
            this.saved = base.Image;
        }

        /// <summary>
        /// Makes the selection the picture that renderings start from; without one nothing changes.
        /// </summary>
        public void Crop()
        {
            if (this.selection.Width > 0 && this.selection.Height > 0)
            {
                this.source = new Bitmap(this.source).Clone(this.selection, PixelFormat.Format32bppArgb);
                this.ClearSelection();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (this.EditMode && this.CropMode && e.Button == MouseButtons.Left && this.source != null)
            {
                this.selecting = true;
                this.selectionStart = this.ToImagePoint(e.Location);
                this.selection = Rectangle.Empty;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.selecting)
            {
                Point p = this.ToImagePoint(e.Location);
                this.selection = Rectangle.FromLTRB(Math.Min(p.X, this.selectionStart.X), Math.Min(p.Y, this.selectionStart.Y), Math.Max(p.X, this.selectionStart.X), Math.Max(p.Y, this.selectionStart.Y));
                this.Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.selecting = false;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (this.selection.Width > 0 && this.selection.Height > 0)
            {
                Rectangle zoom = this.ZoomRectangle();
                pe.Graphics.DrawRectangle(Pens.Red, zoom.X + this.selection.X * zoom.Width / this.source.Width, zoom.Y + this.selection.Y * zoom.Height / this.source.Height, this.selection.Width * zoom.Width / this.source.Width, this.selection.Height * zoom.Height / this.source.Height);
            }
        }

        private void ClearSelection()
        {
            this.selecting = false;
            this.selection = Rectangle.Empty;
            this.Invalidate();
        }

        /// <summary>
        /// The rectangle that SizeMode Zoom draws the picture in: as large as fits, centred.
        /// </summary>
        private Rectangle ZoomRectangle()
        {
            Rectangle client = this.ClientRectangle;
            float scale = Math.Min((float)client.Width / this.source.Width, (float)client.Height / this.source.Height);
            Size size = new Size((int)(this.source.Width * scale), (int)(this.source.Height * scale));
            return new Rectangle(client.X + (client.Width - size.Width) / 2, client.Y + (client.Height - size.Height) / 2, size.Width, size.Height);
        }

        /// <summary>
        /// Converts a point on the control to the picture's own pixels, kept inside the picture.
        /// </summary>
        private Point ToImagePoint(Point p)
        {
            Rectangle zoom = this.ZoomRectangle();
            int x = (p.X - zoom.X) * this.source.Width / Math.Max(zoom.Width, 1);
            int y = (p.Y - zoom.Y) * this.source.Height / Math.Max(zoom.Height, 1);
            return new Point(Math.Max(0, Math.Min(this.source.Width, x)), Math.Max(0, Math.Min(this.source.Height, y)));
        }

        /// <summary>
        /// The matrix that scales saturation by s: 0 is grey, 1 leaves the colours.
        /// </summary>
        private static float[][] SaturationMatrix(float s)
        {
            float r = (1f - s) * 0.3086f;
            float g = (1f - s) * 0.6094f;
            float b = (1f - s) * 0.0820f;
            return new float[][]
            {
                new float[] { r + s, r, r, 0 },
                new float[] { g, g + s, g, 0 },
                new float[] { b, b, b + s, 0 },
                new float[] { 0, 0, 0, 1 }
            };
        }

        private static float[][] Multiply(float[][] a, float[][] b)
        {
            float[][] product = new float[4][];
            for (int i = 0; i < 4; i++)
            {
                product[i] = new float[4];
                for (int j = 0; j < 4; j++)
                {
                    for (int k = 0; k < 4; k++)
                    {
                        product[i][j] += a[i][k] * b[k][j];
                    }
                }
            }
            return product;
        }
    }
}
