namespace App.Players
{
    /// <summary>
    /// The record values that ReadRecord, WriteRecord, Deserialize, ExportRow and Score use under these
    /// names and that no other member of DataBlock holds.
    /// </summary>
    public sealed partial class DataBlock : System.ICloneable
    {
        /// <summary>
        /// Each Ability value is a byte, so it holds 0 to 255 and starts at 0 on a new DataBlock.
        /// An int cast into it keeps only the low eight bits in an unchecked context, so 300
        /// becomes 44.
        /// </summary>
        public byte Ability01 { get; set; }
        public byte Ability02 { get; set; }
        public byte Ability03 { get; set; }
        public byte Ability04 { get; set; }
        public byte Ability05 { get; set; }
        public byte Ability06 { get; set; }
        public byte Ability07 { get; set; }
        public byte Ability08 { get; set; }
        public byte Ability09 { get; set; }
        public byte Ability10 { get; set; }
        public byte Ability11 { get; set; }
        public byte Ability12 { get; set; }
        public byte Ability13 { get; set; }
        public byte Ability14 { get; set; }
        public byte Ability15 { get; set; }
        public byte Ability16 { get; set; }
        public byte Ability17 { get; set; }
        public byte Ability18 { get; set; }
        public byte Ability19 { get; set; }
        public byte Ability20 { get; set; }
        public byte Ability21 { get; set; }
        public byte Ability22 { get; set; }
        public byte Ability23 { get; set; }
        public byte Ability24 { get; set; }
        public byte Ability25 { get; set; }
        public byte Ability26 { get; set; }
        public byte Ability27 { get; set; }
        public byte Ability28 { get; set; }
        /// <summary>
        /// The Attribute numbering skips 01, 04 and 11. The record members find these values by
        /// name, so the numbers here are not positions in any list.
        /// </summary>
        public byte Attribute02 { get; set; }
        public byte Attribute03 { get; set; }
        public byte Attribute05 { get; set; }
        public byte Attribute06 { get; set; }
        public byte Attribute07 { get; set; }
        public byte Attribute08 { get; set; }
        public byte Attribute09 { get; set; }
        public byte Attribute10 { get; set; }
        public byte Attribute12 { get; set; }
        public byte Attribute13 { get; set; }
        public byte Attribute14 { get; set; }
        public byte Attribute15 { get; set; }
        public byte Attribute16 { get; set; }
        public byte Attribute17 { get; set; }
        public byte Attribute18 { get; set; }
        public byte Attribute19 { get; set; }
        public byte Attribute20 { get; set; }
        public byte Attribute21 { get; set; }
        public byte Attribute22 { get; set; }
        public byte Attribute23 { get; set; }
        public byte Attribute24 { get; set; }
        public byte Attribute25 { get; set; }
        /// <summary>
        /// The Option flags start false on a new DataBlock.
        /// </summary>
        public bool Option01 { get; set; }
        public bool Option02 { get; set; }
        public bool Option03 { get; set; }
        public bool Option04 { get; set; }
        public bool Option05 { get; set; }
        public bool Option06 { get; set; }
        public bool Option07 { get; set; }
        public bool Option08 { get; set; }
        public bool Option09 { get; set; }
        public bool Option10 { get; set; }
        public bool Option11 { get; set; }
        /// <summary>
        /// Code01 and Code02 are the only signed values here, holding -32768 to 32767. Widening
        /// them to int keeps a negative code negative.
        /// </summary>
        public short Code01 { get; set; }
        public short Code02 { get; set; }

        // The hair parameters that HairPanel copies and pastes; no reader or writer places them in the record.
        public byte NodeForceInc { get; set; }
        public byte Wind { get; set; }
        public byte WindSync { get; set; }
        public byte WindForceNone { get; set; }
        public byte WindForceStrong { get; set; }
        public byte WindForceStrong2 { get; set; }
        public byte WindForceNormal { get; set; }
        public byte WindForceNormal2 { get; set; }
        public byte WindForceWeak { get; set; }
        public byte WindForceWeak2 { get; set; }
        public byte WindForceElse { get; set; }
        public byte WindForceElse2 { get; set; }
        public byte WindSpeedLimit { get; set; }
        public byte Cloth_add1 { get; set; }
        public byte Cloth_add2 { get; set; }
        public byte Cloth_multiplier1 { get; set; }
        public byte Cloth_multiplier2 { get; set; }
        public byte Cloth_multiplier_limit1 { get; set; }
        public byte Cloth_multiplier_limit2 { get; set; }
        public byte ClothXZ1 { get; set; }
        public byte ClothXZ2 { get; set; }
        public byte ClothXZ3 { get; set; }
        public byte ClothXZ_SpeedLimit1 { get; set; }
        public byte ClothXZ_SpeedLimit2 { get; set; }

        // The text the window shows for a typed player id; no file says what it holds, so it stays unset.
        public string Eval { get; set; }
    }
}
