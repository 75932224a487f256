using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using editor.Data;

namespace editor
{
    /// <summary>
    /// Tato třída reprezentuje tým s jeho nastaveními
    /// </summary>
    public partial class TeamPES
    {
        public TeamPES()
        {
            presetTactics = new TeamFormationPES();
            Chants = new ChantsPES();
            Kits = new KitPES();
            // default(TeamType) would be National. Unknown keeps the team non-editable until an
            // InGameID finds its type.
            TeamType = TeamType.Unknown;
            goUpPlayers = new int[3];
            tacticalAssistance = new int[3];
            // Starting from INVALID_ID means the first ChantsID assignment never sets
            // zmenenySlotProPokriky.
            chantsId = Hodnoty.INVALID_ID;
            seznamHracuArray2 = new long[32];
            cislaNaDresech = new int[32];
            poradiHracu = new int[32];
            optionFileIndex = -1;
            // A team whose InGameID has no order definition keeps this value, so an ascending sort
            // on OrderIndex puts it last.
            orderIndex = System.Int32.MaxValue;
        }

        /// <summary>
        /// Pořadí týmu v kolekci sTeamOrderDefinition z XML nastavení
        /// </summary>
        [Obsolete("Pouze index pro seřazení. Pro skutečný index týmu v kolekci používej propertu TeamIndex")]
        public int OrderIndex {
            get { return orderIndex; }
            private set { orderIndex = value; }
        }

        private int orderIndex;


        /// <summary>
        /// Pořadí uložiště kampaně v edit datech.
        /// </summary>
        [Obsolete("Index (pořadí) v EDIT.bin souboru")]
        public int OptionFileIndex {
            get { return optionFileIndex; }
            set { optionFileIndex = value; }
        }

        private int optionFileIndex;


        public int HomeStadiumID;
        public int FlagID;
        public bool zmenenySlotProPokriky;


        /// <summary>
        /// Příznak indikující že token tohohle týmu existuje v souboru preset data
        /// </summary>
        public bool IsPresetDataModified {
            get { return presetDataModified; }
            set { presetDataModified = value; }
        }

        private bool presetDataModified;


        /// <summary>
        /// Indikuje zda je tým reprezentace
        /// </summary>
        public bool IsNationalTeam {
            get { return TeamType == TeamType.National; }
        }


        /// <summary>
        /// Indikuje zda je tým reprezentace nebo historický klub
        /// </summary>
        public bool IsNationalOrClassicTeam {
            get {
                return (TeamType == TeamType.National ||
                        TeamType == TeamType.Classic);
            }
        }


        /// <summary>
        /// Vrací zda je tým klubový
        /// </summary>
        public bool IsClubTeam {
            get { return TeamType == TeamType.Club; }
        }
        

        /// <summary>
        /// Vrací zda je tým neúčinkující v 'Staršina klubu'
        /// </summary>
        public bool IsMasterLeagueHiddenTeam {
            get { return TeamType == TeamType.MlHide; }
        }


        /// <summary>
        /// Indikuje zda je tým historický klub
        /// </summary>
        public bool IsClassicHistoryTeam {
            get { return TeamType == TeamType.Classic; }
        }


        /// <summary>
        /// Indikuje zda je tým takový který není editovatelný
        /// ML týmy, jap. speciální týmy, nenačtené týmy
        /// </summary>
        public bool IsNotEditableTeam {
            // Unknown is included, so a team whose InGameID matched no definition is never
            // editable.
            get { 
                return TeamType == TeamType.JapanSpecial ||
                       TeamType == TeamType.MlDefault ||
                       TeamType == TeamType.MlHide ||
                       TeamType == TeamType.Unknown;
            }
        }


        /// <summary>
        /// Skutečný index týmu v kolekci týmů
        /// </summary>
        public int TeamIndex {
            // Does a linear search on every call and returns -1 when no team in the list has this
            // InGameID.
            get { return MainWindow._ListOfTeams.FindIndex(t => t.InGameID == InGameID); }
        }


