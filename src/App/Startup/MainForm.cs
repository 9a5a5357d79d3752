/*
 * Builds the main window and hands its timer, its picture box and the frames folder from the
 * settings to a SpriteAnimator. It then routes the picture's mouse-down, the Pause and Stop
 * clicks, and the toggle button's Pressed and Changed events to that animator. A mouse-down on the
 * picture also copies the shown image into the side preview panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Animation;
using App.Controls;
using App.Controls2;
using Free_Photo_Converter.Properties;
using FreePhotoConverter.Preview;
using ImageGallery;

namespace App.Startup
{
	public class MainForm : Form
	{
		private IContainer components;

		private PictureBox pictureBox;

		private Timer timer;

		private ImagePreviewPanel previewPanel;

		private Button btnPause;

		private Button btnStop;

		private ImageToggleButton toggleButton;

		private CaptionControl captionControl;

		private ThumbnailViewer thumbnailViewer;

		private SpriteAnimator animator;

		public MainForm()
		{
			InitializeComponent();
			animator = new SpriteAnimator(timer, Settings.Default.FramesFolder, pictureBox);
			// A mouse-down runs OnPictureMouseDown first, because InitializeComponent attached it
			// earlier, and then runs the animator's handler.
			pictureBox.MouseDown += animator.OnPictureMouseDown;
			btnPause.Click += animator.OnPauseClick;
			btnStop.Click += animator.OnStopClick;
			toggleButton.ShowPicture();
			toggleButton.Pressed += animator.Play;
			toggleButton.Changed += animator.Pause;
		}

		private void OnPictureMouseDown(object sender, MouseEventArgs e)
		{
			previewPanel.SetImage((Bitmap)pictureBox.Image);
			previewPanel.Invalidate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.previewPanel = new FreePhotoConverter.Preview.ImagePreviewPanel();
			this.btnPause = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.toggleButton = new App.Controls.ImageToggleButton();
			this.captionControl = new App.Controls2.CaptionControl();
			this.thumbnailViewer = new ImageGallery.ThumbnailViewer();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox
			// 
			this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox.TabStop = false;
			this.pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPictureMouseDown);
			// 
			// previewPanel
			// 
			this.previewPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.previewPanel.Name = "previewPanel";
			this.previewPanel.Size = new System.Drawing.Size(200, 300);
			// 
			// btnPause
			// 
			this.btnPause.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnPause.Name = "btnPause";
			this.btnPause.Text = "Pause";
			// 
			// btnStop
			// 
			this.btnStop.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnStop.Name = "btnStop";
			this.btnStop.Text = "Stop";
			// 
			// toggleButton
			// 
			this.toggleButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toggleButton.Name = "toggleButton";
			this.toggleButton.Size = new System.Drawing.Size(600, 30);
			// 
			// captionControl
			// 
			this.captionControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.captionControl.Name = "captionControl";
			// 
			// thumbnailViewer
			// 
			this.thumbnailViewer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.thumbnailViewer.Name = "thumbnailViewer";
			this.thumbnailViewer.Size = new System.Drawing.Size(600, 100);
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(600, 480);
			this.Controls.Add(this.pictureBox);
			this.Controls.Add(this.previewPanel);
			this.Controls.Add(this.captionControl);
			this.Controls.Add(this.toggleButton);
			this.Controls.Add(this.btnPause);
			this.Controls.Add(this.btnStop);
			this.Controls.Add(this.thumbnailViewer);
			this.Icon = App.Images.ImageResources.AppIcon();
			this.Name = "MainForm";
			this.Text = "Free Photo Converter";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
