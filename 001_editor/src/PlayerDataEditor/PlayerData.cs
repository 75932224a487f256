/*
 * Wraps one player's byte record for editing. Each constructor that takes data checks its length
 * against PES2011.Main.abh, builds a fresh set of part objects, then stores the array in
 * PES2011.Main.SaveBytes, plus the platform name in PES2011.Main.Platform when one is given. Both
 * fields are reached through the type, so every PlayerData instance shares one array and one
 * platform, and the last constructor or setter call wins.
 */
namespace PlayerDataEditor
{
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	internal sealed class PlayerData : PES2011.Main
	{
		public BD2jguqmN5HRhlfdVfF.HairStyle Hair;
		public qGdb3gq9Lovg6IaiJ6P.FaceData Face;
		public tGMtOaq1E8rYuC67h7a.BodyData Body;
		public PlayerRecords.PlayerEntry Skin;
		public i.EyeData Eyes;
		public Rns3L9qDcNUMkA9gZOj.KitData Kit;
		public wTPDnHqoJywtiTKcR0T.BootData Boots;
		public F54RAdqNjjY8Z4fv0w9.GloveData Gloves;
		public bil4k1qCG9YkQKgHn7y.AccessoryData Accessories;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PlayerData()
		{
			// Leaves SaveBytes and Platform untouched, so this instance sees whatever an earlier
			// instance or call stored.
			this.InitializeParts();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public PlayerData(byte[] data)
		{
			// Runs before anything is assigned, so wrong-length data throws without replacing the
			// shared array or recreating the parts; a null array throws NullReferenceException on
			// its Length.
			this.ValidateDataLength(data);
			this.InitializeParts();
			PES2011.Main.SaveBytes = data;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public PlayerData(byte[] data, string name)
		{
			this.ValidateDataLength(data);
			this.InitializeParts();
			PES2011.Main.SaveBytes = data;
			PES2011.Main.Platform = name;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeParts()
		{
			this.Hair = new BD2jguqmN5HRhlfdVfF.HairStyle();
			this.Kit = new Rns3L9qDcNUMkA9gZOj.KitData();
			this.Skin = new PlayerRecords.PlayerEntry();
			this.Face = new qGdb3gq9Lovg6IaiJ6P.FaceData();
			this.Eyes = new i.EyeData();
			this.Body = new tGMtOaq1E8rYuC67h7a.BodyData();
			this.Boots = new wTPDnHqoJywtiTKcR0T.BootData();
			this.Gloves = new F54RAdqNjjY8Z4fv0w9.GloveData();
			this.Accessories = new bil4k1qCG9YkQKgHn7y.AccessoryData();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public byte[] GetData()
		{
			// Returns the stored array itself, so edits made through it change the shared data
			// directly.
			return PES2011.Main.SaveBytes;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetData(byte[] data)
		{
			this.ValidateDataLength(data);
			PES2011.Main.SaveBytes = data;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetPlatform()
		{
			// Calling ToString on the stored platform throws NullReferenceException when no platform was
			// set or null was passed.
			return PES2011.Main.Platform.ToString();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetPlatform(string name)
		{
			PES2011.Main.Platform = name;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool ValidateDataLength(byte[] data)
		{
			if (data.Length != PES2011.Main.abh)
			{
				PES2011.PesLibraryException exception = new PES2011.PesLibraryException("Player's data have a wrong length!\n\nMust be: " + PES2011.Main.abh.ToString() + " bytes!");
				throw exception;
			}
			return true;
		}
	}
}