        // Řazení týmů podle jejich indexu v listu 'TeamList' ze souboru 'teams.xml'
        private void seradSeznam_ByOrderIndex()
        {
            // do proměnné zapiš index (řazení) vybraného týmu podle id klubu v zápase
            try
            {
                // A failed lookup is only logged, and OrderIndex keeps its earlier value.
                OrderIndex = MainWindow._ListOfTeamOrderDefinition.Find(o => o.InGameId == InGameID).OrderId;
            }
            catch { LOG.Debug(string.Format("Order index of team ({0}): '{1}' was not found!", InGameID, Name)); }
        }


        private void nactiTeamType()
        {
            try {
                TeamType = MainWindow._ListOfTeamOrderDefinition.Find(o => o.InGameId == InGameID).TeamType;
            }
            catch { LOG.Debug(string.Format("TeamType of team ({0}): '{1}' was not found!", InGameID, Name)); }
        }
        

        /// <summary>
        /// In game ID (PlayerRegistrationId)
        /// </summary>
        public int InGameID {
            get { return inGameId; }
            // Setting the ID re-reads OrderIndex and TeamType from the order definitions. A
            // TeamType set before this is overwritten whenever the lookup succeeds.
            set {
                inGameId = value;
                seradSeznam_ByOrderIndex();
                nactiTeamType();
            }
        }

        private int inGameId;


        /// <summary>
        /// ID fanoušků a chorálů
        /// </summary>
        public int ChantsID {
            get { return chantsId; }
            set {
                // This setter only ever raises the flag. Nothing here clears it.
                if (chantsId != Hodnoty.INVALID_ID && chantsId != value)
                    zmenenySlotProPokriky = true;
                chantsId = value;
            }
        }

        private int chantsId;


        public byte[] fanousciBarvy;  //jsou ve stavu uložení, neukládají se do XML
        
        /// <summary>
        /// jména týmu - 0 = plně, 1 = středně dlouhé = 2 = krátké; dále podle hry (0/1/2/3/4 - pouze jdk/pes7/pes7j/pes5/pes6)
        /// </summary>
        public string[] Names {
            get { return names; }
            // The caller's array is stored, not copied, and each entry is rewritten in place. A
            // null value throws at names.Length.
            set {
                names = value;

                for (Int32 i = 0; i < names.Length; i++)
                    names[i] = GetTeamNameByType(Nastaveni._CFG_teamNames, i);
            }
        }

        private String[] names;


        /// <summary>
        /// Jméno týmu podle aktuální konfigurace
        /// </summary>
        public string Name {
            get { return GetTeamNameByType(Nastaveni._CFG_teamNames, Nastaveni._CFG_zvolenyJazyk); }
        }

        /// <summary>
        /// Nastaví jméno týmu podle aktuální konfigurace
        /// </summary>
        /// <param name="newName"></param>
        /// <returns>Vrací výsledný nasatvený název týmu</returns>
        public String SetTeamNameByActualConfiguration(string newName)
        {
            return SetTeamName(newName, Nastaveni._CFG_teamNames);
        }

        
        /// <summary>
        /// Nastaví jméno týmu , dle konfigurace NameType uloží jméno.
        /// </summary>
        /// <param name="newName"></param>
        /// <param name="t">Hodnota zvoleného jména podle PES verzí
        /// >0 = plně, >1 = středně dlouhé = >2 = krátké; dále podle hry (>0/>1/>2/>3/>4 - pouze jdk/pes7/pes7j/pes5/pes6)
        /// </param>
        /// <returns>Vrací výsledný nasatvený název týmu</returns>
        public String SetTeamName(string newName, NameType t)
        {
            // Every slot gets the raw name first and is then passed with its own index and type t.
            for (int i = 0; i < Names.Length; i++)
            {
                Names[i] = newName;
                Names[i] = GetTeamNameByType(t, i);
            }
            // Name uses the configured name type and language, not t, so the result can differ
            // from what t produced.
            return Name;
        }


