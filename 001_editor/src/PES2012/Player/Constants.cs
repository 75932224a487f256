/*
 * Shared static numeric values: one Int32 and four pairs of Int64 IDs, the first of each pair
 * below the second. All are mutable static fields, not constants.
 */
using System;

namespace PES2012.Player
{
    public static class Constants
    {
        public static Int32 _prvniHracEdit = 0x100000;

        public static Int64 _idPrvniMLYoung = 50000;
        public static Int64 _idPosledniMLYoung = 52474;

        public static Int64 _idPrvniMLDefault_01 = 9700;
        public static Int64 _idPosledniMLDefault_01 = 9709;

        public static Int64 _idPrvniMLDefault_02 = 1858;
        public static Int64 _idPosledniMLDefault_02 = 1879;

        public static Int64 _idPrvniTeamStaff = 54196;
        public static Int64 _idPosledniTeamStaff = 54244;
    }
}
