/*
 * Pairs a NumericUpDown control with a PhotoLib action, a low/high image index range and a changed
 * flag in one record.
 */
using System;
using System.Windows.Forms;

namespace Photo
{
    class SliderData
    {
        public NumericUpDown NumericUpDown;
        public PhotoLib.PhotoAction Action;
        public int ImageIndexLow;
        public int ImageIndexHigh;
        /// <summary>
        /// Starts false, because the constructor leaves it at the bool default.
        /// </summary>
        public bool ValueChanged;
        public SliderData(System.Windows.Forms.NumericUpDown numericUpDown, PhotoLib.PhotoAction action, int imageIndexLow, int imageIndexHigh)
        {
            NumericUpDown = numericUpDown;
            Action = action;
            ImageIndexLow = imageIndexLow;
            ImageIndexHigh = imageIndexHigh;
        }
    }
}
