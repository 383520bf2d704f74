namespace PriraRio.Resizer
{
    partial class ctlSettings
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.CounterDigits = new System.Windows.Forms.NumericUpDown();
            this.CounterStep = new System.Windows.Forms.NumericUpDown();
            this.CounterStart = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtName3 = new System.Windows.Forms.TextBox();
            this.txtName2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtName1 = new System.Windows.Forms.TextBox();
            this.cbName3 = new System.Windows.Forms.ComboBox();
            this.cbName2 = new System.Windows.Forms.ComboBox();
            this.cbName1 = new System.Windows.Forms.ComboBox();
            this.lblPreview = new System.Windows.Forms.Label();
            this.rbN3 = new System.Windows.Forms.RadioButton();
            this.rbN2 = new System.Windows.Forms.RadioButton();
            this.rbN1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblQ = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtRFixL = new System.Windows.Forms.TextBox();
            this.txtRFixH = new System.Windows.Forms.TextBox();
            this.rbFixedL = new System.Windows.Forms.RadioButton();
            this.rbFixedH = new System.Windows.Forms.RadioButton();
            this.txtRFixW = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRFixSizeH = new System.Windows.Forms.TextBox();
            this.txtRFixSizeW = new System.Windows.Forms.TextBox();
            this.txtRPerc = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rbFixedW = new System.Windows.Forms.RadioButton();
            this.rbFixed = new System.Windows.Forms.RadioButton();
            this.rbPercentual = new System.Windows.Forms.RadioButton();
            this.btnOpenConfig = new System.Windows.Forms.Button();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.gbMode = new System.Windows.Forms.GroupBox();
            this.rbModeFill = new System.Windows.Forms.RadioButton();
            this.rbModeLimit = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRAdaptSizeH = new System.Windows.Forms.TextBox();
            this.txtRAdaptSizeW = new System.Windows.Forms.TextBox();
            this.rbAdaptive = new System.Windows.Forms.RadioButton();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CounterDigits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CounterStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CounterStart)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gbMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.CounterDigits);
            this.groupBox3.Controls.Add(this.CounterStep);
            this.groupBox3.Controls.Add(this.CounterStart);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.txtName3);
            this.groupBox3.Controls.Add(this.txtName2);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtName1);
            this.groupBox3.Controls.Add(this.cbName3);
            this.groupBox3.Controls.Add(this.cbName2);
            this.groupBox3.Controls.Add(this.cbName1);
            this.groupBox3.Controls.Add(this.lblPreview);
            this.groupBox3.Controls.Add(this.rbN3);
            this.groupBox3.Controls.Add(this.rbN2);
            this.groupBox3.Controls.Add(this.rbN1);
            this.groupBox3.Location = new System.Drawing.Point(249, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(261, 301);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Naming convention";
            // 
            // CounterDigits
            // 
            this.CounterDigits.Location = new System.Drawing.Point(184, 268);
            this.CounterDigits.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CounterDigits.Name = "CounterDigits";
            this.CounterDigits.Size = new System.Drawing.Size(43, 20);
            this.CounterDigits.TabIndex = 20;
            this.CounterDigits.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.CounterDigits.ValueChanged += new System.EventHandler(this.CounterDigits_ValueChanged);
            // 
            // CounterStep
            // 
            this.CounterStep.Location = new System.Drawing.Point(184, 245);
            this.CounterStep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CounterStep.Name = "CounterStep";
            this.CounterStep.Size = new System.Drawing.Size(43, 20);
            this.CounterStep.TabIndex = 19;
            this.CounterStep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // CounterStart
            // 
            this.CounterStart.Location = new System.Drawing.Point(184, 222);
            this.CounterStart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CounterStart.Name = "CounterStart";
            this.CounterStart.Size = new System.Drawing.Size(43, 20);
            this.CounterStart.TabIndex = 18;
            this.CounterStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(106, 275);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(36, 13);
            this.label14.TabIndex = 17;
            this.label14.Text = "Digits:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(106, 252);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "Step:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(106, 229);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 13);
            this.label12.TabIndex = 15;
            this.label12.Text = "Start:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 222);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Counter settings:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 177);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Preview:";
            // 
            // txtName3
            // 
            this.txtName3.Location = new System.Drawing.Point(134, 140);
            this.txtName3.Name = "txtName3";
            this.txtName3.Size = new System.Drawing.Size(93, 20);
            this.txtName3.TabIndex = 12;
            this.txtName3.TextChanged += new System.EventHandler(this.txtName3_TextChanged);
            // 
            // txtName2
            // 
            this.txtName2.Location = new System.Drawing.Point(134, 112);
            this.txtName2.Name = "txtName2";
            this.txtName2.Size = new System.Drawing.Size(93, 20);
            this.txtName2.TabIndex = 11;
            this.txtName2.TextChanged += new System.EventHandler(this.txtName2_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(233, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 17);
            this.label10.TabIndex = 10;
            this.label10.Text = "+";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(233, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 17);
            this.label9.TabIndex = 9;
            this.label9.Text = "+";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(233, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 17);
            this.label8.TabIndex = 8;
            this.label8.Text = "+";
            // 
            // txtName1
            // 
            this.txtName1.Location = new System.Drawing.Point(134, 86);
            this.txtName1.Name = "txtName1";
            this.txtName1.Size = new System.Drawing.Size(93, 20);
            this.txtName1.TabIndex = 7;
            this.txtName1.TextChanged += new System.EventHandler(this.txtName1_TextChanged);
            // 
            // cbName3
            // 
            this.cbName3.FormattingEnabled = true;
            this.cbName3.Items.AddRange(new object[] {
            "---- nothing ----",
            "Text",
            "Name",
            "Counter"});
            this.cbName3.Location = new System.Drawing.Point(6, 140);
            this.cbName3.Name = "cbName3";
            this.cbName3.Size = new System.Drawing.Size(121, 21);
            this.cbName3.TabIndex = 6;
            this.cbName3.SelectedIndexChanged += new System.EventHandler(this.cbName3_SelectedIndexChanged);
            // 
            // cbName2
            // 
            this.cbName2.FormattingEnabled = true;
            this.cbName2.Items.AddRange(new object[] {
            "---- nothing ----",
            "Text",
            "Name",
            "Counter"});
            this.cbName2.Location = new System.Drawing.Point(6, 113);
            this.cbName2.Name = "cbName2";
            this.cbName2.Size = new System.Drawing.Size(121, 21);
            this.cbName2.TabIndex = 5;
            this.cbName2.SelectedIndexChanged += new System.EventHandler(this.cbName2_SelectedIndexChanged);
            // 
            // cbName1
            // 
            this.cbName1.FormattingEnabled = true;
            this.cbName1.Items.AddRange(new object[] {
            "---- nothing ----",
            "Text",
            "Name",
            "Counter"});
            this.cbName1.Location = new System.Drawing.Point(6, 86);
            this.cbName1.Name = "cbName1";
            this.cbName1.Size = new System.Drawing.Size(121, 21);
            this.cbName1.TabIndex = 4;
            this.cbName1.SelectedIndexChanged += new System.EventHandler(this.cbName1_SelectedIndexChanged);
            // 
            // lblPreview
            // 
            this.lblPreview.AutoSize = true;
            this.lblPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPreview.Location = new System.Drawing.Point(55, 177);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(28, 13);
            this.lblPreview.TabIndex = 3;
            this.lblPreview.Text = ".jpg";
            // 
            // rbN3
            // 
            this.rbN3.AutoSize = true;
            this.rbN3.Location = new System.Drawing.Point(6, 63);
            this.rbN3.Name = "rbN3";
            this.rbN3.Size = new System.Drawing.Size(60, 17);
            this.rbN3.TabIndex = 2;
            this.rbN3.TabStop = true;
            this.rbN3.Text = "Custom";
            this.rbN3.UseVisualStyleBackColor = true;
            this.rbN3.CheckedChanged += new System.EventHandler(this.rbN3_CheckedChanged);
            // 
            // rbN2
            // 
            this.rbN2.AutoSize = true;
            this.rbN2.Location = new System.Drawing.Point(6, 40);
            this.rbN2.Name = "rbN2";
            this.rbN2.Size = new System.Drawing.Size(62, 17);
            this.rbN2.TabIndex = 1;
            this.rbN2.TabStop = true;
            this.rbN2.Text = "Counter";
            this.rbN2.UseVisualStyleBackColor = true;
            this.rbN2.CheckedChanged += new System.EventHandler(this.rbN2_CheckedChanged);
            // 
            // rbN1
            // 
            this.rbN1.AutoSize = true;
            this.rbN1.Location = new System.Drawing.Point(6, 17);
            this.rbN1.Name = "rbN1";
            this.rbN1.Size = new System.Drawing.Size(77, 17);
            this.rbN1.TabIndex = 0;
            this.rbN1.TabStop = true;
            this.rbN1.Text = "No rename";
            this.rbN1.UseVisualStyleBackColor = true;
            this.rbN1.CheckedChanged += new System.EventHandler(this.rbN1_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblQ);
            this.groupBox2.Controls.Add(this.trackBar1);
            this.groupBox2.Location = new System.Drawing.Point(0, 218);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(243, 86);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Quality";
            // 
            // lblQ
            // 
            this.lblQ.AutoSize = true;
            this.lblQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblQ.Location = new System.Drawing.Point(6, 16);
            this.lblQ.Name = "lblQ";
            this.lblQ.Size = new System.Drawing.Size(21, 13);
            this.lblQ.TabIndex = 17;
            this.lblQ.Text = "75";
            // 
            // trackBar1
            // 
            this.trackBar1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trackBar1.Location = new System.Drawing.Point(2, 32);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(237, 45);
            this.trackBar1.TabIndex = 16;
            this.trackBar1.Value = 75;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtRAdaptSizeH);
            this.groupBox1.Controls.Add(this.txtRAdaptSizeW);
            this.groupBox1.Controls.Add(this.rbAdaptive);
            this.groupBox1.Controls.Add(this.txtRFixL);
            this.groupBox1.Controls.Add(this.txtRFixH);
            this.groupBox1.Controls.Add(this.rbFixedL);
            this.groupBox1.Controls.Add(this.rbFixedH);
            this.groupBox1.Controls.Add(this.txtRFixW);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtRFixSizeH);
            this.groupBox1.Controls.Add(this.txtRFixSizeW);
            this.groupBox1.Controls.Add(this.txtRPerc);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.rbFixedW);
            this.groupBox1.Controls.Add(this.rbFixed);
            this.groupBox1.Controls.Add(this.rbPercentual);
            this.groupBox1.Location = new System.Drawing.Point(0, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(243, 171);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Resize parameters";
            // 
            // txtRFixL
            // 
            this.txtRFixL.Location = new System.Drawing.Point(116, 119);
            this.txtRFixL.Name = "txtRFixL";
            this.txtRFixL.Size = new System.Drawing.Size(45, 20);
            this.txtRFixL.TabIndex = 16;
            // 
            // txtRFixH
            // 
            this.txtRFixH.Location = new System.Drawing.Point(116, 96);
            this.txtRFixH.Name = "txtRFixH";
            this.txtRFixH.Size = new System.Drawing.Size(45, 20);
            this.txtRFixH.TabIndex = 15;
            // 
            // rbFixedL
            // 
            this.rbFixedL.AutoSize = true;
            this.rbFixedL.Checked = true;
            this.rbFixedL.Location = new System.Drawing.Point(6, 122);
            this.rbFixedL.Name = "rbFixedL";
            this.rbFixedL.Size = new System.Drawing.Size(91, 17);
            this.rbFixedL.TabIndex = 14;
            this.rbFixedL.TabStop = true;
            this.rbFixedL.Text = "Fixed Longest";
            this.rbFixedL.UseVisualStyleBackColor = true;
            this.rbFixedL.CheckedChanged += new System.EventHandler(this.rbFixedL_CheckedChanged);
            // 
            // rbFixedH
            // 
            this.rbFixedH.AutoSize = true;
            this.rbFixedH.Location = new System.Drawing.Point(6, 99);
            this.rbFixedH.Name = "rbFixedH";
            this.rbFixedH.Size = new System.Drawing.Size(84, 17);
            this.rbFixedH.TabIndex = 13;
            this.rbFixedH.TabStop = true;
            this.rbFixedH.Text = "Fixed Height";
            this.rbFixedH.UseVisualStyleBackColor = true;
            this.rbFixedH.CheckedChanged += new System.EventHandler(this.rbFixedH_CheckedChanged);
            // 
            // txtRFixW
            // 
            this.txtRFixW.Location = new System.Drawing.Point(116, 73);
            this.txtRFixW.Name = "txtRFixW";
            this.txtRFixW.Size = new System.Drawing.Size(45, 20);
            this.txtRFixW.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(201, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Height";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(113, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Width";
            // 
            // txtRFixSizeH
            // 
            this.txtRFixSizeH.Location = new System.Drawing.Point(162, 44);
            this.txtRFixSizeH.Name = "txtRFixSizeH";
            this.txtRFixSizeH.Size = new System.Drawing.Size(37, 20);
            this.txtRFixSizeH.TabIndex = 9;
            // 
            // txtRFixSizeW
            // 
            this.txtRFixSizeW.Location = new System.Drawing.Point(75, 44);
            this.txtRFixSizeW.Name = "txtRFixSizeW";
            this.txtRFixSizeW.Size = new System.Drawing.Size(37, 20);
            this.txtRFixSizeW.TabIndex = 8;
            // 
            // txtRPerc
            // 
            this.txtRPerc.Location = new System.Drawing.Point(116, 17);
            this.txtRPerc.Name = "txtRPerc";
            this.txtRPerc.Size = new System.Drawing.Size(45, 20);
            this.txtRPerc.TabIndex = 7;
            this.txtRPerc.Text = "100";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(167, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "%";
            // 
            // rbFixedW
            // 
            this.rbFixedW.AutoSize = true;
            this.rbFixedW.Location = new System.Drawing.Point(6, 76);
            this.rbFixedW.Name = "rbFixedW";
            this.rbFixedW.Size = new System.Drawing.Size(81, 17);
            this.rbFixedW.TabIndex = 4;
            this.rbFixedW.TabStop = true;
            this.rbFixedW.Text = "Fixed Width";
            this.rbFixedW.UseVisualStyleBackColor = true;
            this.rbFixedW.CheckedChanged += new System.EventHandler(this.rbFixedW_CheckedChanged);
            // 
            // rbFixed
            // 
            this.rbFixed.AutoSize = true;
            this.rbFixed.Location = new System.Drawing.Point(6, 47);
            this.rbFixed.Name = "rbFixed";
            this.rbFixed.Size = new System.Drawing.Size(50, 17);
            this.rbFixed.TabIndex = 3;
            this.rbFixed.TabStop = true;
            this.rbFixed.Text = "Fixed";
            this.rbFixed.UseVisualStyleBackColor = true;
            this.rbFixed.CheckedChanged += new System.EventHandler(this.rbFixed_CheckedChanged);
            // 
            // rbPercentual
            // 
            this.rbPercentual.AutoSize = true;
            this.rbPercentual.Location = new System.Drawing.Point(6, 20);
            this.rbPercentual.Name = "rbPercentual";
            this.rbPercentual.Size = new System.Drawing.Size(76, 17);
            this.rbPercentual.TabIndex = 2;
            this.rbPercentual.TabStop = true;
            this.rbPercentual.Text = "Percentual";
            this.rbPercentual.UseVisualStyleBackColor = true;
            this.rbPercentual.CheckedChanged += new System.EventHandler(this.rbPercentual_CheckedChanged);
            // 
            // btnOpenConfig
            // 
            this.btnOpenConfig.Image = global::PriraRio.Resizer.Properties.Resources.folder_open_24;
            this.btnOpenConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenConfig.Location = new System.Drawing.Point(287, 310);
            this.btnOpenConfig.Name = "btnOpenConfig";
            this.btnOpenConfig.Size = new System.Drawing.Size(107, 32);
            this.btnOpenConfig.TabIndex = 27;
            this.btnOpenConfig.Text = "        Open Settings";
            this.btnOpenConfig.UseVisualStyleBackColor = true;
            this.btnOpenConfig.Click += new System.EventHandler(this.btnOpenConfig_Click);
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Image = global::PriraRio.Resizer.Properties.Resources.save_24;
            this.btnSaveConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveConfig.Location = new System.Drawing.Point(400, 310);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(110, 32);
            this.btnSaveConfig.TabIndex = 26;
            this.btnSaveConfig.Text = "       Save Settings";
            this.btnSaveConfig.UseVisualStyleBackColor = true;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "newsettings.xml";
            this.openFileDialog1.Filter = "Settings file|*.xml";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(141, 307);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Default settings: 75";
            // 
            // gbMode
            // 
            this.gbMode.Controls.Add(this.rbModeFill);
            this.gbMode.Controls.Add(this.rbModeLimit);
            this.gbMode.Enabled = false;
            this.gbMode.Location = new System.Drawing.Point(0, 180);
            this.gbMode.Name = "gbMode";
            this.gbMode.Size = new System.Drawing.Size(243, 39);
            this.gbMode.TabIndex = 30;
            this.gbMode.TabStop = false;
            this.gbMode.Text = "Mode";
            // 
            // rbModeFill
            // 
            this.rbModeFill.AutoSize = true;
            this.rbModeFill.Location = new System.Drawing.Point(76, 19);
            this.rbModeFill.Name = "rbModeFill";
            this.rbModeFill.Size = new System.Drawing.Size(37, 17);
            this.rbModeFill.TabIndex = 1;
            this.rbModeFill.Text = "Fill";
            this.rbModeFill.UseVisualStyleBackColor = true;
            this.rbModeFill.CheckedChanged += new System.EventHandler(this.rbModeFill_CheckedChanged);
            // 
            // rbModeLimit
            // 
            this.rbModeLimit.AutoSize = true;
            this.rbModeLimit.Checked = true;
            this.rbModeLimit.Location = new System.Drawing.Point(10, 19);
            this.rbModeLimit.Name = "rbModeLimit";
            this.rbModeLimit.Size = new System.Drawing.Size(46, 17);
            this.rbModeLimit.TabIndex = 0;
            this.rbModeLimit.TabStop = true;
            this.rbModeLimit.Text = "Limit";
            this.rbModeLimit.UseVisualStyleBackColor = true;
            this.rbModeLimit.CheckedChanged += new System.EventHandler(this.rbModeLimit_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(201, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Height";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(113, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Width";
            // 
            // txtRAdaptSizeH
            // 
            this.txtRAdaptSizeH.Location = new System.Drawing.Point(162, 145);
            this.txtRAdaptSizeH.Name = "txtRAdaptSizeH";
            this.txtRAdaptSizeH.Size = new System.Drawing.Size(37, 20);
            this.txtRAdaptSizeH.TabIndex = 19;
            // 
            // txtRAdaptSizeW
            // 
            this.txtRAdaptSizeW.Location = new System.Drawing.Point(75, 145);
            this.txtRAdaptSizeW.Name = "txtRAdaptSizeW";
            this.txtRAdaptSizeW.Size = new System.Drawing.Size(37, 20);
            this.txtRAdaptSizeW.TabIndex = 18;
            // 
            // rbAdaptive
            // 
            this.rbAdaptive.AutoSize = true;
            this.rbAdaptive.Location = new System.Drawing.Point(6, 148);
            this.rbAdaptive.Name = "rbAdaptive";
            this.rbAdaptive.Size = new System.Drawing.Size(67, 17);
            this.rbAdaptive.TabIndex = 17;
            this.rbAdaptive.TabStop = true;
            this.rbAdaptive.Text = "Adaptive";
            this.rbAdaptive.UseVisualStyleBackColor = true;
            this.rbAdaptive.CheckedChanged += new System.EventHandler(this.rbAdaptive_CheckedChanged);
            // 
            // ctlSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbMode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnOpenConfig);
            this.Controls.Add(this.btnSaveConfig);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "ctlSettings";
            this.Size = new System.Drawing.Size(513, 347);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CounterDigits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CounterStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CounterStart)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbMode.ResumeLayout(false);
            this.gbMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown CounterDigits;
        private System.Windows.Forms.NumericUpDown CounterStep;
        private System.Windows.Forms.NumericUpDown CounterStart;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtName3;
        private System.Windows.Forms.TextBox txtName2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtName1;
        private System.Windows.Forms.ComboBox cbName3;
        private System.Windows.Forms.ComboBox cbName2;
        private System.Windows.Forms.ComboBox cbName1;
        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.RadioButton rbN3;
        private System.Windows.Forms.RadioButton rbN2;
        private System.Windows.Forms.RadioButton rbN1;
        private System.Windows.Forms.Button btnOpenConfig;
        private System.Windows.Forms.Button btnSaveConfig;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblQ;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtRFixL;
        private System.Windows.Forms.TextBox txtRFixH;
        private System.Windows.Forms.RadioButton rbFixedL;
        private System.Windows.Forms.RadioButton rbFixedH;
        private System.Windows.Forms.TextBox txtRFixW;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtRFixSizeH;
        private System.Windows.Forms.TextBox txtRFixSizeW;
        private System.Windows.Forms.TextBox txtRPerc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rbFixedW;
        private System.Windows.Forms.RadioButton rbFixed;
        private System.Windows.Forms.RadioButton rbPercentual;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbMode;
        private System.Windows.Forms.RadioButton rbModeFill;
        private System.Windows.Forms.RadioButton rbModeLimit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRAdaptSizeH;
        private System.Windows.Forms.TextBox txtRAdaptSizeW;
        private System.Windows.Forms.RadioButton rbAdaptive;
    }
}
