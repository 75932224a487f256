/*
 * Name records that pair a fake name with a real name. The base class starts both names as empty
 * strings. The player and team subclasses add their own name fields, and the player one adds a
 * shirt number. FakeNameItem also carries an id, an index, a note and a duplicate flag, all taken
 * from its constructor.
 */
using System;
using editor.Data;

namespace editor
{
    public class FakeNameBase
    {
        public FakeNameBase()
        {
            FakeName = String.Empty; 
            RealName = string.Empty;
        }

        #region Properties

        public string FakeName { get; set; }

        public string RealName { get; set; }

        #endregion
    }

    public class PlayerFakeName : FakeNameBase
    {
        public PlayerFakeName()
        {
            FullName = string.Empty;
            // The shirt number stays at Hodnoty.INVALID_ID until a caller sets a real one.
            ShirtNumber = Hodnoty.INVALID_ID;
        }

        #region Properties

        public string FullName { get; set; }

        /// <summary>
        /// This is worked out on every read. For example, a FullName of "A*" gives true and "A"
        /// gives false. If FullName has been set to null, reading this throws.
        /// </summary>
        public bool PossibleDuplicateInClub => FullName.Contains("*");

        public int ShirtNumber { get; set; }

        #endregion
    }

    public class TeamFakeName : FakeNameBase
    {
        public TeamFakeName()
        {
            FullName = string.Empty;
            ShortName = string.Empty;
        }

        #region Properties

        public string FullName { get; set; }

        public string ShortName { get; set; }

        #endregion
    }

    public class FakeNameItem : FakeNameBase
    {
        public FakeNameItem(long id, Int32 index, string fakeName, string realName, string note, bool dupicate)
        {
            ID = Hodnoty.INVALID_ID; 
            Index = Hodnoty.INVALID_ID;
            Note = string.Empty;
            Index = index;
            ID = id;
            FakeName = fakeName;
            RealName = realName;
            PossibleDuplicateInClub = dupicate;
            Note = note; 
        }

        #region Properties

        public long ID { get; set; }

        public int Index { get; set; }

        public string Note { get; set; }
        /// <summary>
        /// Rename is not a constructor argument, so it starts false.
        /// </summary>
        public bool Rename { get; set; }

        /// <summary>
        /// Unlike PlayerFakeName, where the flag comes from FullName, here it is the value passed
        /// to the constructor. The protected setter means outside code can only read it.
        /// </summary>
        public bool PossibleDuplicateInClub { get; protected set; }

        #endregion
    }
}
