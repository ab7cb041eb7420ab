/*
 * Holds the appearance settings of a tree (lines, colours, spacing, plus/minus signs and a nested
 * NodeStyle). Each property setter stores its value and calls Invalidate, which redraws the parent
 * Group and the Navigator when either is attached. The Navigator is passed on to the NodeStyle so
 * both refer to the same control. TreeStyleConverter lets a designer show the style as an
 * expandable property and write it out as a parameterless constructor call followed by individual
 * property assignments.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using ObriRex.Navigator.Design;

namespace ObriRex.Navigator
{
	#region TreeStyle

	[TypeConverter(typeof(TreeStyleConverter))]
	[DesignTimeVisible(false), Serializable]
	public class TreeStyle
	{
		/// <summary>
		/// Group redrawn by Invalidate; stays null when the parameterless constructor is used.
		/// </summary>
		protected Group m_oParent = null;
		/// <summary>
		/// Set through the Navigator property, which also hands it to the current NodeStyle.
		/// </summary>
		protected Navigator m_oNavigator = null;

		protected bool m_bAutoCollapse = false;
		protected bool m_bShowSubitemsIndicator = false;
		protected Color m_clrFlashColor = Color.Red;
		protected Color m_clrBackColor = Color.White;
		protected bool m_bHighlightSelectedPath = false;
		protected int m_NodeSpace = 0;
		protected bool m_bShowLines = true;
		protected bool m_bShowPlusMinus = true;
		protected Color m_clrLineColor = Color.Gray;
		protected LineStyle m_oLineStyle = LineStyle.Solid;

		protected NodeStyle m_oNodeStyle = null;

		/// <summary>
		/// The three colours have no DefaultValue attribute, so these methods tell the designer to
		/// write a colour only when it differs from its field initializer value.
		/// </summary>
		private bool ShouldSerializeFlashColor()
		{
			return (m_clrFlashColor != Color.Red);
		}

		private bool ShouldSerializeBackColor()
		{
			return (m_clrBackColor != Color.White);
		}

		private bool ShouldSerializeLineColor()
		{
			return (m_clrLineColor != Color.Gray);
		}

		//----------------------------------------------------------------------------
		//                      PUBLIC INTERFACE
		//---------------------------------------------------------------------------- 
		public TreeStyle()
		{
			m_oParent = null;
			m_oNodeStyle = new NodeStyle();
		}

		public TreeStyle(Group oParent)
		{
			m_oParent = oParent;
			m_oNodeStyle = new NodeStyle();
		}

		/// <summary>
		/// A string conversion by the base converter goes through ToString, so the property grid
		/// shows blank text beside the expandable style.
		/// </summary>
		override public string ToString()
		{
			return string.Empty;
		}

		/// <summary>
		/// Either target may be absent; a style attached to neither just keeps its values.
		/// </summary>
		internal void Invalidate()
		{
			if (m_oParent != null)
				m_oParent.Draw();
			if (this.Navigator != null)
				this.Navigator.Invalidate();
		}

		/// <summary>
		/// Copies properties of <paramref name="oStyle"/> to this TreeStyle.
		/// </summary>
		/// <param name="oStyle"></param>
		public void ApplyStyle(TreeStyle oStyle)
		{
			// Each assignment runs through a setter, so Invalidate is called once per property,
			// ten times here, plus whatever the node style does. A null oStyle throws
			// NullReferenceException on this first read, before anything changes.
			this.AutoCollapse = oStyle.AutoCollapse;
			this.BackColor = oStyle.BackColor;
			this.FlashColor = oStyle.FlashColor;
			this.HighlightSelectedPath = oStyle.HighlightSelectedPath;
			this.LineColor = oStyle.LineColor;
			this.LineStyle = oStyle.LineStyle;
			this.NodeSpace = oStyle.NodeSpace;
			this.ShowLines = oStyle.ShowLines;
			this.ShowPlusMinus = oStyle.ShowPlusMinus;
			this.ShowSubitemsIndicator = oStyle.ShowSubitemsIndicator;
			// The node settings go into this style's own NodeStyle instance instead of sharing the
			// other style's instance.
			this.NodeStyle.ApplyStyle(oStyle.NodeStyle);
		}

		#region Properties
		internal Navigator Navigator
		{
			get
			{
				return m_oNavigator;
			}
			set
			{
				// Passing the Navigator to the NodeStyle keeps the node style invalidating the
				// same control.
				m_oNavigator = value;
				m_oNodeStyle.Navigator = this.Navigator;
			}
		}

		[DefaultValue(0),
		Description("The additional space between nodes.")]
		public int NodeSpace
		{
			get
			{
				return m_NodeSpace;
			}
			set
			{
				// No range check; the value is stored as given and a redraw requested.
				m_NodeSpace = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets the back color of the parent object
		/// </summary>
		[Editor(typeof(ColorUIEditor), typeof(UITypeEditor))]
		[Description("Gets or sets the back color of the Navigator control.")]
		public Color BackColor
		{
			get
			{
				return m_clrBackColor;
			}
			set
			{
				m_clrBackColor = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating what color is used to draw lines between nodes in the 
		/// Navigator control.
		/// </summary>
		[Editor(typeof(ColorUIEditor), typeof(UITypeEditor))]
		[Description("Gets or sets a value indicating what color is used to draw lines between nodes in the Navigator control.")]
		public Color LineColor
		{
			get
			{
				return m_clrLineColor;
			}
			set
			{
				m_clrLineColor = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets the flash color
		/// </summary>
		[Editor(typeof(ColorUIEditor), typeof(UITypeEditor))]
		[Description("Gets or sets the back color of the Navigator control.")]
		public Color FlashColor
		{
			get
			{
				return m_clrFlashColor;
			}
			set
			{
				m_clrFlashColor = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating how lines are drawn between nodes in the Navigator control.
		/// </summary>
		/// <value>One of the <see cref="ObriRex.Navigator.LineStyle"/> values.</value>
		[DefaultValue(ObriRex.Navigator.LineStyle.Solid),
		Description("Gets or sets a value indicating how lines are drawn between nodes in the Navigator control.")]
		public LineStyle LineStyle
		{
			get
			{
				return m_oLineStyle;
			}
			set
			{
				m_oLineStyle = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Specifies the behaviour when the node is selected.
		/// </summary>
		[DefaultValue(false),
		Description("Specifies the behaviour when the node is selected.")]
		public bool AutoCollapse
		{
			get
			{
				return m_bAutoCollapse;
			}
			set
			{
				m_bAutoCollapse = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Specifies the behaviour when the mouse leaves navigator object.
		/// </summary>
		[DefaultValue(false),
		Description("Specifies the behaviour when the mouse leaves navigator object.")]
		public bool HighlightSelectedPath
		{
			get
			{
				return m_bHighlightSelectedPath;
			}
			set
			{
				m_bHighlightSelectedPath = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether lines are drawn between nodes in the Navigator control.
		/// </summary>
		/// <value>true if lines are drawn between nodes; otherwise, false. The default is true.</value>
		[Description("Gets or sets a value indicating whether lines are drawn between nodes in the Navigator control.")
		, DefaultValue(true)
		]
		public bool ShowLines
		{
			get
			{
				return m_bShowLines;
			}
			set
			{
				m_bShowLines = value;
				Invalidate();
			}
		}

		[Description("Gets or sets a value indicating whether plus-sign (+) and minus-sign (-) buttons are displayed next to nodes that contain child nodes.")
		, DefaultValue(true)
		]
		public bool ShowPlusMinus
		{
			get
			{
				return m_bShowPlusMinus;
			}
			set
			{
				m_bShowPlusMinus = value;
				Invalidate();
			}
		}

		[Description("Gets or sets a value indicating whether arrow-sign is displayed next to nodes that contain child nodes.")
		, DefaultValue(false)
		]
		public bool ShowSubitemsIndicator
		{
			get
			{
				return m_bShowSubitemsIndicator;
			}
			set
			{
				m_bShowSubitemsIndicator = value;
				Invalidate();
			}
		}

		[Description(" Gets or sets the node style instance.")
		, DefaultValue(0)]
		public NodeStyle NodeStyle
		{
			get
			{
				return m_oNodeStyle;
			}
			set
			{
				// A replacement node style receives the current Navigator; a null value throws
				// NullReferenceException on the next line.
				m_oNodeStyle = value;
				m_oNodeStyle.Navigator = this.Navigator;
				Invalidate();
			}
		}

		[Browsable(false)]
		public Group Parent
		{
			get
			{
				return m_oParent;
			}
			set
			{
				// Changing the parent does not trigger a redraw.
				m_oParent = value;
			}
		}
		#endregion
	}
	#endregion

	#region TreeStyleConverter

	internal sealed class TreeStyleConverter : ExpandableObjectConverter
	{
		// Converter overrides
		//
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			// Declaring InstanceDescriptor support is what lets designer code generation emit a
			// constructor call for the style.
			if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
			{
				return true;
			}

			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == null)
			{
				// The text is passed as the parameter name of the exception.
				throw new ArgumentNullException("null argument");
			}

			if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
			{
				// With the parameterless constructor and isComplete set to false, generated code
				// creates a bare TreeStyle and the serializer still writes each property
				// separately; Parent is not passed.
				ConstructorInfo ctor = typeof(TreeStyle).GetConstructor(new Type[] { });

				if (ctor != null)
				{
					return new System.ComponentModel.Design.Serialization.InstanceDescriptor(ctor, new object[0], false);
				}
			}

			// Any other destination type is handled by ExpandableObjectConverter.
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	#endregion
}
