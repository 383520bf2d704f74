/*
 * A settings panel for a batch image job that turns its resize, quality and rename inputs into two
 * flat lists of parameters. Radio-button handlers enable only the inputs of the chosen mode, and
 * the naming combos and text boxes keep a live file-name preview in lblPreview.
 * FillResizeParameters and FillRenameParameters validate the inputs and rebuild ParsResize and
 * ParsRename, each led by an integer mode code. Save and Open write and read the same controls as
 * XML through EXBuilder. Several members cast ParentForm to frmMain, so the panel must be hosted
 * on that form.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Xml;

namespace PriraRio.Resizer
{
    public partial class ctlSettings : UserControl
    {
        /// <summary>
        /// Cleared and rebuilt by FillResizeParameters as [mode, values..., quality]. For example,
        /// Fixed 800 by 600 at quality 75 gives [2, 800, 600, 75L]. After a false return the list
        /// is empty, because every failing branch exits before its first Add.
        /// </summary>
        public System.Collections.ArrayList ParsResize = new System.Collections.ArrayList();
        /// <summary>
        /// Cleared and rebuilt by FillRenameParameters as [mode, values...]. It is also empty after
        /// a false return, since each check runs before anything is added.
        /// </summary>
        public System.Collections.ArrayList ParsRename = new System.Collections.ArrayList();

        public ctlSettings()
        {
            // Builds the designer controls only; LoadForm must be called afterwards to apply the
            // default selections.
            InitializeComponent();
        }

        private void rbPercentual_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button losing its check and for the one gaining
            // it. Testing Checked lets only the newly chosen mode act.
            if (((RadioButton)sender).Checked) SelectResize(1);
        }

        private void rbFixed_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) SelectResize(2);
        }

        private void rbFixedW_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) SelectResize(3);
        }

        private void rbFixedH_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) SelectResize(4);
        }

        private void rbFixedL_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) SelectResize(5);
        }

        private void rbAdaptive_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton) sender).Checked) SelectResize(6);
        }

        /// <summary>
        /// The codes 1 to 6 match the mode codes that FillResizeParameters writes first into
        /// ParsResize, in the order Percentual, Fixed, Fixed Width, Fixed Height, Fixed Longest and
        /// Adaptive.
        /// </summary>
        private void SelectResize(int i)
        {
            //disable all textboxes
            txtRFixH.Enabled = false;
            // Every input is switched off first, so after the switch exactly the inputs of mode i
            // are enabled; an unknown code leaves all of them off.
            txtRFixL.Enabled = false;
            txtRFixSizeH.Enabled = false;
            txtRFixSizeW.Enabled = false;
            txtRFixW.Enabled = false;
            txtRPerc.Enabled = false;
            txtRAdaptSizeW.Enabled = false;
            txtRAdaptSizeH.Enabled = false;
            // The Limit/Fill group applies only to Adaptive, so it is re-enabled only in case 6.
            gbMode.Enabled = false;
            switch (i)
            {
                case 1: //Percentual
                    txtRPerc.Enabled = true;
                    
                    break;
                case 2: //Fixed
                    txtRFixSizeW.Enabled = true;
                    txtRFixSizeH.Enabled = true;
                    break;
                case 3: //Fixed Width
                    txtRFixW.Enabled = true;
                    break;
                case 4: //Fixed Height
                    txtRFixH.Enabled = true;
                    break;
                case 5: //Fixed Longest Side
                    txtRFixL.Enabled = true;
                    break;
                case 6: //Adaptive
                    txtRAdaptSizeW.Enabled = true;
                    txtRAdaptSizeH.Enabled = true;
                    gbMode.Enabled = true;
                    break;
            }
            
        }

        private void cbName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo index 1 is "Text", the only segment that takes typed text. Nothing (0), Name
            // (2) and Counter (3) keep the box disabled.
            if (((ComboBox)sender).SelectedIndex == 1)
            {
                txtName1.Enabled = true;
            }
            else
            {
                txtName1.Enabled = false;
            }
            // Runs on every index change, including changes set from code such as LoadForm, so the
            // preview follows the combos whatever naming mode is chosen.
            RegeneratPrevName();
        }

        private void cbName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedIndex == 1)
            {
                txtName2.Enabled = true;
            }
            else
            {
                txtName2.Enabled = false;
            }
            RegeneratPrevName();
        }

        private void cbName3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedIndex == 1)
            {
                txtName3.Enabled = true;
            }
            else
            {
                txtName3.Enabled = false;
            }
            RegeneratPrevName();
        }

        private void rbN1_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) SelectNaming(1);
        }

        private void rbN2_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) SelectNaming(2);
        }

        private void rbN3_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) SelectNaming(3);
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Shows the slider's 0 to 100 value. FillResizeParameters reads trackBar1 directly, so
            // this label is display only.
            lblQ.Text = trackBar1.Value.ToString();
        }

        /// <summary>
        /// Locks all custom-name controls, then unlocks them only for Custom (3), where a text box
        /// opens only beside a segment set to Text, as its combo's handler does. For Counter, the
        /// preview shows the first name that Utility.GetCounterNames produces for the current
        /// start, step and digits.
        /// </summary>
        private void SelectNaming(int val)
        {
            // Resets all six naming controls so that only Custom can turn them back on.
            cbName1.Enabled = false;cbName2.Enabled = false;cbName3.Enabled = false;
            txtName1.Enabled = false;txtName2.Enabled = false;txtName3.Enabled = false;
            switch (val)
            {
                case 1: //none
                    lblPreview.Text = "original_name.jpg";
                    break;
                case 2: //counter
                    // Only the first generated name, element [0], is shown; the start, step and
                    // digit values are read at the moment the mode is picked.
                    lblPreview.Text = Utility.GetCounterNames(Convert.ToInt32(CounterStart.Value),
                        Convert.ToInt32(CounterStep.Value), Convert.ToInt32(CounterDigits.Value), 30)[0] + ".jpg";
                    break;
                case 3: //custom
                    cbName1.Enabled = true; cbName2.Enabled = true; cbName3.Enabled = true;
                    // A segment's text box is enabled only when its combo is on Text (index 1), as
                    // in the combo handlers.
                    txtName1.Enabled = cbName1.SelectedIndex == 1; txtName2.Enabled = cbName2.SelectedIndex == 1; txtName3.Enabled = cbName3.SelectedIndex == 1;
                    RegeneratPrevName();
                    break;
            }
        }

        public bool FillResizeParameters()
        {
            // Only one of the six resize radio buttons can be checked, since all share groupBox1.
            // At most one block below adds entries.
            ParsResize.Clear();
            int val1, val2;
            if (rbPercentual.Checked)
            {
                // Empty text is rejected before conversion. Non-numeric or out-of-range text makes
                // Convert.ToInt32 throw, which the catch turns into the same message.
                if (txtRPerc.Text != "")
                {
                    try
                    {
                        val1 = Convert.ToInt32(txtRPerc.Text);
                        ParsResize.Add(1);
                        ParsResize.Add(val1);
                    }
                    catch
                    {
                        MessageBox.Show("You have to set correct value for percentage resize!");
                        return false;
                    }
                }
                else {
                    MessageBox.Show("You have to set correct value for percentage resize!");
                    return false;
                }
            }
            if (rbFixed.Checked)
            {
                if (txtRFixSizeW.Text != "" && txtRFixSizeH.Text != "")
                {
                    try
                    {
                        val1 = Convert.ToInt32(txtRFixSizeW.Text);
                        val2 = Convert.ToInt32(txtRFixSizeH.Text);
                        ParsResize.Add(2);
                        ParsResize.Add(val1);
                        ParsResize.Add(val2);
                    }
                    catch
                    {
                        MessageBox.Show("You have to set correct values for fixed-size resize!");
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("You have to set correct values for fixed-size resize!");
                    return false;
                }
            }
            if (rbFixedW.Checked)
            {
                if (txtRFixW.Text != "")
                {
                    try
                    {
                        val1 = Convert.ToInt32(txtRFixW.Text);
                        ParsResize.Add(3);
                        ParsResize.Add(val1);
                    }
                    catch
                    {
                        MessageBox.Show("You have to set correct value for fixed-width resize!");
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("You have to set correct value for fixed-width resize!");
                    return false;
                }
            }
            if (rbFixedH.Checked)
            {
                if (txtRFixH.Text != "")
                {
                    try
                    {
                        val1 = Convert.ToInt32(txtRFixH.Text);
                        ParsResize.Add(4);
                        ParsResize.Add(val1);
                    }
                    catch
                    {
                        MessageBox.Show("You have to set correct value for fixed-height resize!");
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("You have to set correct value for fixed-height resize!");
                    return false;
                }
            }
            if (rbFixedL.Checked)
            {
                if (txtRFixL.Text != "")
                {
                    try
                    {
                        val1 = Convert.ToInt32(txtRFixL.Text);
                        ParsResize.Add(5);
                        ParsResize.Add(val1);
                    }
                    catch
                    {
                        MessageBox.Show("You have to set correct value for fixed-longest side resize!");
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("You have to set correct value for fixed-longest side resize!");
                    return false;
                }
            }
            if (rbAdaptive.Checked)
            {
                if (txtRAdaptSizeW.Text != "" && txtRAdaptSizeH.Text != "")
                {
                    try
                    {
                        val1 = Convert.ToInt32(txtRAdaptSizeW.Text);
                        val2 = Convert.ToInt32(txtRAdaptSizeH.Text);
                        ParsResize.Add(6);
                        ParsResize.Add(val1);
                        ParsResize.Add(val2);
                        // The fourth adaptive value encodes the mode as 1 for Limit and 0 for
                        // Fill. For example, 1024 by 768 in Fill mode gives [6, 1024, 768, 0].
                        ParsResize.Add(rbModeLimit.Checked?1:0);
                    }
                    catch
                    {
                        MessageBox.Show("You have to set correct values for adaptive resize!");
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("You have to set correct values for adaptive resize!");
                    return false;
                }
            }
            //quality
            ParsResize.Add(((long)trackBar1.Value));
            return true;
        }

        public bool FillRenameParameters(int cntFiles)
        {
            // cntFiles is the number of files to be renamed. It feeds CheckCounter so the
            // counter's last value fits the chosen digits.
            ParsRename.Clear();
            int val1, val2, val3;
            if (rbN1.Checked) { 
                // no rename
                ParsRename.Add(1);
            }
            // Counter mode stores [2, start, step, digits]. For example, start 1, step 1 and 2
            // digits give [2, 1, 1, 2].
            if (rbN2.Checked) { 
                //Counter
                if (!CheckCounter(cntFiles))
                {
                    MessageBox.Show("You have not enough digits selected for counter!");
                    return false;
                }
                ParsRename.Add(2);
                val1 = Convert.ToInt32(CounterStart.Value);
                val2 = Convert.ToInt32(CounterStep.Value);
                val3 = Convert.ToInt32(CounterDigits.Value);
                ParsRename.Add(val1);
                ParsRename.Add(val2);
                ParsRename.Add(val3);
            }
            if (rbN3.Checked) { 
                //Custom
                if (!CheckCounter(cntFiles))
                {
                    MessageBox.Show("You have not enough digits selected for counter!");
                    return false;
                }
                // At least one segment must be Name (2) or Counter (3) so each output name
                // differs. Text alone or nothing gives every file the same name.
                if (cbName1.SelectedIndex == 2 || cbName1.SelectedIndex == 3
                    || cbName2.SelectedIndex == 2 || cbName2.SelectedIndex == 3
                    || cbName3.SelectedIndex == 2 || cbName3.SelectedIndex == 3)
                {
                    ParsRename.Add(3);
                    val1 = Convert.ToInt32(CounterStart.Value);
                    val2 = Convert.ToInt32(CounterStep.Value);
                    val3 = Convert.ToInt32(CounterDigits.Value);
                    ParsRename.Add(val1);
                    ParsRename.Add(val2);
                    ParsRename.Add(val3);
                    // The three combo indexes and all three texts are always stored in this fixed
                    // order, even for segments not set to Text. A reader decides by the index
                    // whether to use each text.
                    ParsRename.Add(cbName1.SelectedIndex);
                    ParsRename.Add(cbName2.SelectedIndex);
                    ParsRename.Add(cbName3.SelectedIndex);
                    ParsRename.Add(txtName1.Text);
                    ParsRename.Add(txtName2.Text);
                    ParsRename.Add(txtName3.Text);
                }
                else {
                    MessageBox.Show("In the naming convention have to be at least one parameter generating unique name for each photo!");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when the last of cnt counter names, start + (cnt - 1) * step, fits in the
        /// chosen digit count. For example, 50 files, step 2 and start 1 end at 99, which fits 2
        /// digits, while 51 files end at 101 and need 3.
        /// </summary>
        private bool CheckCounter(int cnt)
        {
            // Worked as start + (cnt - 1) * step in decimal. For example, 10 files, step 5 and
            // start 1 give 46.
            decimal val1 = (cnt - 1) * CounterStep.Value + CounterStart.Value;
            int val2 = 0;
            // A digit count with no case here leaves val2 at 0, so any positive last value returns
            // false.
            switch (Convert.ToInt32(CounterDigits.Value))
            { 
                case 0:
                    return false;
                case 1:
                    val2 = 9;
                    break;
                case 2:
                    val2 = 99;
                    break;
                case 3:
                    val2 = 999;
                    break;
                case 4:
                    val2 = 9999;
                    break;
                case 5:
                    val2 = 99999;
                    break;
                case 6:
                    val2 = 999999;
                    break;
                case 7:
                    val2 = 9999999;
                    break;
            }
            if (val1 > val2)
            {
                return false;
            }
            else {
                return true;
            }
        }

        public void LoadForm() { 
            //load defaults
            rbPercentual.Checked = true;
            // Each assignment raises its handler. Percentual calls SelectResize(1), rbN1 calls
            // SelectNaming(1), and each combo change enables or disables its text box and
            // regenerates the preview.
            rbN1.Checked = true;
            // The defaults make the first segment the original name and the other two empty, so
            // the Custom preview starts as "original_name.jpg".
            cbName1.SelectedIndex = 2;
            cbName2.SelectedIndex = 0;
            cbName3.SelectedIndex = 0;
        }

        private void RegeneratPrevName()
        {
            // Segments whose combo is 0 ("nothing") or has no selection (-1) keep their empty
            // string and add nothing to the preview.
            string st1 = "", st2 = "", st3 = "", cntstring = "", masterName = "original_name";
            // The counter name is built even when no segment uses it; only element [0] is used.
            cntstring = Utility.GetCounterNames(Convert.ToInt32(CounterStart.Value),
                       Convert.ToInt32(CounterStep.Value), Convert.ToInt32(CounterDigits.Value), 30)[0];
            switch (cbName1.SelectedIndex)
            {
                case 1:
                    st1 = txtName1.Text;
                    break;
                case 2:
                    st1 = masterName;
                    break;
                case 3:
                    st1 = cntstring;
                    break;
            }
            switch (cbName2.SelectedIndex)
            {
                case 1:
                    st2 = txtName2.Text;
                    break;
                case 2:
                    st2 = masterName;
                    break;
                case 3:
                    st2 = cntstring;
                    break;
            }
            switch (cbName3.SelectedIndex)
            {
                case 1:
                    st3 = txtName3.Text;
                    break;
                case 2:
                    st3 = masterName;
                    break;
                case 3:
                    st3 = cntstring;
                    break;
            }
            // The three segments are joined with no separator. For example, Text "trip_" then Name
            // then nothing gives "trip_original_name.jpg".
            lblPreview.Text = st1 + st2 + st3 + ".jpg";
        }

        private void CounterDigits_ValueChanged(object sender, EventArgs e)
        {
            // Checks against the files currently checked in the main form's list. It only warns
            // and leaves the new digit value in place; Start and Step changes raise no such check.
            if (!CheckCounter(((frmMain)ParentForm).lvFiles.CheckedItems.Count))
            {
                 MessageBox.Show("You have not enough digits selected for counter!");
            }
        }

        private void txtName1_TextChanged(object sender, EventArgs e)
        {
            RegeneratPrevName();
        }

        private void txtName2_TextChanged(object sender, EventArgs e)
        {
            RegeneratPrevName();
        }

        private void txtName3_TextChanged(object sender, EventArgs e)
        {
            RegeneratPrevName();
        }

        private void btnOpenConfig_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = Application.StartupPath + "\\settings\\"; 
            if (DialogResult.OK == openFileDialog1.ShowDialog())
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, XmlDocument does not fetch external resources such as DTDs or
                // entities referenced by the loaded file.
                doc.XmlResolver = null;
                try
                {
                    doc.Load(openFileDialog1.FileName);
                    // A failure in Load or FillSettings is shown as a message. Controls already
                    // set by FillSettings before an exception stay changed.
                    FillSettings(doc);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = Application.StartupPath + "\\Settings\\NewSetting.xml";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Builds the document at save time, so it reflects the controls as they are,
                // whether or not the Fill methods have run.
                CurrentSettings().Save(saveFileDialog1.FileName);
            }
        }
        
        /// <summary>
        /// Writes a PriraRio root element with Resize, Rename and Watermark children. FillSettings
        /// reads these same paths, so the element names must stay in step on both sides.
        /// </summary>
        private XmlDocument CurrentSettings() { 
            XmlDocument doc = new XmlDocument();
            // With no XML declaration, FirstChild is the PriraRio root, which the three sections
            // below are appended to.
            doc.LoadXml("<PriraRio></PriraRio>");
            XmlNode n1 = doc.CreateNode(XmlNodeType.Element, "Resize", "");
            // The Resize section is taken from groupBox1, the Rename section from groupBox3, and
            // FillSettings restores each from the same group box.
            EXBuilder.GetControlAtributes(ref n1, this.groupBox1);
            doc.FirstChild.AppendChild(n1);

            XmlNode n2 = doc.CreateNode(XmlNodeType.Element, "Rename", "");
            EXBuilder.GetControlAtributes(ref n2, this.groupBox3);
            doc.FirstChild.AppendChild(n2);

            XmlNode n3 = doc.CreateNode(XmlNodeType.Element, "Watermark", "");
            ((frmMain)ParentForm).ctlMark1.FillSetting(ref n3);
            // The Watermark section comes from the parent form's ctlMark1, so saving needs this
            // control hosted in frmMain.
            doc.FirstChild.AppendChild(n3);

            return doc;
        }

        /// <summary>
        /// Expects a document shaped like CurrentSettings output. Each section is looked up by its
        /// absolute path under /PriraRio.
        /// </summary>
        public void FillSettings(XmlDocument doc)
        {
            // Restores in the order Resize, Rename, Watermark. The Watermark node is handed to
            // ctlMark1 on the parent form, the reverse of CurrentSettings.
            EXBuilder.CtlFromXmlNode(doc.SelectSingleNode("/PriraRio/Resize"), this.groupBox1);
            EXBuilder.CtlFromXmlNode(doc.SelectSingleNode("/PriraRio/Rename"), this.groupBox3);
            ((frmMain)ParentForm).ctlMark1.FillControl( doc.SelectSingleNode("/PriraRio/Watermark") );
        }

        /// <summary>
        /// The Limit/Fill choice is read only when FillResizeParameters builds the adaptive entry,
        /// so these handlers do nothing.
        /// </summary>
        private void rbModeLimit_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fill is the alternative to Limit in the same group box, and FillResizeParameters reads
        /// it as any state other than rbModeLimit checked.
        /// </summary>
        private void rbModeFill_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
