using System.Drawing;

namespace ObriRex.Navigator.Common
{
	/// <summary>
	/// Hands out the current skin's images, colours and fills; the blue skin is the one skin.
	/// </summary>
	internal class VisualManager
	{
		private static VisualManager s_instance;

		private NavigatorSkin m_skin;
		private SimpleDelegate m_visualChangeHandlers;
		private SimpleDelegate m_visualChangeFinishedHandlers;

		private VisualManager()
		{
			m_skin = new BlueNavigatorSkin();
		}

		public static VisualManager Instance
		{
			get
			{
				if (s_instance == null)
					s_instance = new VisualManager();
				return s_instance;
			}
		}

		/// <summary>
		/// Length in milliseconds of a face fade or a minimize and restore animation.
		/// </summary>
		public int TransitionTime
		{
			get
			{
				return 250;
			}
		}

		public Image GetImage(ImageTarget target)
		{
			return m_skin.GetImage(target);
		}

		public Color GetColor(ColorTarget target)
		{
			return m_skin.GetColor(target);
		}

		public StateDependentFill GetStateDependentFill(StateDependentFillTarget target)
		{
			return m_skin.GetStateDependentFill(target);
		}

		public void RegisterVisualChangeHandler(SimpleDelegate handler)
		{
			m_visualChangeHandlers += handler;
		}

		public void UnregisterVisualChangeHandler(SimpleDelegate handler)
		{
			m_visualChangeHandlers -= handler;
		}

		public void RegisterVisualChangeFinishedHandler(SimpleDelegate handler)
		{
			m_visualChangeFinishedHandlers += handler;
		}

		public void UnregisterVisualChangeFinishedHandler(SimpleDelegate handler)
		{
			m_visualChangeFinishedHandlers -= handler;
		}
	}
}
