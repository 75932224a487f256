/*
 * Exposes one team's data as properties that read and write shared static byte buffers directly:
 * PES2011.Main.WorkBytes, SecondaryBytes and TertiaryBytes, plus TeamDataCore.sectionFive for
 * chants. Apart from HomeStadium, nothing is cached, so each getter returns what the buffers hold
 * at that moment and each setter changes them at once; the buffers must be filled before any
 * property is used. Every position comes from Offsets and every count from Sizes, and the Main
 * helpers arr2int, byteArr2intArr and intArr2byteArr do the conversions. The normal, A and B
 * formations share one layout, with A and B reached by adding a stride to the normal positions.
 */
using PesTeamData;using System;using System.Collections.Generic;
using System.Text;

namespace PesTeamData
{

    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

    internal sealed partial class TeamRecord
    {
        /// <summary>
        /// Properties look positions up on every call, so changing a field in either table after
        /// construction moves all later reads and writes.
        /// </summary>
        internal TeamRecord.OffsetTable Offsets;

        internal TeamRecord.SizeTable Sizes;

        /// <summary>
        /// Each record gets its own fresh tables with the default positions, so editing one
        /// record's tables does not affect another record.
        /// </summary>
        internal TeamRecord()
        {
            Offsets = new TeamRecord.OffsetTable();
            Sizes = new TeamRecord.SizeTable();
        }

        /// <summary>
        /// Names are stored in 18 fixed slots of 72 bytes in WorkBytes, starting at BaseOffset.
        /// Slot i begins at BaseOffset + i * 72, so slot 2 starts 144 bytes in.
        /// </summary>
        public string[] Teamname
        {
            get
            {
                string[] names = new string[this.Sizes.TeamCount];
                for (int i = 0; i < this.Sizes.TeamCount; i++)
                {
                    // Decodes the whole 72-byte slot as UTF-8 and keeps only the text before the
                    // first NUL, so padding and anything after a terminator are dropped. An empty
                    // result is replaced by the placeholder below.
                    names[i] = new UTF8Encoding().GetString(PES2011.Main.WorkBytes, Offsets.BaseOffset + (i * this.Sizes.TeamRecordSize), this.Sizes.TeamRecordSize).Split(new char[] { '\0' })[0];
                    if (names[i] == null || names[i] == "")
                    {
                        names[i] = @"<unnamed>";
                    }

                }
                return names;
            }

            set
            {
                // Writes value.Length slots rather than TeamCount. A shorter array leaves the
                // later slots untouched, and a longer one keeps writing at the same 72-byte stride
                // past slot 17.
                for (int i = 0; i < value.Length; i++)
                {
                    // Maps null and the getter's placeholder back to an empty slot, so a
                    // read-modify-write round trip keeps unnamed teams empty. Note that the
                    // caller's array is changed in place.
                    if (value[i] == null || value[i] == @"<unnamed>")
                    {
                        value[i] = "";
                    }

                    // PadRight counts characters, not bytes, and only the first 72 encoded bytes
                    // are copied. "ABC" becomes 3 bytes plus 69 NULs, while multi-byte characters
                    // or text longer than 72 bytes push the tail out of the slot.
                    System.Buffer.BlockCopy(new System.Text.UTF8Encoding().GetBytes(value[i].PadRight(Sizes.TeamRecordSize, '\0')), 0, PES2011.Main.WorkBytes, Offsets.BaseOffset + (i * Sizes.TeamRecordSize), Sizes.TeamRecordSize);
                }
            }
        }

