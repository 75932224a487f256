/*
 * Wraps a DataBlock (Club) as a bindable row: most read-only members read straight from Club,
 * while posID, Number, Color, Rating, Position and showNumber hold this model's own list state.
 * Setting posID is the central step, since it recomputes Rating through Club.Score, picks a colour
 * band and looks up the position name before raising change notifications. The constructor and
 * posID both read the "RegPos" string array from Application.Current resources, so those resources
 * must be loaded first.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace App.Players
{
    public sealed class PlayerModel : INotifyPropertyChanged, ICloneable
    {
        //id in the resulting list
        int regPos;
        int number;
        #region datamembers
        ///<summary>holds the standart positions.</summary>
        public bool[] standarts { get; set; }

        ///<summary>holds the flag of player</summary>
        public short flag
        {
            get
            {
                // If IdMap has no key for Club.nationality, the entry under key 1376 is returned
                // instead of throwing KeyNotFoundException.
                if (!LeagueEditorWindow.IdMap.Keys.Contains(Club.nationality))
                    return LeagueEditorWindow.IdMap[1376];
                else
                    return LeagueEditorWindow.IdMap[Club.nationality];
                
            }
        }

        ///<summary>holds the positions of player in an dictionary.</summary>
        public Dictionary<string, System.Windows.Media.Color> positions { get; set; }

        ///<summary>holds the nationality of player.</summary>
        public string nationality { get { return PaletteCodec.NameTables[1][Club.nationality]; } }

        ///<summary>holds the stronger foot of player.</summary>
        public string strongerfoot
        {
            // Club.stronger_foot, cast to int, indexes the "Feet" string array resource;
            // FindResource throws if the resource is absent.
            get { return ((string[])Application.Current.FindResource("Feet"))[(int)Club.stronger_foot]; }
        }

        ///<summary>holds the grades of player as string.</summary>
        public string[] ratings
        {
            get { return Club.GetGrades(); }
        }

        ///<summary>The team byte and captain flags that a drop swaps; no file reads or writes them.</summary>
        public int PESDatabasePlayer_Team { get; set; }
        public int PESDatabasePlayer_IsCaptain { get; set; }
        public int PESDatabasePlayer_DefaultCaptain { get; set; }
        #endregion

        public PlayerModel(DataBlock copy)
        {
            this.Club = copy;
            positions = new Dictionary<string, System.Windows.Media.Color>();
            showNumber = Visibility.Visible;
            // posNames is indexed by the same i as Club.positions, so it must be at least as long
            // as that array.
            string[] posNames = (string[])Application.Current.FindResource("RegPos");
            for (int i = 0; i < this.Club.positions.Length; ++i)
            {
                if (this.Club.positions[i])
                {
                    Color col;
                    // These are the same bands as in posID: index 0, then 1 to 4, then 5 to 9,
                    // then 10 and up. For example, i = 7 gives (100, 138, 21).
                    if (i == 0)
                        col = Color.FromRgb(153, 153, 51);
                    else if (i < 5)
                        col = Color.FromRgb(22, 149, 179);
                    else if (i < 10)
                        col = Color.FromRgb(100, 138, 21);
                    else
                        col = Color.FromRgb(174, 25, 49);
                    // Dictionary.Add throws on a duplicate key, so the names of flagged positions
                    // must be distinct.
                    positions.Add(posNames[i], col);
                }
            }
        }

        public DataBlock Club { get; set; }

        public Color Color { get; set; }

        public Visibility showNumber { get; set; }

        public int regPosition
        {
            get { return Club.registred_pos; }
        }

        public int id
        {
            get { return Club.id; }
        }

        public int Rating { get; set; }

        public int posID
        {
            get { return regPos; }
            set
            {
                regPos = value;
                // Rating is recomputed from Club.Score for each new position index.
                Rating = Club.Score(regPos);
                if (value == 0)
                {
                    Color = Color.FromRgb(153, 153, 51);//DM
                }
                else if (value < 5)
                {
                    Color = Color.FromRgb(22, 149, 179);//Defence
                }
                else if (value < 10)
                {
                    Color = Color.FromRgb(100, 138, 21);//Mid
                }
                else
                {
                    Color = Color.FromRgb(174, 25, 49);//Attack
                }
                // An index outside the "RegPos" array throws here, after regPos, Rating and Color
                // have already changed.
                Position = ((string[])Application.Current.FindResource("RegPos"))[value];
                // The events fire only after every value is assigned, so listeners read the
                // updated Color and Position.
                PropertyChanged(this, new PropertyChangedEventArgs("RegPosition"));
                PropertyChanged(this, new PropertyChangedEventArgs("Color"));
                PropertyChanged(this, new PropertyChangedEventArgs("Position"));
            }
        }

        public string Position
        {
            get;
            set;
        }

        public int Number
        {
            get { return number; }
            set
            {
                number = value;
                PropertyChanged(this, new PropertyChangedEventArgs("Number"));
            }
        }

        public string Name
        {
            get { return Club.name; }
        }

        #region INotifyPropertyChanged implementation

        /// <summary>
        /// The empty delegate means PropertyChanged can be invoked with no null check, even when
        /// nothing has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        #endregion

        public override string ToString()
        {
            return Club.ToString();
        }

        /// <summary>
        /// Builds a new model from the same Club, which rebuilds the positions dictionary. Setting
        /// posID last reassigns Rating, Color and Position from the index and raises the new
        /// instance's events. Number is not copied and stays 0.
        /// </summary>
        public object Clone()
        {
            PlayerModel p = new PlayerModel(Club);
            p.Color = this.Color;
            p.showNumber = this.showNumber;
            p.posID = this.posID;
            return p;
        }
    }
}
