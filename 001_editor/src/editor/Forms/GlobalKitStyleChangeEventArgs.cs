/*
 * Event data carrying three kit flags: PlayerHome, PlayerAway and KeeperHome. All three are fixed
 * by the constructor, and their setters are protected, so only subclasses can change them
 * afterwards.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace editor.Forms
{
    public class GlobalKitStyleChangeEventArgs : EventArgs
    {
        /// <summary>
        /// The arguments pa, pb and ga map, in that order, to PlayerHome, PlayerAway and
        /// KeeperHome.
        /// </summary>
        public GlobalKitStyleChangeEventArgs(bool pa, bool pb, bool ga)
        {
            PlayerHome = pa;
            PlayerAway = pb;
            KeeperHome = ga;
        }

        private bool m_playerHome;
        public bool PlayerHome
        {
            get { return m_playerHome; }
            protected set { m_playerHome = value; }
        }

        private bool m_playerAway;
        public bool PlayerAway
        {
            get { return m_playerAway; }
            protected set { m_playerAway = value; }
        }

        private bool m_keeperHome;
        public bool KeeperHome
        {
            get { return m_keeperHome; }
            protected set { m_keeperHome = value; }
        }
    }
}
