/*
 * A dialog form that hosts one PhotoAdjust control and passes its SourceImage through. Callers set
 * SourceImage, show the form with ShowDialog, and it closes with OK once the inner control raises
 * OnSaved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
 
namespace DALRALIA.Windows.Controls
{
    public class PhotoAdjustingControl : Form
    {
        private PhotoAdjust photoAdjust;
        private IContainer components = null;
        public PhotoAdjustingControl()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, because photoAdjust is null until that call
            // creates it.
            photoAdjust.OnSaved += new EventHandler(photoAdjust_OnSaved);            
        }

        void photoAdjust_OnSaved(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it and makes ShowDialog return
            // OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;            
        }

        /// <summary>
        /// No copy is kept here, so reads and writes act on the inner control's image.
        /// </summary>
        public Image SourceImage
        {
            get
            {                         
                return photoAdjust.SourceImage;
            }
            set
            {                
                photoAdjust.SourceImage = value;                
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal also disposes child controls, including photoAdjust.
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.photoAdjust = new DALRALIA.Windows.Controls.PhotoAdjust();
            this.SuspendLayout();
            // 
            // photoAdjust
            // 
            this.photoAdjust.Location = new System.Drawing.Point(0, 0);
            this.photoAdjust.Name = "photoAdjust";
            this.photoAdjust.Size = new System.Drawing.Size(230, 385);
            this.photoAdjust.SourceImage = null;
            this.photoAdjust.TabIndex = 1;
            // 
            // PhotoAdjustingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 387);
            this.Controls.Add(this.photoAdjust);
            this.Name = "PhotoAdjustingControl";
            this.Text = "Adjust photo";
            this.ResumeLayout(false);
        }
    }
}
