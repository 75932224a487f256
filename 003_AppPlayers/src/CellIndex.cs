/*
 * A MinValue–MaxValue range together with a list of short items.
 */
using System.Collections.Generic;

namespace App.Players
{
	public sealed class CellIndex
	{
		public int MinValue = -1;

		public int MaxValue = -1;
		public List<short> Items = new List<short>();
		public CellIndex(int c, int d)
		{
			MinValue = c;
			MaxValue = d;
		}
	}
}
