using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PriraRio.Resizer.Tests
{
    /// <summary>
    /// Drives the main window on the test's thread as a user would, answering its message boxes.
    /// </summary>
    static class Ui
    {
        public static frmMain Open()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            frmMain form = new frmMain();
            form.Show();
            return form;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static string Folder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Writes a one-colour JPEG as the encoder does, with no resolution stored.
        /// </summary>
        public static void Jpeg(string path, int width, int height, Color color)
        {
            using (Bitmap bmp = new Bitmap(width, height))
            using (MemoryStream stream = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(color);
                }
                bmp.Save(stream, ImageFormat.Jpeg);
                File.WriteAllBytes(path, stream.ToArray());
            }
        }

        /// <summary>
        /// Chooses the two folders and presses Start; returns the messages shown until the run ends.
        /// </summary>
        public static List<string> Run(frmMain form, string source, string target)
        {
            form.ListFiles(source);
            Find<TextBox>(form, "txtTarget").Text = target;
            Button start = Find<Button>(form, "btnStart");
            return Answer(() => start.PerformClick(), () => start.Enabled);
        }

        /// <summary>
        /// Runs the action, then pumps the window's messages until the condition holds. Each message
        /// box shown meanwhile is closed, and its text returned; a file dialog is given the file.
        /// </summary>
        public static List<string> Answer(Action action, Func<bool> until = null, string file = null)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToList())
                {
                    dialog.Controls.Cast<Control>().Last(c => c.GetType() == typeof(ComboBox)).Text = file;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                }
            };
            timer.Start();
            try
            {
                action();
                DateTime end = DateTime.Now.AddSeconds(60);
                while (until != null && !until() && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }
    }
}
