using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ObriRex.Navigator.Common
{
	/// <summary>
	/// Control which serves as an base for other visual elements (button,band header,...) which
	/// may have several visually different statuses (states) - normal, pushed, hovered.
	/// </summary>
	[ToolboxItem(false), DesignTimeVisible(false)]
	internal class MultiFaceControl : BaseControl
	{
		/// <summary>
		/// Index of face we want to fade from.
		/// </summary>
		protected int m_previousFace;
		/// <summary>
		/// Index of face we want to fade to.
		/// </summary>
		protected int m_currentFace;

		/// <summary>
		/// Current image of the face.
		/// </summary>
		private Image m_currentImage;
		/// <summary>
		/// Image representing parent background.
		/// </summary>
		private Image m_backgroundImage;
		private bool m_appearanceLoaded;

		/// <summary>
		/// Creates an instance of MultiFaceControl.
		/// </summary>
		public MultiFaceControl()
			: base()
		{
			m_currentImage = null;
			m_currentFace = 0;
			m_previousFace = -1;
			m_appearanceLoaded = false;

			// All painting goes through OnPaint, which composes an offscreen image and copies it
			// in one step to avoid flicker.
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			// Required before BackColor can be set to Transparent below; WinForms throws
			// otherwise.
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			// A value of true indicates that drawing of the control 
			// is handled by the control instead of the operating system
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			BackColor = Color.Transparent;
			// The VisualManager singleton keeps these delegates, so Dispose must unregister them
			// or the control stays referenced.
			VisualManager.Instance.RegisterVisualChangeHandler(
				new SimpleDelegate(this.OnReloadAppearance));

			VisualManager.Instance.RegisterVisualChangeFinishedHandler(
				new SimpleDelegate(this.OnVisualChangeFinished));
		}

		protected override void Dispose(bool disposing)
		{
			// Newly built delegates compare equal to the registered ones because they have the
			// same target and method.
			VisualManager.Instance.UnregisterVisualChangeHandler(
				new SimpleDelegate(this.OnReloadAppearance));

			VisualManager.Instance.UnregisterVisualChangeFinishedHandler(
				new SimpleDelegate(this.OnVisualChangeFinished));

			if (disposing)
			{
				if (m_currentImage != null)
					m_currentImage.Dispose();
				if (m_backgroundImage != null)
					m_backgroundImage.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Starts fading from <see cref="m_currentFace"/> to <paramref name="finalFace"/>.
		/// The length of process is set by <see cref="VisualManager.TransitionTime"/>.
		/// </summary>
		protected void StartTransition(int finalFace)
		{
			this.StartTransition(finalFace, VisualManager.Instance.TransitionTime);
		}

		/// <summary>
		/// Starts fading from <see cref="m_currentFace"/> to <paramref name="finalFace"/>.
		/// </summary>
		protected void StartTransition(int finalFace, int duration)
		{
			// Locking the per-control timing data makes the face swap and the timing restart
			// happen together relative to timing ticks.
			TimingData data = TimingManager.Instance.Data[this];
			lock (data)
			{
				// If a fade is already running, the new fade starts from the face it was heading
				// to.
				m_previousFace = m_currentFace;
				data.InitTiming(new TimingEventHandler(RefreshingProc), duration, 40);
				m_currentFace = finalFace;
			}
		}

		/// <summary>
		/// Immediatelly changes state of control to specified state.
		/// </summary>
		/// <param name="faceIndex"></param>
		protected void SetFaceIndex(int faceIndex)
		{
			m_currentFace = faceIndex;
			Invalidate();
		}

		/// <summary>
		/// Procedure which invalidates image of control.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="a"></param>
		private void RefreshingProc(TimingData sender, TimingEventArgs a)
		{
			// Refresh paints synchronously, so each timing tick shows a frame.
			Refresh();
		}

		/// <summary>
		/// The caller owns the returned image and must dispose it. A background of matching size is
		/// cloned; otherwise it is drawn at the origin of a new bitmap.
		/// </summary>
		private Image GetFaceImage(int faceIndex)
		{
			Image retImg;
			Graphics gr;
			if (m_backgroundImage != null && m_backgroundImage.Size == this.Size)
			{
				retImg = (Image)m_backgroundImage.Clone();
				gr = Graphics.FromImage(retImg);
			}
			else
			{
				retImg = new Bitmap(this.Width, this.Height);
				gr = Graphics.FromImage(retImg);

				if (m_backgroundImage != null)
					gr.DrawImage(m_backgroundImage, new Point(0, 0));
			}

			OnPaintFace(new PaintEventArgs(gr,
				new Rectangle(0, 0, this.Width, this.Height)), faceIndex);

			gr.Dispose();

			return retImg;
		}

		protected virtual void OnReloadAppearance()
		{
			Invalidate();
		}

		protected virtual void OnVisualChangeFinished()
		{
			// Skipped for zero size because a Bitmap cannot have a zero dimension.
			if (this.Width > 0 && this.Height > 0)
			{
				if (m_currentImage != null)
					m_currentImage.Dispose();
				m_currentImage = GetFaceImage(m_currentFace);
			}
		}

		protected override void OnParentChanged(EventArgs e)
		{
			// Appearance is loaded once, on whichever comes first: a parent change or the first
			// paint.
			if (!m_appearanceLoaded)
			{
				OnReloadAppearance();
				m_appearanceLoaded = true;
			}

			base.OnParentChanged(e);
		}


		/// <summary>
		/// Paints nothing on screen; it captures the background into m_backgroundImage so that
		/// OnPaint can draw faces over it.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{

			if (Width == 0 || Height == 0)
				return;

			if (m_backgroundImage != null)
			{
				m_backgroundImage.Dispose();
				m_backgroundImage = null;
			}

			// When the parent is a MultiFaceControl, this control's background is cut from the
			// parent's last composed image, including a parent caught mid-fade.
			if (Parent is MultiFaceControl
				&& ((MultiFaceControl)Parent).CurrentImage != null
				&& ((MultiFaceControl)Parent).CurrentImage.Size == Parent.Size)
			{
				Image desktop = ((MultiFaceControl)Parent).CurrentImage;
				// Bitmap.Clone requires the rectangle to lie inside the source, so a partly
				// outside control is copied by drawing instead.
				if (desktop is Bitmap &&
					new Rectangle(new Point(0, 0), desktop.Size).Contains(this.Bounds))
				{
					m_backgroundImage = ((Bitmap)desktop).Clone(
						this.Bounds, desktop.PixelFormat);
					return;
				}
				else
				{
					m_backgroundImage = new Bitmap(Width, Height);
					Graphics grf = Graphics.FromImage(m_backgroundImage);
					grf.DrawImage(desktop, new Rectangle(0, 0, Width, Height),
						Bounds, GraphicsUnit.Pixel);
					grf.Dispose();
					return;
				}

			}

			m_backgroundImage = new Bitmap(Width, Height);
			Graphics grf2 = Graphics.FromImage(m_backgroundImage);
			base.OnPaintBackground(new PaintEventArgs(grf2, new Rectangle(0, 0, Width, Height)));
			grf2.Dispose();
		}

		/// <summary>
		/// Called when needed to paint specified control face.
		/// </summary>
		/// <param name="e">PaintEventArgs</param>
		/// <param name="faceIndex">Index of face we want to paint</param>
		protected virtual void OnPaintFace(PaintEventArgs e, int faceIndex)
		{

		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (!m_appearanceLoaded)
			{
				OnReloadAppearance();
				m_appearanceLoaded = true;
			}
			base.OnPaint(e);
			if (m_currentImage != null)
			{
				// The previous frame is freed first; CurrentImage always holds the latest composed
				// frame, which child controls read in OnPaintBackground.
				m_currentImage.Dispose();
				m_currentImage = null;
			}

			if (this.Width == 0 || this.Height == 0)
				return;

			float progress = TimingManager.Instance.Data[this].GetProgress();

			// Exact 0 and 1 skip blending and draw a single face.
			if (progress == 0f)
			{
				m_currentImage = GetFaceImage(m_previousFace);
			}
			else if (progress == 1f)
			{
				m_currentImage = GetFaceImage(m_currentFace);
			}
			else
			{
				Image prev = GetFaceImage(m_previousFace);
				Image next = GetFaceImage(m_currentFace);

				Rectangle rct = new Rectangle(0, 0, this.Width, this.Height);

				Graphics gr = Graphics.FromImage(prev);

				float[][] collection = new float[5][];
				collection[0] = new float[5] { 1F, 0F, 0F, 0F, 0F };
				collection[1] = new float[5] { 0F, 1F, 0F, 0F, 0F };
				collection[2] = new float[5] { 0F, 0F, 1F, 0F, 0F };
				// Only alpha is scaled, so the next face is drawn over the previous one at the
				// given opacity. Example: progress 0.25 shows the next face at 25% over the
				// previous.
				collection[3] = new float[5] { 0F, 0F, 0F, progress, 0F };
				collection[4] = new float[5] { 0F, 0F, 0F, 0F, 1F };
				ColorMatrix colorWeights = new ColorMatrix(collection);

				ImageAttributes attributes = new ImageAttributes();
				attributes.SetColorMatrix(colorWeights, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

				gr.DrawImage(next, rct, rct.X, rct.Y, rct.Width, rct.Height, GraphicsUnit.Pixel, attributes);

				next.Dispose();
				attributes.Dispose();
				gr.Dispose();

				// prev now holds the blend and becomes the current frame, so it is not disposed
				// here.
				m_currentImage = prev;
			}

			e.Graphics.DrawImage(m_currentImage, new Point(0, 0));
		}
		/// <summary>
		/// Image representing current state of control.
		/// </summary>
		protected Image CurrentImage
		{
			get
			{
				return m_currentImage;
			}
		}
		protected int CurrentFace
		{
			get
			{
				return m_currentFace;
			}
		}
	}
}
