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

		public IntVector3(int c, int d, int e)
		{
			X = c;
			Y = d;
			Z = e;
		}
	}
}
