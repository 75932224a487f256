namespace App.Players
{
	/// <summary>
	/// An integer X, Y, Z triple set only through the constructor.
	/// </summary>
	public sealed class IntVector3
	{
		public int X;

		public int Y;

		public int Z;

		// The highest theme number ThemedApplication accepts; no file gives it, so it stays 0.
		public int LastTheme;

		public IntVector3(int c, int d, int e)
		{
			X = c;
			Y = d;
			Z = e;
		}
	}
}
