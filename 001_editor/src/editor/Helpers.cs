/*
 * Plain data holders for the editor. PlayerChanges records one field that differs between two
 * players, and KitPES groups three KitBase kits that may share a slot id. KitBase carries a kit's
 * settings and can copy them from another kit. The chants classes keep a list of chant slots plus
 * a used-slot count, which starts at Hodnoty.INVALID_ID; ChantsPES treats any count above that as
 * defined in the relink file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using editor.Data;
using editor.Forms;

namespace editor {

	public class PlayerChanges {

		private string difference;

		private string actualPlayerValue;

		private string basePlayerValue;

		/// <summary>
		/// The fields end up holding the arguments exactly, so a null argument yields a null
		/// property despite the Empty defaults.
		/// </summary>
		public PlayerChanges(string diff, string p1val, string p2val) {
			this.difference = string.Empty;
			this.actualPlayerValue = string.Empty;
			this.basePlayerValue = string.Empty;
			this.difference = diff;
			this.actualPlayerValue = p1val;
			this.basePlayerValue = p2val;
		}

		public string Difference {
			get {
				return this.difference;
			}
		}

		public string ActualPlayerValue {
			get {
				return this.actualPlayerValue;
			}
		}

		public string BasePlayerValue {
			get {
				return this.basePlayerValue;
			}
		}
	}

	public class KitPES {

		public KitBase PlayerHome;

		public KitBase PlayerAway;

		public KitBase KeeperHomeAndAway;

		/// <summary>
		/// True only when all three kits carry the same SlotId.
		/// </summary>
		public bool StejnySlotProVsechnyDresy {
			get {
				return this.PlayerAway.SlotId == this.KeeperHomeAndAway.SlotId && this.KeeperHomeAndAway.SlotId == this.PlayerHome.SlotId;
			}
		}

		public void NastavStejnySlotProVsechny(int slotID) {
			// The chained assignment gives all three kits the same slotID.
			this.PlayerAway.SlotId = (this.KeeperHomeAndAway.SlotId = (this.PlayerHome.SlotId = slotID));
		}

		public KitPES() {
			this.PlayerHome = new KitBase();
			this.PlayerAway = new KitBase();
			this.KeeperHomeAndAway = new KitBase();
		}
	}

	[Serializable]
	public class KitBase {

		public int SlotId;

		public int Model;

		public int Collar;

		public byte[] ColorShirt;

		public byte[] ColorShorts;

		public byte[] ColorSocks;

		public byte[] ColorAlternativeInFormationPreview;

		public int Techfit;

		public bool Flag;

		public int ShirtNameLocation;

		/// <summary>
		/// The other version's name of ShirtNameLocation (kitserver's name.show): 0 shows no name.
		/// </summary>
		public int ShirtNameOnOff { get { return ShirtNameLocation; } set { ShirtNameLocation = value; } }

		public int ShirtNameShape;

		public int ShirtNamePosition;

		public int ShirtNameSize;

		public int BackNumberPositionLeftRight;

		public int BackNumberSize;

		public int SleevePatchShort;

		public int SleevePatchLong;

		public int ShortNumberSize;

		public int ShortNumberLocation;

		public int ShortNumberPositionLeftRight;

		public int ShortNumberPositionUpDown;

		public int FrontNumberSize;

		public int FrontNumberPositionLeftRight;

		public int FrontNumberPositionUpDown;

		public int FrontNumberLocation;

		public int PreviewIconType;

		/// <summary>
		/// Copies every field of n except SlotId, so this kit keeps its own slot. The color arrays
		/// are copied byte by byte into this kit's own arrays rather than shared. The arrays in n
		/// must be at least as long as this kit's, which are two bytes from the constructor, or
		/// BlockCopy throws.
		/// </summary>
		public void WriteNewValues(KitBase n) {
			this.Model = n.Model;
			this.Collar = n.Collar;
			this.Flag = n.Flag;
			this.Techfit = n.Techfit;
			Buffer.BlockCopy(n.ColorShirt, 0, this.ColorShirt, 0, this.ColorShirt.Length);
			Buffer.BlockCopy(n.ColorShorts, 0, this.ColorShorts, 0, this.ColorShorts.Length);
			Buffer.BlockCopy(n.ColorSocks, 0, this.ColorSocks, 0, this.ColorSocks.Length);
			this.ShirtNameLocation = n.ShirtNameLocation;
			this.ShirtNamePosition = n.ShirtNamePosition;
			this.ShirtNameShape = n.ShirtNameShape;
			this.ShirtNameSize = n.ShirtNameSize;
			this.BackNumberPositionLeftRight = n.BackNumberPositionLeftRight;
			this.BackNumberSize = n.BackNumberSize;
			this.ShortNumberLocation = n.ShortNumberLocation;
			this.ShortNumberPositionLeftRight = n.ShortNumberPositionLeftRight;
			this.ShortNumberPositionUpDown = n.ShortNumberPositionUpDown;
			this.ShortNumberSize = n.ShortNumberSize;
			this.FrontNumberLocation = n.FrontNumberLocation;
			this.FrontNumberPositionLeftRight = n.FrontNumberPositionLeftRight;
			this.FrontNumberPositionUpDown = n.FrontNumberPositionUpDown;
			this.FrontNumberSize = n.FrontNumberSize;
			this.PreviewIconType = n.PreviewIconType;
			Buffer.BlockCopy(n.ColorAlternativeInFormationPreview, 0, this.ColorAlternativeInFormationPreview, 0, this.ColorAlternativeInFormationPreview.Length);
			this.SleevePatchLong = n.SleevePatchLong;
			this.SleevePatchShort = n.SleevePatchShort;
		}

		/// <summary>
		/// Each color field starts as two zero bytes, which is the length WriteNewValues copies.
		/// </summary>
		public KitBase() {
			this.ColorShirt = new byte[2];
			this.ColorShorts = new byte[2];
			this.ColorSocks = new byte[2];
			this.ColorAlternativeInFormationPreview = new byte[2];
		}
	}

	[Serializable]
	public class ChantsBase {

		private int countOfUsedSlots;

		private List<ChantSlotPES> chantSlots;

		public int CountOfUsedSlots {
			get {
				return this.countOfUsedSlots;
			}
			set {
				this.countOfUsedSlots = value;
			}
		}

		public List<ChantSlotPES> ChantSlots {
			get {
				return this.chantSlots;
			}
			set {
				this.chantSlots = value;
			}
		}

		public ChantsBase() {
			// Starting at the sentinel makes ChantsPES.IsDefinedInRelinkFile read false until a
			// count above it is set. The 8 is only the initial capacity; the list starts empty.
			this.countOfUsedSlots = Hodnoty.INVALID_ID;
			this.chantSlots = new List<ChantSlotPES>(8);
		}
	}

	[Serializable]
	public class ChantsRelinkFileTeamDefinition : ChantsBase {

		/// <summary>
		/// Stays 0 until TeamInGameID is assigned.
		/// </summary>
		private int teamInGameId;

		public int TeamInGameID {
			get {
				return this.teamInGameId;
			}
			set {
				this.teamInGameId = value;
			}
		}

		public ChantsRelinkFileTeamDefinition() {
		}
	}

	[Serializable]
	public class ChantsPES : ChantsBase {

		public bool IsDefinedInRelinkFile {
			get {
				// Any count above the starting sentinel marks the team as defined.
				return base.CountOfUsedSlots > Hodnoty.INVALID_ID;
			}
		}

		public ChantsPES() {
		}
	}
}
