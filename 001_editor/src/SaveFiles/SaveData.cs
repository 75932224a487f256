/*
 * Holds one save file's bytes (df) and text (dg) along with new Roster, Options, Camera,
 * PlayerRecord, Stadium, Ball, Kit, Weather and Crowd objects, which InitializeMembers creates.
 * Each constructor that takes a byte array, and SetData, passes the array to Validate first. An
 * array whose length differs from x2xIasmW4 therefore throws before df is assigned.
 */
namespace SaveFiles
{
    internal sealed class SaveData : WePeTqSVMuk2QY21Pr.FileBase
    {
        public O3quRZhBfJlmDDsmLue.Roster RosterInfo;
        public MDTOvd75AMT6g4IkBF.Options OptionSet;
        public rfIRVBuEZ9i7BAxuIbw.Camera CameraSetup;
        public PlayerRecords.PlayerRecord TeamInfo;
        public K1LeQAurb9wQ1iwJRQT.Stadium StadiumInfo;
        public jEYW39ukDZsI4OeMNcU.Ball BallInfo;
        public G1Tee6uSuGAd6kBCO0h.Kit KitInfo;

        public gBjxknmnvKIubQjRpr.Weather WeatherInfo;
        public KjdcKsirnU7eeUZhjo.Crowd CrowdInfo;
        
        private void InitializeMembers()
        {
            RosterInfo = new O3quRZhBfJlmDDsmLue.Roster();
            BallInfo = new jEYW39ukDZsI4OeMNcU.Ball();
            TeamInfo = new PlayerRecords.PlayerRecord();
            OptionSet = new MDTOvd75AMT6g4IkBF.Options();
            StadiumInfo = new K1LeQAurb9wQ1iwJRQT.Stadium();
            CameraSetup = new rfIRVBuEZ9i7BAxuIbw.Camera();
            KitInfo = new G1Tee6uSuGAd6kBCO0h.Kit();
            WeatherInfo = new gBjxknmnvKIubQjRpr.Weather();
            CrowdInfo = new KjdcKsirnU7eeUZhjo.Crowd();
        }

        /// <summary>
        /// DO NOT CALL
        /// </summary>
        public SaveData()
        {
            InitializeMembers();
        }

        /// <summary>
        /// DO NOT CALL
        /// </summary>
        public SaveData(byte[] data)
        {
            // Validate runs before anything is stored, so a rejected array leaves the object
            // unbuilt, and a null array fails on data.Length.
            Validate(data);
            InitializeMembers();
            df = data;
        }

        /// <summary>
        /// DO NOT CALL
        /// </summary>
        public SaveData(byte[] data, string text)
        {
            Validate(data);
            InitializeMembers();
            df = data;
            dg = text;
        }

        /// <summary>
        /// DO NOT CALL
        /// </summary>
        public byte[] GetData()
        {
            // Returns the stored array reference itself, so changes made through it alter this
            // object's data.
            return df;
        }

        /// <summary>
        /// DO NOT CALL
        /// </summary>
        public void SetData(byte[] data)
        {
            // Wrong-length data throws here, and the previous df stays in place.
            Validate(data);

            df = data;
        }

        /// <summary>
        /// DO NOT CALL
        /// </summary>
        public string GetText()
        {
            return dg.ToString();
        }

        /// <summary>
        /// DO NOT CALL
        /// </summary>
        public void SetText(string text)
        {
            // Text is stored without any check.
            dg = text;
        }

        internal bool Validate( byte[] data )
        {
            // Validate either returns true or throws, and never returns false; the exception
            // message joins two table strings around the expected length.
            if( data.Length != x2xIasmW4 )
            {
                PES2010.PesLibraryException ex = new
                    PES2010.PesLibraryException(Localization.StringTable.UUShCN37X(47396) +
                    x2xIasmW4.ToString() + Localization.StringTable.UUShCN37X(47400) );
                throw ex;
            }

            return true;
        }
    }
}
