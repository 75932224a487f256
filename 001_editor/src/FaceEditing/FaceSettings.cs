using editor.Data;
#pragma warning disable 0109
namespace FaceEditing
{
	/// <summary>
	/// Every property decodes bit fields packed into the record SaveBytes. Only the "PC" value of
	/// Platform reads or writes it; other values return fixed numbers and setters do nothing.
	/// </summary>
	[global::System.ComponentModel.Browsable( false )]
	[global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
	internal sealed class FaceSettings: EditorDataBase 
	{
		private const string _Special = "Special";
		private const string _Build = "Build";
		private const string _Default = "Default";
		private const string _Scan = "Scan";

		// HasLinkedFace condition 
		public const int LinkedFaceSlotStart = 131;
		
		// HasLinkedHair condition
		public const int LinkedHairSlotStart   = 4206;

		/// <summary>
		/// Read once when the type initialises. The linked face and linked hair ranges both span
		/// this many slots above their start.
		/// </summary>
		public static int ExtraFaceCount    = 1877 + editor.Data.Hodnoty.PocetExtraFacu;
		public const int ReservedFaceValue = 167;
		public const int MaxSlotCount = 600;

				
		#region ===========================  vnitrni datova metoda  ============================
        	
		internal FaceOffsets Offsets = new FaceOffsets();
       
        /// <summary>
        /// Some offsets share a byte. 171 holds the face slot high bits and the jaw width, and 169
        /// holds the hair slot high bits and the jaw height. Every writer keeps the other field's
        /// bits.
        /// </summary>
        public class FaceOffsets
        {
			internal int SkinIndex = 187;
            public int FaceFlags    = 167;
			internal int FaceSlotLow = 170;
			internal int FaceSlotHigh = 171;
			internal int HairSlotLow = 168;
			internal int HairSlotHigh = 169;
			internal int ModeFlags = 218;
			internal int JawWidthOffset  = 171;
			internal int JawHeightOffset = 169;
			internal int BrowsOffset  = 164;
        }
		#endregion
		
		internal int FaceSlotOffset = 130;
		internal int ScanFaceSlotOffset = 1;
		internal int HairSlotOffset = 4205;

		// skinColor
        public int SkinColor
        {
            // Skin colour is the top three bits of the byte, giving 1..8; the low five bits belong
            // to another field. Example: byte 71 gives 71/32 + 1 = 3.
            get
            {
                switch (Platform)
                {
                    case "PC":
                        #region SkinColor = (skinColor + hairColor)/32 (1-8)
                        return SaveBytes[Offsets.SkinIndex] / 32 + 1;
                        #endregion
                    case "XBOX":
                        return 1;
                }
                return 1;
            }
            set
            {
                int num;
                switch (Platform)
                {
                    case "PC":
						#region SkinColor = (skinColor + hairColor)/32 (1-8)
						num = (SaveBytes[Offsets.SkinIndex] % 32);
						num += (value - 1) * 32;
                        
						// Only one byte of num is copied, so value must be 1..8 to fit the top
						// three bits. The low five bits were already kept in num.
						System.Buffer.BlockCopy(System.BitConverter.GetBytes(num), 0, SaveBytes, Offsets.SkinIndex, 1);
						#endregion
						break;
                    case "XBOX":
                        break;
                }
            }
        }
		
		// faceMode
		public string FaceMode
		{
            // Checks run Scan, Special, Build, Default, and the first match wins, so a record with
            // the scan bit reports Scan whatever its other flags. A record matching none also
            // reports Default.
            get
            {
                switch (Platform)
                {
                    case "PC":
						#region Scan
						if (IsScanFaceModeActivated)
						{
							return _Scan;
						}
						#endregion
						#region "Special
						if (IsSpecialFaceModeActivated)
						{
							return _Special;
						}
						#endregion
						#region Build
						if (IsBuildFaceModeActivated)
						{
							return _Build;
						}
						#endregion
						#region Default
						if (IsDefaultFaceModeActivated)
						{
							return _Default;
						}	
						#endregion	
                        break;
                    case "XBOX":
                        return _Default;
                        
                }
				return _Default;
			}
		}
		
		// faceSlot
		public int FaceSlot
		{
            // The slot is 11 bits: the low byte plus the low three bits of the high byte, 0..2047.
            // It then adds 1 in scan mode or 130 otherwise. Example: bytes 16 and 10 outside scan
            // give 16 + 2*256 + 130 = 658.
            get
            {
                switch (Platform)
                {
                    case "PC":
						#region ScanSolt
						if (FaceMode == _Scan)
                        {
							byte[] array = new byte[2];
						    array[0] = SaveBytes[Offsets.FaceSlotLow];
						    array[1] = System.Convert.ToByte(SaveBytes[Offsets.FaceSlotHigh] % 8);
						    return array[0] + array[1]%8 * 256 + ScanFaceSlotOffset;
						}
						#endregion
						#region DefaultSolt
						byte[] array1 = new byte[2];
						array1[0] = SaveBytes[Offsets.FaceSlotLow];
						array1[1] = System.Convert.ToByte(SaveBytes[Offsets.FaceSlotHigh] % 8);
						return array1[0] + array1[1]%8 * 256 + FaceSlotOffset;
						#endregion
                    case "XBOX":
                        return 0;

                }
				return 0;
			}
		}
		
		// hairSlot
		public int HairSlot
		{
            get
            {
                switch (Platform)
                {
                    case "PC":
						#region Hair
						// Same 11-bit layout as the face slot, shifted by 4205.
						int num = System.BitConverter.ToUInt16(new byte[]{SaveBytes[Offsets.HairSlotLow], System.Convert.ToByte(SaveBytes[Offsets.HairSlotHigh] % 8)}, 0) + HairSlotOffset;

						return num;
						#endregion
                    case "XBOX":
                        return 1;

                }
				return 1;
			}
		}
		
		// hasLinkedFace 
		public bool HasLinkedFace
		{
			get{
				switch (Platform)
                	{
                    	case "PC":
		    				#region "hasLinkedFace"
							// Both bounds are inclusive; special mode must also be active and the
							// flags byte at most 121.
							bool value = (FaceSlot >= LinkedFaceSlotStart & FaceSlot <= LinkedFaceSlotStart + ExtraFaceCount);
							if (value)
							{
								byte num = SaveBytes[Offsets.FaceFlags];
								if (num >= 0 && num <= 120 + 1)
								{
									return IsSpecialFaceModeActivated == true;
								}
							}
							#endregion
							break;
    
                    	case "XBOX":
                        	return false;

                	}
					return false;
				}
		}
		
		// hasLinkedHair
		public bool HasLinkedHair
		{
			get
			{
				switch (Platform)
                	{
                    	case "PC":
							// Needs the hair slot in the linked range and the flags byte in
							// 64..121, which carries the 0x40 bit that SetHairLinked adds.
							if (HairSlot >= LinkedHairSlotStart & HairSlot <= LinkedHairSlotStart + ExtraFaceCount)
							{
									byte num = SaveBytes[Offsets.FaceFlags];
									if (num >= 63 + 1)
									{
										// 0x40
										return num <= 120 + 1;
									}
							}
							#region "hasLinkedHair"
							return false;
                    	case "XBOX":
                        	return false;
			}
			#endregion
			return false;
			}
			// Writing has no effect; linked hair is set through ApplyFaceAndHair.
			set{
				switch (Platform)
                	{
                    	case "PC":
							break;
                    	case "XBOX":
							break;
					}
				}
		}
		
		// faceMode + faceSlot + hairSlot
		public void ApplyFaceAndHair(string faceMode, int faceSlot, int hairSlot, bool linkedFace, bool linkedHair)
		{
			#region FaceMode
			// Names compare case-insensitively, and any unknown name selects Default. A null
			// faceMode throws NullReferenceException from ToLower.
			if (faceMode.ToLower().Equals(_Special.ToLower()))
			{
				SetSpecialMode(linkedHair);
			}
			else if (faceMode.ToLower().Equals(_Scan.ToLower()))
			{
				SetScanMode(linkedHair);
			}
			else if (faceMode.ToLower().Equals(_Build.ToLower()))
			{
				SetBuildMode(linkedHair);
			}
			else
			{
				SetDefaultMode(linkedHair);
			}
			#endregion

			#region FaceSlot
			// The mode must be written first because the stored mode decides which offset to
			// remove. The slot minus its offset must fit in 0..2047.
			if (FaceMode == _Scan)
			{
				faceSlot -= ScanFaceSlotOffset;
			}
			else
			{
				faceSlot -= FaceSlotOffset;
			}
			int high = faceSlot / 256;
			int low = faceSlot % 256;
			SaveBytes[Offsets.FaceSlotLow] = (byte)low;
			// Keeps the upper five bits, which hold the jaw width, and puts the top three slot
			// bits below them. Example: 658 outside scan leaves 528, so low is 16 and high is 2.
			SaveBytes[Offsets.FaceSlotHigh] = (byte)(SaveBytes[Offsets.FaceSlotHigh] - SaveBytes[Offsets.FaceSlotHigh] % 8 + high);
			#endregion

			#region HairSlot
			// BitConverter returns bytes in machine order; on little-endian Windows byte 0 is the
			// low byte. The mode setters above already ran SetHairLinked against the hair slot
			// stored before this write.
			byte[] hairBytes = System.BitConverter.GetBytes(hairSlot - HairSlotOffset);
			SaveBytes[Offsets.HairSlotLow] = hairBytes[0];
			SaveBytes[Offsets.HairSlotHigh] = (byte)(SaveBytes[Offsets.HairSlotHigh] - SaveBytes[Offsets.HairSlotHigh] % 8 + hairBytes[1]);
			#endregion
		}
		
		// scan
		private bool IsScanFaceModeActivated
        {
            get
            {
				#region ScanMode
				// Scan mode is bit 0x80 of the mode byte.
				return SaveBytes[Offsets.ModeFlags] / 128 > 0;
				#endregion
            }
        }
		
		private void SetScanMode(bool bEditPart = true)
		{
			#region ScanMode
			if (IsScanFaceModeActivated == false)
			{
				// Keeps the low four bits and sets 0x80, clearing 0x20 so the special check no
				// longer matches.
				SaveBytes[Offsets.ModeFlags] = (byte)((SaveBytes[Offsets.ModeFlags] % (128 / 8)) + (128/8*8));
				//hex 80h,

			}			
				
			SetHairLinked(bEditPart);

			#endregion
		}
		
		private bool IsSpecialFaceModeActivated
        {
            get
            {
				#region SpecialMode
				// Special mode is bit 0x20.
				return SaveBytes[Offsets.ModeFlags] % 64 / 32 > 0;	
				#endregion
            }
        }
		
		private void SetSpecialMode(bool bEditPart = true)
		{
			#region SpecialMode
			if ((this.IsSpecialFaceModeActivated == false ))
			{
				// Keeps the low four bits, sets 0x20 and clears 0x80, so the record stops
				// reporting Scan.
				SaveBytes[Offsets.ModeFlags] = (byte)((SaveBytes[Offsets.ModeFlags] % 16) + 32);
				//0x20
			}

			SetHairLinked(bEditPart);
			#endregion
		}
		
		private bool IsDefaultFaceModeActivated
        {
            get
            {
				#region "DefaultMode"
				// Default and Build both need bit 0x20 clear; Default then needs the flags byte in
				// 0..9.
				bool value = SaveBytes[Offsets.ModeFlags] % 64 < 32 && !IsScanFaceModeActivated;
				if (value)
				{
					byte num = SaveBytes[Offsets.FaceFlags];
					if ((num >= 0x0 && num <= 0x09))
					{
						return true;
					}
				}
				return false;
				#endregion
			}
		}
		
		private void SetDefaultMode(bool bEditPart = true)
		{
			#region Default
			if (IsDefaultFaceModeActivated == false )
			{
				// Clears bits 0x20 to 0x80 of the mode byte and the upper nibble of the flags
				// byte, keeping both low nibbles.
				SaveBytes[Offsets.ModeFlags] = (byte)(SaveBytes[Offsets.ModeFlags] % 32);

				SaveBytes[Offsets.FaceFlags] = (byte)(SaveBytes[Offsets.FaceFlags] % 16);
			}

			SetHairLinked(bEditPart);
			#endregion
		}				
		
		private bool IsBuildFaceModeActivated
        {
            get
            {
				#region "BuildMode"
				bool value = SaveBytes[Offsets.ModeFlags] % 64 < 32 && !IsScanFaceModeActivated;
				if (value)
				{
					byte num = SaveBytes[Offsets.FaceFlags];
					// 0x50..0x59 is the Build range with the linked-hair bit 0x40 added.
					if ((num >= 0x10 && num <= 0x19) || (num >= 0x50 && num <= 0x59))
					{
						return true;
					}
				}
				return false;
				#endregion
			}
		}
		
		private void SetBuildMode(bool bEditPart = true)
		{
			#region Build
			if (IsBuildFaceModeActivated == false )
			{
				SaveBytes[Offsets.ModeFlags] = (byte)(SaveBytes[Offsets.ModeFlags] % 32);

				// Sets the flags byte's upper nibble to 1, so a low nibble of 0..9 falls in
				// 0x10..0x19.
				SaveBytes[Offsets.FaceFlags] = (byte)(SaveBytes[Offsets.FaceFlags] % 16 + 16);
			}

			SetHairLinked(bEditPart);
			#endregion
		}				
		
		private void SetHairLinked(bool bHairLinked)
		{
			#region HairLinked
			// Linking tests bit 0x40 itself; unlinking rests on HasLinkedHair. So a repeated
			// call doesn't add or remove 64 twice.
			if ((bHairLinked == true & SaveBytes[Offsets.FaceFlags] % 128 < 64))
			{
					byte num = SaveBytes[Offsets.FaceFlags];
					this.SaveBytes[Offsets.FaceFlags] = (byte)(num + 64); 
			}
			else if ((bHairLinked == false & this.HasLinkedHair == true))
			{
								byte num;
				num = SaveBytes[Offsets.FaceFlags];
				this.SaveBytes[Offsets.FaceFlags] = (byte)(num - 64); 
			} 
			#endregion
		}				
		
		#region ===========================  Advanced setting  ============================
       
		// jawWidth
		public int JawWidth
        {
            // The upper nibble is signed: 0..7 reads as 0..7 and 8..15 as -8..-1. The low nibble
            // belongs to the face slot. Example: 0x90 reads as -7.
            get
            {
                switch (Platform)
                {
                    case "PC":
						#region "JawWidth"
						
						int num;
						num = SaveBytes[Offsets.JawWidthOffset] % 16;
						if (SaveBytes[Offsets.JawWidthOffset] < 128)
						{
							return (int)(SaveBytes[Offsets.JawWidthOffset] - num) / 16;
						}
						
						return (((int)SaveBytes[Offsets.JawWidthOffset] - num) % 128) / 16 - (7 + 1);

						#endregion
                    case "XBOX":
                        return 0;
                }
				return 7;
			}
			set
            {
                switch (Platform)
                {
                    case "PC":
						#region JawWidth
						int num;
						num = SaveBytes[Offsets.JawWidthOffset] % 16;
						// Accepts -7..7; outside that a warning is logged and the byte is left
						// unchanged. Example: -1 writes 128 + 7*16 = 0xF0.
						if (value < 0)
						{
							if (value < -7)
							{
								LOG.Warn(string.Format("{0} - JawWidth value can not be set to: {1}", new PlayerHelpers.PlayerRecord(SaveBytes).Basic.PlayerName, value));
                        		return;
							}

							SaveBytes[Offsets.JawWidthOffset] = (byte)(128 + (value + 8) * 16 + num);
							return;
						}

						if (value > 7)
						{
							LOG.Warn(string.Format("{0} - JawWidth value can not be set to: {1}", new PlayerHelpers.PlayerRecord(SaveBytes).Basic.PlayerName, value));
                        	return;
						}

						SaveBytes[Offsets.JawWidthOffset] = (byte)(value * 16 + num);
						#endregion
                        break;
                    case "XBOX":
                        break;
                }
            }
		}
		
		// jawHeight
		public int JawHeight
        {
            // Sign is reversed: nibble 0..7 reads as 0..-7 and nibble 8..15 as 8..1. Example: 0xF0
            // reads as 1.
            get
            {
                switch (Platform)
                {
                    case "PC":
						#region "JawHeight"
						int num = SaveBytes[Offsets.JawHeightOffset] % 16;
						if (SaveBytes[Offsets.JawHeightOffset] < 128)
						{
							return 0 - ((int)(SaveBytes[Offsets.JawHeightOffset] - num) / 16);
						}
						return 0 - ((((int)SaveBytes[Offsets.JawHeightOffset] - num) % 128) / 16 - (7 + 1));
						#endregion
                    case "XBOX":
                        return 0;
                }
				return 7;
			}
			set
            {
                switch (Platform)
                {
                    case "PC":
						#region JawHeight
						int num;
						num = SaveBytes[Offsets.JawHeightOffset] % 16;
						// Accepts -7..7. Zero and negatives store their magnitude, positives store
						// 16 - value in the nibble, so 1 writes 0xF0.
						if (value <= 0)
						{
							if (value < -7)
							{
								LOG.Warn(string.Format("{0} - JawHeight value can not be set to: {1}", new PlayerHelpers.PlayerRecord(SaveBytes).Basic.PlayerName, value));
                        		return;
							}
							SaveBytes[Offsets.JawHeightOffset] = (byte)(0 + System.Math.Abs(value) * 16 + num);
							return;
						}

						if (value > 7)
						{
							LOG.Warn(string.Format("{0} - JawHeight value can not be set to: {1}", new PlayerHelpers.PlayerRecord(SaveBytes).Basic.PlayerName, value));
                        		return;
						}
						SaveBytes[Offsets.JawHeightOffset] = (byte)(128 + (8 - value) * 16 + num);
						#endregion
                        break;
                    case "XBOX":
                        break;
                }
            }
		}
		
		// browsDarkness
		public int BrowsDarkness
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
						#region "BrowsDarkness"
						// Darkness is bits 0x08 and 0x10, giving 1..4. Example: byte 26 gives 26/8
						// + 1 = 4.
						int num;
						num = SaveBytes[Offsets.BrowsOffset] % 32;				
						return (num / 8) + 1;
						#endregion
                    case "XBOX":
                        return 0;
				}
				return 7;
			}
			set
            {
                switch (Platform)
                {
                    case "PC":
						#region BrowsDarkness
						int num;
						int num2;
						num = this.BrowsDarkness;
						// Subtracts the current two-bit field and adds the new one, so other bits
						// survive; value must be 1..4. Example: byte 26 set to 2 becomes 10.
						num2 = (num - 1) * 8;
						SaveBytes[Offsets.BrowsOffset] = (byte)(SaveBytes[Offsets.BrowsOffset] - num2 + (value - 1) * 8);
						#endregion
                        break;
                    case "XBOX":
                        break;
                }
            }
		}
		#endregion
	}
}
#pragma warning restore 0109
