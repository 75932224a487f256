/*
 * Reads and writes three kit settings packed into single bytes of g.SettingsBase.AXvMTUr1e, at the
 * positions held in Offsets. Every accessor first checks g.SettingsBase.hadeIVaGZ. Only the exact
 * string "PC" touches the array; "XBOX", any other value or null makes getters return 0 or false
 * and setters change nothing. Boot uses the upper six bits of its byte, and the two flags use bit
 * 7, each leaving the other bits alone.
 */
namespace PlayerKitSettings
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.ComponentModel.Browsable(false)]
	internal sealed class KitSettings : g.SettingsBase
	{
		/// <summary>
		/// Byte positions within g.SettingsBase.AXvMTUr1e; changing one moves where the matching
		/// property reads and writes.
		/// </summary>
		public class KitOffsets
		{
			internal int BootOffset = 205;

			internal int UntuckedShirtOffset = 165;

			internal int TightKitOffset = 199;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public KitOffsets()
			{
			}
		}

		internal KitSettings.KitOffsets Offsets = new KitSettings.KitOffsets();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal KitSettings()
		{
		}

		public int Boot
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				string text;
				if ((text = g.SettingsBase.hadeIVaGZ) != null)
				{
					if (text == "PC")
					{
						// Integer division drops the low two bits, so a byte of 39 (binary 100111)
						// yields 9.
						return (int)global::g.SettingsBase.AXvMTUr1e[this.Offsets.BootOffset] / 4;
					}
					if (text == "XBOX")
					{
						return 0;
					}
				}
				return 0;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				string text;
				if ((text = g.SettingsBase.hadeIVaGZ) != null)
				{
					if (text == "PC")
					{
						// Keeps the low two bits (byte % 4) and puts value in the upper six, so
						// setting 5 on 39 gives 3 + 20 = 23. Values above 63 do not fit, and in an
						// unchecked context the cast keeps only the low eight bits of the sum.
						global::g.SettingsBase.AXvMTUr1e[this.Offsets.BootOffset] = (byte)((int)global::g.SettingsBase.AXvMTUr1e[this.Offsets.BootOffset] % 4 + value * 4);
						return;
					}
					if (text != "XBOX")
					{
						return;
					}
				}
			}
		}

		public bool UntuckedShirt
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				string text;
				if ((text = g.SettingsBase.hadeIVaGZ) != null)
				{
					if (text == "PC")
					{
						// Tests bit 7 only, so 200 reads true and 72 reads false.
						return global::g.SettingsBase.AXvMTUr1e[this.Offsets.UntuckedShirtOffset] >= 128;
					}
					if (text == "XBOX")
					{
						return false;
					}
				}
				return false;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				string text;
				if ((text = g.SettingsBase.hadeIVaGZ) != null)
				{
					if (text == "PC")
					{
						// Adds 128 only when bit 7 is clear and subtracts it only when set, so the
						// lower seven bits survive and setting the value it already has changes
						// nothing.
						if (value & global::g.SettingsBase.AXvMTUr1e[this.Offsets.UntuckedShirtOffset] <= 127)
						{
							global::g.SettingsBase.AXvMTUr1e[this.Offsets.UntuckedShirtOffset] = (byte)((int)global::g.SettingsBase.AXvMTUr1e[this.Offsets.UntuckedShirtOffset] + 128);
							return;
						}
						if (!value & global::g.SettingsBase.AXvMTUr1e[this.Offsets.UntuckedShirtOffset] > 127)
						{
							global::g.SettingsBase.AXvMTUr1e[this.Offsets.UntuckedShirtOffset] = (byte)((int)global::g.SettingsBase.AXvMTUr1e[this.Offsets.UntuckedShirtOffset] - 128);
							return;
						}
					}
					else if (text != "XBOX")
					{
						return;
					}
				}
			}
		}

		/// <summary>
		/// Same bit-7 scheme as UntuckedShirt, applied to the byte at TightKitOffset.
		/// </summary>
		public bool TightKit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				string text;
				if ((text = g.SettingsBase.hadeIVaGZ) != null)
				{
					if (text == "PC")
					{
						return global::g.SettingsBase.AXvMTUr1e[this.Offsets.TightKitOffset] >= 128;
					}
					if (text == "XBOX")
					{
						return false;
					}
				}
				return false;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				string text;
				if ((text = g.SettingsBase.hadeIVaGZ) != null)
				{
					if (text == "PC")
					{
						// Bit 7 changes only when its state differs from value, so 72 becomes 200
						// for true and stays 72 for false.
						if (value & global::g.SettingsBase.AXvMTUr1e[this.Offsets.TightKitOffset] <= 127)
						{
							global::g.SettingsBase.AXvMTUr1e[this.Offsets.TightKitOffset] = (byte)((int)global::g.SettingsBase.AXvMTUr1e[this.Offsets.TightKitOffset] + 128);
							return;
						}
						if (!value & global::g.SettingsBase.AXvMTUr1e[this.Offsets.TightKitOffset] > 127)
						{
							global::g.SettingsBase.AXvMTUr1e[this.Offsets.TightKitOffset] = (byte)((int)global::g.SettingsBase.AXvMTUr1e[this.Offsets.TightKitOffset] - 128);
							return;
						}
					}
					else if (text != "XBOX")
					{
						return;
					}
				}
			}
		}
	}
}
