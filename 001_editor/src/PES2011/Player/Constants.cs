/*
 * Static fields holding numeric player-ID limits. Each Master League group and the team staff get
 * a lower and a higher value, plus one edit threshold.
 */
namespace PES2011.Player
{
    public static class Constants
    {
        /// <summary>
        /// Same value as the 0x100000 literal that AktivovanyEdit compares Contract.Index against.
        /// </summary>
        public static int _prvniHracEdit = 0x100000;
        //Master league young players
        public static long _idPrvniMLYoung = 0xC350;
        public static long _idPosledniMLYoung = 0xCCFA;
        //Master league 01
        public static long _idPrvniMLDefault_01 = 0x25E4;
        public static long _idPosledniMLDefault_01 = 0x25ED;
        //Master league 02
        public static long _idPrvniMLDefault_02 = 0x742;
        public static long _idPosledniMLDefault_02 = 0x757;
        //Master league team staff
        public static long _idPrvniTeamStaff = 0xD3B4;
        public static long _idPosledniTeamStaff = 0xD3E4;

    }
}
