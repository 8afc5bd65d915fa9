/*
 * Tests the photo-adjusting dialog end to end. Each test builds a small picture, opens the dialog,
 * and drives its spinners, sliders, buttons, tabs and mouse handlers as a user would. Controls are
 * found by name, and protected handlers are invoked through reflection. Assertions read either the
 * dialog's SourceImage or the bitmap the preview is showing. The last test skips the dialog and
 * renders a PhotoViewer directly to check which way each value moves a pixel.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DALRALIA.Windows.Controls;
using PhotoLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PhotoAdjust.Tests
{
    /// <summary>
    /// Drives the dialog and its PhotoAdjust as the program joins them, finding the controls by name.
    /// </summary>
    public class PhotoAdjustTests
    {
        /// <summary>
        /// Red above green above blue leaves room to move each channel up or down. With Brightness
        /// 50 the offset is 50/200 = 0.25, so red becomes 150/255 + 0.25 ≈ 0.838, which is 214
        /// after scaling.
        /// </summary>
        private static readonly Color Orange = Color.FromArgb(150, 100, 60);

        /// <summary>
        /// A picture of one colour, with a black and a white pixel in its top-left corner.
        /// </summary>
        private static Bitmap Picture(int width, int height)
        {
            // Pixel (0,0) is black, (1,0) is white and every other pixel is orange, so tests read
            // orange at points such as (4,4), (2,0) or (30,20).
            Bitmap picture = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.Clear(Orange);
            }
            picture.SetPixel(0, 0, Color.Black);
            picture.SetPixel(1, 0, Color.White);
            return picture;
        }

        private static PhotoAdjustingControl ShowDialog(Bitmap picture)
        {
            // Show is modeless, so the call returns and the test keeps control; btnEdit is clicked
            // before any test touches the controls.
            PhotoAdjustingControl dialog = new PhotoAdjustingControl();
            dialog.SourceImage = picture;
            dialog.Show();
            Find<Button>(dialog, "btnEdit").PerformClick();
            return dialog;
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants and takes the first match. A missing name throws on the [0]
            // index, and a control of another type throws on the cast.
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The picture the preview shows, which PhotoViewer.Image hides.
        /// </summary>
        private static Bitmap Shown(Control root)
        {
            // The cast reaches the base PictureBox.Image, since PhotoViewer's own Image property
            // returns the picture as last saved.
            return (Bitmap)((PictureBox)Find<PhotoViewer>(root, "pbPreview")).Image;
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // Calls a protected handler such as OnMouseUp by name, so the control raises its event
            // without real input.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        private static MouseEventArgs Mouse(int x, int y)
        {
            // Left button, one click, no wheel delta; x and y are in the receiving control's
            // client coordinates.
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        [Fact]
        public void SaveClosesTheDialogWithOk()
        {
            using (PhotoAdjustingControl dialog = new PhotoAdjustingControl())
            {
                dialog.SourceImage = Picture(8, 8);
                // Runs once the modal loop has started. If Save does not set OK, the dialog is
                // closed so ShowDialog still returns and the assertion fails instead of hanging.
                dialog.Shown += delegate
                {
                    Find<Button>(dialog, "btnSave").PerformClick();
                    if (dialog.DialogResult != DialogResult.OK)
                    {
                        dialog.Close();
                    }
                };
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            }
        }

        [Fact]
        public void SourceImageIsTheGivenPictureUntilSaveThenTheAdjustedOne()
        {
            Bitmap picture = Picture(8, 8);
            using (PhotoAdjustingControl dialog = ShowDialog(picture))
            {
                NumericUpDown spinner = Find<NumericUpDown>(dialog, "numBright");
                spinner.Value = 50;
                // Releasing the mouse on the spinner is what applies its value. Until Save,
                // SourceImage must still be the very object that was passed in.
                Raise(spinner, "OnMouseUp", Mouse(0, 0));
                Assert.Same(picture, dialog.SourceImage);
                Find<Button>(dialog, "btnSave").PerformClick();
                Assert.True(((Bitmap)dialog.SourceImage).GetPixel(4, 4).R > Orange.R);
            }
        }

        [Fact]
        public void SpinnerAndSliderMoveEachOther()
        {
            using (PhotoAdjustingControl dialog = ShowDialog(Picture(8, 8)))
            {
                // Setting the spinner is enough to move the slider. Setting a TrackBar's Value in
                // code raises no Scroll, so OnScroll is raised by hand.
                Find<NumericUpDown>(dialog, "numGamma").Value = 30;
                Assert.Equal(30, Find<TrackBar>(dialog, "sliderGamma").Value);
                TrackBar slider = Find<TrackBar>(dialog, "sliderContrast");
                slider.Value = -20;
                Raise(slider, "OnScroll", EventArgs.Empty);
                Assert.Equal(-20, Find<NumericUpDown>(dialog, "numContrast").Value);
            }
        }

        [Fact]
        public void ReleasedValuesReachThePreview()
        {
            using (PhotoAdjustingControl dialog = ShowDialog(Picture(8, 8)))
            {
                // The spinner's arrows, then the slider, each released.
                NumericUpDown spinner = Find<NumericUpDown>(dialog, "numBright");
                // UpButton adds the default increment of 1 to 0. The spinner's child that is not
                // the TextBox holds the arrows, and clicking it stands in for releasing an arrow.
                spinner.UpButton();
                foreach (Control part in spinner.Controls)
                {
                    if (!(part is TextBox))
                    {
                        Raise(part, "OnMouseClick", Mouse(0, 0));
                    }
                }
                Assert.Equal(1, Find<PhotoViewer>(dialog, "pbPreview").Brightness);
                TrackBar slider = Find<TrackBar>(dialog, "sliderSat");
                slider.Value = -100;
                Raise(slider, "OnMouseUp", Mouse(0, 0));
                // Saturation -100 gives scale 0, the grey matrix, so red and blue come out equal.
                Color grey = Shown(dialog).GetPixel(4, 4);
                Assert.Equal(grey.R, grey.B);
                Assert.Equal(-100, Find<NumericUpDown>(dialog, "numSat").Value);
            }
        }

        [Fact]
        public void GrayscaleAndSepiaToggle()
        {
            using (PhotoAdjustingControl dialog = ShowDialog(Picture(8, 8)))
            {
                Button grayscale = Find<Button>(dialog, "buttonGrayscale");
                grayscale.PerformClick();
                Color grey = Shown(dialog).GetPixel(4, 4);
                Assert.True(grey.R == grey.G && grey.G == grey.B);
                grayscale.PerformClick();
                // With every value at zero the render is the identity: contrast 1, offset 0,
                // saturation scale 1 and a gamma exponent of 1. Orange therefore comes back
                // exactly.
                Assert.Equal(Orange.ToArgb(), Shown(dialog).GetPixel(4, 4).ToArgb());
                Button sepia = Find<Button>(dialog, "buttonSepia");
                sepia.PerformClick();
                Assert.True(Find<PhotoViewer>(dialog, "pbPreview").Sepia);
                sepia.PerformClick();
                Assert.False(Find<PhotoViewer>(dialog, "pbPreview").Sepia);
            }
        }

        [Fact]
        public void CropTakesTheSelectionMadeInCropModeAndNothingWithout()
        {
            using (PhotoAdjustingControl dialog = ShowDialog(Picture(50, 25)))
            {
                PhotoViewer viewer = Find<PhotoViewer>(dialog, "pbPreview");
                Button crop = Find<Button>(dialog, "btnCrop");
                TabControl tabs = Find<TabControl>(dialog, "tabAdjusts");
                // The focus is taken first so the check below can show that changing the page
                // leaves it on the tabs.
                Assert.True(tabs.Focus());
                tabs.SelectedIndex = 1;
                // Choosing the Crop page enters crop mode and leaves the focus on the tabs.
                Assert.True(viewer.CropMode);
                Assert.True(tabs.Focused);
                // In Zoom mode this is the number of client pixels per picture pixel. The
                // control's centre maps to picture point (25,12).
                float scale = Math.Min(viewer.ClientSize.Width / 50f, viewer.ClientSize.Height / 25f);
                int x = viewer.ClientSize.Width / 2;
                int y = viewer.ClientSize.Height / 2;
                Action<int, int> drag = delegate(int toX, int toY)
                {
                    Raise(viewer, "OnMouseDown", Mouse(x, y));
                    Raise(viewer, "OnMouseMove", Mouse(toX, toY));
                    Raise(viewer, "OnMouseUp", Mouse(toX, toY));
                };

                // Out of crop mode a drag selects nothing, and Crop leaves the picture.
                viewer.CropMode = false;
                // CropMode false cleared the selection and stops OnMouseDown from starting one, so
                // Crop finds an empty selection.
                drag(x + (int)(scale * 20), y + (int)(scale * 10));
                crop.PerformClick();
                Assert.Equal(new Size(50, 25), Shown(dialog).Size);

                viewer.CropMode = true;
                // Drag from (25,12) by 20 and 10 picture pixels gives a 20×10 selection. Integer
                // division when mapping the points allows one pixel either way.
                drag(x + (int)(scale * 20), y + (int)(scale * 10));
                crop.PerformClick();
                Assert.InRange(Shown(dialog).Width, 19, 21);
                Assert.InRange(Shown(dialog).Height, 9, 11);

                // A drag past the picture's edge stops at the edge.
                drag(x + 1000, y + 1000);
                crop.PerformClick();
                Assert.InRange(Shown(dialog).Width, 9, 11);
                Assert.InRange(Shown(dialog).Height, 4, 6);
            }
        }

        [Fact]
        public void ResetGivesTheWholeOriginalBack()
        {
            Bitmap picture = Picture(50, 25);
            using (PhotoAdjustingControl dialog = ShowDialog(picture))
            {
                PhotoViewer viewer = Find<PhotoViewer>(dialog, "pbPreview");
                NumericUpDown spinner = Find<NumericUpDown>(dialog, "numContrast");
                spinner.Value = 40;
                Raise(spinner, "OnMouseUp", Mouse(0, 0));
                Find<TabControl>(dialog, "tabAdjusts").SelectedIndex = 1;
                viewer.CropMode = true;
                // Drag from the corner to the centre selects roughly the top-left quarter, so the
                // cropped picture differs in size from the original.
                Raise(viewer, "OnMouseDown", Mouse(0, 0));
                Raise(viewer, "OnMouseMove", Mouse(viewer.ClientSize.Width / 2, viewer.ClientSize.Height / 2));
                Find<Button>(dialog, "btnCrop").PerformClick();
                Assert.NotEqual(picture.Size, Shown(dialog).Size);
                Find<Button>(dialog, "btnReset").PerformClick();
                Assert.Equal(0, spinner.Value);
                Bitmap shown = Shown(dialog);
                Assert.Equal(picture.Size, shown.Size);
                Assert.Equal(Color.Black.ToArgb(), shown.GetPixel(0, 0).ToArgb());
                // An exact orange at (30,20) shows the contrast of 40 was zeroed by Reset as well
                // as the crop undone.
                Assert.Equal(Orange.ToArgb(), shown.GetPixel(30, 20).ToArgb());
            }
        }

        /// <summary>
        /// Each value's direction, on the orange, black and white pixels of the picture.
        /// </summary>
        [Fact]
        public void RenderingRules()
        {
            PhotoViewer viewer = new PhotoViewer();
            viewer.Image = Picture(4, 1);
            Func<Action<PhotoViewer>, int, Color> render = delegate(Action<PhotoViewer> set, int x)
            {
                // Every value is zeroed before each setter, so each call measures one value alone.
                // Column 0 is black, 1 white and 2 orange.
                viewer.Brightness = viewer.Contrast = viewer.Gamma = viewer.Saturation = 0;
                viewer.Grayscale = viewer.Sepia = false;
                set(viewer);
                viewer.UpdateImageChanges();
                return ((Bitmap)((PictureBox)viewer).Image).GetPixel(x, 0);
            };

            Assert.True(render(v => v.Brightness = 50, 2).R > Orange.R);
            Color twice = render(v => v.Brightness = 50, 2);
            // Rendering again gives the same pixel because every render starts from the source,
            // not from the picture last shown.
            viewer.UpdateImageChanges();
            Assert.Equal(twice, ((Bitmap)((PictureBox)viewer).Image).GetPixel(2, 0));
            Color dark = render(v => v.Brightness = -50, 2);
            Assert.True(dark.R < Orange.R && dark.B < Orange.B);
            Assert.Equal(Orange.ToArgb(), render(v => { }, 2).ToArgb());
            Assert.Equal(Color.White.ToArgb(), render(v => { }, 1).ToArgb());

            // Contrast 50 gives factor 1.5 and offset -0.25. Red becomes 150/255 × 1.5 − 0.25 ≈
            // 0.632, which is 161, while blue becomes about 0.103, which is 26.
            Color more = render(v => v.Contrast = 50, 2);
            Assert.True(more.R > Orange.R && more.B < Orange.B);
            Color less = render(v => v.Contrast = -50, 2);
            Assert.True(less.R < Orange.R && less.B > Orange.B);

            Color grey = render(v => v.Saturation = -100, 2);
            Assert.True(grey.R == grey.G && grey.G == grey.B);
            // Saturation 50 gives scale 1.5, which pushes the channels further from their weighted
            // grey and widens red minus blue.
            Color strong = render(v => v.Saturation = 50, 2);
            Assert.True(strong.R - strong.B > Orange.R - Orange.B);

            // Gamma 50 gives exponent 2^-0.5 ≈ 0.707, and green 100/255 ≈ 0.392 rises to about
            // 0.516, which is 132. Zero and 255 map to themselves, so black and white stay put.
            Assert.True(render(v => v.Gamma = 50, 2).G > Orange.G);
            Assert.Equal(Color.Black.ToArgb(), render(v => v.Gamma = 50, 0).ToArgb());
            Assert.Equal(Color.White.ToArgb(), render(v => v.Gamma = 50, 1).ToArgb());

            Color gray = render(v => v.Grayscale = true, 2);
            Assert.True(gray.R == gray.G && gray.G == gray.B);
            // Sepia on a grey pixel scales it by the column sums 1.351, 1.203 and 0.937, so red ≥
            // green ≥ blue after clamping.
            Color sepia = render(v => { v.Grayscale = true; v.Sepia = true; }, 2);
            Assert.True(sepia.R >= sepia.G && sepia.G >= sepia.B && sepia.R > sepia.B);
        }
    }
}
