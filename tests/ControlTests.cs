/*
 * Tests the animator and the custom controls with bitmaps that are each filled with one color, so
 * a single pixel shows which frame, or which half of an image, was drawn. The animator tests write
 * their frame files through Frames.Folder and read the shown color through Frames.Shown. Most of
 * them call the tick handler directly. Protected Control and Timer methods are called through
 * reflection to stand in for real clicks and ticks.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Animation;
using App.Controls;
using App.Controls2;
using App.Images;
using FreePhotoConverter.Preview;
using Xunit;

namespace Tests
{
    public class SpriteAnimatorTests
    {
        [Fact]
        public void FramesShowInNameOrderOneATickAndWrapAround()
        {
            using (Timer timer = new Timer())
            using (PictureBox picture = new PictureBox())
            {
                SpriteAnimator animator = new SpriteAnimator(timer, Frames.Folder(Color.Red, Color.Blue, Color.Green), picture);
                // The animator sets the timer to 3000 ms. The first tick shows the first frame,
                // and the fourth tick wraps from Green, the last of three, back to Red.
                Assert.Equal(3000, timer.Interval);
                foreach (Color color in new[] { Color.Red, Color.Blue, Color.Green, Color.Red })
                {
                    animator.OnTimerTick(timer, EventArgs.Empty);
                    Assert.Equal(color.ToArgb(), Frames.Shown(picture));
                }
            }
        }

        [Fact]
        public void LoadingAnotherFolderShowsItsFramesFromTheFirstOneATick()
        {
            using (Timer timer = new Timer())
            using (PictureBox picture = new PictureBox())
            {
                SpriteAnimator animator = new SpriteAnimator(timer, Frames.Folder(Color.Red, Color.Blue, Color.Green), picture);
                animator.OnTimerTick(timer, EventArgs.Empty);
                animator.OnTimerTick(timer, EventArgs.Empty);
                // Two ticks have shown Red and then Blue. The new folder must restart at its first
                // frame, Yellow, rather than carry on from index two.
                animator.LoadSequence(Frames.Folder(Color.Yellow, Color.Black));
                // Timer.OnTick is protected, and calling it raises Tick. These checks therefore
                // pass only if the animator handles the timer's own Tick event.
                MethodInfo onTick = typeof(Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic);
                onTick.Invoke(timer, new object[] { EventArgs.Empty });
                Assert.Equal(Color.Yellow.ToArgb(), Frames.Shown(picture));
                onTick.Invoke(timer, new object[] { EventArgs.Empty });
                Assert.Equal(Color.Black.ToArgb(), Frames.Shown(picture));
            }
        }

        [Fact]
        public void PauseTogglesStopPausesAClickPlaysAgainAndStopHaltsTheTimer()
        {
            using (Timer timer = new Timer())
            using (PictureBox picture = new PictureBox())
            {
                SpriteAnimator animator = new SpriteAnimator(timer, Frames.Folder(Color.Red, Color.Blue), picture);
                animator.OnTimerTick(timer, EventArgs.Empty);
                Image held = picture.Image;
                // The first Pause click holds the frame across a tick, and the second click lets
                // it move on. Stop then holds the frame as well, and a left mouse-down on the
                // picture starts it moving again.
                animator.OnPauseClick(null, EventArgs.Empty);
                animator.OnTimerTick(timer, EventArgs.Empty);
                Assert.Same(held, picture.Image);
                animator.OnPauseClick(null, EventArgs.Empty);
                animator.OnTimerTick(timer, EventArgs.Empty);
                Assert.NotSame(held, picture.Image);
                held = picture.Image;
                animator.OnStopClick(null, EventArgs.Empty);
                animator.OnTimerTick(timer, EventArgs.Empty);
                Assert.Same(held, picture.Image);
                animator.OnPictureMouseDown(picture, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                animator.OnTimerTick(timer, EventArgs.Empty);
                Assert.NotSame(held, picture.Image);
                // After Stop, the timer must be disabled.
                animator.Stop();
                Assert.False(timer.Enabled);
            }
        }

        [Fact]
        public void AnEmptyFolderLeavesThePictureEmpty()
        {
            using (Timer timer = new Timer())
            using (PictureBox picture = new PictureBox())
            {
                SpriteAnimator animator = new SpriteAnimator(timer, Frames.Folder(), picture);
                // With no frames, a tick must not throw and must leave Image null.
                animator.OnTimerTick(timer, EventArgs.Empty);
                Assert.Null(picture.Image);
            }
        }
    }

    public class ImagePreviewPanelTests
    {
        [Fact]
        public void AnImageGivenWithSetImageIsPaintedScaledToThePanel()
        {
            using (ImagePreviewPanel panel = new ImagePreviewPanel())
            using (Bitmap image = new Bitmap(40, 40))
            using (Bitmap drawn = new Bitmap(20, 20))
            {
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(Color.Red);
                    graphics.FillRectangle(Brushes.Blue, 20, 0, 20, 40);
                }
                panel.Size = new Size(20, 20);
                panel.SetImage(image);
                // The 40 by 40 source is red in columns 0 to 19 and blue in columns 20 to 39.
                // Scaled to the 20 by 20 panel, the split falls at column 10, so x = 5 reads red
                // and x = 15 reads blue.
                panel.DrawToBitmap(drawn, new Rectangle(0, 0, 20, 20));
                Assert.Equal(Color.Red.ToArgb(), drawn.GetPixel(5, 10).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), drawn.GetPixel(15, 10).ToArgb());
            }
        }
    }

    public class ImageToggleButtonTests
    {
        /// <summary>
        /// Calls the protected OnMouseClick so the control raises MouseClick with the given button,
        /// as a real click would.
        /// </summary>
        private static void Click(Control control, MouseButtons button)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(button, 1, 0, 0, 0) });
        }

        [Fact]
        public void ShowPictureAddsThePictureHoldingTheSwitchOffImage()
        {
            using (ImageToggleButton button = new ImageToggleButton())
            {
                button.ShowPicture();
                PictureBox picture = button.Controls.OfType<PictureBox>().Single();
                Assert.NotNull(picture.Image);
                // ShowPicture must add exactly one PictureBox, and that box's image must have the
                // same size as the SwOff resource.
                Assert.Equal(ImageResources.SwOff().Size, picture.Image.Size);
            }
        }

        [Fact]
        public void ALeftClickPressesAndARightClickChanges()
        {
            using (ImageToggleButton button = new ImageToggleButton())
            {
                string raised = "";
                button.Pressed += () => raised += "Pressed ";
                button.Changed += () => raised += "Changed ";
                button.ShowPicture();
                PictureBox picture = button.Controls.OfType<PictureBox>().Single();
                // The clicks go to the inner PictureBox, not to the button. A left click raises
                // only Pressed, and a right click adds only Changed.
                Click(picture, MouseButtons.Left);
                Assert.Equal("Pressed ", raised);
                Click(picture, MouseButtons.Right);
                Assert.Equal("Pressed Changed ", raised);
            }
        }
    }

    public class CaptionControlTests
    {
        [Fact]
        public void PaintingSetsTheHeightTo55()
        {
            using (CaptionControl caption = new CaptionControl())
            using (Bitmap drawn = new Bitmap(100, 100))
            {
                caption.Size = new Size(100, 20);
                // The height is set to 20 beforehand, so a change to 55 can only come from
                // painting through DrawToBitmap.
                caption.DrawToBitmap(drawn, new Rectangle(0, 0, 100, 20));
                Assert.Equal(55, caption.Height);
            }
        }
    }
}
