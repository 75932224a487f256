/*
 * Holds one team's editable data: squad slot arrays, three formation sets (Normal, A, B) with team
 * style values, set-piece takers, kits and chants. Identity hangs on InGameID: assigning it
 * resolves the order index and team type from MainWindow._ListOfTeamOrderDefinition. TeamType in
 * turn drives the Is…Team flags and narodak. Names holds one entry per language, and every write
 * reformats the entries with the configured NameType. Name reads the selected language's entry.
 * ChantsID records whether an already valid chant slot was switched, and UsedChantsSlots and
 * ChantsShortOverview turn the chant slots into display text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using editor.Data;
using PES2012.Player;

namespace editor
{
    public partial class TeamPES
    {
#region prom
        //takto seřazené hráče potřebují zvláštní kopie
        //abych ke každému z nich mohl přiřadit klubovou nahrávku aj.
        //Řazení je podle čísel na dresech 1-23 a nebo 1-32
        public long[] seznamHracuArray2 = new long[32];
        public int[] cislaNaDresech = new int[32];
        public int[] poradiHracu = new int[32];
        /// <summary>
        /// Stays -1 until OptionFileIndex is assigned.
        /// </summary>
        private int optionFileIndex = -1;
        /// <summary>
        /// Int32.MaxValue marks an order index that was never resolved, so such a team compares
        /// greater than any resolved one.
        /// </summary>
        private int orderIndex = Int32.MaxValue;
        private int inGameId;
        public int HomeStadiumID;
        public int FlagID;
        private string customStadiumName;
        public bool zmenenySlotProPokriky;
        /// <summary>
        /// Starts as INVALID_ID so the first ChantsID assignment does not raise
        /// zmenenySlotProPokriky.
        /// </summary>
        private int chantsId = Hodnoty.INVALID_ID;
        public byte[] fanousciBarvy;
        private string[] names;
        public string Shortname;
        public int longFK;
        public int shortFK;
        public int fk2;
        public int rohLevy;
        public int rohPravy;
        public int penalty;
        public int kapitan;
        public bool pouzitBajty = false;
        public int nationality;
        private bool narodak;
        /// <summary>
        /// Unknown until an InGameID lookup succeeds; IsNotEditableTeam treats Unknown as not
        /// editable.
        /// </summary>
        private TeamType teamType = TeamType.Unknown;

        /////jen pro system plugin ID Status
        public byte[] arr01_Main;
        public byte[] arr02_Squad;
        public byte[] arr03_Settings1;
        public byte[] arr04_Settings2;
        public byte[] arr05_Chants;

        /// <summary>
        /// Each formation set keeps parallel arrays indexed 0–10; the [11,2] array holds two values
        /// for each of those indexes.
        /// </summary>
        public int[,] fNormal_souradnice = new int[11, 2]; //Normální
        public int[] fNormal_roleNaHristi = new int[11];
        public int[] fNormal_sipkyAttack = new int[11];
        public int[] fNormal_sipkyDeffence = new int[11];
        public int[] fNormal_marking = new int[11];
        public int[] fNormal_IndexKarty = new int[11];
        public int[,] fFormaceA_souradnice = new int[11, 2]; //Formace A
        public int[] fFormaceA_roleNaHristi = new int[11];
        public int[] fFormaceA_sipkyAttack = new int[11];
        public int[] fFormaceA_sipkyDeffence = new int[11];
        public int[] fFormaceA_marking = new int[11];
        public int[] fFormaceA_IndexKarty = new int[11];
        public int[,] fFormaceB_souradnice = new int[11, 2]; //Formace B
        public int[] fFormaceB_roleNaHristi = new int[11];
        public int[] fFormaceB_sipkyAttack = new int[11];
        public int[] fFormaceB_sipkyDeffence = new int[11];
        public int[] fFormaceB_marking = new int[11];
        public int[] fFormaceB_IndexKarty = new int[11];
        public int[] formaceABXY = new int[4]; //Nastavení formace A a B {Last A (Jersey no), Last A (Formation), Last B (Jersey no), Last B (Formation)}
        public int cbOverlap; //Team Attacking Style ... Overlap
        public int[] goUpPlayers = new int[3]; //Team Attacking Style ... Goes up
        public int fNormal_TeamStyle_PlayerSupport;
        public int fNormal_TeamStyle_SupportRange;
        public int fNormal_TeamStyle_PositionSwitch;
        public int fNormal_TeamStyle_AttackingStyle;
        public int fNormal_TeamStyle_Pressing;
        public int fNormal_TeamStyle_DefensiveLine;
        public int fNormal_TeamStyle_Compactness;
        public int fNormal_TeamStyle_DefensiveStrategy;
        public int fFormaceA_TeamStyle_PlayerSupport;
        public int fFormaceA_TeamStyle_SupportRange;
        public int fFormaceA_TeamStyle_PositionSwitch;
        public int fFormaceA_TeamStyle_AttackingStyle;
        public int fFormaceA_TeamStyle_Pressing;
        public int fFormaceA_TeamStyle_DefensiveLine;
        public int fFormaceA_TeamStyle_Compactness;
        public int fFormaceA_TeamStyle_DefensiveStrategy;
        public int fFormaceB_TeamStyle_PlayerSupport;
        public int fFormaceB_TeamStyle_SupportRange;
        public int fFormaceB_TeamStyle_PositionSwitch;
        public int fFormaceB_TeamStyle_AttackingStyle;
        public int fFormaceB_TeamStyle_Pressing;
        public int fFormaceB_TeamStyle_DefensiveLine;
        public int fFormaceB_TeamStyle_Compactness;
        public int fFormaceB_TeamStyle_DefensiveStrategy;
        public string cestaStadionGDB, cestaMicGDB;
        public bool nalinkovanyStadion, nalinkovanyMic;

        public KitPES Kits = new KitPES();
        private ChantsPES chants = new ChantsPES();
        #endregion
        //To access this property you always need to know the concrete order value -> g_ArrayOfTeamOrderDefinition[even this can be found g_ArrayOfTeamOrderDefinition -> orderId....]                
        [Obsolete("Pouze index pro seřazení. Pro skutečný index týmu v kolekci používej propertu TeamIndex")]
        public int OrderIndex
        {
            get { return orderIndex; }
            private set { orderIndex = value; }

        }
        [Obsolete("Index (pořadí) v EDIT.bin souboru")]
        public int OptionFileIndex
        {
            get { return optionFileIndex; }
            set { optionFileIndex = value; }
        }
        public bool IsNationalTeam 
        {
            get { return TeamType == TeamType.National; }
        }
        /// <summary>
        /// The same condition sets narodak in the TeamType setter.
        /// </summary>
        public bool IsNationalOrClassicTeam
        {
            get { return TeamType == TeamType.National || TeamType == TeamType.Classic; }
        }
        public bool IsClubTeam
        { 
            get { return TeamType == TeamType.Club; }
        }
        public bool IsMasterLeagueHiddenTeam
        {
            get { return TeamType == TeamType.MlHide; }
        }
        public bool IsClassicHistoryTeam
        {
            get { return TeamType == TeamType.Classic; }
        }
        public bool IsNotEditableTeam
        {
            // Unknown is included, so a team whose type lookup failed counts as not editable.
            get { return TeamType == TeamType.JapanSpecial || TeamType == TeamType.MlDefault || TeamType == TeamType.MlHide || TeamType == TeamType.Unknown; }
        }
        public string CustomStadiumNameByTeam
        {
            get { return customStadiumName; }
            set { customStadiumName = value; }
        }
        public int TeamIndex
        {
            get
            {
                // Searches the global team list linearly by InGameID on every read. It returns -1
                // when the team is absent and the first match when ids repeat.
                return MainWindow._ListOfTeams.FindIndex(a => a.InGameID == this.InGameID);
            }
        }
        /// <summary>
        /// Any exception from the lookup is caught and only logged, so OrderIndex keeps its
        /// previous value (initially Int32.MaxValue).
        /// </summary>
        private void SetOrderId()
        {
            try
            {
                this.OrderIndex = MainWindow._ListOfTeamOrderDefinition.Find(a => a.InGameId == this.InGameID).OrderId;
            }
            catch
            {
                LOG.Debug(string.Format("Order index of team ({0}): '{1}' was not found!", this.InGameID, this.Name));
            }
        }
        /// <summary>
        /// Same pattern as SetOrderId: on failure TeamType keeps its previous value, and with it
        /// narodak.
        /// </summary>
        private void SetTeamType()
        {
            try
            {
                this.TeamType = MainWindow._ListOfTeamOrderDefinition.Find(a => a.InGameId == this.InGameID).TeamType;
            }
            catch
            {
                LOG.Debug(string.Format("TeamType of team ({0}): '{1}' was not found!", this.InGameID, this.Name));
            }
        }
        public int InGameID
        {
            get { return inGameId; }
            set
            {
                inGameId = value;
                // Every assignment re-runs both lookups. If the definition list has no entry for
                // this id, both lookups are logged as failures and the old order index and type
                // remain.
                SetOrderId();
                SetTeamType();
            }
        }
        public int ChantsID
        {
            get { return chantsId; }
            set
            {
                // A changed slot is flagged only when a valid id was already set and the new one
                // differs. INVALID_ID→5 sets nothing, 5→5 sets nothing, and 5→8 sets the flag.
                // Nothing here clears the flag again.
                if (chantsId != Hodnoty.INVALID_ID && chantsId != value)
                    this.zmenenySlotProPokriky = true;

                chantsId = value;
            }
        }

        public string[] Names
        {
            get { return names; }
            set 
            { 
                // The array is kept by reference and each entry is rewritten in place, so the
                // caller's array changes as well. A null array throws at names.Length.
                names = value;
                for (int i = 0; i < names.Length; i++)
                    names[i] = GetTeamNameByType(Nastaveni._CFG_teamNames, i);
                    
            }
        }

        public string Name
        {
            // Formats the entry at the selected language index with the configured NameType.
            get { return GetTeamNameByType(Nastaveni._CFG_teamNames, Nastaveni._CFG_zvolenyJazyk); }
        }

        /// <summary>
        /// The stored name of language i in the form t; Special starts every word with a capital
        /// letter.
        /// </summary>
        public string GetTeamNameByType(NameType t, int i)
        {
            switch (t)
            {
                case NameType.FirstUp:
                    // Capitalises only the first character and leaves the rest untouched: "sparta
                    // praha" becomes "Sparta praha". An empty name is returned unchanged.
                    return names[i].Length == 0 ? names[i] : char.ToUpper(names[i][0]) + names[i].Substring(1);
                case NameType.ToUpper:
                    // string.ToUpper and ToLower use the current culture's casing rules.
                    return names[i].ToUpper();
                case NameType.ToLower:
                    return names[i].ToLower();
                case NameType.Special:
                    // Lowercases the whole name first, then capitalises the first character of
                    // each \w+ run: "REAL madrid" becomes "Real Madrid".
                    return System.Text.RegularExpressions.Regex.Replace(names[i].ToLower(), @"\w+", m => char.ToUpper(m.Value[0]) + m.Value.Substring(1));
                default:
                    return names[i];
            }
        }

        public string SetTeamNameByActualConfiguration(string newName)
        {
            return SetTeamName(newName, Nastaveni._CFG_teamNames);
        }
        public string SetTeamName(string newName, NameType t)
        {
            // Writes through the array the Names getter returns, so the Names setter's
            // reformatting does not run. Each slot first takes newName and is then reformatted
            // with t.
            for (int i = 0; i < Names.Length; i++)
            {
                Names[i] = newName;
                Names[i] = GetTeamNameByType(t, i);
            }
            // Returns Name, which is formatted with the configured NameType, not with t. With t =
            // ToUpper and configuration FirstUp, "sparta" is stored as "SPARTA" and returned as
            // "SPARTA".
            return this.Name;
        }
        public bool Narodak
        {
            get { return narodak; }
        }

        [Obsolete("Použij raději vlastnost Is.....Team")]
        public TeamType TeamType
        {
            get { return teamType; }
            set 
            { 
                teamType = value;
                // narodak is derived from the type here, so it always matches
                // IsNationalOrClassicTeam after an assignment.
                this.narodak = value == TeamType.Classic || value == TeamType.National;
            }
        }

        public ChantsPES Chants
        {
            get { return chants; }
            set { chants = value; }
        }

        public string ChantsShortOverview
        {
            get 
            {
                // Three columns separated by "||": the chant id, the count of used slots, and the
                // UsedChantsSlots text.
                return string.Format("  {0}  ||  {1}  ||  {2}", this.ChantsID, this.Chants.CountOfUsedSlots, this.UsedChantsSlots);
            }
        }
        public string UsedChantsSlots
        {
            get 
            {
                StringBuilder str = new StringBuilder();
                // Only slots with SlotID above 0 are listed, each written as its SlotID followed
                // by ".adx | ".
                foreach (var sl in this.Chants.ChantSlots)
                    if (sl.SlotID > 0)
                        str.Append(string.Format("{1}.adx | ", string.Format("dt{0}", sl.ImgFileID.ToString("X2")), sl.SlotID));
                
                // Drops the trailing " | ", so slots 3 and 7 give "3.adx | 7.adx". An empty
                // builder gets the fallback message instead, because every listed entry is longer
                // than three characters.
                if (str.Length > 3)
                    str.Remove(str.Length - 3, 3);
                else
                    str.Append("Info about slots relink not available ...");

                return str.ToString();
            }
        }
    }
}
