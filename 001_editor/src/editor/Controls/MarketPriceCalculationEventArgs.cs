/*
 * Carries event data for a market price calculation: the player's age, registered position, a
 * general sum and a keeper sum, each a plain read-write property with no checks.
 */
using System;

namespace editor.Controls
{
	public class MarketPriceCalculationEventArgs : EventArgs
	{
		private int keeperSum;

		private string registeredPosition;

		private int sum;

		private int age;

		public int Age
		{
			get
			{
				return age;
			}
			set
			{
				age = value;
			}
		}

		public int SUM
		{
			get
			{
				return sum;
			}
			set
			{
				sum = value;
			}
		}

		public string RegisteredPosition
		{
			get
			{
				return registeredPosition;
			}
			set
			{
				registeredPosition = value;
			}
		}

		public int KeeperSUM
		{
			get
			{
				return keeperSum;
			}
			set
			{
				keeperSum = value;
			}
		}
	}
}
