/*
 * A Windows Forms control that, once ShowPicture has run, hosts a single auto-sized PictureBox
 * showing a default bitmap loaded at construction. Left clicks on the picture raise Pressed, right
 * clicks raise Changed, and the pointer shows a hand while over it. State and Index are read from
 * the picture box's position and width, so they only reflect anything after ShowPicture. Both
 * events keep their handler lists with lock-free compare-and-swap loops.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using App.Images;

namespace App.Controls
{
    /// <summary>
    /// Signature of the Changed event, which a right click on the picture raises with no arguments.
    /// </summary>
    public delegate void ChangeHandler();

    /// <summary>
    /// Signature of the Pressed event, which a left click on the picture raises with no arguments.
    /// </summary>
    public delegate void MouseHandler();

    public partial class ImageToggleButton : Control
    {
        /// <summary>
        /// Creates no picture box yet, but loads the default image now so InitPictureBox can assign
        /// it later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ImageToggleButton()
        {
            state = 1;
            stateCount = 5;
            pictureBox = null;
            isPressed = false;
            changed = null;
            pressed = null;
            defaultImage = ImageResources.SwOff();
        }

        /// <summary>
        /// Mirrors the picture box's Left with an offset of 12: after ShowPicture, Left is 18, so
        /// this reads 30; setting 50 moves Left to 38. Before ShowPicture it reads 34 and writes
        /// are dropped.
        /// </summary>
        public int State
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return pictureBox == null ? 34 : pictureBox.Left + 12;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (pictureBox != null)
                {
                    pictureBox.Left = value - 12;
                }
            }
        }

        /// <summary>
        /// The getter reports the picture's width, which AutoSize ties to its image, or 0 before
        /// ShowPicture.
        /// </summary>
        public int Index
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return pictureBox == null ? 0 : pictureBox.Width;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                state = 3;
            }
        }

        /// <summary>
        /// Adds no drawing of its own; what shows comes from the child picture box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        /// <summary>
        /// Public, so callers can raise Pressed without a mouse click; does nothing when no handler
        /// is subscribed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void HandleLeftClick()
        {
            if (pressed != null)
            {
                pressed();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void HandleRightClick()
        {
            if (changed != null)
            {
                changed();
            }
        }

        /// <summary>
        /// Each accessor reads the current list, builds a new one with Delegate.Combine or
        /// Delegate.Remove, and stores it only if the field still holds what was read; otherwise it
        /// retries with the newer list. Combine with an empty list yields just the new handler.
        /// </summary>
        public event ChangeHandler Changed
        {
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            add
            {
                ChangeHandler handler = changed;
                for (;;)
                {
                    ChangeHandler original = handler;
                    ChangeHandler combined = (ChangeHandler)Delegate.Combine(original, value);
                    handler = Interlocked.CompareExchange<ChangeHandler>(ref changed, combined, original);
                    // Reference equality means no other thread replaced the list between the read
                    // and the swap.
                    if ((object)handler == (object)original)
                    {
                        break;
                    }
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            remove
            {
                ChangeHandler handler = changed;
                for (;;)
                {
                    ChangeHandler original = handler;
                    ChangeHandler reduced = (ChangeHandler)Delegate.Remove(original, value);
                    handler = Interlocked.CompareExchange<ChangeHandler>(ref changed, reduced, original);
                    if ((object)handler == (object)original)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Calling it again does nothing, because pictureBox is then non-null; the handlers are
        /// therefore attached once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowPicture()
        {
            if (pictureBox == null)
            {
                InitPictureBox();
                pictureBox.Cursor = Cursors.Hand;
                pictureBox.MouseClick += OnPictureClick;
                pictureBox.MouseMove += OnPictureMouseMove;
                // MouseLeave supplies plain EventArgs, so the lambda passes null in place of
                // MouseEventArgs.
                pictureBox.MouseLeave += (sender, e) => OnPictureMouseLeave(sender, null);
                Controls.Add(pictureBox);
            }
        }

        /// <summary>
        /// Middle or extra buttons, and null arguments, raise nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPictureClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button == MouseButtons.Left)
            {
                HandleLeftClick();
            }
            else if (e != null && e.Button == MouseButtons.Right)
            {
                HandleRightClick();
            }
        }

        /// <summary>
        /// Uses the same retry-until-swapped pattern as Changed, on the pressed field.
        /// </summary>
        public event MouseHandler Pressed
        {
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            add
            {
                MouseHandler handler = pressed;
                for (;;)
                {
                    MouseHandler original = handler;
                    MouseHandler combined = (MouseHandler)Delegate.Combine(original, value);
                    handler = Interlocked.CompareExchange<MouseHandler>(ref pressed, combined, original);
                    if ((object)handler == (object)original)
                    {
                        break;
                    }
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            remove
            {
                MouseHandler handler = pressed;
                for (;;)
                {
                    MouseHandler original = handler;
                    MouseHandler reduced = (MouseHandler)Delegate.Remove(original, value);
                    handler = Interlocked.CompareExchange<MouseHandler>(ref pressed, reduced, original);
                    if ((object)handler == (object)original)
                    {
                        break;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPictureMouseMove(object sender, MouseEventArgs e)
        {
            // Runs on every movement, so the hand cursor is reapplied while the pointer stays over
            // the picture.
            Cursor.Current = null;
            Cursor.Current = Cursors.Hand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPictureMouseLeave(object sender, MouseEventArgs e)
        {
            // Called from the MouseLeave lambda with null arguments, which this method ignores.
            Cursor.Current = null;
            Cursor.Current = Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Managed children are released only on an explicit Dispose; components and pictureBox
            // may each be null.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (pictureBox != null)
                {
                    pictureBox.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The Left of 18 is what gives State its value of 30 right after ShowPicture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitPictureBox()
        {
            pictureBox = new PictureBox();
            pictureBox.BackColor = Color.Transparent;
            pictureBox.Left = 18;
            pictureBox.TabStop = false;
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox.Image = defaultImage;
            pictureBox.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Set to 1 by the constructor and to 3 by Index's setter.
        /// </summary>
        private int state;

        private int stateCount;

        /// <summary>
        /// Loaded once in the constructor and shown by the picture box.
        /// </summary>
        private Bitmap defaultImage;

        private Bitmap image1;

        private Bitmap image2;

        private Bitmap image3;

        private Bitmap image4;

        private Bitmap image5;

        private Bitmap image6;

        private Bitmap image7;

        /// <summary>
        /// Stays null until ShowPicture; State, Index and Dispose all check for that.
        /// </summary>
        private PictureBox pictureBox;

        private bool isPressed;

        /// <summary>
        /// Backing list for Changed, replaced only through the compare-exchange loops.
        /// </summary>
        private ChangeHandler changed;

        /// <summary>
        /// Backing list for Pressed, replaced only through the compare-exchange loops.
        /// </summary>
        private MouseHandler pressed;

        private IContainer components;
    }
}
