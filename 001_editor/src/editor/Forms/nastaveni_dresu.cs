/*
 * Dialog that edits one team's kit configurations: player home, player away and goalkeeper, plus
 * the kit slot they share. OnLoad binds the slot combo box to MainWindow._ListOfKitDefinition and
 * copies the team's kits into three KitSettings editors. Edits stay in those editors until Accept
 * writes them back through SaveSettings. The editors can also be filled from the clipboard, from
 * Kitserver GDB config.txt files through a line-based key = value parser, or from a modeless
 * global-adjust window, and they can be exported to such files. A rename action moves user-picked
 * .bin files to names built from a prefix, the file kind and numbers taken from the selected
 * KitDefinition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using editor.Controls;
using editor.Data;
using editor.Properties;
using static editor.Forms.KitserverHelper;

namespace editor.Forms
{
    public class nastaveni_dresu : BaseForm
    {
        /// <summary>
        /// True while the global kit style window opened by btnGlobalAdjust_Click is showing. That
        /// window's FormClosed handler clears it, so at most one such window is opened from this
        /// dialog at a time.
        /// </summary>
        private bool isGlobalKitStyleOpened;

        /// <summary>
        /// True while the kit map window opened by btnKitMap_Click is showing. It is cleared by
        /// that window's FormClosed handler.
        /// </summary>
        private bool isKitsMapOpened;

        /// <summary>
        /// Index into MainWindow._ListOfTeams. Every read or write of team data here goes through
        /// this index, so it must be a valid position in that list for the whole life of the
        /// dialog.
        /// </summary>
        protected int teamID;

        private IContainer components;

        private TabControl tabControl;

        private TabPage tabMain;

        private ImageList imageListIkony;

        private TableLayoutPanel tableLayoutPanel1;

        private Button buttonAccept;

        private Button Cancel;

        private LabelLineWithText labelLineWithText2;

        private LabelLineWithText labelLineWithText8;

        private LabelLineWithText labelLineWithText9;

        private Label label2;

        private Label label3;

        private Label label1;

        private Label label5;

        private LabelLineWithText labelLineWithText5;

        private TableLayoutPanel tableLayoutPanel2;

        /// <summary>
        /// Bound to MainWindow._ListOfKitDefinition by FillData. Its SelectedIndex is used directly
        /// as the kit slot id when loading, saving, copying and pasting.
        /// </summary>
        private ComboBox comboBoxVsechnyDresy;

        private Button btnRemoveKitsRelink;

        private Button btnKitMap;

        /// <summary>
        /// Editor for the player home kit. It is also the source of the defaults given to the
        /// global adjust window.
        /// </summary>
        private KitSettings kitSettingsPlayerHome;

        private KitSettings kitSettingsPlayerAway;

        /// <summary>
        /// Editor for the goalkeeper kit. It serves both the GoalkeeperHome and GoalkeeperAway
        /// paths of the rename logic.
        /// </summary>
        private KitSettings kitSettingsGoalkeeperHome;

        private VerticalLine verticalLine1;

        private VerticalLine verticalLine2;

        private ToolTip toolTip1;

        private Button btnGlobalAdjust;

        private LabelLineWithText labelLineWithText7;

        private LabelLineWithText labelLineWithText10;

        private Label lblPlayerHomeSlotsInfo;

        private LabelLineWithText labelLineWithText1;

        private LabelLineWithText labelLineWithText3;

        private Label lblPlayerAwaySlotsInfo;

        private Label lblKeeperHomeSlotsInfo;

        private Button button5;

        private ToolStrip toolStripCopyPaste;

        private ToolStripButton toolStripButtonCopy;

        private ToolStripButton toolStripButtonPaste;

        private ToolStripButton toolStripButtonPasteWithoutSlotRelink;

        private PictureBox pictureBoxPasteGa;

        private PictureBox pictureBoxPastePa;

        private PictureBox pictureBoxPastePb;

        public Controls.SplitButton buttonExport;

        private ContextMenuStrip contextMenuStripExport;

        private ToolStripMenuItem exportPlayerHomeKitSettingsToolStripMenuItem;

        private ToolStripMenuItem exportPlayerAwayKitSettingsToolStripMenuItem;

        private ToolStripMenuItem exportGoalkeeperKitSettingsToolStripMenuItem;

        public Controls.SplitButton buttonImport;

        private ContextMenuStrip contextMenuStripImport;

        private ToolStripMenuItem importPlayerHomeKitSettingsToolStripMenuItem;

        private ToolStripMenuItem importPlayerAwayKitSettingsToolStripMenuItem;

        private ToolStripMenuItem importGoalkeeperKitSettingsToolStripMenuItem;

        public Controls.SplitButton splitButtonRenameFiles;

        private ContextMenuStrip contextMenuStripRenameFiles;

        private ToolStripMenuItem renamePlayerHomeKitFilesToolStripMenuItem;

        private ToolStripMenuItem renamePlayerAwayKitFilesToolStripMenuItem;

        private ToolStripMenuItem renameGoalkeeperKitFilesToolStripMenuItem;

        private ToolStripMenuItem renameGoalkeeperAwayKitFilesToolStripMenuItem;

        public nastaveni_dresu(int teamID)
        {
            InitializeComponent();
            // Stored after InitializeComponent but before OnLoad, which is the first place that
            // reads it.
            this.teamID = teamID;
        }

        protected override void OnLoad(EventArgs e)
        {
            // FillData must run before LoadSettings, because LoadSettings sets SelectedIndex on
            // the combo box and that index has to point into an already bound item list.
            FillData();
            LoadSettings();
            base.OnLoad(e);
            // The split arrows are switched on only after the base load has run. Each split
            // button's ContextMenuStrip holds the per-kit variants of its action.
            buttonExport.ShowSplit = true;
            buttonImport.ShowSplit = true;
            splitButtonRenameFiles.ShowSplit = true;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        /// <summary>
        /// Copies the team's stored kits into the three editors and selects the player home kit's
        /// SlotId in the combo box. The tab title shows the team name, or "Kits settings" when the
        /// name is null or empty.
        /// </summary>
        private void LoadSettings()
        {
            TeamPES team = MainWindow._ListOfTeams[teamID];
            if (team.Kits.StejnySlotProVsechnyDresy)
            {
                comboBoxVsechnyDresy.SelectedIndex = team.Kits.PlayerHome.SlotId;
            }
            else
            {
                comboBoxVsechnyDresy.SelectedIndex = team.Kits.PlayerHome.SlotId;
            }
            kitSettingsPlayerHome.WriteKitSettings(team.Kits.PlayerHome);
            kitSettingsPlayerAway.WriteKitSettings(team.Kits.PlayerAway);
            kitSettingsGoalkeeperHome.WriteKitSettings(team.Kits.KeeperHomeAndAway);
            tabMain.Text = (string.IsNullOrEmpty(team.Name) ? "Kits settings" : team.Name);
        }

        /// <summary>
        /// Writes the dialog state back to the team in MainWindow._ListOfTeams. The combo index is
        /// passed to NastavStejnySlotProVsechny as the slot for every kit, then each kit takes the
        /// values its editor currently returns. Only Accept calls this, so Cancel leaves the team
        /// untouched.
        /// </summary>
        private void SaveSettings()
        {
            TeamPES team = MainWindow._ListOfTeams[teamID];
            team.Kits.NastavStejnySlotProVsechny(comboBoxVsechnyDresy.SelectedIndex);
            team.Kits.KeeperHomeAndAway.WriteNewValues(kitSettingsGoalkeeperHome.GetKitSettings());
            team.Kits.PlayerAway.WriteNewValues(kitSettingsPlayerAway.GetKitSettings());
            team.Kits.PlayerHome.WriteNewValues(kitSettingsPlayerHome.GetKitSettings());
        }

        private void FillData()
        {
            // A BindingSource sits between the list and the combo box. The combo box shows each
            // definition's SlotNameFULL, and its SelectedValue is the KitDefinition object itself,
            // which comboBoxVsechnyDresy_SelectedValueChanged and SaveFile rely on.
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = MainWindow._ListOfKitDefinition;
            comboBoxVsechnyDresy.DataSource = bindingSource;
            comboBoxVsechnyDresy.DisplayMember = "SlotNameFULL";
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Settings are saved before the window closes, so the team data is updated by the time
            // the caller sees the dialog end.
            SaveSettings();
            Close();
            base.DialogResult = DialogResult.OK;
        }

        private void btnRemoveKitsRelink_Click(object sender, EventArgs e)
        {
            if (sender == btnRemoveKitsRelink)
            {
                // Sets the combo index to Hodnoty.INVALID_ID. SaveSettings later passes that same
                // value as the slot for all kits. If no KitDefinition is selected,
                // SelectedValueChanged blanks the slot labels and hides the rename button.
                comboBoxVsechnyDresy.SelectedIndex = Hodnoty.INVALID_ID;
            }
        }

        /// <summary>
        /// Opens the global kit style window the first time. On later clicks, while that window is
        /// still open, it focuses the existing window instead of opening another one.
        /// </summary>
        private void btnGlobalAdjust_Click(object sender, EventArgs e)
        {
            if (!isGlobalKitStyleOpened)
            {
                globalni_nastaveni_dresu globalni_nastaveni_dresu2 = new globalni_nastaveni_dresu();
                // The window starts from the current player home editor values. Its
                // KitPropertyChaged event is routed to glob_KitPropertyChaged, which applies each
                // change to the kits it names.
                globalni_nastaveni_dresu2.SetDefaultKit(kitSettingsPlayerHome.GetKitSettings());
                globalni_nastaveni_dresu2.KitPropertyChaged +=glob_KitPropertyChaged;
                globalni_nastaveni_dresu2.FormClosed += delegate
                {
                    isGlobalKitStyleOpened = false;
                };
                // Show(this) makes the window owned by this dialog. That is what lets the else
                // branch find it again in OwnedForms.
                globalni_nastaveni_dresu2.Show(this);
                // The flag is set after Show returns. It is reset only by the FormClosed handler
                // attached just above.
                isGlobalKitStyleOpened = true;
            }
            else if (base.HasChildren)
            {
                foreach (Form ownedForm in base.OwnedForms)
                {
                    if (ownedForm is globalni_nastaveni_dresu)
                    {
                        ownedForm.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the kit map window for this team, seeded with the current combo index, or focuses
        /// it if it is already open. The same open-once flag pattern as the global adjust button is
        /// used here.
        /// </summary>
        private void btnKitMap_Click(object sender, EventArgs e)
        {
            if (!isKitsMapOpened)
            {
                prehled_dresu prehled_dresu2 = new prehled_dresu(teamID, comboBoxVsechnyDresy.SelectedIndex);
                prehled_dresu2.FormClosed += delegate
                {
                    isKitsMapOpened = false;
                };
                // When the user picks a slot in the map window, prehl_KitSlotChaged moves the
                // combo box to that slot. This also fires SelectedValueChanged and refreshes the
                // slot info labels.
                prehled_dresu2.KitSlotChaged +=prehl_KitSlotChaged;
                prehled_dresu2.Show(this);
                isKitsMapOpened = true;
            }
            else if (base.HasChildren)
            {
                foreach (Form ownedForm in base.OwnedForms)
                {
                    if (ownedForm is prehled_dresu)
                    {
                        ownedForm.Focus();
                    }
                }
            }
        }

        private void prehl_KitSlotChaged(int slot)
        {
            comboBoxVsechnyDresy.SelectedIndex = slot;
        }

        /// <summary>
        /// Sends one global style change to each editor whose flag in kitsData is set. The flags
        /// are checked independently, so a single change can reach one, two or all three editors.
        /// </summary>
        private void glob_KitPropertyChaged(GlobalKitStyleChangeType propertyType, object sentData, GlobalKitStyleChangeEventArgs kitsData)
        {
            if (kitsData.KeeperHome)
            {
                kitSettingsGoalkeeperHome.DoExternalChange(propertyType, sentData);
            }
            if (kitsData.PlayerAway)
            {
                kitSettingsPlayerAway.DoExternalChange(propertyType, sentData);
            }
            if (kitsData.PlayerHome)
            {
                kitSettingsPlayerHome.DoExternalChange(propertyType, sentData);
            }
        }

        private void toolStripButtonCopy_Click(object sender, EventArgs e)
        {
            // Copies all three editors plus the slot index into one SetOfKits. The object is put
            // on the clipboard under the custom format name "KitsDataFormat", which Paste looks
            // for.
            SetOfKits value = new SetOfKits(kitSettingsPlayerHome.GetKitSettings(), kitSettingsPlayerAway.GetKitSettings(), kitSettingsGoalkeeperHome.GetKitSettings(), comboBoxVsechnyDresy.SelectedIndex);
            Clipboard.SetData("KitsDataFormat", value);
        }

        private void toolStripButtonPaste_Click(object sender, EventArgs e)
        {
            Paste(PasteType.All);
        }

        private void toolStripButtonPasteWithoutSlotRelink_Click(object sender, EventArgs e)
        {
            Paste(PasteType.AllWithouthKitSlots);
        }

        /// <summary>
        /// Does nothing unless the clipboard holds the "KitsDataFormat" format. Otherwise it writes
        /// the requested parts of the stored SetOfKits into the editors. Only PasteType.All also
        /// changes the slot selection. Any enum value not listed in the switch throws
        /// NotSupportedException.
        /// </summary>
        private void Paste(PasteType pasteType)
        {
            if (Clipboard.ContainsData("KitsDataFormat"))
            {
                // The "as" cast gives null if the clipboard object is not a SetOfKits.
                SetOfKits setOfKits = Clipboard.GetData("KitsDataFormat") as SetOfKits;
                switch (pasteType)
                {
                    case PasteType.All:
                        kitSettingsPlayerHome.WriteKitSettings(setOfKits.PA);
                        kitSettingsPlayerAway.WriteKitSettings(setOfKits.PB);
                        kitSettingsGoalkeeperHome.WriteKitSettings(setOfKits.GA);
                        comboBoxVsechnyDresy.SelectedIndex = setOfKits.slot;
                        break;
                    case PasteType.AllWithouthKitSlots:
                        kitSettingsPlayerHome.WriteKitSettings(setOfKits.PA);
                        kitSettingsPlayerAway.WriteKitSettings(setOfKits.PB);
                        kitSettingsGoalkeeperHome.WriteKitSettings(setOfKits.GA);
                        break;
                    case PasteType.Pa:
                        kitSettingsPlayerHome.WriteKitSettings(setOfKits.PA);
                        break;
                    case PasteType.Pb:
                        kitSettingsPlayerAway.WriteKitSettings(setOfKits.PB);
                        break;
                    case PasteType.Ga:
                        kitSettingsGoalkeeperHome.WriteKitSettings(setOfKits.GA);
                        break;
                    default:
                        throw new NotSupportedException();
                }
            }
        }

        private void pictureBoxPastePa_Click(object sender, EventArgs e)
        {
            Paste(PasteType.Pa);
        }

        private void pictureBoxPastePb_Click(object sender, EventArgs e)
        {
            Paste(PasteType.Pb);
        }

        private void pictureBoxPasteGa_Click(object sender, EventArgs e)
        {
            Paste(PasteType.Ga);
        }

        /// <summary>
        /// Runs whenever the slot selection changes, including changes made by code. When the
        /// selected value is a KitDefinition, its three slot info texts fill the labels and the
        /// rename split button is shown. Otherwise the labels are cleared and the button is hidden,
        /// since SaveFile needs a KitDefinition to build file names.
        /// </summary>
        private void comboBoxVsechnyDresy_SelectedValueChanged(object sender, EventArgs e)
        {
            lblPlayerHomeSlotsInfo.Text = ((comboBoxVsechnyDresy.SelectedValue != null && comboBoxVsechnyDresy.SelectedValue is KitDefinition) ? ((KitDefinition)comboBoxVsechnyDresy.SelectedValue).PlayerHomeSlotsInfo : string.Empty);
            lblPlayerAwaySlotsInfo.Text = ((comboBoxVsechnyDresy.SelectedValue != null && comboBoxVsechnyDresy.SelectedValue is KitDefinition) ? ((KitDefinition)comboBoxVsechnyDresy.SelectedValue).PlayerAwaySlotsInfo : string.Empty);
            lblKeeperHomeSlotsInfo.Text = ((comboBoxVsechnyDresy.SelectedValue != null && comboBoxVsechnyDresy.SelectedValue is KitDefinition) ? ((KitDefinition)comboBoxVsechnyDresy.SelectedValue).KeeperHomeSlotsInfo : string.Empty);
            splitButtonRenameFiles.Visible = (comboBoxVsechnyDresy.SelectedValue != null && comboBoxVsechnyDresy.SelectedValue is KitDefinition);
        }

        /// <summary>
        /// Asks for three target files in turn: player home, player away and goalkeeper. Each
        /// dialog's title names the kit. Cancelling one dialog skips only that kit's file.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            SaveKitserverGdbConfigTxtFileFormTextBox(GetKitserverGdbConfigTxtFileContent(kitSettingsPlayerHome.GetKitSettings(), GDBManager.KitType.PlayerHome), "Player Home | Enter name of the Kitserver GDB config.txt file ...");
            SaveKitserverGdbConfigTxtFileFormTextBox(GetKitserverGdbConfigTxtFileContent(kitSettingsPlayerAway.GetKitSettings(), GDBManager.KitType.PlayerAway), "Player Away | Enter name of the Kitserver GDB config.txt file ...");
            SaveKitserverGdbConfigTxtFileFormTextBox(GetKitserverGdbConfigTxtFileContent(kitSettingsGoalkeeperHome.GetKitSettings(), GDBManager.KitType.GoalkeeperHome), "Goalkeeper | Enter name of the Kitserver GDB config.txt file ...");
        }

        /// <summary>
        /// Overload with a generic dialog title, used by the single-kit export menu items.
        /// </summary>
        private void SaveKitserverGdbConfigTxtFileFormTextBox(string text)
        {
            SaveKitserverGdbConfigTxtFileFormTextBox(text, "Enter name of the Kitserver GDB config.txt file ...");
        }

        /// <summary>
        /// Writes the text to the path the user picks. FileMode.Create replaces any existing file.
        /// Because Encoding.UTF8 is passed to the StreamWriter, the file starts with a UTF-8 byte
        /// order mark. Nothing is written if the dialog is cancelled.
        /// </summary>
        private void SaveKitserverGdbConfigTxtFileFormTextBox(string text, string title)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.FileName = "config.txt";
                saveFileDialog.Title = title;
                saveFileDialog.Filter = "Kitserver GDB config.txt files|*.txt|All files (*.*)|*.*";

                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    using (FileStream fileStream = new FileStream(saveFileDialog.FileName, FileMode.Create))
                    {
                        using (StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.UTF8))
                        {
                            streamWriter.Write(text);
                            streamWriter.Close();
                        }
                        fileStream.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Wrapper with a generic dialog title, used by the single-kit import menu items.
        /// </summary>
        private string GetKitserverGdbConfigTxtFileTextFromTextFile()
        {
            return LoadKitserverGdbConfigTxtFileTextFromTextFile("Select the Kitserver GDB config.txt file ...");
        }

        /// <summary>
        /// Returns the whole text of the chosen file. The reader honours a byte order mark, so
        /// files written by the export methods read back correctly. It returns string.Empty when
        /// the dialog is cancelled, and an empty result leaves every value unchanged when it is
        /// passed to MergeContentOfKitserverGdbConfigTxtFile.
        /// </summary>
        private string LoadKitserverGdbConfigTxtFileTextFromTextFile(string title)
        {
            string text = string.Empty;
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.FileName = "config.txt";
                openFileDialog.Title = title;
                openFileDialog.Filter = "Kitserver GDB config.txt files|*.txt|All files (*.*)|*.*";
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    using (FileStream fileStream = new FileStream(openFileDialog.FileName, FileMode.Open))
                    {
                        using (StreamReader streamReader = new StreamReader(fileStream, detectEncodingFromByteOrderMarks: true))
                        {
                            text = streamReader.ReadToEnd();
                            streamReader.Close();
                        }
                        fileStream.Close();
                    }
                }
            }
            return text;
        }

        /// <summary>
        /// All three files are chosen first and merged afterwards. A kit whose dialog was cancelled
        /// gets empty text and keeps its current settings.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            string text = LoadKitserverGdbConfigTxtFileTextFromTextFile("Player Home | Select the Kitserver GDB config.txt file ...");
            string text2 = LoadKitserverGdbConfigTxtFileTextFromTextFile("Player Away | Select the Kitserver GDB config.txt file ...");
            string text3 = LoadKitserverGdbConfigTxtFileTextFromTextFile("Goalkeeper | Select the Kitserver GDB config.txt file ...");
            kitSettingsPlayerHome.WriteKitSettings(MergeContentOfKitserverGdbConfigTxtFile(kitSettingsPlayerHome.GetKitSettings(), text));
            kitSettingsPlayerAway.WriteKitSettings(MergeContentOfKitserverGdbConfigTxtFile(kitSettingsPlayerAway.GetKitSettings(), text2));
            kitSettingsGoalkeeperHome.WriteKitSettings(MergeContentOfKitserverGdbConfigTxtFile(kitSettingsGoalkeeperHome.GetKitSettings(), text3));
        }

        private void exportPlayerHomeKitSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveKitserverGdbConfigTxtFileFormTextBox(GetKitserverGdbConfigTxtFileContent(kitSettingsPlayerHome.GetKitSettings(), GDBManager.KitType.PlayerHome));
        }

        private void exportPlayerAwayKitSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveKitserverGdbConfigTxtFileFormTextBox(GetKitserverGdbConfigTxtFileContent(kitSettingsPlayerAway.GetKitSettings(), GDBManager.KitType.PlayerAway));
        }

        private void exportGoalkeeperKitSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveKitserverGdbConfigTxtFileFormTextBox(GetKitserverGdbConfigTxtFileContent(kitSettingsGoalkeeperHome.GetKitSettings(), GDBManager.KitType.GoalkeeperHome));
        }

        /// <summary>
        /// Builds config.txt text for one kit. A comment header naming the application comes first,
        /// then a description line chosen by kitType. Any other kit type falls back to the team
        /// name. After that come one "key = value" line per property.
        /// </summary>
        public string GetKitserverGdbConfigTxtFileContent(KitBase kitBase, GDBManager.KitType kitType)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("# Attribute configuration file auto-generated by " + System.Windows.Forms.Application.ProductName + " v" + System.Windows.Forms.Application.ProductVersion);
            stringBuilder.AppendLine();
            switch (kitType)
            {
                case GDBManager.KitType.PlayerHome:
                    stringBuilder.AppendLine(string.Format("{0} = \"{1}\"", "description", "Player Home"));
                    break;
                case GDBManager.KitType.PlayerAway:
                    stringBuilder.AppendLine(string.Format("{0} = \"{1}\"", "description", "Player Away"));
                    break;
                case GDBManager.KitType.GoalkeeperHome:
                    stringBuilder.AppendLine(string.Format("{0} = \"{1}\"", "description", "Goalkeeper"));
                    break;
                default:
                    stringBuilder.AppendLine(string.Format("{0} = \"{1}\"", "description", MainWindow._ListOfTeams[teamID].Name));
                    break;
            }
            // Plain integer properties are written as their numeric value. For example, a Collar
            // of 3 gives "collar = 3". MergeContentOfKitserverGdbConfigTxtFile reads these keys
            // back.
            stringBuilder.AppendLine(string.Format("{0} = {1}", "collar", kitBase.Collar));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "front.number.show", kitBase.FrontNumberLocation));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "front.number.size", kitBase.FrontNumberSize));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "front.number.x", kitBase.FrontNumberPositionLeftRight));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "front.number.y", kitBase.FrontNumberPositionUpDown));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "icon.type", kitBase.PreviewIconType));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "main.color", GDBManager.GetColorInRGBFormat(kitBase.ColorShirt)));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "model", kitBase.Model));
            // Name shape and shorts number location are written as enum member names, not numbers.
            // The import side turns them back with Enum.Parse.
            stringBuilder.AppendLine(string.Format("{0} = {1}", "name.shape", ((GDBManager.NameShapeType)kitBase.ShirtNameShape).ToString()));
            // Any non-zero ShirtNameOnOff is written as 1. For example, a stored 2 exports as
            // "name.show = 1".
            stringBuilder.AppendLine(string.Format("{0} = {1}", "name.show", (kitBase.ShirtNameOnOff == 0) ? 0 : 1));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "name.size", kitBase.ShirtNameSize));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "name.y", kitBase.ShirtNamePosition));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "number.size", kitBase.BackNumberSize));
            // The key number.y carries BackNumberPositionLeftRight. The import reads the same key
            // back into that same property.
            stringBuilder.AppendLine(string.Format("{0} = {1}", "number.y", kitBase.BackNumberPositionLeftRight));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "second.color", GDBManager.GetColorInRGBFormat(kitBase.ColorAlternativeInFormationPreview)));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "shorts.color", GDBManager.GetColorInRGBFormat(kitBase.ColorShorts)));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "shorts.number.location", ((GDBManager.ShortsNumberLocationType)kitBase.ShortNumberLocation).ToString()));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "shorts.number.size", kitBase.ShortNumberSize));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "shorts.number.x", kitBase.ShortNumberPositionLeftRight));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "shorts.number.y", kitBase.ShortNumberPositionUpDown));
            // One SleevePatchLong value and one SleevePatchShort value are written under the left,
            // right and generic keys alike. The file therefore holds three identical copies of
            // each.
            stringBuilder.AppendLine(string.Format("{0} = {1}", "sleeve.patch.left.pos.long", kitBase.SleevePatchLong));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "sleeve.patch.left.pos.short", kitBase.SleevePatchShort));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "sleeve.patch.right.pos.long", kitBase.SleevePatchLong));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "sleeve.patch.right.pos.short", kitBase.SleevePatchShort));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "socks.color", GDBManager.GetColorInRGBFormat(kitBase.ColorSocks)));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "sleeve.patch.pos.long", kitBase.SleevePatchLong));
            stringBuilder.AppendLine(string.Format("{0} = {1}", "sleeve.patch.pos.short", kitBase.SleevePatchShort));
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Updates the given kit in place from config text and returns that same instance. Each
        /// property keeps its current value unless its key appears in the content. With empty
        /// content nothing changes, because every lookup falls back to the current value.
        /// </summary>
        public KitBase MergeContentOfKitserverGdbConfigTxtFile(KitBase kitBase, string content)
        {
            kitBase.Collar = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "collar", kitBase.Collar);
            kitBase.FrontNumberLocation = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "front.number.show", kitBase.FrontNumberLocation);
            kitBase.FrontNumberPositionLeftRight = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "front.number.x", kitBase.FrontNumberPositionLeftRight);
            kitBase.FrontNumberPositionUpDown = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "front.number.y", kitBase.FrontNumberPositionUpDown);
            kitBase.FrontNumberSize = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "front.number.size", kitBase.FrontNumberSize);
            kitBase.BackNumberSize = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "number.size", kitBase.BackNumberSize);
            kitBase.ColorAlternativeInFormationPreview = GetColorValueFromContentOfKitserverGdbConfigTxtFile(content, "second.color", kitBase.ColorAlternativeInFormationPreview);
            kitBase.ColorShirt = GetColorValueFromContentOfKitserverGdbConfigTxtFile(content, "main.color", kitBase.ColorShirt);
            kitBase.ColorShorts = GetColorValueFromContentOfKitserverGdbConfigTxtFile(content, "shorts.color", kitBase.ColorShorts);
            kitBase.ColorSocks = GetColorValueFromContentOfKitserverGdbConfigTxtFile(content, "socks.color", kitBase.ColorSocks);
            kitBase.PreviewIconType = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "icon.type", kitBase.PreviewIconType);
            kitBase.Model = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "model", kitBase.Model);
            kitBase.ShirtNameOnOff = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "name.show", kitBase.ShirtNameOnOff);
            kitBase.ShirtNamePosition = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "name.y", kitBase.ShirtNamePosition);
            // Accepts the enum member name in any letter case. When the key is missing, the
            // current int's string form, such as "2", is parsed, and Enum.Parse accepts that as a
            // numeric value, so the shape stays the same.
            kitBase.ShirtNameShape = (int)Enum.Parse(typeof(GDBManager.NameShapeType), GetStringValueFromContentOfKitserverGdbConfigTxtFile(content, "name.shape", kitBase.ShirtNameShape), ignoreCase: true);
            kitBase.ShirtNameSize = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "name.size", kitBase.ShirtNameSize);
            kitBase.BackNumberPositionLeftRight = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "number.y", kitBase.BackNumberPositionLeftRight);
            kitBase.BackNumberSize = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "number.size", kitBase.BackNumberSize);
            kitBase.ShortNumberLocation = (int)Enum.Parse(typeof(GDBManager.ShortsNumberLocationType), GetStringValueFromContentOfKitserverGdbConfigTxtFile(content, "shorts.number.location", kitBase.ShortNumberLocation), ignoreCase: true);
            kitBase.ShortNumberPositionLeftRight = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "shorts.number.x", kitBase.ShortNumberPositionLeftRight);
            kitBase.ShortNumberPositionUpDown = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "shorts.number.y", kitBase.ShortNumberPositionUpDown);
            kitBase.ShortNumberSize = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "shorts.number.size", kitBase.ShortNumberSize);
            // The six sleeve keys are applied in the order left, generic, right, and each present
            // key overwrites the result of the one before. For example, with left.pos.long = 3 and
            // right.pos.long = 5 in the file, SleevePatchLong ends up as 5.
            kitBase.SleevePatchLong = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "sleeve.patch.left.pos.long", kitBase.SleevePatchLong);
            kitBase.SleevePatchShort = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "sleeve.patch.left.pos.short", kitBase.SleevePatchShort);
            kitBase.SleevePatchLong = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "sleeve.patch.pos.long", kitBase.SleevePatchLong);
            kitBase.SleevePatchShort = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "sleeve.patch.pos.short", kitBase.SleevePatchShort);
            kitBase.SleevePatchLong = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "sleeve.patch.right.pos.long", kitBase.SleevePatchLong);
            kitBase.SleevePatchShort = GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(content, "sleeve.patch.right.pos.short", kitBase.SleevePatchShort);
            return kitBase;
        }

        /// <summary>
        /// The found text, or the fallback value's string form, goes through int.Parse. A value
        /// that is not a plain integer throws FormatException, and this method does not catch it.
        /// </summary>
        public int GetInt32ValueFromContentOfKitserverGdbConfigTxtFile(string content, string propertyKey, object propertyValue)
        {
            return int.Parse(GetStringValueFromContentOfKitserverGdbConfigTxtFile(content, propertyKey, propertyValue));
        }

        /// <summary>
        /// A colour key absent from content keeps the kit's current bytes as they are.
        /// </summary>
        public byte[] GetColorValueFromContentOfKitserverGdbConfigTxtFile(string content, string propertyKey, byte[] propertyValue)
        {
            object value = GetObjectValueFromContentOfKitserverGdbConfigTxtFile(content, propertyKey, propertyValue);
            // The fallback passed in is a byte array, so a string result means the key was found.
            // Only then is the text converted through GDBManager.GetPesColorBytes.
            return value is string ? GDBManager.GetPesColorBytes((string)value) : propertyValue;
        }

        public string GetStringValueFromContentOfKitserverGdbConfigTxtFile(string content, string propertyKey, object propertyValue)
        {
            // Calls ToString on the found text or on the fallback object, so the caller always
            // gets a string.
            return GetObjectValueFromContentOfKitserverGdbConfigTxtFile(content, propertyKey, propertyValue).ToString();
        }

        /// <summary>
        /// Scans every line of content and returns the value of the last line whose trimmed text
        /// starts with propertyKey. It returns propertyValue unchanged when content is null or
        /// empty, or when no line matches.
        /// </summary>
        public object GetObjectValueFromContentOfKitserverGdbConfigTxtFile(string content, string propertyKey, object propertyValue)
        {
            if (string.IsNullOrEmpty(content))
            {
                return propertyValue;
            }
            using (StringReader stringReader = new StringReader(content))
            {
                string text;
                while ((text = stringReader.ReadLine()) != null)
                {
                    // The match is a plain prefix test on the trimmed line. Any line whose text
                    // begins with the key counts, whatever follows it.
                    if (!text.Trim().StartsWith(propertyKey))
                    {
                        continue;
                    }
                    // The line is split on "=" with empty pieces dropped, and the last piece
                    // becomes the value after quotes are removed and it is trimmed. For example,
                    // 'description = "Player Home"' gives "Player Home", and 'collar = 3' gives
                    // "3".
                    string[] array = text.Split(new string[1]
                    {
                    "="
                    }, StringSplitOptions.RemoveEmptyEntries);
                    try
                    {
                        propertyValue = array[array.Length - 1].Replace("\"", string.Empty).Trim();
                    }
                    catch (Exception ex)
                    {
                        // An exception while extracting is logged, and the value found so far is
                        // kept.
                        LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                    }
                }
            }
            return propertyValue;
        }

        private void importPlayerHomeKitSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads one file, merges it into the player home editor's current values and writes
            // the result back. A cancelled dialog leaves the editor unchanged.
            kitSettingsPlayerHome.WriteKitSettings(MergeContentOfKitserverGdbConfigTxtFile(kitSettingsPlayerHome.GetKitSettings(), GetKitserverGdbConfigTxtFileTextFromTextFile()));
        }

        private void importPlayerAwayKitSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            kitSettingsPlayerAway.WriteKitSettings(MergeContentOfKitserverGdbConfigTxtFile(kitSettingsPlayerAway.GetKitSettings(), GetKitserverGdbConfigTxtFileTextFromTextFile()));
        }

        private void importGoalkeeperKitSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            kitSettingsGoalkeeperHome.WriteKitSettings(MergeContentOfKitserverGdbConfigTxtFile(kitSettingsGoalkeeperHome.GetKitSettings(), GetKitserverGdbConfigTxtFileTextFromTextFile()));
        }

        /// <summary>
        /// Runs the rename prompts for one kit type, with titles prefixed by the kit name. The
        /// texture file is asked for only when isAwayKit is false. The numbers and font files are
        /// always asked for.
        /// </summary>
        private void SaveFile(GDBManager.KitType kitType, string fileName, bool isAwayKit)
        {
            string text = string.Empty;
            switch (kitType)
            {
                case GDBManager.KitType.PlayerHome:
                    text = "Player Home | ";
                    break;
                case GDBManager.KitType.PlayerAway:
                    text = "Player Away | ";
                    break;
                case GDBManager.KitType.GoalkeeperHome:
                    text = "Goalkeeper Home | ";
                    break;
                case GDBManager.KitType.GoalkeeperAway:
                    text = "Goalkeeper Away | ";
                    break;
            }
            if (!isAwayKit)
            {
                SaveFile(text + "Select kit texture ...", kitType, GDBManager.KitFileType.Kits, fileName);
            }
            SaveFile(text + "Select numbers ...", kitType, GDBManager.KitFileType.Numbers, fileName);
            SaveFile(text + "Select font ...", kitType, GDBManager.KitFileType.Font, fileName);
        }

        /// <summary>
        /// Lets the user pick one .bin file and moves it, inside its own folder, to "{prefix}_{file
        /// type in lower case}_{num}.bin". Here num comes from the selected KitDefinition according
        /// to the kit type and file type. Nothing happens when no KitDefinition is selected.
        /// </summary>
        private void SaveFile(string title, GDBManager.KitType kitType, GDBManager.KitFileType kitFileType, string fileName)
        {
            if (comboBoxVsechnyDresy.SelectedValue != null && comboBoxVsechnyDresy.SelectedValue is KitDefinition)
            {
                KitDefinition kitDefinition = (KitDefinition)comboBoxVsechnyDresy.SelectedValue;
                int num = Hodnoty.INVALID_ID;
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    switch (kitType)
                    {
                        case GDBManager.KitType.PlayerHome:
                            switch (kitFileType)
                            {
                                case GDBManager.KitFileType.Kits:
                                    num = kitDefinition.plSlot;
                                    break;
                                case GDBManager.KitFileType.Numbers:
                                    num = kitDefinition.plNumberHome;
                                    break;
                                case GDBManager.KitFileType.Font:
                                    // The font file is skipped entirely, with no dialog shown,
                                    // when this kit's shirt name is switched off.
                                    if (kitSettingsPlayerHome.GetKitSettings().ShirtNameOnOff == 0)
                                    {
                                        return;
                                    }
                                    num = kitDefinition.plFontHome;
                                    break;
                            }
                            break;
                        case GDBManager.KitType.PlayerAway:
                            switch (kitFileType)
                            {
                                case GDBManager.KitFileType.Kits:
                                    num = kitDefinition.plSlot;
                                    break;
                                case GDBManager.KitFileType.Numbers:
                                    num = kitDefinition.plNumberAway;
                                    break;
                                case GDBManager.KitFileType.Font:
                                    if (kitSettingsPlayerAway.GetKitSettings().ShirtNameOnOff == 0)
                                    {
                                        return;
                                    }
                                    num = kitDefinition.plFontAway;
                                    break;
                            }
                            break;
                        case GDBManager.KitType.GoalkeeperHome:
                            switch (kitFileType)
                            {
                                case GDBManager.KitFileType.Kits:
                                    num = kitDefinition.gkSlot;
                                    break;
                                case GDBManager.KitFileType.Numbers:
                                    num = kitDefinition.gkNumberHome;
                                    break;
                                case GDBManager.KitFileType.Font:
                                    if (kitSettingsGoalkeeperHome.GetKitSettings().ShirtNameOnOff == 0)
                                    {
                                        return;
                                    }
                                    num = kitDefinition.gkFontHome;
                                    break;
                            }
                            break;
                        case GDBManager.KitType.GoalkeeperAway:
                            switch (kitFileType)
                            {
                                case GDBManager.KitFileType.Kits:
                                    num = kitDefinition.gkSlot;
                                    break;
                                case GDBManager.KitFileType.Numbers:
                                    num = kitDefinition.gkNumberAway;
                                    break;
                                case GDBManager.KitFileType.Font:
                                    // Goalkeeper away uses the same goalkeeper editor as
                                    // goalkeeper home to decide whether a font file is needed.
                                    if (kitSettingsGoalkeeperHome.GetKitSettings().ShirtNameOnOff == 0)
                                    {
                                        return;
                                    }
                                    num = kitDefinition.gkFontAway;
                                    break;
                            }
                            break;
                    }
                    // The dialog is pre-filled with the expected name. With num 12 it suggests
                    // "_12.bin".
                    openFileDialog.FileName = $"_{num}.bin";
                    openFileDialog.Title = title;
                    openFileDialog.Filter = "BINARY files|*.bin|All files (*.*)|*.*";

                    if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // For example, prefix "madrid", KitFileType.Numbers and num 12 give
                        // "madrid_numbers_12.bin".
                        string fileName2 = $"{fileName}_{kitFileType.ToString().ToLowerInvariant()}_{num}.bin";
                        string directoryName = Path.GetDirectoryName(openFileDialog.FileName);
                        // Moves the file, so the file under its original name is gone afterwards.
                        // The two-argument File.Move throws IOException if a file with the target
                        // name already exists.
                        File.Move(openFileDialog.FileName, Path.Combine(directoryName, fileName2));
                    }
                }
            }
        }

        /// <summary>
        /// Proposes a file prefix and lets the user edit it. The default is one of the longest
        /// space-separated words of the team name, lower-cased and Unicode-normalised. For example,
        /// "Real Madrid CF" gives "madrid". If the dialog is cancelled the default is kept. Spaces
        /// in the final text become underscores.
        /// </summary>
        private string GetFileName()
        {
            string fileName = MainWindow._ListOfTeams[teamID].Name;
            List<string> list = new List<string>(MainWindow._ListOfTeams[teamID].Name.Split(new string[1] { " " }, StringSplitOptions.RemoveEmptyEntries));
            // When the name contains no words, for example only spaces, the whole name is used
            // unchanged as the starting prefix.
            if (list.Count > 0)
            {
                // Sorts by descending length, so index 0 holds a longest word. List.Sort is not
                // stable, so among words of equal length the one chosen is not fixed.
                list.Sort((string x, string y) => y.Length.CompareTo(x.Length));
                fileName = list[0];
            }
            fileName = fileName.ToLowerInvariant().Normalize();
            BaseInput baseInput = new BaseInput(BaseInput.ValueType.Text);
            try
            {
                baseInput.AcceptButtonText = "Use prefix";
                baseInput.SetValue(fileName);
                if (baseInput.ShowDialog(this) == DialogResult.OK)
                {
                    fileName = (string)baseInput.GetValue();
                }
            }
            finally
            {
                baseInput?.Dispose();
            }
            fileName = fileName.Replace(' ', '_');
            return fileName;
        }

        /// <summary>
        /// Asks for the prefix once and then walks every kit type in order: goalkeeper home,
        /// goalkeeper away, player home, player away. Home types get texture, numbers and font
        /// prompts, and away types skip the texture. That makes up to ten file dialogs in all.
        /// </summary>
        private void splitButtonRenameFiles_Click(object sender, EventArgs e)
        {
            string fileName = GetFileName();
            SaveFile(KitserverHelper.GDBManager.KitType.GoalkeeperHome, fileName, isAwayKit: false);
            SaveFile(KitserverHelper.GDBManager.KitType.GoalkeeperAway, fileName, isAwayKit: true);
            SaveFile(KitserverHelper.GDBManager.KitType.PlayerHome, fileName, isAwayKit: false);
            SaveFile(KitserverHelper.GDBManager.KitType.PlayerAway, fileName, isAwayKit: true);
        }

        private void renamePlayerHomeKitFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each menu item asks for its own prefix and handles a single kit type. All four pass
            // isAwayKit false, so each one includes the texture prompt.
            SaveFile(KitserverHelper.GDBManager.KitType.PlayerHome, GetFileName(), isAwayKit: false);
        }

        private void renamePlayerAwayKitFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFile(KitserverHelper.GDBManager.KitType.PlayerAway, GetFileName(), isAwayKit: false);
        }

        private void renameGoalkeeperKitFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFile(KitserverHelper.GDBManager.KitType.GoalkeeperHome, GetFileName(), isAwayKit: false);
        }

        private void renameGoalkeeperAwayKitFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFile(KitserverHelper.GDBManager.KitType.GoalkeeperAway, GetFileName(), isAwayKit: false);
        }

        /// <summary>
        /// Disposing components also releases the image list, tool tip and context menus that
        /// InitializeComponent registered with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the window. tableLayoutPanel1 places the player home editor at column 0 and the
        /// player away editor at column 7 of row 2, and the goalkeeper editor at row 5, each
        /// spanning six columns. The slot combo box sits in row 7 inside tableLayoutPanel2. Cancel
        /// carries DialogResult.Cancel and has no click handler, so it closes the dialog without
        /// calling SaveSettings. The rename split button starts hidden until a KitDefinition is
        /// selected.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(nastaveni_dresu));
            imageListIkony = new ImageList(components);
            toolTip1 = new ToolTip(components);
            btnRemoveKitsRelink = new Button();
            pictureBoxPasteGa = new PictureBox();
            pictureBoxPastePa = new PictureBox();
            pictureBoxPastePb = new PictureBox();
            buttonExport = new SplitButton();
            contextMenuStripExport = new ContextMenuStrip(components);
            exportPlayerHomeKitSettingsToolStripMenuItem = new ToolStripMenuItem();
            exportPlayerAwayKitSettingsToolStripMenuItem = new ToolStripMenuItem();
            exportGoalkeeperKitSettingsToolStripMenuItem = new ToolStripMenuItem();
            buttonImport = new SplitButton();
            contextMenuStripImport = new ContextMenuStrip(components);
            importPlayerHomeKitSettingsToolStripMenuItem = new ToolStripMenuItem();
            importPlayerAwayKitSettingsToolStripMenuItem = new ToolStripMenuItem();
            importGoalkeeperKitSettingsToolStripMenuItem = new ToolStripMenuItem();
            splitButtonRenameFiles = new SplitButton();
            contextMenuStripRenameFiles = new ContextMenuStrip(components);
            renamePlayerHomeKitFilesToolStripMenuItem = new ToolStripMenuItem();
            renamePlayerAwayKitFilesToolStripMenuItem = new ToolStripMenuItem();
            renameGoalkeeperKitFilesToolStripMenuItem = new ToolStripMenuItem();
            renameGoalkeeperAwayKitFilesToolStripMenuItem = new ToolStripMenuItem();
            toolStripCopyPaste = new ToolStrip();
            toolStripButtonCopy = new ToolStripButton();
            toolStripButtonPaste = new ToolStripButton();
            toolStripButtonPasteWithoutSlotRelink = new ToolStripButton();
            tabControl = new TabControl();
            tabMain = new TabPage();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            comboBoxVsechnyDresy = new ComboBox();
            kitSettingsGoalkeeperHome = new KitSettings();
            label1 = new Label();
            labelLineWithText5 = new LabelLineWithText();
            kitSettingsPlayerHome = new KitSettings();
            verticalLine1 = new VerticalLine();
            verticalLine2 = new VerticalLine();
            kitSettingsPlayerAway = new KitSettings();
            labelLineWithText9 = new LabelLineWithText();
            label2 = new Label();
            labelLineWithText7 = new LabelLineWithText();
            labelLineWithText10 = new LabelLineWithText();
            label3 = new Label();
            lblPlayerHomeSlotsInfo = new Label();
            labelLineWithText2 = new LabelLineWithText();
            label5 = new Label();
            labelLineWithText8 = new LabelLineWithText();
            labelLineWithText1 = new LabelLineWithText();
            labelLineWithText3 = new LabelLineWithText();
            lblPlayerAwaySlotsInfo = new Label();
            lblKeeperHomeSlotsInfo = new Label();
            button5 = new Button();
            btnGlobalAdjust = new Button();
            btnKitMap = new Button();
            buttonAccept = new Button();
            Cancel = new Button();
            ((ISupportInitialize)pictureBoxPasteGa).BeginInit();
            ((ISupportInitialize)pictureBoxPastePa).BeginInit();
            ((ISupportInitialize)pictureBoxPastePb).BeginInit();
            contextMenuStripExport.SuspendLayout();
            contextMenuStripImport.SuspendLayout();
            contextMenuStripRenameFiles.SuspendLayout();
            toolStripCopyPaste.SuspendLayout();
            tabControl.SuspendLayout();
            tabMain.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // imageListIkony
            imageListIkony.ImageStream = (ImageListStreamer)resources.GetObject("imageListIkony.ImageStream");
            imageListIkony.TransparentColor = Color.Black;
            imageListIkony.Images.SetKeyName(0, "saveHS.png");
            imageListIkony.Images.SetKeyName(1, "delete.png");
            imageListIkony.Images.SetKeyName(2, "repair.ico");
            imageListIkony.Images.SetKeyName(3, "dres.png");
            imageListIkony.Images.SetKeyName(4, "footballer.ico");
            imageListIkony.Images.SetKeyName(5, "iphone-calculator.ico");
            imageListIkony.Images.SetKeyName(6, "close2.png");
            imageListIkony.Images.SetKeyName(7, "Copy16.png");
            imageListIkony.Images.SetKeyName(8, "Paste.png");
            imageListIkony.Images.SetKeyName(9, "open2.png");
            // btnRemoveKitsRelink
            btnRemoveKitsRelink.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnRemoveKitsRelink.ImageIndex = 1;
            btnRemoveKitsRelink.ImageList = imageListIkony;
            btnRemoveKitsRelink.Location = new Point(788, 2);
            btnRemoveKitsRelink.Margin = new Padding(2);
            btnRemoveKitsRelink.Name = "btnRemoveKitsRelink";
            btnRemoveKitsRelink.Size = new Size(26, 25);
            btnRemoveKitsRelink.TabIndex = 1;
            toolTip1.SetToolTip(btnRemoveKitsRelink, "Remove kits relink");
            btnRemoveKitsRelink.UseVisualStyleBackColor = true;
            btnRemoveKitsRelink.Click += btnRemoveKitsRelink_Click;
            // pictureBoxPasteGa
            pictureBoxPasteGa.Anchor = AnchorStyles.Right;
            pictureBoxPasteGa.Image = Resources.Paste;
            pictureBoxPasteGa.Location = new Point(391, 240);
            pictureBoxPasteGa.Margin = new Padding(0);
            pictureBoxPasteGa.Name = "pictureBoxPasteGa";
            pictureBoxPasteGa.Size = new Size(16, 16);
            pictureBoxPasteGa.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBoxPasteGa.TabIndex = 7;
            pictureBoxPasteGa.TabStop = false;
            toolTip1.SetToolTip(pictureBoxPasteGa, "Paste keeper home kit settings");
            pictureBoxPasteGa.Click += pictureBoxPasteGa_Click;
            // pictureBoxPastePa
            pictureBoxPastePa.Anchor = AnchorStyles.Right;
            pictureBoxPastePa.Image = Resources.Paste;
            pictureBoxPastePa.Location = new Point(391, 17);
            pictureBoxPastePa.Margin = new Padding(0);
            pictureBoxPastePa.Name = "pictureBoxPastePa";
            pictureBoxPastePa.Size = new Size(16, 16);
            pictureBoxPastePa.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBoxPastePa.TabIndex = 3;
            pictureBoxPastePa.TabStop = false;
            toolTip1.SetToolTip(pictureBoxPastePa, "Paste player home kit settings");
            pictureBoxPastePa.Click += pictureBoxPastePa_Click;
            // pictureBoxPastePb
            pictureBoxPastePb.Anchor = AnchorStyles.Left;
            pictureBoxPastePb.Image = Resources.Paste;
            pictureBoxPastePb.Location = new Point(415, 17);
            pictureBoxPastePb.Margin = new Padding(0);
            pictureBoxPastePb.Name = "pictureBoxPastePb";
            pictureBoxPastePb.Size = new Size(16, 16);
            pictureBoxPastePb.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBoxPastePb.TabIndex = 6;
            pictureBoxPastePb.TabStop = false;
            toolTip1.SetToolTip(pictureBoxPastePb, "Paste player away kit settings");
            pictureBoxPastePb.Click += pictureBoxPastePb_Click;
            // buttonExport
            buttonExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonExport.AutoSize = true;
            buttonExport.ContextMenuStrip = contextMenuStripExport;
            buttonExport.ImageIndex = 6;
            buttonExport.ImageList = imageListIkony;
            buttonExport.Location = new Point(244, 566);
            buttonExport.Name = "buttonExport";
            buttonExport.Size = new Size(110, 33);
            buttonExport.TabIndex = 5;
            buttonExport.Text = " &Export";
            buttonExport.TextAlign = ContentAlignment.MiddleRight;
            buttonExport.TextImageRelation = TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(buttonExport, "Export configuration into kitserver configuration file");
            buttonExport.UseVisualStyleBackColor = true;
            buttonExport.Click += buttonExport_Click;
            // contextMenuStripExport
            contextMenuStripExport.Items.AddRange(new ToolStripItem[] { exportPlayerHomeKitSettingsToolStripMenuItem, exportPlayerAwayKitSettingsToolStripMenuItem, exportGoalkeeperKitSettingsToolStripMenuItem });
            contextMenuStripExport.Name = "contextMenuStripExport";
            contextMenuStripExport.Size = new Size(237, 70);
            // exportPlayerHomeKitSettingsToolStripMenuItem
            exportPlayerHomeKitSettingsToolStripMenuItem.Name = "exportPlayerHomeKitSettingsToolStripMenuItem";
            exportPlayerHomeKitSettingsToolStripMenuItem.Size = new Size(236, 22);
            exportPlayerHomeKitSettingsToolStripMenuItem.Text = "Export player home kit settings";
            exportPlayerHomeKitSettingsToolStripMenuItem.Click += exportPlayerHomeKitSettingsToolStripMenuItem_Click;
            // exportPlayerAwayKitSettingsToolStripMenuItem
            exportPlayerAwayKitSettingsToolStripMenuItem.Name = "exportPlayerAwayKitSettingsToolStripMenuItem";
            exportPlayerAwayKitSettingsToolStripMenuItem.Size = new Size(236, 22);
            exportPlayerAwayKitSettingsToolStripMenuItem.Text = "Export player away kit settings";
            exportPlayerAwayKitSettingsToolStripMenuItem.Click += exportPlayerAwayKitSettingsToolStripMenuItem_Click;
            // exportGoalkeeperKitSettingsToolStripMenuItem
            exportGoalkeeperKitSettingsToolStripMenuItem.Name = "exportGoalkeeperKitSettingsToolStripMenuItem";
            exportGoalkeeperKitSettingsToolStripMenuItem.Size = new Size(236, 22);
            exportGoalkeeperKitSettingsToolStripMenuItem.Text = "Export goalkeeper kit settings";
            exportGoalkeeperKitSettingsToolStripMenuItem.Click += exportGoalkeeperKitSettingsToolStripMenuItem_Click;
            // buttonImport
            buttonImport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonImport.AutoSize = true;
            buttonImport.ContextMenuStrip = contextMenuStripImport;
            buttonImport.ImageIndex = 6;
            buttonImport.ImageList = imageListIkony;
            buttonImport.Location = new Point(360, 566);
            buttonImport.Name = "buttonImport";
            buttonImport.Size = new Size(110, 33);
            buttonImport.TabIndex = 6;
            buttonImport.Text = " &Import";
            buttonImport.TextAlign = ContentAlignment.MiddleRight;
            buttonImport.TextImageRelation = TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(buttonImport, "Import configuration from kitserver configuration file");
            buttonImport.UseVisualStyleBackColor = true;
            buttonImport.Click += buttonImport_Click;
            // contextMenuStripImport
            contextMenuStripImport.Items.AddRange(new ToolStripItem[] { importPlayerHomeKitSettingsToolStripMenuItem, importPlayerAwayKitSettingsToolStripMenuItem, importGoalkeeperKitSettingsToolStripMenuItem });
            contextMenuStripImport.Name = "contextMenuStripExport";
            contextMenuStripImport.Size = new Size(240, 70);
            // importPlayerHomeKitSettingsToolStripMenuItem
            importPlayerHomeKitSettingsToolStripMenuItem.Name = "importPlayerHomeKitSettingsToolStripMenuItem";
            importPlayerHomeKitSettingsToolStripMenuItem.Size = new Size(239, 22);
            importPlayerHomeKitSettingsToolStripMenuItem.Text = "Import player home kit settings";
            importPlayerHomeKitSettingsToolStripMenuItem.Click += importPlayerHomeKitSettingsToolStripMenuItem_Click;
            // importPlayerAwayKitSettingsToolStripMenuItem
            importPlayerAwayKitSettingsToolStripMenuItem.Name = "importPlayerAwayKitSettingsToolStripMenuItem";
            importPlayerAwayKitSettingsToolStripMenuItem.Size = new Size(239, 22);
            importPlayerAwayKitSettingsToolStripMenuItem.Text = "Import player away kit settings";
            importPlayerAwayKitSettingsToolStripMenuItem.Click += importPlayerAwayKitSettingsToolStripMenuItem_Click;
            // importGoalkeeperKitSettingsToolStripMenuItem
            importGoalkeeperKitSettingsToolStripMenuItem.Name = "importGoalkeeperKitSettingsToolStripMenuItem";
            importGoalkeeperKitSettingsToolStripMenuItem.Size = new Size(239, 22);
            importGoalkeeperKitSettingsToolStripMenuItem.Text = "Import goalkeeper kit settings";
            importGoalkeeperKitSettingsToolStripMenuItem.Click += importGoalkeeperKitSettingsToolStripMenuItem_Click;
            // splitButtonRenameFiles
            splitButtonRenameFiles.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            splitButtonRenameFiles.AutoSize = true;
            splitButtonRenameFiles.ContextMenuStrip = contextMenuStripRenameFiles;
            splitButtonRenameFiles.ImageList = imageListIkony;
            splitButtonRenameFiles.Location = new Point(476, 566);
            splitButtonRenameFiles.Name = "splitButtonRenameFiles";
            splitButtonRenameFiles.Size = new Size(110, 33);
            splitButtonRenameFiles.TabIndex = 8;
            splitButtonRenameFiles.Text = " &Rename files";
            splitButtonRenameFiles.TextAlign = ContentAlignment.MiddleRight;
            splitButtonRenameFiles.TextImageRelation = TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(splitButtonRenameFiles, "Rename files containing kit textures, font and numbers");
            splitButtonRenameFiles.UseVisualStyleBackColor = true;
            splitButtonRenameFiles.Visible = false;
            splitButtonRenameFiles.Click += splitButtonRenameFiles_Click;
            // contextMenuStripRenameFiles
            contextMenuStripRenameFiles.Items.AddRange(new ToolStripItem[] { renamePlayerHomeKitFilesToolStripMenuItem, renamePlayerAwayKitFilesToolStripMenuItem, renameGoalkeeperKitFilesToolStripMenuItem, renameGoalkeeperAwayKitFilesToolStripMenuItem });
            contextMenuStripRenameFiles.Name = "contextMenuStripExport";
            contextMenuStripRenameFiles.Size = new Size(253, 92);
            // renamePlayerHomeKitFilesToolStripMenuItem
            renamePlayerHomeKitFilesToolStripMenuItem.Name = "renamePlayerHomeKitFilesToolStripMenuItem";
            renamePlayerHomeKitFilesToolStripMenuItem.Size = new Size(252, 22);
            renamePlayerHomeKitFilesToolStripMenuItem.Text = "Rename player home kit files";
            renamePlayerHomeKitFilesToolStripMenuItem.Click += renamePlayerHomeKitFilesToolStripMenuItem_Click;
            // renamePlayerAwayKitFilesToolStripMenuItem
            renamePlayerAwayKitFilesToolStripMenuItem.Name = "renamePlayerAwayKitFilesToolStripMenuItem";
            renamePlayerAwayKitFilesToolStripMenuItem.Size = new Size(252, 22);
            renamePlayerAwayKitFilesToolStripMenuItem.Text = "Rename player away kit files";
            renamePlayerAwayKitFilesToolStripMenuItem.Click += renamePlayerAwayKitFilesToolStripMenuItem_Click;
            // renameGoalkeeperKitFilesToolStripMenuItem
            renameGoalkeeperKitFilesToolStripMenuItem.Name = "renameGoalkeeperKitFilesToolStripMenuItem";
            renameGoalkeeperKitFilesToolStripMenuItem.Size = new Size(252, 22);
            renameGoalkeeperKitFilesToolStripMenuItem.Text = "Rename goalkeeper home kit files";
            renameGoalkeeperKitFilesToolStripMenuItem.Click += renameGoalkeeperKitFilesToolStripMenuItem_Click;
            // renameGoalkeeperAwayKitFilesToolStripMenuItem
            renameGoalkeeperAwayKitFilesToolStripMenuItem.Name = "renameGoalkeeperAwayKitFilesToolStripMenuItem";
            renameGoalkeeperAwayKitFilesToolStripMenuItem.Size = new Size(252, 22);
            renameGoalkeeperAwayKitFilesToolStripMenuItem.Text = "Rename goalkeeper away kit files";
            renameGoalkeeperAwayKitFilesToolStripMenuItem.Click += renameGoalkeeperAwayKitFilesToolStripMenuItem_Click;
            // toolStripCopyPaste
            toolStripCopyPaste.Items.AddRange(new ToolStripItem[] { toolStripButtonCopy, toolStripButtonPaste, toolStripButtonPasteWithoutSlotRelink });
            toolStripCopyPaste.Location = new Point(3, 3);
            toolStripCopyPaste.Name = "toolStripCopyPaste";
            toolStripCopyPaste.Size = new Size(822, 25);
            toolStripCopyPaste.TabIndex = 0;
            toolStripCopyPaste.Text = "Copy & paste";
            // toolStripButtonCopy
            toolStripButtonCopy.Image = Resources.Copy16;
            toolStripButtonCopy.ImageTransparentColor = Color.Magenta;
            toolStripButtonCopy.Name = "toolStripButtonCopy";
            toolStripButtonCopy.Size = new Size(55, 22);
            toolStripButtonCopy.Text = "&Copy";
            toolStripButtonCopy.Click += toolStripButtonCopy_Click;
            // toolStripButtonPaste
            toolStripButtonPaste.Image = Resources.Paste;
            toolStripButtonPaste.ImageTransparentColor = Color.Magenta;
            toolStripButtonPaste.Name = "toolStripButtonPaste";
            toolStripButtonPaste.Size = new Size(55, 22);
            toolStripButtonPaste.Text = "&Paste";
            toolStripButtonPaste.Click += toolStripButtonPaste_Click;
            // toolStripButtonPasteWithoutSlotRelink
            toolStripButtonPasteWithoutSlotRelink.Image = Resources.Paste;
            toolStripButtonPasteWithoutSlotRelink.ImageTransparentColor = Color.Magenta;
            toolStripButtonPasteWithoutSlotRelink.Name = "toolStripButtonPasteWithoutSlotRelink";
            toolStripButtonPasteWithoutSlotRelink.Size = new Size(153, 22);
            toolStripButtonPasteWithoutSlotRelink.Text = "Paste &without slot relink";
            toolStripButtonPasteWithoutSlotRelink.Click += toolStripButtonPasteWithoutSlotRelink_Click;
            // tabControl
            tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl.Controls.Add(tabMain);
            tabControl.ImageList = imageListIkony;
            tabControl.Location = new Point(9, 9);
            tabControl.Margin = new Padding(0);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(836, 554);
            tabControl.TabIndex = 0;
            // tabMain
            tabMain.Controls.Add(tableLayoutPanel1);
            tabMain.Controls.Add(toolStripCopyPaste);
            tabMain.ImageIndex = 3;
            tabMain.Location = new Point(4, 23);
            tabMain.Name = "tabMain";
            tabMain.Padding = new Padding(3);
            tabMain.Size = new Size(828, 527);
            tabMain.TabIndex = 1;
            tabMain.Text = "Kits settings & relink";
            tabMain.UseVisualStyleBackColor = true;
            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 13;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.63755f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 17f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 51f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 17f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24.65149f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.05947f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 17f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 51f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 17f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24.65149f));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 7);
            tableLayoutPanel1.Controls.Add(kitSettingsGoalkeeperHome, 0, 5);
            tableLayoutPanel1.Controls.Add(pictureBoxPasteGa, 5, 4);
            tableLayoutPanel1.Controls.Add(label1, 5, 0);
            tableLayoutPanel1.Controls.Add(pictureBoxPastePa, 5, 1);
            tableLayoutPanel1.Controls.Add(labelLineWithText5, 0, 6);
            tableLayoutPanel1.Controls.Add(kitSettingsPlayerHome, 0, 2);
            tableLayoutPanel1.Controls.Add(verticalLine1, 6, 1);
            tableLayoutPanel1.Controls.Add(verticalLine2, 6, 4);
            tableLayoutPanel1.Controls.Add(kitSettingsPlayerAway, 7, 2);
            tableLayoutPanel1.Controls.Add(labelLineWithText9, 0, 0);
            tableLayoutPanel1.Controls.Add(label2, 2, 0);
            tableLayoutPanel1.Controls.Add(labelLineWithText7, 3, 0);
            tableLayoutPanel1.Controls.Add(labelLineWithText10, 8, 0);
            tableLayoutPanel1.Controls.Add(label3, 10, 0);
            tableLayoutPanel1.Controls.Add(lblPlayerHomeSlotsInfo, 0, 1);
            tableLayoutPanel1.Controls.Add(labelLineWithText2, 11, 0);
            tableLayoutPanel1.Controls.Add(label5, 2, 3);
            tableLayoutPanel1.Controls.Add(labelLineWithText8, 0, 3);
            tableLayoutPanel1.Controls.Add(labelLineWithText1, 3, 3);
            tableLayoutPanel1.Controls.Add(labelLineWithText3, 7, 3);
            tableLayoutPanel1.Controls.Add(lblPlayerAwaySlotsInfo, 8, 1);
            tableLayoutPanel1.Controls.Add(lblKeeperHomeSlotsInfo, 0, 4);
            tableLayoutPanel1.Controls.Add(pictureBoxPastePb, 7, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 28);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 8;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel1.Size = new Size(822, 496);
            tableLayoutPanel1.TabIndex = 1;
            // tableLayoutPanel2
            tableLayoutPanel2.ColumnCount = 7;
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel2, 13);
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30f));
            tableLayoutPanel2.Controls.Add(btnRemoveKitsRelink, 6, 0);
            tableLayoutPanel2.Controls.Add(comboBoxVsechnyDresy, 0, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(3, 464);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 29f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 29f));
            tableLayoutPanel2.Size = new Size(816, 29);
            tableLayoutPanel2.TabIndex = 5;
            // comboBoxVsechnyDresy
            comboBoxVsechnyDresy.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel2.SetColumnSpan(comboBoxVsechnyDresy, 6);
            comboBoxVsechnyDresy.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxVsechnyDresy.FormattingEnabled = true;
            comboBoxVsechnyDresy.Location = new Point(3, 4);
            comboBoxVsechnyDresy.Name = "comboBoxVsechnyDresy";
            comboBoxVsechnyDresy.Size = new Size(780, 21);
            comboBoxVsechnyDresy.TabIndex = 0;
            comboBoxVsechnyDresy.SelectedValueChanged += comboBoxVsechnyDresy_SelectedValueChanged;
            // kitSettingsGoalkeeperHome
            tableLayoutPanel1.SetColumnSpan(kitSettingsGoalkeeperHome, 6);
            kitSettingsGoalkeeperHome.Dock = DockStyle.Fill;
            kitSettingsGoalkeeperHome.Location = new Point(3, 261);
            kitSettingsGoalkeeperHome.Name = "kitSettingsGoalkeeperHome";
            kitSettingsGoalkeeperHome.Size = new Size(401, 182);
            kitSettingsGoalkeeperHome.TabIndex = 2;
            // label1
            label1.Anchor = AnchorStyles.None;
            label1.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label1, 3);
            label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            label1.Location = new Point(383, 1);
            label1.Name = "label1";
            label1.Size = new Size(55, 13);
            label1.TabIndex = 78;
            label1.Text = "PLAYER";
            // labelLineWithText5
            labelLineWithText5.BackColor = Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(labelLineWithText5, 13);
            labelLineWithText5.Dock = DockStyle.Fill;
            labelLineWithText5.LabelText = "Slots ( kits relink )";
            labelLineWithText5.LabelWidth = 1;
            labelLineWithText5.LineColor = Color.Gray;
            labelLineWithText5.Location = new Point(0, 446);
            labelLineWithText5.Margin = new Padding(0);
            labelLineWithText5.Name = "labelLineWithText5";
            labelLineWithText5.ShaddowColor = Color.White;
            labelLineWithText5.Size = new Size(822, 15);
            labelLineWithText5.TabIndex = 84;
            // kitSettingsPlayerHome
            tableLayoutPanel1.SetColumnSpan(kitSettingsPlayerHome, 6);
            kitSettingsPlayerHome.Dock = DockStyle.Fill;
            kitSettingsPlayerHome.Location = new Point(3, 38);
            kitSettingsPlayerHome.Name = "kitSettingsPlayerHome";
            kitSettingsPlayerHome.Size = new Size(401, 182);
            kitSettingsPlayerHome.TabIndex = 0;
            // verticalLine1
            verticalLine1.Dock = DockStyle.Fill;
            verticalLine1.Location = new Point(410, 18);
            verticalLine1.Name = "verticalLine1";
            tableLayoutPanel1.SetRowSpan(verticalLine1, 2);
            verticalLine1.Size = new Size(2, 202);
            verticalLine1.TabIndex = 92;
            // verticalLine2
            verticalLine2.Dock = DockStyle.Fill;
            verticalLine2.Location = new Point(410, 241);
            verticalLine2.Name = "verticalLine2";
            tableLayoutPanel1.SetRowSpan(verticalLine2, 2);
            verticalLine2.Size = new Size(2, 202);
            verticalLine2.TabIndex = 93;
            // kitSettingsPlayerAway
            tableLayoutPanel1.SetColumnSpan(kitSettingsPlayerAway, 6);
            kitSettingsPlayerAway.Dock = DockStyle.Fill;
            kitSettingsPlayerAway.Location = new Point(418, 38);
            kitSettingsPlayerAway.Name = "kitSettingsPlayerAway";
            kitSettingsPlayerAway.Size = new Size(401, 182);
            kitSettingsPlayerAway.TabIndex = 1;
            // labelLineWithText9
            labelLineWithText9.BackColor = Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(labelLineWithText9, 2);
            labelLineWithText9.Dock = DockStyle.Fill;
            labelLineWithText9.LabelText = "";
            labelLineWithText9.LabelWidth = 1;
            labelLineWithText9.LineColor = Color.Gray;
            labelLineWithText9.Location = new Point(0, 0);
            labelLineWithText9.Margin = new Padding(0);
            labelLineWithText9.Name = "labelLineWithText9";
            labelLineWithText9.ShaddowColor = Color.White;
            labelLineWithText9.Size = new Size(166, 15);
            labelLineWithText9.TabIndex = 74;
            // label2
            label2.Anchor = AnchorStyles.None;
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            label2.Location = new Point(172, 1);
            label2.Name = "label2";
            label2.Size = new Size(39, 13);
            label2.TabIndex = 79;
            label2.Text = "Home";
            // labelLineWithText7
            labelLineWithText7.BackColor = Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(labelLineWithText7, 2);
            labelLineWithText7.Dock = DockStyle.Fill;
            labelLineWithText7.LabelText = "";
            labelLineWithText7.LabelWidth = 1;
            labelLineWithText7.LineColor = Color.Gray;
            labelLineWithText7.Location = new Point(217, 0);
            labelLineWithText7.Margin = new Padding(0);
            labelLineWithText7.Name = "labelLineWithText7";
            labelLineWithText7.ShaddowColor = Color.White;
            labelLineWithText7.Size = new Size(160, 15);
            labelLineWithText7.TabIndex = 94;
            // labelLineWithText10
            labelLineWithText10.BackColor = Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(labelLineWithText10, 2);
            labelLineWithText10.Dock = DockStyle.Fill;
            labelLineWithText10.LabelText = "";
            labelLineWithText10.LabelWidth = 1;
            labelLineWithText10.LineColor = Color.Gray;
            labelLineWithText10.Location = new Point(445, 0);
            labelLineWithText10.Margin = new Padding(0);
            labelLineWithText10.Name = "labelLineWithText10";
            labelLineWithText10.ShaddowColor = Color.White;
            labelLineWithText10.Size = new Size(163, 15);
            labelLineWithText10.TabIndex = 95;
            // label3
            label3.Anchor = AnchorStyles.None;
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            label3.Location = new Point(615, 1);
            label3.Name = "label3";
            label3.Size = new Size(37, 13);
            label3.TabIndex = 80;
            label3.Text = "Away";
            // lblPlayerHomeSlotsInfo
            lblPlayerHomeSlotsInfo.Anchor = AnchorStyles.None;
            lblPlayerHomeSlotsInfo.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(lblPlayerHomeSlotsInfo, 5);
            lblPlayerHomeSlotsInfo.Location = new Point(168, 18);
            lblPlayerHomeSlotsInfo.Name = "lblPlayerHomeSlotsInfo";
            lblPlayerHomeSlotsInfo.Size = new Size(41, 13);
            lblPlayerHomeSlotsInfo.TabIndex = 96;
            lblPlayerHomeSlotsInfo.Text = "kit info:";
            // labelLineWithText2
            labelLineWithText2.BackColor = Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(labelLineWithText2, 2);
            labelLineWithText2.Dock = DockStyle.Fill;
            labelLineWithText2.LabelText = "";
            labelLineWithText2.LabelWidth = 1;
            labelLineWithText2.LineColor = Color.Gray;
            labelLineWithText2.Location = new Point(659, 0);
            labelLineWithText2.Margin = new Padding(0);
            labelLineWithText2.Name = "labelLineWithText2";
            labelLineWithText2.ShaddowColor = Color.White;
            labelLineWithText2.Size = new Size(163, 15);
            labelLineWithText2.TabIndex = 67;
            // label5
            label5.Anchor = AnchorStyles.None;
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            label5.Location = new Point(179, 224);
            label5.Name = "label5";
            label5.Size = new Size(24, 13);
            label5.TabIndex = 82;
            label5.Text = "GK";
            // labelLineWithText8
            labelLineWithText8.BackColor = Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(labelLineWithText8, 2);
            labelLineWithText8.Dock = DockStyle.Fill;
            labelLineWithText8.LabelText = "";
            labelLineWithText8.LabelWidth = 1;
            labelLineWithText8.LineColor = Color.Gray;
            labelLineWithText8.Location = new Point(0, 223);
            labelLineWithText8.Margin = new Padding(0);
            labelLineWithText8.Name = "labelLineWithText8";
            labelLineWithText8.ShaddowColor = Color.White;
            labelLineWithText8.Size = new Size(166, 15);
            labelLineWithText8.TabIndex = 73;
            // labelLineWithText1
            labelLineWithText1.BackColor = Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(labelLineWithText1, 3);
            labelLineWithText1.Dock = DockStyle.Fill;
            labelLineWithText1.LabelText = "";
            labelLineWithText1.LabelWidth = 1;
            labelLineWithText1.LineColor = Color.Gray;
            labelLineWithText1.Location = new Point(217, 223);
            labelLineWithText1.Margin = new Padding(0);
            labelLineWithText1.Name = "labelLineWithText1";
            labelLineWithText1.ShaddowColor = Color.White;
            labelLineWithText1.Size = new Size(190, 15);
            labelLineWithText1.TabIndex = 97;
            // labelLineWithText3
            labelLineWithText3.BackColor = Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(labelLineWithText3, 6);
            labelLineWithText3.Dock = DockStyle.Fill;
            labelLineWithText3.LabelText = "";
            labelLineWithText3.LabelWidth = 1;
            labelLineWithText3.LineColor = Color.Gray;
            labelLineWithText3.Location = new Point(415, 223);
            labelLineWithText3.Margin = new Padding(0);
            labelLineWithText3.Name = "labelLineWithText3";
            labelLineWithText3.ShaddowColor = Color.White;
            labelLineWithText3.Size = new Size(407, 15);
            labelLineWithText3.TabIndex = 98;
            // lblPlayerAwaySlotsInfo
            lblPlayerAwaySlotsInfo.Anchor = AnchorStyles.None;
            lblPlayerAwaySlotsInfo.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(lblPlayerAwaySlotsInfo, 5);
            lblPlayerAwaySlotsInfo.Location = new Point(613, 18);
            lblPlayerAwaySlotsInfo.Name = "lblPlayerAwaySlotsInfo";
            lblPlayerAwaySlotsInfo.Size = new Size(41, 13);
            lblPlayerAwaySlotsInfo.TabIndex = 100;
            lblPlayerAwaySlotsInfo.Text = "kit info:";
            // lblKeeperHomeSlotsInfo
            lblKeeperHomeSlotsInfo.Anchor = AnchorStyles.None;
            lblKeeperHomeSlotsInfo.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(lblKeeperHomeSlotsInfo, 5);
            lblKeeperHomeSlotsInfo.Location = new Point(168, 241);
            lblKeeperHomeSlotsInfo.Name = "lblKeeperHomeSlotsInfo";
            lblKeeperHomeSlotsInfo.Size = new Size(41, 13);
            lblKeeperHomeSlotsInfo.TabIndex = 101;
            lblKeeperHomeSlotsInfo.Text = "kit info:";
            // button5
            button5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            button5.ImageIndex = 6;
            button5.ImageList = imageListIkony;
            button5.Location = new Point(476, 566);
            button5.Name = "button5";
            button5.Size = new Size(110, 33);
            button5.TabIndex = 7;
            button5.Text = " OF&2 import";
            button5.TextAlign = ContentAlignment.MiddleRight;
            button5.TextImageRelation = TextImageRelation.ImageBeforeText;
            button5.UseVisualStyleBackColor = true;
            button5.Visible = false;
            // btnGlobalAdjust
            btnGlobalAdjust.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnGlobalAdjust.ImageIndex = 2;
            btnGlobalAdjust.ImageList = imageListIkony;
            btnGlobalAdjust.Location = new Point(12, 566);
            btnGlobalAdjust.Name = "btnGlobalAdjust";
            btnGlobalAdjust.Size = new Size(110, 33);
            btnGlobalAdjust.TabIndex = 3;
            btnGlobalAdjust.Text = " &Global adjust";
            btnGlobalAdjust.TextAlign = ContentAlignment.MiddleRight;
            btnGlobalAdjust.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnGlobalAdjust.UseVisualStyleBackColor = true;
            btnGlobalAdjust.Click += btnGlobalAdjust_Click;
            // btnKitMap
            btnKitMap.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnKitMap.ImageIndex = 5;
            btnKitMap.ImageList = imageListIkony;
            btnKitMap.Location = new Point(128, 566);
            btnKitMap.Name = "btnKitMap";
            btnKitMap.Size = new Size(110, 33);
            btnKitMap.TabIndex = 4;
            btnKitMap.Text = " &Map";
            btnKitMap.TextAlign = ContentAlignment.MiddleRight;
            btnKitMap.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnKitMap.UseVisualStyleBackColor = true;
            btnKitMap.Click += btnKitMap_Click;
            // buttonAccept
            buttonAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonAccept.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            buttonAccept.ImageIndex = 0;
            buttonAccept.ImageList = imageListIkony;
            buttonAccept.Location = new Point(616, 566);
            buttonAccept.Name = "buttonAccept";
            buttonAccept.Size = new Size(110, 33);
            buttonAccept.TabIndex = 1;
            buttonAccept.Text = " &Accept";
            buttonAccept.TextAlign = ContentAlignment.MiddleRight;
            buttonAccept.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonAccept.UseVisualStyleBackColor = true;
            buttonAccept.Click += btnAccept_Click;
            // Cancel
            Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Cancel.DialogResult = DialogResult.Cancel;
            Cancel.ImageIndex = 1;
            Cancel.ImageList = imageListIkony;
            Cancel.Location = new Point(732, 566);
            Cancel.Name = "Cancel";
            Cancel.Size = new Size(110, 33);
            Cancel.TabIndex = 2;
            Cancel.Text = " &Cancel";
            Cancel.TextAlign = ContentAlignment.MiddleRight;
            Cancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            Cancel.UseVisualStyleBackColor = true;
            // nastaveni_dresu
            AutoScaleDimensions = new SizeF(6f, 13f);
            ClientSize = new Size(854, 611);
            base.Controls.Add(splitButtonRenameFiles);
            base.Controls.Add(buttonImport);
            base.Controls.Add(buttonExport);
            base.Controls.Add(button5);
            base.Controls.Add(btnGlobalAdjust);
            base.Controls.Add(btnKitMap);
            base.Controls.Add(buttonAccept);
            base.Controls.Add(Cancel);
            base.Controls.Add(tabControl);
            base.Name = "nastaveni_dresu";
            Text = "PES Editor - kits settings & relink";
            ((ISupportInitialize)pictureBoxPasteGa).EndInit();
            ((ISupportInitialize)pictureBoxPastePa).EndInit();
            ((ISupportInitialize)pictureBoxPastePb).EndInit();
            contextMenuStripExport.ResumeLayout(false);
            contextMenuStripImport.ResumeLayout(false);
            contextMenuStripRenameFiles.ResumeLayout(false);
            toolStripCopyPaste.ResumeLayout(false);
            toolStripCopyPaste.PerformLayout();
            tabControl.ResumeLayout(false);
            tabMain.ResumeLayout(false);
            tabMain.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Selects which parts of a clipboard SetOfKits Paste applies.
        /// </summary>
        private enum PasteType
        {
            /// <summary>
            /// All three editors plus the slot selection.
            /// </summary>
            All,
            /// <summary>
            /// All three editors, keeping the current slot selection.
            /// </summary>
            AllWithouthKitSlots,
            /// <summary>
            /// Player home editor only.
            /// </summary>
            Pa,
            /// <summary>
            /// Player away editor only.
            /// </summary>
            Pb,
            /// <summary>
            /// Goalkeeper editor only.
            /// </summary>
            Ga
        }
    }
}