        /// <summary>
        /// Short Name
        /// </summary>
        public string Shortname;

        /// <summary>
        /// Soupiska - v EDIT DATA vždy 32 hodnot; v XML pouze počet uvedený v jednotlivých týmech; 00000000= prázdná slot
        /// </summary>
        public long[] seznamHracuArray2;

        /// <summary>
        /// Čísla dresu hráčů uvedených v UPRAVENÉM seznamHracuArray2 - v EDIT DATA vždy 32 hodnot; v XML pouze počet uvedený v jednotlivých týmech
        /// </summary>
        public int[] cislaNaDresech;

        /// <summary>
        /// Index + 1 pozice v průběhu hry , kde 1 u nejvyšší pozice a vyšší u nižších pozic
        /// </summary>
        public int[] poradiHracu;

        public bool pouzitBajty;


        /// <summary>
        /// Najde Shirt Number hráče v týmu.
        /// Vrací Hodnoty.INVALID_ID pokud hráč v týmu není
        /// </summary>
        /// <returns></returns>
        public int GetShirtNumberByPlayerId(long playerID)
        {
            // PlayerIDs is in slot order, so the found index also picks from cislaNaDresech. A
            // playerID of 0 matches the first empty slot.
            var indexOfPlayer = PlayerIDs.FindIndex(i => i.Equals(playerID));

            if (indexOfPlayer >= 0 && indexOfPlayer < PlayerIDs.Count)
                return cislaNaDresech[indexOfPlayer];

            return Hodnoty.INVALID_ID;
        }


        /// <summary>
        /// Indikuje zda je hráč ve válci týmu
        /// </summary>
        /// <param name="playerId">ID hráče</param>
        /// <returns></returns>
        public bool IsPlayerSignedToTeam(long playerId)
        {
            // Asking for 0 returns true whenever the roster has an empty slot.
            foreach ( long plId in seznamHracuArray2 )
            {
                if (plId.Equals(playerId)) return true;
            }

            return false;
        }


        /// <summary>
        /// Vrací hráče (sloty) v týmu.
        /// </summary>
        public List<long> PlayerIDs {
            // Returns a fresh copy on each call, so changes to the list never reach the roster.
            get {
                List<long> hraciTymu = new List<long>();
                hraciTymu.AddRange(seznamHracuArray2);
                return hraciTymu;
            }
        }

        /// <summary>
        /// Taktické pokyny pro daný tým (v pořadí: 1. klikladka, 2. pick&go, 3. tah na branku)
        /// </summary>
        public List<int> TacticalAssistance {
            // Returns a new list, so editing it does not change the stored values.
            get { return new List<int> { tacticalAssistance[0], tacticalAssistance[1], tacticalAssistance[2] }; }
            private set { SetTacticalAssistance(value); }
        }

        private int[] tacticalAssistance;

        public void SetTacticalAssistance(List<int> value)
        {
            // Null or fewer than three items are ignored silently. Anything past the third item is
            // dropped.
            if (value != null && value.Count >= 3)
                tacticalAssistance = new int[] { value[0], value[1], value[2] };
        }

        public bool nalinkovanyStadion;
        public bool nalinkovanyMic;
        public string cestaStadionGDB;
        public string cestaMicGDB;

        /// <summary>
        /// Vrací zda jde o národní tým nebo historický klub
        /// </summary>
        private Boolean narodak; public Boolean Narodak { get { return narodak; } }

        /// <summary>
        /// Typ týmu
        /// </summary>
        [Obsolete("Použij raději vlastnost Is.....Team")]
        public TeamType TeamType {
            get { return teamType; }
            set { 
                teamType = value;
                // narodak stays in step only through this setter. It always matches
                // IsNationalOrClassicTeam.
                narodak = (value == TeamType.Classic || value == TeamType.National);
            }
        }

        private TeamType teamType;


        /// <summary>
        /// Nastevení dresů týmu
        /// </summary>
        public KitPES Kits;

        private ChantsPES chants;

        public ChantsPES Chants {
            get { return chants; }
            set { chants = value; }
        }

