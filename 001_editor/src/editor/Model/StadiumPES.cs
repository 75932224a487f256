namespace editor
{
    /// <summary>
    /// A stadium of cfg\stadium.cfg (value in the option file, default and real name, order in
    /// the game, the optional detail columns) and the name shown now.
    /// </summary>
    public class StadiumPES
    {
        public int Id { get; set; }
        public int GameValue { get; set; }
        public int GameOrder { get; set; }
        public string Name { get; set; }
        public string DefaultName { get; set; }
        public string RealName { get; set; }
        public bool ShowInfo { get; set; }
        public int Turf { get; set; }
        public int WeatherTxt1 { get; set; }
        public int WeatherTxt2 { get; set; }
        public int WeatherTxt3 { get; set; }
        public int WeatherTxt4 { get; set; }
        public int WeatherTxt5 { get; set; }
        public int WeatherModels { get; set; }
        public int PlayerShadow { get; set; }
        public int Sky { get; set; }
        public int CrowdLightmaps { get; set; }
        public int GlobalTextures { get; set; }
        public int GlobalModel { get; set; }
        public int Parameters { get; set; }
        public int Intro { get; set; }
        public string Note { get; set; }

        public void ToRealName()
        {
            Name = RealName;
        }

        public void ToDefaultName()
        {
            Name = DefaultName;
        }
    }
}
