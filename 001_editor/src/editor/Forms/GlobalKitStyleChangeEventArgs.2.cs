/*
 * Carries three read-only flags through a kit style change event: home player, away player and
 * home keeper. The constructor maps pa, pb and ga to `PlayerHome`, `PlayerAway` and `KeeperHome`,
 * and the protected setters let only derived classes change a flag after construction.
 */
using System;

namespace editor.Forms
{
    public class GlobalKitStyleChangeEventArgs : EventArgs
    {
        private bool playerHome;
        private bool playerAway;
        private bool keeperHome;

        public GlobalKitStyleChangeEventArgs(bool pa, bool pb, bool ga)
        {
            this.KeeperHome = ga;
            this.PlayerAway = pb;
            this.PlayerHome = pa;
        }
        public bool PlayerHome
        {
            get
            {
                return playerHome;
            }
            protected set
            {
                playerHome = value;
            }
        }
        public bool PlayerAway
        {
            get
            {
                return playerAway;
            }
            protected set
            {
                playerAway = value;
            }
        }
        public bool KeeperHome
        {
            get
            {
                return keeperHome;
            }
            protected set
            {
                keeperHome = value;
            }
        }
    }
}
