/*
 * A settings panel for a watermark. It collects position, spacing, transparency, shadow, font,
 * colour and either a text or an image path, and shows a live preview over a built-in sample
 * picture. Most input handlers end in ReDrawWatermark, which reads the current controls and the
 * fields img, font, offX and offY, then replaces the picture in pictureBox1. The watermark colour
 * has no field of its own and lives in lblText.ForeColor. FillSetting writes the font and colour
 * into an XmlNode and FillControl reads them back, while ParsWatermark packs the whole state into
 * a positional list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace PriraRio.Resizer
{
    /// <summary>
    /// State is split between fields and control properties that are read at the moment of each
    /// call, so the preview and ParsWatermark both reflect the controls as they currently stand.
    /// </summary>
    public class ctlMark : UserControl
    {
        private GroupBox gbLocation;
        private GroupBox gbSource;
        private RadioButton rbSrc2;
        private RadioButton rbSrc1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private RadioButton rbh2;
        private RadioButton rbh1;
        private RadioButton rbs3;
        private RadioButton rbs1;
        private RadioButton rbt3;
        private RadioButton rbt1;
        private TextBox txtMark;
        private Button btnSelectImage;
        private TextBox txtImage;
        private FontDialog fontDialog1;
        private ColorDialog colorDialog1;
        private Button btnFont;
        private Button btnColor;
        private RadioButton rbs2;
        private RadioButton rbt2;
        private CheckBox cbUse;
        private PictureBox pictureBox1;
        private Label lblText;
        private TextBox spacingS;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox spacingT;
        private Label label6;
        private ComboBox cbTrans;
        private Label label7;
        private CheckBox cbShadow;
        private OpenFileDialog openFileDialog1;

        /// <summary>
        /// Unmodified sample picture taken from the designer; each preview is drawn from it rather
        /// than from the picture currently shown.
        /// </summary>
        private Image img = null;
        /// <summary>
        /// The watermark font at its real size; lblText borrows only its name and style.
        /// </summary>
        private System.Drawing.Font font = new Font("Tahoma", 9f);
        /// <summary>
        /// Pixel spacings taken from spacingS and spacingT. They are 0 when a box is empty, holds
        /// only the minus sign being typed, or cannot be parsed, and negative numbers are accepted.
        /// </summary>
        private int offX = 0;
        private int offY = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ctlMark()
        {
            InitializeComponent();
            // img must be captured before cbTrans gets a selection, because setting SelectedIndex
            // raises SelectedIndexChanged, which is wired to ReDrawWatermark and draws from img.
            img = pictureBox1.Image;
            // Index 0 is "100", so the first preview is drawn at full opacity 255.
            cbTrans.SelectedIndex = 0;
            // The caption and sample show the watermark font, at the label's own size.
            lblText.Font = new Font(font.Name, lblText.Font.Size, font.Style);
            // With the default field this reads "Tahoma, 9, Regular", showing the watermark size
            // rather than the label's.
            lblText.Text = lblText.Font.Name + ", " + font.Size.ToString() + ", " + font.Style;
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves font, label and preview unchanged.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.font = fontDialog1.Font;
                // Only name and style move to the label, so picking a 72-point font does not
                // resize the label's layout.
                System.Drawing.Font f = new Font(font.Name, lblText.Font.Size, font.Style);
                this.lblText.Font = f;
                this.lblText.Text = f.Name + ", " + font.Size.ToString() + ", " + font.Style;
                ReDrawWatermark(null, null);
            }
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // This property is the single store of the colour, read by the preview,
                // ParsWatermark and FillSetting.
                this.lblText.ForeColor = this.colorDialog1.Color;
                ReDrawWatermark(null, null);
            }
        }

        /// <summary>
        /// Has the EventHandler signature so the designer can wire it directly to events; code
        /// callers pass nulls.
        /// </summary>
        private void ReDrawWatermark(object sender, EventArgs e)
        {
            // s follows the Side group (Left 1, Center 2, Right 3) and t the Location group (Top
            // 1, Middle 2, Bottom 3); rbs1 and rbt1 keep the default 1.
            int s = 1;
            int t = 1;
            if (rbs2.Checked) s = 2;
            if (rbs3.Checked) s = 3;
            if (rbt2.Checked) t = 2;
            if (rbt3.Checked) t = 3;
            int tr = 255;
            // Percent to alpha: "50" gives 255 × 0.5 = 127.5, which Convert.ToInt32 rounds to the
            // even 128; "10" gives 25.5, which rounds to 26.
            tr = Convert.ToInt32(255.0 * (Convert.ToDouble(cbTrans.SelectedItem) / 100.0));
            // The previous preview is released once replaced; the clean sample in img is kept.
            Image old = pictureBox1.Image;
            pictureBox1.Image = ImageUtility.DrawWtermark(img, font, lblText.ForeColor, txtMark.Text, offX, offY, s, t, tr, cbShadow.Checked, txtImage.Text);
            // On the first redraw old is img itself, so the sample is never disposed.
            if (old != img) old.Dispose();
        }

        /// <summary>
        /// "12" gives 12 and "-3" gives -3. "-" and "" give 0 without touching the box. "abc" or a
        /// number too large for int raises an exception and clears the box.
        /// </summary>
        private void spacingS_TextChanged(object sender, EventArgs e)
        {
            if (spacingS.Text != "" && spacingS.Text != "-")
            {
                try
                {
                    offX = Convert.ToInt32(spacingS.Text);
                }
                catch (Exception)
                {
                    offX = 0;
                    // Clearing the text raises TextChanged again, which takes the empty branch, so
                    // the preview is redrawn there and once more below.
                    spacingS.Text = "";
                }
            }
            else
            {
                offX = 0;
            }
            ReDrawWatermark(null, null);
        }

        private void spacingT_TextChanged(object sender, EventArgs e)
        {
            // Same rules as spacingS_TextChanged, applied to offY.
            if (spacingT.Text != "" && spacingT.Text != "-")
            {
                try
                {
                    offY = Convert.ToInt32(spacingT.Text);
                }
                catch (Exception)
                {
                    offY = 0;
                    spacingT.Text = "";
                }
            }
            else
            {
                offY = 0;
            }
            ReDrawWatermark(null, null);
        }

        private void txtMark_TextChanged(object sender, EventArgs e)
        {
            ReDrawWatermark(null, null);
        }

        private void rbs1_CheckedChanged(object sender, EventArgs e)
        {
            // A switch raises CheckedChanged on both the button turning off and the one turning
            // on; the Checked test lets only the latter redraw, so each switch draws once.
            if (((RadioButton)sender).Checked) ReDrawWatermark(null, null);
        }

        private void rbs2_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) ReDrawWatermark(null, null);
        }

        private void rbs3_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) ReDrawWatermark(null, null);
        }

        private void rbt1_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) ReDrawWatermark(null, null);
        }

        private void rbt2_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) ReDrawWatermark(null, null);
        }

        private void rbt3_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) ReDrawWatermark(null, null);
        }

        public void FillSetting(ref XmlNode nod)
        {
            EXBuilder.GetControlAtributes(ref nod, this);
            EXBuilder.GetControlAtributes(ref nod, groupBox1);
            EXBuilder.GetControlAtributes(ref nod, groupBox2);
            EXBuilder.GetControlAtributes(ref nod, gbSource);

            // The attributes come from nod's owner document, so nod must be a node inside a
            // document rather than the document node itself.
            XmlAttribute att2 = nod.OwnerDocument.CreateAttribute("FontName");
            XmlAttribute att3 = nod.OwnerDocument.CreateAttribute("FontStyle");
            XmlAttribute att4 = nod.OwnerDocument.CreateAttribute("FontSize");
            XmlAttribute att5 = nod.OwnerDocument.CreateAttribute("colA");
            XmlAttribute att6 = nod.OwnerDocument.CreateAttribute("colR");
            XmlAttribute att7 = nod.OwnerDocument.CreateAttribute("colG");
            XmlAttribute att8 = nod.OwnerDocument.CreateAttribute("colB");

            att2.Value = font.Name;
            // The style is stored as its enum text, such as "Bold, Italic" for combined flags,
            // which FillControl's default branch parses back.
            att3.Value = Convert.ToString(font.Style);
            att4.Value = Convert.ToString(font.Size);
            // Colour is stored as four 0–255 components, alpha first, matching the argument order
            // of Color.FromArgb in FillControl.
            att5.Value = lblText.ForeColor.A.ToString();
            att6.Value = lblText.ForeColor.R.ToString();
            att7.Value = lblText.ForeColor.G.ToString();
            att8.Value = lblText.ForeColor.B.ToString();

            nod.Attributes.Append(att2);
            nod.Attributes.Append(att3);
            nod.Attributes.Append(att4);
            nod.Attributes.Append(att5);
            nod.Attributes.Append(att6);
            nod.Attributes.Append(att7);
            nod.Attributes.Append(att8);
        }

        public void FillControl(XmlNode nod)
        {
            // Reverses FillSetting: the font is rebuilt from its three attributes, the label is
            // updated as in btnFont_Click, and the preview is redrawn at the end.
            EXBuilder.CtlFromXmlNode(nod, this);
            string fontName = EXBuilder.GetXmlValue(nod, "FontName");
            string styleName = EXBuilder.GetXmlValue(nod, "FontStyle");
            float fontSize = (float)EXBuilder.GetXmlDouble(nod, "FontSize");
            FontStyle fs = FontStyle.Regular;
            // Single style names are matched here, and a combined one such as "Bold, Italic" is
            // parsed. Any other value, including an empty one, leaves Regular.
            switch (styleName)
            {
                case "Regular": break;
                case "Bold": fs = FontStyle.Bold; break;
                case "Italic": fs = FontStyle.Italic; break;
                case "Strikeout": fs = FontStyle.Strikeout; break;
                case "Underline": fs = FontStyle.Underline; break;
                // When TryParse fails it sets fs to the default value, which is Regular.
                default: Enum.TryParse(styleName, out fs); break;
            }
            font = new Font(fontName, fontSize, fs);
            System.Drawing.Font f = new Font(font.Name, lblText.Font.Size, font.Style);
            this.lblText.Font = f;
            this.lblText.Text = f.Name + ", " + font.Size.ToString() + ", " + font.Style;
            // Color.FromArgb throws ArgumentException if any stored component lies outside 0–255.
            Color c = Color.FromArgb((int)EXBuilder.GetXmlDouble(nod, "colA"), (int)EXBuilder.GetXmlDouble(nod, "colR"), (int)EXBuilder.GetXmlDouble(nod, "colG"), (int)EXBuilder.GetXmlDouble(nod, "colB"));
            this.lblText.ForeColor = c;
            ReDrawWatermark(null, null);
        }

        /// <summary>
        /// Positional list of 11 entries: use flag, s, t, alpha, font, colour, text, offX, offY,
        /// shadow flag, image path. The order is the contract, so inserting an entry shifts every
        /// later index.
        /// </summary>
        public ArrayList ParsWatermark
        {
            get
            {
                ArrayList ar = new ArrayList();
                if (cbUse.Checked)
                {
                    // 2 marks the watermark as enabled and 1 as disabled.
                    ar.Add(2);
                }
                else
                {
                    ar.Add(1);
                }
                int s = 1;
                int t = 1;
                if (rbs2.Checked) s = 2;
                if (rbs3.Checked) s = 3;
                if (rbt2.Checked) t = 2;
                if (rbt3.Checked) t = 3;

                ar.Add(s);
                ar.Add(t);
                int tr = 255;
                // Same percent-to-alpha formula as ReDrawWatermark, so the saved value matches the
                // preview.
                tr = Convert.ToInt32(255.0 * (Convert.ToDouble(cbTrans.SelectedItem) / 100.0));
                ar.Add(tr);
                ar.Add(font);
                ar.Add(lblText.ForeColor);
                ar.Add(txtMark.Text);
                ar.Add(offX);
                ar.Add(offY);
                ar.Add(cbShadow.Checked);
                ar.Add(txtImage.Text);

                return ar;
            }
            set
            {

            }
        }

        private void btnSelectImage_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog clears the path, so the preview is redrawn without an image.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtImage.Text = openFileDialog1.FileName;
            }
            else
            {
                txtImage.Text = "";
            }

            ReDrawWatermark(null, null);
        }

        /// <summary>
        /// Text and image sources are kept exclusive. Choosing image empties the text, which
        /// redraws through txtMark_TextChanged, and choosing text empties the path and redraws.
        /// </summary>
        private void rbSrc2_CheckedChanged(object sender, EventArgs e)
        {
            // Only rbSrc2 has this handler, and CheckedChanged also fires when it is unchecked, so
            // the else branch runs when rbSrc1 is chosen.
            if (rbSrc2.Checked)
            {
                txtMark.Text = "";
                txtMark.Enabled = false;
                btnSelectImage.Enabled = true;
            }
            else
            {
                btnSelectImage.Enabled = false;
                txtMark.Enabled = true;
                txtImage.Text = "";
                ReDrawWatermark(null, null);
            }
        }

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbLocation = new System.Windows.Forms.GroupBox();
            this.rbh2 = new System.Windows.Forms.RadioButton();
            this.rbh1 = new System.Windows.Forms.RadioButton();
            this.gbSource = new System.Windows.Forms.GroupBox();
            this.btnColor = new System.Windows.Forms.Button();
            this.btnFont = new System.Windows.Forms.Button();
            this.txtImage = new System.Windows.Forms.TextBox();
            this.btnSelectImage = new System.Windows.Forms.Button();
            this.txtMark = new System.Windows.Forms.TextBox();
            this.rbSrc2 = new System.Windows.Forms.RadioButton();
            this.rbSrc1 = new System.Windows.Forms.RadioButton();
            this.lblText = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.spacingS = new System.Windows.Forms.TextBox();
            this.rbs2 = new System.Windows.Forms.RadioButton();
            this.rbs3 = new System.Windows.Forms.RadioButton();
            this.rbs1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.spacingT = new System.Windows.Forms.TextBox();
            this.rbt2 = new System.Windows.Forms.RadioButton();
            this.rbt3 = new System.Windows.Forms.RadioButton();
            this.rbt1 = new System.Windows.Forms.RadioButton();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.cbUse = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbTrans = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cbShadow = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.gbLocation.SuspendLayout();
            this.gbSource.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbLocation
            // 
            this.gbLocation.Controls.Add(this.rbh2);
            this.gbLocation.Controls.Add(this.rbh1);
            this.gbLocation.Enabled = false;
            this.gbLocation.Location = new System.Drawing.Point(0, 133);
            this.gbLocation.Name = "gbLocation";
            this.gbLocation.Size = new System.Drawing.Size(224, 48);
            this.gbLocation.TabIndex = 0;
            this.gbLocation.TabStop = false;
            this.gbLocation.Text = "Orientation";
            // 
            // rbh2
            // 
            this.rbh2.AutoSize = true;
            this.rbh2.Location = new System.Drawing.Point(96, 17);
            this.rbh2.Name = "rbh2";
            this.rbh2.Size = new System.Drawing.Size(60, 17);
            this.rbh2.TabIndex = 1;
            this.rbh2.TabStop = true;
            this.rbh2.Text = "Vertical";
            this.rbh2.UseVisualStyleBackColor = true;
            this.rbh2.CheckedChanged += new System.EventHandler(this.ReDrawWatermark);
            // 
            // rbh1
            // 
            this.rbh1.AutoSize = true;
            this.rbh1.Checked = true;
            this.rbh1.Location = new System.Drawing.Point(8, 17);
            this.rbh1.Name = "rbh1";
            this.rbh1.Size = new System.Drawing.Size(72, 17);
            this.rbh1.TabIndex = 0;
            this.rbh1.TabStop = true;
            this.rbh1.Text = "Horizontal";
            this.rbh1.UseVisualStyleBackColor = true;
            this.rbh1.CheckedChanged += new System.EventHandler(this.ReDrawWatermark);
            // 
            // gbSource
            // 
            this.gbSource.Controls.Add(this.btnColor);
            this.gbSource.Controls.Add(this.btnFont);
            this.gbSource.Controls.Add(this.txtImage);
            this.gbSource.Controls.Add(this.btnSelectImage);
            this.gbSource.Controls.Add(this.txtMark);
            this.gbSource.Controls.Add(this.rbSrc2);
            this.gbSource.Controls.Add(this.rbSrc1);
            this.gbSource.Location = new System.Drawing.Point(0, 189);
            this.gbSource.Name = "gbSource";
            this.gbSource.Size = new System.Drawing.Size(224, 106);
            this.gbSource.TabIndex = 1;
            this.gbSource.TabStop = false;
            this.gbSource.Text = "Source";
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(84, 43);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(64, 23);
            this.btnColor.TabIndex = 6;
            this.btnColor.Text = "Color";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnFont
            // 
            this.btnFont.Location = new System.Drawing.Point(154, 43);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(64, 23);
            this.btnFont.TabIndex = 5;
            this.btnFont.Text = "Font";
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // txtImage
            // 
            this.txtImage.Enabled = false;
            this.txtImage.Location = new System.Drawing.Point(84, 74);
            this.txtImage.Name = "txtImage";
            this.txtImage.Size = new System.Drawing.Size(100, 20);
            this.txtImage.TabIndex = 4;
            // 
            // btnSelectImage
            // 
            this.btnSelectImage.Enabled = false;
            this.btnSelectImage.Location = new System.Drawing.Point(189, 72);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.Size = new System.Drawing.Size(29, 23);
            this.btnSelectImage.TabIndex = 3;
            this.btnSelectImage.Text = "...";
            this.btnSelectImage.UseVisualStyleBackColor = true;
            this.btnSelectImage.Click += new System.EventHandler(this.btnSelectImage_Click);
            // 
            // txtMark
            // 
            this.txtMark.Location = new System.Drawing.Point(84, 17);
            this.txtMark.Name = "txtMark";
            this.txtMark.Size = new System.Drawing.Size(134, 20);
            this.txtMark.TabIndex = 2;
            this.txtMark.Text = "Watermark";
            this.txtMark.TextChanged += new System.EventHandler(this.txtMark_TextChanged);
            // 
            // rbSrc2
            // 
            this.rbSrc2.AutoSize = true;
            this.rbSrc2.Location = new System.Drawing.Point(7, 78);
            this.rbSrc2.Name = "rbSrc2";
            this.rbSrc2.Size = new System.Drawing.Size(54, 17);
            this.rbSrc2.TabIndex = 1;
            this.rbSrc2.TabStop = true;
            this.rbSrc2.Text = "Image";
            this.rbSrc2.UseVisualStyleBackColor = true;
            this.rbSrc2.CheckedChanged += new System.EventHandler(this.rbSrc2_CheckedChanged);
            // 
            // rbSrc1
            // 
            this.rbSrc1.AutoSize = true;
            this.rbSrc1.Checked = true;
            this.rbSrc1.Location = new System.Drawing.Point(7, 20);
            this.rbSrc1.Name = "rbSrc1";
            this.rbSrc1.Size = new System.Drawing.Size(46, 17);
            this.rbSrc1.TabIndex = 0;
            this.rbSrc1.TabStop = true;
            this.rbSrc1.Text = "Text";
            this.rbSrc1.UseVisualStyleBackColor = true;
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(-3, 325);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(59, 13);
            this.lblText.TabIndex = 7;
            this.lblText.Text = "Watermark";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.spacingS);
            this.groupBox1.Controls.Add(this.rbs2);
            this.groupBox1.Controls.Add(this.rbs3);
            this.groupBox1.Controls.Add(this.rbs1);
            this.groupBox1.Location = new System.Drawing.Point(0, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(302, 46);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Side";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(279, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "px";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(186, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Spacing";
            // 
            // spacingS
            // 
            this.spacingS.Location = new System.Drawing.Point(238, 17);
            this.spacingS.Name = "spacingS";
            this.spacingS.Size = new System.Drawing.Size(35, 20);
            this.spacingS.TabIndex = 3;
            this.spacingS.Text = "0";
            this.spacingS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.spacingS.TextChanged += new System.EventHandler(this.spacingS_TextChanged);
            // 
            // rbs2
            // 
            this.rbs2.AutoSize = true;
            this.rbs2.Location = new System.Drawing.Point(60, 20);
            this.rbs2.Name = "rbs2";
            this.rbs2.Size = new System.Drawing.Size(56, 17);
            this.rbs2.TabIndex = 2;
            this.rbs2.Text = "Center";
            this.rbs2.UseVisualStyleBackColor = true;
            this.rbs2.CheckedChanged += new System.EventHandler(this.rbs2_CheckedChanged);
            // 
            // rbs3
            // 
            this.rbs3.AutoSize = true;
            this.rbs3.Location = new System.Drawing.Point(122, 19);
            this.rbs3.Name = "rbs3";
            this.rbs3.Size = new System.Drawing.Size(50, 17);
            this.rbs3.TabIndex = 1;
            this.rbs3.Text = "Right";
            this.rbs3.UseVisualStyleBackColor = true;
            this.rbs3.CheckedChanged += new System.EventHandler(this.rbs3_CheckedChanged);
            // 
            // rbs1
            // 
            this.rbs1.AutoSize = true;
            this.rbs1.Checked = true;
            this.rbs1.Location = new System.Drawing.Point(8, 20);
            this.rbs1.Name = "rbs1";
            this.rbs1.Size = new System.Drawing.Size(43, 17);
            this.rbs1.TabIndex = 0;
            this.rbs1.TabStop = true;
            this.rbs1.Text = "Left";
            this.rbs1.UseVisualStyleBackColor = true;
            this.rbs1.CheckedChanged += new System.EventHandler(this.rbs1_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.spacingT);
            this.groupBox2.Controls.Add(this.rbt2);
            this.groupBox2.Controls.Add(this.rbt3);
            this.groupBox2.Controls.Add(this.rbt1);
            this.groupBox2.Location = new System.Drawing.Point(0, 79);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(302, 48);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Location";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(279, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "px";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(186, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Spacing";
            // 
            // spacingT
            // 
            this.spacingT.Location = new System.Drawing.Point(238, 16);
            this.spacingT.Name = "spacingT";
            this.spacingT.Size = new System.Drawing.Size(35, 20);
            this.spacingT.TabIndex = 6;
            this.spacingT.Text = "0";
            this.spacingT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.spacingT.TextChanged += new System.EventHandler(this.spacingT_TextChanged);
            // 
            // rbt2
            // 
            this.rbt2.AutoSize = true;
            this.rbt2.Location = new System.Drawing.Point(60, 19);
            this.rbt2.Name = "rbt2";
            this.rbt2.Size = new System.Drawing.Size(56, 17);
            this.rbt2.TabIndex = 2;
            this.rbt2.Text = "Middle";
            this.rbt2.UseVisualStyleBackColor = true;
            this.rbt2.CheckedChanged += new System.EventHandler(this.rbt2_CheckedChanged);
            // 
            // rbt3
            // 
            this.rbt3.AutoSize = true;
            this.rbt3.Location = new System.Drawing.Point(122, 19);
            this.rbt3.Name = "rbt3";
            this.rbt3.Size = new System.Drawing.Size(58, 17);
            this.rbt3.TabIndex = 1;
            this.rbt3.Text = "Bottom";
            this.rbt3.UseVisualStyleBackColor = true;
            this.rbt3.CheckedChanged += new System.EventHandler(this.rbt3_CheckedChanged);
            // 
            // rbt1
            // 
            this.rbt1.AutoSize = true;
            this.rbt1.Checked = true;
            this.rbt1.Location = new System.Drawing.Point(8, 19);
            this.rbt1.Name = "rbt1";
            this.rbt1.Size = new System.Drawing.Size(44, 17);
            this.rbt1.TabIndex = 0;
            this.rbt1.TabStop = true;
            this.rbt1.Text = "Top";
            this.rbt1.UseVisualStyleBackColor = true;
            this.rbt1.CheckedChanged += new System.EventHandler(this.rbt1_CheckedChanged);
            // 
            // cbUse
            // 
            this.cbUse.AutoSize = true;
            this.cbUse.Location = new System.Drawing.Point(0, 4);
            this.cbUse.Name = "cbUse";
            this.cbUse.Size = new System.Drawing.Size(71, 17);
            this.cbUse.TabIndex = 2;
            this.cbUse.Text = "Use mark";
            this.cbUse.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(313, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Transparency";
            // 
            // cbTrans
            // 
            this.cbTrans.FormattingEnabled = true;
            this.cbTrans.Items.AddRange(new object[] {
            "100",
            "90",
            "80",
            "70",
            "60",
            "50",
            "40",
            "30",
            "20",
            "10"});
            this.cbTrans.Location = new System.Drawing.Point(391, 43);
            this.cbTrans.Name = "cbTrans";
            this.cbTrans.Size = new System.Drawing.Size(67, 21);
            this.cbTrans.TabIndex = 5;
            this.cbTrans.SelectedIndexChanged += new System.EventHandler(this.ReDrawWatermark);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(464, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "%";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PriraRio.Resizer.Properties.Resources.svadba30;
            this.pictureBox1.InitialImage = global::PriraRio.Resizer.Properties.Resources.svadba30;
            this.pictureBox1.Location = new System.Drawing.Point(230, 140);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(264, 198);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // cbShadow
            // 
            this.cbShadow.AutoSize = true;
            this.cbShadow.Location = new System.Drawing.Point(316, 79);
            this.cbShadow.Name = "cbShadow";
            this.cbShadow.Size = new System.Drawing.Size(89, 17);
            this.cbShadow.TabIndex = 8;
            this.cbShadow.Text = "Drop shadow";
            this.cbShadow.UseVisualStyleBackColor = true;
            this.cbShadow.CheckedChanged += new System.EventHandler(this.ReDrawWatermark);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Image file|*.png;*.jpg;*.jpeg;*.gif";
            // 
            // ctlMark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.cbShadow);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbTrans);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cbUse);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbSource);
            this.Controls.Add(this.gbLocation);
            this.Name = "ctlMark";
            this.Size = new System.Drawing.Size(515, 355);
            this.gbLocation.ResumeLayout(false);
            this.gbLocation.PerformLayout();
            this.gbSource.ResumeLayout(false);
            this.gbSource.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
