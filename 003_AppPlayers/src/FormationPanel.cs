namespace App.Players {
    [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public sealed partial class FormationPanel : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        internal PESControlsWPF.NumericalUpDown ValueUpDown;
        
        internal System.Windows.Controls.ListView PlayerList;
        
        internal PESControlsWPF.Field PlayerField;
        
        internal System.Windows.Controls.ComboBox PresetComboBox;
        
        internal System.Windows.Controls.ComboBox SlotComboBox;
        
        internal System.Windows.Controls.Image EmblemImage;
        
        internal System.Windows.Controls.TextBox NameTextBox;
        
        internal System.Windows.Controls.CheckBox EnabledCheckBox;
        
        internal System.Windows.Controls.Primitives.Popup InfoPopup;
        
        internal System.Windows.Controls.TextBox StatTextBox01;
        
        internal System.Windows.Controls.TextBox StatTextBox02;
        
        internal System.Windows.Controls.TextBox StatTextBox03;
        
        internal System.Windows.Controls.TextBox StatTextBox04;
        
        internal System.Windows.Controls.TextBox StatTextBox05;
        
        internal System.Windows.Controls.TextBox StatTextBox06;
        
        internal System.Windows.Controls.TextBox StatTextBox07;
        
        internal System.Windows.Controls.TextBox StatTextBox08;
        
        internal System.Windows.Controls.TextBox StatTextBox09;
        
        internal System.Windows.Controls.TextBox StatTextBox10;
        
        internal System.Windows.Controls.TextBox StatTextBox11;
        
        internal System.Windows.Controls.TextBox StatTextBox12;
        
        internal System.Windows.Controls.TextBox StatTextBox13;
        
        internal System.Windows.Controls.TextBox StatTextBox14;
        
        internal System.Windows.Controls.TextBox StatTextBox15;
        
        internal System.Windows.Controls.TextBox StatTextBox16;
        
        internal System.Windows.Controls.TextBox StatTextBox17;
        
        internal System.Windows.Controls.TextBox StatTextBox18;
        
        internal System.Windows.Controls.TextBox StatTextBox19;
        
        internal System.Windows.Controls.TextBox StatTextBox20;
        
        private bool _contentLoaded;
        
        public FormationPanel() {
            InitializeComponent();
            System.Windows.Controls.ComboBoxItem CB = new System.Windows.Controls.ComboBoxItem();
            CB = new System.Windows.Controls.ComboBoxItem { Content = StringBlob.ReadBlobString(10830) };
            int k = SlotComboBox.Items.Add(CB);
            for (int i = 0; i < PaletteCodec.OffsetBase; i++) {
                CB = new System.Windows.Controls.ComboBoxItem { Content = PaletteCodec.HeaderSize + i * 2 + StringBlob.ReadBlobString(10835) + (PaletteCodec.HeaderSize + 1 + i * 2) + StringBlob.ReadBlobString(10842) };
                k = SlotComboBox.Items.Add(CB);
            }
            for (int i = 0; i < PaletteCodec.BufferSize; i++) {
                CB = new System.Windows.Controls.ComboBoxItem { Content = PaletteCodec.VersionTag + i * 2 + StringBlob.ReadBlobString(10835) + (PaletteCodec.VersionTag + 1 + i * 2) + StringBlob.ReadBlobString(10865) };
                k = SlotComboBox.Items.Add(CB);
            }
        }
        
        public static readonly System.Windows.DependencyProperty SelectedMapProperty = System.Windows.DependencyProperty.Register(StringBlob.ReadBlobString(10888), typeof(MapLocation), typeof(FormationPanel), new System.Windows.PropertyMetadata(new MapLocation()));
        
        public event System.Windows.Input.MouseEventHandler playerInfoClick;
        
        public MapLocation SelectedMap {
            get {
                return (MapLocation)GetValue(SelectedMapProperty);
            }
            set {
                SetValue(SelectedMapProperty, value);
            }
        }
        
        private void PlayerDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            // This event allows various methods to subscribe to it
            playerInfoClick(PlayerList, e);
        }
        
        private void LoadFormationPreset(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            if (DataContext == null) {
                return;
            }
            int index = ((sender as System.Windows.Controls.ComboBox).SelectedIndex - 1);
            //Is it the instructions? Yes. With fewer than 11 players no line-up positions are applied.
            if (index < 0 || PlayerList.Items.Count < 11) {
                return;
            }
            PlayerField.Positions = PaletteCodec.Sections[index].Points;
            for (int i = 0; i < 11; i++) {
                (PlayerList.Items[i] as PlayerModel).posID = TeamData.GetKitCategory(PaletteCodec.Sections[index].Payload[i]);
            }
        }
        
        private void setStandartTaker(object sender, System.Windows.RoutedEventArgs e) {
            if ((PlayerList.Items.Count < 11) 
                        || (PlayerList.SelectedIndex > 10) || (PlayerList.SelectedIndex < 0)) {
                return;
            }
            TeamData ctrlPostions = DataContext as TeamData;
            //Grabs button number, which is processed as follows.
            int value = int.Parse((sender as System.Windows.Controls.Button).Tag.ToString());
            PlayerModel pl = (PlayerList.Items[ctrlPostions.nibbles[value]] as PlayerModel);
            pl.standarts[value] = false; //Removes the previous player from standard taker
            PlayerModel pl2 = (PlayerList.SelectedItem as PlayerModel);
            pl2.standarts[value] = true;
            ctrlPostions.nibbles[value] = ((byte)(PlayerList.SelectedIndex));
            ctrlPostions.NotifyPropertiesChanged();
        }
        
        private void setPlayerGoUp(object sender, System.Windows.RoutedEventArgs e) {
            if ((PlayerList.Items.Count < 11) 
                        || (PlayerList.SelectedIndex > 10) || (PlayerList.SelectedIndex < 0)) {
                return;
            }
            TeamData ctrlPostions = DataContext as TeamData;
            //Grabs button number, which is processed as follows.
            int value = int.Parse((sender as System.Windows.Controls.Button).Tag.ToString());
            ctrlPostions.players_go_up[value] = ((byte)(PlayerList.SelectedIndex));
            ctrlPostions.NotifyPropertiesChanged();
        }
        
        private void CopyParameters(object sender, System.Windows.RoutedEventArgs e) {
            if (DataContext == null) {
                return;
            }
            (DataContext as TeamData).ShowSummary();
        }
        
        private void PasteParameters(object sender, System.Windows.RoutedEventArgs e) {
            if (DataContext == null) {
                return;
            }
            (DataContext as TeamData).ApplyConfigText(System.Windows.Clipboard.GetText());
            (DataContext as TeamData).NotifyPropertiesChanged();
        }
        
        private void loadEmblem(object sender, System.Windows.RoutedEventArgs e) {
            if (DataContext == null) {
                return;
            }
            TeamData ocmH_Ctrl = DataContext as TeamData;
            if (ocmH_Ctrl.rowIndex == -1) {
                return;
            }
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.Filter = StringBlob.ReadBlobString(10742);
            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                return;
            }
            ocmH_Ctrl.emblemSource = new ImageAsset(dlg.FileName);
            ocmH_Ctrl.isHidden = true;
            ocmH_Ctrl.NotifyPropertiesChanged();
        }
        
        private void saveEmblem(object sender, System.Windows.RoutedEventArgs e) {
            if (DataContext == null) {
                return;
            }
            TeamData ocmH_Ctrl = DataContext as TeamData;
            if (ocmH_Ctrl.rowIndex == -1) {
                return;
            }
            System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
            dlg.Filter = StringBlob.ReadBlobString(10742);
            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                return;
            }
            if (ocmH_Ctrl.emblemSource.ColorType == 3)
            {
                ocmH_Ctrl.emblemSource.Save(dlg.FileName);
                return;
            }
            //Editor Emblem. Save with transparent background.
            System.Drawing.Bitmap emblem = ((object)ocmH_Ctrl.emblemSource.Picture as System.Drawing.Bitmap);
            System.Drawing.Bitmap output = new System.Drawing.Bitmap(emblem.Width, emblem.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(output);
            g.DrawImage(emblem, 0, 0);
            System.IO.FileStream fs = new System.IO.FileStream(dlg.FileName, System.IO.FileMode.Create);
            output.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
            fs.Close();
        }
        
        private void MapChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            return;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            BuildView();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        internal System.Delegate CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
                case 1:
                this.ValueUpDown = ((PESControlsWPF.NumericalUpDown)(target));
                return;
                case 2:
                this.PlayerList = ((System.Windows.Controls.ListView)(target));
                this.PlayerList.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.PlayerDoubleClick);
                return;
                case 3:
                this.PlayerField = ((PESControlsWPF.Field)(target));
                return;
                case 4:
                this.PresetComboBox = ((System.Windows.Controls.ComboBox)(target));
                this.PresetComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.LoadFormationPreset);
                return;
                case 5:
                ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.setStandartTaker);
                return;
                case 6:
                ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.setStandartTaker);
                return;
                case 7:
                ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.setStandartTaker);
                return;
                case 8:
                ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.setStandartTaker);
                return;
                case 9:
                ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.setStandartTaker);
                return;
                case 10:
                ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.setStandartTaker);
                return;
                case 11:
                ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.setStandartTaker);
                return;
                case 12:
                this.SlotComboBox = ((System.Windows.Controls.ComboBox)(target));
                return;
                case 13:
                ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.CopyParameters);
                return;
                case 14:
                ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.PasteParameters);
                return;
                case 15:
                this.EmblemImage = ((System.Windows.Controls.Image)(target));
                return;
                case 16:
                ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.saveEmblem);
                return;
                case 17:
                ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.loadEmblem);
                return;
                case 18:
                this.NameTextBox = ((System.Windows.Controls.TextBox)(target));
                return;
                case 19:
                this.EnabledCheckBox = ((System.Windows.Controls.CheckBox)(target));
                return;
                case 20:
                this.InfoPopup = ((System.Windows.Controls.Primitives.Popup)(target));
                return;
                case 21:
                this.StatTextBox01 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 22:
                this.StatTextBox02 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 23:
                this.StatTextBox03 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 24:
                this.StatTextBox04 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 25:
                this.StatTextBox05 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 26:
                this.StatTextBox06 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 27:
                this.StatTextBox07 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 28:
                this.StatTextBox08 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 29:
                this.StatTextBox09 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 30:
                this.StatTextBox10 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 31:
                this.StatTextBox11 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 32:
                this.StatTextBox12 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 33:
                this.StatTextBox13 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 34:
                this.StatTextBox14 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 35:
                this.StatTextBox15 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 36:
                this.StatTextBox16 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 37:
                this.StatTextBox17 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 38:
                this.StatTextBox18 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 39:
                this.StatTextBox19 = ((System.Windows.Controls.TextBox)(target));
                return;
                case 40:
                this.StatTextBox20 = ((System.Windows.Controls.TextBox)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
