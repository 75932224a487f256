/*
 * Reads and writes a player's position data directly inside the shared PES2011.Main.SaveBytes
 * buffer, and decodes the same bytes differently depending on whether PES2011.Main.Platform is
 * "PC" or "XBOX". Every property indexes SaveBytes at a fixed index from the OffsetTable built in
 * the constructor, so the instance keeps no copy of the data and each get or set works on the
 * buffer itself. Registered packs a position code into one nibble of a byte, the twelve boolean
 * properties each use a single flag byte, and FavSide combines a two-bit favoured-side code with
 * the player's stronger foot. Setters rewrite only their own bits and leave the rest of each byte
 * as it was. For a null Platform or any string other than exactly "PC" or "XBOX", getters return
 * defaults and setters write nothing. SaveBytes must already hold the record, up to index 149, and
 * Platform must be set before any property is used.
 */
using System;
using System.ComponentModel;

namespace PlayerPositionSettings
{
	/// <summary>
	/// These attributes hide the class from designer property grids and from IntelliSense; they
	/// have no effect on how it behaves at run time.
	/// </summary>
	[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
	internal sealed class PlayerSettings : PES2011.Main
	{
		/// <summary>
		/// Byte indices into PES2011.Main.SaveBytes used by every property. The fields are internal
		/// and mutable, so changing one redirects the matching property for this instance only.
		/// </summary>
		internal PlayerSettings.OffsetTable Offsets;
		/// <summary>
		/// Each instance gets its own OffsetTable holding the default indices; nothing reads
		/// SaveBytes until a property is accessed.
		/// </summary>
		internal PlayerSettings()
		{
			this.Offsets = new PlayerSettings.OffsetTable();
		}
		/// <summary>
		/// Position code packed into one four-bit half of the byte at RegisteredOffset: the XBOX
		/// branch reads the low nibble and the PC branch the high nibble. Codes map as 0 GK, 2 SWP,
		/// 3 CB, 4 SB, 5 DMF, 6 WB, 7 CMF, 8 SMF, 9 AMF, 10 WF, 11 SS and 12 CF. Code 1 and codes
		/// 13 to 15 fall to the default case and read as GK.
		/// </summary>
		public string Registered
		{
			get
			{
				string a;
				// The string comparisons are ordinal and case-sensitive, so "pc" or "Xbox" skip
				// both branches just as null does, and the getter yields "GK".
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							// The remainder by 16 isolates the low nibble and the high nibble is
							// ignored. For example, 0x57 (87) gives 7, which reads as CMF.
							switch (PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] % 16)
							{
							case 0:
								return "GK";
							case 2:
								return "SWP";
							case 3:
								return "CB";
							case 4:
								return "SB";
							case 5:
								return "DMF";
							case 6:
								return "WB";
							case 7:
								return "CMF";
							case 8:
								return "SMF";
							case 9:
								return "AMF";
							case 10:
								return "WF";
							case 11:
								return "SS";
							case 12:
								return "CF";
							default:
								return "GK";
							}
						}
					}
					else
					{
						// Division by 16 isolates the high nibble and the low nibble is ignored.
						// For example, 0xC7 (199) gives 12, which reads as CF.
						switch (PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] / 16)
						{
						case 0:
							return "GK";
						case 2:
							return "SWP";
						case 3:
							return "CB";
						case 4:
							return "SB";
						case 5:
							return "DMF";
						case 6:
							return "WB";
						case 7:
							return "CMF";
						case 8:
							return "SMF";
						case 9:
							return "AMF";
						case 10:
							return "WF";
						case 11:
							return "SS";
						case 12:
							return "CF";
						default:
							return "GK";
						}
					}
				}
				return "GK";
			}
			// Writes the code for value into the same nibble the getter reads and keeps the other
			// nibble intact. A string matching none of the twelve names leaves the byte unchanged,
			// and codes 1 and 13 to 15 can never be written here.
			set
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							// num keeps the high nibble so that every XBOX write can be num * 16 +
							// code. Example: byte 0x57 (87) gives num 5; setting AMF writes 80 + 9
							// = 89, and the getter reads 89 % 16 = 9 back as AMF.
							int num = PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] / 16;
							if (!(value == "GK"))
							{
								if (!(value == "SWP"))
								{
									if (!(value == "CB"))
									{
										if (!(value == "SB"))
										{
											if (!(value == "DMF"))
											{
												if (!(value == "WB"))
												{
													if (!(value == "CMF"))
													{
														if (!(value == "SMF"))
														{
															if (!(value == "AMF"))
															{
																if (!(value == "WF"))
																{
																	if (!(value == "SS"))
																	{
																		if (value == "CF")
																		{
																			PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)(num * 16 + 12);
																		}
																	}
																	else
																	{
																		PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)(num * 16 + 11);
																	}
																}
																else
																{
																	PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)(num * 16 + 10);
																}
															}
															else
															{
																PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)(num * 16 + 9);
															}
														}
														else
														{
															PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)(num * 16 + 8);
														}
													}
													else
													{
														PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)(num * 16 + 7);
													}
												}
												else
												{
													PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)(num * 16 + 6);
												}
											}
											else
											{
												PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)(num * 16 + 5);
											}
										}
										else
										{
											PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)(num * 16 + 4);
										}
									}
									else
									{
										PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)(num * 16 + 3);
									}
								}
								else
								{
									PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)(num * 16 + 2);
								}
							}
							else
							{
								// GK is code 0, so only the preserved high nibble remains and the
								// low nibble becomes zero.
								PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)(num * 16);
							}
						}
					}
					else
					{
						// num2 is the current high nibble. Each PC write subtracts num2 * 16 to
						// clear it and adds code * 16, which leaves the low nibble untouched.
						// Example: byte 0x37 (55) gives num2 3; setting CF writes 55 - 48 + 192 =
						// 199 (0xC7), and 199 / 16 = 12 reads back as CF.
						int num2 = PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] / 16;
						if (!(value == "GK"))
						{
							if (!(value == "SWP"))
							{
								if (!(value == "CB"))
								{
									if (!(value == "SB"))
									{
										if (!(value == "DMF"))
										{
											if (!(value == "WB"))
											{
												if (!(value == "CMF"))
												{
													if (!(value == "SMF"))
													{
														if (!(value == "AMF"))
														{
															if (!(value == "WF"))
															{
																if (!(value == "SS"))
																{
																	if (value == "CF")
																	{
																		// 192 is 12 * 16, the CF code shifted into the high
																		// nibble; the constants in the branches below drop
																		// by 16 for each lower code, down to 32 for SWP.
																		PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] - num2 * 16 + 192);
																	}
																}
																else
																{
																	PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] - num2 * 16 + 176);
																}
															}
															else
															{
																PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] - num2 * 16 + 160);
															}
														}
														else
														{
															PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] - num2 * 16 + 144);
														}
													}
													else
													{
														PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] - num2 * 16 + 128);
													}
												}
												else
												{
													PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] - num2 * 16 + 112);
												}
											}
											else
											{
												PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] - num2 * 16 + 96);
											}
										}
										else
										{
											PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] - num2 * 16 + 80);
										}
									}
									else
									{
										PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] - num2 * 16 + 64);
									}
								}
								else
								{
									PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] - num2 * 16 + 48);
								}
							}
							else
							{
								PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] - num2 * 16 + 32);
							}
						}
						else
						{
							// GK is code 0, so the write only clears the high nibble.
							PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.RegisteredOffset] - num2 * 16);
						}
					}
				}
			}
		}
		/// <summary>
		/// Position flag stored in the byte at GoalkeeperOffset. On XBOX it is bit 0 of the byte;
		/// on PC the whole byte counts as set when it exceeds 99. The eleven boolean properties
		/// after this one repeat the same logic against their own offsets.
		/// </summary>
		public bool GK
		{
			get
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							// Convert.ToBoolean turns a remainder of 1 into true and 0 into false,
							// so only the lowest bit matters and the upper seven bits are ignored.
							return Convert.ToBoolean((int)PES2011.Main.SaveBytes[this.Offsets.GoalkeeperOffset] % 2);
						}
					}
					else
					{
						// Any value from 100 to 255 reads as true, and 0 to 99 as false.
						return (int)PES2011.Main.SaveBytes[this.Offsets.GoalkeeperOffset] > 99;
					}
				}
				// A null or unrecognised Platform reads as false.
				return false;
			}
			set
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							int num = 0;
							if (value)
							{
								num = 1;
							}
							// Dividing and then multiplying by 2 clears bit 0 before num is added,
							// so the upper seven bits survive. Example: 42 set to true gives 43,
							// and 43 set to false gives 42.
							PES2011.Main.SaveBytes[this.Offsets.GoalkeeperOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.GoalkeeperOffset] / 2 * 2 + num);
						}
					}
					else
					{
						// On PC the flag is toggled by adding or subtracting 128 instead of
						// writing a fixed value, so the low seven bits are kept. Example: 60 set
						// to true becomes 188, which reads above 99, and 188 set to false becomes
						// 60.
						if (value & (int)PES2011.Main.SaveBytes[this.Offsets.GoalkeeperOffset] <= 99)
						{
							PES2011.Main.SaveBytes[this.Offsets.GoalkeeperOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.GoalkeeperOffset] + 128);
						}
						else
						{
							// Reached when value is false, or when value is true but the byte
							// already reads above 99; in that second case nothing is written.
							if (!value & (int)PES2011.Main.SaveBytes[this.Offsets.GoalkeeperOffset] > 99)
							{
								PES2011.Main.SaveBytes[this.Offsets.GoalkeeperOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.GoalkeeperOffset] - 128);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme as GK, applied to the byte at CentreWingerOffset (index 123).
		/// </summary>
		public bool CentreWinger
		{
			get
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							return Convert.ToBoolean((int)PES2011.Main.SaveBytes[this.Offsets.CentreWingerOffset] % 2);
						}
					}
					else
					{
						return (int)PES2011.Main.SaveBytes[this.Offsets.CentreWingerOffset] > 99;
					}
				}
				return false;
			}
			set
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							int num = 0;
							if (value)
							{
								num = 1;
							}
							// Bit 0 is replaced by value and bits 1 to 7 are kept, as in GK.
							PES2011.Main.SaveBytes[this.Offsets.CentreWingerOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.CentreWingerOffset] / 2 * 2 + num);
						}
					}
					else
					{
						if (value & (int)PES2011.Main.SaveBytes[this.Offsets.CentreWingerOffset] <= 99)
						{
							PES2011.Main.SaveBytes[this.Offsets.CentreWingerOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.CentreWingerOffset] + 128);
						}
						else
						{
							if (!value & (int)PES2011.Main.SaveBytes[this.Offsets.CentreWingerOffset] > 99)
							{
								PES2011.Main.SaveBytes[this.Offsets.CentreWingerOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.CentreWingerOffset] - 128);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme as GK, applied to the byte at CentreBackOffset (index 124).
		/// </summary>
		public bool CB
		{
			get
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							return Convert.ToBoolean((int)PES2011.Main.SaveBytes[this.Offsets.CentreBackOffset] % 2);
						}
					}
					else
					{
						return (int)PES2011.Main.SaveBytes[this.Offsets.CentreBackOffset] > 99;
					}
				}
				return false;
			}
			set
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							int num = 0;
							if (value)
							{
								num = 1;
							}
							PES2011.Main.SaveBytes[this.Offsets.CentreBackOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.CentreBackOffset] / 2 * 2 + num);
						}
					}
					else
					{
						if (value & (int)PES2011.Main.SaveBytes[this.Offsets.CentreBackOffset] <= 99)
						{
							PES2011.Main.SaveBytes[this.Offsets.CentreBackOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.CentreBackOffset] + 128);
						}
						else
						{
							if (!value & (int)PES2011.Main.SaveBytes[this.Offsets.CentreBackOffset] > 99)
							{
								PES2011.Main.SaveBytes[this.Offsets.CentreBackOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.CentreBackOffset] - 128);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme as GK, applied to the byte at SweeperBackOffset (index 125).
		/// </summary>
		public bool SB
		{
			get
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							return Convert.ToBoolean((int)PES2011.Main.SaveBytes[this.Offsets.SweeperBackOffset] % 2);
						}
					}
					else
					{
						return (int)PES2011.Main.SaveBytes[this.Offsets.SweeperBackOffset] > 99;
					}
				}
				return false;
			}
			set
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							int num = 0;
							if (value)
							{
								num = 1;
							}
							PES2011.Main.SaveBytes[this.Offsets.SweeperBackOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.SweeperBackOffset] / 2 * 2 + num);
						}
					}
					else
					{
						// On PC the byte is moved across the 99 threshold by 128 only when its
						// current reading differs from value.
						if (value & (int)PES2011.Main.SaveBytes[this.Offsets.SweeperBackOffset] <= 99)
						{
							PES2011.Main.SaveBytes[this.Offsets.SweeperBackOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.SweeperBackOffset] + 128);
						}
						else
						{
							if (!value & (int)PES2011.Main.SaveBytes[this.Offsets.SweeperBackOffset] > 99)
							{
								PES2011.Main.SaveBytes[this.Offsets.SweeperBackOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.SweeperBackOffset] - 128);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme as GK, applied to the byte at DefensiveMidfielderOffset (index 126).
		/// </summary>
		public bool DMF
		{
			get
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							return Convert.ToBoolean((int)PES2011.Main.SaveBytes[this.Offsets.DefensiveMidfielderOffset] % 2);
						}
					}
					else
					{
						return (int)PES2011.Main.SaveBytes[this.Offsets.DefensiveMidfielderOffset] > 99;
					}
				}
				return false;
			}
			set
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							int num = 0;
							if (value)
							{
								num = 1;
							}
							PES2011.Main.SaveBytes[this.Offsets.DefensiveMidfielderOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.DefensiveMidfielderOffset] / 2 * 2 + num);
						}
					}
					else
					{
						if (value & (int)PES2011.Main.SaveBytes[this.Offsets.DefensiveMidfielderOffset] <= 99)
						{
							PES2011.Main.SaveBytes[this.Offsets.DefensiveMidfielderOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.DefensiveMidfielderOffset] + 128);
						}
						else
						{
							if (!value & (int)PES2011.Main.SaveBytes[this.Offsets.DefensiveMidfielderOffset] > 99)
							{
								PES2011.Main.SaveBytes[this.Offsets.DefensiveMidfielderOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.DefensiveMidfielderOffset] - 128);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme as GK, applied to the byte at WingBackOffset (index 127).
		/// </summary>
		public bool WB
		{
			get
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							return Convert.ToBoolean((int)PES2011.Main.SaveBytes[this.Offsets.WingBackOffset] % 2);
						}
					}
					else
					{
						return (int)PES2011.Main.SaveBytes[this.Offsets.WingBackOffset] > 99;
					}
				}
				return false;
			}
			set
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							int num = 0;
							if (value)
							{
								num = 1;
							}
							PES2011.Main.SaveBytes[this.Offsets.WingBackOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.WingBackOffset] / 2 * 2 + num);
						}
					}
					else
					{
						if (value & (int)PES2011.Main.SaveBytes[this.Offsets.WingBackOffset] <= 99)
						{
							PES2011.Main.SaveBytes[this.Offsets.WingBackOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.WingBackOffset] + 128);
						}
						else
						{
							if (!value & (int)PES2011.Main.SaveBytes[this.Offsets.WingBackOffset] > 99)
							{
								PES2011.Main.SaveBytes[this.Offsets.WingBackOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.WingBackOffset] - 128);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme as GK, applied to the byte at CentreMidfielderOffset (index 128).
		/// </summary>
		public bool CMF
		{
			get
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							return Convert.ToBoolean((int)PES2011.Main.SaveBytes[this.Offsets.CentreMidfielderOffset] % 2);
						}
					}
					else
					{
						return (int)PES2011.Main.SaveBytes[this.Offsets.CentreMidfielderOffset] > 99;
					}
				}
				return false;
			}
			set
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							int num = 0;
							if (value)
							{
								num = 1;
							}
							PES2011.Main.SaveBytes[this.Offsets.CentreMidfielderOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.CentreMidfielderOffset] / 2 * 2 + num);
						}
					}
					else
					{
						if (value & (int)PES2011.Main.SaveBytes[this.Offsets.CentreMidfielderOffset] <= 99)
						{
							PES2011.Main.SaveBytes[this.Offsets.CentreMidfielderOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.CentreMidfielderOffset] + 128);
						}
						else
						{
							if (!value & (int)PES2011.Main.SaveBytes[this.Offsets.CentreMidfielderOffset] > 99)
							{
								PES2011.Main.SaveBytes[this.Offsets.CentreMidfielderOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.CentreMidfielderOffset] - 128);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme as GK, applied to the byte at SupportMidfielderOffset (index 129).
		/// </summary>
		public bool SMF
		{
			get
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							return Convert.ToBoolean((int)PES2011.Main.SaveBytes[this.Offsets.SupportMidfielderOffset] % 2);
						}
					}
					else
					{
						return (int)PES2011.Main.SaveBytes[this.Offsets.SupportMidfielderOffset] > 99;
					}
				}
				return false;
			}
			set
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							int num = 0;
							if (value)
							{
								num = 1;
							}
							PES2011.Main.SaveBytes[this.Offsets.SupportMidfielderOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.SupportMidfielderOffset] / 2 * 2 + num);
						}
					}
					else
					{
						if (value & (int)PES2011.Main.SaveBytes[this.Offsets.SupportMidfielderOffset] <= 99)
						{
							PES2011.Main.SaveBytes[this.Offsets.SupportMidfielderOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.SupportMidfielderOffset] + 128);
						}
						else
						{
							if (!value & (int)PES2011.Main.SaveBytes[this.Offsets.SupportMidfielderOffset] > 99)
							{
								PES2011.Main.SaveBytes[this.Offsets.SupportMidfielderOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.SupportMidfielderOffset] - 128);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme as GK, applied to the byte at AttackingMidfielderOffset (index 130).
		/// </summary>
		public bool AMF
		{
			get
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							return Convert.ToBoolean((int)PES2011.Main.SaveBytes[this.Offsets.AttackingMidfielderOffset] % 2);
						}
					}
					else
					{
						return (int)PES2011.Main.SaveBytes[this.Offsets.AttackingMidfielderOffset] > 99;
					}
				}
				return false;
			}
			set
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							int num = 0;
							if (value)
							{
								num = 1;
							}
							PES2011.Main.SaveBytes[this.Offsets.AttackingMidfielderOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.AttackingMidfielderOffset] / 2 * 2 + num);
						}
					}
					else
					{
						if (value & (int)PES2011.Main.SaveBytes[this.Offsets.AttackingMidfielderOffset] <= 99)
						{
							PES2011.Main.SaveBytes[this.Offsets.AttackingMidfielderOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.AttackingMidfielderOffset] + 128);
						}
						else
						{
							if (!value & (int)PES2011.Main.SaveBytes[this.Offsets.AttackingMidfielderOffset] > 99)
							{
								PES2011.Main.SaveBytes[this.Offsets.AttackingMidfielderOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.AttackingMidfielderOffset] - 128);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme as GK, applied to the byte at WingerOffset (index 131).
		/// </summary>
		public bool WF
		{
			get
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							return Convert.ToBoolean((int)PES2011.Main.SaveBytes[this.Offsets.WingerOffset] % 2);
						}
					}
					else
					{
						return (int)PES2011.Main.SaveBytes[this.Offsets.WingerOffset] > 99;
					}
				}
				return false;
			}
			set
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							int num = 0;
							if (value)
							{
								num = 1;
							}
							PES2011.Main.SaveBytes[this.Offsets.WingerOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.WingerOffset] / 2 * 2 + num);
						}
					}
					else
					{
						if (value & (int)PES2011.Main.SaveBytes[this.Offsets.WingerOffset] <= 99)
						{
							PES2011.Main.SaveBytes[this.Offsets.WingerOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.WingerOffset] + 128);
						}
						else
						{
							if (!value & (int)PES2011.Main.SaveBytes[this.Offsets.WingerOffset] > 99)
							{
								PES2011.Main.SaveBytes[this.Offsets.WingerOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.WingerOffset] - 128);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme as GK, applied to the byte at SecondStrikerOffset (index 132).
		/// </summary>
		public bool SS
		{
			get
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							return Convert.ToBoolean((int)PES2011.Main.SaveBytes[this.Offsets.SecondStrikerOffset] % 2);
						}
					}
					else
					{
						return (int)PES2011.Main.SaveBytes[this.Offsets.SecondStrikerOffset] > 99;
					}
				}
				return false;
			}
			set
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							int num = 0;
							if (value)
							{
								num = 1;
							}
							PES2011.Main.SaveBytes[this.Offsets.SecondStrikerOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.SecondStrikerOffset] / 2 * 2 + num);
						}
					}
					else
					{
						if (value & (int)PES2011.Main.SaveBytes[this.Offsets.SecondStrikerOffset] <= 99)
						{
							PES2011.Main.SaveBytes[this.Offsets.SecondStrikerOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.SecondStrikerOffset] + 128);
						}
						else
						{
							if (!value & (int)PES2011.Main.SaveBytes[this.Offsets.SecondStrikerOffset] > 99)
							{
								PES2011.Main.SaveBytes[this.Offsets.SecondStrikerOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.SecondStrikerOffset] - 128);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme as GK, applied to the byte at CentreForwardOffset (index 133), the last of
		/// the twelve consecutive flag bytes.
		/// </summary>
		public bool CF
		{
			get
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							return Convert.ToBoolean((int)PES2011.Main.SaveBytes[this.Offsets.CentreForwardOffset] % 2);
						}
					}
					else
					{
						return (int)PES2011.Main.SaveBytes[this.Offsets.CentreForwardOffset] > 99;
					}
				}
				return false;
			}
			set
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							int num = 0;
							if (value)
							{
								num = 1;
							}
							PES2011.Main.SaveBytes[this.Offsets.CentreForwardOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.CentreForwardOffset] / 2 * 2 + num);
						}
					}
					else
					{
						if (value & (int)PES2011.Main.SaveBytes[this.Offsets.CentreForwardOffset] <= 99)
						{
							PES2011.Main.SaveBytes[this.Offsets.CentreForwardOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.CentreForwardOffset] + 128);
						}
						else
						{
							if (!value & (int)PES2011.Main.SaveBytes[this.Offsets.CentreForwardOffset] > 99)
							{
								PES2011.Main.SaveBytes[this.Offsets.CentreForwardOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.CentreForwardOffset] - 128);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Reports the favoured side as "Left", "Right", "Both" or "N/A". Both platforms store a
		/// two-bit code relative to the stronger foot: 0 is the stronger side, 1 the weaker side, 2
		/// both and 3 "N/A". XBOX keeps the code in the lowest two bits of the byte at
		/// FavouredSideOffset and takes the stronger foot from PlayerSaveData. PC keeps it in the
		/// top two bits and takes the stronger foot from bit 0 of the byte at FootednessOffset.
		/// </summary>
		public string FavSide
		{
			get
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							// PlayerSaveData is built from the whole buffer here only to obtain
							// Fitness.StrongerFoot.
							PesPlayerData.PlayerSaveData playerData = new PesPlayerData.PlayerSaveData(PES2011.Main.SaveBytes);
							// Taking the remainder by 16 and then by 4 leaves the lowest two bits.
							// For example, 0x23 (35) gives 3 and then 3, which reads as "N/A".
							int num = (int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] % 16;
							num %= 4;
							switch (num)
							{
							case 0:
								return playerData.Fitness.StrongerFoot;
							case 1:
								// Code 1 inverts the stronger foot; any StrongerFoot other than
								// exactly "Right" yields "Right".
								if (playerData.Fitness.StrongerFoot == "Right")
								{
									return "Left";
								}
								return "Right";
							case 2:
								return "Both";
							default:
								return "N/A";
							}
						}
					}
					else
					{
						// Taking the remainder by 32 and then by 2 reduces to bit 0 of the
						// footedness byte: 1 makes Left the stronger side and 0 makes Right the
						// stronger side.
						int num2 = (int)PES2011.Main.SaveBytes[this.Offsets.FootednessOffset] % 32;
						num2 %= 2;
						string strongerSide;
						string weakerSide;
						if (num2 > 0)
						{
							strongerSide = "Left";
							weakerSide = "Right";
						}
						else
						{
							strongerSide = "Right";
							weakerSide = "Left";
						}
						// Dividing by 64 leaves the top two bits, 0 to 3. For example, 150 gives
						// 2, which reads as "Both", and 70 gives 1, the weaker side.
						int num3 = (int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] / 64;
						if (num3 == 0)
						{
							return strongerSide;
						}
						if (num3 == 1)
						{
							return weakerSide;
						}
						if (num3 == 2)
						{
							return "Both";
						}
						return "N/A";
					}
				}
				// A null or unrecognised Platform reads as "N/A".
				return "N/A";
			}
			// Writes the two-bit code for value back into the byte at FavouredSideOffset and keeps
			// the byte's other bits; the XBOX and PC branches choose the code in different ways.
			set
			{
				string a;
				if ((object)(a = PES2011.Main.Platform) != null)
				{
					if (!(a == "PC"))
					{
						if (a == "XBOX")
						{
							// Unlike the getter, this PlayerSaveData is built with the "XBOX"
							// argument. Its StrongerFoot decides whether a "Left" or "Right" value
							// is stored as code 0 or code 1.
							PesPlayerData.PlayerSaveData playerData = new PesPlayerData.PlayerSaveData(PES2011.Main.SaveBytes, "XBOX");
							// num is the current low two-bit code; it is subtracted so that the
							// new code num2 can take its place.
							int num = (int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] % 16;
							num %= 4;
							int num2 = 0;
							// "N/A" is stored as code 2, the same as "Both", so the getter
							// afterwards reports "Both". Any string that is not equal to
							// StrongerFoot, including an unexpected one, becomes code 1.
							if (value == "Both" || value == "N/A")
							{
								num2 = 2;
							}
							else
							{
								if (value != playerData.Fitness.StrongerFoot)
								{
									num2 = 1;
								}
							}
							// Example: byte 35 with StrongerFoot "Right" and value "Left" gives
							// num 3 and num2 1, so 35 - 3 + 1 = 33 is written. The getter reads 33
							// as code 1, the weaker foot, which is "Left".
							PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] - num + num2);
						}
					}
					else
					{
						PesPlayerData.PlayerSaveData playerData = new PesPlayerData.PlayerSaveData(PES2011.Main.SaveBytes);
						int num3 = 0;
						// Unlike the getter, which looks only at bit 0, this keeps the low five
						// bits (0 to 31). The four explicit Left and Right cases below therefore
						// match only when those bits are exactly 0 or 1.
						num3 = (int)PES2011.Main.SaveBytes[this.Offsets.FootednessOffset] % 32;
						// num4 is the current top-two-bit code; each write below subtracts num4 *
						// 64 to clear it before adding the new code times 64.
						int num4 = (int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] / 64;
						// Footedness 0 means Right is stronger, so "Right" gets code 0 and "Left"
						// code 1; footedness 1 reverses this. Example: byte 200 (code 3) with
						// footedness 0 and value "Left" becomes 200 - 192 + 64 = 72, which is code
						// 1.
						if (num3 == 0 & value == "Right")
						{
							PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] - num4 * 64);
						}
						else
						{
							if (num3 == 1 & value == "Right")
							{
								PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] - num4 * 64 + 64);
							}
							else
							{
								if (num3 == 0 & value == "Left")
								{
									PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] - num4 * 64 + 64);
								}
								else
								{
									if (num3 == 1 & value == "Left")
									{
										PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] - num4 * 64);
									}
									else
									{
										// Reached when footedness is 0 or 1 with a value other
										// than "Left" or "Right", or whenever value is "Both".
										// Only "Both" writes anything, as code 2 through + 128;
										// "N/A" or any other string leaves the byte unchanged on
										// this path.
										if (num3 <= 1 || !(value != "Both"))
										{
											if (value == "Both")
											{
												PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] - num4 * 64 + 128);
											}
										}
										else
										{
											// Otherwise the choice relies on StrongerFoot from
											// PlayerSaveData and steps the byte by 64 or 128 based
											// on its current range.
											if (playerData.Fitness.StrongerFoot == value)
											{
												// StrongerFoot matches value, so the code is moved
												// toward 0 by subtracting 128 or 64 according to the
												// byte's range. Below 64 the code is already 0 and
												// nothing changes. Example: 150 (code 2) becomes 22
												// (code 0).
												if ((int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] >= 128)
												{
													PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] - 128);
												}
												else
												{
													if ((int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] >= 64 && (int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] < 128)
													{
														PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] - 64);
													}
												}
											}
											else
											{
												// value differs from StrongerFoot, so the code is
												// moved toward 1. For example, 150 (code 2) becomes
												// 86 and 10 (code 0) becomes 74, while a byte from
												// 64 to 127 already holds code 1 and is left as it
												// is.
												if ((int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] >= 128)
												{
													PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] - 64);
												}
												else
												{
													if ((int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] < 64)
													{
														PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] = (byte)((int)PES2011.Main.SaveBytes[this.Offsets.FavouredSideOffset] + 64);
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Fixed indices into SaveBytes for the fields this class edits. Footedness, the registered
		/// position and the twelve position flags sit in the consecutive bytes 120 to 133, and the
		/// favoured side sits at 149.
		/// </summary>
		public class OffsetTable
		{
			internal int GoalkeeperOffset;
			internal int CentreWingerOffset;
			internal int CentreBackOffset;
			internal int SweeperBackOffset;
			internal int DefensiveMidfielderOffset;
			internal int WingBackOffset;
			internal int CentreMidfielderOffset;
			internal int SupportMidfielderOffset;
			internal int AttackingMidfielderOffset;
			internal int WingerOffset;
			internal int SecondStrikerOffset;
			internal int CentreForwardOffset;
			internal int RegisteredOffset;
			internal int FavouredSideOffset;
			internal int FootednessOffset;
			/// <summary>
			/// These values are the defaults every PlayerSettings starts with; the order of the
			/// twelve flag offsets matches the order of the boolean properties above.
			/// </summary>
			public OffsetTable()
			{
				this.GoalkeeperOffset = 122;
				this.CentreWingerOffset = 123;
				this.CentreBackOffset = 124;
				this.SweeperBackOffset = 125;
				this.DefensiveMidfielderOffset = 126;
				this.WingBackOffset = 127;
				this.CentreMidfielderOffset = 128;
				this.SupportMidfielderOffset = 129;
				this.AttackingMidfielderOffset = 130;
				this.WingerOffset = 131;
				this.SecondStrikerOffset = 132;
				this.CentreForwardOffset = 133;
				this.RegisteredOffset = 121;
				this.FavouredSideOffset = 149;
				this.FootednessOffset = 120;
			}
		}
	}
}
