namespace PES2012
{
    /// <summary>
    /// Named numbers of the option-file helpers: TwoInt32 is the length of a team ID (an Int16) in bytes.
    /// </summary>
    internal static class NumberConst
    {
        public const int TwoInt32 = 2;
    }
}
