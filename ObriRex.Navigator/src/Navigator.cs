using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObriRex.Navigator.Common;

namespace ObriRex.Navigator
{
	/// <summary>
	/// The navigator control: its minimize button in the top right corner narrows it to the
	/// minimized strip and restores its width; while minimized it draws the rotated header and
	/// hides its groups.
	/// </summary>
	public class Navigator : BaseControl
	{
		private TreeStyle m_treeStyle;

		public Navigator()
			: base()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
			AllowAnimations = true;

			m_treeStyle = new TreeStyle();
			m_treeStyle.Navigator = this;

			MinimizeButton minBtn = new MinimizeButton();
			minBtn.Size = new Size(21, 21);
			AssignMinimizeButton(minBtn);
			Controls.Add(minBtn);
		}

		/// <summary>
		/// Style of the navigator's tree; its BackColor is the navigator's background.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TreeStyle TreeStyle
		{
			get
			{
				return m_treeStyle;
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			Group group = e.Control as Group;
			if (group != null)
				group.TreeStyle.Navigator = this;
			base.OnControlAdded(e);
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			m_minBtn.Location = new Point(this.Width - m_minBtn.Width - 4, 4);
			base.OnLayout(levent);
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			using (SolidBrush brush = new SolidBrush(m_treeStyle.BackColor))
			{
				pevent.Graphics.FillRectangle(brush, this.ClientRectangle);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (this.Minimalized)
				DrawMinimizedHeader(e.Graphics, this.ClientRectangle);
		}

		protected override void OnMinimalized()
		{
			ShowGroups(false);
			base.OnMinimalized();
		}

		protected override void OnRestoring()
		{
			ShowGroups(true);
			base.OnRestoring();
		}

		private void ShowGroups(bool visible)
		{
			foreach (Control control in this.Controls)
			{
				if (control is Group)
					control.Visible = visible;
			}
		}
	}

	/// <summary>
	/// A group of the navigator, drawn in the back colour of its own tree style.
	/// </summary>
	[ToolboxItem(false)]
	public class Group : Control
	{
		private TreeStyle m_treeStyle;

		public Group()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
			m_treeStyle = new TreeStyle(this);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TreeStyle TreeStyle
		{
			get
			{
				return m_treeStyle;
			}
		}

		/// <summary>
		/// Repaints the group.
		/// </summary>
		public void Draw()
		{
			Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			using (SolidBrush brush = new SolidBrush(m_treeStyle.BackColor))
			{
				pevent.Graphics.FillRectangle(brush, this.ClientRectangle);
			}
		}
	}

	/// <summary>
	/// Style of the nodes of a tree, kept in step with its tree style's navigator.
	/// </summary>
	[Serializable]
	public class NodeStyle
	{
		[NonSerialized]
		private Navigator m_oNavigator;

		internal Navigator Navigator
		{
			get
			{
				return m_oNavigator;
			}
			set
			{
				m_oNavigator = value;
			}
		}

		/// <summary>
		/// Copies the values of <paramref name="oStyle"/>; the navigator is not copied.
		/// </summary>
		public void ApplyStyle(NodeStyle oStyle)
		{
		}
	}
}
