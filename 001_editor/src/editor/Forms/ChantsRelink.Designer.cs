using System;
using System.Windows.Forms;
using editor.Controls;

namespace editor.Forms
{
    public class ChantsRelink : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageListIkony;
        private System.Windows.Forms.ToolTip toolTip;
        private Button buttonAccept;
        private Button Cancel;
        private Button btnChantsMap;
        private TabControl tabControl;
        private TabPage tabMain;
        private ToolStrip toolStripCopyPaste;
        private ToolStripButton toolStripButtonCopy;
        private ToolStripButton toolStripButtonPaste;
        private ToolStripButton toolStripButtonPasteWithoutSlotRelink;
        private ChantsSettings chantsSettings1;
        protected int teamID;
        private bool chantsMapOpen;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            //Tove vytvarime komponenty
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(editor.Forms.ChantsRelink));
            this.imageListIkony = new System.Windows.Forms.ImageList(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.chantsSettings1 = new ChantsSettings();
            this.toolStripCopyPaste = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPasteWithoutSlotRelink = new System.Windows.Forms.ToolStripButton();
            this.btnChantsMap = new System.Windows.Forms.Button();
            this.buttonAccept = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.toolStripCopyPaste.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListIkony
            // 
            this.imageListIkony.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream")));
            this.imageListIkony.TransparentColor = System.Drawing.Color.Black;
            this.imageListIkony.Images.SetKeyName(0, "saveHS.png");
            this.imageListIkony.Images.SetKeyName(1, "delete.png");
            this.imageListIkony.Images.SetKeyName(2, "repair.ico");
            this.imageListIkony.Images.SetKeyName(3, "speaker_32.png");
            this.imageListIkony.Images.SetKeyName(4, "footballer.ico");
            this.imageListIkony.Images.SetKeyName(5, "iphone-calculator.ico");
            this.imageListIkony.Images.SetKeyName(6, "close2.png");
            this.imageListIkony.Images.SetKeyName(7, "Copy16.png");
            this.imageListIkony.Images.SetKeyName(8, "Paste.png");
            this.imageListIkony.Images.SetKeyName(9, "open2.png");
            this.imageListIkony.Images.SetKeyName(10, "dres.png");
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabMain);
            this.tabControl.ImageList = this.imageListIkony;
            this.tabControl.Location = new System.Drawing.Point(9, 9);
            this.tabControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(426, 467);
            this.tabControl.TabIndex = 7;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.chantsSettings1);
            this.tabMain.Controls.Add(this.toolStripCopyPaste);
            this.tabMain.ImageIndex = 3;
            this.tabMain.Location = new System.Drawing.Point(4, 23);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(418, 440);
            this.tabMain.TabIndex = 1;
            this.tabMain.Text = "Chants settings & relink ";
            this.tabMain.UseVisualStyleBackColor = true;
            // 
            // chantsSettings1
            // 
            this.chantsSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chantsSettings1.Location = new System.Drawing.Point(3, 28);
            this.chantsSettings1.Name = "chantsSettings1";
            this.chantsSettings1.Size = new System.Drawing.Size(412, 409);
            this.chantsSettings1.TabIndex = 3;
            // 
            // toolStripCopyPaste
            // 
            this.toolStripCopyPaste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonCopy,
            this.toolStripButtonPaste,
            this.toolStripButtonPasteWithoutSlotRelink});
            this.toolStripCopyPaste.Location = new System.Drawing.Point(3, 3);
            this.toolStripCopyPaste.Name = "toolStripCopyPaste";
            this.toolStripCopyPaste.Size = new System.Drawing.Size(412, 25);
            this.toolStripCopyPaste.TabIndex = 2;
            this.toolStripCopyPaste.Text = "Copy & paste";
            // 
            // toolStripButtonCopy
            // 
            this.toolStripButtonCopy.Image = global::editor.Properties.Resources.Copy16;
            this.toolStripButtonCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCopy.Name = "toolStripButtonCopy";
            this.toolStripButtonCopy.Size = new System.Drawing.Size(52, 22);
            this.toolStripButtonCopy.Text = "&Copy";
            this.toolStripButtonCopy.Click += new System.EventHandler(this.ToolStripButtonCopyClick);
            // 
            // toolStripButtonPaste
            // 
            this.toolStripButtonPaste.Image = global::editor.Properties.Resources.Paste;
            this.toolStripButtonPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPaste.Name = "toolStripButtonPaste";
            this.toolStripButtonPaste.Size = new System.Drawing.Size(54, 22);
            this.toolStripButtonPaste.Text = "&Paste";
            this.toolStripButtonPaste.Click += new System.EventHandler(this.ToolStripButtonPasteClick);
            // 
            // toolStripButtonPasteWithoutSlotRelink
            // 
            this.toolStripButtonPasteWithoutSlotRelink.Image = global::editor.Properties.Resources.Paste;
            this.toolStripButtonPasteWithoutSlotRelink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPasteWithoutSlotRelink.Name = "toolStripButtonPasteWithoutSlotRelink";
            this.toolStripButtonPasteWithoutSlotRelink.Size = new System.Drawing.Size(141, 22);
            this.toolStripButtonPasteWithoutSlotRelink.Text = "Paste &without slot relink";
            this.toolStripButtonPasteWithoutSlotRelink.Visible = false;
            // 
            // btnChantsMap
            // 
            this.btnChantsMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChantsMap.ImageIndex = 5;
            this.btnChantsMap.ImageList = this.imageListIkony;
            this.btnChantsMap.Location = new System.Drawing.Point(12, 479);
            this.btnChantsMap.Name = "btnChantsMap";
            this.btnChantsMap.Size = new System.Drawing.Size(110, 33);
            this.btnChantsMap.TabIndex = 6;
            this.btnChantsMap.Text = " &Map";
            this.btnChantsMap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChantsMap.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChantsMap.UseVisualStyleBackColor = true;
            this.btnChantsMap.Click += new System.EventHandler(this.BtnActiveMapClick);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                                                             System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonAccept.ImageIndex = 0;
            this.buttonAccept.ImageList = this.imageListIkony;
            this.buttonAccept.Location = new System.Drawing.Point(206, 479);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(110, 33);
            this.buttonAccept.TabIndex = 4;
            this.buttonAccept.Text = " &Accept";
            this.buttonAccept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new System.EventHandler(this.ButtonAcceptClick);
            // 
            // Cancel
            // 
            this.Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.ImageIndex = 1;
            this.Cancel.ImageList = this.imageListIkony;
            this.Cancel.Location = new System.Drawing.Point(322, 479);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(110, 33);
            this.Cancel.TabIndex = 5;
            this.Cancel.Text = " &Cancel";
            this.Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // ChantsRelink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(444, 524);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnChantsMap);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.Cancel);
            this.Name = "ChantsRelink";
            this.Text = "PES Editor - chants settings & relink";
            this.tabControl.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            this.toolStripCopyPaste.ResumeLayout(false);
            this.toolStripCopyPaste.PerformLayout();
            this.ResumeLayout(false);
        }

        public ChantsRelink() {
            teamID = editor.Data.Hodnoty.INVALID_ID;
            InitializeComponent();
        }

        public ChantsRelink(int teamID) : this() {
            this.teamID = teamID;
        }

        protected override void OnLoad(EventArgs e) {
            LoadTeam();
            base.OnLoad(e);
        }

        private void LoadTeam() {
            if (teamID != editor.Data.Hodnoty.INVALID_ID) {
                TeamPES team = MainWindow._ListOfTeams[teamID];
                if (!team.Chants.IsDefinedInRelinkFile) {
                    MessageBox.Show("Sorry, this team is not defined in relink file or chants data not loaded yet. Load relink file fire, or see readme, support topic to provide more info.",
                                    "No data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                    return;
                }
                chantsSettings1.SetChants(team.Chants);
                chantsSettings1.SetLinkedSlot(team.ChantsID);
                tabMain.Text = string.IsNullOrEmpty(team.Name) ? "Chants settings & relink " : team.Name;
            }
        }

        private void SaveTeam() {
            if (teamID != editor.Data.Hodnoty.INVALID_ID) {
                MainWindow._ListOfTeams[teamID].Chants = chantsSettings1.GetChants();
                MainWindow._ListOfTeams[teamID].ChantsID = chantsSettings1.GetLinkedSlot();
            }
        }

        private void ButtonAcceptClick(object sender, EventArgs e) {
            SaveTeam();
            Close();
            DialogResult = DialogResult.OK;
        }

        private void ToolStripButtonCopyClick(object sender, EventArgs e) {
            CopyChants();
        }

        private void ToolStripButtonPasteClick(object sender, EventArgs e) {
            PasteChants();
        }

        private void CopyChants() {
            Clipboard.SetData("ChantsPES", chantsSettings1.GetChants());
        }

        private void PasteChants() {
            if (Clipboard.ContainsData("ChantsPES")) {
                ChantsPES chants = Clipboard.GetData("ChantsPES") as ChantsPES;
                chantsSettings1.SetChants(chants);
            }
        }

        private void BtnActiveMapClick(object sender, EventArgs e) {
            if (!chantsMapOpen) {
                ChantsMap map = new ChantsMap(false);
                map.FormClosed += new FormClosedEventHandler(ChantsMapFormClosed);
                map.Show(this);
                chantsMapOpen = true;
                return;
            }
            if (this.HasChildren) {
                foreach (Form form in OwnedForms) {
                    if (form is ChantsMap) {
                        form.Focus();
                    }
                }
            }
        }

        private void ChantsMapFormClosed(object sender, FormClosedEventArgs e) {
            chantsMapOpen = false;
        }
    }
}
