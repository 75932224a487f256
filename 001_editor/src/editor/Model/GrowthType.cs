namespace editor.Data
{
    /// <summary>
    /// Growth types named in cfg\growth_types.cfg. The adjustments pick 0-1 as early, 2-3 as
    /// standard and 4-5 as late (peak or lasting), so the order is fixed.
    /// </summary>
    public enum GrowthType
    {
        EarlyPeak, EarlyLasting, StandardPeak, StandardLasting, LatePeak, LateLasting
    }
}
