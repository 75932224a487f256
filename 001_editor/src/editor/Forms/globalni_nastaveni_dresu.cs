/*
 * A dialog that passes kit style edits from one KitSettings control on to its own subscribers.
 * SetDefaultKit fills the control from a KitBase. When the control raises KitPropertyChaged, the
 * form raises its own KitPropertyChaged with the same change type and value, plus the states of
 * the three "Apply to" check boxes, all checked at start.
 */
using System;
using System.Windows.Forms;
using editor.Data;
using editor.Controls;
using System.ComponentModel;
using System.Drawing;

namespace editor.Forms
{
	public class globalni_nastaveni_dresu : BaseForm
	{
		private IContainer components;
		ImageList imageListIkony;
		private ToolTip toolTip;
		private TabControl tabControl;
		private TabPage tabMain;
		private KitSettings kitSettingsPlayerHome;
		private Button buttonClose;
		private TableLayoutPanel tableLayoutPanel;
		private editor.Controls.LabelLineWithText labelLineWithText7;
		private editor.Controls.LabelLineWithText labelLineWithText1;
		private CheckBox checkBoxApplyToPa;
		private CheckBox checkBoxApplyToPb;
		private CheckBox checkBoxApplyToGa;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(globalni_nastaveni_dresu));
			imageListIkony = new System.Windows.Forms.ImageList(components);
			toolTip = new System.Windows.Forms.ToolTip(components);
			tabControl = new System.Windows.Forms.TabControl();
			tabMain = new System.Windows.Forms.TabPage();
			tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			labelLineWithText7 = new editor.Controls.LabelLineWithText();
			kitSettingsPlayerHome = new editor.Controls.KitSettings();
			labelLineWithText1 = new editor.Controls.LabelLineWithText();
			checkBoxApplyToPa = new System.Windows.Forms.CheckBox();
			checkBoxApplyToPb = new System.Windows.Forms.CheckBox();
			checkBoxApplyToGa = new System.Windows.Forms.CheckBox();
			buttonClose = new System.Windows.Forms.Button();
			tabControl.SuspendLayout();
			tabMain.SuspendLayout();
			tableLayoutPanel.SuspendLayout();
			SuspendLayout();
			// 
			// imageListIkony
			// 
			imageListIkony.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream")));
			imageListIkony.TransparentColor = System.Drawing.Color.Black;
			imageListIkony.Images.SetKeyName(0, "saveHS.png");
			imageListIkony.Images.SetKeyName(1, "delete.png");
			imageListIkony.Images.SetKeyName(2, "repair.ico");
			imageListIkony.Images.SetKeyName(3, "dres.png");
			imageListIkony.Images.SetKeyName(4, "footballer.ico");
			imageListIkony.Images.SetKeyName(5, "iphone-calculator.ico");
			imageListIkony.Images.SetKeyName(6, "ole2.png");
			// 
			// tabControl
			// 
			tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			tabControl.Controls.Add(tabMain);
			tabControl.ImageList = imageListIkony;
			tabControl.Location = new System.Drawing.Point(8, 8);
			tabControl.Margin = new System.Windows.Forms.Padding(0);
			tabControl.Name = "tabControl";
			tabControl.SelectedIndex = 0;
			tabControl.Size = new System.Drawing.Size(421, 286);
			tabControl.TabIndex = 0;
			// 
			// tabMain
			// 
			tabMain.Controls.Add(tableLayoutPanel);
			tabMain.ImageIndex = 3;
			tabMain.Location = new System.Drawing.Point(4, 23);
			tabMain.Name = "tabMain";
			tabMain.Padding = new System.Windows.Forms.Padding(3);
			tabMain.Size = new System.Drawing.Size(413, 259);
			tabMain.TabIndex = 1;
			tabMain.Text = "Global kits settings";
			tabMain.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel
			// 
			tableLayoutPanel.ColumnCount = 3;
			tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel.Controls.Add(labelLineWithText7, 0, 0);
			tableLayoutPanel.Controls.Add(kitSettingsPlayerHome, 0, 3);
			tableLayoutPanel.Controls.Add(labelLineWithText1, 0, 2);
			tableLayoutPanel.Controls.Add(checkBoxApplyToPa, 0, 1);
			tableLayoutPanel.Controls.Add(checkBoxApplyToPb, 1, 1);
			tableLayoutPanel.Controls.Add(checkBoxApplyToGa, 2, 1);
			tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			tableLayoutPanel.Name = "tableLayoutPanel1";
			tableLayoutPanel.RowCount = 4;
			tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel.Size = new System.Drawing.Size(407, 253);
			tableLayoutPanel.TabIndex = 0;
			// 
			// labelLineWithText7
			// 
			labelLineWithText7.BackColor = System.Drawing.Color.Transparent;
			tableLayoutPanel.SetColumnSpan(labelLineWithText7, 3);
			labelLineWithText7.Dock = System.Windows.Forms.DockStyle.Fill;
			labelLineWithText7.LabelText = "Apply to";
			labelLineWithText7.LabelWidth = 1;
			labelLineWithText7.LineColor = System.Drawing.Color.Gray;
			labelLineWithText7.Location = new System.Drawing.Point(0, 0);
			labelLineWithText7.Margin = new System.Windows.Forms.Padding(0);
			labelLineWithText7.Name = "labelLineWithText7";
			labelLineWithText7.ShaddowColor = System.Drawing.Color.White;
			labelLineWithText7.Size = new System.Drawing.Size(407, 20);
			labelLineWithText7.TabIndex = 0;
			// 
			// kitSettingsPlayerHome
			// 
			tableLayoutPanel.SetColumnSpan(kitSettingsPlayerHome, 3);
			kitSettingsPlayerHome.IsControlUsedToGlobalChabges = true;
			kitSettingsPlayerHome.Location = new System.Drawing.Point(3, 68);
			kitSettingsPlayerHome.Name = "kitSettingsPlayerHome";
			kitSettingsPlayerHome.Size = new System.Drawing.Size(401, 182);
			kitSettingsPlayerHome.TabIndex = 6;
			kitSettingsPlayerHome.KitPropertyChaged += new editor.Controls.KitSettings.kitPropertyChangeDelegate(kitSettingsPlayerHome_KitPropertyChaged);
			// 
			// labelLineWithText1
			// 
			labelLineWithText1.BackColor = System.Drawing.Color.Transparent;
			tableLayoutPanel.SetColumnSpan(labelLineWithText1, 3);
			labelLineWithText1.Dock = System.Windows.Forms.DockStyle.Fill;
			labelLineWithText1.LabelText = "Global change";
			labelLineWithText1.LabelWidth = 1;
			labelLineWithText1.LineColor = System.Drawing.Color.Gray;
			labelLineWithText1.Location = new System.Drawing.Point(0, 45);
			labelLineWithText1.Margin = new System.Windows.Forms.Padding(0);
			labelLineWithText1.Name = "labelLineWithText1";
			labelLineWithText1.ShaddowColor = System.Drawing.Color.White;
			labelLineWithText1.Size = new System.Drawing.Size(407, 20);
			labelLineWithText1.TabIndex = 5;
			// 
			// checkBoxApplyToPa
			// 
			checkBoxApplyToPa.Anchor = System.Windows.Forms.AnchorStyles.None;
			checkBoxApplyToPa.AutoSize = true;
			checkBoxApplyToPa.Checked = true;
			checkBoxApplyToPa.CheckState = System.Windows.Forms.CheckState.Checked;
			checkBoxApplyToPa.Location = new System.Drawing.Point(25, 24);
			checkBoxApplyToPa.Name = "checkBoxApplyToPa";
			checkBoxApplyToPa.Size = new System.Drawing.Size(84, 17);
			checkBoxApplyToPa.TabIndex = 1;
			checkBoxApplyToPa.Text = "Player home";
			checkBoxApplyToPa.UseVisualStyleBackColor = true;
			// 
			// checkBoxApplyToPb
			// 
			checkBoxApplyToPb.Anchor = System.Windows.Forms.AnchorStyles.None;
			checkBoxApplyToPb.AutoSize = true;
			checkBoxApplyToPb.Checked = true;
			checkBoxApplyToPb.CheckState = System.Windows.Forms.CheckState.Checked;
			checkBoxApplyToPb.Location = new System.Drawing.Point(161, 24);
			checkBoxApplyToPb.Name = "checkBoxApplyToPb";
			checkBoxApplyToPb.Size = new System.Drawing.Size(83, 17);
			checkBoxApplyToPb.TabIndex = 2;
			checkBoxApplyToPb.Text = "Player away";
			checkBoxApplyToPb.UseVisualStyleBackColor = true;
			// 
			// checkBoxApplyToGa
			// 
			checkBoxApplyToGa.Anchor = System.Windows.Forms.AnchorStyles.None;
			checkBoxApplyToGa.AutoSize = true;
			checkBoxApplyToGa.Checked = true;
			checkBoxApplyToGa.CheckState = System.Windows.Forms.CheckState.Checked;
			checkBoxApplyToGa.Location = new System.Drawing.Point(298, 24);
			checkBoxApplyToGa.Name = "checkBoxApplyToGa";
			checkBoxApplyToGa.Size = new System.Drawing.Size(81, 17);
			checkBoxApplyToGa.TabIndex = 3;
			checkBoxApplyToGa.Text = "Goalkeeper";
			checkBoxApplyToGa.UseVisualStyleBackColor = true;
			// 
			// buttonClose
			// 
			buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			buttonClose.ImageIndex = 1;
			buttonClose.ImageList = imageListIkony;
			buttonClose.Location = new System.Drawing.Point(316, 298);
			buttonClose.Name = "Cancel";
			buttonClose.Size = new System.Drawing.Size(110, 33);
			buttonClose.TabIndex = 1;
			buttonClose.Text = " &Close";
			buttonClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			buttonClose.UseVisualStyleBackColor = true;
			buttonClose.Click += new System.EventHandler(bZavrit_Click);
			// 
			// globalni_nastaveni_dresu
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			ClientSize = new System.Drawing.Size(438, 343);
			Controls.Add(buttonClose);
			Controls.Add(tabControl);
			Name = "globalni_nastaveni_dresu";
			Text = "PES Editor - global kits settings";
			tabControl.ResumeLayout(false);
			tabMain.ResumeLayout(false);
			tableLayoutPanel.ResumeLayout(false);
			tableLayoutPanel.PerformLayout();
			ResumeLayout(false);
		}
		
		

		public event kitPropertyChangeDelegate KitPropertyChaged;
		public globalni_nastaveni_dresu()
		{
			InitializeComponent();
		}
		public void SetDefaultKit(KitBase kb)
		{
			kitSettingsPlayerHome.WriteKitSettings(kb);
		}
		/// <summary>
		/// Raised only when a subscriber exists; the check boxes are read at each change, so
		/// toggling them affects later changes only.
		/// </summary>
		void kitSettingsPlayerHome_KitPropertyChaged(GlobalKitStyleChangeType a, object b)
		{
			if (KitPropertyChaged != null)
			{
				KitPropertyChaged(a, b, new GlobalKitStyleChangeEventArgs(checkBoxApplyToPa.Checked, checkBoxApplyToPb.Checked, checkBoxApplyToGa.Checked));
			}
		}
        void bZavrit_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Change type, new value, and which kit groups the change applies to.
		/// </summary>
		public delegate void kitPropertyChangeDelegate(GlobalKitStyleChangeType cht, object v, GlobalKitStyleChangeEventArgs e);

		
	}
}
