/*
 * Records one player move from a source team index to a destination team index, with an Apply
 * flag. The player ID is a long and the team positions are ints. The three name properties are
 * looked up in MainWindow's static lists on every read, so they reflect the lists' current
 * contents.
 */
using System;
using System.Windows.Forms;
using editor.Data;

namespace editor
{
    public class Transfer
    {
        private int _srcTeam;
        private int _dstTeam;
        private long _player;
        private Boolean _apply;

        public Transfer(Int64 player, int srcTeam, int dstTeam) :
            base()
        {
            _srcTeam = Hodnoty.INVALID_ID;
            _dstTeam = Hodnoty.INVALID_ID;
            _player = Hodnoty.INVALID_ID;
            _player = player;
            _srcTeam = srcTeam;
            _dstTeam = dstTeam;
        }

        public int SourceTeamIndex
        {
            get { return _srcTeam; }
            set { _srcTeam = value; }
        }
        public int DestinationTeamIndex
        {
            get { return _dstTeam; }
            set { _dstTeam = value; }
        }
        public Int64 PlayerId
        {
            get { return _player; }
            set { _player = value; }
        }
        // Generované parametry
        public String PlayerName
        {
            // If no entry in _ListOfPlayers has this Id, Find returns no object and reading
            // PlayerName throws.
            get { return MainWindow._ListOfPlayers.Find(p => p.Id == _player).PlayerName; }
        }
        public String SourceTeamName
        {
            // _srcTeam is used directly as a list position, so a value outside _ListOfTeams
            // throws.
            get { return MainWindow._ListOfTeams[_srcTeam].Name; }
        }
        public String DestinationTeamName
        {
            get { return MainWindow._ListOfTeams[_dstTeam].Name; }
        }

        public Boolean Apply
        {
            get { return _apply; }
            set { _apply = value; }
        }
    }
}
