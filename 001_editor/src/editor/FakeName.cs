/*
 * Holds name substitution records that pair a fake name with a real one. PlayerFakeName adds a
 * full name and shirt number, and TeamFakeName adds full and short names. FakeNameItem adds an ID,
 * index, note and rename flag. PlayerFakeName works out its duplicate flag from FullName each time
 * it is read. FakeNameItem instead stores the flag once, through its constructor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using editor.Data;

namespace editor
{    
    public class FakeNameBase
    {
        private string _fakename = string.Empty;
        private string _realname = string.Empty;

        public String FakeName
        {
            get { return _fakename; }
            set { _fakename = value; }
        }
        public String RealName
        {
            get { return _realname; }
            set { _realname = value; }
        }
    }

    public class PlayerFakeName : FakeNameBase
    {
        private string _fullname = string.Empty;
        /// <summary>
        /// Stays Hodnoty.INVALID_ID until a number is assigned.
        /// </summary>
        private int _shirtnumber = Hodnoty.INVALID_ID;
        /// <summary>
        /// Evaluated on every read, so it follows later FullName changes. For example, "Novak*"
        /// gives true and "Novak" gives false. A null FullName throws here.
        /// </summary>
        private Boolean _duplicateInClub
        {
            get { return (FullName.Contains("*")); }
        }

        public String FullName
        {
            get { return _fullname; }
            set { _fullname = value; }
        }
        public Boolean PossibleDuplicateInClub
        {
            get { return _duplicateInClub; }
        }
        public Int32 ShirtNumber
        {
            get { return _shirtnumber; }
            set { _shirtnumber = value; }
        }
    }
    public class TeamFakeName : FakeNameBase
    {
        private string _fullname = string.Empty;
        private string _shortname = string.Empty;
        
        public String FullName
        {
            get { return _fullname; }
            set { _fullname = value; }
        }
        public String ShortName
        {
            get { return _shortname; }
            set { _shortname = value; }
        }
    }
    /// <summary>
    /// Its PossibleDuplicateInClub is a stored value, unlike the one worked out from FullName in
    /// PlayerFakeName.
    /// </summary>
    public class FakeNameItem : FakeNameBase
    {
        /// <summary>
        /// Only the constructor or subclasses can set the duplicate flag, because its setter is
        /// protected.
        /// </summary>
        public FakeNameItem(Int64 id, Int32 index, String fakeName, String realName, String note, Boolean dupicate)
            : base()
        {
            _id = Hodnoty.INVALID_ID;
            _index = Hodnoty.INVALID_ID;
            _note = string.Empty;
            _index = index;
            _id = id;
            FakeName = fakeName;
            RealName = realName;
            PossibleDuplicateInClub = dupicate;
            Note = note;
        }

        private Int64 _id;
        private int _index;
        private string _note;
        /// <summary>
        /// Starts as false; nothing in this class sets it except the public setter.
        /// </summary>
        private bool _rename;
        private bool _duplicateInClub;


        public Int64 ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public Int32 Index
        {
            get { return _index; }
            set { _index = value; }
        }
        public String Note
        {
            get { return _note; }
            set { _note = value; }
        }
        public Boolean Rename
        {
            get { return _rename; }
            set { _rename = value; }
        }
        public Boolean PossibleDuplicateInClub
        {
            get { return _duplicateInClub; }
            protected set { _duplicateInClub = value; }
        }
    }
}