        public String ChantsShortOverview {
            get {
                // Joins the chants ID, the count of used primary slots and UsedChantsSlots with
                // "||".
                return String.Format("  {0}  ||  {1}  ||  {2}", ChantsID, Chants.CountOfUsedPrimaryChantSlots, UsedChantsSlots);
            }
        }

        public String UsedChantsSlots {
            get {
                StringBuilder result = new StringBuilder();
                foreach (ChantSlotPES slot in Chants.PrimaryChantSlots)
                {
                    // Slots with SlotID of zero or below are left out.
                    if (slot.SlotID <= 0) continue;
                    result.Append(string.Format("{1}.adx | ", string.Format("dt{0}", slot.ImgFileID.ToString("X2")), slot.SlotID));
                }

                // Any appended entry is longer than three characters, so this trims the trailing "
                // | ". An empty result gets the placeholder text.
                if (result.Length > 3)
                    result.Remove(result.Length - 3, 3);
                else
                    result.Append("Info about slots relink not available ...");

                return result.ToString();
            }
        }

        public enum WriteType
        {
            AllEditablePropertiesAndKitsSettingsArray
        }

        /// <summary>
        /// Převádí nastavení z EDIT.bin 'otherTeam' do aktualního týmu. 
        /// </summary>
        /// <param name="otherTeam"></param>
        /// <param name="type"></param>
        internal void CopyFrom(TeamPES otherTeam, WriteType type)
        {
            // Only one write type exists. Any other value reaches the default branch and throws.
            switch (type)
            {
                case WriteType.AllEditablePropertiesAndKitsSettingsArray:
                    {
                        Array.Resize(ref this.arr03_Settings1, otherTeam.arr03_Settings1.Length);
                        // The array takes its length from the source, and the first four bytes
                        // keep this team's values. The source array must hold at
                        // least four bytes, or BlockCopy gets a negative count and throws.
                        Buffer.BlockCopy(otherTeam.arr03_Settings1, 4, this.arr03_Settings1, 4, otherTeam.arr03_Settings1.Length - 4);
                        this.pouzitBajty = true;

                        this.Names = otherTeam.Names;
                        this.Shortname = otherTeam.Shortname;
                        // Array fields are assigned by reference, so after the copy both teams
                        // share the roster, shirt number, order, fan colour, name and goUpPlayers
                        // arrays. An edit on one shows in the other.
                        this.seznamHracuArray2 = otherTeam.seznamHracuArray2;
                        this.cislaNaDresech = otherTeam.cislaNaDresech;
                        this.poradiHracu = otherTeam.poradiHracu;
                        this.nationality = otherTeam.nationality;
                        this.FlagID = otherTeam.FlagID;
                        // Assigned through the property, so zmenenySlotProPokriky becomes true
                        // when this team already had a valid, different chants ID.
                        this.ChantsID = otherTeam.ChantsID;
                        this.HomeStadiumID = otherTeam.HomeStadiumID;
                        this.fanousciBarvy = otherTeam.fanousciBarvy;
                        // Values are written into this team's existing tactics objects. The
                        // objects themselves are not replaced.
                        this.PresetTactics.PresetTactics1.WriteNewValues(otherTeam.PresetTactics.PresetTactics1);
                        this.PresetTactics.PresetTactics2.WriteNewValues(otherTeam.PresetTactics.PresetTactics2);
                        this.PresetTactics.PresetTactics3.WriteNewValues(otherTeam.PresetTactics.PresetTactics3);
                        this.PresetTactics.PresetTactics4.WriteNewValues(otherTeam.PresetTactics.PresetTactics4);
                        // Goes through SetTacticalAssistance. The getter builds a new list, so
                        // only the three values are copied.
                        this.TacticalAssistance = otherTeam.TacticalAssistance;
                        this.cbOverlap = otherTeam.cbOverlap;
                        this.goUpPlayers = otherTeam.goUpPlayers;
                        this.secondFreeKick = otherTeam.secondFreeKick;
                        this.kapitan = otherTeam.kapitan;
                        this.longFK = otherTeam.longFK;
                        this.penalty = otherTeam.penalty;
                        this.rohLevy = otherTeam.rohLevy;
                        this.rohPravy = otherTeam.rohPravy;
                        this.shortFK = otherTeam.shortFK;
                        this.Kits.PlayerHome.WriteNewValues(otherTeam.Kits.PlayerHome);
                        this.Kits.PlayerAway.WriteNewValues(otherTeam.Kits.PlayerAway);
                        this.Kits.KeeperHomeAndAway.WriteNewValues(otherTeam.Kits.KeeperHomeAndAway);
                        // Runs after the three kit copies, with the source's PlayerHome SlotId.
                        // InGameID is never copied, so this team keeps its own order index and
                        // team type.
                        this.Kits.NastavStejnySlotProVsechny(otherTeam.Kits.PlayerHome.SlotId);
                        break;
                    }

                default:
                    throw new NotSupportedException("Nepodporovaný typ zápisu týmu.");
            }
        }


