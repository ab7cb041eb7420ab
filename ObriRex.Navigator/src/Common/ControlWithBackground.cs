/*
 * Paints every face of a multi-face control with one lazily created Background, and maps mouse
 * enter, leave, press and release onto ControlState faces. SetState fades to the target face
 * through StartTransition when AllowAnimation permits, or switches at once with SetFaceIndex. Face
 * indexes are cast directly to ControlState, so face numbers and state values must coincide. The
 * background is rebuilt whenever the appearance is reloaded or BackColor changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObriRex.Navigator.Common
{
	/// <summary>
	/// Represents a multi-faced control which has its background is drawn on all 
	/// its faces using <see cref="Background"/> instance.
	/// </summary>
	[ToolboxItem(false), DesignTimeVisible(false)]
	internal class ControlWithBackground : MultiFaceControl
	{
		/// <summary>
		/// Cached background, null until the Background getter first reads it; OnBackgroundChanged
		/// replaces it.
		/// </summary>
		private Background m_background;

		public ControlWithBackground()
			: base()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
		}

		internal virtual Background RetrieveBackground()
		{
			return new FillObjectBackground(this.BackColor, this.BackColor, this.BackColor);
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal ControlState CurrentState
		{
			get
			{
				return (ControlState)this.CurrentFace;
			}
		}

		internal virtual void SetState(ControlState s, bool animated)
		{
			// CurrentState reflects the target face, which StartTransition sets at once, so a
			// repeated request for the state already being faded to is ignored rather than
			// restarting the fade.
			if (s == CurrentState)
				return;

			if (animated && AllowAnimation)
			{
				this.StartTransition((int)s);
			}
			else
			{
				this.SetFaceIndex((int)s);
			}
		}

		protected override void OnReloadAppearance()
		{
			base.OnReloadAppearance();
			OnBackgroundChanged();
		}

		protected virtual bool AllowAnimation
		{
			get
			{
				return true;
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			SetState(ControlState.Hovered, true);
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			SetState(ControlState.Default, true);
			base.OnMouseLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			SetState(ControlState.Pushed, true);
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Only a pushed button reacts; releasing inside the client area returns it to Hovered,
			// releasing outside returns it to Default.
			if ((CurrentState & ControlState.BasicStatesMask) == ControlState.Pushed)
			{
				if (ClientRectangle.Contains(e.Location))
					SetState(ControlState.Hovered, true);
				else
					SetState(ControlState.Default, true);
			}

			base.OnMouseUp(e);
		}

		internal Background Background
		{
			get
			{
				if (m_background == null)
				{
					m_background = RetrieveBackground();
				}
				return m_background;
			}
		}

		/// <summary>
		/// When overriden gets padding of invisible area which may be present in background image etc.
		/// </summary>
		internal virtual Padding TransparentPadding
		{
			get
			{
				return new Padding(0);
			}
		}

		protected virtual void OnBackgroundChanged()
		{
			m_background = RetrieveBackground();
			// Invalidate makes the next paint use the new background.
			Invalidate();
		}

		protected override void OnPaintFace(PaintEventArgs e, int faceIndex)
		{
			base.OnPaintFace(e, faceIndex);

			// The background is painted only inside the client rectangle reduced by
			// TransparentPadding, leaving any transparent border unpainted.
			Rectangle r = this.TransparentPadding.SubtractFromRect(ClientRectangle);

			this.Background.Paint(e.Graphics, r, (ControlState)faceIndex);
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);

			OnBackgroundChanged();
		}
	}
}
