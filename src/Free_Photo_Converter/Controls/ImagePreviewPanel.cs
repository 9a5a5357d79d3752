/*
 * A WinForms user control that draws the bitmap given to SetImage stretched over its whole client
 * area and redraws it whenever the control is resized. A page index and a second bitmap are stored
 * through plain setters next to the image, but only the image set by SetImage is read by the paint
 * handler. The constructor first runs InitializeComponent and then attaches the paint, resize and
 * mouse handlers to the control's own events.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace FreePhotoConverter.Preview
{
    public class ImagePreviewPanel : UserControl
    {
        public ImagePreviewPanel()
        {
            this.InitializeComponent();
            base.Paint += this.OnPanelPaint;
            base.Resize += this.OnPanelResize;
            base.MouseMove += this.OnPanelMouseMove;
            // MouseLeave supplies plain EventArgs rather than MouseEventArgs, so the lambda passes
            // null to match the handler's signature; the handler never reads that argument.
            base.MouseLeave += (sender, e) => this.OnPanelMouseLeave(sender, null);
        }

        public void SetPageIndex(int value)
        {
            // The value is only stored, and GetPageIndex is the only place in this control that
            // reads it back.
            this.pageIndex = value;
        }

        public int GetPageIndex()
        {
            return this.pageIndex;
        }

        public bool GetShowBorder()
        {
            return true;
        }

        public void SetShowBorder(bool value)
        {
        }

        public Bitmap GetImage()
        {
            return this.image;
        }

        public void SetImage(Bitmap value)
        {
            this.image = value;
        }

        public Bitmap GetPreview()
        {
            return this.preview;
        }

        public void SetPreview(Bitmap value)
        {
            this.preview = value;
        }

        public bool GetIsModified()
        {
            return true;
        }

        public void SetIsModified(bool value)
        {
            // The argument is ignored here; the only effect is a call to SetShowBorder(true), made
            // only when IsSelected is set.
            if (this.IsSelected)
            {
                this.SetShowBorder(true);
            }
        }

        private Bitmap ScaleToFit(Bitmap value)
        {
            try
            {
                double ratio = Math.Min((double)this.Width / value.Width, (double)this.Height / value.Height);
                Size scaledSize = new Size(Math.Max(1, (int)(value.Width * ratio)), Math.Max(1, (int)(value.Height * ratio)));
                Bitmap bitmap = new Bitmap(scaledSize.Width, scaledSize.Height);
                Graphics graphics = Graphics.FromImage(bitmap);
                graphics.DrawImage(value, new Rectangle(0, 0, scaledSize.Width, scaledSize.Height), new Rectangle(0, 0, value.Width, value.Height), GraphicsUnit.Pixel);
                graphics.Dispose();
                return bitmap;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void OnPanelResize(object sender, EventArgs e)
        {
            // Invalidating the whole control makes the stretched image be redrawn at the new size,
            // instead of only the newly exposed strip being painted.
            base.Invalidate();
        }

        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
            try
            {
                // GetIsModified returns true, so whether anything is drawn depends only on an
                // image having been set.
                if (this.GetIsModified() && this.GetImage() != null)
                {
                    // The destination is the full control and the source is the full bitmap, so
                    // the aspect ratio is not kept: a 400x200 image in a 300x300 panel is drawn at
                    // 300x300.
                    e.Graphics.DrawImage(this.GetImage(), new Rectangle(0, 0, this.Width, this.Height), new Rectangle(0, 0, this.GetImage().Width, this.GetImage().Height), GraphicsUnit.Pixel);
                }
            }
            catch (Exception ex)
            {
                // A NullReferenceException while drawing is swallowed silently, while any other
                // exception shows a modal error box on every paint that fails.
                if (!(ex is NullReferenceException))
                {
                    MessageBox.Show("Load indicator image.", "Problem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void OnPanelMouseMove(object sender, MouseEventArgs e)
        {
            if (this.GetShowBorder() && sender != null && sender != this.components)
            {
                this.SetShowBorder(true);
            }
        }

        private void OnPanelMouseLeave(object sender, MouseEventArgs e)
        {
            if (this.GetShowBorder() && base.BackgroundImage != this.components)
            {
                this.SetShowBorder(false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the base disposal runs here, so the bitmaps held in image and preview stay the
            // responsibility of whoever passed them in.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private int pageIndex;

        private Bitmap image;

        private Bitmap preview;

        public bool IsSelected;

        public bool IsHighlighted;

        private System.ComponentModel.IContainer components;
    }
}
