/*
 * A WinForms control that holds a frame count, caption text and caption font in public fields,
 * which plain getter and setter methods read and write without checks. The constructor runs
 * InitializeComponent, which applies resources, sets a bold 12-point font and black text, and
 * hooks the paint handler.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Controls2
{
	public class CaptionControl : Control
	{
		private IContainer components;

		public int FrameCount;

		public string Label;

		public Font LabelFont;

		/// <summary>
		/// The components container is disposed only when disposing is true, and then the base
		/// class releases the control itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CaptionControl));
			Font font = new Font("Microsoft JhengHei UI", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this, "btnBlue");
			base.Font = font;
			base.ForeColor = Color.FromArgb(0, 0, 0);
			base.Name = "btnBlue";
			base.Paint += OnPaint;
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:App.Controls2.CaptionControl" /> class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CaptionControl()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int Frame()
		{
			return FrameCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetFrame(int value)
		{
			FrameCount = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string Caption()
		{
			return Label;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetCaption(string value)
		{
			Label = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public Font CaptionFont()
		{
			return LabelFont;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetCaptionFont(Font value)
		{
			LabelFont = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPaint(object sender, PaintEventArgs e)
		{
			// Each paint sets the height back to 55 pixels, undoing any other height. The handler
			// draws nothing.
			base.Height = 55;
		}
	}
}
