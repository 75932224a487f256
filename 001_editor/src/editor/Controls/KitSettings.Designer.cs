using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

namespace editor.Controls {
    public class KitSettings : System.Windows.Forms.UserControl {

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownModel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownCollar;
        private System.Windows.Forms.NumericUpDown numericUpDownShortNumberYUpDown;
        private System.Windows.Forms.NumericUpDown numericUpDownShortNumberXLeftRight;
        private System.Windows.Forms.NumericUpDown numericUpDownShortNumberSize;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBoxShortNumberLocation;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDownBackNameSize;
        private System.Windows.Forms.NumericUpDown numericUpDownBackNameYPosition;
        private System.Windows.Forms.ComboBox comboBoxBackNameCurve;
        private System.Windows.Forms.Label label6;
        private PanelPesColor panelShirtColor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private PanelPesColor panelShortColor;
        private PanelPesColor panelSocksColor;
        private System.Windows.Forms.ComboBox comboBoxTechfitStyle;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBoxFlag;
        private System.Windows.Forms.ComboBox comboBoxBackNameLocation;
        private System.Windows.Forms.NumericUpDown numericUpDownFrontNumberSize;
        private System.Windows.Forms.NumericUpDown numericUpDownFrontNumberXLeftRight;
        private System.Windows.Forms.NumericUpDown numericUpDownFrontNumberYUpDown;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxFrontNumberLocation;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDownBackNumberSize;
        private System.Windows.Forms.NumericUpDown numericUpDownBackNumberYPosition;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numericUpDownKitPreviewType;
        private System.Windows.Forms.ToolTip toolTip1;
        private PanelPesColor panelKitPreviewAlternativeColor;
        private System.Windows.Forms.NumericUpDown numericUpDownSleevePatchShort;
        private System.Windows.Forms.NumericUpDown numericUpDownSleevePatchLong;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pictureBoxIcons;

        private Boolean isControlUsedForChanges;

        public delegate void kitPropertyChangeDelegate( editor.Data.GlobalKitStyleChangeType cht, Object v );
        public event kitPropertyChangeDelegate KitPropertyChaged;

        public KitSettings() {
            InitializeComponent();
            loadPreviewIcons();
        }

