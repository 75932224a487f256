/*
 * Loads a PES2009 option file chosen by the user into the editor's in-memory lists. It checks the
 * file size and repacks an XBOX image into one contiguous buffer. It then parses fixed-size player
 * records into Of2Players, team blocks into FormationOptions, and stadium and league names into
 * Fixtures and CompetitionSeasons. Each table is read at a base offset plus index times a record
 * stride, and a progress dialog advances once per record while the form is disabled. Players are
 * then linked to teams by matching ids against team rosters, and the distinct team names are
 * sorted into EventQueue.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace SquadEditor
{
	internal partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Click handler for loading an option file; it acts only when Game is PES2009, returns at
		/// once for UNKNOW, and does nothing for any other value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLoadClick(object sender, System.EventArgs e)
		{
			if (Game == MainForm.GameVersion.UNKNOW)
			{
				return;
			}
			if (Game == MainForm.GameVersion.PES2009)
			{
				Forms2.ProgressDialog progress = new Forms2.ProgressDialog();
				progress.Owner = this;
				try
				{
					// The dialog starts from the current FooterText, and its filter offers files
					// whose name contains defaultEditFileName plus an all-files fallback.
					this.openFileDialog.FileName = this.FooterText;
					this.openFileDialog.Title = "Select Option File (OF2) ...";
					this.openFileDialog.Filter = Game.ToString() + " option file|*" + this.defaultEditFileName + "*|All files (*.*)|*.*";
					if (this.openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						FileInfo fileInfo = new FileInfo(this.openFileDialog.FileName);
						// The size must match ExpectedFileSize2 exactly; any other length is
						// rejected before anything is cleared, so the previously loaded data stays
						// in place.
						if (fileInfo.Length != ExpectedFileSize2)
						{
							this.Cursor = Cursors.Default;
							progress.Close();
							this.StatusBox.Text = "Corrupted or no " + Game.ToString() + " [" + Platform + "] option file ...";
							MessageBox.Show("This is not " + Game.ToString() + " [" + Platform + "] option file or corrupted file ...", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
						}
						else
						{
							// The chosen path is recorded and the old player and team lists are
							// emptied before parsing, so a failure part way through leaves partly
							// filled lists rather than the old ones.
							this.SetFooterText(this.openFileDialog.FileName);
							this.Of2Players.RemoveRange(0, this.Of2Players.Count);
							FormationOptions.RemoveRange(0, FormationOptions.Count);
							if (NoticeText == "OF2")
							{
								DayCounter = 0;
							}
							progress.Show();
							// The form is disabled while DoEvents keeps the progress dialog
							// painting; both the success path and the catch block set Enabled back
							// to true.
							this.Enabled = false;
							System.Windows.Forms.Application.DoEvents();
							progress.progressBar.Visible = true;
							progress.progressBar.Minimum = 0;
							progress.progressBar.Value = 0;
							progress.progressBar.Maximum = PlayerCount;
							progress.messageLabel.Text = "Loading players data ...";
							progress.Refresh();
							this.fileData = File.ReadAllBytes(this.openFileDialog.FileName);
							// The XBOX image is gathered from separated segments and packed end to
							// end, so later offsets apply to both platforms. Each destination
							// offset is the sum of the earlier lengths, e.g. 256 + 692224 = 692480
							// for the third copy, and all seven lengths add up to the full
							// 3747600-byte buffer.
							if (Platform == "XBOX")
							{
								byte[] ba = new byte[3747600];
								Buffer.BlockCopy(this.fileData, 1042, ba, 0, 256);
								Buffer.BlockCopy(this.fileData, 53248, ba, 256, 692224);
								Buffer.BlockCopy(this.fileData, 761856, ba, 692480, 696320);
								Buffer.BlockCopy(this.fileData, 1466368, ba, 1388800, 696320);
								Buffer.BlockCopy(this.fileData, 2170880, ba, 2085120, 696320);
								Buffer.BlockCopy(this.fileData, 2875392, ba, 2781440, 696320);
								Buffer.BlockCopy(this.fileData, 3579904, ba, 3477760, 269840);
								this.fileData = new byte[ba.LongLength];
								Buffer.BlockCopy(ba, 0, this.fileData, 0, ba.Length);
							}
							// The byte at 0x010c selects the version label shown in the status
							// text; 0x41 through 0x46 map to a label and any other value keeps
							// "1.0".
							string version = "1.0";
							if (this.fileData[0x010c] == 0x41)
							{
								version = "1.10";
							}
							switch (this.fileData[0x010c])
							{
								case 0x42:
								version = "1.20";
								break;
								case 0x43:
								version = "1.30";
								break;
								case 0x44:
								version = "1.40";
								break;
								case 0x45:
								version = "1.50???";
								break;
								case 0x46:
								version = "1.60???";
								break;
							}
							// CurrentUser receives the version label, not a user name.
							CurrentUser = version;
							for (int i = 0; i < PlayerCount; ++i)
							{
								System.Windows.Forms.Application.DoEvents();
								// Each player gets a fresh buffer of ExpectedFileSize bytes taken
								// from PlayerDataOffset + i * ExpectedFileSize; RawData later
								// takes its own copy of it.
								SetIvData(new byte[ExpectedFileSize]);
								Buffer.BlockCopy(this.fileData, PlayerDataOffset + i * ExpectedFileSize, GetIvData(), 0, ExpectedFileSize);
								PlayerData.PlayerBytesReader m = new PlayerData.PlayerBytesReader();
								m.Data = GetIvData();
								PlayerRecord h = new PlayerRecord();
								h.Field01 = this.DecodeLabel(m.ReadField01());
								h.Id = m.GetId();
								h.Id = m.GetId();
								// AppSettings yields null when "playerNames" is missing, so an
								// absent or unknown setting falls through to the raw name.
								// "FirstUp" lowercases the name and passes each \w+ run to
								// CapitalizeWord.
								if (ConfigurationManager.AppSettings["playerNames"] == "FirstUp")
								{
									h.Name = Regex.Replace(m.GetName().ToLower(), "\\w+", new MatchEvaluator(CapitalizeWord));
								}
								else if (ConfigurationManager.AppSettings["playerNames"] == "ToUpper")
								{
									h.Name = m.GetName().ToUpper();
								}
								else if (ConfigurationManager.AppSettings["playerNames"] == "ToLower")
								{
									h.Name = m.GetName().ToLower();
								}
								else
								{
									h.Name = m.GetName();
								}
								h.Field02 = m.ReadField02();
								h.Field03 = m.ReadField03();
								h.Field04 = m.ReadField04();
								h.Field05 = m.ReadField05();
								h.Field06 = m.ReadField06();
								h.Field07 = m.ReadField07();
								h.Field08 = this.DecodeBytes(m.ReadField08());
								h.Field09 = m.ReadField09();
								h.Field10 = m.ReadField10();
								h.Field11 = m.ReadField11();
								h.Field12 = m.ReadField12();
								h.Field13 = m.ReadField13();
								h.Field14 = m.ReadField14();
								h.Field15 = m.ReadField15();
								h.Field16 = m.ReadField16();
								h.Field17 = m.ReadField17();
								h.Field18 = m.ReadField18();
								h.Field19 = m.ReadField19();
								h.Field20 = m.ReadField20();
								h.Field21 = m.ReadField21();
								h.Field22 = m.ReadField22();
								h.Field23 = m.ReadField23();
								h.Field24 = m.ReadField24();
								h.Field25 = m.ReadField25();
								h.Field26 = m.ReadField26();
								h.Field27 = m.ReadField27();
								h.Field28 = m.ReadField28();
								h.Field29 = m.ReadField29();
								h.Field30 = m.ReadField30();
								h.Field31 = m.ReadField31();
								h.Field32 = m.ReadField32();
								h.Field33 = m.ReadField33();
								h.Field34 = m.ReadField34();
								h.Field35 = m.ReadField35();
								h.Field36 = m.ReadField36();
								h.Field37 = m.ReadField37();
								h.Field38 = m.ReadField38();
								h.Field39 = m.ReadField39();
								h.Field40 = m.ReadField40();
								h.Field41 = m.ReadField41();
								h.Field42 = m.ReadField42();
								h.Field43 = m.ReadField43();
								h.Field44 = m.ReadField44();
								h.Field45 = m.ReadField45();
								h.Field46 = m.ReadField46();
								h.Field47 = m.ReadField47();
								h.Field48 = m.ReadField48();
								h.Field49 = m.ReadField49();
								h.Field50 = m.ReadField50();
								h.Field51 = m.ReadField51();
								h.Field52 = m.ReadField52();
								h.Field53 = m.ReadField53();
								h.Field54 = m.ReadField54();
								h.Field55 = Convert.ToInt32(m.ReadField55());
								h.Field56 = m.ReadField56();
								h.Field57 = m.ReadField57();
								h.Field58 = m.ReadField58();
								h.Field59 = m.ReadField59();
								h.Field60 = m.ReadField60();
								h.Field61 = m.ReadField61();
								h.Field62 = m.ReadField62();
								h.Field63 = m.ReadField63();
								h.Field64 = m.ReadField64();
								h.Field65 = m.ReadField65();
								h.Field66 = m.ReadField66();
								h.Field67 = m.ReadField67();
								h.Field68 = m.ReadField68();
								h.Field69 = m.ReadField69();
								// The record starts unmodified, and Index keeps its slot number in
								// the file, which the category rules below rely on.
								h.IsModified = false;
								h.Index = i;
								// IdBytes holds the id as four base-256 digits, least significant
								// first. For example, Id 51485 = 201 * 256 + 29 gives bytes 29,
								// 201, 0, 0. A negative id throws, and the catch block turns that
								// into "OF2 loading failed".
								long idValue = h.Id;
								if (idValue < 0)
								{
									throw new System.FormatException("Cannot convert negative number to array of bytes.");
								}
								for (int n = 0; n < 4; ++n)
								{
									h.IdBytes[n] = (byte)(idValue % 256);
									idValue /= 256;
								}
								h.Field70 = m.ReadField70();
								h.RecordState = 1;
								h.Field71 = m.ReadField71();
								h.Field72 = m.ReadField72();
								h.Field73 = m.ReadField73();
								h.Field74 = m.ReadField74();
								h.Field75 = m.ReadField75();
								h.Field76 = m.ReadField76();
								h.Field77 = m.ReadField77();
								h.Field78 = m.ReadField78();
								h.Field79 = m.ReadField79();
								h.Field80 = m.ReadField80();
								h.Field81 = m.ReadField81();
								h.Field82 = m.ReadField82();
								h.Field83 = m.ReadField83();
								h.Field84 = m.ReadField84();
								h.Field85 = m.ReadField85();
								h.Field86 = m.ReadField86();
								h.Field87 = m.ReadField87();
								h.Field88 = m.ReadField88();
								h.Field89 = m.ReadField89();
								h.Field90 = m.ReadField90();
								h.Field91 = m.ReadField91();
								h.Field92 = m.ReadField92();
								h.Field93 = m.ReadField93();
								h.Field94 = m.ReadField94();
								h.Field95 = m.ReadField95();
								h.Field96 = m.ReadField96();
								h.Field97 = m.ReadField97();
								h.Field98 = m.ReadField98();
								h.RawData = new byte[ExpectedFileSize];
								Buffer.BlockCopy(GetIvData(), 0, h.RawData, 0, ExpectedFileSize);
								// The category checks run in order, and each match overwrites the
								// previous one. For example, an id of 50500 in an edit slot ends
								// as "ML Young", and an id of 0 always ends as "Unusable".
								h.Category = "Normal";
								if (h.Index >= EditIdThreshold)
								{
									h.Category = "Edit";
								}
								if (h.Id >= 50000L && h.Id <= 51484L)
								{
									h.Category = "ML Young";
								}
								if (h.Id > 51484L && h.Index < EditIdThreshold)
								{
									h.Category = "Extended";
								}
								if (h.Id == 0L)
								{
									h.Category = "Unusable";
								}
								this.Of2Players.Add(h);
								m = null;
								progress.progressBar.Value += 1;
							}
							progress.progressBar.Minimum = 0;
							progress.progressBar.Value = 0;
							progress.progressBar.Maximum = this.TeamCount;
							progress.messageLabel.Text = " Loading teams data ...";
							progress.Refresh();
							// The salt data set here is the source for every per-team block below,
							// each read at a base plus i times that block's stride.
							ASCIIEncoding ascii = new ASCIIEncoding();
							this.SetSaltData(this.fileData);
							for (int i = 0; i < this.TeamCount; ++i)
							{
								System.Windows.Forms.Application.DoEvents();
								// The first team block is ExportAttempts bytes long; the slices
								// below are fixed offsets inside it, and each offset is copied
								// into its own small array before conversion.
								SetCipherData(new byte[ExportAttempts]);
								byte[] orderBytes = new byte[32];
								byte[] idTable = new byte[128];
								byte[] takerBytes = new byte[7];
								byte[] DefHP = new byte[20];
								byte[] CorHP = new byte[11];
								byte[] byOM = new byte[11];
								byte[] CenHP = new byte[11];
								byte[] FKUni = new byte[1];
								byte[] PKUni = new byte[1];
								byte[] tacticByte = new byte[1];
								byte[] tacticBytes = new byte[3];
								byte[] BalDa = new byte[1];
								byte[] StaDa = new byte[1];
								byte[] IDint = new byte[4];
								byte[] byNa = new byte[20];
								byte[] byNb = new byte[11];
								byte[] byNc = new byte[11];
								byte[] byNd = new byte[11];
								byte[] byNe = new byte[1];
								byte[] byNf = new byte[1];
								byte[] byNg = new byte[20];
								byte[] byNh = new byte[11];
								byte[] byNi = new byte[11];
								byte[] byNj = new byte[11];
								byte[] byNk = new byte[1];
								byte[] byNl = new byte[1];
								Buffer.BlockCopy(this.GetSaltData(), TrainingCostBase + i * ExportAttempts, this.GetCipherData(), 0, ExportAttempts);
								Buffer.BlockCopy(this.GetCipherData(), 0x004c, orderBytes, 0, 32);
								Buffer.BlockCopy(this.GetCipherData(), 0x006c, idTable, 0, 128);
								Buffer.BlockCopy(this.GetCipherData(), 0x00f8, takerBytes, 0, 7);
								Buffer.BlockCopy(this.GetCipherData(), 0x0100, DefHP, 0, 20);
								Buffer.BlockCopy(this.GetCipherData(), 0x0114, CorHP, 0, 11);
								Buffer.BlockCopy(this.GetCipherData(), 0x011f, byOM, 0, 11);
								Buffer.BlockCopy(this.GetCipherData(), 0x012a, CenHP, 0, 11);
								Buffer.BlockCopy(this.GetCipherData(), 0x014c, FKUni, 0, 1);
								Buffer.BlockCopy(this.GetCipherData(), 0x014e, PKUni, 0, 1);
								Buffer.BlockCopy(this.GetCipherData(), 0x00ec, IDint, 0, 4);
								Buffer.BlockCopy(this.GetCipherData(), 0x00f0, tacticByte, 0, 1);
								Buffer.BlockCopy(this.GetCipherData(), 0x00f1, tacticBytes, 0, 3);
								Buffer.BlockCopy(this.GetCipherData(), 0x00f4, BalDa, 0, 1);
								Buffer.BlockCopy(this.GetCipherData(), 0x00f5, StaDa, 0, 1);
								Buffer.BlockCopy(this.GetCipherData(), 0x0152, byNa, 0, 20);
								Buffer.BlockCopy(this.GetCipherData(), 0x0166, byNb, 0, 11);
								Buffer.BlockCopy(this.GetCipherData(), 0x0171, byNc, 0, 11);
								Buffer.BlockCopy(this.GetCipherData(), 0x017c, byNd, 0, 11);
								Buffer.BlockCopy(this.GetCipherData(), 0x019e, byNe, 0, 1);
								Buffer.BlockCopy(this.GetCipherData(), 0x01a0, byNf, 0, 1);
								Buffer.BlockCopy(this.GetCipherData(), 0x01a4, byNg, 0, 20);
								Buffer.BlockCopy(this.GetCipherData(), 0x01b8, byNh, 0, 11);
								Buffer.BlockCopy(this.GetCipherData(), 0x01c3, byNi, 0, 11);
								Buffer.BlockCopy(this.GetCipherData(), 0x01ce, byNj, 0, 11);
								Buffer.BlockCopy(this.GetCipherData(), 0x01f0, byNk, 0, 1);
								Buffer.BlockCopy(this.GetCipherData(), 0x01f2, byNl, 0, 1);
								TeamRecord h = new TeamRecord();
								// RawData keeps the whole first block so unparsed bytes can be
								// kept.
								Buffer.BlockCopy(this.GetCipherData(), 0, h.RawData, 0, this.GetCipherData().Length);
								h.Id = i;
								for (int k = 0; k < 4; ++k)
								{
									byte[] oneByte = new byte[1];
									Buffer.BlockCopy(IDint, k, oneByte, 0, 1);
									h.HeaderBytes[k] = ToByteValue(oneByte, 0);
								}
								h.TacticSetting1 = ToByteValue(tacticByte, 0);
								h.TacticSetting2 = ToByteValue(BalDa, 0);
								h.TacticSetting3 = ToByteValue(StaDa, 0);
								for (int k = 0; k < 3; ++k)
								{
									byte[] oneByte = new byte[1];
									Buffer.BlockCopy(tacticBytes, k, oneByte, 0, 1);
									h.TacticLevels[k] = ToByteValue(oneByte, 0);
								}
								for (int k = 0; k < 32; ++k)
								{
									byte[] idBytes = new byte[4];
									Buffer.BlockCopy(idTable, k * 4, idBytes, 0, 4);
									h.PlayerIds[k] = ToUInt32Value(idBytes, 0);
									byte[] oneByte = new byte[1];
									Buffer.BlockCopy(orderBytes, k, oneByte, 0, 1);
									h.FormationOrder[k] = ToByteValue(oneByte, 0);
								}
								// Each 20-byte formation area holds 10 pairs read as two columns;
								// pair k comes from bytes 2k and 2k+1, so k = 3 uses bytes 6 and
								// 7.
								for (int k = 0; k < 10; ++k)
								{
									byte[] first = new byte[1];
									byte[] second = new byte[1];
									Buffer.BlockCopy(DefHP, k * 2, first, 0, 1);
									Buffer.BlockCopy(DefHP, k * 2 + 1, second, 0, 1);
									h.FormationA[k, 0] = ToByteValue(first, 0);
									h.FormationA[k, 1] = ToByteValue(second, 0);
									Buffer.BlockCopy(byNa, k * 2, first, 0, 1);
									Buffer.BlockCopy(byNa, k * 2 + 1, second, 0, 1);
									h.FormationB[k, 0] = ToByteValue(first, 0);
									h.FormationB[k, 1] = ToByteValue(second, 0);
									Buffer.BlockCopy(byNg, k * 2, first, 0, 1);
									Buffer.BlockCopy(byNg, k * 2 + 1, second, 0, 1);
									h.FormationC[k, 0] = ToByteValue(first, 0);
									h.FormationC[k, 1] = ToByteValue(second, 0);
								}
								byte[] taker1 = new byte[1];
								byte[] taker2 = new byte[1];
								byte[] taker3 = new byte[1];
								byte[] taker4 = new byte[1];
								byte[] taker5 = new byte[1];
								byte[] taker6 = new byte[1];
								byte[] taker7 = new byte[1];
								Buffer.BlockCopy(takerBytes, 0, taker1, 0, 1);
								Buffer.BlockCopy(takerBytes, 1, taker2, 0, 1);
								Buffer.BlockCopy(takerBytes, 2, taker3, 0, 1);
								Buffer.BlockCopy(takerBytes, 3, taker4, 0, 1);
								Buffer.BlockCopy(takerBytes, 4, taker5, 0, 1);
								Buffer.BlockCopy(takerBytes, 5, taker6, 0, 1);
								Buffer.BlockCopy(takerBytes, 6, taker7, 0, 1);
								h.SetPieceTaker1 = ToByteValue(taker1, 0);
								h.SetPieceTaker2 = ToByteValue(taker2, 0);
								h.SetPieceTaker3 = ToByteValue(taker3, 0);
								h.SetPieceTaker4 = ToByteValue(taker4, 0);
								h.SetPieceTaker5 = ToByteValue(taker5, 0);
								h.SetPieceTaker6 = ToByteValue(taker6, 0);
								h.SetPieceTaker7 = ToByteValue(taker7, 0);
								h.StrategyA1 = ToByteValue(FKUni, 0);
								h.StrategyA2 = ToByteValue(PKUni, 0);
								h.StrategyB1 = ToByteValue(byNe, 0);
								h.StrategyB2 = ToByteValue(byNf, 0);
								h.StrategyC1 = ToByteValue(byNk, 0);
								h.StrategyC2 = ToByteValue(byNl, 0);
								// Each of the nine role tables is 11 bytes, read one byte per
								// index into the matching array.
								for (int k = 0; k < 11; ++k)
								{
									byte[] oneByte = new byte[1];
									Buffer.BlockCopy(CorHP, k, oneByte, 0, 1);
									h.RolesA1[k] = ToByteValue(oneByte, 0);
									Buffer.BlockCopy(byOM, k, oneByte, 0, 1);
									h.RolesA2[k] = ToByteValue(oneByte, 0);
									Buffer.BlockCopy(CenHP, k, oneByte, 0, 1);
									h.RolesA3[k] = ToByteValue(oneByte, 0);
									Buffer.BlockCopy(byNb, k, oneByte, 0, 1);
									h.RolesB1[k] = ToByteValue(oneByte, 0);
									Buffer.BlockCopy(byNc, k, oneByte, 0, 1);
									h.RolesB2[k] = ToByteValue(oneByte, 0);
									Buffer.BlockCopy(byNd, k, oneByte, 0, 1);
									h.RolesB3[k] = ToByteValue(oneByte, 0);
									Buffer.BlockCopy(byNh, k, oneByte, 0, 1);
									h.RolesC1[k] = ToByteValue(oneByte, 0);
									Buffer.BlockCopy(byNi, k, oneByte, 0, 1);
									h.RolesC2[k] = ToByteValue(oneByte, 0);
									Buffer.BlockCopy(byNj, k, oneByte, 0, 1);
									h.RolesC3[k] = ToByteValue(oneByte, 0);
								}
								// The second block is SponsorBonusUnit bytes long. It supplies the
								// badge id (a 16-bit word at 0x4C passed through DecodeWord), six
								// colour bytes at 0x4E, a three-byte ASCII abbreviation at 0x46
								// and the stadium byte at 0x54.
								SetCipherData(new byte[SponsorBonusUnit]);
								int kitLength = 46;
								byte[] byKit = new byte[kitLength];
								byte[] byYea = new byte[3];
								byte[] btStdx = new byte[1];
								Buffer.BlockCopy(this.GetSaltData(), TicketPriceBase + i * SponsorBonusUnit, this.GetCipherData(), 0, SponsorBonusUnit);
								Buffer.BlockCopy(this.GetCipherData(), 0, byKit, 0, kitLength);
								Buffer.BlockCopy(this.GetCipherData(), 0x0046, byYea, 0, 3);
								Buffer.BlockCopy(this.GetCipherData(), 0x0054, btStdx, 0, 1);
								h.BadgeId = DecodeWord(System.BitConverter.ToUInt16(this.GetCipherData(), 0x004c));
								// Category comes from a separate single-byte table indexed by
								// SalaryCapStep, not from the team block.
								h.Category = Convert.ToInt32(this.GetSaltData()[SalaryCapBase + i * SalaryCapStep]);
								h.Colors = new byte[6];
								Buffer.BlockCopy(this.GetCipherData(), 0x004e, h.Colors, 0, 6);
								int recordSize = SponsorBonusUnit;
								int nameOffset = TicketPriceBase;
								// The name is read straight from fileData at the same offset as
								// the second block. It decodes up to 70 bytes of UTF-8 and stops
								// at the first NUL.
								string teamName = new UTF8Encoding().GetString(this.fileData, nameOffset + i * recordSize, 70).Split('\0')[0];
								if (ConfigurationManager.AppSettings["teamNames"] == "FirstUp")
								{
									h.Name = Regex.Replace(teamName.ToLower(), "\\w+", new MatchEvaluator(CapitalizeWord));
								}
								else if (ConfigurationManager.AppSettings["teamNames"] == "ToUpper")
								{
									h.Name = teamName.ToUpper();
								}
								else if (ConfigurationManager.AppSettings["teamNames"] == "ToLower")
								{
									h.Name = teamName.ToLower();
								}
								else if (ConfigurationManager.AppSettings["teamNames"] == "Special")
								{
									// "Special" splits on single spaces. Words under four
									// characters are uppercased, e.g. "ac" becomes "AC", and
									// longer words go through CapitalizeWord. The words are then
									// rejoined with one space, so double spaces survive as empty
									// entries.
									string[] teamSep = teamName.Split(' ');
									h.Name = "";
									for (int p = 0; p < teamSep.Length; ++p)
									{
										if (teamSep[p].Length < 4)
										{
											teamSep[p] = teamSep[p].ToUpper();
										}
										else
										{
											teamSep[p] = Regex.Replace(teamSep[p].ToLower(), "\\w+", new MatchEvaluator(CapitalizeWord));
										}
										if (p == teamSep.Length - 1)
										{
											h.Name += teamSep[p];
										}
										else
										{
											h.Name = h.Name + teamSep[p] + " ";
										}
									}
								}
								else
								{
									h.Name = teamName;
								}
								h.Abbreviation = ascii.GetString(byYea);
								// The stadium byte is converted to its decimal value through its
								// string form.
								h.StadiumId = Convert.ToInt32(btStdx[0].ToString());
								SetCipherData(new byte[MerchUnit]);
								byte[] rosterBytes = new byte[MerchUnit];
								// The roster block holds 32 four-byte player ids. On XBOX each id
								// has its four bytes reversed (0↔3, 1↔2) before conversion, and
								// StoreIdBytes is handed the result.
								Buffer.BlockCopy(this.GetSaltData(), KitCostBase + i * MerchUnit, this.GetCipherData(), 0, MerchUnit);
								Buffer.BlockCopy(this.GetCipherData(), 0, rosterBytes, 0, MerchUnit);
								h.Id = 0;
								for (int slot = 0; slot < 32; ++slot)
								{
									byte[] idBytes = new byte[4];
									Buffer.BlockCopy(rosterBytes, slot * 4, idBytes, 0, 4);
									if (Platform == "XBOX")
									{
										byte[] swapped = new byte[4];
										Buffer.BlockCopy(idBytes, 0, swapped, 3, 1);
										Buffer.BlockCopy(idBytes, 1, swapped, 2, 1);
										Buffer.BlockCopy(idBytes, 2, swapped, 1, 1);
										Buffer.BlockCopy(idBytes, 3, swapped, 0, 1);
										Buffer.BlockCopy(swapped, 0, idBytes, 0, 4);
									}
									h.RosterIds[slot] = ToUInt32Value(idBytes, 0);
									StoreIdBytes(h.RosterIds[slot], idBytes);
								}
								// PlayerIds read earlier from the first block are replaced here
								// with the roster ids, so the roster block decides what later code
								// sees.
								for (int slot = 0; slot < 32; ++slot)
								{
									h.PlayerIds[slot] = h.RosterIds[slot];
								}
								SetCipherData(new byte[32]);
								byte[] numberBytes = new byte[32];
								// Squad numbers are one byte per roster slot, read from a 32-byte
								// stride at WageBase.
								Buffer.BlockCopy(this.GetSaltData(), WageBase + i * 32, this.GetCipherData(), 0, 32);
								Buffer.BlockCopy(this.GetCipherData(), 0, numberBytes, 0, 32);
								h.Id = 0;
								for (int slot = 0; slot < 32; ++slot)
								{
									byte[] oneByte = new byte[1];
									Buffer.BlockCopy(numberBytes, slot, oneByte, 0, 1);
									h.SquadNumbers[slot] = ToByteValue(oneByte, 0);
								}
								h.KitBytes1 = new byte[2];
								h.KitBytes2 = new byte[2];
								h.KitBytes3 = new byte[2];
								h.KitBytes4 = new byte[2];
								// The kit bytes come from two tables with a 328-byte stride and a
								// second entry 164 bytes into each stride. For team 2 they are
								// read at TransferFeeBase + 656 and + 820.
								int stride = 328;
								int half = 164;
								Buffer.BlockCopy(this.fileData, TransferFeeBase + i * stride, h.KitBytes1, 0, 2);
								Buffer.BlockCopy(this.fileData, TransferFeeBase + half + i * stride, h.KitBytes2, 0, 2);
								Buffer.BlockCopy(this.fileData, LoanFeeBase + i * stride, h.KitBytes3, 0, 2);
								Buffer.BlockCopy(this.fileData, LoanFeeBase + half + i * stride, h.KitBytes4, 0, 2);
								// Id was zeroed during the roster steps and is set back to the
								// team index, which matches the team's position in
								// FormationOptions because that list was cleared before this loop.
								h.Id = i;
								FormationOptions.Add(h);
								progress.progressBar.Value += 1;
							}
							progress.progressBar.Minimum = 0;
							progress.progressBar.Value = 0;
							progress.progressBar.Maximum = DefaultSquadSize;
							progress.messageLabel.Text = "Loading stadiums data ...";
							progress.Refresh();
							System.Windows.Forms.Application.DoEvents();
							for (int i = 0; i < DefaultSquadSize; ++i)
							{
								// Index 10 gets an unnamed placeholder with IsUsed false, so each
								// stadium still sits at the list position equal to its id.
								if (i != 10)
								{
									StadiumRecord stadium = new StadiumRecord();
									stadium.Id = i;
									// Stadium names are up to 64 bytes of UTF-8, cut at the first
									// NUL, with a stride of RowHeight.
									stadium.Name = new UTF8Encoding().GetString(this.fileData, ReserveFeeBase + i * RowHeight, 64).Split('\0')[0];
									Fixtures.Add(stadium);
								}
								else
								{
									StadiumRecord placeholder = new StadiumRecord();
									placeholder.IsUsed = false;
									Fixtures.Add(placeholder);
								}
								progress.progressBar.Value += 1;
							}
							progress.progressBar.Minimum = 0;
							progress.progressBar.Value = 0;
							progress.progressBar.Maximum = DefaultRosterSize;
							progress.messageLabel.Text = "Loading leagues data ...";
							progress.Refresh();
							for (int z = 0; z < DefaultRosterSize; ++z)
							{
								LeagueRecord league = new LeagueRecord();
								// League names are up to 26 bytes, cut at the first NUL, with a
								// stride of FontSize.
								league.Name = new UTF8Encoding().GetString(this.fileData, ContractFeeBase + z * FontSize, 26).Split('\0')[0];
								league.Id = z;
								CompetitionSeasons.Add(league);
								progress.progressBar.Value += 1;
							}
							progress.messageLabel.Text = "Sorting data ...";
							progress.Refresh();
							// Teams below ButtonWidth are checked only in their first MinAge
							// roster slots and set FirstTeam; the rest are checked in all 32 slots
							// and set SecondTeam.
							for (int i = 0; i < this.Of2Players.Count; ++i)
							{
								System.Windows.Forms.Application.DoEvents();
								PlayerRecord player = this.Of2Players[i];
								for (int x = 0; x < ButtonWidth; ++x)
								{
									TeamRecord team = FormationOptions[x];
									for (int slot = 0; slot < MinAge; ++slot)
									{
										// The break leaves only the slot loop, so later teams are
										// still scanned. If a player is found in teams 3 and 7,
										// the name from team 7 is kept.
										if (player.Id == team.RosterIds[slot])
										{
											player.FirstTeam = team.Name;
											break;
										}
									}
								}
								for (int x = ButtonWidth; x < this.TeamCount; ++x)
								{
									TeamRecord team = FormationOptions[x];
									for (int slot = 0; slot < 32; ++slot)
									{
										if (player.Id == team.RosterIds[slot])
										{
											player.SecondTeam = team.Name;
											break;
										}
									}
								}
							}
							// EventQueue is rebuilt as the distinct non-empty team names of all
							// players; sorting afterwards makes the order of adding irrelevant.
							EventQueue.RemoveRange(0, EventQueue.Count);
							for (int x = 0; x < this.Of2Players.Count; ++x)
							{
								if (!EventQueue.Contains(this.Of2Players[x].SecondTeam) && this.Of2Players[x].SecondTeam != "" && this.Of2Players[x].SecondTeam != null)
								{
									EventQueue.Add(this.Of2Players[x].SecondTeam);
								}
								if (!EventQueue.Contains(this.Of2Players[x].FirstTeam) && this.Of2Players[x].FirstTeam != "" && this.Of2Players[x].FirstTeam != null)
								{
									EventQueue.Add(this.Of2Players[x].FirstTeam);
								}
							}
							EventQueue.Sort();
							this.startPanel.Visible = false;
							this.mainPanel.Visible = true;
							this.EnableAllControls();
							// The version label chosen from byte 0x010c is shown with the platform
							// and path once every table has loaded.
							this.fileInfoLabel.Text = "|| [" + Platform + "] OF2 || version " + version + " ||\n|| path: " + this.openFileDialog.FileName + " ||";
							this.StatusBox.Text = "|| [" + Platform + "] OF2 succesfully loaded || version " + version + " ||";
							this.Cursor = Cursors.Default;
							this.Enabled = true;
							progress.Close();
						}
					}
					else progress.Close();
				}
				catch (System.Exception ex)
				{
					// Any exception in the read restores the cursor and form, hides the main panel
					// and shows the message. The lists keep whatever was added before the failure.
					this.Cursor = Cursors.Default;
					this.Enabled = true;
					progress.Close();
					this.fileInfoLabel.Text = this.StatusBox.Text = "OF2 loading failed";
					this.mainPanel.Visible = false;
					this.startPanel.Visible = true;
					MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
				}
			}
		}
	}
}
