/*
 * Checks that a settings document written by ctlSettings brings back every resize, rename and
 * watermark value in a fresh form, and that a malformed file is rejected without changing
 * anything. Values are compared through the parameter lists the panels fill, so a field that is
 * not saved or not restored shows up as a differing element. Private members are reached by
 * reflection where no control exposes them.
 */
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace PriraRio.Resizer.Tests
{
    public class SettingsFileTests
    {
        [Fact]
        public void Saved_settings_bring_back_the_same_resize_rename_and_watermark_values()
        {
            XmlDocument saved = new XmlDocument();
            object[] before;
            using (frmMain form = Ui.Open())
            {
                Ui.Find<RadioButton>(form, "rbFixed").Checked = true;
                Ui.Find<TextBox>(form, "txtRFixSizeW").Text = "800";
                Ui.Find<TextBox>(form, "txtRFixSizeH").Text = "600";
                Ui.Find<RadioButton>(form, "rbN3").Checked = true;
                Ui.Find<NumericUpDown>(form, "CounterStart").Value = 3;
                Ui.Find<NumericUpDown>(form, "CounterDigits").Value = 4;
                Ui.Find<ComboBox>(form, "cbName1").SelectedIndex = 1;
                Ui.Find<TextBox>(form, "txtName1").Text = "trip_";
                Ui.Find<ComboBox>(form, "cbName2").SelectedIndex = 3;
                Ui.Find<CheckBox>(form, "cbUse").Checked = true;
                Ui.Find<TextBox>(form, "txtMark").Text = "Hello";
                Ui.Find<RadioButton>(form, "rbs3").Checked = true;
                Ui.Find<RadioButton>(form, "rbt2").Checked = true;
                Ui.Find<TextBox>(form, "spacingS").Text = "7";
                Ui.Find<TextBox>(form, "spacingT").Text = "4";
                Ui.Find<ComboBox>(form, "cbTrans").SelectedIndex = 3;
                Ui.Find<CheckBox>(form, "cbShadow").Checked = true;
                // The watermark font has no control of its own, so the private font field is set
                // directly.
                typeof(ctlMark).GetField("font", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form.ctlMark1, new Font("DejaVu Sans", 14f, FontStyle.Bold));
                Ui.Find<Label>(form.ctlMark1, "lblText").ForeColor = Color.FromArgb(255, 200, 10, 20);
                before = Pars(form);
                ctlSettings settings = Ui.Find<ctlSettings>(form, "ctlSettings1");
                // CurrentSettings is private, and it builds the XmlDocument that the round trip
                // starts from.
                XmlDocument doc = (XmlDocument)typeof(ctlSettings).GetMethod("CurrentSettings", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(settings, null);
                // Reloading the markup into a separate document means the second form reads only
                // what was serialized.
                saved.LoadXml(doc.OuterXml);
            }

            using (frmMain form = Ui.Open())
            {
                Ui.Find<ctlSettings>(form, "ctlSettings1").FillSettings(saved);
                object[] after = Pars(form);

                for (int i = 0; i < before.Length; i++)
                {
                    // Each list is compared element by element as a sequence.
                    Assert.Equal((IEnumerable)before[i], (IEnumerable)after[i]);
                }
            }
        }

        [Fact]
        public void Opening_a_file_that_is_not_well_formed_shows_its_error_and_leaves_the_settings()
        {
            string bad = Path.Combine(Ui.Folder(), "bad.xml");
            File.WriteAllText(bad, "<PriraRio><Resize");
            using (frmMain form = Ui.Open())
            {
                // Ui.Answer picks the bad file in the open dialog and collects what is shown, and
                // exactly one message is expected.
                Assert.Single(Ui.Answer(() => Ui.Find<Button>(form, "btnOpenConfig").PerformClick(), file: bad));
                // Percentual resize is the default, so it still being checked shows that nothing
                // was loaded.
                Assert.True(Ui.Find<RadioButton>(form, "rbPercentual").Checked);
            }
        }

        private static object[] Pars(frmMain form)
        {
            ctlSettings settings = Ui.Find<ctlSettings>(form, "ctlSettings1");
            // Both Fill methods must succeed for the Pars lists to hold the current values, and 1
            // is the count passed to the rename check.
            Assert.True(settings.FillResizeParameters());
            Assert.True(settings.FillRenameParameters(1));
            return new object[] { settings.ParsResize.ToArray(), settings.ParsRename.ToArray(), form.ctlMark1.ParsWatermark.ToArray() };
        }
    }
}
