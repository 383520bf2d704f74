/*
 * Drives the main window end to end: Ui.Open builds the form, Ui.Find reaches a named control
 * inside it, and Ui.Run points the batch at a source and a target folder and returns the messages
 * shown, which the tests compare as lists. Each test makes its own folders and JPEGs, sets panel
 * controls as a user would, then checks the files written and the state of the list and progress
 * bar. The cancel test leaves the form out and calls Process.DoResize with its own
 * BackgroundWorker.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PriraRio.Resizer.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Opens_with_both_panels_and_the_settings_defaults()
        {
            using (frmMain form = Ui.Open())
            {
                // ctlSettings1 is a private designer field, so it is reached by name, while the
                // public ctlMark1 is read directly.
                Assert.Same(form, Ui.Find<ctlSettings>(form, "ctlSettings1").ParentForm);
                Assert.Same(form, form.ctlMark1.ParentForm);
                Assert.True(Ui.Find<RadioButton>(form, "rbPercentual").Checked);
                Assert.True(Ui.Find<RadioButton>(form, "rbN1").Checked);
                Assert.Equal(2, Ui.Find<ComboBox>(form, "cbName1").SelectedIndex);
            }
        }

        [Fact]
        public void A_batch_lists_the_jpegs_writes_resized_copies_and_ends_at_100()
        {
            string source = Ui.Folder(), target = Ui.Folder();
            Ui.Jpeg(Path.Combine(source, "a.jpg"), 200, 100, Color.Red);
            Ui.Jpeg(Path.Combine(source, "B.JPG"), 200, 100, Color.Blue);
            File.WriteAllText(Path.Combine(source, "notes.txt"), "not a photo");
            using (frmMain form = Ui.Open())
            {
                // 50 percent of a 200 by 100 photo gives the 100 by 50 size checked below.
                Ui.Find<TextBox>(form, "txtRPerc").Text = "50";

                Assert.Equal(new[] { "Done!" }, Ui.Run(form, source, target));

                // notes.txt is left out while B.JPG is listed, so the extension match ignores
                // case.
                Assert.Equal(new[] { "a.jpg", "B.JPG" }, form.lvFiles.CheckedItems.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(100, Ui.Find<ProgressBar>(form, "progressBar1").Value);
                foreach (string name in new[] { "a.jpg", "B.JPG" })
                {
                    using (Image img = Image.FromFile(Path.Combine(target, name)))
                    {
                        Assert.Equal(new Size(100, 50), img.Size);
                    }
                }
            }
        }

        [Fact]
        public void A_photo_that_cannot_be_read_or_saved_is_reported_and_the_others_are_written()
        {
            string source = Ui.Folder(), target = Ui.Folder();
            Ui.Jpeg(Path.Combine(source, "a.jpg"), 200, 100, Color.Red);
            File.WriteAllText(Path.Combine(source, "broken.jpg"), "not a photo");
            using (frmMain form = Ui.Open())
            {
                Ui.Find<RadioButton>(form, "rbFixedW").Checked = true;
                Ui.Find<TextBox>(form, "txtRFixW").Text = "100";

                // Two messages are expected, and the unreadable broken.jpg does not stop a.jpg
                // from being written.
                Assert.Equal(2, Ui.Run(form, source, target).Count);
                Assert.Equal(new[] { "a.jpg" }, Directory.GetFiles(target).Select(Path.GetFileName));

                // With the target folder gone, saving a.jpg fails on the second run.
                Directory.Delete(target, true);
                Assert.Contains("Could not save a.jpg!", Ui.Run(form, source, target));
            }
        }

        [Fact]
        public void A_cancel_during_the_batch_stops_before_the_next_photo_and_marks_the_run_cancelled()
        {
            string source = Ui.Folder(), target = Ui.Folder();
            string[] files = { "a.jpg", "b.jpg", "c.jpg" };
            foreach (string name in files)
            {
                Ui.Jpeg(Path.Combine(source, name), 40, 30, Color.Red);
            }
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            // The handler requests cancellation as soon as the first progress report arrives, and
            // the test expects only a.jpg written after that.
            worker.ProgressChanged += (s, e) => worker.CancelAsync();
            DoWorkEventArgs run = new DoWorkEventArgs(null);

            // DoResize runs on this thread, so run.Cancel can be read as soon as it returns.
            Process.DoResize(worker, run, source, target, files, new ArrayList { 1, 50, 75L }, new ArrayList { 1 }, null);

            Assert.True(run.Cancel);
            Assert.Equal(new[] { "a.jpg" }, Directory.GetFiles(target).Select(Path.GetFileName));
        }

        [Fact]
        public void An_empty_size_box_gives_the_panels_message_and_writes_nothing()
        {
            string source = Ui.Folder(), target = Ui.Folder();
            Ui.Jpeg(Path.Combine(source, "a.jpg"), 200, 100, Color.Red);
            using (frmMain form = Ui.Open())
            {
                // Choosing fixed size without filling in width and height must stop the batch with
                // the panel's message before any file is written.
                Ui.Find<RadioButton>(form, "rbFixed").Checked = true;

                Assert.Equal(new[] { "You have to set correct values for fixed-size resize!" }, Ui.Run(form, source, target));
                Assert.Empty(Directory.GetFiles(target));
            }
        }
    }
}
