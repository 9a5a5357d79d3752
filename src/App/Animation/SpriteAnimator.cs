/*
 * Loads every file in a folder as a frame and shows the frames one by one in a picture box, driven
 * by a WinForms timer. The constructor stores the timer and picture box and then calls
 * LoadSequence, which reads the files, resets to the first frame and starts the timer at 3000 ms
 * per tick. Each tick shows the current frame and moves to the next, wrapping at the end. Play,
 * Pause and the click handlers only change the paused flag, so the timer keeps firing; Stop is the
 * only method here that disables the timer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Animation
{
	/// <summary>
	/// Animation.
	/// </summary>
	internal class SpriteAnimator
	{
		/// <summary>
		/// Pairs a loaded bitmap with the full file path it came from.
		/// </summary>
		public struct FrameInfo
		{
			public Bitmap Image;

			public string Name;
		}

		private FrameInfo[] frames;

		private Timer timer;

		private PictureBox pictureBox;

		/// <summary>
		/// Index of the frame the next tick shows, kept in the range 0 to frames.Length - 1 by the
		/// wrap in OnTimerTick.
		/// </summary>
		private int frameIndex;

		private int frameCount;

		/// <summary>
		/// While true, ticks return early, so the picture box keeps its current image.
		/// </summary>
		private bool paused;

		private int frameStep;

		private int loopCount;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:App.Animation.SpriteAnimator" /> class.
		/// </summary>
		/// <param name="frameTimer">Timer that shows the next frame.</param>
		/// <param name="path">Folder holding the frames.</param>
		/// <param name="pictureControl">Picture box that shows the frames.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SpriteAnimator(Timer frameTimer, string path, PictureBox pictureControl)
		{
			// Both fields must be set before LoadSequence runs, because it hooks and starts the
			// timer.
			timer = frameTimer;
			pictureBox = pictureControl;
			LoadSequence(path);
		}

		/// <summary>
		/// Read the image file sequence.
		/// </summary>
		/// <param name="path">Folder holding the frames.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadSequence(string path)
		{
			// Image.FromFile throws on a file that is not a readable image, so one bad file stops
			// the load.
			frames = new FrameInfo[Directory.EnumerateFiles(path).Count()];
			int i = 0;
			while (i < frames.Length)
			{
				// Paths are sorted with the default string comparison, so "f10.png" comes before
				// "f2.png".
				frames[i] = new FrameInfo
				{
					Name = Directory.EnumerateFiles(path).OrderBy(file => file).ElementAt(i),
					Image = (Bitmap)Image.FromFile(Directory.EnumerateFiles(path).OrderBy(file => file).ElementAt(i), true)
				};
				i++;
			}
			frameIndex = 0;
			// Removing the handler before adding it keeps repeated LoadSequence calls from
			// attaching it twice.
			timer.Tick -= OnTimerTick;
			timer.Tick += OnTimerTick;
			timer.Interval = 3000;
			timer.Enabled = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Bitmap LoadFrame(string path)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Start()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnTimerTick(object sender, EventArgs e)
		{
			// An empty folder gives a zero-length array, and every tick then does nothing.
			if (paused || frames.Length == 0)
			{
				return;
			}
			// With 3 frames the ticks show index 0, 1, 2, then 0 again.
			pictureBox.Image = frames[frameIndex].Image;
			frameIndex++;
			if (frameIndex >= frames.Length)
			{
				frameIndex = 0;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnPauseClick(object sender, EventArgs e)
		{
			paused = !paused;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnStopClick(object sender, EventArgs e)
		{
			paused = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnPictureMouseDown(object sender, MouseEventArgs e)
		{
			paused = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Play()
		{
			paused = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Pause()
		{
			paused = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Stop()
		{
			// The interval becomes 2000 ms, so the timer runs at that rate if it is re-enabled
			// without calling LoadSequence again.
			timer.Interval = 2000;
			timer.Enabled = false;
		}
	}
}
