using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DALRALIA.Windows.Controls;

namespace AdjustPhoto
{
    /// <summary>
    /// Shows the picture given first in the dialog; when the dialog is saved, writes the adjusted
    /// picture as PNG to the path given second.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            using (PhotoAdjustingControl dialog = new PhotoAdjustingControl())
            {
                dialog.SourceImage = Image.FromFile(args[0]);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    dialog.SourceImage.Save(args[1], ImageFormat.Png);
                    Console.WriteLine("Saved " + args[1]);
                }
                else
                {
                    Console.WriteLine("Closed without saving; nothing written");
                }
            }
        }
    }
}
