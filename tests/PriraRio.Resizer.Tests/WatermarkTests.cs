/*
 * Processes the same grey photo twice, once without and once with the watermark, and compares how
 * far the top-left pixels stray from that grey. The plain copy may differ only by JPEG noise,
 * under 24, while the marked copy must have a pixel more than 64 away.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PriraRio.Resizer.Tests
{
    public class WatermarkTests
    {
        [Fact]
        public void Use_mark_changes_the_pixels_at_the_marks_place_and_only_then()
        {
            string source = Ui.Folder(), plain = Ui.Folder(), marked = Ui.Folder();
            Ui.Jpeg(Path.Combine(source, "p.jpg"), 200, 100, Color.FromArgb(128, 128, 128));
            using (frmMain form = Ui.Open())
            {
                Ui.Find<TextBox>(form, "txtMark").Text = "MMMM";
                Ui.Run(form, source, plain);
                // The mark text is set before the first run, so the two outputs differ only in
                // cbUse.
                Ui.Find<CheckBox>(form, "cbUse").Checked = true;
                Ui.Run(form, source, marked);
            }

            Assert.True(FarthestFromGrey(Path.Combine(plain, "p.jpg")) < 24);
            Assert.True(FarthestFromGrey(Path.Combine(marked, "p.jpg")) > 64);
        }

        /// <summary>
        /// The largest distance from the grey of the photo within the top-left corner, where the
        /// mark stands by default.
        /// </summary>
        private static int FarthestFromGrey(string path)
        {
            int most = 0;
            using (Bitmap bmp = new Bitmap(path))
            {
                for (int x = 0; x < 40; x++)
                {
                    for (int y = 0; y < 12; y++)
                    {
                        // Only green is read, because the grey has equal channels; a pixel with
                        // green 40 counts as 88 away.
                        most = Math.Max(most, Math.Abs(bmp.GetPixel(x, y).G - 128));
                    }
                }
            }
            return most;
        }
    }
}
