/*
 * Pairs a shape's point array with a raw byte payload.
 */
using PESControlsWPF;

namespace App.Players
{
	public sealed class ShapeData
	{
		public point[] Points;

		public byte[] Payload;
	}
}
