namespace editor
{
    /// <summary>
    /// A change of the FM conversion for one registered position (pozice): each PES ability is
    /// multiplied by its Procent / 100 and then its Plus is added. 100 and 0 leave it unchanged.
    /// </summary>
    public class ChangeFM
    {
        /// <summary>
        /// Compared with RegisteredPosition by exact string. Every matching entry in the list
        /// applies, in list order, so two entries for one position compound.
        /// </summary>
        public string pozice;
        /// <summary>
        /// Each Procent defaults to 100 and each Plus to 0, so a new entry changes nothing until
        /// edited.
        /// </summary>
        public double accelerationProcent = 100;
        public double accelerationPlus;
        public double aggressionProcent = 100;
        public double aggressionPlus;
        /// <summary>
        /// agility scales explosive power, body scales body balance, technique scales ball control,
        /// mentality scales tenacity, response scales responsiveness, fkacc scales place kicking
        /// and shotpower scales kicking power.
        /// </summary>
        public double agilityProcent = 100;
        public double agilityPlus;
        public double attackProcent = 100;
        public double attackPlus;
        public double bodyProcent = 100;
        public double bodyPlus;
        /// <summary>
        /// condition, weakfootacc and weakfootfreq results are rounded to whole numbers inside each
        /// entry and end within 1..8, not 1..99.
        /// </summary>
        public double conditionProcent = 100;
        public double conditionPlus;
        public double defenceProcent = 100;
        public double defencePlus;
        public double dribleaccProcent = 100;
        public double dribleaccPlus;
        public double driblespeedProcent = 100;
        public double driblespeedPlus;
        public double fkaccProcent = 100;
        public double fkaccPlus;
        public double gkskillProcent = 100;
        public double gkskillPlus;
        public double headerProcent = 100;
        public double headerPlus;
        public double jumpProcent = 100;
        public double jumpPlus;
        public double longpassaccProcent = 100;
        public double longpassaccPlus;
        public double longpassspeedProcent = 100;
        public double longpassspeedPlus;
        public double mentalityProcent = 100;
        public double mentalityPlus;
        public double responseProcent = 100;
        public double responsePlus;
        public double shortpassaccProcent = 100;
        public double shortpassaccPlus;
        public double shortpassspdProcent = 100;
        public double shortpassspdPlus;
        public double shotaccProcent = 100;
        public double shotaccPlus;
        public double shotpowerProcent = 100;
        public double shotpowerPlus;
        public double shottechProcent = 100;
        public double shottechPlus;
        public double staminaProcent = 100;
        public double staminaPlus;
        public double swerveProcent = 100;
        public double swervePlus;
        public double teamworkProcent = 100;
        public double teamworkPlus;
        public double techniqueProcent = 100;
        public double techniquePlus;
        public double topspeedProcent = 100;
        public double topspeedPlus;
        public double weakfootaccProcent = 100;
        public double weakfootaccPlus;
        public double weakfootfreqProcent = 100;
        public double weakfootfreqPlus;
    }
}
