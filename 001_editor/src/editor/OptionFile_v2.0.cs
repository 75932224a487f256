/*
 * Declares shared identifiers: the GameEdition enum of supported editions and, under
 * PES2012.Player, player-type display labels and the Position enum.
 */
using System;
using PES2012;
using System.Windows.Forms;
using PES2012.Player;
using editor.Data;

namespace editor.Data
{
    /// <summary>
    /// Members take implicit values in declaration order, from PES2008 = 0 through PES2020 = 12.
    /// </summary>
    public enum GameEdition
    { PES2008, PES2009, PES2010, PES2011, PES2012, PES2013, PES2014, PES2015, PES2016, PES2017, PES2018, PES2019, PES2020}
}

namespace PES2012.Player
{
    /// <summary>
    /// The labels are const strings, so their values are compiled into every caller.
    /// </summary>
    public static class PlayerTypes
    {
        public const string PLAYER_TYPE_DEFAULT = "Default";
        public const string PLAYER_TYPE_EDIT = "Edit";
        public const string PLAYER_TYPE_ML_YOUTH = "ML Youth";
        public const string PLAYER_TYPE_ML_DEFAULT = "ML Default";
        public const string PLAYER_TYPE_UNUSABLE = "Unusable";
        public const string PLAYER_TYPE_ADDED_OR_DELETED = "Extra";
        public const string PLAYER_TYPE_TEAM_STAFF = "Team staff";
    }

    /// <summary>
    /// The fourteen positions are numbered by declaration order, from GK = 0 to CF = 13.
    /// </summary>
    public enum Position
    {
        GK,
        SWP,
        CB,
        LB,
        RB,
        DMF,
        CMF,
        LMF,
        RMF,
        AMF,
        LWF,
        RWF,
        SS,
        CF
    }
}
