// Stand-in: the positions section of PesData.PlayerDataRecord. No file of the project holds where the
// record keeps these flags, so they are kept in memory only: read as false/empty (an empty registered
// position, the "N/A" side, as the editor sets where no side is known) and never written back.
namespace PlayerTraitsData
{
    internal sealed class PlayerTraits
    {
        public bool GK, CWP, CB, LB, RB, DMF, CMF, LMF, RMF, AMF, LWF, RWF, SS, CF;
        public string Registered = string.Empty, FavSide = "N/A";
    }
}
