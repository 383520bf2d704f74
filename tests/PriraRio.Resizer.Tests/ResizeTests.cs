/*
 * Exercises the three resize modes on solid-colour photos. FixedSize and Crop are called through
 * ImageUtility directly on 400 by 200 bitmaps, while adaptive mode goes through a full batch.
 * Colours sampled at chosen pixels show where the photo lands inside the 100 by 100 box.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PriraRio.Resizer.Tests
{
    public class ResizeTests
    {
        [Fact]
        public void Fixed_size_centres_a_wide_photo_between_white_bands()
        {
            using (Bitmap photo = new Bitmap(400, 200))
            {
                photo.SetResolution(72, 72);
                using (Graphics g = Graphics.FromImage(photo))
                {
                    g.Clear(Color.Red);
                }
                // Fitting 400 by 200 into 100 wide gives a 100 by 50 strip; centred, it leaves 25
                // pixels above and below, so y 10 and y 90 fall in white and y 50 in red.
                using (Bitmap box = (Bitmap)ImageUtility.FixedSize(photo, 100, 100, null))
                {
                    Assert.Equal(new Size(100, 100), box.Size);
                    Assert.Equal(Color.White.ToArgb(), box.GetPixel(50, 10).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), box.GetPixel(50, 50).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), box.GetPixel(50, 90).ToArgb());
                }
            }
        }

        [Fact]
        public void Crop_fills_the_whole_box_and_cuts_off_the_side_away_from_the_anchor()
        {
            using (Bitmap photo = new Bitmap(400, 200))
            {
                photo.SetResolution(72, 72);
                using (Graphics g = Graphics.FromImage(photo))
                {
                    g.Clear(Color.Red);
                    // Blue covers only the left quarter, the side away from the right anchor, so a
                    // correct crop shows no blue at either sampled edge.
                    g.FillRectangle(Brushes.Blue, 0, 0, 100, 200);
                }
                // Filling 100 high scales the photo to 200 by 100, and anchored right, the kept
                // 100 columns come from the original's right half, which is all red.
                using (Bitmap box = (Bitmap)ImageUtility.Crop(photo, 100, 100, ImageUtility.AnchorPosition.Right, null))
                {
                    Assert.Equal(new Size(100, 100), box.Size);
                    Assert.Equal(Color.Red.ToArgb(), box.GetPixel(5, 50).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), box.GetPixel(95, 50).ToArgb());
                }
            }
        }

        [Theory]
        [InlineData("rbModeLimit", 100, 50)]
        [InlineData("rbModeFill", 200, 100)]
        public void Adaptive_limits_a_wide_photo_to_the_box_width_or_fills_it_by_height(string mode, int width, int height)
        {
            string source = Ui.Folder(), target = Ui.Folder();
            Ui.Jpeg(Path.Combine(source, "wide.jpg"), 400, 200, Color.Green);
            using (frmMain form = Ui.Open())
            {
                Ui.Find<RadioButton>(form, "rbAdaptive").Checked = true;
                Ui.Find<TextBox>(form, "txtRAdaptSizeW").Text = "100";
                Ui.Find<TextBox>(form, "txtRAdaptSizeH").Text = "100";
                // Limit fits the whole 400 by 200 photo inside the box as 100 by 50, and fill
                // makes the shorter side reach 100, giving 200 by 100.
                Ui.Find<RadioButton>(form, mode).Checked = true;

                Assert.Equal(new[] { "Done!" }, Ui.Run(form, source, target));

                using (Image img = Image.FromFile(Path.Combine(target, "wide.jpg")))
                {
                    Assert.Equal(new Size(width, height), img.Size);
                }
            }
        }
    }
}
