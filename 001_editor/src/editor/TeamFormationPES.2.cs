/*
 * Holds a team's formation state as four preset-tactics sets. Each set keeps per-player lists,
 * created with room for eleven entries, and nine team-wide tactic values. TeamFormationPES only
 * creates the four sets. PresetTactics stores the values, and WriteNewValues copies one set's
 * contents into another without sharing any list.
 */
using System.Collections.Generic;
using System.Drawing;

namespace editor
{
    /// <summary>
    /// Ukládá status formace týmu na hřišti
    /// </summary>
    public class TeamFormationPES
    {
        public PresetTactics PresetTactics1;
        public PresetTactics PresetTactics2;
        public PresetTactics PresetTactics3;
        public PresetTactics PresetTactics4;

        /// <summary>
        /// Creates all four sets up front, so a new instance never has a null set until a caller
        /// assigns one to a public field.
        /// </summary>
        public TeamFormationPES()
        {
            this.PresetTactics1 = new PresetTactics();
            this.PresetTactics2 = new PresetTactics();
            this.PresetTactics3 = new PresetTactics();
            this.PresetTactics4 = new PresetTactics();
        }
    }

    /// <summary>
    /// Status jednotlivých pozic hráčů na hřišti
    /// </summary>
    [System.Serializable()]
    public class PresetTactics
    {
        /// <summary>
        /// The 11 is only the initial capacity: every list starts empty, and nothing here limits
        /// how many entries it holds.
        /// </summary>
        private List<int> indexKartyAttackDefence = new List<int>(11);

        public List<int> IndexKarty_AttackDefence
        {
            get { return indexKartyAttackDefence; }
            // Like the other list setters, this replaces the reference, so the instance then
            // shares that list with the code that passed it in; WriteNewValues copies element by
            // element instead.
            set { indexKartyAttackDefence = value; }
        }

        private List<int> marking = new List<int>(11);

        public List<int> Marking
        {
            get { return marking; }
            set { marking = value; }
        }

        private List<int> sipkySeshoraDefence = new List<int>(11);

        public List<int> SipkyDeffence
        {
            get { return sipkySeshoraDefence; }
            set { sipkySeshoraDefence = value; }
        }

        private List<int> sipkySeshoraAttack = new List<int>(11);

        public List<int> SipkyAttack
        {
            get { return sipkySeshoraAttack; }
            set { sipkySeshoraAttack = value; }
        }
        private List<int> roleNaHristi = new List<int>(11);

        public List<int> RoleNaHristi
        {
            get { return roleNaHristi; }
            set { roleNaHristi = value; }
        }

        /// <summary>
        /// Point from System.Drawing is a struct, so copying this list's entries copies the
        /// coordinates themselves.
        /// </summary>
        private List<Point> souradnice = new List<Point>(11);

        public List<Point> Souradnice
        {
            get { return souradnice; }
            set { souradnice = value; }
        }

        private int tactics;

        public int Tactics
        {
            get { return tactics; }
            set { tactics = value; }
        }


        private int playerSupport;

        public int PlayerSupport
        {
            get { return playerSupport; }
            set { playerSupport = value; }
        }


        private int supportRange;

        public int SupportRange
        {
            get { return supportRange; }
            set { supportRange = value; }
        }

        private int positionSwitch;

        public int PositionSwitch
        {
            get { return positionSwitch; }
            set { positionSwitch = value; }
        }

        private int attackingStyle;

        public int AttackingStyle
        {
            get { return attackingStyle; }
            set { attackingStyle = value; }
        }

        private int pressing;

        public int Pressing
        {
            get { return pressing; }
            set { pressing = value; }
        }

        private int defensiveLine;

        public int DefensiveLine
        {
            get { return defensiveLine; }
            set { defensiveLine = value; }
        }

        private int compactness;

        public int Compactness
        {
            get { return compactness; }
            set { compactness = value; }
        }

        private int defensiveStrategy;

        public int DefensiveStrategy
        {
            get { return defensiveStrategy; }
            set { defensiveStrategy = value; }
        }

        /// <summary>
        /// Aktualizuje nově vybranou pozici 
        /// </summary>
        /// <param name="newValues">Nové hodnoty uložené v třídě</param>
        public void WriteNewValues(PresetTactics newValues)
        {
            // Clears and refills the existing lists rather than taking over newValues' lists.
            // References handed out earlier therefore see the new data, and the two instances
            // share no list afterwards. Passing this same instance clears each list before copying
            // it from itself, which leaves all six lists empty.
            this.Souradnice.Clear();
            this.Souradnice.AddRange(newValues.Souradnice); // pozice hráče
            this.RoleNaHristi.Clear();
            this.RoleNaHristi.AddRange(newValues.RoleNaHristi); // pozice hráče
            this.SipkyAttack.Clear();
            this.SipkyAttack.AddRange(newValues.SipkyAttack);
            this.SipkyDeffence.Clear();
            this.SipkyDeffence.AddRange(newValues.SipkyDeffence);
            this.IndexKarty_AttackDefence.Clear();
            this.IndexKarty_AttackDefence.AddRange(newValues.IndexKarty_AttackDefence);
            this.Marking.Clear();
            this.Marking.AddRange(newValues.Marking);
            // The nine scalar tactic values follow as plain assignments after the six lists.
            this.Tactics = newValues.Tactics;
            this.PlayerSupport = newValues.PlayerSupport;
            this.SupportRange = newValues.SupportRange;
            this.PositionSwitch = newValues.PositionSwitch;
            this.AttackingStyle = newValues.AttackingStyle;
            this.Pressing = newValues.Pressing;
            this.DefensiveLine = newValues.DefensiveLine;
            this.Compactness = newValues.Compactness;
            this.DefensiveStrategy = newValues.DefensiveStrategy;
        }
    }
}
