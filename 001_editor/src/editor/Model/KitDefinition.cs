namespace editor
{
    /// <summary>
    /// One line of cfg\kits.cfg (14 columns): the preview image, the team that wears the kit by
    /// default, the keeper's and the players' kit slot, fonts and numbers, two raw bytes, and the
    /// entry's index in MainWindow._ListOfKitDefinition.
    /// </summary>
    public class KitDefinition
    {
        public string imgFile;
        public string defaultTeam;
        public int gkSlot;
        public int gkFontHome;
        public int gkFontAway;
        public int gkNumberHome;
        public int gkNumberAway;
        public int plSlot;
        public int plFontHome;
        public int plFontAway;
        public int plNumberHome;
        public int plNumberAway;
        public int byte1;
        public int byte2;
        public int index;

        public string PlayerHomeSlotsInfo => string.Format("Slot {0}, font {1}, number {2}", plSlot, plFontHome, plNumberHome);
        public string PlayerAwaySlotsInfo => string.Format("Slot {0}, font {1}, number {2}", plSlot, plFontAway, plNumberAway);
        public string KeeperHomeSlotsInfo => string.Format("Slot {0}, font {1}, number {2}", gkSlot, gkFontHome, gkNumberHome);

        public override string ToString()
        {
            return defaultTeam;
        }
    }
}
