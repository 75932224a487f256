/*
 * Holds a team's data as five byte blocks kept in static members of
 * IyPO2wT3MuJMZHeEyq.IPlayerRecord, so every TeamRecord sees the same blocks and the latest
 * five-array constructor call replaces them for all. The getters return those arrays themselves,
 * so changes made through a returned array reach the shared data.
 */
using System;
using t4Ghfnq6v8OCkXONZWQ;
using Kits2;

namespace TeamData2
{
    sealed class TeamRecord : IyPO2wT3MuJMZHeEyq.IPlayerRecord
    {
        /// <summary>
        /// A fresh TeamDataBuffer for each instance, made by both constructors.
        /// </summary>
        public TeamDataBuffer Buffer;

        void CreateBuffer()
        { this.Buffer = new TeamDataBuffer(); }

        public TeamRecord()
        { 
            AttributeGuards.AppInitializer.r7FqKF8Jr(); this.CreateBuffer();
        }

        public TeamRecord(byte[] a, byte[] b, byte[] c, byte[] d, byte[] e)
        {
            AttributeGuards.AppInitializer.r7FqKF8Jr(); this.CreateBuffer();
            // Runs before the assignments below, so a rejected set leaves the previous blocks in
            // place.
            this.ValidateLengths(a, b, c, d, e);

            IyPO2wT3MuJMZHeEyq.IPlayerRecord.OuoiEdfW6 = a;
            IyPO2wT3MuJMZHeEyq.IPlayerRecord.JStatXCZj = b;
            IyPO2wT3MuJMZHeEyq.IPlayerRecord.FTeEFQ818 = c;
            IyPO2wT3MuJMZHeEyq.IPlayerRecord.uiaTwJlQe = d;
            IyPO2wT3MuJMZHeEyq.IPlayerRecord.TidOaKnqP = e;
        }

        public byte[] GetFirstBlock()
        { return IyPO2wT3MuJMZHeEyq.IPlayerRecord.OuoiEdfW6; }
        public byte[] GetSecondBlock()
        { return IyPO2wT3MuJMZHeEyq.IPlayerRecord.JStatXCZj; }
        public byte[] GetThirdBlock()
        { return IyPO2wT3MuJMZHeEyq.IPlayerRecord.FTeEFQ818; }
        public byte[] GetFourthBlock()
        { return IyPO2wT3MuJMZHeEyq.IPlayerRecord.uiaTwJlQe; }
        public byte[] GetFifthBlock()
        { return IyPO2wT3MuJMZHeEyq.IPlayerRecord.TidOaKnqP; }

        internal bool ValidateLengths(byte[] a, byte[] b, byte[] c, byte[] d, byte[] e)
        {
            // A null array throws on .Length, and any length mismatch throws PesLibraryException,
            // so this method never returns false.
            if (a.Length != IyPO2wT3MuJMZHeEyq.IPlayerRecord.de || b.Length != IyPO2wT3MuJMZHeEyq.IPlayerRecord.KbmFPgsvS || c.Length != IyPO2wT3MuJMZHeEyq.IPlayerRecord.df || d.Length
                != IyPO2wT3MuJMZHeEyq.IPlayerRecord.Nxb0loR2V || e.Length != IyPO2wT3MuJMZHeEyq.IPlayerRecord.hFrhNXN6H)
            {
                PES2010.PesLibraryException i = new PES2010.PesLibraryException("Team data have a wrong length!\n\n" +
                        "Must be: " + IyPO2wT3MuJMZHeEyq.IPlayerRecord.UOIcvEmwr.ToString() + " bytes!");
                throw i;
            }

            return true;
        }
    }
}
