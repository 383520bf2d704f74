/*
 * Runs one batch resize on a BackgroundWorker thread. It first works out every output name from
 * the rename settings. Then, for the mode in parameters[0], it loads each source from sDir,
 * resizes it through ImageUtility with the shared watermark list, and saves it as JPEG under tDir
 * with the quality taken from parameters. Progress is reported after each file, and at the end
 * e.Cancel tells the worker's completion handler whether the run was cancelled. Errors are shown
 * in message boxes and do not stop the batch.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;
using System.Drawing;

namespace PriraRio.Resizer
{
    /// <summary>
    /// Has only the static DoResize and keeps no state between runs.
    /// </summary>
    class Process
    {

        /// <summary>
        /// parameters and rename are read by position with unboxing casts, so each element must be
        /// stored as exactly the type it is cast to: int for codes and sizes, long for quality. A
        /// boxed int read as long throws InvalidCastException. The file names are relative to sDir.
        /// </summary>
        public static void DoResize(BackgroundWorker bw, DoWorkEventArgs e,string sDir, string tDir, string[] files, ArrayList parameters, ArrayList rename,ArrayList watermark)
        {
            // Cancellation is checked before any work starts and again before each file. A run
            // cancelled midway stops at the next file and is marked cancelled.
            if (bw.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                // Sized to match files, so newNames[i] always names the output of files[i].
                string[] newNames = new string[files.Length];
                switch ((int)rename[0])
                {
                    case 1:
                        {
                            // Mode 1 reuses the source names, extension included, although the
                            // content written is always JPEG.
                            newNames = files;
                            break;
                        }
                    case 2:
                        {
                            // rename[1] to [3] are the counter's start, step and digit count. Mode
                            // 2 names are the counter alone plus .jpg, for example 001.jpg,
                            // 002.jpg.
                            newNames = Utility.GetCounterNames((int)rename[1], (int)rename[2], (int)rename[3], files.Length);
                            for (int i = 0; i < newNames.Length; i++)
                            {
                                newNames[i] = newNames[i] + ".jpg";
                            }
                            break;
                        }
                    case 3:
                        {
                            // Mode 3 builds the name from three slots: begin, middle and end. Each
                            // slot is 1 for fixed text, 2 for the source name without its
                            // extension, 3 for the counter, or any other value for nothing.
                            string[] counter = Utility.GetCounterNames((int)rename[1], (int)rename[2], (int)rename[3], files.Length);
                            int begin = (int)rename[4];
                            int mid = (int)rename[5];
                            int end = (int)rename[6];
                            string begtext = (string)rename[7];
                            string midtext = (string)rename[8];
                            string endtext = (string)rename[9];
                            // Example: with begin 2, mid 1 set to "_", end 3 and a counter
                            // starting at 1 with 3 digits, photo.png becomes photo_001.jpg for the
                            // first file.
                            for (int i = 0; i < files.Length; i++)
                            {
                                StringBuilder newName = new StringBuilder();
                                if (begin == 1)
                                {
                                    newName.Append(begtext);
                                }
                                else if (begin == 2)
                                {
                                    newName.Append(System.IO.Path.GetFileNameWithoutExtension(files[i]));
                                }
                                else if (begin == 3)
                                {
                                    newName.Append(counter[i]);
                                }

                                if (mid == 1)
                                {
                                    newName.Append(midtext);
                                }
                                else if (mid == 2)
                                {
                                    newName.Append(System.IO.Path.GetFileNameWithoutExtension(files[i]));
                                }
                                else if (mid == 3)
                                {
                                    newName.Append(counter[i]);
                                }

                                if (end == 1)
                                {
                                    newName.Append(endtext);
                                }
                                else if (end == 2)
                                {
                                    newName.Append(System.IO.Path.GetFileNameWithoutExtension(files[i]));
                                }
                                else if (end == 3)
                                {
                                    newName.Append(counter[i]);
                                }
                                // The extension is always appended, so mode 3 outputs never keep
                                // the source extension.
                                newName.Append(".jpg");
                                newNames[i] = newName.ToString();


                            }
                            break;
                        }
                }

                // The cases differ only in the ImageUtility call and where its arguments sit.
                // Scale uses [1] percent and [2] quality; fixed size uses [1] width, [2] height
                // and [3] quality; width, height and longest use [1] size and [2] quality; box
                // uses [1] width, [2] height, [3] fit choice and [4] quality.
                switch ((int)parameters[0])
                {
                    case 1://scale
                        // Because CancellationPending is checked in the loop condition, the
                        // current file finishes before the loop stops.
                        for (int i = 0; i < files.Length && !bw.CancellationPending; i++)
                        {
                            // A file that fails to load, convert or save is reported and skipped,
                            // and progress still advances. If an exception occurs, the images are
                            // not disposed.
                            try
                            {
                                 System.Drawing.Image img = System.Drawing.Image.FromFile(System.IO.Path.Combine(sDir, files[i]));
                                 System.Drawing.Image img2 = ImageUtility.ScaleByPercent(img, (int)parameters[1], watermark);
                                 // A false return means the JPEG write failed; the message names
                                 // the target file and the loop goes on.
                                 if (!ImageUtility.SaveImage(img2, System.IO.Path.Combine(tDir, newNames[i]), (long)parameters[2]))
                                     MessageBox.Show("Could not save " + newNames[i] + "!");
                                img.Dispose();
                                img2.Dispose();
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            // The percent is an integer: with 3 files the reports are 33, 66 and
                            // 100. An empty list skips the loop, so nothing is divided and no
                            // progress is reported.
                            int prog = (i + 1) * 100 / files.Length;
                            bw.ReportProgress(prog);

                        }
                        break;
                    case 2://fixed size
                        for (int i = 0; i < files.Length && !bw.CancellationPending; i++)
                        {
                            try
                            {
                                System.Drawing.Image img = System.Drawing.Image.FromFile(System.IO.Path.Combine(sDir, files[i]));
                                // FixedSize letterboxes the photo inside parameters[1] x
                                // parameters[2] and fills the rest with white.
                                System.Drawing.Image img2 = ImageUtility.FixedSize(img, (int)parameters[1], (int)parameters[2], watermark);
                                if (!ImageUtility.SaveImage(img2, System.IO.Path.Combine(tDir, newNames[i]), (long)parameters[3]))
                                    MessageBox.Show("Could not save " + newNames[i] + "!");
                                img.Dispose();
                                img2.Dispose();
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            int prog = (i + 1) * 100 / files.Length;
                            bw.ReportProgress(prog);
                        }
                        break;
                    case 3://fixed width
                        for (int i = 0; i < files.Length && !bw.CancellationPending; i++)
                        {
                            try
                            {
                                System.Drawing.Image img = System.Drawing.Image.FromFile(System.IO.Path.Combine(sDir, files[i]));
                                System.Drawing.Image img2 = ImageUtility.FixedWidth(img, (int)parameters[1], watermark);
                                if (!ImageUtility.SaveImage(img2, System.IO.Path.Combine(tDir, newNames[i]), (long)parameters[2]))
                                    MessageBox.Show("Could not save " + newNames[i] + "!");
                                img.Dispose();
                                img2.Dispose();
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            int prog = (i + 1) * 100 / files.Length;
                            bw.ReportProgress(prog);
                        }
                        break;
                    case 4://fixed height
                        for (int i = 0; i < files.Length && !bw.CancellationPending; i++)
                        {
                            try
                            {
                                System.Drawing.Image img = System.Drawing.Image.FromFile(System.IO.Path.Combine(sDir, files[i]));
                                System.Drawing.Image img2 = ImageUtility.FixedHeight(img, (int)parameters[1], watermark);
                                if (!ImageUtility.SaveImage(img2, System.IO.Path.Combine(tDir, newNames[i]), (long)parameters[2]))
                                    MessageBox.Show("Could not save " + newNames[i] + "!");
                                img.Dispose();
                                img2.Dispose();
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            int prog = (i + 1) * 100 / files.Length;
                            bw.ReportProgress(prog);
                        }
                        break;
                    case 5://fixed longest
                        for (int i = 0; i < files.Length && !bw.CancellationPending; i++)
                        {
                            try
                            {
                                System.Drawing.Image img = System.Drawing.Image.FromFile(System.IO.Path.Combine(sDir, files[i]));
                                System.Drawing.Image img2 = ImageUtility.FixedLongest(img, (int)parameters[1], watermark);
                                if (!ImageUtility.SaveImage(img2, System.IO.Path.Combine(tDir, newNames[i]), (long)parameters[2]))
                                    MessageBox.Show("Could not save " + newNames[i] + "!");
                                img.Dispose();
                                img2.Dispose();
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            int prog = (i + 1) * 100 / files.Length;
                            bw.ReportProgress(prog);
                        }
                        break;
                    case 6://fixed box
                        for (int i = 0; i < files.Length && !bw.CancellationPending; i++)
                        {
                            try
                            {
                                System.Drawing.Image img = System.Drawing.Image.FromFile(System.IO.Path.Combine(sDir, files[i]));
                                int boxWidth = (int)parameters[1];
                                int boxHeight = (int)parameters[2];

                                // The aspect ratios decide which side to pin. Fill pins the side
                                // that makes the photo cover the box, and limit pins the side that
                                // keeps it inside. For a box of 800 x 600 (1.33) and a 4000 x 2000
                                // photo (2.0), fill scales to height 600, giving 1200 x 600, and
                                // limit scales to width 800, giving 800 x 400.
                                float boxRatio = (float)boxWidth / (float)boxHeight;

                                float imgRatio = (float)img.Width / (float)img.Height;

                                System.Drawing.Image img2 = null;

                                // A value of 1 in parameters[3] means limit; any other value means
                                // fill.
                                string fillPick = (int)parameters[3] == 1 ? "limit" : "fill";

                                if ((imgRatio >= boxRatio && fillPick == "fill") || (imgRatio < boxRatio && fillPick == "limit"))
                                {
                                    img2 = ImageUtility.FixedHeight(img, boxHeight, watermark);
                                }
                                else if ((imgRatio < boxRatio && fillPick == "fill") || (imgRatio >= boxRatio && fillPick == "limit"))
                                {
                                    img2 = ImageUtility.FixedWidth(img, boxWidth, watermark);
                                }
                                
                                // The result is not cropped to the box, so with fill one side
                                // extends past it.
                                if (!ImageUtility.SaveImage(img2, System.IO.Path.Combine(tDir, newNames[i]), (long)parameters[4]))
                                    MessageBox.Show("Could not save " + newNames[i] + "!");
                                img.Dispose();
                                img2.Dispose();

                            }
                            catch (System.Exception ex)
                            {
                                // Like every mode, it shows a modal box from the worker thread for
                                // each failing file.
                                MessageBox.Show(ex.Message);
                            }
                            int prog = (i + 1) * 100 / files.Length;
                            bw.ReportProgress(prog);
                        }
                        break;
                }
                // True if cancellation was requested at any point during the loop, even when the
                // last file had already finished.
                e.Cancel = bw.CancellationPending;
            }
        }

    }
}