        /// <summary>
        /// Three bytes at ShortNameOffset 1368 in WorkBytes. When all three are spaces, the getter
        /// reads three bytes at 1370 in SecondaryBytes instead; the setter only ever writes to
        /// WorkBytes.
        /// </summary>
        public string Shortname
        {
            get
            {
                byte[] bytes = new byte[3];
                System.Buffer.BlockCopy(PES2011.Main.WorkBytes, Offsets.ShortNameOffset, bytes, 0, bytes.Length);
                string name = new System.Text.UTF8Encoding().GetString(bytes);
                if (name == "   ")
                {
                    // The fallback result is returned as read, even if it is also blank.
                    System.Buffer.BlockCopy(PES2011.Main.SecondaryBytes, Offsets.ShortNameOffset + 2, bytes, 0, bytes.Length);
                    name = new System.Text.UTF8Encoding().GetString(bytes);
                }

                return name;
            }
            set
            {
                byte[] s = new byte[3];
                // Copies at most three characters, and extra ones are ignored; missing ones stay
                // 0, so "AB" is stored as 'A', 'B', 0. Characters above 255 become a space,
                // because Convert.ToByte would throw OverflowException for them.
                for (int i = 0; i < value.Length && i < s.Length; i++)
                {
                    if (value[i] > 255)
                    {
                        s[i] = System.Convert.ToByte(' ');
                    }

                    else s[i] = System.Convert.ToByte(value[i]);

                }
                System.Buffer.BlockCopy(s, 0, PES2011.Main.WorkBytes, Offsets.ShortNameOffset, s.Length);
            }
        }

        /// <summary>
        /// Reads a signed 16-bit value at 1384 in BitConverter's machine byte order, so raw values
        /// above 32767 come back negative. There is no setter.
        /// </summary>
        public int GameID
        {
            get
            {
                byte[] k = new byte[2];
                System.Buffer.BlockCopy(PES2011.Main.WorkBytes, Offsets.GameIdOffset, k, 0, 2);
                return System.BitConverter.ToInt16(k, 0);
            }
        }

        /// <summary>
        /// Combines the first two bytes of SecondaryBytes, keeping only the low five bits of the
        /// second byte. On a little-endian machine, bytes 0x10, 0x45 give 0x45 % 32 = 5 and a
        /// result of 0x0510 = 1296.
        /// </summary>
        public int Nationality
        {
            get
            {
                byte[] k = new byte[2];
                System.Buffer.BlockCopy(PES2011.Main.SecondaryBytes, 0, k, 0, 2);
                int nationID = k[1] % 32;
                byte[] b = System.BitConverter.GetBytes(nationID);
                k[1] = b[0];
                return System.BitConverter.ToInt16(k, 0);

            }
        }

        // No file of the project holds where this game's team record keeps the home stadium, so it
        // is kept in memory only: read as 0 and never written back.
        private int homeStadium;
        public int HomeStadium
        {
            get
            {
                return homeStadium;
            }

            set
            {
                homeStadium = value;
            }
        }
        /// <summary>
        /// Lives in TeamDataCore.sectionFive at index 2 rather than in the Main buffers. The setter
        /// truncates the value to a byte (300 becomes 44), and if the next byte at index 3 is 255,
        /// it resets that byte to 0.
        /// </summary>
        public int Chants
        {
            get
            {
                return PesTeamData.Core.TeamDataCore.sectionFive[Offsets.ChantsOffset];
            }
            set
            {
                PesTeamData.Core.TeamDataCore.sectionFive[Offsets.ChantsOffset] = (byte)value;
                if (PesTeamData.Core.TeamDataCore.sectionFive[Offsets.ChantsOffset + 1] == 255) PesTeamData.Core.TeamDataCore.sectionFive[Offsets.ChantsOffset + 1] = 0;

            }
        }


