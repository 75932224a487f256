/*
 * Maps four preset tactics and a modified flag onto fixed byte offsets in the shared
 * EditorDataBase.Data buffer. MemoryLayout builds one PresetOffsets per preset, each shifting one
 * base set of offsets by the preset's index times a fixed stride. The four preset properties route
 * through ReadPreset and WritePreset, which pick the matching offsets and move bytes between the
 * buffer and a PresetTactics. Nothing is cached here: every get reads the buffer anew and every
 * set writes straight into it. Seven settings are stored multiplied by five and divided by five on
 * read, while the tactics and defensive strategy bytes pass through unscaled.
 */
namespace TacticsPresets
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;

	using editor;

	[global::System.ComponentModel.Browsable(false)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	internal sealed class PresetTacticsStore
	{
		/// <summary>
		/// Offsets for the flag and all four presets, computed once in the constructor; ReadPreset,
		/// WritePreset and IsModified all index the buffer through it.
		/// </summary>
		internal PresetTacticsStore.MemoryLayout Layout;


		/// <summary>
		/// The layout is built up front, so every offset is known before any property is touched.
		/// </summary>
		internal PresetTacticsStore()
		{
			this.Layout = new PresetTacticsStore.MemoryLayout();
		}


		/// <summary>
		/// A single flag byte kept in the shared buffer, apart from the preset data.
		/// </summary>
		public bool IsModified
		{
			get
			{
				// Any nonzero byte at 0xAC1 counts as modified, though the setter only ever stores
				// 1 or 0.
				return EditorDataBase.Data[Layout.BaseOffset] != 0;
			}

			set
			{
				EditorDataBase.Data[Layout.BaseOffset] = Convert.ToByte(value ? 1 : 0);
			}
		}

		/// <summary>
		/// Member order matters: PresetOffsets multiplies the numeric value (0 to 3) by the preset
		/// stride, so reordering or inserting members would move every preset's bytes.
		/// </summary>
		public enum PresetTacticsType
		{
			PresetTactics1,
			PresetTactics2,
			PresetTactics3,
			PresetTactics4
		}

		/// <summary>
		/// Each get builds a new PresetTactics from the buffer, so edits to the returned object
		/// reach the buffer only when it is assigned back through the setter.
		/// </summary>
		public PresetTactics PresetTactics1
		{
			get { return ReadPreset(PresetTacticsType.PresetTactics1); }
			set { WritePreset(PresetTacticsType.PresetTactics1, value); }
		}

		public PresetTactics PresetTactics2
		{
			get { return ReadPreset(PresetTacticsType.PresetTactics2); }
			set { WritePreset(PresetTacticsType.PresetTactics2, value); }
		}
		public PresetTactics PresetTactics3
		{
			get { return ReadPreset(PresetTacticsType.PresetTactics3); }
			set { WritePreset(PresetTacticsType.PresetTactics3, value); }
		}
		public PresetTactics PresetTactics4
		{
			get { return ReadPreset(PresetTacticsType.PresetTactics4); }
            set { WritePreset(PresetTacticsType.PresetTactics4, value);  }
		}
        
		/// <summary>
		/// Chooses the preset's PresetOffsets and fills a new PresetTactics from the buffer; the
		/// four cases differ only in which offsets object they use. A value outside the four
		/// members matches no case, and the new object is returned unfilled.
		/// </summary>
		private PresetTactics ReadPreset(PresetTacticsType presetTacticsType)
		{
			PresetTactics presetTactics = new PresetTactics();
			// definice offsetu presetu
			switch (presetTacticsType)
			{
				case PresetTacticsType.PresetTactics1:
					{
						// Points and the five value lists are read with fixed counts (ten and
						// eleven) that match the spacing of the block offsets in PresetOffsets.
						ReadPoints((int)Layout.PresetTactics1.CoordinatesOffset, presetTactics.Souradnice);
						ReadValues((int)Layout.PresetTactics1.RolesOffset, presetTactics.RoleNaHristi);
						ReadValues((int) Layout.PresetTactics1.AttackArrowsOffset, presetTactics.SipkyAttack);
						ReadValues((int) Layout.PresetTactics1.DefenceArrowsOffset, presetTactics.SipkyDeffence);
						ReadValues((int) Layout.PresetTactics1.IndexCardsOffset, presetTactics.IndexKarty_AttackDefence);
						ReadValues((int) Layout.PresetTactics1.MarkingOffset, presetTactics.Marking);
						// Tactics and DefensiveStrategy are taken as raw bytes, while the seven
						// settings between them are stored scaled by five.
						presetTactics.Tactics = (byte)EditorDataBase.Data[Layout.PresetTactics1.TacticsOffset];
						// Integer division drops the remainder: a stored 35 reads as 7, and so
						// does 37, so writing the value back stores 35 and the extra 2 is lost.
						presetTactics.PlayerSupport = EditorDataBase.Data[Layout.PresetTactics1.PlayerSupportOffset] / 5;
						presetTactics.SupportRange = EditorDataBase.Data[Layout.PresetTactics1.SupportRangeOffset] / 5;
						presetTactics.PositionSwitch = EditorDataBase.Data[Layout.PresetTactics1.PositionSwitchOffset] / 5;
						presetTactics.AttackingStyle = EditorDataBase.Data[Layout.PresetTactics1.AttackingStyleOffset] / 5;
						presetTactics.Pressing = EditorDataBase.Data[Layout.PresetTactics1.PressingOffset] / 5;
						presetTactics.DefensiveLine = EditorDataBase.Data[Layout.PresetTactics1.DefensiveLineOffset] / 5;
						presetTactics.Compactness = EditorDataBase.Data[Layout.PresetTactics1.CompactnessOffset] / 5;
						presetTactics.DefensiveStrategy = EditorDataBase.Data[Layout.PresetTactics1.DefensiveStrategyOffset];
					}
					break;
				// Same steps as the first preset, with every offset 0xC4 bytes further on, e.g.
				// coordinates at 0x724.
				case PresetTacticsType.PresetTactics2:
					{
						ReadPoints((int)Layout.PresetTactics2.CoordinatesOffset, presetTactics.Souradnice);
						ReadValues((int)Layout.PresetTactics2.RolesOffset, presetTactics.RoleNaHristi);
						ReadValues((int) Layout.PresetTactics2.AttackArrowsOffset, presetTactics.SipkyAttack);
						ReadValues((int) Layout.PresetTactics2.DefenceArrowsOffset, presetTactics.SipkyDeffence);
						ReadValues((int) Layout.PresetTactics2.IndexCardsOffset, presetTactics.IndexKarty_AttackDefence);
						ReadValues((int) Layout.PresetTactics2.MarkingOffset, presetTactics.Marking);
						presetTactics.Tactics = (byte)EditorDataBase.Data[Layout.PresetTactics2.TacticsOffset];
						presetTactics.PlayerSupport = EditorDataBase.Data[Layout.PresetTactics2.PlayerSupportOffset] / 5;
						presetTactics.SupportRange = EditorDataBase.Data[Layout.PresetTactics2.SupportRangeOffset] / 5;
						presetTactics.PositionSwitch = EditorDataBase.Data[Layout.PresetTactics2.PositionSwitchOffset] / 5;
						presetTactics.AttackingStyle = EditorDataBase.Data[Layout.PresetTactics2.AttackingStyleOffset] / 5;
						presetTactics.Pressing = EditorDataBase.Data[Layout.PresetTactics2.PressingOffset] / 5;
						presetTactics.DefensiveLine = EditorDataBase.Data[Layout.PresetTactics2.DefensiveLineOffset] / 5;
						presetTactics.Compactness = EditorDataBase.Data[Layout.PresetTactics2.CompactnessOffset] / 5;
						presetTactics.DefensiveStrategy = EditorDataBase.Data[Layout.PresetTactics2.DefensiveStrategyOffset];
					}
					break;
				// Same steps again, 0x188 bytes past the first preset, with coordinates at 0x7E8.
				case PresetTacticsType.PresetTactics3:
					{
						ReadPoints((int)Layout.PresetTactics3.CoordinatesOffset, presetTactics.Souradnice);
						ReadValues((int)Layout.PresetTactics3.RolesOffset, presetTactics.RoleNaHristi);
						ReadValues((int) Layout.PresetTactics3.AttackArrowsOffset, presetTactics.SipkyAttack);
						ReadValues((int) Layout.PresetTactics3.DefenceArrowsOffset, presetTactics.SipkyDeffence);
						ReadValues((int) Layout.PresetTactics3.IndexCardsOffset, presetTactics.IndexKarty_AttackDefence);
						ReadValues((int) Layout.PresetTactics3.MarkingOffset, presetTactics.Marking);
						presetTactics.Tactics = (byte)EditorDataBase.Data[Layout.PresetTactics3.TacticsOffset];
						presetTactics.PlayerSupport = EditorDataBase.Data[Layout.PresetTactics3.PlayerSupportOffset] / 5;
						presetTactics.SupportRange = EditorDataBase.Data[Layout.PresetTactics3.SupportRangeOffset] / 5;
						presetTactics.PositionSwitch = EditorDataBase.Data[Layout.PresetTactics3.PositionSwitchOffset] / 5;
						presetTactics.AttackingStyle = EditorDataBase.Data[Layout.PresetTactics3.AttackingStyleOffset] / 5;
						presetTactics.Pressing = EditorDataBase.Data[Layout.PresetTactics3.PressingOffset] / 5;
						presetTactics.DefensiveLine = EditorDataBase.Data[Layout.PresetTactics3.DefensiveLineOffset] / 5;
						presetTactics.Compactness = EditorDataBase.Data[Layout.PresetTactics3.CompactnessOffset] / 5;
						presetTactics.DefensiveStrategy = EditorDataBase.Data[Layout.PresetTactics3.DefensiveStrategyOffset];
					}
					break;
				// Last preset, 0x24C bytes past the first: coordinates at 0x8AC and the defensive
				// strategy byte at 0x963.
				case PresetTacticsType.PresetTactics4:
					{
						ReadPoints(Layout.PresetTactics4.CoordinatesOffset, presetTactics.Souradnice);
						ReadValues(Layout.PresetTactics4.RolesOffset, presetTactics.RoleNaHristi);
						ReadValues(Layout.PresetTactics4.AttackArrowsOffset, presetTactics.SipkyAttack);
						ReadValues(Layout.PresetTactics4.DefenceArrowsOffset, presetTactics.SipkyDeffence);
						ReadValues(Layout.PresetTactics4.IndexCardsOffset, presetTactics.IndexKarty_AttackDefence);
						ReadValues(Layout.PresetTactics4.MarkingOffset, presetTactics.Marking);
						presetTactics.Tactics = (byte)EditorDataBase.Data[Layout.PresetTactics4.TacticsOffset];
						presetTactics.PlayerSupport = EditorDataBase.Data[Layout.PresetTactics4.PlayerSupportOffset] / 5;
						presetTactics.SupportRange = EditorDataBase.Data[Layout.PresetTactics4.SupportRangeOffset] / 5;
						presetTactics.PositionSwitch = EditorDataBase.Data[Layout.PresetTactics4.PositionSwitchOffset] / 5;
						presetTactics.AttackingStyle = EditorDataBase.Data[Layout.PresetTactics4.AttackingStyleOffset] / 5;
						presetTactics.Pressing = EditorDataBase.Data[Layout.PresetTactics4.PressingOffset] / 5;
						presetTactics.DefensiveLine = EditorDataBase.Data[Layout.PresetTactics4.DefensiveLineOffset] / 5;
						presetTactics.Compactness = EditorDataBase.Data[Layout.PresetTactics4.CompactnessOffset] / 5;
						presetTactics.DefensiveStrategy = EditorDataBase.Data[Layout.PresetTactics4.DefensiveStrategyOffset];
					}
					break;
			}
			// The returned object is not linked to the buffer; reading again gives a fresh
			// instance.
			return presetTactics;
		}

		/// <summary>
		/// Mirrors ReadPreset field for field, writing at the same offsets with the scaling
		/// reversed. The byte at BaseOffset is not touched, so IsModified keeps whatever value it
		/// had.
		/// </summary>
		private void WritePreset(PresetTacticsType presetTacticsType, PresetTactics presetTactics)
		{
			var presetTacticsOrg = new PresetTactics();
			// The bytes come from this new instance after WriteNewValues has been given the
			// caller's preset, not from the caller's object directly.
			presetTacticsOrg.WriteNewValues(presetTactics);
			// definice offsetu presetu
			switch (presetTacticsType)
			{
				case PresetTacticsType.PresetTactics1:
					{
						WritePoints((int) Layout.PresetTactics1.CoordinatesOffset, presetTacticsOrg.Souradnice);
						WriteValues((int) Layout.PresetTactics1.RolesOffset, presetTacticsOrg.RoleNaHristi);
						WriteValues((int) Layout.PresetTactics1.AttackArrowsOffset, presetTacticsOrg.SipkyAttack);
						WriteValues((int) Layout.PresetTactics1.DefenceArrowsOffset, presetTacticsOrg.SipkyDeffence);
						WriteValues((int) Layout.PresetTactics1.IndexCardsOffset, presetTacticsOrg.IndexKarty_AttackDefence);
						WriteValues((int) Layout.PresetTactics1.MarkingOffset, presetTacticsOrg.Marking);
						// Convert.ToByte throws OverflowException for any value below 0 or above
						// 255; the lists have already been written by then, so a throw here leaves
						// part of this preset changed.
						EditorDataBase.Data[Layout.PresetTactics1.TacticsOffset] = Convert.ToByte(presetTacticsOrg.Tactics);
						// Values are multiplied by five before storing, so only 0 to 51 fit: 51
						// stores 255, while 52 gives 260 and throws.
						EditorDataBase.Data[Layout.PresetTactics1.PlayerSupportOffset] = Convert.ToByte(presetTacticsOrg.PlayerSupport * 5);
						EditorDataBase.Data[Layout.PresetTactics1.SupportRangeOffset] = Convert.ToByte(presetTacticsOrg.SupportRange * 5);
						EditorDataBase.Data[Layout.PresetTactics1.PositionSwitchOffset] = Convert.ToByte(presetTacticsOrg.PositionSwitch * 5);
						EditorDataBase.Data[Layout.PresetTactics1.AttackingStyleOffset] = Convert.ToByte(presetTacticsOrg.AttackingStyle * 5);
						EditorDataBase.Data[Layout.PresetTactics1.PressingOffset] = Convert.ToByte(presetTacticsOrg.Pressing * 5);
						EditorDataBase.Data[Layout.PresetTactics1.DefensiveLineOffset] = Convert.ToByte(presetTacticsOrg.DefensiveLine * 5);
						EditorDataBase.Data[Layout.PresetTactics1.CompactnessOffset] = Convert.ToByte(presetTacticsOrg.Compactness * 5);
						// DefensiveStrategy, like Tactics, is stored without scaling.
						EditorDataBase.Data[Layout.PresetTactics1.DefensiveStrategyOffset] = Convert.ToByte(presetTacticsOrg.DefensiveStrategy);
					}
					break;
				case PresetTacticsType.PresetTactics2:
					{
						// Same write sequence as the first preset, shifted 0xC4 bytes.
						WritePoints((int) Layout.PresetTactics2.CoordinatesOffset, presetTacticsOrg.Souradnice);
						WriteValues((int) Layout.PresetTactics2.RolesOffset, presetTacticsOrg.RoleNaHristi);
						WriteValues((int) Layout.PresetTactics2.AttackArrowsOffset, presetTacticsOrg.SipkyAttack);
						WriteValues((int) Layout.PresetTactics2.DefenceArrowsOffset, presetTacticsOrg.SipkyDeffence);
						WriteValues((int) Layout.PresetTactics2.IndexCardsOffset, presetTacticsOrg.IndexKarty_AttackDefence);
						WriteValues((int) Layout.PresetTactics2.MarkingOffset, presetTacticsOrg.Marking);
						EditorDataBase.Data[Layout.PresetTactics2.TacticsOffset] = Convert.ToByte(presetTacticsOrg.Tactics);
						EditorDataBase.Data[Layout.PresetTactics2.PlayerSupportOffset] = Convert.ToByte(presetTacticsOrg.PlayerSupport * 5);
						EditorDataBase.Data[Layout.PresetTactics2.SupportRangeOffset] = Convert.ToByte(presetTacticsOrg.SupportRange * 5);
						EditorDataBase.Data[Layout.PresetTactics2.PositionSwitchOffset] = Convert.ToByte(presetTacticsOrg.PositionSwitch * 5);
						EditorDataBase.Data[Layout.PresetTactics2.AttackingStyleOffset] = Convert.ToByte(presetTacticsOrg.AttackingStyle * 5);
						EditorDataBase.Data[Layout.PresetTactics2.PressingOffset] = Convert.ToByte(presetTacticsOrg.Pressing * 5);
						EditorDataBase.Data[Layout.PresetTactics2.DefensiveLineOffset] = Convert.ToByte(presetTacticsOrg.DefensiveLine * 5);
						EditorDataBase.Data[Layout.PresetTactics2.CompactnessOffset] = Convert.ToByte(presetTacticsOrg.Compactness * 5);
						EditorDataBase.Data[Layout.PresetTactics2.DefensiveStrategyOffset] = Convert.ToByte(presetTacticsOrg.DefensiveStrategy);
					}
					break;
				case PresetTacticsType.PresetTactics3:
					{
						WritePoints((int) Layout.PresetTactics3.CoordinatesOffset, presetTacticsOrg.Souradnice);
						WriteValues((int) Layout.PresetTactics3.RolesOffset, presetTacticsOrg.RoleNaHristi);
						WriteValues((int) Layout.PresetTactics3.AttackArrowsOffset, presetTacticsOrg.SipkyAttack);
						WriteValues((int) Layout.PresetTactics3.DefenceArrowsOffset, presetTacticsOrg.SipkyDeffence);
						WriteValues((int) Layout.PresetTactics3.IndexCardsOffset, presetTacticsOrg.IndexKarty_AttackDefence);
						WriteValues((int) Layout.PresetTactics3.MarkingOffset, presetTacticsOrg.Marking);
						EditorDataBase.Data[Layout.PresetTactics3.TacticsOffset] = Convert.ToByte(presetTacticsOrg.Tactics);
						EditorDataBase.Data[Layout.PresetTactics3.PlayerSupportOffset] = Convert.ToByte(presetTacticsOrg.PlayerSupport * 5);
						EditorDataBase.Data[Layout.PresetTactics3.SupportRangeOffset] = Convert.ToByte(presetTacticsOrg.SupportRange * 5);
						EditorDataBase.Data[Layout.PresetTactics3.PositionSwitchOffset] = Convert.ToByte(presetTacticsOrg.PositionSwitch * 5);
						EditorDataBase.Data[Layout.PresetTactics3.AttackingStyleOffset] = Convert.ToByte(presetTacticsOrg.AttackingStyle * 5);
						EditorDataBase.Data[Layout.PresetTactics3.PressingOffset] = Convert.ToByte(presetTacticsOrg.Pressing * 5);
						EditorDataBase.Data[Layout.PresetTactics3.DefensiveLineOffset] = Convert.ToByte(presetTacticsOrg.DefensiveLine * 5);
						EditorDataBase.Data[Layout.PresetTactics3.CompactnessOffset] = Convert.ToByte(presetTacticsOrg.Compactness * 5);
						EditorDataBase.Data[Layout.PresetTactics3.DefensiveStrategyOffset] = Convert.ToByte(presetTacticsOrg.DefensiveStrategy);
					}
					break;
				case PresetTacticsType.PresetTactics4:
					{
						// The fourth preset's bytes end at 0x963, well before the flag byte at
						// 0xAC1.
						WritePoints((int) Layout.PresetTactics4.CoordinatesOffset, presetTacticsOrg.Souradnice);
						WriteValues((int) Layout.PresetTactics4.RolesOffset, presetTacticsOrg.RoleNaHristi);
						WriteValues((int) Layout.PresetTactics4.AttackArrowsOffset, presetTacticsOrg.SipkyAttack);
						WriteValues((int) Layout.PresetTactics4.DefenceArrowsOffset, presetTacticsOrg.SipkyDeffence);
						WriteValues((int) Layout.PresetTactics4.IndexCardsOffset, presetTacticsOrg.IndexKarty_AttackDefence);
						WriteValues((int) Layout.PresetTactics4.MarkingOffset, presetTacticsOrg.Marking);
						EditorDataBase.Data[Layout.PresetTactics4.TacticsOffset] = Convert.ToByte(presetTacticsOrg.Tactics);
						EditorDataBase.Data[Layout.PresetTactics4.PlayerSupportOffset] = Convert.ToByte(presetTacticsOrg.PlayerSupport * 5);
						EditorDataBase.Data[Layout.PresetTactics4.SupportRangeOffset] = Convert.ToByte(presetTacticsOrg.SupportRange * 5);
						EditorDataBase.Data[Layout.PresetTactics4.PositionSwitchOffset] = Convert.ToByte(presetTacticsOrg.PositionSwitch * 5);
						EditorDataBase.Data[Layout.PresetTactics4.AttackingStyleOffset] = Convert.ToByte(presetTacticsOrg.AttackingStyle * 5);
						EditorDataBase.Data[Layout.PresetTactics4.PressingOffset] = Convert.ToByte(presetTacticsOrg.Pressing * 5);
						EditorDataBase.Data[Layout.PresetTactics4.DefensiveLineOffset] = Convert.ToByte(presetTacticsOrg.DefensiveLine * 5);
						EditorDataBase.Data[Layout.PresetTactics4.CompactnessOffset] = Convert.ToByte(presetTacticsOrg.Compactness * 5);
						EditorDataBase.Data[Layout.PresetTactics4.DefensiveStrategyOffset] = Convert.ToByte(presetTacticsOrg.DefensiveStrategy);
					}
					break;
			}
		}

		/// <summary>
		/// Reads ten X/Y byte pairs, X at even and Y at odd positions; e.g. the third point of the
		/// first preset comes from 0x664 and 0x665. Points are appended, so entries already in the
		/// list stay ahead of the ones read.
		/// </summary>
		private void ReadPoints(int address, List<Point> list)
		{
			for (var i = 0; i < 10; i++)
				list.Add(new Point(EditorDataBase.Data[address + i * 2], EditorDataBase.Data[address + i * 2 + 1]));
		}
		/// <summary>
		/// Writes as many pairs as the list holds rather than a fixed ten, so the list's count
		/// decides how many bytes change; an empty list writes nothing.
		/// </summary>
		private void WritePoints(int address, List<Point> list)
		{
			for (var i = 0; i < list.Count; i++)
			{
				EditorDataBase.Data[address + i * 2] = Convert.ToByte(list[i].X);
				EditorDataBase.Data[address + i * 2 + 1] = Convert.ToByte(list[i].Y);
			}
		}

		/// <summary>
		/// Reads eleven single bytes and appends them like ReadPoints; eleven matches the gap
		/// between consecutive block offsets such as 0x674 and 0x67F.
		/// </summary>
		private void ReadValues(int address, List<int> list)
		{
			for (var i = 0; i < 11; i++)
				list.Add(EditorDataBase.Data[address + i]);
		}
		/// <summary>
		/// Writes one byte per list entry from the address upward, again driven by the list's
		/// count; each value must be 0 to 255 or Convert.ToByte throws.
		/// </summary>
		private void WriteValues(int address, List<int> list)
		{
			for (var i = 0; i < list.Count; i++)
				EditorDataBase.Data[address + i] = Convert.ToByte(list[i]);
		}

        /// <summary>
        /// Absolute buffer offsets for one preset: the first preset's offsets plus the preset index
        /// times PresetSize.
        /// </summary>
        internal class PresetOffsets
        {
            /// <summary>
            /// Stride between presets is 0xC4 (196) bytes, so the four presets start at 0x660,
            /// 0x724, 0x7E8 and 0x8AC.
            /// </summary>
            internal const int PresetSize = 0xC4;

            public PresetOffsets(PresetTacticsType presetTacticsType)
            {
                // Base values describe the first preset. The list blocks are contiguous: 20 bytes
                // of points from 0x660 to 0x674, then 11-byte blocks every 0xB bytes up to 0x6B6.
                CoordinatesOffset = 0x660;
                RolesOffset = 0x674;
                AttackArrowsOffset = 0x67F;
                DefenceArrowsOffset = 0x68A;
                IndexCardsOffset = 0x695;
                MarkingOffset = 0x6A0;
                ReservedOffset = 0x6AB;
                TacticsOffset = 0x6B6;
                // The seven scaled settings and the defensive strategy sit one byte apart from
                // 0x710 to 0x717, apart from the list blocks.
                PlayerSupportOffset = 0x710;
                SupportRangeOffset = 0x711;
                PositionSwitchOffset = 0x712;
                AttackingStyleOffset = 0x713;
                PressingOffset = 0x714;
                DefensiveLineOffset = 0x715;
                CompactnessOffset = 0x716;
                DefensiveStrategyOffset = 0x717;
                // For the third preset (enum value 2) this is 2 × 0xC4 = 0x188, so
                // PlayerSupportOffset becomes 0x710 + 0x188 = 0x898.
                var presetDerivation = (int)presetTacticsType*PresetSize;
                CoordinatesOffset += presetDerivation;
                RolesOffset += presetDerivation;
                AttackArrowsOffset += presetDerivation;
                DefenceArrowsOffset += presetDerivation;
                IndexCardsOffset += presetDerivation;
                MarkingOffset += presetDerivation;
                ReservedOffset += presetDerivation;
                TacticsOffset += presetDerivation;
                PlayerSupportOffset += presetDerivation;
                SupportRangeOffset += presetDerivation;
                PositionSwitchOffset += presetDerivation;
                AttackingStyleOffset += presetDerivation;
                PressingOffset += presetDerivation;
                DefensiveLineOffset += presetDerivation;
                CompactnessOffset += presetDerivation;
                DefensiveStrategyOffset += presetDerivation;
            }
            internal int CoordinatesOffset;
            internal int RolesOffset;
            internal int AttackArrowsOffset;
            internal int DefenceArrowsOffset;
            internal int IndexCardsOffset;
            internal int MarkingOffset;
            internal int ReservedOffset;
            internal int TacticsOffset;

            internal int PlayerSupportOffset;
            internal int SupportRangeOffset;
            internal int PositionSwitchOffset;
            internal int AttackingStyleOffset;
            internal int PressingOffset;
            internal int DefensiveLineOffset;
            internal int CompactnessOffset;
            internal int DefensiveStrategyOffset;
        }

        /// <summary>
        /// Created once per store; the offsets are fixed in its constructor, and the private
        /// setters keep other code from replacing them.
        /// </summary>
        internal class MemoryLayout
		{
			internal int ReservedValue;
			/// <summary>
			/// Location of the single modified-flag byte read and written by IsModified.
			/// </summary>
			internal int BaseOffset;

		    public PresetOffsets PresetTactics1 { get; private set; }
		    public PresetOffsets PresetTactics2 { get; private set; }
		    public PresetOffsets PresetTactics3 { get; private set; }
		    public PresetOffsets PresetTactics4 { get; private set; }

			public MemoryLayout()
			{
                // 0xAC1 lies past the last preset's final byte at 0x963, so the flag does not
                // overlap any preset data.
                BaseOffset = 0xAC1;
                // Each preset gets its own offsets object, built from its enum value.
                PresetTactics1 = new PresetOffsets(PresetTacticsType.PresetTactics1);
                PresetTactics2 = new PresetOffsets(PresetTacticsType.PresetTactics2);
                PresetTactics3 = new PresetOffsets(PresetTacticsType.PresetTactics3);
                PresetTactics4 = new PresetOffsets(PresetTacticsType.PresetTactics4);
			}
		}
	}
}
