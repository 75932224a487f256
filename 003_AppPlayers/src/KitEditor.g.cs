namespace App.Players
{
	/// <summary>
	/// The view of KitEditor.xaml built in code, as its markup is not compiled here: the same
	/// named grid, two colour pickers and two check boxes.
	/// </summary>
	public sealed partial class KitEditor
	{
		internal global::System.Windows.Controls.Grid LayoutGrid;
		internal global::PESControlsWPF.ColorPickerCombobox PrimaryColorPicker;
		internal global::PESControlsWPF.ColorPickerCombobox SecondaryColorPicker;
		internal global::System.Windows.Controls.CheckBox ShowOutlineCheckBox;
		internal global::System.Windows.Controls.CheckBox EnableShadowCheckBox;

		public void InitializeComponent()
		{
			this.Name = "RootEditor";
			this.LayoutGrid = new global::System.Windows.Controls.Grid();
			this.PrimaryColorPicker = new global::PESControlsWPF.ColorPickerCombobox();
			this.SecondaryColorPicker = new global::PESControlsWPF.ColorPickerCombobox();
			this.ShowOutlineCheckBox = new global::System.Windows.Controls.CheckBox();
			this.EnableShadowCheckBox = new global::System.Windows.Controls.CheckBox();
			this.LayoutGrid.Children.Add(this.PrimaryColorPicker);
			this.LayoutGrid.Children.Add(this.SecondaryColorPicker);
			this.LayoutGrid.Children.Add(this.ShowOutlineCheckBox);
			this.LayoutGrid.Children.Add(this.EnableShadowCheckBox);
			this.Content = this.LayoutGrid;
		}
	}
}
