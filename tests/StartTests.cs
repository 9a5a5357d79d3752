/*
 * Holds the start-up tests and the Frames helpers that the control tests share. One test checks
 * that the licence check for Program throws. The other builds MainForm on a temporary frames
 * folder and pumps messages until the picture changes twice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Startup;
using Free_Photo_Converter.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void TheLicenceCheckRefusesTheStart()
        {
            Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(Program)));
        }

        [Fact]
        public void MainFormShowsTheFramesInTurn()
        {
            string folder = Frames.Folder(Color.Red, Color.Blue);
            // Set before the form is built, because the MainForm constructor reads FramesFolder.
            Settings.Default["FramesFolder"] = folder;
            using (MainForm form = new MainForm())
            {
                form.Show();
                PictureBox picture = form.Controls.OfType<PictureBox>().Single();
                // Passing null waits for any first image. Passing the current image waits, by
                // reference, for the next one.
                int first = Frames.WaitForChange(picture, null);
                int second = Frames.WaitForChange(picture, picture.Image);
                Assert.NotEqual(first, second);
                Assert.Contains(first, new[] { Color.Red.ToArgb(), Color.Blue.ToArgb() });
                Assert.Contains(second, new[] { Color.Red.ToArgb(), Color.Blue.ToArgb() });
            }
        }
    }

    internal static class Frames
    {
        public static string Folder(params Color[] colors)
        {
            // Each call uses a new random folder under the temp path, so tests do not share
            // frames. Passing no colors leaves the folder empty.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            for (int i = 0; i < colors.Length; i++)
            {
                using (Bitmap bitmap = new Bitmap(8, 8))
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.Clear(colors[i]);
                    }
                    // Files are named 0.png, 1.png and so on. With up to ten colors, sorting these
                    // names as text keeps the color order.
                    bitmap.Save(Path.Combine(folder, i + ".png"), ImageFormat.Png);
                }
            }
            return folder;
        }

        public static int WaitForChange(PictureBox picture, Image before)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (picture.Image == before && DateTime.Now < end)
            {
                // DoEvents dispatches the form's timer messages while this thread waits. After 10
                // seconds the loop gives up, and the assert below then fails.
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.NotSame(before, picture.Image);
            return Shown(picture);
        }

        public static int Shown(PictureBox picture)
        {
            // Each frame is one solid color, so the pixel at 0,0 identifies it.
            return ((Bitmap)picture.Image).GetPixel(0, 0).ToArgb();
        }
    }
}
