namespace App.Players
{
	/// <summary>
	/// The view of HairPanel.xaml built in code, as its markup is not compiled here: the same named
	/// elements and handlers. The style spinner, which the markup leaves unnamed, is statb_hairstyle.
	/// </summary>
	public sealed partial class HairPanel
	{
		internal global::System.Windows.Controls.TextBlock StyleIdLabel;
		internal global::System.Windows.Controls.TextBox StyleIdTextBox;
		internal global::System.Windows.Controls.TextBlock StyleNameLabel;
		internal global::System.Windows.Controls.TextBox StyleNameTextBox;
		internal global::System.Windows.Controls.TextBlock ParameterCodeLabel;
		internal global::System.Windows.Controls.ComboBox FirstComboBox;
		internal global::System.Windows.Controls.ComboBox SecondComboBox;
		internal global::System.Windows.Controls.CheckBox AutoHairCheckBox;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner01;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner02;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner03;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner04;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner05;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner06;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner07;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner08;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner09;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner10;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner11;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner12;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner13;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner14;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner15;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner16;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner17;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner18;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner19;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner20;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner21;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner22;
		internal global::PESControlsWPF.NumericalUpDown ParameterSpinner23;
		internal global::PESControlsWPF.NumericalUpDown statb_hairstyle;
		internal global::System.Windows.Controls.Image HairPreviewImage;

		public void InitializeComponent()
		{
			this.StyleIdLabel = new global::System.Windows.Controls.TextBlock();
			this.StyleIdTextBox = new global::System.Windows.Controls.TextBox();
			this.StyleNameLabel = new global::System.Windows.Controls.TextBlock();
			this.StyleNameTextBox = new global::System.Windows.Controls.TextBox();
			this.ParameterCodeLabel = new global::System.Windows.Controls.TextBlock();
			this.FirstComboBox = new global::System.Windows.Controls.ComboBox();
			this.SecondComboBox = new global::System.Windows.Controls.ComboBox();
			this.AutoHairCheckBox = new global::System.Windows.Controls.CheckBox();
			this.ParameterSpinner01 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner02 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner03 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner04 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner05 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner06 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner07 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner08 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner09 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner10 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner11 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner12 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner13 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner14 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner15 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner16 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner17 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner18 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner19 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner20 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner21 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner22 = new global::PESControlsWPF.NumericalUpDown();
			this.ParameterSpinner23 = new global::PESControlsWPF.NumericalUpDown();
			this.statb_hairstyle = new global::PESControlsWPF.NumericalUpDown();
			this.HairPreviewImage = new global::System.Windows.Controls.Image();
			this.AutoHairCheckBox.Checked += this.cb_autohair_Checked;
			this.AutoHairCheckBox.Unchecked += this.cb_autohair_Checked;
			this.statb_hairstyle.TextChanged += this.HairStyleChanged;
			global::System.Windows.Controls.Button copy = new global::System.Windows.Controls.Button { Content = "Copy" };
			copy.Click += this.CopyParameters;
			global::System.Windows.Controls.Button paste = new global::System.Windows.Controls.Button { Content = "Paste" };
			paste.Click += this.PasteParameters;
			global::System.Windows.Controls.WrapPanel spinners = new global::System.Windows.Controls.WrapPanel();
			spinners.Children.Add(this.ParameterSpinner01);
			spinners.Children.Add(this.ParameterSpinner02);
			spinners.Children.Add(this.ParameterSpinner03);
			spinners.Children.Add(this.ParameterSpinner04);
			spinners.Children.Add(this.ParameterSpinner05);
			spinners.Children.Add(this.ParameterSpinner06);
			spinners.Children.Add(this.ParameterSpinner07);
			spinners.Children.Add(this.ParameterSpinner08);
			spinners.Children.Add(this.ParameterSpinner09);
			spinners.Children.Add(this.ParameterSpinner10);
			spinners.Children.Add(this.ParameterSpinner11);
			spinners.Children.Add(this.ParameterSpinner12);
			spinners.Children.Add(this.ParameterSpinner13);
			spinners.Children.Add(this.ParameterSpinner14);
			spinners.Children.Add(this.ParameterSpinner15);
			spinners.Children.Add(this.ParameterSpinner16);
			spinners.Children.Add(this.ParameterSpinner17);
			spinners.Children.Add(this.ParameterSpinner18);
			spinners.Children.Add(this.ParameterSpinner19);
			spinners.Children.Add(this.ParameterSpinner20);
			spinners.Children.Add(this.ParameterSpinner21);
			spinners.Children.Add(this.ParameterSpinner22);
			spinners.Children.Add(this.ParameterSpinner23);
			global::System.Windows.Controls.StackPanel panel = new global::System.Windows.Controls.StackPanel();
			panel.Children.Add(Row(this.StyleIdLabel, this.StyleIdTextBox, this.StyleNameLabel, this.StyleNameTextBox, this.ParameterCodeLabel));
			panel.Children.Add(Row(this.FirstComboBox, this.SecondComboBox, this.AutoHairCheckBox));
			panel.Children.Add(spinners);
			panel.Children.Add(Row(copy, paste));
			panel.Children.Add(Row(this.statb_hairstyle, this.HairPreviewImage));
			this.Content = panel;
		}

		private static global::System.Windows.Controls.StackPanel Row(params global::System.Windows.UIElement[] c)
		{
			global::System.Windows.Controls.StackPanel row = new global::System.Windows.Controls.StackPanel { Orientation = global::System.Windows.Controls.Orientation.Horizontal };
			foreach (global::System.Windows.UIElement element in c)
			{
				row.Children.Add(element);
			}
			return row;
		}
	}
}
