namespace DALRALIA.Windows.Controls
{
    partial class PhotoAdjust
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhotoAdjust));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panelAdjust = new System.Windows.Forms.TabPage();
            this.numContrast = new System.Windows.Forms.NumericUpDown();
            this.sliderBright = new System.Windows.Forms.TrackBar();
            this.buttonGrayscale = new System.Windows.Forms.Button();
            this.buttonSepia = new System.Windows.Forms.Button();
            this.sliderContrast = new System.Windows.Forms.TrackBar();
            this.sliderSat = new System.Windows.Forms.TrackBar();
            this.sliderGamma = new System.Windows.Forms.TrackBar();
            this.numBright = new System.Windows.Forms.NumericUpDown();
            this.numGamma = new System.Windows.Forms.NumericUpDown();
            this.numSat = new System.Windows.Forms.NumericUpDown();
            this.labelSat = new System.Windows.Forms.Label();
            this.labelBright = new System.Windows.Forms.Label();
            this.labelContrast = new System.Windows.Forms.Label();
            this.labelGamma = new System.Windows.Forms.Label();
            this.tabAdjusts = new System.Windows.Forms.TabControl();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.labelCrop = new System.Windows.Forms.Label();
            this.panelCropSep = new System.Windows.Forms.Panel();
            this.buttonClearCrop = new System.Windows.Forms.Button();
            this.pictCropDim = new System.Windows.Forms.PictureBox();
            this.panelPictureSep = new System.Windows.Forms.Panel();
            this.labelPicture = new System.Windows.Forms.Label();
            this.pictCropCoord = new System.Windows.Forms.PictureBox();
            this.buttonCrop = new System.Windows.Forms.Button();
            this.chkProportion = new System.Windows.Forms.CheckBox();
            this.btnCrop = new System.Windows.Forms.Button();
            this.panelCrop = new System.Windows.Forms.TabPage();
            this.pbPreview = new PhotoLib.PhotoViewer();
            this.panelAdjust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderBright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderSat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSat)).BeginInit();
            this.tabAdjusts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictCropDim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictCropCoord)).BeginInit();
            this.panelCrop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Lime;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            this.imageList.Images.SetKeyName(4, "");
            this.imageList.Images.SetKeyName(5, "");
            this.imageList.Images.SetKeyName(6, "");
            this.imageList.Images.SetKeyName(7, "");
            // 
            // panelAdjust
            // 
            this.panelAdjust.Controls.Add(this.numContrast);
            this.panelAdjust.Controls.Add(this.sliderBright);
            this.panelAdjust.Controls.Add(this.buttonGrayscale);
            this.panelAdjust.Controls.Add(this.buttonSepia);
            this.panelAdjust.Controls.Add(this.sliderContrast);
            this.panelAdjust.Controls.Add(this.sliderSat);
            this.panelAdjust.Controls.Add(this.sliderGamma);
            this.panelAdjust.Controls.Add(this.numBright);
            this.panelAdjust.Controls.Add(this.numGamma);
            this.panelAdjust.Controls.Add(this.numSat);
            this.panelAdjust.Location = new System.Drawing.Point(4, 21);
            this.panelAdjust.Name = "panelAdjust";
            this.panelAdjust.Padding = new System.Windows.Forms.Padding(3);
            this.panelAdjust.Size = new System.Drawing.Size(203, 176);
            this.panelAdjust.TabIndex = 0;
            this.panelAdjust.Text = "Adjust";
            this.panelAdjust.UseVisualStyleBackColor = true;
            // 
            // numContrast
            // 
            this.numContrast.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.numContrast.Location = new System.Drawing.Point(5, 26);
            this.numContrast.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numContrast.Name = "numContrast";
            this.numContrast.Size = new System.Drawing.Size(41, 18);
            this.numContrast.TabIndex = 47;
            this.numContrast.ValueChanged += new System.EventHandler(this.spinner_ValueChanged);
            this.numContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinner_MouseUp);
            // 
            // sliderBright
            // 
            this.sliderBright.AutoSize = false;
            this.sliderBright.LargeChange = 10;
            this.sliderBright.Location = new System.Drawing.Point(58, 52);
            this.sliderBright.Maximum = 100;
            this.sliderBright.Minimum = -100;
            this.sliderBright.Name = "sliderBright";
            this.sliderBright.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.sliderBright.Size = new System.Drawing.Size(20, 123);
            this.sliderBright.TabIndex = 49;
            this.sliderBright.TickFrequency = 25;
            this.sliderBright.Scroll += new System.EventHandler(this.slider_Scroll);
            this.sliderBright.KeyUp += new System.Windows.Forms.KeyEventHandler(this.slider_KeyUp);
            this.sliderBright.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slider_MouseUp);
            // 
            // buttonGrayscale
            // 
            this.buttonGrayscale.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonGrayscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonGrayscale.Location = new System.Drawing.Point(5, 6);
            this.buttonGrayscale.Name = "buttonGrayscale";
            this.buttonGrayscale.Size = new System.Drawing.Size(75, 16);
            this.buttonGrayscale.TabIndex = 58;
            this.buttonGrayscale.Text = "&Grayscale";
            this.buttonGrayscale.Click += new System.EventHandler(this.buttonGrayscale_Click);
            // 
            // buttonSepia
            // 
            this.buttonSepia.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonSepia.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonSepia.Location = new System.Drawing.Point(122, 6);
            this.buttonSepia.Name = "buttonSepia";
            this.buttonSepia.Size = new System.Drawing.Size(75, 16);
            this.buttonSepia.TabIndex = 59;
            this.buttonSepia.Text = "Se&pia";
            this.buttonSepia.Click += new System.EventHandler(this.buttonSepia_Click);
            // 
            // sliderContrast
            // 
            this.sliderContrast.AutoSize = false;
            this.sliderContrast.LargeChange = 10;
            this.sliderContrast.Location = new System.Drawing.Point(5, 52);
            this.sliderContrast.Maximum = 100;
            this.sliderContrast.Minimum = -100;
            this.sliderContrast.Name = "sliderContrast";
            this.sliderContrast.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.sliderContrast.Size = new System.Drawing.Size(20, 123);
            this.sliderContrast.TabIndex = 46;
            this.sliderContrast.TickFrequency = 25;
            this.sliderContrast.Scroll += new System.EventHandler(this.slider_Scroll);
            this.sliderContrast.KeyUp += new System.Windows.Forms.KeyEventHandler(this.slider_KeyUp);
            this.sliderContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slider_MouseUp);
            // 
            // sliderSat
            // 
            this.sliderSat.AutoSize = false;
            this.sliderSat.LargeChange = 10;
            this.sliderSat.Location = new System.Drawing.Point(161, 52);
            this.sliderSat.Maximum = 100;
            this.sliderSat.Minimum = -100;
            this.sliderSat.Name = "sliderSat";
            this.sliderSat.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.sliderSat.Size = new System.Drawing.Size(20, 123);
            this.sliderSat.TabIndex = 55;
            this.sliderSat.TickFrequency = 25;
            this.sliderSat.Scroll += new System.EventHandler(this.slider_Scroll);
            this.sliderSat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.slider_KeyUp);
            this.sliderSat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slider_MouseUp);
            // 
            // sliderGamma
            // 
            this.sliderGamma.AutoSize = false;
            this.sliderGamma.LargeChange = 10;
            this.sliderGamma.Location = new System.Drawing.Point(109, 52);
            this.sliderGamma.Maximum = 100;
            this.sliderGamma.Minimum = -100;
            this.sliderGamma.Name = "sliderGamma";
            this.sliderGamma.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.sliderGamma.Size = new System.Drawing.Size(20, 123);
            this.sliderGamma.TabIndex = 52;
            this.sliderGamma.TickFrequency = 25;
            this.sliderGamma.Scroll += new System.EventHandler(this.slider_Scroll);
            this.sliderGamma.KeyUp += new System.Windows.Forms.KeyEventHandler(this.slider_KeyUp);
            this.sliderGamma.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slider_MouseUp);
            // 
            // numBright
            // 
            this.numBright.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.numBright.Location = new System.Drawing.Point(54, 26);
            this.numBright.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numBright.Name = "numBright";
            this.numBright.Size = new System.Drawing.Size(38, 18);
            this.numBright.TabIndex = 50;
            this.numBright.ValueChanged += new System.EventHandler(this.spinner_ValueChanged);
            this.numBright.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinner_MouseUp);
            // 
            // numGamma
            // 
            this.numGamma.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.numGamma.Location = new System.Drawing.Point(104, 26);
            this.numGamma.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numGamma.Name = "numGamma";
            this.numGamma.Size = new System.Drawing.Size(41, 18);
            this.numGamma.TabIndex = 53;
            this.numGamma.ValueChanged += new System.EventHandler(this.spinner_ValueChanged);
            this.numGamma.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinner_MouseUp);
            // 
            // numSat
            // 
            this.numSat.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.numSat.Location = new System.Drawing.Point(160, 26);
            this.numSat.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numSat.Name = "numSat";
            this.numSat.Size = new System.Drawing.Size(35, 18);
            this.numSat.TabIndex = 56;
            this.numSat.ValueChanged += new System.EventHandler(this.spinner_ValueChanged);
            this.numSat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinner_MouseUp);
            // 
            // labelSat
            // 
            this.labelSat.AutoSize = true;
            this.labelSat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelSat.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelSat.Location = new System.Drawing.Point(165, 141);
            this.labelSat.Name = "labelSat";
            this.labelSat.Size = new System.Drawing.Size(47, 12);
            this.labelSat.TabIndex = 54;
            this.labelSat.Text = "&Saturation";
            this.labelSat.Visible = false;
            // 
            // labelBright
            // 
            this.labelBright.AutoSize = true;
            this.labelBright.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelBright.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelBright.Location = new System.Drawing.Point(60, 141);
            this.labelBright.Name = "labelBright";
            this.labelBright.Size = new System.Drawing.Size(49, 12);
            this.labelBright.TabIndex = 48;
            this.labelBright.Text = "&Brightness";
            this.labelBright.Visible = false;
            // 
            // labelContrast
            // 
            this.labelContrast.AutoSize = true;
            this.labelContrast.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelContrast.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelContrast.Location = new System.Drawing.Point(17, 141);
            this.labelContrast.Name = "labelContrast";
            this.labelContrast.Size = new System.Drawing.Size(41, 12);
            this.labelContrast.TabIndex = 45;
            this.labelContrast.Text = "&Contrast";
            this.labelContrast.Visible = false;
            // 
            // labelGamma
            // 
            this.labelGamma.AutoSize = true;
            this.labelGamma.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelGamma.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelGamma.Location = new System.Drawing.Point(112, 141);
            this.labelGamma.Name = "labelGamma";
            this.labelGamma.Size = new System.Drawing.Size(44, 12);
            this.labelGamma.TabIndex = 51;
            this.labelGamma.Text = "&Midtones";
            this.labelGamma.Visible = false;
            // 
            // tabAdjusts
            // 
            this.tabAdjusts.Controls.Add(this.panelAdjust);
            this.tabAdjusts.Controls.Add(this.panelCrop);
            this.tabAdjusts.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tabAdjusts.Location = new System.Drawing.Point(7, 156);
            this.tabAdjusts.Name = "tabAdjusts";
            this.tabAdjusts.SelectedIndex = 0;
            this.tabAdjusts.Size = new System.Drawing.Size(211, 201);
            this.tabAdjusts.TabIndex = 45;
            this.tabAdjusts.SelectedIndexChanged += new System.EventHandler(this.tabAdjusts_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSave.Location = new System.Drawing.Point(12, 363);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(57, 16);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnReset.Location = new System.Drawing.Point(83, 363);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(57, 16);
            this.btnReset.TabIndex = 62;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnEdit.Location = new System.Drawing.Point(155, 363);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(57, 16);
            this.btnEdit.TabIndex = 63;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // labelCrop
            // 
            this.labelCrop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelCrop.Location = new System.Drawing.Point(3, 3);
            this.labelCrop.Name = "labelCrop";
            this.labelCrop.Size = new System.Drawing.Size(136, 16);
            this.labelCrop.TabIndex = 6;
            // 
            // panelCropSep
            // 
            this.panelCropSep.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelCropSep.Location = new System.Drawing.Point(3, 18);
            this.panelCropSep.Name = "panelCropSep";
            this.panelCropSep.Size = new System.Drawing.Size(254, 1);
            this.panelCropSep.TabIndex = 7;
            // 
            // buttonClearCrop
            // 
            this.buttonClearCrop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonClearCrop.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonClearCrop.Location = new System.Drawing.Point(84, 188);
            this.buttonClearCrop.Name = "buttonClearCrop";
            this.buttonClearCrop.Size = new System.Drawing.Size(75, 16);
            this.buttonClearCrop.TabIndex = 19;
            this.buttonClearCrop.Text = "C&lear Crop";
            // 
            // pictCropDim
            // 
            this.pictCropDim.Location = new System.Drawing.Point(4, 101);
            this.pictCropDim.Name = "pictCropDim";
            this.pictCropDim.Size = new System.Drawing.Size(193, 50);
            this.pictCropDim.TabIndex = 15;
            this.pictCropDim.TabStop = false;
            // 
            // panelPictureSep
            // 
            this.panelPictureSep.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelPictureSep.Location = new System.Drawing.Point(3, 95);
            this.panelPictureSep.Name = "panelPictureSep";
            this.panelPictureSep.Size = new System.Drawing.Size(197, 1);
            this.panelPictureSep.TabIndex = 17;
            // 
            // labelPicture
            // 
            this.labelPicture.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelPicture.Location = new System.Drawing.Point(3, 76);
            this.labelPicture.Name = "labelPicture";
            this.labelPicture.Size = new System.Drawing.Size(136, 16);
            this.labelPicture.TabIndex = 14;
            // 
            // pictCropCoord
            // 
            this.pictCropCoord.Location = new System.Drawing.Point(5, 27);
            this.pictCropCoord.Name = "pictCropCoord";
            this.pictCropCoord.Size = new System.Drawing.Size(192, 46);
            this.pictCropCoord.TabIndex = 16;
            this.pictCropCoord.TabStop = false;
            // 
            // buttonCrop
            // 
            this.buttonCrop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonCrop.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonCrop.Location = new System.Drawing.Point(3, 188);
            this.buttonCrop.Name = "buttonCrop";
            this.buttonCrop.Size = new System.Drawing.Size(75, 16);
            this.buttonCrop.TabIndex = 18;
            this.buttonCrop.Text = "Cr&op";
            this.buttonCrop.Click += new System.EventHandler(this.buttonCrop_Click_1);
            // 
            // chkProportion
            // 
            this.chkProportion.AutoSize = true;
            this.chkProportion.Checked = true;
            this.chkProportion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProportion.Location = new System.Drawing.Point(9, 243);
            this.chkProportion.Name = "chkProportion";
            this.chkProportion.Size = new System.Drawing.Size(101, 17);
            this.chkProportion.TabIndex = 70;
            this.chkProportion.Text = "Lock Proportion";
            // 
            // btnCrop
            // 
            this.btnCrop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCrop.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnCrop.Location = new System.Drawing.Point(8, 154);
            this.btnCrop.Name = "btnCrop";
            this.btnCrop.Size = new System.Drawing.Size(57, 16);
            this.btnCrop.TabIndex = 64;
            this.btnCrop.Text = "Crop";
            this.btnCrop.Click += new System.EventHandler(this.btnCrop_Click);
            // 
            // panelCrop
            // 
            this.panelCrop.Controls.Add(this.btnCrop);
            this.panelCrop.Controls.Add(this.chkProportion);
            this.panelCrop.Controls.Add(this.buttonCrop);
            this.panelCrop.Controls.Add(this.pictCropCoord);
            this.panelCrop.Controls.Add(this.labelPicture);
            this.panelCrop.Controls.Add(this.panelPictureSep);
            this.panelCrop.Controls.Add(this.pictCropDim);
            this.panelCrop.Controls.Add(this.buttonClearCrop);
            this.panelCrop.Controls.Add(this.panelCropSep);
            this.panelCrop.Controls.Add(this.labelCrop);
            this.panelCrop.Location = new System.Drawing.Point(4, 21);
            this.panelCrop.Name = "panelCrop";
            this.panelCrop.Padding = new System.Windows.Forms.Padding(3);
            this.panelCrop.Size = new System.Drawing.Size(203, 176);
            this.panelCrop.TabIndex = 1;
            this.panelCrop.Text = "Crop";
            this.panelCrop.UseVisualStyleBackColor = true;
            // 
            // pbPreview
            // 
            this.pbPreview.BackColor = System.Drawing.SystemColors.Control;
            this.pbPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPreview.Brightness = 0;
            this.pbPreview.Contrast = 0;
            this.pbPreview.CropMode = false;
            this.pbPreview.EditMode = false;
            this.pbPreview.Gamma = 0;
            this.pbPreview.Grayscale = false;
            this.pbPreview.Image = null;
            this.pbPreview.Location = new System.Drawing.Point(11, 8);
            this.pbPreview.Margin = new System.Windows.Forms.Padding(0);
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.Saturation = 0;
            this.pbPreview.Sepia = false;
            this.pbPreview.Size = new System.Drawing.Size(211, 145);
            this.pbPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPreview.TabIndex = 46;
            this.pbPreview.TabStop = false;
            // 
            // PhotoAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pbPreview);
            this.Controls.Add(this.tabAdjusts);
            this.Controls.Add(this.labelGamma);
            this.Controls.Add(this.labelContrast);
            this.Controls.Add(this.labelSat);
            this.Controls.Add(this.labelBright);
            this.Name = "PhotoAdjust";
            this.Size = new System.Drawing.Size(230, 385);
            this.panelAdjust.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderBright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderSat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSat)).EndInit();
            this.tabAdjusts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictCropDim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictCropCoord)).EndInit();
            this.panelCrop.ResumeLayout(false);
            this.panelCrop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TabPage panelAdjust;
        private System.Windows.Forms.NumericUpDown numContrast;
        private System.Windows.Forms.Label labelSat;
        private System.Windows.Forms.Label labelBright;
        private System.Windows.Forms.TrackBar sliderBright;
        private System.Windows.Forms.Button buttonGrayscale;
        private System.Windows.Forms.Button buttonSepia;
        private System.Windows.Forms.Label labelContrast;
        private System.Windows.Forms.TrackBar sliderContrast;
        private System.Windows.Forms.TrackBar sliderSat;
        private System.Windows.Forms.Label labelGamma;
        private System.Windows.Forms.TrackBar sliderGamma;
        private System.Windows.Forms.NumericUpDown numBright;
        private System.Windows.Forms.NumericUpDown numGamma;
        private System.Windows.Forms.NumericUpDown numSat;
        private System.Windows.Forms.TabControl tabAdjusts;
        private PhotoLib.PhotoViewer pbPreview;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.TabPage panelCrop;
        private System.Windows.Forms.Button btnCrop;
        private System.Windows.Forms.CheckBox chkProportion;
        private System.Windows.Forms.Button buttonCrop;
        private System.Windows.Forms.PictureBox pictCropCoord;
        private System.Windows.Forms.Label labelPicture;
        private System.Windows.Forms.Panel panelPictureSep;
        private System.Windows.Forms.PictureBox pictCropDim;
        private System.Windows.Forms.Button buttonClearCrop;
        private System.Windows.Forms.Panel panelCropSep;
        private System.Windows.Forms.Label labelCrop;
    }
}
