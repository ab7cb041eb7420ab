/*
 * Loads images by name from three embedded resource sets and keeps each lookup in a per-set cache,
 * behind one instance created on first use. GetImage reads name prefixes to choose a source or a
 * conversion. GetImageByState builds candidate names from a format pattern and the control state,
 * and returns the first image found.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Collections;

namespace ObriRex.Navigator.Common
{
    internal class ImageStore
    {
        private static ImageStore s_instance;

        private ResourceManager m_mgr = null;
        private ResourceManager m_blackMgr = null;
        private ResourceManager m_clipArtMgr = null;
        /// <summary>
        /// Each cache is keyed by resource name and holds what the matching ResourceManager
        /// returned, including null for a missing name.
        /// </summary>
        private Hashtable m_imageCache = null;
        private Hashtable m_blackImageCache = null;
        private Hashtable m_clipArtCache = null;

        private ImageStore() 
        {
            m_imageCache = new Hashtable();
            m_blackImageCache = new Hashtable();
            m_clipArtCache = new Hashtable();
            
            m_mgr = new ResourceManager("ObriRex.ActionSet.Navigators.images", this.GetType().Assembly);
            m_blackMgr = new ResourceManager("ObriRex.ActionSet.Navigators.blackImages", this.GetType().Assembly);
            m_clipArtMgr = new ResourceManager("ObriRex.ActionSet.Navigators.clipArt", this.GetType().Assembly);
        }

        public Image GetBlackImage(string name)
        {
            // A missing resource is stored as null, so later calls for that name return null
            // straight from the cache without another resource lookup.
            if (!m_blackImageCache.ContainsKey(name))
                m_blackImageCache[name] = m_blackMgr.GetObject(name);
            return (Image)m_blackImageCache[name];
        }

        public Image GetImage(string name)
        {
            // "#Blue2Gray#Open" becomes GetImage("Open"), so prefixes can stack, such as
            // "#Blue2Gray##B#Open" for a grayed black image.
            if (name.Length>11 && name.Substring(0,11).Equals("#Blue2Gray#"))
            {
                // Only the underlying image is cached; the gray conversion runs again on every
                // call.
                return DrawUtils.BlueToGray(GetImage(name.Substring(11)));
            }
            else if (name.Length > 3 && name.Substring(0, 3).Equals("#B#"))
            {
                return GetBlackImage(name.Substring(3));// no need to cache black and image using same names;
            }
            else
            {
                if (!m_imageCache.ContainsKey(name))
                    m_imageCache[name] = m_mgr.GetObject(name);
                return (Image)m_imageCache[name];
            }
        }

        public Image GetClipArtImage(string name)
        {
            if (!m_clipArtCache.ContainsKey(name))
                m_clipArtCache[name] = m_clipArtMgr.GetObject(name);
            return (Image)m_clipArtCache[name];
        }
            
        // image source can be like Disabled.png, B_On.png, etc. use enum values here...
        public Image GetImageByState(string source, ControlState cs)
        {
            // "Disabled" becomes "Disabled{0}", so each state string is appended as a suffix.
            if (source.IndexOf("{0}") == -1)
            {// append {0}
                source = source + "{0}";
            }
            // look for states specified...
            string[] states = CommonProcs.GetControlStateStrings(cs);
            // The first non-null image wins, so the order of the state strings sets the fallback
            // priority.
            foreach (string s in states)
            {
                Image image = GetImage(string.Format(source, s));
                if (image != null)
                    return image;
            }
            return null;
        }

        public static ImageStore Instance
        {
            get
            {
                if (s_instance == null)
                    s_instance = new ImageStore();
                return s_instance;
            }
        }
    }
}
