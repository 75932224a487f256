/*
 * A serializable preset formation. It holds several per-player lists, a tactics number, a name and
 * seven slider values. Every slider setter passes its value through a range check before storing
 * it. WriteNewValues copies another preset into this one. It clears and refills the existing list
 * objects, and then assigns the scalar values through the same checked setters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace editor
{
    [Serializable]
    public class PresetTactics
    {
        public PresetTactics()
        {
            // Eleven is only a starting capacity. The lists grow if more is added, and nothing
            // keeps them at eleven entries or at equal lengths.
            Souradnice = new List<Point>(11);
            RoleNaHristi = new List<int>(11);
            SipkyAttack = new List<int>(11);
            SipkyDeffence = new List<int>(11);
            Marking = new List<int>(11);
            IndexKarty_AttackDefence = new List<int>(11);
        }


        #region Properties

        public string Name { get; set; }

        public List<Point> Souradnice { get; set; }

        public List<int> RoleNaHristi { get; set; }

        public List<int> SipkyAttack { get; set; }

        public List<int> SipkyDeffence { get; set; }

        public List<int> Marking { get; set; }

        public List<int> IndexKarty_AttackDefence { get; set; }

        /// <summary>
        /// Unlike the slider values below, Tactics is stored without any range check.
        /// </summary>
        public int Tactics { get; set; }
        

        /// <summary>
        /// The check runs only when neither extra-team setting is active and MainWindow.IsTeldarix()
        /// returns true. Otherwise any value, negatives included, is stored. When it runs, 0 and 20
        /// pass and 21 or -1 throw.
        /// </summary>
        private void ThrowIfExceeded0And20(string name, int valueToThrow)
        {
            // The conditions read global settings and option-file state at the moment of
            // assignment. So the same value can be stored at one time and rejected at another,
            // whatever the instance holds.
            if (Nastaveni.CFG_LoadExtraTeamsWitInGameIdEqaulsToZero || PES2013.OptionFileHelper.Team.CountOfExtraTeamsInOptionFile > 0)
                return;
            else if (MainWindow.IsTeldarix())
                if (valueToThrow < 0 || valueToThrow > 20) throw new ArgumentOutOfRangeException(string.Format("'{0}' must be set between {1} and {2}!", name, 0, 20));
        }

        /// <summary>
        /// The check runs before the backing field is written. A rejected value therefore throws
        /// and leaves the previous value in place.
        /// </summary>
        public int PlayerSupport
        {
            get => _playerSupport;
            set
            {
                this.ThrowIfExceeded0And20(nameof(PlayerSupport), value);
                _playerSupport = value;
            }
        }

        public int SupportRange
        {
            get => _DistancesBetweenPlayers;
            set
            {
                this.ThrowIfExceeded0And20(nameof(SupportRange), value);
                _DistancesBetweenPlayers = value;
            }
        }

        public int PositionSwitch
        {
            get => _positionSwitch;
            set
            {
                this.ThrowIfExceeded0And20(nameof(PositionSwitch), value);
                _positionSwitch = value;
            }
        }

        public int AttackingStyle
        {
            get => _attackingStyle;
            set
            {
                this.ThrowIfExceeded0And20(nameof(AttackingStyle), value);
                _attackingStyle = value;
            }
        }

        public int Pressing
        {
            get => _trap;
            set
            {
                this.ThrowIfExceeded0And20(nameof(Pressing), value);
                _trap = value;
            }
        }

        public int DefensiveLine
        {
            get => _defenceDepth;
            set
            {
                this.ThrowIfExceeded0And20(nameof(DefensiveLine), value);
                _defenceDepth = value;
            }
        }

        public int Compactness
        {
            get => _cover;
            set
            {
                this.ThrowIfExceeded0And20(nameof(Compactness), value);
                _cover = value;
            }
        }

        /// <summary>
        /// DefensiveStrategy bypasses the range check, so any int is stored.
        /// </summary>
        public int DefensiveStrategy { get; set; }

        #endregion


        #region Public Methods

        /// <summary>
        /// Clearing and refilling keeps the same list instances. Any code holding a reference to
        /// one of these lists sees the new contents.
        /// </summary>
        public void WriteNewValues(PresetTactics newValues)
        {
            this.Souradnice.Clear();
            this.Souradnice.AddRange(newValues.Souradnice);
            this.RoleNaHristi.Clear();
            this.RoleNaHristi.AddRange(newValues.RoleNaHristi);
            this.SipkyAttack.Clear();
            this.SipkyAttack.AddRange(newValues.SipkyAttack);
            this.SipkyDeffence.Clear(); 
            this.SipkyDeffence.AddRange(newValues.SipkyDeffence);
            this.IndexKarty_AttackDefence.Clear();
            this.IndexKarty_AttackDefence.AddRange(newValues.IndexKarty_AttackDefence);
            this.Marking.Clear();
            this.Marking.AddRange(newValues.Marking);
            this.Tactics = newValues.Tactics;
            // The slider assignments go through the checked setters. If one throws here, the lists
            // above have already been replaced, while the later sliders, DefensiveStrategy and
            // Name keep their old values.
            this.PlayerSupport = newValues.PlayerSupport;
            this.SupportRange = newValues.SupportRange;
            this.PositionSwitch = newValues.PositionSwitch;
            this.AttackingStyle = newValues.AttackingStyle;
            this.Pressing = newValues.Pressing;
            this.DefensiveLine = newValues.DefensiveLine;
            this.Compactness = newValues.Compactness;
            this.DefensiveStrategy = newValues.DefensiveStrategy;
            this.Name = newValues.Name;
        }
        #endregion

        #region Privates

        /// <summary>
        /// Every backing field starts at 0. That value is inside the 0–20 range the setters check.
        /// </summary>
        private int _playerSupport = 0;
        private int _DistancesBetweenPlayers = 0;
        private int _positionSwitch = 0;
        private int _attackingStyle = 0;
        private int _trap = 0;
        private int _defenceDepth = 0;
        private int _cover = 0;

        #endregion
    }
}