        /// <summary>
        /// Two bytes at 1374, read as unsigned 16-bit. The setter converts the uint to four bytes
        /// and copies only the first two, so on a little-endian machine the upper half is dropped:
        /// 0x12345 is stored as 0x2345.
        /// </summary>
        public uint Flag
        {
            get
            {
                return (uint)System.BitConverter.ToUInt16(PES2011.Main.WorkBytes, Offsets.FlagOffset);
            }
            set
            {
                System.Buffer.BlockCopy(System.BitConverter.GetBytes(value), 0, PES2011.Main.WorkBytes, Offsets.FlagOffset, 2);
            }
        }
        /// <summary>
        /// The squad is 32 four-byte entries at SquadOffset in TertiaryBytes, each turned into a
        /// long by arr2long.
        /// </summary>
        public long[] Squad
        {
            get
            {
                long[] arr2 = new long[Sizes.SquadCount];
                for (int i = 0; i < Sizes.SquadCount; i++)
                {
                    byte[] se = new byte[4];
                    System.Buffer.BlockCopy(PES2011.Main.TertiaryBytes, Offsets.SquadOffset + (i * se.Length), se, 0, se.Length);
                    arr2[i] = PES2011.Main.arr2long(se, 0);
                }
                return arr2;
            }
            set
            {

                byte[] x = new byte[128];
                // Each id is looked up linearly in MainWindow._ListOfPlayers and replaced by the
                // first four bytes of that player's hodnotaByte. An id with no match leaves four
                // zero bytes, and slots past value.Length also stay zero. More than 32 ids run
                // past the 128-byte array and throw IndexOutOfRangeException.
                for (int i = 0; i < value.Length; i++)
                {
                    byte[] o = new byte[4];
                    for (int j = 0; j < editor.MainWindow._ListOfPlayers.Count; j++)
                    {
                        editor.PlayerPES buffer = editor.MainWindow._ListOfPlayers[j];
                        if (buffer.Id == value[i])
                        {
                            o = buffer.hodnotaByte;
                            break;
                        }

                    }
                    x[4 * i] = o[0];
                    x[4 * i + 1] = o[1];
                    x[4 * i + 2] = o[2];
                    x[4 * i + 3] = o[3];

                }

                // The same 128 bytes go to TertiaryBytes and, as a second copy, to SecondaryBytes
                // at SquadBackupOffset 1408. The getter reads only the TertiaryBytes copy, so this
                // setter is where the two are written together.
                System.Buffer.BlockCopy(x, 0, PES2011.Main.TertiaryBytes, Offsets.SquadOffset, x.Length);
                System.Buffer.BlockCopy(x, 0, PES2011.Main.SecondaryBytes, Offsets.SquadBackupOffset, x.Length);
            }
        }

