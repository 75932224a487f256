/*
 * Exposes one team's data as typed properties that read and write straight into the shared static
 * byte arrays ByteConverter.ScratchBuffer2 through ScratchBuffer6. TeamData2 keeps no team bytes
 * of its own, so a getter returns whatever those buffers hold at that moment and a setter changes
 * them in place; every instance sees the same bytes. LayoutOffsets says where each field sits and
 * LayoutSizes gives the counts and lengths, and each accessor combines the two to find its bytes.
 * The normal, A and B formation sets share one layout: the A and B properties add SetAOffset or
 * SetBOffset to the normal set's offsets. A few properties translate between stored codes and
 * editor values (home stadium, quick formation), and the squad setter looks up each player's bytes
 * in editor.MainWindow._ListOfPlayers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using App.ByteUtils;

namespace TeamEditor
{
	/// <summary>
	/// The two attributes hide the class from IntelliSense and from property grids. Because every
	/// property goes through static buffers, creating a second instance does not give a separate
	/// copy of a team.
	/// </summary>
	[EditorBrowsable (EditorBrowsableState.Never)]
	[Browsable (false)]
	internal sealed class TeamData2
	{
		/// <summary>
		/// Byte positions of each field within its buffer. The field is mutable, so replacing or
		/// editing this object moves where every property of this instance reads and writes.
		/// </summary>
		internal TeamData2.LayoutOffsets Offsets;

		/// <summary>
		/// Counts and lengths used to size the returned arrays and to step through repeated
		/// records.
		/// </summary>
		internal TeamData2.LayoutSizes Sizes;

		/// <summary>
		/// Both layout objects start with the fixed values from their own constructors; no buffer
		/// is read or written here.
		/// </summary>
		internal TeamData2 ()
		{
			this.Offsets = new TeamData2.LayoutOffsets ();
			this.Sizes = new TeamData2.LayoutSizes ();
		}

		/// <summary>
		/// Sixteen fixed-width slots of 70 bytes lie back to back in ScratchBuffer5 from
		/// TeamNamesOffset. That offset is left at 0, so the slots cover bytes 0 to 1119 and end
		/// where ShortnameOffset 1120 begins.
		/// </summary>
		public string[] Teamname {
			get {
				string[] array = new string[this.Sizes.NameSlots];
				for (int i = 0; i < this.Sizes.NameSlots; i++) {
					byte[] bytes = ByteConverter.ScratchBuffer5;
					// Slot i starts at TeamNamesOffset + i * 70, so slot 2 begins at byte 140.
					int startIndex = this.Offsets.TeamNamesOffset + i * this.Sizes.NameLength;
					int count = this.Sizes.NameLength;
					string[] array2 = array;
					int num = i;
					string text = new UTF8Encoding ().GetString (bytes, startIndex, count);
					// new char[1] holds a single '\0', so the split cuts the decoded text at the
					// first zero byte and drops the padding and anything after it.
					char[] separator = new char[1];
					array2 [num] = text.Split (separator) [0];
					// An empty slot is shown as "<unnamed>". The setter turns that placeholder
					// back into an empty string, so it never reaches the buffer.
					if (array [i] == null || array [i] == "") {
						array [i] = "<unnamed>";
					}
				}
				return array;
			}
			set {
				// One slot is written per element of value, starting at slot 0; slots past
				// value.Length keep their bytes. Null or "<unnamed>" entries are replaced with ""
				// inside the caller's own array.
				for (int i = 0; i < value.Length; i++) {
					if (value[i] == null || value[i] == "<unnamed>") {
						value[i] = "";
					}
					UTF8Encoding uTF8Encoding = new UTF8Encoding ();
					// Padding to 70 characters guarantees at least 70 encoded bytes, and only the
					// first 70 are copied. A short name therefore leaves the rest of its slot
					// zero-filled, while a name that encodes to more than 70 bytes is cut at that
					// byte count; a multi-byte UTF-8 character counts as several bytes.
					byte[] bytes = uTF8Encoding.GetBytes (value[i].PadRight (this.Sizes.NameLength, '\0'));
					Buffer.BlockCopy (bytes, 0, ByteConverter.ScratchBuffer5, this.Offsets.TeamNamesOffset + i * this.Sizes.NameLength, this.Sizes.NameLength);
				}
			}
		}

		/// <summary>
		/// Three bytes at ShortnameOffset (1120 to 1122) in ScratchBuffer5, decoded as UTF-8.
		/// </summary>
		public string Shortname {
			get {
				byte[] array = new byte[3];
				Buffer.BlockCopy (ByteConverter.ScratchBuffer5, this.Offsets.ShortnameOffset, array, 0, array.Length);
				UTF8Encoding uTF8Encoding = new UTF8Encoding ();
				string @string = uTF8Encoding.GetString (array);
				// If the primary three bytes decode to three spaces, the name is read instead from
				// ScratchBuffer2 starting two bytes past ShortnameOffset, at byte 1122. The setter
				// only ever writes ScratchBuffer5.
				if (@string == "   ") {
					Buffer.BlockCopy (ByteConverter.ScratchBuffer2, this.Offsets.ShortnameOffset + 2, array, 0, array.Length);
					uTF8Encoding = new UTF8Encoding ();
					@string = uTF8Encoding.GetString (array);
				}
				return @string;
			}
			set {
				byte[] array = new byte[3];
				// At most the first 3 characters are taken. A shorter value leaves the remaining
				// bytes as zero.
				for (int i = 0; i < value.Length && i < array.Length; i++) {
					// A character above 255 cannot fit in one byte and is stored as a space; any
					// other character is stored as its code value, so 'A' becomes 65.
					if (value [i] > 255) {
						array [i] = Convert.ToByte (' ');
					} else {
						array [i] = Convert.ToByte (value [i]);
					}
				}
				Buffer.BlockCopy (array, 0, ByteConverter.ScratchBuffer5, this.Offsets.ShortnameOffset, array.Length);
			}
		}

		/// <summary>
		/// Read-only. The two bytes at GameIdOffset (1136) are read as a signed 16-bit integer in
		/// the machine's byte order, so a stored value of 0x8000 or more comes out negative.
		/// </summary>
		public int GameID {
			get {
				byte[] array = new byte[2];
				Buffer.BlockCopy (ByteConverter.ScratchBuffer5, this.Offsets.GameIdOffset, array, 0, 2);
				return (int)BitConverter.ToInt16 (array, 0);
			}
		}

		/// <summary>
		/// Read-only. It uses the first two bytes of ScratchBuffer2 directly rather than an entry
		/// in Offsets.
		/// </summary>
		public int Nationality {
			get {
				byte[] array = new byte[2];
				Buffer.BlockCopy (ByteConverter.ScratchBuffer2, 0, array, 0, 2);
				// Only the low five bits of the second byte are kept before the pair is read as a
				// 16-bit integer. On a little-endian machine, bytes 0x10 and 0x45 become 0x10 and
				// 0x05, which gives 0x0510 = 1296, so the result always stays below 8192.
				int num2 = (int)(array [1] % 32);
				// num2 is below 32, so on a little-endian machine the first byte from GetBytes
				// holds its whole value.
				byte[] bytes = BitConverter.GetBytes (num2);
				array [1] = bytes [0];
				return (int)BitConverter.ToInt16 (array, 0);
			}
		}

		/// <summary>
		/// The stored byte and the editor index differ by 1 up to index 17 and by 2 from index 18
		/// on, so the setter never writes stored code 19.
		/// </summary>
		public int HomeStadium {
			get {
				// The byte is promoted to int before the subtraction, so a stored 0 yields -1
				// instead of wrapping around.
				int num = (int)(ByteConverter.ScratchBuffer5 [this.Offsets.HomeStadiumOffset] - 1);
				// Stored 20 gives 19 and then 18. Stored 19 also gives 18, so both codes read as
				// index 18, while stored 18 gives 17.
				if (num > 18) {
					return num - 1;
				}
				return num;
			}
			set {
				// Index 17 is stored as 18 and index 18 as 20. Reading 20 gives back 18 through
				// the getter's second subtraction, so the round trip holds.
				if (value >= 18) {
					ByteConverter.ScratchBuffer5 [this.Offsets.HomeStadiumOffset] = (byte)(value + 2);
					return;
				}
				ByteConverter.ScratchBuffer5 [this.Offsets.HomeStadiumOffset] = (byte)(value + 1);
			}
		}

		/// <summary>
		/// A single byte at offset 2 of ScratchBuffer6.
		/// </summary>
		public int Chants {
			get {
				return (int)ByteConverter.ScratchBuffer6 [this.Offsets.ChantsOffset];
			}
			set {
				ByteConverter.ScratchBuffer6 [this.Offsets.ChantsOffset] = (byte)value;
				// After the write, a 255 in the following byte is reset to 0; any other value
				// there is left as it is.
				if (ByteConverter.ScratchBuffer6 [this.Offsets.ChantsOffset + 1] == 255) {
					ByteConverter.ScratchBuffer6 [this.Offsets.ChantsOffset + 1] = 0;
				}
			}
		}

		/// <summary>
		/// An unsigned 16-bit value at FlagOffset, bytes 1126 and 1127 of ScratchBuffer5.
		/// </summary>
		public uint Flag {
			get {
				return (uint)BitConverter.ToUInt16 (ByteConverter.ScratchBuffer5, this.Offsets.FlagOffset);
			}
			set {
				// GetBytes of the uint yields four bytes and only the first two are copied, which
				// on a little-endian machine are the low 16 bits. A value of 70000 is therefore
				// stored and read back as 4464.
				Buffer.BlockCopy (BitConverter.GetBytes (value), 0, ByteConverter.ScratchBuffer5, this.Offsets.FlagOffset, 2);
			}
		}

		/// <summary>
		/// Thirty-two entries of 4 bytes each in ScratchBuffer3, starting at SquadOffset. That
		/// offset is left at 0, so the block ends at byte 128, where NumbersOffset begins.
		/// </summary>
		public long[] Squad {
			get {
				long[] array = new long[this.Sizes.SquadSize];
				for (int i = 0; i < this.Sizes.SquadSize; i++) {
					byte[] array2 = new byte[4];
					Buffer.BlockCopy (ByteConverter.ScratchBuffer3, this.Offsets.SquadOffset + i * array2.Length, array2, 0, array2.Length);
					// Each entry's four bytes are converted by ByteConverter.BytesToLong and then
					// widened to long.
					array [i] = (long)ByteConverter.BytesToLong (array2, 0);
				}
				return array;
			}
			set {
				// The whole 128-byte block (32 × 4) is built before it is copied, so entries past
				// value.Length are written as zeros and clear whatever was stored there.
				byte[] array = new byte[128];
				for (int i = 0; i < value.Length; i++) {
					byte[] array2 = new byte[4];
					// Each id is compared with the Id of each entry in
					// editor.MainWindow._ListOfPlayers, and the first match's hodnotaByte supplies
					// the entry's bytes. An id with no match leaves four zero bytes.
					for (int j = 0; j < editor.MainWindow._ListOfPlayers.Count; j++) {
						if (editor.MainWindow._ListOfPlayers [j].Id == value[i]) {
							array2 = editor.MainWindow._ListOfPlayers[j].hodnotaByte;
							break;
						}
					}
					array [4 * i] = array2 [0];
					array [4 * i + 1] = array2 [1];
					array [4 * i + 2] = array2 [2];
					array [4 * i + 3] = array2 [3];
				}
				// The same block goes to the squad area in ScratchBuffer3 and to SquadCopyOffset
				// (1160) in ScratchBuffer2, which keeps the two copies equal. The getter reads
				// only the ScratchBuffer3 copy.
				Buffer.BlockCopy (array, 0, ByteConverter.ScratchBuffer3, this.Offsets.SquadOffset, array.Length);
				Buffer.BlockCopy (array, 0, ByteConverter.ScratchBuffer2, this.Offsets.SquadCopyOffset, array.Length);
			}
		}

		/// <summary>
		/// SquadSize values in ScratchBuffer3 starting at NumbersOffset, right after the squad
		/// block. The setter writes as many values as it is given.
		/// </summary>
		public int[] Numbers {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.NumbersOffset, (int)this.Sizes.SquadSize, ref ByteConverter.ScratchBuffer3);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.NumbersOffset, value.Length, value, ref ByteConverter.ScratchBuffer3);
			}
		}

		/// <summary>
		/// Same shape as Numbers, but the values sit in ScratchBuffer2 at OrderOffset (1128).
		/// </summary>
		public int[] Order {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.OrderOffset, (int)this.Sizes.SquadSize, ref ByteConverter.ScratchBuffer2);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.OrderOffset, value.Length, value, ref ByteConverter.ScratchBuffer2);
			}
		}

		/// <summary>
		/// Four stored codes at QuickFormationOffset (1288 to 1291, just before OverlappingCBOffset
		/// 1292) are translated to editor numbers 1 to 9.
		/// </summary>
		public int[] QuickFormationABXY {
			get {
				int[] array = ByteConverter.ReadBytesAsInts (this.Offsets.QuickFormationOffset, 4, ref ByteConverter.ScratchBuffer2);
				for (int i = 0; i < array.Length; i++) {
					int num = array [i];
					// Codes that are not in the table are returned unchanged. For example, stored
					// 8, 12, 6, 0 reads as 1, 2, 7, 0.
					switch (num) {
					case 8:
						array [i] = 1;
						break;
					case 12:
						array [i] = 2;
						break;
					case 13:
						array [i] = 3;
						break;
					case 14:
						array [i] = 4;
						break;
					case 15:
						array [i] = 5;
						break;
					case 9:
						array [i] = 6;
						break;
					case 6:
						array [i] = 7;
						break;
					case 10:
						array [i] = 8;
						break;
					case 11:
						array [i] = 9;
						break;
					}
				}
				return array;
			}
			set {
				// The mapping works on a copy, so the caller's array is not overwritten with
				// stored codes. Editor values 1, 2, 7, 0 are written back as 8, 12, 6, 0, matching
				// the getter's example; a number outside 1 to 9 is stored unchanged.
				int[] array = new int[value.Length];
				value.CopyTo (array, 0);
				for (int i = 0; i < array.Length; i++) {
					int num = array [i];
					switch (num) {
					case 1:
						array [i] = 8;
						break;
					case 2:
						array [i] = 12;
						break;
					case 3:
						array [i] = 13;
						break;
					case 4:
						array [i] = 14;
						break;
					case 5:
						array [i] = 15;
						break;
					case 6:
						array [i] = 9;
						break;
					case 7:
						array [i] = 6;
						break;
					case 8:
						array [i] = 10;
						break;
					case 9:
						array [i] = 11;
						break;
					}
				}
				ByteConverter.WriteIntsAsBytes (this.Offsets.QuickFormationOffset, array.Length, array, ref ByteConverter.ScratchBuffer2);
			}
		}

		/// <summary>
		/// A single byte in ScratchBuffer2. Under the default unchecked context, the setter's
		/// (byte) cast keeps only the low 8 bits, so 300 is stored as 44 and -1 as 255; the other
		/// single-byte setters below behave the same way.
		/// </summary>
		public int OverlappingCB {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.OverlappingCBOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.OverlappingCBOffset] = (byte)value;
			}
		}

		/// <summary>
		/// CornerLeft and CornerRight are neighbouring bytes, 1303 and 1304.
		/// </summary>
		public int CornerLeft {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.CornerLeftOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.CornerLeftOffset] = (byte)value;
			}
		}

		public int CornerRight {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.CornerRightOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.CornerRightOffset] = (byte)value;
			}
		}

		public int FreeKick2 {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.FreeKick2Offset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.FreeKick2Offset] = (byte)value;
			}
		}

		/// <summary>
		/// LongFK and ShortFK sit at 1300 and 1301, after the three go-up values that start at
		/// 1293.
		/// </summary>
		public int LongFK {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.LongFKOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.LongFKOffset] = (byte)value;
			}
		}

		public int ShortFK {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.ShortFKOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.ShortFKOffset] = (byte)value;
			}
		}

		/// <summary>
		/// PenaltyTaker (1305) and Captain (1306) close the run of set-piece bytes. No property in
		/// this class maps bytes 1307 to 1311, which lie before NormalCoordsOffset.
		/// </summary>
		public int PenaltyTaker {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.PenaltyTakerOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.PenaltyTakerOffset] = (byte)value;
			}
		}

		public int Captain {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.CaptainOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.CaptainOffset] = (byte)value;
			}
		}

		/// <summary>
		/// Three values starting at 1293, which sit between OverlappingCBOffset and LongFKOffset.
		/// </summary>
		public int[] FormaceSpolecne_GoUpPlayers {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.GoUpPlayersOffset, 3, ref ByteConverter.ScratchBuffer2);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.GoUpPlayersOffset, value.Length, value, ref ByteConverter.ScratchBuffer2);
			}
		}

		/// <summary>
		/// Eleven values, one per starting player. The normal set's blocks follow one another: 20
		/// bytes of coordinates at 1312, then roles at 1332, attacking arrows at 1343, defending
		/// arrows at 1354 and index cards at 1365, each 11 entries after the one before.
		/// </summary>
		public int[] FormaceNormal_Role {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.NormalRoleOffset, (int)this.Sizes.StartingPlayers, ref ByteConverter.ScratchBuffer2);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.NormalRoleOffset, value.Length, value, ref ByteConverter.ScratchBuffer2);
			}
		}

		/// <summary>
		/// Ten pairs of bytes starting at NormalCoordsOffset; the first byte of each pair goes to
		/// column 0 and the second to column 1.
		/// </summary>
		public int[,] FormaceNormal_SouradniceXY {
			get {
				// The array has 11 rows, but only CoordinateCount (10) of them are filled, so row
				// 10 always reads as 0, 0.
				int[,] array = new int[(int)this.Sizes.StartingPlayers, 2];
				for (int i = 0; i < (int)this.Sizes.CoordinateCount; i++) {
					byte[] array2 = new byte[1];
					byte[] array3 = new byte[1];
					// Pair i sits at NormalCoordsOffset + 2i, so pair 3 is bytes 1318 and 1319.
					Buffer.BlockCopy (ByteConverter.ScratchBuffer2, this.Offsets.NormalCoordsOffset + i * 2, array2, 0, 1);
					Buffer.BlockCopy (ByteConverter.ScratchBuffer2, this.Offsets.NormalCoordsOffset + i * 2 + 1, array3, 0, 1);
					array [i, 0] = ByteConverter.ReadByteAt (array2, 0);
					array [i, 1] = ByteConverter.ReadByteAt (array3, 0);
				}
				return array;
			}
			set {
				// The full 20-byte block is built before anything is copied. Convert.ToByte throws
				// OverflowException for a coordinate outside 0 to 255, and in that case the buffer
				// is left untouched. value needs at least 10 rows; row 10 and any later rows are
				// ignored.
				byte[] array = new byte[(int)this.Sizes.CoordinateCount * 2];
				for (int i = 0; i < array.Length; i += 2) {
					array [i] = Convert.ToByte (value [i / 2, 0]);
					array [i + 1] = Convert.ToByte (value [i / 2, 1]);
				}
				Buffer.BlockCopy (array, 0, ByteConverter.ScratchBuffer2, this.Offsets.NormalCoordsOffset, array.Length);
			}
		}

		public int[] FormaceNormal_SipkyATT {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.NormalArrowsATTOffset, (int)this.Sizes.StartingPlayers, ref ByteConverter.ScratchBuffer2);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.NormalArrowsATTOffset, value.Length, value, ref ByteConverter.ScratchBuffer2);
			}
		}

		public int[] FormaceNormal_SipkyDEF {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.NormalArrowsDEFOffset, (int)this.Sizes.StartingPlayers, ref ByteConverter.ScratchBuffer2);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.NormalArrowsDEFOffset, value.Length, value, ref ByteConverter.ScratchBuffer2);
			}
		}

		public int[] FormaceNormal_IndexKartyAD {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.NormalIndexCardsOffset, (int)this.Sizes.StartingPlayers, ref ByteConverter.ScratchBuffer2);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.NormalIndexCardsOffset, value.Length, value, ref ByteConverter.ScratchBuffer2);
			}
		}

		/// <summary>
		/// Set A uses the normal set's layout shifted by SetAOffset (196), so A's roles start at
		/// 1528 and its arrows and index cards follow at the same spacing.
		/// </summary>
		public int[] FormaceA_Role {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.NormalRoleOffset + this.Offsets.SetAOffset, (int)this.Sizes.StartingPlayers, ref ByteConverter.ScratchBuffer2);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.NormalRoleOffset + this.Offsets.SetAOffset, value.Length, value, ref ByteConverter.ScratchBuffer2);
			}
		}

		/// <summary>
		/// Reads and writes work as for the normal coordinates, shifted by 196 so that they start
		/// at 1508.
		/// </summary>
		public int[,] FormaceA_SouradniceXY {
			get {
				int[,] array = new int[(int)this.Sizes.StartingPlayers, 2];
				for (int i = 0; i < (int)this.Sizes.CoordinateCount; i++) {
					byte[] array2 = new byte[1];
					byte[] array3 = new byte[1];
					Buffer.BlockCopy (ByteConverter.ScratchBuffer2, this.Offsets.NormalCoordsOffset + this.Offsets.SetAOffset + i * 2, array2, 0, 1);
					Buffer.BlockCopy (ByteConverter.ScratchBuffer2, this.Offsets.NormalCoordsOffset + this.Offsets.SetAOffset + i * 2 + 1, array3, 0, 1);
					array [i, 0] = ByteConverter.ReadByteAt (array2, 0);
					array [i, 1] = ByteConverter.ReadByteAt (array3, 0);
				}
				return array;
			}
			set {
				byte[] array = new byte[(int)this.Sizes.CoordinateCount * 2];
				for (int i = 0; i < array.Length; i += 2) {
					array [i] = Convert.ToByte (value [i / 2, 0]);
					array [i + 1] = Convert.ToByte (value [i / 2, 1]);
				}
				Buffer.BlockCopy (array, 0, ByteConverter.ScratchBuffer2, this.Offsets.NormalCoordsOffset + this.Offsets.SetAOffset, array.Length);
			}
		}

		public int[] FormaceA_SipkyATT {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.NormalArrowsATTOffset + this.Offsets.SetAOffset, (int)this.Sizes.StartingPlayers, ref ByteConverter.ScratchBuffer2);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.NormalArrowsATTOffset + this.Offsets.SetAOffset, value.Length, value, ref ByteConverter.ScratchBuffer2);
			}
		}

		public int[] FormaceA_SipkyDEF {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.NormalArrowsDEFOffset + this.Offsets.SetAOffset, (int)this.Sizes.StartingPlayers, ref ByteConverter.ScratchBuffer2);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.NormalArrowsDEFOffset + this.Offsets.SetAOffset, value.Length, value, ref ByteConverter.ScratchBuffer2);
			}
		}

		public int[] FormaceA_IndexKartyAD {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.NormalIndexCardsOffset + this.Offsets.SetAOffset, (int)this.Sizes.StartingPlayers, ref ByteConverter.ScratchBuffer2);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.NormalIndexCardsOffset + this.Offsets.SetAOffset, value.Length, value, ref ByteConverter.ScratchBuffer2);
			}
		}

		/// <summary>
		/// Set B uses the normal layout shifted by SetBOffset (392), so B's roles start at 1724.
		/// </summary>
		public int[] FormaceB_Role {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.NormalRoleOffset + this.Offsets.SetBOffset, (int)this.Sizes.StartingPlayers, ref ByteConverter.ScratchBuffer2);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.NormalRoleOffset + this.Offsets.SetBOffset, value.Length, value, ref ByteConverter.ScratchBuffer2);
			}
		}

		/// <summary>
		/// B's coordinates start at 1704 (1312 + 392); they are read and written like the normal
		/// ones.
		/// </summary>
		public int[,] FormaceB_SouradniceXY {
			get {
				int[,] array = new int[(int)this.Sizes.StartingPlayers, 2];
				for (int i = 0; i < (int)this.Sizes.CoordinateCount; i++) {
					byte[] array2 = new byte[1];
					byte[] array3 = new byte[1];
					Buffer.BlockCopy (ByteConverter.ScratchBuffer2, this.Offsets.NormalCoordsOffset + this.Offsets.SetBOffset + i * 2, array2, 0, 1);
					Buffer.BlockCopy (ByteConverter.ScratchBuffer2, this.Offsets.NormalCoordsOffset + this.Offsets.SetBOffset + i * 2 + 1, array3, 0, 1);
					array [i, 0] = ByteConverter.ReadByteAt (array2, 0);
					array [i, 1] = ByteConverter.ReadByteAt (array3, 0);
				}
				return array;
			}
			set {
				byte[] array = new byte[(int)this.Sizes.CoordinateCount * 2];
				for (int i = 0; i < array.Length; i += 2) {
					array [i] = Convert.ToByte (value [i / 2, 0]);
					array [i + 1] = Convert.ToByte (value [i / 2, 1]);
				}
				Buffer.BlockCopy (array, 0, ByteConverter.ScratchBuffer2, this.Offsets.NormalCoordsOffset + this.Offsets.SetBOffset, array.Length);
			}
		}

		public int[] FormaceB_SipkyATT {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.NormalArrowsATTOffset + this.Offsets.SetBOffset, (int)this.Sizes.StartingPlayers, ref ByteConverter.ScratchBuffer2);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.NormalArrowsATTOffset + this.Offsets.SetBOffset, value.Length, value, ref ByteConverter.ScratchBuffer2);
			}
		}

		public int[] FormaceB_SipkyDEF {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.NormalArrowsDEFOffset + this.Offsets.SetBOffset, (int)this.Sizes.StartingPlayers, ref ByteConverter.ScratchBuffer2);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.NormalArrowsDEFOffset + this.Offsets.SetBOffset, value.Length, value, ref ByteConverter.ScratchBuffer2);
			}
		}

		public int[] FormaceB_IndexKartyAD {
			get {
				return ByteConverter.ReadBytesAsInts (this.Offsets.NormalIndexCardsOffset + this.Offsets.SetBOffset, (int)this.Sizes.StartingPlayers, ref ByteConverter.ScratchBuffer2);
			}
			set {
				ByteConverter.WriteIntsAsBytes (this.Offsets.NormalIndexCardsOffset + this.Offsets.SetBOffset, value.Length, value, ref ByteConverter.ScratchBuffer2);
			}
		}

		/// <summary>
		/// Two bytes from ScratchBuffer4; the getter returns a fresh two-byte copy. The four kit
		/// colour areas start at 10, 106, 202 and 298, which are 96 bytes apart.
		/// </summary>
		public byte[] ColorHomePL {
			get {
				byte[] array = new byte[2];
				Buffer.BlockCopy (ByteConverter.ScratchBuffer4, this.Offsets.ColorHomePLOffset, array, 0, array.Length);
				return array;
			}
			set {
				// The setter copies all of value, so the length of value, not 2, decides how many
				// bytes are overwritten from ColorHomePLOffset. The other colour setters work the
				// same way.
				Buffer.BlockCopy (value, 0, ByteConverter.ScratchBuffer4, this.Offsets.ColorHomePLOffset, value.Length);
			}
		}

		public byte[] ColorAwayPL {
			get {
				byte[] array = new byte[2];
				Buffer.BlockCopy (ByteConverter.ScratchBuffer4, this.Offsets.ColorAwayPLOffset, array, 0, array.Length);
				return array;
			}
			set {
				Buffer.BlockCopy (value, 0, ByteConverter.ScratchBuffer4, this.Offsets.ColorAwayPLOffset, value.Length);
			}
		}

		public byte[] ColorHomeGK {
			get {
				byte[] array = new byte[2];
				Buffer.BlockCopy (ByteConverter.ScratchBuffer4, this.Offsets.ColorHomeGKOffset, array, 0, array.Length);
				return array;
			}
			set {
				Buffer.BlockCopy (value, 0, ByteConverter.ScratchBuffer4, this.Offsets.ColorHomeGKOffset, value.Length);
			}
		}

		public byte[] ColorAwayGK {
			get {
				byte[] array = new byte[2];
				Buffer.BlockCopy (ByteConverter.ScratchBuffer4, this.Offsets.ColorAwayGKOffset, array, 0, array.Length);
				return array;
			}
			set {
				Buffer.BlockCopy (value, 0, ByteConverter.ScratchBuffer4, this.Offsets.ColorAwayGKOffset, value.Length);
			}
		}

		/// <summary>
		/// Six bytes at 1128 to 1133 in ScratchBuffer5, just before the home stadium byte at 1134.
		/// </summary>
		public byte[] ColorsOfSupporters {
			get {
				byte[] array = new byte[6];
				Buffer.BlockCopy (ByteConverter.ScratchBuffer5, this.Offsets.SupportersColorsOffset, array, 0, array.Length);
				return array;
			}
			set {
				Buffer.BlockCopy (value, 0, ByteConverter.ScratchBuffer5, this.Offsets.SupportersColorsOffset, value.Length);
			}
		}

		/// <summary>
		/// The normal set's tactical bytes occupy 1488 to 1495, which is 176 bytes past
		/// NormalCoordsOffset. The A and B versions add 196 and 392 to these offsets.
		/// </summary>
		public int FormaceNormal_PlayerSupport {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.PlayerSupportOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.PlayerSupportOffset] = (byte)value;
			}
		}

		public int FormaceNormal_SupportRange {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.SupportRangeOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.SupportRangeOffset] = (byte)value;
			}
		}

		public int FormaceNormal_PositionSwitch {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.PositionSwitchOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.PositionSwitchOffset] = (byte)value;
			}
		}

		public int FormaceNormal_AttackingStyle {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.AttackingStyleOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.AttackingStyleOffset] = (byte)value;
			}
		}

		public int FormaceNormal_Pressing {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.PressingOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.PressingOffset] = (byte)value;
			}
		}

		public int FormaceNormal_DefensiveLine {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.DefensiveLineOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.DefensiveLineOffset] = (byte)value;
			}
		}

		public int FormaceNormal_Compactness {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.CompactnessOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.CompactnessOffset] = (byte)value;
			}
		}

		public int FormaceNormal_DefensiveStrategy {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.DefensiveStrategyOffset);
			}
			set {
				// Values above 1 are capped at 1. Lower values, including negative ones, pass
				// straight to the byte cast, so -1 is stored as 255.
				if (value > 1) {
					value = 1;
				}
				ByteConverter.ScratchBuffer2 [this.Offsets.DefensiveStrategyOffset] = (byte)value;
			}
		}

		/// <summary>
		/// Set A's tactical bytes occupy 1684 to 1691.
		/// </summary>
		public int FormaceA_PlayerSupport {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.PlayerSupportOffset + this.Offsets.SetAOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.PlayerSupportOffset + this.Offsets.SetAOffset] = (byte)value;
			}
		}

		public int FormaceA_SupportRange {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.SupportRangeOffset + this.Offsets.SetAOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.SupportRangeOffset + this.Offsets.SetAOffset] = (byte)value;
			}
		}

		public int FormaceA_PositionSwitch {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.PositionSwitchOffset + this.Offsets.SetAOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.PositionSwitchOffset + this.Offsets.SetAOffset] = (byte)value;
			}
		}

		public int FormaceA_AttackingStyle {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.AttackingStyleOffset + this.Offsets.SetAOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.AttackingStyleOffset + this.Offsets.SetAOffset] = (byte)value;
			}
		}

		public int FormaceA_Pressing {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.PressingOffset + this.Offsets.SetAOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.PressingOffset + this.Offsets.SetAOffset] = (byte)value;
			}
		}

		public int FormaceA_DefensiveLine {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.DefensiveLineOffset + this.Offsets.SetAOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.DefensiveLineOffset + this.Offsets.SetAOffset] = (byte)value;
			}
		}

		public int FormaceA_Compactness {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.CompactnessOffset + this.Offsets.SetAOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.CompactnessOffset + this.Offsets.SetAOffset] = (byte)value;
			}
		}

		public int FormaceA_DefensiveStrategy {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.DefensiveStrategyOffset + this.Offsets.SetAOffset);
			}
			set {
				// The cap here matches the normal set's: anything above 1 is stored as 1.
				if (value > 1) {
					value = 1;
				}
				ByteConverter.ScratchBuffer2 [this.Offsets.DefensiveStrategyOffset + this.Offsets.SetAOffset] = (byte)value;
			}
		}

		/// <summary>
		/// Set B's tactical bytes occupy 1880 to 1887.
		/// </summary>
		public int FormaceB_PlayerSupport {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.PlayerSupportOffset + this.Offsets.SetBOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.PlayerSupportOffset + this.Offsets.SetBOffset] = (byte)value;
			}
		}

		public int FormaceB_SupportRange {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.SupportRangeOffset + this.Offsets.SetBOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.SupportRangeOffset + this.Offsets.SetBOffset] = (byte)value;
			}
		}

		public int FormaceB_PositionSwitch {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.PositionSwitchOffset + this.Offsets.SetBOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.PositionSwitchOffset + this.Offsets.SetBOffset] = (byte)value;
			}
		}

		public int FormaceB_AttackingStyle {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.AttackingStyleOffset + this.Offsets.SetBOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.AttackingStyleOffset + this.Offsets.SetBOffset] = (byte)value;
			}
		}

		public int FormaceB_Pressing {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.PressingOffset + this.Offsets.SetBOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.PressingOffset + this.Offsets.SetBOffset] = (byte)value;
			}
		}

		public int FormaceB_DefensiveLine {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.DefensiveLineOffset + this.Offsets.SetBOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.DefensiveLineOffset + this.Offsets.SetBOffset] = (byte)value;
			}
		}

		public int FormaceB_Compactness {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.CompactnessOffset + this.Offsets.SetBOffset);
			}
			set {
				ByteConverter.ScratchBuffer2 [this.Offsets.CompactnessOffset + this.Offsets.SetBOffset] = (byte)value;
			}
		}

		public int FormaceB_DefensiveStrategy {
			get {
				return ByteConverter.ReadByteAt (ByteConverter.ScratchBuffer2, this.Offsets.DefensiveStrategyOffset + this.Offsets.SetBOffset);
			}
			set {
				// The cap is the same as for the normal and A sets.
				if (value > 1) {
					value = 1;
				}
				ByteConverter.ScratchBuffer2 [this.Offsets.DefensiveStrategyOffset + this.Offsets.SetBOffset] = (byte)value;
			}
		}

		/// <summary>
		/// Each offset is a byte position, and the property that uses it decides which buffer it
		/// refers to. The same number can therefore name different places: 1128 is OrderOffset in
		/// ScratchBuffer2 and SupportersColorsOffset in ScratchBuffer5.
		/// </summary>
		public class LayoutOffsets
		{
			internal int GameIdOffset;

			internal int ReservedOffset;

			internal int TeamNamesOffset;

			internal int ShortnameOffset;

			internal int OrderOffset;

			internal int SquadCopyOffset;

			internal int QuickFormationOffset;

			internal int OverlappingCBOffset;

			internal int GoUpPlayersOffset;

			internal int LongFKOffset;

			internal int ShortFKOffset;

			internal int FreeKick2Offset;

			internal int CornerLeftOffset;

			internal int CornerRightOffset;

			internal int PenaltyTakerOffset;

			internal int CaptainOffset;

			internal int NormalCoordsOffset;

			internal int NormalRoleOffset;

			internal int NormalArrowsATTOffset;

			internal int NormalArrowsDEFOffset;

			internal int NormalIndexCardsOffset;

			internal int SpareOffset;

			internal int SquadOffset;

			internal int NumbersOffset;

			internal int SetAOffset;

			internal int SetBOffset;

			internal int ColorHomeGKOffset;

			internal int ColorAwayGKOffset;

			internal int ColorHomePLOffset;

			internal int ColorAwayPLOffset;

			internal int SupportersColorsOffset;

			internal int HomeStadiumOffset;

			internal int SpareStadiumOffset;

			internal int ChantsOffset;

			internal int FlagOffset;

			internal int PlayerSupportOffset;

			internal int SupportRangeOffset;

			internal int PositionSwitchOffset;

			internal int AttackingStyleOffset;

			internal int PressingOffset;

			internal int DefensiveLineOffset;

			internal int CompactnessOffset;

			internal int DefensiveStrategyOffset;

			public LayoutOffsets ()
			{
				// The constructor does not assign ReservedOffset, TeamNamesOffset or SquadOffset,
				// so they keep the default 0.
				this.GameIdOffset = 1136;
				this.ShortnameOffset = 1120;
				this.OrderOffset = 1128;
				this.SquadCopyOffset = 1160;
				this.QuickFormationOffset = 1288;
				this.OverlappingCBOffset = 1292;
				this.GoUpPlayersOffset = 1293;
				this.LongFKOffset = 1300;
				this.ShortFKOffset = 1301;
				this.FreeKick2Offset = 1302;
				this.CornerLeftOffset = 1303;
				this.CornerRightOffset = 1304;
				this.PenaltyTakerOffset = 1305;
				this.CaptainOffset = 1306;
				this.NormalCoordsOffset = 1312;
				this.NormalRoleOffset = 1332;
				this.NormalArrowsATTOffset = 1343;
				this.NormalArrowsDEFOffset = 1354;
				this.NormalIndexCardsOffset = 1365;
				this.SpareOffset = 1387;
				// 128 equals SquadSize × 4 bytes, so the numbers start right after the squad block
				// at 0 in ScratchBuffer3.
				this.NumbersOffset = 128;
				// The A and B sets lie one and two strides of 196 bytes past the normal set.
				this.SetAOffset = 196;
				this.SetBOffset = 392;
				this.ColorHomeGKOffset = 10;
				this.ColorAwayGKOffset = 202;
				this.ColorHomePLOffset = 106;
				this.ColorAwayPLOffset = 298;
				this.SupportersColorsOffset = 1128;
				this.HomeStadiumOffset = 1134;
				this.SpareStadiumOffset = 1135;
				this.ChantsOffset = 2;
				this.FlagOffset = 1126;
				this.PlayerSupportOffset = 1488;
				this.SupportRangeOffset = 1489;
				this.PositionSwitchOffset = 1490;
				this.AttackingStyleOffset = 1491;
				this.PressingOffset = 1492;
				this.DefensiveLineOffset = 1493;
				this.CompactnessOffset = 1494;
				this.DefensiveStrategyOffset = 1495;
			}
		}

		/// <summary>
		/// Counts and lengths that the properties use to size arrays and step through slots.
		/// </summary>
		public class LayoutSizes
		{
			internal int SquadSize;

			internal int SquadEntryBytes;

			internal int StartingPlayers;

			internal int CoordinateCount;

			internal int NameLength;

			internal int NameSlots;

			public LayoutSizes ()
			{
				// Thirty-two entries of 4 bytes make the 128-byte block that the Squad setter
				// builds.
				this.SquadSize = 32;
				this.SquadEntryBytes = 4;
				this.StartingPlayers = 11;
				// CoordinateCount is one less than StartingPlayers, which is why the coordinate
				// arrays have one row that is never filled.
				this.CoordinateCount = 10;
				// Sixteen slots of 70 bytes make 1120 bytes of names, which ends at
				// ShortnameOffset.
				this.NameLength = 70;
				this.NameSlots = 16;
			}
		}
	}
}
