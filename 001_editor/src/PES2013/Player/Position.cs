/*
 * Lists fourteen position values, from GK to CF, numbered 0 to 13 by default.
 */
namespace PES2013.Player
{
    public enum Position
    {
        GK, SWP, CB, LB, RB, DMF, CMF, LMF, RMF, AMF, LWF, RWF, SS, CF
    }
}
