/*
 * Builds a hair-settings panel whose two combo boxes list a human entry followed by male and
 * female numbered entries, and shows a hair style's id, a dashed parameter code and a name from a
 * DataBlock. The auto-hair check box can tie the second combo's index to the first. Twenty-six
 * hair and cloth fields of the DataContext's DataBlock can be copied to the clipboard as
 * newline-separated numbers and pasted back in the same order. Changing the style number loads a
 * matching bitmap preview when one exists.
 */
using PESControlsWPF;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace App.Players
{
    /// <summary>
    /// Interaction logic for HairPanel.xaml
    /// </summary>
    public sealed partial class HairPanel : UserControl
    {
        public HairPanel()
        {
            InitializeComponent();
            // Index 0 of each combo is the human entry, then PaletteCodec.StartIndex male entries,
            // then PaletteCodec.StepCount female entries; LoadHairStyle and the auto-hair binding
            // both rely on this layout. The two combos use different number offsets but have the
            // same count and order.
            ComboBoxItem cbi = new ComboBoxItem();
            cbi.Content = Properties.Resources.TextHumanShort;
            FirstComboBox.Items.Add(cbi);
            cbi = new ComboBoxItem();
            cbi.Content = Properties.Resources.TextHumanShort;
            SecondComboBox.Items.Add(cbi);
            for (int i = 0; i < PaletteCodec.StartIndex; i++)
            {
                cbi = new ComboBoxItem();
                cbi.Content = (i + PaletteCodec.ChecksumSeed).ToString() + " (" + Properties.Resources.TextMaleShort + ")";
                FirstComboBox.Items.Add(cbi);
                cbi = new ComboBoxItem();
                cbi.Content = (i + PaletteCodec.RetryLimit).ToString() + " (" + Properties.Resources.TextMaleShort + ")";
                SecondComboBox.Items.Add(cbi);
            }
            for (int i = 0; i < PaletteCodec.StepCount; i++)
            {
                cbi = new ComboBoxItem();
                cbi.Content = (i + PaletteCodec.EndIndex).ToString() + " (" + Properties.Resources.TextFemaleShort + ")";
                FirstComboBox.Items.Add(cbi);
                cbi = new ComboBoxItem();
                cbi.Content = (i + PaletteCodec.CursorPosition).ToString() + " (" + Properties.Resources.TextFemaleShort + ")";
                SecondComboBox.Items.Add(cbi);
            }
        }

        private void cb_autohair_Checked(object sender, RoutedEventArgs e)
        {
            SecondComboBox.SelectedIndex = SecondComboBox.SelectedIndex;
            // A null (indeterminate) state is handled like unchecked and removes the link between
            // the combos.
            if (AutoHairCheckBox.IsChecked == null || !(bool)AutoHairCheckBox.IsChecked)
                BindingOperations.ClearBinding(SecondComboBox, ComboBox.SelectedIndexProperty);
            else
            {
                // A one-way binding makes the second combo follow the first combo's index and
                // never write back. Because both lists have the same shape, the same index picks
                // the matching category in each.
                Binding myBinding = new Binding("SelectedIndex");
                myBinding.Source = FirstComboBox;
                myBinding.Mode = BindingMode.OneWay;
                SecondComboBox.SetBinding(ComboBox.SelectedIndexProperty, myBinding);
            }

        }

        public void LoadHairStyle(DataBlock model, string name)
        {
            StyleIdLabel.Text = model.id.ToString();
            // Substring throws if the formatted id is shorter than eight characters; the first
            // eight are shown as four dash-separated pairs.
            string id = string.Format(StringBlob.ReadBlobString(10967), model.id);
            ParameterCodeLabel.Text = id.Substring(0, 2) + "-" + id.Substring(2, 2) + "-" + id.Substring(4, 2) + "-" + id.Substring(6, 2);
            StyleNameLabel.Text = name;
            // When the option flag is false, index 0 (the human entry) is selected; otherwise the
            // stored code is used directly as a list index.
            FirstComboBox.SelectedIndex = model.Option11 ? model.Code02 : 0;
            SecondComboBox.SelectedIndex = model.Option01 ? model.Code01 : 0;

        }

        private void PasteParameters(object sender, RoutedEventArgs e)
        {
            if (DataContext == null) return;
            DataBlock model = DataContext as DataBlock;
            if (model == null) return;
            string stringFromClipboard = System.Windows.Clipboard.GetText();

            // Expects the layout CopyParameters writes: at least 26 lines, with any extra lines
            // ignored. A trailing "\r" from Windows line endings still parses, because
            // byte.TryParse accepts trailing white space.
            string[] values = stringFromClipboard.Split(new char[] { '\n' });
            byte[] data = new byte[26];
            if (values.Length < 26)
            {
                var result = System.Windows.MessageBox.Show(Application.Current.Resources["ClipboardStringError"] as string);
                return;
            }
            // Every value is parsed before any field is written, so a bad or out-of-range line
            // (for example 256) leaves the model unchanged.
            for (int i = 0; i < 26; i++)
            {
                bool success = byte.TryParse(values[i], out data[i]);
                if (!success)
                {
                    var result = System.Windows.MessageBox.Show(Application.Current.Resources["ClipboardStringError"] as string);
                    return;
                }
            }
            // The field order here must match CopyParameters exactly, or values land in the wrong
            // fields.
            model.hairID = data[0];
            model.Code02 = data[1];
            model.NodeForceInc = data[2];
            model.Wind = data[3];
            model.WindSync = data[4];
            model.WindForceNone = data[5];
            model.WindForceStrong = data[6];
            model.WindForceStrong2 = data[7];
            model.WindForceNormal = data[8];
            model.WindForceNormal2 = data[9];
            model.WindForceWeak = data[10];
            model.WindForceWeak2 = data[11];
            model.WindForceElse = data[12];
            model.WindForceElse2 = data[13];
            model.WindSpeedLimit = data[14];
            model.Cloth_add1 = data[15];
            model.Cloth_add2 = data[16];
            model.Cloth_multiplier1 = data[17];
            model.Cloth_multiplier2 = data[18];
            model.Cloth_multiplier_limit1 = data[19];
            model.Cloth_multiplier_limit2 = data[20];
            model.ClothXZ1 = data[21];
            model.ClothXZ2 = data[22];
            model.ClothXZ3 = data[23];
            model.ClothXZ_SpeedLimit1 = data[24];
            model.ClothXZ_SpeedLimit2 = data[25];
            // One change notification after all 26 assignments lets bound controls refresh.
            model.NotifyAllChanged();
        }

        private void CopyParameters(object sender, RoutedEventArgs e)
        {
            if (DataContext == null) return;
            DataBlock model = DataContext as DataBlock;
            if (model == null) return;
            string stringToClipboard = "";
            // Each value ends with "\n", so splitting the result gives 27 parts, the last one
            // empty, and PasteParameters reads only the first 26.
            stringToClipboard += model.hairID + "\n";
            stringToClipboard += model.Code02 + "\n";
            stringToClipboard += model.NodeForceInc + "\n";
            stringToClipboard += model.Wind + "\n";
            stringToClipboard += model.WindSync + "\n";
            stringToClipboard += model.WindForceNone + "\n";
            stringToClipboard += model.WindForceStrong + "\n";
            stringToClipboard += model.WindForceStrong2 + "\n";
            stringToClipboard += model.WindForceNormal + "\n";
            stringToClipboard += model.WindForceNormal2 + "\n";
            stringToClipboard += model.WindForceWeak + "\n";
            stringToClipboard += model.WindForceWeak2 + "\n";
            stringToClipboard += model.WindForceElse + "\n";
            stringToClipboard += model.WindForceElse2 + "\n";
            stringToClipboard += model.WindSpeedLimit + "\n";
            stringToClipboard += model.Cloth_add1 + "\n";
            stringToClipboard += model.Cloth_add2 + "\n";
            stringToClipboard += model.Cloth_multiplier1 + "\n";
            stringToClipboard += model.Cloth_multiplier2 + "\n";
            stringToClipboard += model.Cloth_multiplier_limit1 + "\n";
            stringToClipboard += model.Cloth_multiplier_limit2 + "\n";
            stringToClipboard += model.ClothXZ1 + "\n";
            stringToClipboard += model.ClothXZ2 + "\n";
            stringToClipboard += model.ClothXZ3 + "\n";
            stringToClipboard += model.ClothXZ_SpeedLimit1 + "\n";
            stringToClipboard += model.ClothXZ_SpeedLimit2 + "\n";
            System.Windows.Clipboard.SetText(stringToClipboard);
        }

        private void HairStyleChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            int id = statb_hairstyle.getValue(sender as NumericalUpDown);
            // If the sample folder is missing, the method returns and the previous preview image
            // stays on screen.
            if (!Directory.Exists(Properties.Resources.FolderUniformSample + @"\" + Properties.Resources.uniformsamples))
                return;

            // The path is the folder, a file-name prefix, the style number and ".bmp"; for number
            // 5 that ends in the prefix followed by "5.bmp".
            string uniform = Properties.Resources.FolderUniformSample + @"\" + Properties.Resources.uniformsamples + id + ".bmp";
            if (File.Exists(uniform))
            {
                BitmapImage myBitmapImage = new BitmapImage();
                myBitmapImage.BeginInit();
                myBitmapImage.UriSource = new Uri(uniform);
                myBitmapImage.EndInit();
                HairPreviewImage.Source = myBitmapImage;
            }
            else
            {
                // A missing bitmap clears the preview, so the old style's image does not stay on
                // screen.
                HairPreviewImage.Source = null;
            }
        }
    }
}
