/*
 * Lets a user tune contrast, brightness, midtones and saturation of the image shown in a
 * PhotoViewer, toggle grayscale and sepia, crop, reset and save. Each adjustment has a TrackBar
 * and a NumericUpDown that point to each other through Tag, so either one can copy its value to
 * its partner. The partner is updated live, but the preview is re-rendered only on mouse or key
 * release, through UpdateImageChanges. Buttons and tab changes go through ControlState, which sets
 * the viewer's modes; Save ends editing and raises OnSaved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using PhotoLib;

namespace DALRALIA.Windows.Controls
{
    public partial class PhotoAdjust : UserControl
    {
        /// <summary>
        /// Set by the first Scroll; until then a slider KeyUp returns without syncing or
        /// re-rendering.
        /// </summary>
        private bool trackChanged = false;
        private string filePath=string.Empty;

        //Add Event
        public event EventHandler OnSaved;

        /// <summary>
        /// Yields null when there is no viewer or no image, and also when the image is not a
        /// Bitmap, because of the as cast.
        /// </summary>
        public System.Drawing.Image SourceImage
        {
            get 
            {
                if (this.pbPreview != null && this.pbPreview.Image != null)
                    return this.pbPreview.Image as Bitmap;
                else
                    return null;
            }
            set
            {
                if (value != null)
                    this.pbPreview.Image = value;
                else
                {
                    this.pbPreview.Image = null;
                }
            }
        }

        public PhotoAdjust()
        {
            InitializeComponent();
            panelAdjust.Paint += new PaintEventHandler(panelAdjust_Paint);

            //Link numeric controls and track bars
            numContrast.Tag = sliderContrast;
            numBright.Tag = sliderBright;
            numGamma.Tag = sliderGamma;
            numSat.Tag = sliderSat;
            // Reverse links used by SetSpinnerValue; all eight Tags must be set, or the casts in
            // the Set methods fail.
            sliderContrast.Tag = numContrast;
            sliderBright.Tag = numBright;
            sliderGamma.Tag = numGamma;
            sliderSat.Tag = numSat;

            // Mono's spinner arrows raise no MouseUp on their NumericUpDown, only a MouseClick
            // of their own, so that click is passed on as the spinner's release.
            foreach (NumericUpDown spinner in new NumericUpDown[] { numContrast, numBright, numGamma, numSat })
            {
                foreach (Control part in spinner.Controls)
                {
                    if (!(part is TextBox))
                    {
                        // C# gives each foreach iteration its own spinner variable, so each
                        // delegate forwards to the spinner it was attached to.
                        part.MouseClick += delegate(object sender, MouseEventArgs e) { this.spinner_MouseUp(spinner, e); };
                    }
                }
            }
        }

        /// <summary>
        /// Icons are drawn on the panel's own surface, beside each slider; the first index goes at
        /// the top and the second at the bottom.
        /// </summary>
        private void panelAdjust_Paint(object sender, PaintEventArgs e)
        {
            //add icons to scrollers
            this.DrawSliderIcons(e.Graphics, sliderContrast, 1, 0);
            this.DrawSliderIcons(e.Graphics, sliderBright, 3, 2);
            this.DrawSliderIcons(e.Graphics, sliderGamma, 5, 4);
            this.DrawSliderIcons(e.Graphics, sliderSat, 7, 6);
        
            base.OnPaint(e);
        }

        /// <summary>
        /// For sliderContrast at (5,52), size 20x123: x = 5+20+3 = 28, the top icon sits at y = 52
        /// and the bottom icon at y = 175 minus the icon height.
        /// </summary>
        private void DrawSliderIcons(Graphics g, TrackBar slider, int imageIndexLow, int imageIndexHigh)
        {
            imageList.Draw(g, slider.Left + slider.Width + 3, slider.Top, imageIndexLow);
            imageList.Draw(g, slider.Left + slider.Width + 3, slider.Top + slider.Height - imageList.ImageSize.Height, imageIndexHigh);
        }

        /// <summary>
        /// Only the spinner follows here; the image is re-rendered on MouseUp or KeyUp.
        /// </summary>
        private void slider_Scroll(object sender, EventArgs e)
        {
            this.trackChanged = true;
            this.SetSpinnerValue((TrackBar)sender);
        }

        private void slider_MouseUp(object sender, MouseEventArgs e)
        {
            this.SetSpinnerValue((TrackBar)sender);
            this.UpdateImageChanges();
        }

        private void slider_KeyUp(object sender, KeyEventArgs e)
        {
            if (!this.trackChanged) return;
            this.SetSpinnerValue((TrackBar)sender);
            this.UpdateImageChanges();
        }

        private void spinner_MouseUp(object sender, MouseEventArgs e)
        {
            this.SetSliderValue((NumericUpDown)sender);
            this.UpdateImageChanges();
        }

        /// <summary>
        /// Also fires when SetSpinnerValue writes the spinner; writing the slider's Value does not
        /// raise Scroll, so this does not loop back.
        /// </summary>
        private void spinner_ValueChanged(object sender, EventArgs e)
        {
            this.SetSliderValue((NumericUpDown)sender);
        }

        private void SetSliderValue(NumericUpDown numControl)
        {
            TrackBar currentSlider = (TrackBar)numControl.Tag;
            // Spinners run from -100 to the default maximum of 100, the same range as the sliders,
            // so the assignment stays in range.
            currentSlider.Value = Convert.ToInt32(numControl.Value,CultureInfo.InvariantCulture);
        }

        private void SetSpinnerValue(TrackBar slider)
        {
            NumericUpDown currentNumControl = (NumericUpDown)slider.Tag;
            currentNumControl.Value = slider.Value; 
        }

        /// <summary>
        /// Reads all four values from the sliders, so a caller must sync the slider from its
        /// spinner before calling.
        /// </summary>
        private void UpdateImageChanges()
        {
            this.pbPreview.Contrast = sliderContrast.Value;
            this.pbPreview.Brightness = sliderBright.Value;
            this.pbPreview.Saturation = sliderSat.Value;
            this.pbPreview.Gamma = sliderGamma.Value;
            this.pbPreview.UpdateImageChanges();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ControlState(State.Save);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            ControlState(State.Reset);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            ControlState(State.Edit);
        }

        private void buttonGrayscale_Click(object sender, EventArgs e)
        {
            // Toggles the flag, then re-renders with the current slider values.
            pbPreview.Grayscale = !pbPreview.Grayscale;
            UpdateImageChanges();
        }

        private void buttonSepia_Click(object sender, EventArgs e)
        {
            pbPreview.Sepia = !pbPreview.Sepia;
            UpdateImageChanges();
        }

        private enum State
        { 
            View=0,
            Edit=1,
            Reset=2,
            Save=3,
            Crop=4
        };

        private void ControlState(State myState)
        { 
            switch(myState)
            {
                case State.View:
                    break;
                case State.Edit:
                    //Activate the tabpage Adjustment
                    tabAdjusts.Enabled = true;
                    pbPreview.EditMode = true;
                    break;
                // The slider and spinner values are zeroed and crop mode is cleared; zeros are
                // pushed to the viewer before the viewer's own Reset runs.
                case State.Reset:
                    sliderBright.Value = 0;
                    sliderContrast.Value = 0;
                    sliderGamma.Value = 0;
                    sliderSat.Value = 0;
                    numBright.Value = 0;
                    numContrast.Value = 0;
                    numGamma.Value = 0;
                    numSat.Value = 0;
                    pbPreview.CropMode = false;
                    UpdateImageChanges();
                    pbPreview.Reset();
                    break;

                // Saves first, then disables the tabs and leaves edit and crop modes before
                // notifying subscribers.
                case State.Save:
                    pbPreview.Save();
                    tabAdjusts.Enabled = false;
                    pbPreview.EditMode = false;
                    pbPreview.CropMode = false;
                    //Add Event
                    Saved();
                    break;
                case State.Crop:
                    pbPreview.CropMode = true;
                    break;
            }
        }

        private void buttonCrop_Click(object sender, EventArgs e)
        {
        }

        private void tabAdjusts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab other than Crop goes to Edit, which re-enables the tabs and edit mode but
            // leaves CropMode as it was.
            if (this.tabAdjusts.SelectedTab == this.panelCrop) ControlState(State.Crop);
            else ControlState(State.Edit);
        }

        private void buttonClearCrop_Click(object sender, EventArgs e)
        {
        }

        private void buttonCrop_Click_1(object sender, EventArgs e)
        {
        }

        private void Saved()
        { 
            // The null check skips raising when nothing is subscribed.
            if(OnSaved!=null)
                OnSaved(this,new EventArgs());
        }

        private void btnCrop_Click(object sender, EventArgs e)
        { 
            // After cropping, the current adjustments are pushed again and the viewer re-renders.
            pbPreview.Crop();
            UpdateImageChanges();
        }
    }
}
