/*
 * Declares a Windows Forms control that holds a list of images, a selected index and a scroll
 * offset, and exposes events for selection changes, clicks, hovering and loading.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ImageGallery
{
    /// <summary>
    /// All three delegates share the plain (object, EventArgs) signature, so handlers get no image
    /// data through the arguments.
    /// </summary>
    public delegate void SelectionChangedHandler(object sender, EventArgs e);

    public delegate void ImageClickedHandler(object sender, EventArgs e);

    public delegate void ImageEventHandler(object sender, EventArgs e);

    public partial class ThumbnailViewer : Control
    {
        public const int ThumbnailWidth = 60;
        public const int ThumbnailHeight = 100;

        private PictureBox[] _thumbPictures;
        private int _thumbnailHeight;
        /// <summary>
        /// An untyped ArrayList accepts any object, so readers must cast each element.
        /// </summary>
        public System.Collections.ArrayList Images;
        /// <summary>
        /// Because this is a plain field, assigning it runs no code and raises no SelectionChanged
        /// event.
        /// </summary>
        public int SelectedIndex;
        private int _paddingPx;
        private double _currentScrollPx;
        private int _visibleCountHint;
        public event SelectionChangedHandler SelectionChanged;
        public event ImageClickedHandler ImageClicked;
        public event ImageEventHandler ImageHovered;
        public event ImageEventHandler ImagesLoaded;
        private IContainer components;
        private PictureBox btnLeft;
        private ContextMenuStrip thumbContextMenu;
        private ToolStripMenuItem miCopy;
        private ToolTip tooltipGallery;

        /// <summary>
        /// Each item pairs a file name and path with its thumbnail Bitmap.
        /// </summary>
        public class ImageItem
        {
            public string FileName;
            public string FilePath;
            public Bitmap Thumbnail;
        }
    }
}
