namespace editor.Data
{
    /// <summary>
    /// The kit property that a change made on one kit (KitSettings) passes on to the other kits.
    /// </summary>
    public enum GlobalKitStyleChangeType
    {
        Model, Collar, TechFitType, ColorShirt, ColorShorts, ColorSocks, ColorKitIconAlternative, Flag,
        ShirtNameLocation, ShirtNameNameCurve, ShirtNameSize, ShirtNameY, BackNumberSize, BackNumberY,
        SleevePatchLong, SleevePatchShort, FrontNumberLocation, FrontNumberSize, FrontNumberX, FrontNumberY,
        ShortsNumberLocation, ShortsNumberSize, ShortsNumberX, ShortsNumberY, KitIconStyle
    }
}
