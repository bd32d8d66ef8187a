namespace IPv4AddressConverter
{
    partial class FormIPv4AddressConverter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIPv4AddressConverter));
            this.pictureBoxBanner = new System.Windows.Forms.PictureBox();
            this.panelMain = new System.Windows.Forms.Panel();
            this.textBoxUserInput = new System.Windows.Forms.TextBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonConvert = new System.Windows.Forms.Button();
            this.labelUserInput = new System.Windows.Forms.Label();
            this.panelOutput = new System.Windows.Forms.Panel();
            this.textBoxHex = new System.Windows.Forms.TextBox();
            this.textBoxDottedQuad = new System.Windows.Forms.TextBox();
            this.textBoxDecimal = new System.Windows.Forms.TextBox();
            this.textBoxBinary = new System.Windows.Forms.TextBox();
            this.labelHex = new System.Windows.Forms.Label();
            this.labelDottedQuad = new System.Windows.Forms.Label();
            this.labelDecimal = new System.Windows.Forms.Label();
            this.labelBinary = new System.Windows.Forms.Label();
            this.toolTipBanner = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBanner)).BeginInit();
            this.panelMain.SuspendLayout();
            this.panelOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxBanner
            // 
            this.pictureBoxBanner.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxBanner.ErrorImage = null;
            this.pictureBoxBanner.Image = global::IPv4AddressConverter.Properties.Resources.logo;
            this.pictureBoxBanner.InitialImage = null;
            this.pictureBoxBanner.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBanner.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxBanner.Name = "pictureBoxBanner";
            this.pictureBoxBanner.Size = new System.Drawing.Size(465, 135);
            this.pictureBoxBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxBanner.TabIndex = 1;
            this.pictureBoxBanner.TabStop = false;
            this.pictureBoxBanner.Click += new System.EventHandler(this.pictureBoxBanner_Click);
            // 
            // panelMain
            // 
            this.panelMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelMain.Controls.Add(this.textBoxUserInput);
            this.panelMain.Controls.Add(this.buttonClose);
            this.panelMain.Controls.Add(this.buttonConvert);
            this.panelMain.Controls.Add(this.labelUserInput);
            this.panelMain.Controls.Add(this.panelOutput);
            this.panelMain.Location = new System.Drawing.Point(0, 138);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(465, 217);
            this.panelMain.TabIndex = 2;
            // 
            // textBoxUserInput
            // 
            this.textBoxUserInput.CausesValidation = false;
            this.textBoxUserInput.Location = new System.Drawing.Point(80, 8);
            this.textBoxUserInput.Name = "textBoxUserInput";
            this.textBoxUserInput.Size = new System.Drawing.Size(290, 20);
            this.textBoxUserInput.TabIndex = 1;
            this.textBoxUserInput.TextChanged += new System.EventHandler(this.textBoxUserInput_TextChanged);
            this.textBoxUserInput.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxUserInput_Validating);
            // 
            // buttonClose
            // 
            this.buttonClose.AutoSize = true;
            this.buttonClose.CausesValidation = false;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(373, 191);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(89, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonConvert
            // 
            this.buttonConvert.AutoSize = true;
            this.buttonConvert.CausesValidation = false;
            this.buttonConvert.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonConvert.Location = new System.Drawing.Point(373, 6);
            this.buttonConvert.Name = "buttonConvert";
            this.buttonConvert.Size = new System.Drawing.Size(89, 23);
            this.buttonConvert.TabIndex = 0;
            this.buttonConvert.TabStop = false;
            this.buttonConvert.Text = "Convert";
            this.buttonConvert.UseVisualStyleBackColor = true;
            this.buttonConvert.Click += new System.EventHandler(this.buttonConvert_Click);
            // 
            // labelUserInput
            // 
            this.labelUserInput.AutoSize = true;
            this.labelUserInput.Location = new System.Drawing.Point(3, 12);
            this.labelUserInput.Name = "labelUserInput";
            this.labelUserInput.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelUserInput.Size = new System.Drawing.Size(73, 16);
            this.labelUserInput.TabIndex = 2;
            this.labelUserInput.Text = "IPv4 Address:";
            this.labelUserInput.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // panelOutput
            // 
            this.panelOutput.Controls.Add(this.textBoxHex);
            this.panelOutput.Controls.Add(this.textBoxDottedQuad);
            this.panelOutput.Controls.Add(this.textBoxDecimal);
            this.panelOutput.Controls.Add(this.textBoxBinary);
            this.panelOutput.Controls.Add(this.labelHex);
            this.panelOutput.Controls.Add(this.labelDottedQuad);
            this.panelOutput.Controls.Add(this.labelDecimal);
            this.panelOutput.Controls.Add(this.labelBinary);
            this.panelOutput.Enabled = false;
            this.panelOutput.Location = new System.Drawing.Point(0, 45);
            this.panelOutput.Name = "panelOutput";
            this.panelOutput.Size = new System.Drawing.Size(465, 143);
            this.panelOutput.TabIndex = 0;
            // 
            // textBoxHex
            // 
            this.textBoxHex.Location = new System.Drawing.Point(80, 111);
            this.textBoxHex.Name = "textBoxHex";
            this.textBoxHex.ReadOnly = true;
            this.textBoxHex.Size = new System.Drawing.Size(290, 20);
            this.textBoxHex.TabIndex = 5;
            // 
            // textBoxDottedQuad
            // 
            this.textBoxDottedQuad.Location = new System.Drawing.Point(80, 78);
            this.textBoxDottedQuad.Name = "textBoxDottedQuad";
            this.textBoxDottedQuad.ReadOnly = true;
            this.textBoxDottedQuad.Size = new System.Drawing.Size(290, 20);
            this.textBoxDottedQuad.TabIndex = 4;
            // 
            // textBoxDecimal
            // 
            this.textBoxDecimal.Location = new System.Drawing.Point(80, 45);
            this.textBoxDecimal.Name = "textBoxDecimal";
            this.textBoxDecimal.ReadOnly = true;
            this.textBoxDecimal.Size = new System.Drawing.Size(290, 20);
            this.textBoxDecimal.TabIndex = 3;
            // 
            // textBoxBinary
            // 
            this.textBoxBinary.Location = new System.Drawing.Point(80, 12);
            this.textBoxBinary.Name = "textBoxBinary";
            this.textBoxBinary.ReadOnly = true;
            this.textBoxBinary.Size = new System.Drawing.Size(290, 20);
            this.textBoxBinary.TabIndex = 2;
            // 
            // labelHex
            // 
            this.labelHex.AutoSize = true;
            this.labelHex.Location = new System.Drawing.Point(3, 113);
            this.labelHex.Name = "labelHex";
            this.labelHex.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelHex.Size = new System.Drawing.Size(67, 16);
            this.labelHex.TabIndex = 10;
            this.labelHex.Text = "Hexidecimal:";
            this.labelHex.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelDottedQuad
            // 
            this.labelDottedQuad.AutoSize = true;
            this.labelDottedQuad.Location = new System.Drawing.Point(3, 80);
            this.labelDottedQuad.Name = "labelDottedQuad";
            this.labelDottedQuad.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelDottedQuad.Size = new System.Drawing.Size(71, 16);
            this.labelDottedQuad.TabIndex = 8;
            this.labelDottedQuad.Text = "Dotted Quad:";
            this.labelDottedQuad.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelDecimal
            // 
            this.labelDecimal.AutoSize = true;
            this.labelDecimal.Location = new System.Drawing.Point(3, 47);
            this.labelDecimal.Name = "labelDecimal";
            this.labelDecimal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelDecimal.Size = new System.Drawing.Size(48, 16);
            this.labelDecimal.TabIndex = 6;
            this.labelDecimal.Text = "Decimal:";
            this.labelDecimal.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelBinary
            // 
            this.labelBinary.AutoSize = true;
            this.labelBinary.Location = new System.Drawing.Point(3, 14);
            this.labelBinary.Name = "labelBinary";
            this.labelBinary.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelBinary.Size = new System.Drawing.Size(39, 16);
            this.labelBinary.TabIndex = 4;
            this.labelBinary.Text = "Binary:";
            this.labelBinary.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // FormIPv4AddressConverter
            // 
            this.AcceptButton = this.buttonConvert;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buttonClose;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(494, 472);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.pictureBoxBanner);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormIPv4AddressConverter";
            this.Text = "IPv4 Address Converter";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBanner)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelOutput.ResumeLayout(false);
            this.panelOutput.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxBanner;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label labelUserInput;
        private System.Windows.Forms.Button buttonConvert;
        private System.Windows.Forms.Panel panelOutput;
        private System.Windows.Forms.Label labelHex;
        private System.Windows.Forms.Label labelDottedQuad;
        private System.Windows.Forms.Label labelDecimal;
        private System.Windows.Forms.Label labelBinary;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TextBox textBoxUserInput;
        private System.Windows.Forms.TextBox textBoxHex;
        private System.Windows.Forms.TextBox textBoxDottedQuad;
        private System.Windows.Forms.TextBox textBoxDecimal;
        private System.Windows.Forms.TextBox textBoxBinary;
        private System.Windows.Forms.ToolTip toolTipBanner;
    }
}
