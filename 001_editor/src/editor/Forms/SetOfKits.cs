using System;

namespace editor.Forms
{
    /// <summary>
    /// The kits of one team that nastaveni_dresu copies to the clipboard: player home (PA), player
    /// away (PB), goalkeeper (GA) and the kit slot.
    /// </summary>
    [Serializable]
    public class SetOfKits
    {
        public KitBase PA;
        public KitBase PB;
        public KitBase GA;
        public int slot;

        public SetOfKits(KitBase pa, KitBase pb, KitBase ga, int slot)
        {
            PA = pa;
            PB = pb;
            GA = ga;
            this.slot = slot;
        }
    }
}
