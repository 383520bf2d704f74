/*
 * Checks how the rename settings shape output names and when ctlSettings.FillRenameParameters
 * refuses them. Two tests run a batch and compare the file names in the target folder. The other
 * two call FillRenameParameters directly, using Ui.Answer to capture the messages it shows, and
 * also check its return value.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PriraRio.Resizer.Tests
{
    public class RenameTests
    {
        [Fact]
        public void Counter_names_follow_start_step_and_digits()
        {
            string source = Ui.Folder(), target = Ui.Folder();
            Ui.Jpeg(Path.Combine(source, "a.jpg"), 40, 30, Color.Red);
            Ui.Jpeg(Path.Combine(source, "b.jpg"), 40, 30, Color.Red);
            using (frmMain form = Ui.Open())
            {
                Ui.Find<RadioButton>(form, "rbN2").Checked = true;
                Ui.Find<NumericUpDown>(form, "CounterStart").Value = 5;
                Ui.Find<NumericUpDown>(form, "CounterStep").Value = 2;
                // Start 5 and step 2 over two photos give counters 5 and 7, padded to three digits
                // as 005 and 007.
                Ui.Find<NumericUpDown>(form, "CounterDigits").Value = 3;

                Assert.Equal(new[] { "Done!" }, Ui.Run(form, source, target));
            }
            // The names are sorted because Directory.GetFiles does not guarantee an order.
            Assert.Equal(new[] { "005.jpg", "007.jpg" }, Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void A_custom_pattern_joins_counter_text_and_the_name_without_its_extension()
        {
            string source = Ui.Folder(), target = Ui.Folder();
            Ui.Jpeg(Path.Combine(source, "IMG_0001.JPG"), 40, 30, Color.Red);
            using (frmMain form = Ui.Open())
            {
                Ui.Find<RadioButton>(form, "rbN3").Checked = true;
                Ui.Find<ComboBox>(form, "cbName1").SelectedIndex = 3;
                Ui.Find<ComboBox>(form, "cbName2").SelectedIndex = 1;
                Ui.Find<TextBox>(form, "txtName2").Text = "_trip_";
                // The expected 01_trip_IMG_0001.jpg shows choice 3 as the counter, 1 as the typed
                // text and 2 as the source name without its extension, with the extension written
                // as lowercase .jpg.
                Ui.Find<ComboBox>(form, "cbName3").SelectedIndex = 2;

                Assert.Equal(new[] { "Done!" }, Ui.Run(form, source, target));
            }
            Assert.Equal(new[] { "01_trip_IMG_0001.jpg" }, Directory.GetFiles(target).Select(Path.GetFileName));
        }

        [Fact]
        public void The_digit_check_accepts_exactly_enough_digits_and_refuses_one_too_few()
        {
            using (frmMain form = Ui.Open())
            {
                ctlSettings settings = Ui.Find<ctlSettings>(form, "ctlSettings1");
                Ui.Find<RadioButton>(form, "rbN2").Checked = true;
                // The count passed in is checked against the digit limit: 9 fits in one digit, 10
                // needs two.
                Ui.Find<NumericUpDown>(form, "CounterDigits").Value = 1;
                // Both flags start true, so ten ending false shows that the call returned false.
                bool nine = true, ten = true;

                Assert.Empty(Ui.Answer(() => nine = settings.FillRenameParameters(9)));
                Assert.Equal(new[] { "You have not enough digits selected for counter!" }, Ui.Answer(() => ten = settings.FillRenameParameters(10)));
                Assert.True(nine);
                Assert.False(ten);
            }
        }

        [Fact]
        public void A_custom_pattern_without_a_name_or_counter_segment_is_refused()
        {
            using (frmMain form = Ui.Open())
            {
                ctlSettings settings = Ui.Find<ctlSettings>(form, "ctlSettings1");
                Ui.Find<RadioButton>(form, "rbN3").Checked = true;
                // Only a typed text segment is chosen, and it is the same for every photo, so no
                // name can be unique.
                Ui.Find<ComboBox>(form, "cbName1").SelectedIndex = 1;
                Ui.Find<TextBox>(form, "txtName1").Text = "trip";
                bool ok = true;

                Assert.Equal(new[] { "In the naming convention have to be at least one parameter generating unique name for each photo!" }, Ui.Answer(() => ok = settings.FillRenameParameters(3)));
                Assert.False(ok);
            }
        }
    }
}
