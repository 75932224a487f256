// Stand-in for the maker's PESControlsWPF control library, which no file of the project holds and
// no registry serves: the controls and the formation point, with only the members the editor uses.
using System.Windows.Controls;

namespace PESControlsWPF
{
	/// <summary>
	/// A text box that holds a number; Value reads 0 while the text is not a number.
	/// </summary>
	public class NumericalUpDown : TextBox
	{
		public double Value
		{
			get
			{
				double value;
				return double.TryParse(Text, out value) ? value : 0;
			}
			set { Text = value.ToString(); }
		}

		/// <summary>
		/// The value of the given spinner as a whole number.
		/// </summary>
		public int getValue(NumericalUpDown c)
		{
			return (int)c.Value;
		}
	}

	/// <summary>
	/// The pitch that shows a formation's ten outfield positions.
	/// </summary>
	public class Field : Canvas
	{
		public point[] Positions;

		public System.Collections.IEnumerable Players;
	}

	/// <summary>
	/// A position on the formation pitch, one byte a coordinate as the team record stores it.
	/// </summary>
	public class point
	{
		public byte x;

		public byte y;

		public point(byte x, byte y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public class ColorPickerCombobox : ComboBox
	{
	}
}
