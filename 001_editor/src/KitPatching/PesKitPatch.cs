/*
 * Reads and writes three kit settings packed into bytes of the shared Main.SaveBytes buffer, at
 * positions taken from a KitOffsets instance. The buffer is touched only when Main.Platform is
 * "PC"; on any other platform getters return 0 or false and setters return at once.
 */
using System.ComponentModel;
using PES2011;

namespace KitPatching {
	[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
	internal sealed class PesKitPatch : Main {

		public class KitOffsets {

			internal int BootOffset;

			internal int UntuckedShirtOffset;

			internal int TightKitOffset;

			public KitOffsets() {
				this.BootOffset = 205;
				this.UntuckedShirtOffset = 165;
				this.TightKitOffset = 199;
			}
		}

		internal PesKitPatch.KitOffsets Offsets;

		internal PesKitPatch() {
			this.Offsets = new PesKitPatch.KitOffsets();
		}

		public int Boot {
			get {
				switch (Main.Platform) {
					case "PC":
						// The upper six bits hold the value, so a byte of 23 reads as 5.
						return Main.SaveBytes[this.Offsets.BootOffset] / 4;
					case "XBOX":
						return 0;
				}
				return 0;
			}
			set {
				if (Main.Platform != "PC") {
					return;
				}
				// The low two bits are kept: byte 23 with value 2 becomes 3 + 8 = 11, and only
				// values 0 to 63 fit in the byte.
				Main.SaveBytes[this.Offsets.BootOffset] = (byte)(Main.SaveBytes[this.Offsets.BootOffset] % 4 + value * 4);
			}
		}

		public bool UntuckedShirt {
			get {
				switch (Main.Platform) {
					case "PC":
						return Main.SaveBytes[this.Offsets.UntuckedShirtOffset] >= 128;
					case "XBOX":
						return false;
				}
				return false;
			}
			set {
				if (Main.Platform != "PC") {
					return;
				}
				// The top bit is the flag. Changing the byte by 128 only when that bit's state
				// differs keeps the lower seven bits and makes a repeated set a no-op.
				if (value && Main.SaveBytes[this.Offsets.UntuckedShirtOffset] <= 127) {
					Main.SaveBytes[this.Offsets.UntuckedShirtOffset] += 128;
					return;
				}
				if (!value && Main.SaveBytes[this.Offsets.UntuckedShirtOffset] > 127) {
					Main.SaveBytes[this.Offsets.UntuckedShirtOffset] -= 128;
				}
			}
		}

		public bool TightKit {
			get {
				switch (Main.Platform) {
					case "PC":
						return Main.SaveBytes[this.Offsets.TightKitOffset] >= 128;
					case "XBOX":
						return false;
				}
				return false;
			}
			set {
				if (Main.Platform != "PC") {
					return;
				}
				// Same top-bit scheme as UntuckedShirt, on its own byte.
				if (value && Main.SaveBytes[this.Offsets.TightKitOffset] <= 127) {
					Main.SaveBytes[this.Offsets.TightKitOffset] += 128;
					return;
				}
				if (!value && Main.SaveBytes[this.Offsets.TightKitOffset] > 127) {
					Main.SaveBytes[this.Offsets.TightKitOffset] -= 128;
				}
			}
		}
	}
}
