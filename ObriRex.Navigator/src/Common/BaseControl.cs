using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObriRex.Navigator.Common
{
	/// <summary>
	/// Base class for visual elements of Navigator control.
	/// The design-time functionality of other visual parts are defined here.
	/// </summary>
	[ToolboxItem(false), DesignTimeVisible(false)]
	public class BaseControl : Control
	{
		#region fields

		private bool m_NavigatorMinimalizable;
		private bool m_minimalized;
		private bool m_AllowAnimations;
		/// <summary>
		/// Width held from the start of a minimize until a restore finishes; -1 means no such width
		/// is held. RestoredWidth exposes the same value.
		/// </summary>
		internal int m_originalWidth;
		internal MinimizeButton m_minBtn;
		#endregion

		#region constructors

		public BaseControl()
			: base()
		{
			// Makes the panel selectable so it can receive focus.
			this.SetStyle(ControlStyles.Selectable, true);
			m_minimalized = false;
			m_AllowAnimations = false;
			m_NavigatorMinimalizable = true;
			m_originalWidth = -1;
		}

		#endregion

		#region overrides of basic event processors

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
		}

		#endregion

		#region restore/minimalize procedures

		/// <summary>
		/// Performs minimalizing using <see cref="AllowAnimations"/>.
		/// </summary>
		protected void DoMinimalize()
		{
			DoMinimalize(AllowAnimations);
		}

		/// <summary>
		/// Performs restore using <see cref="AllowAnimations"/>.
		/// </summary>
		protected void DoRestore()
		{
			DoRestore(AllowAnimations);
		}

		/// <summary>
		/// Performs a minimalize.
		/// </summary>
		/// <param name="animated">Indicates whether animations will be used.</param>
		protected virtual void DoMinimalize(bool animated)
		{
			// A width held while not minimized means an animated minimize or restore is under way;
			// the request is ignored, so neither the held width nor that animation is lost.
			if (m_originalWidth != -1 && !m_minimalized)
				return;

			CancelEventArgs e = new CancelEventArgs();
			OnMinimalizing(e);
			if (e.Cancel)
			{
				return;
			}

			// Captured only after the cancel check, so a cancelled request leaves any stored width
			// unchanged.
			m_originalWidth = this.Width;
			if (animated)
			{
				// Layout stays suspended for the whole animation and resumes only in
				// AnimatedMinimalizeFinished, so children are not re-laid at every intermediate
				// width. Minimalized remains false until then.
				SuspendLayout();
				// Width is stepped from its current value to MinimalizedWidth over TransitionTime,
				// and the callback runs once the target is reached.
				TimingManager.Instance.GraduallyChangeIntProperty(
					typeof(Control).GetProperty("Width"),
					this,
					this.Width,
					this.MinimalizedWidth,
					VisualManager.Instance.TransitionTime,
					40,
					this.AnimatedMinimalizeFinished);
			}
			else
			{
				this.Width = MinimalizedWidth;
				// Set before OnMinimalized so the button switches to its restore look and handlers
				// already see Minimalized as true.
				m_minimalized = true;
				OnMinimalized();
			}
		}

		private void AnimatedMinimalizeFinished(object o, EventArgs e)
		{
			m_minimalized = true;
			ResumeLayout();
			OnMinimalized();
		}

		/// <summary>
		/// Performs a restore.
		/// </summary>
		/// <param name="animated">Indicates whether animations will be used.</param>
		protected virtual void DoRestore(bool animated)
		{
			// Cleared before OnRestoring, so the button shows its minimize look at once and
			// Minimalized reads false during the whole animation. Unlike minimizing, a restore
			// cannot be cancelled.
			m_minimalized = false;
			OnRestoring();
			if (animated)
			{
				// Layout is not suspended here, so it runs at each intermediate width.
				TimingManager.Instance.GraduallyChangeIntProperty(
					typeof(Control).GetProperty("Width"),
					this,
					this.Width,
					m_originalWidth,
					VisualManager.Instance.TransitionTime,
					40,
					this.AnimatedRestoreFinished);
			}
			else
			{
				this.Width = m_originalWidth;
				m_originalWidth = -1;
				OnRestored();
			}

		}

		private void AnimatedRestoreFinished(object o, EventArgs e)
		{
			m_originalWidth = -1;
			OnRestored();
		}

		#endregion

		protected virtual void DrawMinimizedHeader(Graphics gr, Rectangle rect)
		{
			StateDependentFill fill =
				VisualManager.Instance.GetStateDependentFill(StateDependentFillTarget.NavigatorMinimizedHeaderBg);

			DrawUtils.DrawFillObject(gr, fill[ControlState.Default], rect);

			// Text is drawn only for a positive height; the image below is sized from the
			// rectangle.
			if (rect.Height > 0)
			{
				Font fnt = new Font(Font.Name, 12.25F, FontStyle.Bold);

				Brush br =
					new SolidBrush(VisualManager.Instance.GetColor(ColorTarget.AccessNavigatorBandText));

				CharacterFormat cf = new CharacterFormat(fnt, br, 270);

				// Width and height are swapped in the layout size, matching the 270 setting in the
				// CharacterFormat.
				Image img = StringDrawUtils.GetInstance().DrawStringInRectangle(
					Text, new SizeF(rect.Height, rect.Width), cf, ParagraphFormat.Centered);

				br.Dispose();
				fnt.Dispose();

				gr.DrawImage(img, rect.Left, rect.Top);
				img.Dispose();

				// Requires AssignMinimizeButton to have been called, because m_minBtn is read
				// directly here.
				gr.DrawLine(Pens.White, 1, m_minBtn.Bottom + 1, this.Width - 2, m_minBtn.Bottom + 1);
				gr.DrawLine(Pens.White, 1, 1, 1, this.Height - 2);
			}

		}

		/// <summary>
		/// Matches the button's look and visibility to the current state at the time of assignment.
		/// </summary>
		internal void AssignMinimizeButton(MinimizeButton minBtn)
		{
			m_minBtn = minBtn;
			this.m_minBtn.IsRestoreBtn = this.Minimalized;
			this.m_minBtn.Visible = this.NavigatorMinimalizable;
			// Removing before adding keeps a single handler when the same button is assigned
			// again, so one click never toggles twice.
			m_minBtn.Click -= new EventHandler(this.MinimizeButton_Click);
			m_minBtn.Click += new EventHandler(this.MinimizeButton_Click);
		}

		/// <summary>
		/// Returns rectangle client rectangle after subtracting area occupied by child controls with 
		/// <see cref="Control.Dock"/> set to <see cref="DockStyle.Top"/>, <see cref="DockStyle.Bottom"/>, <see cref="DockStyle.Left"/> or <see cref="DockStyle.Right"/>
		/// </summary>
		/// <returns>Rectangle</returns>
		protected Rectangle GetInnerRectangle()
		{
			Padding pad = new Padding(0);

			// Hidden children are skipped, and Fill or None docking reserves nothing. Example: a
			// visible Top child 30 high and a Bottom child 20 high in a 200-high client leave 150.
			foreach (Control ctl in this.Controls)
			{
				if (!ctl.Visible)
					continue;

				if (ctl.Dock == DockStyle.Top)
				{
					pad.Top += ctl.Height;
				}
				else if (ctl.Dock == DockStyle.Bottom)
				{
					pad.Bottom += ctl.Height;
				}
				else if (ctl.Dock == DockStyle.Right)
				{
					pad.Right += ctl.Width;
				}
				else if (ctl.Dock == DockStyle.Left)
				{
					pad.Left += ctl.Width;
				}
			}

			return pad.SubtractFromRect(this.ClientRectangle);
		}

		/// <summary>
		/// Invoked when the minimalize button is pressed.
		/// </summary>
		[Category("Action")]
		public event EventHandler Minimalize;

		/// <summary>
		/// Invoked when the minimalize button is pressed.
		/// </summary>
		[Category("Action")]
		public event CancelEventHandler Minimalizing;

		/// <summary>
		/// Invoked when the restore button is pressed.
		/// </summary>
		[Category("Action")]
		public event EventHandler Restore;

		/// <summary>
		/// Invokes <see cref="Minimalize"/> event and updates minmimalize button apearance.
		/// </summary>
		protected virtual void OnMinimalized()
		{
			// The button is updated before the event so handlers see a matching button state.
			if (m_minBtn != null)
				m_minBtn.IsRestoreBtn = this.Minimalized;

			if (Minimalize != null)
				Minimalize(this, EventArgs.Empty);
			Invalidate();
		}

		/// <summary>
		/// Invokes <see cref="Minimalizing"/> event.
		/// </summary>
		protected virtual void OnMinimalizing(CancelEventArgs e)
		{
			// Handlers may set e.Cancel; DoMinimalize checks it after this returns.
			if (Minimalizing != null)
				Minimalizing(this, e);

			Invalidate();
		}

		/// <summary>
		/// Invokes <see cref="Restore"/> event and updates minmimalize button apearance.
		/// </summary>
		protected virtual void OnRestoring()
		{
			if (m_minBtn != null)
				m_minBtn.IsRestoreBtn = this.Minimalized;

			if (Restore != null)
				Restore(this, EventArgs.Empty);

			Invalidate();
		}

		/// <summary>
		/// Called when the restore has finished.
		/// </summary>
		protected virtual void OnRestored()
		{
		}

		/// <summary>
		/// Occurs when the value of <see cref="NavigatorMinimalizable"/> property changes.
		/// </summary>
		protected virtual void OnMinimalizableChanged()
		{
			// Turning minimizing off while minimized restores first, so the panel is not left
			// narrow with its button hidden.
			if (this.Minimalized && !this.NavigatorMinimalizable)
			{
				this.DoRestore();
			}

			if (this.m_minBtn != null)
				m_minBtn.Visible = NavigatorMinimalizable;
		}

		private void MinimizeButton_Click(object sender, EventArgs e)
		{
			// One button toggles in both directions, depending on the current state.
			if (this.Minimalized)
				this.DoRestore();
			else
				this.DoMinimalize();
		}

		#region wrappers

		internal bool IsDesignMode
		{
			get
			{
				return this.DesignMode;
			}
		}

		internal int RestoredWidth
		{
			get
			{
				return m_originalWidth;
			}
		}

		#endregion

		#region properties

		/// <summary>
		/// Width in pixels of the minimized strip; override to change it.
		/// </summary>
		protected virtual int MinimalizedWidth
		{
			get
			{
				return 29;
			}
		}

		/// <summary>
		/// Gets/sets whether minimalize button will be drawn.
		/// </summary>
		protected bool NavigatorMinimalizable
		{
			get
			{
				return m_NavigatorMinimalizable;
			}
			set
			{
				// The early return means OnMinimalizableChanged runs only on a real change.
				if (m_NavigatorMinimalizable == value)
					return;

				m_NavigatorMinimalizable = value;

				this.OnMinimalizableChanged();
			}
		}

		/// <summary>
		/// Gets/sets whether animation will be used for restoring/minimalizing by default.
		/// </summary>
		protected bool AllowAnimations
		{
			get
			{
				return m_AllowAnimations;
			}
			set
			{
				m_AllowAnimations = value;
			}
		}

		/// <summary>
		/// Gets whether BaseControl is minimalized.
		/// </summary>
		protected internal bool Minimalized
		{
			get
			{
				return m_minimalized;
			}
		}
		#endregion

		#region nested classes
		internal class MinimizeButton : ControlWithBackground
		{
			private bool m_isRestoreBtn;

			public MinimizeButton()
				: base()
			{
				m_isRestoreBtn = false;
			}

			internal override Background RetrieveBackground()
			{
				StateDependentFill fill =
					VisualManager.Instance.GetStateDependentFill(StateDependentFillTarget.NavigatorTitleBtn);

				return new StateDependentBackground(fill);
			}

			protected override void OnPaintFace(PaintEventArgs e, int faceIndex)
			{
				base.OnPaintFace(e, faceIndex);
				Rectangle r = this.ClientRectangle;

				Image img =
					(IsRestoreBtn) ?
						VisualManager.Instance.GetImage(ImageTarget.NavigatorRestoreArrow) :
						VisualManager.Instance.GetImage(ImageTarget.NavigatorMinimizeArrow);

				e.Graphics.DrawImage(
					img,
					CommonProcs.CenterRectInRect(r, img.Size));
			}

			#region properties
			/// <summary>
			/// Gets/sets whether this minimalize button serves for restoring of BaseControl.
			/// </summary>
			public bool IsRestoreBtn
			{
				get
				{
					return m_isRestoreBtn;
				}
				set
				{
					m_isRestoreBtn = value;
					// Repaints so the minimize or restore image swaps immediately.
					Invalidate();
				}
			}

			internal override Padding TransparentPadding
			{
				get
				{
					return new Padding(1);
				}
			}
			#endregion
		}
		#endregion
	}
}