        [DefaultValue( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [Description( "Je kontrolka používaná pro globální změny?" )]
        
        public Boolean IsControlUsedToGlobalChabges {
            get { return this.isControlUsedForChanges; }
            set { this.isControlUsedForChanges = value; }
        }

        /// <summary>
        /// Napíše nastavení kitu do kontrolky
        /// </summary>
        /// <param name="kb">Nastavení kitu</param>
        public void WriteKitSettings( KitBase kb ) {
            numericUpDownModel.Value = kb.Model;
            numericUpDownCollar.Value = kb.Collar;
            checkBoxFlag.Checked = kb.Flag;
            comboBoxTechfitStyle.SelectedIndex = kb.Techfit;

            panelShirtColor.SetPESColor( kb.ColorShirt );
            panelShortColor.SetPESColor( kb.ColorShorts );
            panelSocksColor.SetPESColor( kb.ColorSocks );
            panelKitPreviewAlternativeColor.SetPESColor( kb.ColorAlternativeInFormationPreview );

            comboBoxBackNameLocation.SelectedIndex = kb.ShirtNameLocation;
            comboBoxBackNameCurve.SelectedIndex = kb.ShirtNameShape;
            numericUpDownBackNameYPosition.Value = kb.ShirtNamePosition;
            numericUpDownBackNameSize.Value = kb.ShirtNameSize;

            numericUpDownBackNumberYPosition.Value = kb.BackNumberPositionLeftRight;
            numericUpDownBackNumberSize.Value = kb.BackNumberSize;

            numericUpDownSleevePatchShort.Value = kb.SleevePatchShort;
            numericUpDownSleevePatchLong.Value = kb.SleevePatchLong;

            comboBoxShortNumberLocation.SelectedIndex = kb.ShortNumberLocation;
            numericUpDownShortNumberSize.Value = kb.ShortNumberSize;
            numericUpDownShortNumberXLeftRight.Value = kb.ShortNumberPositionLeftRight;
            numericUpDownShortNumberYUpDown.Value = kb.ShortNumberPositionUpDown;

            comboBoxFrontNumberLocation.SelectedIndex = kb.FrontNumberLocation;
            numericUpDownFrontNumberSize.Value = kb.FrontNumberSize;
            numericUpDownFrontNumberXLeftRight.Value = kb.FrontNumberPositionLeftRight;
            numericUpDownFrontNumberYUpDown.Value = kb.FrontNumberPositionUpDown;

            numericUpDownKitPreviewType.Value = kb.PreviewIconType;
        }

        /// <summary>
        /// Vrátí strukturu popisující nastavení kit předmětu
        /// </summary>
        /// <returns>Nastavení kitu</returns>
        public KitBase GetKitSettings() {
            KitBase kb = new KitBase();

            kb.Model = Convert.ToInt32( numericUpDownModel.Value );
            kb.Collar = Convert.ToInt32( numericUpDownCollar.Value );
            kb.Flag = checkBoxFlag.Checked;
            kb.Techfit = comboBoxTechfitStyle.SelectedIndex;

            Buffer.BlockCopy( panelShirtColor.GetPESColorBytes(), 0, kb.ColorShirt, 0, kb.ColorShirt.Length );
            Buffer.BlockCopy( panelShortColor.GetPESColorBytes(), 0, kb.ColorShorts, 0, kb.ColorShorts.Length );
            Buffer.BlockCopy( panelSocksColor.GetPESColorBytes(), 0, kb.ColorSocks, 0, kb.ColorSocks.Length );
            Buffer.BlockCopy( panelKitPreviewAlternativeColor.GetPESColorBytes(), 0, kb.ColorAlternativeInFormationPreview, 0, kb.ColorAlternativeInFormationPreview.Length );

            kb.ShirtNameLocation = comboBoxBackNameLocation.SelectedIndex;
            kb.ShirtNameShape = comboBoxBackNameCurve.SelectedIndex;
            kb.ShirtNamePosition = Convert.ToInt32( numericUpDownBackNameYPosition.Value );
            kb.ShirtNameSize = Convert.ToInt32( numericUpDownBackNameSize.Value );

            kb.BackNumberPositionLeftRight = Convert.ToInt32( numericUpDownBackNumberYPosition.Value );
            kb.BackNumberSize = Convert.ToInt32( numericUpDownBackNumberSize.Value );

            kb.SleevePatchShort = Convert.ToInt32( numericUpDownSleevePatchShort.Value );
            kb.SleevePatchLong = Convert.ToInt32( numericUpDownSleevePatchLong.Value );

            kb.ShortNumberLocation = comboBoxShortNumberLocation.SelectedIndex;
            kb.ShortNumberSize = Convert.ToInt32( numericUpDownShortNumberSize.Value );
            kb.ShortNumberPositionLeftRight = Convert.ToInt32( numericUpDownShortNumberXLeftRight.Value );
            kb.ShortNumberPositionUpDown = Convert.ToInt32( numericUpDownShortNumberYUpDown.Value );

            kb.FrontNumberLocation = comboBoxFrontNumberLocation.SelectedIndex;
            kb.FrontNumberSize = Convert.ToInt32( numericUpDownFrontNumberSize.Value );
            kb.FrontNumberPositionLeftRight = Convert.ToInt32( numericUpDownFrontNumberXLeftRight.Value );
            kb.FrontNumberPositionUpDown = Convert.ToInt32( numericUpDownFrontNumberYUpDown.Value );

            kb.PreviewIconType = Convert.ToInt32( numericUpDownKitPreviewType.Value );

            return kb;
        }

        /// <summary>
        /// Externí změna v kit nastavení
        /// </summary>
        /// <param name="cht">Typ změny</param>
        /// <param name="v">Hodnota</param>
        public void DoExternalChange( editor.Data.GlobalKitStyleChangeType cht, Object v ) {
            switch (cht) {
                case editor.Data.GlobalKitStyleChangeType.Model:
                    this.numericUpDownModel.Value = Convert.ToInt32( v );
                    break;

                case editor.Data.GlobalKitStyleChangeType.Collar:
                    this.numericUpDownCollar.Value = Convert.ToInt32( v );
                    break;

                case editor.Data.GlobalKitStyleChangeType.TechFitType:
                    this.comboBoxTechfitStyle.SelectedIndex = Convert.ToInt32( v );
                    break;

                case editor.Data.GlobalKitStyleChangeType.ColorShirt:
                    this.panelShirtColor.SetPESColor( (Byte[])v );
                    break;

                case editor.Data.GlobalKitStyleChangeType.ColorShorts:
                    this.panelShortColor.SetPESColor( (Byte[])v );
                    break;

                case editor.Data.GlobalKitStyleChangeType.ColorSocks:
                    this.panelSocksColor.SetPESColor( (Byte[])v );
                    break;

                case editor.Data.GlobalKitStyleChangeType.ColorKitIconAlternative:
                    this.panelKitPreviewAlternativeColor.SetPESColor( (Byte[])v );
                    break;

                case editor.Data.GlobalKitStyleChangeType.Flag:
                    this.checkBoxFlag.Checked = Convert.ToBoolean( v );
                    break;

                case editor.Data.GlobalKitStyleChangeType.ShirtNameLocation:
                    this.comboBoxBackNameLocation.SelectedIndex = Convert.ToInt32( v );
                    break;
                case editor.Data.GlobalKitStyleChangeType.ShirtNameNameCurve:
                    this.comboBoxBackNameCurve.SelectedIndex = Convert.ToInt32( v );
                    break;

                case editor.Data.GlobalKitStyleChangeType.ShirtNameSize:
                    this.numericUpDownBackNameSize.Value = Convert.ToInt32( v );
                    break;

                case editor.Data.GlobalKitStyleChangeType.ShirtNameY:
                    this.numericUpDownBackNameYPosition.Value = Convert.ToInt32( v );
                    break;


                case editor.Data.GlobalKitStyleChangeType.BackNumberSize:
                    this.numericUpDownBackNumberSize.Value = Convert.ToInt32( v );
                    break;

                case editor.Data.GlobalKitStyleChangeType.BackNumberY:
                    this.numericUpDownBackNumberYPosition.Value = Convert.ToInt32( v );
                    break;


                case editor.Data.GlobalKitStyleChangeType.SleevePatchLong:
                    this.numericUpDownSleevePatchLong.Value = Convert.ToInt32( v );
                    break;
                case editor.Data.GlobalKitStyleChangeType.SleevePatchShort:
                    this.numericUpDownSleevePatchShort.Value = Convert.ToInt32( v );
                    break;

                case editor.Data.GlobalKitStyleChangeType.FrontNumberLocation:
                    this.comboBoxFrontNumberLocation.SelectedIndex = Convert.ToInt32( v );
                    break;
                case editor.Data.GlobalKitStyleChangeType.FrontNumberSize:
                    this.numericUpDownFrontNumberSize.Value = Convert.ToInt32( v );
                    break;
                case editor.Data.GlobalKitStyleChangeType.FrontNumberX:
                    this.numericUpDownFrontNumberXLeftRight.Value = Convert.ToInt32( v );
                    break;
                case editor.Data.GlobalKitStyleChangeType.FrontNumberY:
                    this.numericUpDownFrontNumberYUpDown.Value = Convert.ToInt32( v );
                    break;


                case editor.Data.GlobalKitStyleChangeType.ShortsNumberLocation:
                    this.comboBoxShortNumberLocation.SelectedIndex = Convert.ToInt32( v );
                    break;
                case editor.Data.GlobalKitStyleChangeType.ShortsNumberSize:
                    this.numericUpDownShortNumberSize.Value = Convert.ToInt32( v );
                    break;
                case editor.Data.GlobalKitStyleChangeType.ShortsNumberX:
                    this.numericUpDownShortNumberXLeftRight.Value = Convert.ToInt32( v );
                    break;
                case editor.Data.GlobalKitStyleChangeType.ShortsNumberY:
                    this.numericUpDownShortNumberYUpDown.Value = Convert.ToInt32( v );
                    break;

                case editor.Data.GlobalKitStyleChangeType.KitIconStyle:
                    this.numericUpDownKitPreviewType.Value = Convert.ToInt32( v );
                    break;
            }
        }

        protected override void Dispose( bool disposing ) {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxBackNameLocation = new System.Windows.Forms.ComboBox();
            this.numericUpDownShortNumberYUpDown = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownShortNumberXLeftRight = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownShortNumberSize = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownBackNameSize = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownBackNameYPosition = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelShirtColor = new PanelPesColor();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownModel = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownCollar = new System.Windows.Forms.NumericUpDown();
            this.comboBoxTechfitStyle = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownFrontNumberSize = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFrontNumberXLeftRight = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFrontNumberYUpDown = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panelShortColor = new PanelPesColor();
            this.label5 = new System.Windows.Forms.Label();
            this.panelSocksColor = new PanelPesColor();
            this.label13 = new System.Windows.Forms.Label();
            this.panelKitPreviewAlternativeColor = new PanelPesColor();
            this.comboBoxBackNameCurve = new System.Windows.Forms.ComboBox();
            this.comboBoxFrontNumberLocation = new System.Windows.Forms.ComboBox();
            this.comboBoxShortNumberLocation = new System.Windows.Forms.ComboBox();
            this.numericUpDownKitPreviewType = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBoxFlag = new System.Windows.Forms.CheckBox();
            this.numericUpDownBackNumberYPosition = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownBackNumberSize = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDownSleevePatchShort = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSleevePatchLong = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBoxIcons = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShortNumberYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShortNumberXLeftRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShortNumberSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBackNameSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBackNameYPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCollar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrontNumberSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrontNumberXLeftRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrontNumberYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKitPreviewType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBackNumberYPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBackNumberSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSleevePatchShort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSleevePatchLong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcons)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 48F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 48F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 48F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 48F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 48F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 48F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 48F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 11F ) );
            this.tableLayoutPanel1.Controls.Add( this.comboBoxBackNameLocation, 2, 2 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownShortNumberYUpDown, 7, 5 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownShortNumberXLeftRight, 6, 5 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownShortNumberSize, 5, 5 );
            this.tableLayoutPanel1.Controls.Add( this.label14, 4, 5 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownBackNameSize, 5, 2 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownBackNameYPosition, 7, 2 );
            this.tableLayoutPanel1.Controls.Add( this.label6, 4, 0 );
            this.tableLayoutPanel1.Controls.Add( this.label3, 0, 1 );
            this.tableLayoutPanel1.Controls.Add( this.panelShirtColor, 1, 1 );
            this.tableLayoutPanel1.Controls.Add( this.label4, 2, 1 );
            this.tableLayoutPanel1.Controls.Add( this.label1, 0, 0 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownModel, 1, 0 );
            this.tableLayoutPanel1.Controls.Add( this.label2, 2, 0 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownCollar, 3, 0 );
            this.tableLayoutPanel1.Controls.Add( this.comboBoxTechfitStyle, 5, 0 );
            this.tableLayoutPanel1.Controls.Add( this.label7, 0, 2 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownFrontNumberSize, 5, 4 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownFrontNumberXLeftRight, 6, 4 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownFrontNumberYUpDown, 7, 4 );
            this.tableLayoutPanel1.Controls.Add( this.label10, 4, 4 );
            this.tableLayoutPanel1.Controls.Add( this.label9, 0, 4 );
            this.tableLayoutPanel1.Controls.Add( this.label11, 0, 3 );
            this.tableLayoutPanel1.Controls.Add( this.label15, 0, 6 );
            this.tableLayoutPanel1.Controls.Add( this.panelShortColor, 3, 1 );
            this.tableLayoutPanel1.Controls.Add( this.label5, 4, 1 );
            this.tableLayoutPanel1.Controls.Add( this.panelSocksColor, 5, 1 );
            this.tableLayoutPanel1.Controls.Add( this.label13, 0, 5 );
            this.tableLayoutPanel1.Controls.Add( this.panelKitPreviewAlternativeColor, 2, 6 );
            this.tableLayoutPanel1.Controls.Add( this.comboBoxBackNameCurve, 4, 2 );
            this.tableLayoutPanel1.Controls.Add( this.comboBoxFrontNumberLocation, 2, 4 );
            this.tableLayoutPanel1.Controls.Add( this.comboBoxShortNumberLocation, 2, 5 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownKitPreviewType, 3, 6 );
            this.tableLayoutPanel1.Controls.Add( this.label8, 6, 1 );
            this.tableLayoutPanel1.Controls.Add( this.checkBoxFlag, 7, 1 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownBackNumberYPosition, 3, 3 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownBackNumberSize, 2, 3 );
            this.tableLayoutPanel1.Controls.Add( this.label12, 4, 3 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownSleevePatchShort, 6, 3 );
            this.tableLayoutPanel1.Controls.Add( this.numericUpDownSleevePatchLong, 7, 3 );
            this.tableLayoutPanel1.Controls.Add( this.label16, 6, 6 );
            this.tableLayoutPanel1.Controls.Add( this.pictureBoxIcons, 4, 6 );
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 14.28571F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 14.28572F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 14.28572F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 14.28572F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 14.28572F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 14.28572F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 14.28572F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanel1.Size = new System.Drawing.Size( 401, 182 );
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // comboBoxBackNameLocation
            // 
            this.comboBoxBackNameLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan( this.comboBoxBackNameLocation, 2 );
            this.comboBoxBackNameLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBackNameLocation.FormattingEnabled = true;
            this.comboBoxBackNameLocation.Items.AddRange( new object[] { "Off", "Top", "Bottom" } );
            this.comboBoxBackNameLocation.Location = new System.Drawing.Point( 105, 54 );
            this.comboBoxBackNameLocation.Name = "comboBoxBackNameLocation";
            this.comboBoxBackNameLocation.Size = new System.Drawing.Size( 90, 21 );
            this.comboBoxBackNameLocation.TabIndex = 15;
            this.toolTip1.SetToolTip( this.comboBoxBackNameLocation, "Shirt name location style\r\n\r\nHint: for licensed kit use numeric up-down too!" );
            this.comboBoxBackNameLocation.SelectedIndexChanged += new System.EventHandler( this.comboBoxBackNameLocation_SelectedIndexChanged );
            // 
            // numericUpDownShortNumberYUpDown
            // 
            this.numericUpDownShortNumberYUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownShortNumberYUpDown.Location = new System.Drawing.Point( 345, 132 );
            this.numericUpDownShortNumberYUpDown.Maximum = new decimal( new int[] { 255, 0, 0, 0 } );
            this.numericUpDownShortNumberYUpDown.Name = "numericUpDownShortNumberYUpDown";
            this.numericUpDownShortNumberYUpDown.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownShortNumberYUpDown.TabIndex = 36;
            this.numericUpDownShortNumberYUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownShortNumberYUpDown, "Y-position ( Up/Down )  of shorts nuber" );
            this.numericUpDownShortNumberYUpDown.ValueChanged += new System.EventHandler( this.numericUpDownShortNumberYUpDown_ValueChanged );
            // 
            // numericUpDownShortNumberXLeftRight
            // 
            this.numericUpDownShortNumberXLeftRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownShortNumberXLeftRight.Location = new System.Drawing.Point( 297, 132 );
            this.numericUpDownShortNumberXLeftRight.Maximum = new decimal( new int[] { 255, 0, 0, 0 } );
            this.numericUpDownShortNumberXLeftRight.Name = "numericUpDownShortNumberXLeftRight";
            this.numericUpDownShortNumberXLeftRight.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownShortNumberXLeftRight.TabIndex = 35;
            this.numericUpDownShortNumberXLeftRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownShortNumberXLeftRight, "X-position ( Left/Right )  of shorts nuber" );
            this.numericUpDownShortNumberXLeftRight.ValueChanged += new System.EventHandler( this.numericUpDownShortNumberXLeftRight_ValueChanged );
            // 
            // numericUpDownShortNumberSize
            // 
            this.numericUpDownShortNumberSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownShortNumberSize.Location = new System.Drawing.Point( 249, 132 );
            this.numericUpDownShortNumberSize.Maximum = new decimal( new int[] { 255, 0, 0, 0 } );
            this.numericUpDownShortNumberSize.Name = "numericUpDownShortNumberSize";
            this.numericUpDownShortNumberSize.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownShortNumberSize.TabIndex = 34;
            this.numericUpDownShortNumberSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownShortNumberSize, "Size  of shorts nuber" );
            this.numericUpDownShortNumberSize.ValueChanged += new System.EventHandler( this.numericUpDownShortNumberSize_ValueChanged );
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point( 209, 135 );
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size( 34, 13 );
            this.label14.TabIndex = 33;
            this.label14.Text = "S-X-Y";
            // 
            // numericUpDownBackNameSize
            // 
            this.numericUpDownBackNameSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownBackNameSize.Location = new System.Drawing.Point( 297, 54 );
            this.numericUpDownBackNameSize.Maximum = new decimal( new int[] { 36, 0, 0, 0 } );
            this.numericUpDownBackNameSize.Name = "numericUpDownBackNameSize";
            this.numericUpDownBackNameSize.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownBackNameSize.TabIndex = 17;
            this.numericUpDownBackNameSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownBackNameSize, "Size of shirtname" );
            this.numericUpDownBackNameSize.ValueChanged += new System.EventHandler( this.numericUpDownBackNameSize_ValueChanged );
            // 
            // numericUpDownBackNameYPosition
            // 
            this.numericUpDownBackNameYPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownBackNameYPosition.Location = new System.Drawing.Point( 345, 54 );
            this.numericUpDownBackNameYPosition.Maximum = new decimal( new int[] { 36, 0, 0, 0 } );
            this.numericUpDownBackNameYPosition.Name = "numericUpDownBackNameYPosition";
            this.numericUpDownBackNameYPosition.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownBackNameYPosition.TabIndex = 18;
            this.numericUpDownBackNameYPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownBackNameYPosition, "Y-position of shirtname" );
            this.numericUpDownBackNameYPosition.ValueChanged += new System.EventHandler( this.numericUpDownBackNameYPosition_ValueChanged );
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point( 212, 6 );
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size( 31, 13 );
            this.label6.TabIndex = 4;
            this.label6.Text = "Type";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 23, 31 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 28, 13 );
            this.label3.TabIndex = 6;
            this.label3.Text = "Shirt";
            this.toolTip1.SetToolTip( this.label3, "Shirt color ( click to chage ... )" );
            // 
            // panelShirtColor
            // 
            this.panelShirtColor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelShirtColor.BackColor = System.Drawing.Color.Transparent;
            this.panelShirtColor.Location = new System.Drawing.Point( 57, 28 );
            this.panelShirtColor.MinimumSize = new System.Drawing.Size( 10, 10 );
            this.panelShirtColor.Name = "panelShirtColor";
            this.panelShirtColor.Size = new System.Drawing.Size( 42, 20 );
            this.panelShirtColor.TabIndex = 7;
            this.toolTip1.SetToolTip( this.panelShirtColor, "Shirt color ( click to chage ... )" );
            this.panelShirtColor.ColorChanged += new PanelPesColor.colorChangedDelegate( this.panelShirtColor_ColorChanged );
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point( 110, 31 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 37, 13 );
            this.label4.TabIndex = 8;
            this.label4.Text = "Shorts";
            this.toolTip1.SetToolTip( this.label4, "Shorts color ( click to chage ... )" );
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 15, 6 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 36, 13 );
            this.label1.TabIndex = 0;
            this.label1.Text = "Model";
            // 
            // numericUpDownModel
            // 
            this.numericUpDownModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownModel.Location = new System.Drawing.Point( 57, 3 );
            this.numericUpDownModel.Maximum = new decimal( new int[] { 511, 0, 0, 0 } );
            this.numericUpDownModel.Name = "numericUpDownModel";
            this.numericUpDownModel.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownModel.TabIndex = 1;
            this.numericUpDownModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownModel, "Kit model" );
            this.numericUpDownModel.ValueChanged += new System.EventHandler( this.numericUpDownModel_ValueChanged );
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 114, 6 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 33, 13 );
            this.label2.TabIndex = 2;
            this.label2.Text = "Collar";
            // 
            // numericUpDownCollar
            // 
            this.numericUpDownCollar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownCollar.Location = new System.Drawing.Point( 153, 3 );
            this.numericUpDownCollar.Maximum = new decimal( new int[] { 255, 0, 0, 0 } );
            this.numericUpDownCollar.Name = "numericUpDownCollar";
            this.numericUpDownCollar.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownCollar.TabIndex = 3;
            this.numericUpDownCollar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownCollar, "Collar type" );
            this.numericUpDownCollar.ValueChanged += new System.EventHandler( this.numericUpDownCollar_ValueChanged );
            // 
            // comboBoxTechfitStyle
            // 
            this.comboBoxTechfitStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan( this.comboBoxTechfitStyle, 3 );
            this.comboBoxTechfitStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTechfitStyle.FormattingEnabled = true;
            this.comboBoxTechfitStyle.Items.AddRange( new object[] { "Standard", "Adidas Techfit", "Puma", "Other" } );
            this.comboBoxTechfitStyle.Location = new System.Drawing.Point( 249, 3 );
            this.comboBoxTechfitStyle.Name = "comboBoxTechfitStyle";
            this.comboBoxTechfitStyle.Size = new System.Drawing.Size( 138, 21 );
            this.comboBoxTechfitStyle.TabIndex = 5;
            this.toolTip1.SetToolTip( this.comboBoxTechfitStyle, "Kit style type" );
            this.comboBoxTechfitStyle.SelectedIndexChanged += new System.EventHandler( this.comboBoxTechfitStyle_SelectedIndexChanged );
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan( this.label7, 2 );
            this.label7.Location = new System.Drawing.Point( 45, 57 );
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size( 54, 13 );
            this.label7.TabIndex = 14;
            this.label7.Text = "Shirtname";
            // 
            // numericUpDownFrontNumberSize
            // 
            this.numericUpDownFrontNumberSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownFrontNumberSize.Location = new System.Drawing.Point( 249, 106 );
            this.numericUpDownFrontNumberSize.Maximum = new decimal( new int[] { 255, 0, 0, 0 } );
            this.numericUpDownFrontNumberSize.Name = "numericUpDownFrontNumberSize";
            this.numericUpDownFrontNumberSize.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownFrontNumberSize.TabIndex = 28;
            this.numericUpDownFrontNumberSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownFrontNumberSize, "Size of number on player's chest" );
            this.numericUpDownFrontNumberSize.ValueChanged += new System.EventHandler( this.numericUpDownFrontNumberSize_ValueChanged );
            // 
            // numericUpDownFrontNumberXLeftRight
            // 
            this.numericUpDownFrontNumberXLeftRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownFrontNumberXLeftRight.Location = new System.Drawing.Point( 297, 106 );
            this.numericUpDownFrontNumberXLeftRight.Maximum = new decimal( new int[] { 255, 0, 0, 0 } );
            this.numericUpDownFrontNumberXLeftRight.Name = "numericUpDownFrontNumberXLeftRight";
            this.numericUpDownFrontNumberXLeftRight.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownFrontNumberXLeftRight.TabIndex = 29;
            this.numericUpDownFrontNumberXLeftRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownFrontNumberXLeftRight, "X-position of number on player's chest" );
            this.numericUpDownFrontNumberXLeftRight.ValueChanged += new System.EventHandler( this.numericUpDownFrontNumberXLeftRight_ValueChanged );
            // 
            // numericUpDownFrontNumberYUpDown
            // 
            this.numericUpDownFrontNumberYUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownFrontNumberYUpDown.Location = new System.Drawing.Point( 345, 106 );
            this.numericUpDownFrontNumberYUpDown.Maximum = new decimal( new int[] { 255, 0, 0, 0 } );
            this.numericUpDownFrontNumberYUpDown.Name = "numericUpDownFrontNumberYUpDown";
            this.numericUpDownFrontNumberYUpDown.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownFrontNumberYUpDown.TabIndex = 30;
            this.numericUpDownFrontNumberYUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownFrontNumberYUpDown, "Y-position of number on player's chest" );
            this.numericUpDownFrontNumberYUpDown.ValueChanged += new System.EventHandler( this.numericUpDownFrontNumberYUpDown_ValueChanged );
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point( 209, 109 );
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size( 34, 13 );
            this.label10.TabIndex = 27;
            this.label10.Text = "S-X-Y";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan( this.label9, 2 );
            this.label9.Location = new System.Drawing.Point( 30, 109 );
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size( 69, 13 );
            this.label9.TabIndex = 25;
            this.label9.Text = "Front number";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan( this.label11, 2 );
            this.label11.Location = new System.Drawing.Point( 29, 83 );
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size( 70, 13 );
            this.label11.TabIndex = 19;
            this.label11.Text = "Back number";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan( this.label15, 2 );
            this.label15.Location = new System.Drawing.Point( 40, 162 );
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size( 59, 13 );
            this.label15.TabIndex = 37;
            this.label15.Text = "Kit icon alt.";
            this.toolTip1.SetToolTip( this.label15, "Kit icon alternative color ( click to chage ... )" );
            // 
            // panelShortColor
            // 
            this.panelShortColor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelShortColor.BackColor = System.Drawing.Color.Transparent;
            this.panelShortColor.Location = new System.Drawing.Point( 153, 28 );
            this.panelShortColor.MinimumSize = new System.Drawing.Size( 10, 10 );
            this.panelShortColor.Name = "panelShortColor";
            this.panelShortColor.Size = new System.Drawing.Size( 42, 20 );
            this.panelShortColor.TabIndex = 9;
            this.toolTip1.SetToolTip( this.panelShortColor, "Shorts color ( click to chage ... )" );
            this.panelShortColor.ColorChanged += new PanelPesColor.colorChangedDelegate( this.panelShortColor_ColorChanged );
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point( 206, 31 );
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size( 37, 13 );
            this.label5.TabIndex = 10;
            this.label5.Text = "Socks";
            this.toolTip1.SetToolTip( this.label5, "Socks color ( click to chage ... )" );
            // 
            // panelSocksColor
            // 
            this.panelSocksColor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSocksColor.BackColor = System.Drawing.Color.Transparent;
            this.panelSocksColor.Location = new System.Drawing.Point( 249, 28 );
            this.panelSocksColor.MinimumSize = new System.Drawing.Size( 10, 10 );
            this.panelSocksColor.Name = "panelSocksColor";
            this.panelSocksColor.Size = new System.Drawing.Size( 42, 20 );
            this.panelSocksColor.TabIndex = 11;
            this.toolTip1.SetToolTip( this.panelSocksColor, "Socks color ( click to chage ... )" );
            this.panelSocksColor.ColorChanged += new PanelPesColor.colorChangedDelegate( this.panelSocksColor_ColorChanged );
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan( this.label13, 2 );
            this.label13.Location = new System.Drawing.Point( 24, 135 );
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size( 75, 13 );
            this.label13.TabIndex = 31;
            this.label13.Text = "Shorts number";
            // 
            // panelKitPreviewAlternativeColor
            // 
            this.panelKitPreviewAlternativeColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelKitPreviewAlternativeColor.BackColor = System.Drawing.Color.Transparent;
            this.panelKitPreviewAlternativeColor.Location = new System.Drawing.Point( 105, 158 );
            this.panelKitPreviewAlternativeColor.MinimumSize = new System.Drawing.Size( 10, 10 );
            this.panelKitPreviewAlternativeColor.Name = "panelKitPreviewAlternativeColor";
            this.panelKitPreviewAlternativeColor.Size = new System.Drawing.Size( 42, 21 );
            this.panelKitPreviewAlternativeColor.TabIndex = 38;
            this.toolTip1.SetToolTip( this.panelKitPreviewAlternativeColor, "Kit icon alternative color ( click to chage ... )" );
            this.panelKitPreviewAlternativeColor.ColorChanged += new PanelPesColor.colorChangedDelegate( this.panelKitPreviewAlternativeColor_ColorChanged );
            // 
            // comboBoxBackNameCurve
            // 
            this.comboBoxBackNameCurve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan( this.comboBoxBackNameCurve, 2 );
            this.comboBoxBackNameCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBackNameCurve.FormattingEnabled = true;
            this.comboBoxBackNameCurve.Items.AddRange( new object[] { "Straight", "Slight", "Middle", "Max" } );
            this.comboBoxBackNameCurve.Location = new System.Drawing.Point( 201, 54 );
            this.comboBoxBackNameCurve.Name = "comboBoxBackNameCurve";
            this.comboBoxBackNameCurve.Size = new System.Drawing.Size( 90, 21 );
            this.comboBoxBackNameCurve.TabIndex = 16;
            this.toolTip1.SetToolTip( this.comboBoxBackNameCurve, "Shape (Arch) type" );
            this.comboBoxBackNameCurve.SelectedIndexChanged += new System.EventHandler( this.comboBoxBackNameCurve_SelectedIndexChanged );
            // 
            // comboBoxFrontNumberLocation
            // 
            this.comboBoxFrontNumberLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan( this.comboBoxFrontNumberLocation, 2 );
            this.comboBoxFrontNumberLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFrontNumberLocation.FormattingEnabled = true;
            this.comboBoxFrontNumberLocation.Items.AddRange( new object[] { "Off", "Center", "Right" } );
            this.comboBoxFrontNumberLocation.Location = new System.Drawing.Point( 105, 106 );
            this.comboBoxFrontNumberLocation.Name = "comboBoxFrontNumberLocation";
            this.comboBoxFrontNumberLocation.Size = new System.Drawing.Size( 90, 21 );
            this.comboBoxFrontNumberLocation.TabIndex = 26;
            this.toolTip1.SetToolTip( this.comboBoxFrontNumberLocation, "Front number location style" );
            this.comboBoxFrontNumberLocation.SelectedIndexChanged += new System.EventHandler( this.comboBoxFrontNumberLocation_SelectedIndexChanged );
            // 
            // comboBoxShortNumberLocation
            // 
            this.comboBoxShortNumberLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan( this.comboBoxShortNumberLocation, 2 );
            this.comboBoxShortNumberLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShortNumberLocation.FormattingEnabled = true;
            this.comboBoxShortNumberLocation.Items.AddRange( new object[] { "Off", "Left", "Right" } );
            this.comboBoxShortNumberLocation.Location = new System.Drawing.Point( 105, 132 );
            this.comboBoxShortNumberLocation.Name = "comboBoxShortNumberLocation";
            this.comboBoxShortNumberLocation.Size = new System.Drawing.Size( 90, 21 );
            this.comboBoxShortNumberLocation.TabIndex = 32;
            this.toolTip1.SetToolTip( this.comboBoxShortNumberLocation, "Location of shorts nuber" );
            this.comboBoxShortNumberLocation.SelectedIndexChanged += new System.EventHandler( this.comboBoxShortNumberLocation_SelectedIndexChanged );
            // 
            // numericUpDownKitPreviewType
            // 
            this.numericUpDownKitPreviewType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownKitPreviewType.Location = new System.Drawing.Point( 153, 158 );
            this.numericUpDownKitPreviewType.Maximum = new decimal( new int[] { 16, 0, 0, 0 } );
            this.numericUpDownKitPreviewType.Name = "numericUpDownKitPreviewType";
            this.numericUpDownKitPreviewType.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownKitPreviewType.TabIndex = 39;
            this.numericUpDownKitPreviewType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownKitPreviewType, "Kit icon style ( formation preview icon )" );
            this.numericUpDownKitPreviewType.ValueChanged += new System.EventHandler( this.numericUpDownKitPreviewType_ValueChanged );
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point( 312, 31 );
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size( 27, 13 );
            this.label8.TabIndex = 12;
            this.label8.Text = "Flag";
            // 
            // checkBoxFlag
            // 
            this.checkBoxFlag.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxFlag.AutoSize = true;
            this.checkBoxFlag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxFlag.Location = new System.Drawing.Point( 360, 32 );
            this.checkBoxFlag.Name = "checkBoxFlag";
            this.checkBoxFlag.Size = new System.Drawing.Size( 12, 11 );
            this.checkBoxFlag.TabIndex = 13;
            this.toolTip1.SetToolTip( this.checkBoxFlag, "Show flag or emblem on player's chest?" );
            this.checkBoxFlag.UseVisualStyleBackColor = true;
            this.checkBoxFlag.CheckedChanged += new System.EventHandler( this.checkBoxFlag_CheckedChanged );
            // 
            // numericUpDownBackNumberYPosition
            // 
            this.numericUpDownBackNumberYPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownBackNumberYPosition.Location = new System.Drawing.Point( 153, 80 );
            this.numericUpDownBackNumberYPosition.Maximum = new decimal( new int[] { 255, 0, 0, 0 } );
            this.numericUpDownBackNumberYPosition.Name = "numericUpDownBackNumberYPosition";
            this.numericUpDownBackNumberYPosition.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownBackNumberYPosition.TabIndex = 21;
            this.numericUpDownBackNumberYPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownBackNumberYPosition, "Y-position of number on player's back" );
            this.numericUpDownBackNumberYPosition.ValueChanged += new System.EventHandler( this.numericUpDownBackNumberYPosition_ValueChanged );
            // 
            // numericUpDownBackNumberSize
            // 
            this.numericUpDownBackNumberSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownBackNumberSize.Location = new System.Drawing.Point( 105, 80 );
            this.numericUpDownBackNumberSize.Maximum = new decimal( new int[] { 255, 0, 0, 0 } );
            this.numericUpDownBackNumberSize.Name = "numericUpDownBackNumberSize";
            this.numericUpDownBackNumberSize.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownBackNumberSize.TabIndex = 20;
            this.numericUpDownBackNumberSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownBackNumberSize, "Size of number on player's back" );
            this.numericUpDownBackNumberSize.ValueChanged += new System.EventHandler( this.numericUpDownBackNumberSize_ValueChanged );
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan( this.label12, 2 );
            this.label12.Location = new System.Drawing.Point( 221, 83 );
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size( 70, 13 );
            this.label12.TabIndex = 22;
            this.label12.Text = "Sleeve patch";
            // 
            // numericUpDownSleevePatchShort
            // 
            this.numericUpDownSleevePatchShort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSleevePatchShort.Location = new System.Drawing.Point( 297, 80 );
            this.numericUpDownSleevePatchShort.Maximum = new decimal( new int[] { 255, 0, 0, 0 } );
            this.numericUpDownSleevePatchShort.Name = "numericUpDownSleevePatchShort";
            this.numericUpDownSleevePatchShort.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownSleevePatchShort.TabIndex = 23;
            this.numericUpDownSleevePatchShort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownSleevePatchShort, "Sleeve patch setting on kit with SHORT sleeves" );
            this.numericUpDownSleevePatchShort.ValueChanged += new System.EventHandler( this.numericUpDownSleevePatchShort_ValueChanged );
            // 
            // numericUpDownSleevePatchLong
            // 
            this.numericUpDownSleevePatchLong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSleevePatchLong.Location = new System.Drawing.Point( 345, 80 );
            this.numericUpDownSleevePatchLong.Maximum = new decimal( new int[] { 255, 0, 0, 0 } );
            this.numericUpDownSleevePatchLong.Name = "numericUpDownSleevePatchLong";
            this.numericUpDownSleevePatchLong.Size = new System.Drawing.Size( 42, 20 );
            this.numericUpDownSleevePatchLong.TabIndex = 24;
            this.numericUpDownSleevePatchLong.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip( this.numericUpDownSleevePatchLong, "Sleeve patch setting on kit with LONG sleeves" );
            this.numericUpDownSleevePatchLong.ValueChanged += new System.EventHandler( this.numericUpDownSleevePatchLong_ValueChanged );
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan( this.label16, 2 );
            this.label16.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label16.Location = new System.Drawing.Point( 322, 162 );
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size( 65, 13 );
            this.label16.TabIndex = 41;
            this.label16.Text = "See tooltips!";
            // 
            // pictureBoxIcons
            // 
            this.pictureBoxIcons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview00;
            this.pictureBoxIcons.Location = new System.Drawing.Point( 198, 155 );
            this.pictureBoxIcons.Margin = new System.Windows.Forms.Padding( 0 );
            this.pictureBoxIcons.Name = "pictureBoxIcons";
            this.pictureBoxIcons.Size = new System.Drawing.Size( 48, 27 );
            this.pictureBoxIcons.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxIcons.TabIndex = 107;
            this.pictureBoxIcons.TabStop = false;
            this.toolTip1.SetToolTip( this.pictureBoxIcons, "Kit icon preview\r\n\r\nFirst icon color is same as shirt color and the second one is selectable from the kit icon alternative box ..." );
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "PES Editor - kit settings";
            // 
            // KitSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.tableLayoutPanel1 );
            this.Name = "KitSettings";
            this.Size = new System.Drawing.Size( 401, 182 );
            this.tableLayoutPanel1.ResumeLayout( false );
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShortNumberYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShortNumberXLeftRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShortNumberSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBackNameSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBackNameYPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCollar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrontNumberSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrontNumberXLeftRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrontNumberYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKitPreviewType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBackNumberYPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBackNumberSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSleevePatchShort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSleevePatchLong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcons)).EndInit();
            this.ResumeLayout( false );
        }

        private void numericUpDownModel_ValueChanged( Object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.Model, this.numericUpDownModel.Value );
        }

        private void numericUpDownCollar_ValueChanged( Object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.Collar, this.numericUpDownCollar.Value );
        }

        private void comboBoxTechfitStyle_SelectedIndexChanged( Object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.TechFitType, this.comboBoxTechfitStyle.SelectedIndex );
        }

        private void panelShirtColor_ColorChanged( Object sender, PESColorButtonClickEventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.ColorShirt, this.panelShirtColor.GetPESColorBytes() );
        }

        private void panelShortColor_ColorChanged( Object sender, PESColorButtonClickEventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.ColorShorts, this.panelShortColor.GetPESColorBytes() );
        }

        private void panelSocksColor_ColorChanged( Object sender, PESColorButtonClickEventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.ColorSocks, this.panelSocksColor.GetPESColorBytes() );
        }

        private void checkBoxFlag_CheckedChanged( Object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.Flag, this.checkBoxFlag.Checked );

        }


        private void comboBoxBackNameLocation_SelectedIndexChanged( Object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.ShirtNameLocation, this.comboBoxBackNameLocation.SelectedIndex );
        }

        private void comboBoxBackNameCurve_SelectedIndexChanged( Object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.ShirtNameNameCurve, this.comboBoxBackNameCurve.SelectedIndex );
        }

        private void numericUpDownBackNameSize_ValueChanged( Object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.ShirtNameSize, this.numericUpDownBackNameSize.Value );
        }

        private void numericUpDownBackNameYPosition_ValueChanged( Object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.ShirtNameY, this.numericUpDownBackNameYPosition.Value );
        }


        private void numericUpDownBackNumberSize_ValueChanged( Object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.BackNumberSize, this.numericUpDownBackNumberSize.Value );
        }

        private void numericUpDownBackNumberYPosition_ValueChanged( Object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.BackNumberY, this.numericUpDownBackNumberYPosition.Value );
        }


        private void numericUpDownSleevePatchShort_ValueChanged( Object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.SleevePatchShort, this.numericUpDownSleevePatchShort.Value );
        }

        private void numericUpDownSleevePatchLong_ValueChanged( Object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.SleevePatchLong, this.numericUpDownSleevePatchLong.Value );
        }

        private void comboBoxFrontNumberLocation_SelectedIndexChanged( object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.FrontNumberLocation, this.comboBoxFrontNumberLocation.SelectedIndex );
        }

        private void numericUpDownFrontNumberSize_ValueChanged( object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.FrontNumberSize, this.numericUpDownFrontNumberSize.Value );
        }

        private void numericUpDownFrontNumberXLeftRight_ValueChanged( object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.FrontNumberX, this.numericUpDownFrontNumberXLeftRight.Value );
        }

        private void numericUpDownFrontNumberYUpDown_ValueChanged( object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.FrontNumberY, this.numericUpDownFrontNumberYUpDown.Value );
        }

        

        private void comboBoxShortNumberLocation_SelectedIndexChanged( object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.ShortsNumberLocation, this.comboBoxShortNumberLocation.SelectedIndex );
        }

        private void numericUpDownShortNumberSize_ValueChanged( object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.ShortsNumberSize, this.numericUpDownShortNumberSize.Value );
        }

        private void numericUpDownShortNumberXLeftRight_ValueChanged( object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.ShortsNumberX, this.numericUpDownShortNumberXLeftRight.Value );
        }

        private void numericUpDownShortNumberYUpDown_ValueChanged( object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.ShortsNumberY, this.numericUpDownShortNumberYUpDown.Value );
        }


        private void panelKitPreviewAlternativeColor_ColorChanged( Object sender, PESColorButtonClickEventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.ColorKitIconAlternative, this.panelKitPreviewAlternativeColor.GetPESColorBytes() );
        }

        private void numericUpDownKitPreviewType_ValueChanged( object sender, EventArgs e ) {
            if (this.KitPropertyChaged != null) this.KitPropertyChaged( editor.Data.GlobalKitStyleChangeType.KitIconStyle, this.numericUpDownKitPreviewType.Value );
            loadPreviewIcons();
        }


        private void loadPreviewIcons() {
            switch ((int)this.numericUpDownKitPreviewType.Value) {
                case 0: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview00; break;
                case 1: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview01; break;
                case 2: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview02; break;
                case 3: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview03; break;
                case 4: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview04; break;
                case 5: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview05; break;
                case 6: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview06; break;
                case 7: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview07; break;
                case 8: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview08; break;
                case 9: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview09; break;
                case 10: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview10; break;
                case 11: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview11; break;
                case 12: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview12; break;
                case 13: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview13; break;
                case 14: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview14; break;
                case 15: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview15; break;
                case 16: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview16; break;
                default: this.pictureBoxIcons.Image = KitIconPreviews.KitIconPreview00; break;
            }
            this.pictureBoxIcons.Image = MakeGrayscale3( new Bitmap( (Image)this.pictureBoxIcons.Image ) );
        }


        public static Bitmap MakeGrayscale3( Bitmap original ) {
            //create a blank bitmap the same size as original
            Bitmap newBitmap = new Bitmap( original.Width, original.Height );

            //get a graphics object from the new image
            Graphics g = Graphics.FromImage( newBitmap );

            //create the grayscale ColorMatrix

            System.Drawing.Imaging.ColorMatrix colorMatrix =
               new System.Drawing.Imaging.ColorMatrix(
                  new float[][]
                  {
                     new float[] {.3f,.3f,.3f,0,0},
                     new float[] {.59f,.59f,.59f,0,0},
                     new float[] {.11f,.11f,.11f,0,0},
                     new float[] {0,0,0,1,0},
                     new float[] {0,0,0,0,1}
                  });

            //create some image attributes
            System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();

            //set the color matrix attribute
            attributes.SetColorMatrix( colorMatrix );

            //draw the original image on the new image
            //using the grayscale color matrix
            g.DrawImage( original,
                        new Rectangle( 0, 0, original.Width, original.Height ),
                        0, 0, original.Width, original.Height,
                        GraphicsUnit.Pixel, attributes );

            //dispose the Graphics object
            g.Dispose();
            return newBitmap;
        }


    }
}