        /// <summary>
        /// Reads Sizes.SquadCount (32) entries starting at 128 in TertiaryBytes, right after the
        /// squad block. The setter writes as many entries as the array holds.
        /// </summary>
        public int[] Numbers
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.NumbersOffset, Sizes.SquadCount, ref PES2011.Main.TertiaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.NumbersOffset, value.Length, value, ref PES2011.Main.TertiaryBytes); }
        }
        /// <summary>
        /// Uses the same entry count as Numbers, but reads from SecondaryBytes at 1376.
        /// </summary>
        public int[] Order
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.OrderOffset, Sizes.SquadCount, ref PES2011.Main.SecondaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.OrderOffset, value.Length, value, ref PES2011.Main.SecondaryBytes); }
        }

        /// <summary>
        /// Four entries at 1536 in SecondaryBytes. Every switch case, including default, leaves the
        /// value as it is, so the entries pass through unchanged in both directions.
        /// </summary>
        public int[] QuickFormationABXY
        {
            get
            {
                int[] x = PES2011.Main.byteArr2intArr(Offsets.QuickFormationOffset, 4, ref PES2011.Main.SecondaryBytes);
                for (int i = 0; i < x.Length; i++)
                {
                    switch (x[i])
                    {
                        case 0:
                            break;
                        case 1:
                            x[i] = 1;
                            break;
                        case 2:
                            x[i] = 2;
                            break;
                        case 3:
                            x[i] = 3;
                            break;
                        case 4:
                            x[i] = 4;
                            break;
                        case 5:
                            x[i] = 5;
                            break;
                        case 6:
                            x[i] = 6;
                            break;
                        case 7:
                            x[i] = 7;
                            break;
                        case 8:
                            x[i] = 8;
                            break;
                        case 9:
                            x[i] = 9;
                            break;
                        case 10:
                            x[i] = 10;
                            break;
                        default:
                            break;
                    }
                }
                return x;
            }
            set
            {
                // Copies the input first, so the loop below never modifies the caller's array.
                int[] vytah = new int[value.Length];
                value.CopyTo(vytah, 0);
                for (int i = 0; i < vytah.Length; i++)
                {
                    switch (vytah[i])
                    {
                        case 0:
                            break;
                        case 1:
                            vytah[i] = 1;
                            break;
                        case 2:
                            vytah[i] = 2;
                            break;
                        case 3:
                            vytah[i] = 3;
                            break;
                        case 4:
                            vytah[i] = 4;
                            break;
                        case 5:
                            vytah[i] = 5;
                            break;
                        case 6:
                            vytah[i] = 6;
                            break;
                        case 7:
                            vytah[i] = 7;
                            break;
                        case 8:
                            vytah[i] = 8;
                            break;
                        case 9:
                            vytah[i] = 9;
                            break;
                        case 10:
                            vytah[i] = 10;
                            break;
                        default:
                            break;
                    }
                }
                PES2011.Main.intArr2byteArr(Offsets.QuickFormationOffset, vytah.Length, vytah, ref PES2011.Main.SecondaryBytes);
            }
        }
        /// <summary>
        /// OverlappingCB (1540) and the set-piece and captain properties below (1548 to 1554) each
        /// own one byte in SecondaryBytes. Reads go through arr2int; writes cast to byte, so only
        /// the low eight bits survive: 256 stores 0 and -1 stores 255.
        /// </summary>
        public int OverlappingCB
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.OverlappingCBOffset); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.OverlappingCBOffset] = (byte)value;
            }
        }

        public int CornerLeft
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.CornerLeftOffset); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.CornerLeftOffset] = (byte)value;
            }
        }
        public int CornerRight
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.CornerRightOffset); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.CornerRightOffset] = (byte)value;
            }

        }
        public int FreeKick2
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.FreeKick2Offset); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.FreeKick2Offset] = (byte)value;
            }

        }
        public int LongFK
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.LongFKOffset); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.LongFKOffset] = (byte)value;
            }

        }
        public int ShortFK
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.ShortFKOffset); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.ShortFKOffset] = (byte)value;
            }

        }
        public int PenaltyTaker
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.PenaltyTakerOffset); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.PenaltyTakerOffset] = (byte)value;
            }

        }
        public int Captain
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.CaptainOffset); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.CaptainOffset] = (byte)value;
            }
        }
        /// <summary>
        /// Three entries starting at 1541, right after the OverlappingCB byte.
        /// </summary>
        public int[] FormaceSpolecne_GoUpPlayers
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.GoUpPlayersOffset, 3, ref PES2011.Main.SecondaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.GoUpPlayersOffset, value.Length, value, ref PES2011.Main.SecondaryBytes); }
        }

        /// <summary>
        /// Eleven entries, one per player, at 1580. The arrow and index-card blocks below use the
        /// same layout at 1591, 1602 and 1613.
        /// </summary>
        public int[] FormaceNormal_Role
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.FormaceNormalRoleOffset, Sizes.PlayerCount, ref PES2011.Main.SecondaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.FormaceNormalRoleOffset, value.Length, value, ref PES2011.Main.SecondaryBytes); }
        }
        /// <summary>
        /// Coordinates are stored as byte pairs x, y from 1560, with pair i at 1560 + 2i, so pair 3
        /// is read from 1566 and 1567. The result has 11 rows, but only the first 10
        /// (FormationEntryCount) are filled, so row 10 always comes back 0.
        /// </summary>
        public int[,] FormaceNormal_SouradniceXY
        {
            get
            {
                int[,] souradnice = new int[Sizes.PlayerCount, 2];
                for (int i = 0; i < Sizes.FormationEntryCount; i++)
                {
                    byte[] x = new byte[1];
                    byte[] y = new byte[1];
                    System.Buffer.BlockCopy(PES2011.Main.SecondaryBytes, Offsets.FormaceNormalXYOffset + 2 * i, x, 0, 1);
                    System.Buffer.BlockCopy(PES2011.Main.SecondaryBytes, Offsets.FormaceNormalXYOffset + 2 * i + 1, y, 0, 1);
                    souradnice[i, 0] = PES2011.Main.arr2int(x, 0);
                    souradnice[i, 1] = PES2011.Main.arr2int(y, 0);
                }
                return souradnice;
            }
            set
            {
                // Writes 20 bytes from the first 10 rows and ignores row 10, so the array needs at
                // least 10 rows. A coordinate outside 0 to 255 makes Convert.ToByte throw
                // OverflowException before anything is copied into the buffer.
                byte[] souradnice = new byte[Sizes.FormationEntryCount * 2];
                for (int i = 0; i < souradnice.Length; i += 2)
                {
                    souradnice[i] = Convert.ToByte(value[i / 2, 0]);
                    souradnice[i + 1] = Convert.ToByte(value[i / 2, 1]);
                }
                System.Buffer.BlockCopy(souradnice, 0, PES2011.Main.SecondaryBytes, Offsets.FormaceNormalXYOffset, souradnice.Length);
            }

        }


        public int[] FormaceNormal_SipkyATT
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.FormaceNormalAttackArrowOffset, Sizes.PlayerCount, ref PES2011.Main.SecondaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.FormaceNormalAttackArrowOffset, value.Length, value, ref PES2011.Main.SecondaryBytes); }
        }


        public int[] FormaceNormal_SipkyDEF
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.FormaceNormalDefenceArrowOffset, Sizes.PlayerCount, ref PES2011.Main.SecondaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.FormaceNormalDefenceArrowOffset, value.Length, value, ref PES2011.Main.SecondaryBytes); }
        }
        public int[] FormaceNormal_IndexKartyAD
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.FormaceNormalIndexCardOffset, Sizes.PlayerCount, ref PES2011.Main.SecondaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.FormaceNormalIndexCardOffset, value.Length, value, ref PES2011.Main.SecondaryBytes); }

        }
        /// <summary>
        /// Formation A reuses the normal layout shifted by FormaceAStride (196), so its roles start
        /// at 1776.
        /// </summary>
        public int[] FormaceA_Role
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.FormaceNormalRoleOffset + Offsets.FormaceAStride, Sizes.PlayerCount, ref PES2011.Main.SecondaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.FormaceNormalRoleOffset + Offsets.FormaceAStride, value.Length, value, ref PES2011.Main.SecondaryBytes); }
        }
        public int[,] FormaceA_SouradniceXY
        {
            get
            {
                int[,] souradnice = new int[Sizes.PlayerCount, 2];
                for (int i = 0; i < Sizes.FormationEntryCount; i++)
                {
                    byte[] x = new byte[1];
                    byte[] y = new byte[1];
                    // Pair i of formation A is read from 1756 + 2i and 1757 + 2i. As in the normal
                    // formation, row 10 of the result stays 0.
                    System.Buffer.BlockCopy(PES2011.Main.SecondaryBytes, Offsets.FormaceNormalXYOffset + Offsets.FormaceAStride + 2 * i, x, 0, 1);
                    System.Buffer.BlockCopy(PES2011.Main.SecondaryBytes, Offsets.FormaceNormalXYOffset + Offsets.FormaceAStride + 2 * i + 1, y, 0, 1);
                    souradnice[i, 0] = PES2011.Main.arr2int(x, 0);
                    souradnice[i, 1] = PES2011.Main.arr2int(y, 0);
                }
                return souradnice;
            }
            set
            {
                // The same 20-byte conversion as the normal setter, stored at 1756 to 1775.
                byte[] souradnice = new byte[Sizes.FormationEntryCount * 2];
                for (int i = 0; i < souradnice.Length; i += 2)
                {
                    souradnice[i] = Convert.ToByte(value[i / 2, 0]);
                    souradnice[i + 1] = Convert.ToByte(value[i / 2, 1]);
                }
                System.Buffer.BlockCopy(souradnice, 0, PES2011.Main.SecondaryBytes, Offsets.FormaceNormalXYOffset + Offsets.FormaceAStride, souradnice.Length); ;
            }
        }


        /// <summary>
        /// The arrow and index-card blocks of formation A start at 1787, 1798 and 1809.
        /// </summary>
        public int[] FormaceA_SipkyATT
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.FormaceNormalAttackArrowOffset + Offsets.FormaceAStride, Sizes.PlayerCount, ref PES2011.Main.SecondaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.FormaceNormalAttackArrowOffset + Offsets.FormaceAStride, value.Length, value, ref PES2011.Main.SecondaryBytes); }
        }
        public int[] FormaceA_SipkyDEF
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.FormaceNormalDefenceArrowOffset + Offsets.FormaceAStride, Sizes.PlayerCount, ref PES2011.Main.SecondaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.FormaceNormalDefenceArrowOffset + Offsets.FormaceAStride, value.Length, value, ref PES2011.Main.SecondaryBytes); }
        }
        public int[] FormaceA_IndexKartyAD
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.FormaceNormalIndexCardOffset + Offsets.FormaceAStride, Sizes.PlayerCount, ref PES2011.Main.SecondaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.FormaceNormalIndexCardOffset + Offsets.FormaceAStride, value.Length, value, ref PES2011.Main.SecondaryBytes); }

        }



        /// <summary>
        /// Formation B is shifted by FormaceBStride (392), twice the A stride, so its roles start
        /// at 1972.
        /// </summary>
        public int[] FormaceB_Role
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.FormaceNormalRoleOffset + Offsets.FormaceBStride, Sizes.PlayerCount, ref PES2011.Main.SecondaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.FormaceNormalRoleOffset + Offsets.FormaceBStride, value.Length, value, ref PES2011.Main.SecondaryBytes); }
        }
        public int[,] FormaceB_SouradniceXY
        {
            get
            {
                int[,] souradnice = new int[Sizes.PlayerCount, 2];
                for (int i = 0; i < Sizes.FormationEntryCount; i++)
                {
                    byte[] x = new byte[1];
                    byte[] y = new byte[1];
                    System.Buffer.BlockCopy(PES2011.Main.SecondaryBytes, Offsets.FormaceNormalXYOffset + Offsets.FormaceBStride + 2 * i, x, 0, 1);
                    System.Buffer.BlockCopy(PES2011.Main.SecondaryBytes, Offsets.FormaceNormalXYOffset + Offsets.FormaceBStride + 2 * i + 1, y, 0, 1);
                    souradnice[i, 0] = PES2011.Main.arr2int(x, 0);
                    souradnice[i, 1] = PES2011.Main.arr2int(y, 0);
                }
                return souradnice;
            }
            set
            {
                // Writes the B pairs to 1952 through 1971, with the same range check as the normal
                // formation.
                byte[] souradnice = new byte[Sizes.FormationEntryCount * 2];
                for (int i = 0; i < souradnice.Length; i += 2)
                {
                    souradnice[i] = Convert.ToByte(value[i / 2, 0]);
                    souradnice[i + 1] = Convert.ToByte(value[i / 2, 1]);
                }
                System.Buffer.BlockCopy(souradnice, 0, PES2011.Main.SecondaryBytes, Offsets.FormaceNormalXYOffset + Offsets.FormaceBStride, souradnice.Length); ;
            }
        }


        /// <summary>
        /// The arrow and index-card blocks of formation B start at 1983, 1994 and 2005.
        /// </summary>
        public int[] FormaceB_SipkyATT
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.FormaceNormalAttackArrowOffset + Offsets.FormaceBStride, Sizes.PlayerCount, ref PES2011.Main.SecondaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.FormaceNormalAttackArrowOffset + Offsets.FormaceBStride, value.Length, value, ref PES2011.Main.SecondaryBytes); }
        }
        public int[] FormaceB_SipkyDEF
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.FormaceNormalDefenceArrowOffset + Offsets.FormaceBStride, Sizes.PlayerCount, ref PES2011.Main.SecondaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.FormaceNormalDefenceArrowOffset + Offsets.FormaceBStride, value.Length, value, ref PES2011.Main.SecondaryBytes); }
        }
        public int[] FormaceB_IndexKartyAD
        {
            get { return PES2011.Main.byteArr2intArr(Offsets.FormaceNormalIndexCardOffset + Offsets.FormaceBStride, Sizes.PlayerCount, ref PES2011.Main.SecondaryBytes); }
            set { PES2011.Main.intArr2byteArr(Offsets.FormaceNormalIndexCardOffset + Offsets.FormaceBStride, value.Length, value, ref PES2011.Main.SecondaryBytes); }

        }

        /// <summary>
        /// Returns a fresh six-byte copy from 1376 in WorkBytes, so editing the returned array
        /// changes nothing until it is assigned back. The setter copies value.Length bytes, so an
        /// array longer than six also overwrites the bytes that follow.
        /// </summary>
        public byte[] ColorsOfSupporters
        {
            get
            {
                byte[] a = new byte[6];
                System.Buffer.BlockCopy(PES2011.Main.WorkBytes, Offsets.ColorsOffset, a, 0, a.Length);

                return a;
            }
            set
            {
                System.Buffer.BlockCopy(value, 0, PES2011.Main.WorkBytes, Offsets.ColorsOffset, value.Length);
            }
        }
        /// <summary>
        /// The normal-formation tactics are single bytes at 1736 to 1743 in SecondaryBytes, written
        /// with the same byte cast as the set-piece fields.
        /// </summary>
        public int FormaceNormal_PlayerSupport
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.PlayerSupportOffset); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.PlayerSupportOffset] = (byte)value;
            }
        }
        /// <summary>
        /// Stored inverted as 100 minus the shown value: setting 30 stores 70, and reading 70
        /// returns 30. Inputs above 100 go negative before the cast and wrap, so 120 is stored as
        /// 236.
        /// </summary>
        public int FormaceNormal_SupportRange
        {
            get { return 100 - PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.SupportRangeOffset); }
            set
            {
                value = -value + 100;
                PES2011.Main.SecondaryBytes[Offsets.SupportRangeOffset] = (byte)value;
            }
        }
        public int FormaceNormal_PositionSwitch
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.PositionSwitchOffset); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.PositionSwitchOffset] = (byte)value;
            }
        }
        public int FormaceNormal_AttackingStyle
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.AttackingStyleOffset); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.AttackingStyleOffset] = (byte)value;
            }
        }
        public int FormaceNormal_Pressing
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.PressingOffset); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.PressingOffset] = (byte)value;
            }
        }
        public int FormaceNormal_DefensiveLine
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.DefensiveLineOffset); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.DefensiveLineOffset] = (byte)value;
            }
        }
        /// <summary>
        /// Uses the same 100-minus inversion as SupportRange.
        /// </summary>
        public int FormaceNormal_Compactness
        {
            get { return (100 - PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.CompactnessOffset)); }
            set
            {
                value = -value + 100;
                PES2011.Main.SecondaryBytes[Offsets.CompactnessOffset] = (byte)value;
            }
        }
        /// <summary>
        /// Values above 1 are clamped to 1. Negative values are not clamped, so -1 is stored as 255
        /// by the cast.
        /// </summary>
        public int FormaceNormal_DefensiveStrategy
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.DefensiveStrategyOffset); }
            set
            {
                if (value > 1) value = 1;
                PES2011.Main.SecondaryBytes[Offsets.DefensiveStrategyOffset] = (byte)value;
            }
        }

        /// <summary>
        /// The formation A tactics sit at the normal positions plus 196, from 1932 to 1939.
        /// </summary>
        public int FormaceA_PlayerSupport
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.PlayerSupportOffset + Offsets.FormaceAStride); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.PlayerSupportOffset + Offsets.FormaceAStride] = (byte)value;
            }
        }
        /// <summary>
        /// Inverted like the normal support range, at 1933.
        /// </summary>
        public int FormaceA_SupportRange
        {
            get { return 100 - PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.SupportRangeOffset + Offsets.FormaceAStride); }
            set
            {
                value = -value + 100;
                PES2011.Main.SecondaryBytes[Offsets.SupportRangeOffset + Offsets.FormaceAStride] = (byte)value;
            }
        }
        public int FormaceA_PositionSwitch
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.PositionSwitchOffset + Offsets.FormaceAStride); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.PositionSwitchOffset + Offsets.FormaceAStride] = (byte)value;
            }
        }
        public int FormaceA_AttackingStyle
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.AttackingStyleOffset + Offsets.FormaceAStride); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.AttackingStyleOffset + Offsets.FormaceAStride] = (byte)value;
            }
        }
        public int FormaceA_Pressing
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.PressingOffset + Offsets.FormaceAStride); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.PressingOffset + Offsets.FormaceAStride] = (byte)value;
            }
        }
        public int FormaceA_DefensiveLine
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.DefensiveLineOffset + Offsets.FormaceAStride); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.DefensiveLineOffset + Offsets.FormaceAStride] = (byte)value;
            }
        }
        public int FormaceA_Compactness
        {
            get { return (100 - PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.CompactnessOffset + Offsets.FormaceAStride)); }
            set
            {
                value = -value + 100;
                PES2011.Main.SecondaryBytes[Offsets.CompactnessOffset + Offsets.FormaceAStride] = (byte)value;
            }
        }
        /// <summary>
        /// Clamped to at most 1 like the normal strategy, at 1939.
        /// </summary>
        public int FormaceA_DefensiveStrategy
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.DefensiveStrategyOffset + Offsets.FormaceAStride); }
            set
            {
                if (value > 1) value = 1;
                PES2011.Main.SecondaryBytes[Offsets.DefensiveStrategyOffset + Offsets.FormaceAStride] = (byte)value;
            }
        }

        /// <summary>
        /// The formation B tactics sit at the normal positions plus 392, from 2128 to 2135.
        /// </summary>
        public int FormaceB_PlayerSupport
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.PlayerSupportOffset + Offsets.FormaceBStride); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.PlayerSupportOffset + Offsets.FormaceBStride] = (byte)value;
            }
        }
        public int FormaceB_SupportRange
        {
            get { return 100 - PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.SupportRangeOffset + Offsets.FormaceBStride); }
            set
            {
                value = -value + 100;
                PES2011.Main.SecondaryBytes[Offsets.SupportRangeOffset + Offsets.FormaceBStride] = (byte)value;
            }
        }
        public int FormaceB_PositionSwitch
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.PositionSwitchOffset + Offsets.FormaceBStride); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.PositionSwitchOffset + Offsets.FormaceBStride] = (byte)value;
            }
        }
        public int FormaceB_AttackingStyle
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.AttackingStyleOffset + Offsets.FormaceBStride); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.AttackingStyleOffset + Offsets.FormaceBStride] = (byte)value;
            }
        }
        public int FormaceB_Pressing
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.PressingOffset + Offsets.FormaceBStride); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.PressingOffset + Offsets.FormaceBStride] = (byte)value;
            }
        }
        public int FormaceB_DefensiveLine
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.DefensiveLineOffset + Offsets.FormaceBStride); }
            set
            {
                PES2011.Main.SecondaryBytes[Offsets.DefensiveLineOffset + Offsets.FormaceBStride] = (byte)value;
            }
        }
        public int FormaceB_Compactness
        {
            get { return (100 - PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.CompactnessOffset + Offsets.FormaceBStride)); }
            set
            {
                value = -value + 100;
                PES2011.Main.SecondaryBytes[Offsets.CompactnessOffset + Offsets.FormaceBStride] = (byte)value;
            }
        }
        /// <summary>
        /// The same clamp to at most 1, at 2135.
        /// </summary>
        public int FormaceB_DefensiveStrategy
        {
            get { return PES2011.Main.arr2int(PES2011.Main.SecondaryBytes, Offsets.DefensiveStrategyOffset + Offsets.FormaceBStride); }
            set
            {
                if (value > 1) value = 1;
                PES2011.Main.SecondaryBytes[Offsets.DefensiveStrategyOffset + Offsets.FormaceBStride] = (byte)value;
            }
        }
    }

}