        public int[] goUpPlayers;

        public int longFK;

        public int shortFK;

        public int secondFreeKick;
        public int rohLevy;
        public int rohPravy;
        public int penalty;
        public int kapitan;
        public int nationality;

        public Byte[] arr01_Main;

        public Byte[] arr02_Squad;

        /// <summary>
        /// Descriptor-Teams(2)-variable-size/Graphics Information
        /// </summary>
        public Byte[] arr03_Settings1;

        /// <summary>
        /// Descriptor-Teams(3)
        /// </summary>
        public Byte[] arr04_Settings2;

        /// <summary>
        /// Descriptor-Teams(4)-variable-size/Graphics Information
        /// </summary>
        public Byte[] arr05_Chants;

        /// <summary>
        /// Obsahuje taktiku pro daný tým
        /// </summary>
        public TeamFormationPES PresetTactics {
            get { return presetTactics; }
        }

        private TeamFormationPES presetTactics;


        /// <summary>
        /// Cross ball & centring cards overlap
        /// </summary>
        public int cbOverlap;

        /// <summary>
        /// Vrací jména hráčů v základní sestavě týmu.
        /// </summary>
        public List<string> GetStartingLineUpPlayerNames()
        {
            List<string> midfielders1 = new List<string>(11);

            // Ranks are scanned from 0 upward and each rank checks all slots, which is 32 × 32
            // tests for a full roster. Empty slots are skipped, and the list stops at eleven
            // names.
            for (int i = 0; i < seznamHracuArray2.Length; i++)
            {
                for (int j = 0; j < seznamHracuArray2.Length; j++)
                {
                    if (poradiHracu[j] == i && seznamHracuArray2[j] != 0)
                    {
                        PlayerPES p = MainWindow._ListOfPlayers.Find(pl => pl.Id == seznamHracuArray2[j]);
                        // A player missing from _ListOfPlayers gives an empty name, so later names
                        // keep their lineup places.
                        midfielders1.Add(p == null ? string.Empty : p.ShirtName);

                        if (midfielders1.Count >= 11)
                        {
                            return midfielders1;
                        }
                    }
                }
            }
            return midfielders1;
        }

        /// <summary>
        /// Vrací čísla hráčů v základní sestavě týmu.
        /// </summary>
        public List<int> GetStartingLineUpPlayerNumbers()
        {
            List<int> midfielders1 = new List<int>(11);

            for (int i = 0; i < seznamHracuArray2.Length; i++)
            {
                for (int j = 0; j < seznamHracuArray2.Length; j++)
                {
                    // Empty slots are not skipped here, so this list matches the name list only
                    // when the first eleven ranked slots are filled.
                    if (poradiHracu[j] == i)
                    {
                        midfielders1.Add(cislaNaDresech[j]);

                        if (midfielders1.Count >= 11)
                        {
                            return midfielders1;
                        }
                    }
                }
            }
            return midfielders1;
        }
    }
}
