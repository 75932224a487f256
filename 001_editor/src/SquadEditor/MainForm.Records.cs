using System.Collections.Generic;

namespace SquadEditor
{
    /// <summary>
    /// The plain in-memory records the form fills from an option file, the CSV and FM files and
    /// the docs tables: fields only, read and written by the MainForm parts.
    /// </summary>
    internal partial class MainForm
    {
        /// <summary>
        /// UNKNOW is the default value, so "no game chosen" reads as default(GameVersion).
        /// </summary>
        internal enum GameVersion
        {
            UNKNOW,
            PES2009,
            PES2010
        }

        /// <summary>
        /// A registered position: the option file keeps its number, the CSV files its name (the
        /// CSV's own table: 0 GK, 2 SWP, 3 CB ... 12 CF).
        /// </summary>
        internal struct PositionCode
        {
            /// <summary>
            /// Indexed by code, so a name's position in this array is its code. Slot 1 holds no
            /// name, which leaves 0 and 2-12 as the codes that print as a position name.
            /// </summary>
            private static readonly string[] Names = { "GK", "", "SWP", "CB", "SB", "DMF", "WB", "CMF", "SMF", "AMF", "WF", "SS", "CF" };
            /// <summary>
            /// A default(PositionCode) has code 0, so a fresh PlayerRecord's RegisteredPosition
            /// reads as "GK" until something is stored.
            /// </summary>
            private int code;

            /// <summary>
            /// No range check. Any int is kept as it is, and ToString prints codes outside the
            /// table as digits, e.g. 13 gives "13" and -1 gives "-1".
            /// </summary>
            public static implicit operator PositionCode(int code)
            {
                return new PositionCode { code = code };
            }

            /// <summary>
            /// Exact, case-sensitive match against the table, so "cf" or a name with spaces around
            /// it gives -1. A null name also gives -1, since the table holds no null. Digit text
            /// such as "13" is not parsed, so it gives -1 rather than 13.
            /// </summary>
            public static implicit operator PositionCode(string name)
            {
                return new PositionCode { code = System.Array.IndexOf(Names, name) };
            }

            /// <summary>
            /// Returns the stored code unchanged, including -1 from an unmatched name.
            /// </summary>
            public static implicit operator int(PositionCode position)
            {
                return position.code;
            }

            /// <summary>
            /// The bounds check keeps -1 and codes of 13 or more from indexing past the table. They
            /// print as their number, so the text of an unmatched name is lost by this point.
            /// </summary>
            public override string ToString()
            {
                return code >= 0 && code < Names.Length ? Names[code] : code.ToString();
            }
        }

        /// <summary>
        /// Text fields start empty; the feet start as the record's cleared foot bit reads ("Right").
        /// </summary>
        internal class PlayerRecord
        {
            /// <summary>
            /// Four bytes are allocated for every record. Data, RawData and RILbmmy3kp get no
            /// initializer, so they stay null until the load assigns them.
            /// </summary>
            public byte[] AAabd5Kcsy = new byte[4];
            public int aaPbMAippX;
            public int Ability01;
            public int Ability02;
            public int Ability03;
            public int Ability04;
            public int Ability05;
            public int Ability06;
            public int Ability07;
            public int Ability08;
            public int Ability09;
            public int Ability1;
            public int Ability10;
            public int Ability11;
            public int Ability12;
            public int Ability13;
            public int Ability14;
            public int Ability15;
            public int Ability16;
            public int Ability17;
            public int Ability18;
            public int Ability19;
            public int Ability2;
            public int Ability20;
            public int Ability21;
            public int Ability22;
            public int Ability23;
            public int Ability24;
            public int Ability25;
            public int Ability26;
            public int Ability27;
            public int Ability28;
            public int Ability29;
            public int Ability3;
            public int Ability4;
            public int Ability5;
            public int Ability6;
            public int Ability7;
            public int Ability8;
            public int Ability9;
            public int AbilityHeader;
            public int AbilityTotal;
            public int AccessoryData1;
            public int AccessoryData2;
            public bool Adjusted;
            public int AdLevel;
            public int Age;
            public int AJ9wkST41W;
            public int Alias;
            public string AltName = "";
            public bool Amf;
            public bool AnchorMan;
            public int Appearance01;
            public int Appearance02;
            public int Appearance03;
            public int Appearance04;
            public int Appearance05;
            public int Appearance06;
            public int Appearance07;
            public int Appearance08;
            public int Appearance09;
            public int Appearance1;
            public int Appearance10;
            public int Appearance11;
            public int Appearance12;
            public int Appearance13;
            public int Appearance14;
            public int Appearance2;
            public int Appearance3;
            public int Appearance4;
            public int Appearance5;
            public int Appearance6;
            public int Appearance7;
            public int Appearance8;
            public int Appearance9;
            public int AppearanceData;
            public bool AppearanceFlag1;
            public bool AppearanceFlag2;
            public int ARHwgvV4aj;
            public int AttackArrows0;
            public int AttackArrowsA;
            public int AttackArrowsB;
            public bool AttackDefence;
            public int Attribute1;
            public int Attribute10;
            public int Attribute100;
            public int Attribute101;
            public int Attribute11;
            public int Attribute12;
            public int Attribute13;
            public int Attribute14;
            public int Attribute15;
            public int Attribute16;
            public int Attribute17;
            public int Attribute18;
            public int Attribute19;
            public int Attribute2;
            public int Attribute20;
            public int Attribute21;
            public int Attribute22;
            public int Attribute23;
            public int Attribute24;
            public int Attribute25;
            public int Attribute26;
            public int Attribute27;
            public int Attribute28;
            public int Attribute29;
            public int Attribute3;
            public int Attribute30;
            public int Attribute31;
            public int Attribute32;
            public int Attribute33;
            public int Attribute34;
            public int Attribute35;
            public int Attribute36;
            public int Attribute37;
            public int Attribute38;
            public int Attribute39;
            public int Attribute4;
            public int Attribute40;
            public int Attribute41;
            public int Attribute42;
            public int Attribute43;
            public int Attribute44;
            public int Attribute45;
            public int Attribute46;
            public int Attribute47;
            public int Attribute48;
            public int Attribute49;
            public int Attribute5;
            public int Attribute50;
            public int Attribute51;
            public int Attribute52;
            public int Attribute53;
            public int Attribute54;
            public int Attribute55;
            public int Attribute56;
            public int Attribute57;
            public int Attribute58;
            public int Attribute59;
            public int Attribute6;
            public int Attribute60;
            public int Attribute61;
            public int Attribute62;
            public int Attribute63;
            public int Attribute64;
            public int Attribute65;
            public int Attribute66;
            public int Attribute67;
            public int Attribute68;
            public int Attribute69;
            public int Attribute7;
            public int Attribute70;
            public int Attribute71;
            public int Attribute72;
            public int Attribute73;
            public int Attribute74;
            public int Attribute75;
            public int Attribute76;
            public int Attribute77;
            public int Attribute78;
            public int Attribute79;
            public int Attribute8;
            public int Attribute80;
            public int Attribute81;
            public int Attribute82;
            public int Attribute83;
            public int Attribute84;
            public int Attribute85;
            public int Attribute86;
            public int Attribute87;
            public int Attribute88;
            public int Attribute89;
            public int Attribute9;
            public int Attribute90;
            public int Attribute91;
            public int Attribute92;
            public int Attribute93;
            public int Attribute94;
            public int Attribute95;
            public int Attribute96;
            public int Attribute97;
            public int Attribute98;
            public int Attribute99;
            public int aySwFww9gI;
            public int BackLine0;
            public int BackLineA;
            public int BackLineB;
            public int BallControl;
            public string BfbP8dsN8 = "";
            public string BirthDate = "";
            public string bnobuwVQZg = "";
            public int BootsData;
            public int boUvfoDBE;
            public bool BoxToBox;
            public int Build;
            public string BuildStatus = "";
            public string CallName = "";
            public int CallnameId;
            public bool CanAM;
            public bool CanCB;
            public bool CanCF;
            public bool CanCM;
            public string CandidateIds = "";
            public bool CanDM;
            public bool CanGK;
            /// <summary>
            /// CanPlayAm and CanPlayAM, like the other CanPlay pairs, are separate fields. C# names
            /// are case-sensitive, so setting one leaves the other as it was.
            /// </summary>
            public bool CanPlayAm;
            public bool CanPlayAM;
            public bool CanPlayCb;
            public bool CanPlayCB;
            public bool CanPlayCf;
            public bool CanPlayCF;
            public bool CanPlayCm;
            public bool CanPlayCM;
            public bool CanPlayDm;
            public bool CanPlayDM;
            public bool CanPlayGk;
            public bool CanPlayGK;
            public bool CanPlaySb;
            public bool CanPlaySB;
            public bool CanPlaySm;
            public bool CanPlaySM;
            public bool CanPlaySs;
            public bool CanPlaySS;
            public bool CanPlaySw;
            public bool CanPlaySW;
            public bool CanPlayWb;
            public bool CanPlayWB;
            public bool CanPlayWf;
            public bool CanPlayWF;
            public bool CanSB;
            public bool CanSM;
            public bool CanSS;
            public bool CanSW;
            public bool CanWB;
            public bool CanWF;
            public int Captain;
            public string Category = "";
            public int CbOverlap;
            public bool Cbt;
            public bool Centre;
            public bool Cf;
            public int ChantCount;
            public bool ChasingBack;
            public bool cIpba3b0D0;
            public bool ClassicNo10;
            public int Clearance;
            public string Club = "";
            public int ClubIndex;
            public string ClubName = "";
            public int ClubNumber;
            public int ClubRole;
            public string ClubTeam = "";
            public bool Cmf;
            public int ColorChoice;
            public int Colors;
            public int CommandRuns;
            public string CommentaryName = "";
            public int Condition;
            public int Condition01;
            public int Condition02;
            public int Consistency;
            public int Coordinates0;
            public int CoordinatesA;
            public int CoordinatesB;
            public int CornerRight;
            public int Corners;
            public int Creativity;
            public bool CrossOverTurn;
            public bool CutBackPass;
            public string cw4Igc9N8 = "";
            public bool CWlbzxyQOA;
            public bool Cwp;
            /// <summary>
            /// Null on a fresh record. Code that reads it must check for null or run after the
            /// load.
            /// </summary>
            public byte[] Data;
            public bool DeepCover;
            public int DefenceArrows0;
            public int DefenceArrowsA;
            public int DefenceArrowsB;
            public int DefenceRuns;
            public int Defense;
            public int Detail1;
            public int Detail2;
            public int Detail3;
            public int Detail4;
            public int Detail5;
            public int Detail6;
            public bool DfLeader;
            public bool DKfbjyLCfa;
            public bool Dmf;
            public string DPT9xWNuo = "";
            public int dQYb9xkKe6;
            public int DribbleStyle;
            public int DropKickStyle;
            public bool DummyRun;
            public int E44wEZm252;
            public bool EarlyCross;
            public bool Elastico;
            public bool EnFbhFBUqy;
            public bool Enforcer;
            public int Extra01;
            public int Extra02;
            public int Extra03;
            public int Extra04;
            public int Extra05;
            public int Extra06;
            public int Extra1;
            public int Extra2;
            public int Extra3;
            public int Extra4;
            public int Extra5;
            public int Extra6;
            public bool ExtraAttacker;
            public int ExtraSkillFlags;
            public int ExtraStat1;
            public int ExtraStat2;
            public int ExtraStat3;
            public int ExtraValue1;
            public int ExtraValue2;
            public int ExtraValue3;
            public int EyeColour;
            public int EZGCpMcmD;
            public string f7cbscx1ow = "";
            public bool FaceFlag;
            public int FaceId;
            public string FaceType = "";
            public int FacialHair;
            public string FavouredSide = "";
            public string Field01 = "";
            public int Field02;
            public int Field03;
            public int Field04;
            public int Field05;
            public int Field06;
            public int Field07;
            public int Field08;
            public int Field09;
            public int Field10;
            public int Field11;
            public int Field12;
            public int Field13;
            public int Field14;
            public int Field15;
            public int Field16;
            public int Field17;
            public int Field18;
            public int Field19;
            public int Field20;
            public int Field21;
            public int Field22;
            public int Field23;
            public int Field24;
            public int Field25;
            public int Field26;
            public int Field27;
            public int Field28;
            public int Field29;
            public int Field30;
            public int Field31;
            public int Field32;
            public int Field33;
            public int Field34;
            public int Field35;
            public int Field36;
            public int Field37;
            public int Field38;
            public int Field39;
            public int Field40;
            public int Field41;
            public int Field42;
            public int Field43;
            public int Field44;
            public int Field45;
            public int Field46;
            public int Field47;
            public int Field48;
            public int Field49;
            public int Field50;
            public int Field51;
            public int Field52;
            public int Field53;
            public int Field54;
            public int Field55;
            public int Field56;
            public int Field57;
            public int Field58;
            public int Field59;
            public int Field60;
            public int Field61;
            public int Field62;
            public int Field63;
            public int Field64;
            public int Field65;
            public int Field66;
            public int Field67;
            public int Field68;
            public int Field69;
            public int Field70;
            public int Field71;
            public int Field72;
            public int Field73;
            public int Field74;
            public int Field75;
            public int Field76;
            public int Field77;
            public int Field78;
            public int Field79;
            public int Field80;
            public int Field81;
            public int Field82;
            public int Field83;
            public int Field84;
            public int Field85;
            public int Field86;
            public int Field87;
            public int Field88;
            public int Field89;
            public int Field90;
            public int Field91;
            public int Field92;
            public int Field93;
            public int Field94;
            public int Field95;
            public int Field96;
            public int Field97;
            public int Field98;
            public int FirstId;
            public int FirstStat;
            public string FirstTeam = "";
            public int Fitness;
            public int Flag;
            public string Foot = "Right";
            public int Foot1;
            public int Foot2;
            public int Form;
            public int FormFlag;
            public int FormFluctuation;
            public bool FoxInTheBox;
            public bool Fpob73cn1r;
            public int FreeKick2;
            public int FreeKicks;
            public int FreeKickStyle;
            public bool FreeRoaming;
            public int gF5bI8Il7s;
            public bool Gk;
            public int GlovesData;
            public int GoalkeeperRuns;
            /// <summary>
            /// Goalkeeping and GoalKeeping are two separate ints. A write to one is not seen
            /// through the other.
            /// </summary>
            public int Goalkeeping;
            public int GoalKeeping;
            public bool GoalPoacher;
            public int GoingOut;
            public int GoUpPlayers;
            public int Group;
            public int Growth;
            public int Growth01;
            public int Growth02;
            public int Growth03;
            public int Growth04;
            public int Growth05;
            public int Growth06;
            public int GrowthMode;
            public int HairId;
            public int HairType;
            public bool HasCustomFace;
            public bool HasCustomHair;
            public bool HasEditedFace;
            public bool HasFirstId;
            public bool HasMatch;
            public bool HasRawData;
            public bool HasSecondId;
            public bool HasSpecialFace;
            public int hdk1mMlKa;
            public int HeadId;
            public string HeadType = "";
            public int Height;
            public int I0HwvBvV9V;
            public bool I7Bb5ecNTv;
            public int IakbEhGYLb;
            public int Id;
            public byte[] IdBytes = new byte[4];
            public int Identity01;
            public int Identity02;
            public int Identity2;
            public int Identity3;
            public int Identity4;
            public bool Imported;
            public int Improvement;
            public bool IncisiveRun;
            public bool InClub;
            public int Index;
            public string InfoText03 = "";
            public string InfoText04 = "";
            public string InfoText10 = "";
            public int InfoValue06;
            public int InfoValue08;
            public int Initials;
            public int InjuryRate;
            public int InjuryStatus;
            public string InjuryTolerance = "";
            public int iNJw8pHIn3;
            public bool InNationalTeam;
            public int InternationalCaps;
            public int io7g7bErd;
            public int IRgwdvWAUk;
            public bool IsBlank;
            public bool IsDuplicate;
            public bool IsModified;
            public bool IsReserved;
            public bool jxWb1I6Pln;
            public bool K6ybwbde8C;
            public bool KeepFaceIds;
            public bool KfF4eXcpb;
            public int KfMUVjhFS;
            public string Kind = "";
            public int KObw9D3Mbq;
            public string Kv6bNKDi7e = "";
            public int Landing;
            public int le;
            public string League = "";
            public bool Lhtb4lNJ2p;
            public string li = "";
            public bool LIrbUAvZqB;
            public int ListIndex;
            public bool lk;
            public bool ll;
            public int llkbiJx02u;
            public int lm;
            public bool ln;
            public bool lNwbbLdJXG;
            public int LongCross;
            public int LongFreeKick;
            public int LongFreeKickTaker;
            public int LongPass;
            public bool LongRanger;
            public string lr = "";
            public int lR2wWRGnwT;
            public int lRMb3gravr;
            public int lS7wG1V69T;
            public int lt;
            public int LtybHuNyVZ;
            public bool lu;
            public bool lv;
            public int LvGwSXqSne;
            public int lw;
            public int lx;
            public int ly;
            public int M5Es3isBM;
            public bool M6bwwPP4ow;
            public int MainPosition;
            public bool ManMarking;
            public bool MarseilleRoulette;
            public string MatchIds = "";
            public bool MazingRun;
            public bool Modified;
            public int Morale;
            public int MultiPosition;
            public int N1SwTJdXAo;
            public string Name = "";
            public int NameFlags;
            public int Nationality;
            public int NationalityIndex;
            public string NationalTeam = "";
            public int NearCross;
            public int Nhawser0mV;
            public int Number;
            public int nWWb8Rot1N;
            public string NY0bV9gbbN = "";
            public int OffsideTrap0;
            public int OffsideTrapA;
            public int OffsideTrapB;
            public bool oMnwj00W05;
            public bool OneFootedRoulette;
            public bool OneOnOneFinish;
            public bool OneOnOneKeeper;
            public bool OneTouchPlay;
            public bool OnxbeRW3mE;
            public int Opportunity;
            public string Origin = "";
            public int orIwLoAM1v;
            public bool OutsideCurve;
            public bool OverlappingRun;
            public int PairValue1;
            public int PairValue2;
            public int ParryShots;
            public bool Passer;
            public int PeakAge;
            public bool Penalties;
            public int PenaltyKicker;
            public bool PenaltySaver;
            public int PenaltyStyle;
            public int Personal1;
            public int Personal2;
            public int Personal3;
            public int Personal5;
            public bool pGAwbVs9lW;
            public int Physique1;
            public int Physique2;
            public int pifE94FIB;
            public bool PinpointPass;
            public int PkStyle;
            public bool PkTaker;
            public int PlayComposure;
            public int PlayingStyle;
            public string Position = "";
            public int Position1;
            public int Position10;
            public int Position11;
            public int Position12;
            public int Position13;
            public int Position14;
            public int Position2;
            public int Position3;
            public int Position4;
            public int Position5;
            public int Position6;
            public int Position7;
            public int Position8;
            public int Position9;
            public int PositionSense;
            public int PreferredSide;
            public bool Processed;
            public int Profile01;
            public int Profile02;
            public int Profile03;
            public int Profile04;
            public int Profile05;
            public int pXjw0MNrR8;
            public int q7qbgKXHZu;
            public int qg4woY2LIc;
            public bool qTObBEgIU9;
            public bool QTtbxl0B5U;
            public bool QuickSDribble;
            public bool QuickSideDribble;
            public bool QuickTurn;
            public int Rating1;
            public int Rating2;
            public int Rating3;
            public int Rating4;
            /// <summary>
            /// Null on a fresh record. HasRawData is a separate flag, and nothing here keeps the
            /// two in step.
            /// </summary>
            public byte[] RawData;
            public int RecordState;
            public int RegenBase;
            /// <summary>
            /// Stored as a code. The CSV side reads and writes it as a name through lj, so the two
            /// sides only agree for the names in the PositionCode table.
            /// </summary>
            public PositionCode RegisteredPosition;
            public int Reputation;
            public int rhFw1UL244;
            public byte[] RILbmmy3kp;
            public bool RkmbQOoNKV;
            public int Roles0;
            public int RolesA;
            public int RolesB;
            public int rWObSbhXY4;
            public bool S6Ob2NKllY;
            public int Saves;
            public bool Sb;
            public bool Scooping;
            public int ScoringDecision;
            public int SecondId;
            public int SecondNationality;
            public int SecondStat;
            public string SecondTeam = "";
            public int Setting01;
            public int Setting02;
            public int Setting03;
            public int Setting04;
            public int Setting05;
            public int Setting06;
            public int sFrbl1fCTd;
            public string ShirtName = "";
            public int ShirtNumber;
            public int Shooting;
            public int ShortFreeKickTaker;
            /// <summary>
            /// Side starts as "Right", like Foot. The other text fields on this record start empty.
            /// </summary>
            public string Side = "Right";
            public int SituationPlay;
            public int Skill1;
            public int Skill10;
            public int Skill11;
            public int Skill12;
            public int Skill13;
            public int Skill14;
            public int Skill15;
            public int Skill16;
            public int Skill17;
            public int Skill18;
            public int Skill19;
            public int Skill2;
            public int Skill20;
            public int Skill21;
            public int Skill22;
            public int Skill23;
            public int Skill24;
            public int Skill25;
            public int Skill26;
            public int Skill27;
            public int Skill28;
            public int Skill29;
            public int Skill3;
            public int Skill30;
            public int Skill31;
            public int Skill32;
            public int Skill4;
            public int Skill5;
            public int Skill6;
            public int Skill7;
            public int Skill8;
            public int Skill9;
            public bool SkillCovering;
            public bool SkillCrossOverTurn;
            public bool SkillDfLeader;
            public bool SkillElastico;
            public int SkillFlags;
            public bool SkillLongThrow;
            public bool SkillManMarking;
            public bool SkillMarseilleRoulette;
            public bool SkillOneFootedRoulette;
            public bool SkillOneOnOneFinish;
            public bool SkillOneOnOneKeeper;
            public bool SkillOneTouchPlay;
            public bool SkillOutsideCurve;
            public bool SkillPasser;
            public bool SkillPenaltySaver;
            public bool SkillPkTaker;
            public int SkillPower;
            public bool SkillQuickDribble;
            public bool SkillQuickTurn;
            public bool SkillReaction;
            public bool SkillScooping;
            public bool SkillSlideTackle;
            public bool SkillSuperSub;
            public int SkinColour;
            public bool SlideTackle;
            public bool Sliding;
            public int sLj5tXo3l;
            public bool Smf;
            public bool sp9bC5QoFK;
            public int Speed;
            public bool SpeedMerchant;
            public int SquadAttack;
            public int SquadSlot;
            public int SrcwRkOvLI;
            public bool Ss;
            public int Stadium;
            public int Standing0;
            public int StandingA;
            public int StandingB;
            public int Stat01;
            public int Stat02;
            public int Stat03;
            public int Stat04;
            public int Stat05;
            public int Stat06;
            public int Stat07;
            public int Stat08;
            public int Stat09;
            public int Stat10;
            public int Stat11;
            public int Stat12;
            public int Stat13;
            public int Stat14;
            public int Stat15;
            public int Stat16;
            public int Stat17;
            public int Stat18;
            public int Stat19;
            public int Stat20;
            public int Stat21;
            public int Stat22;
            public int Stat23;
            public int Stat24;
            public int Stat25;
            public int Stat26;
            public int Stat27;
            public int Stat28;
            public int Stat29;
            public int Stat30;
            public int Stat31;
            public int Stat32;
            public int Stat33;
            public int Stat34;
            public int Stat35;
            public int Stat36;
            public int Stat37;
            public int Stat38;
            public int Stat39;
            public int Stat40;
            public int Stat41;
            public int Stat42;
            public int Stat43;
            public int Stat44;
            public int Stat45;
            public int Stat46;
            public int Stat47;
            public int Stat48;
            public int Stat49;
            public int Stat50;
            public int Stat51;
            public int Stat52;
            public int Stat53;
            public int Stat54;
            public int Stat55;
            public int Stat56;
            public int Stat57;
            public int Stat58;
            public int Stat59;
            public int Stat60;
            public int State;
            public string Status = "";
            public string StrongFoot = "";
            public int Style1;
            public int Style2;
            public int Style3;
            public int Style4;
            public int Style5;
            public int Style6;
            public int Style7;
            public int Style8;
            public int Style9;
            public bool StyleAnchorMan;
            public bool StyleBoxToBox;
            public bool StyleChasingBack;
            public bool StyleClassicNo10;
            public bool StyleCutBackPass;
            public bool StyleDeepCover;
            public bool StyleDummyRun;
            public bool StyleEarlyCross;
            public bool StyleEnforcer;
            public bool StyleExtraAttacker;
            public bool StyleFoxInTheBox;
            public bool StyleFreeRoaming;
            public bool StyleGoalPoacher;
            public bool StyleIncisiveRun;
            public bool StyleLongRanger;
            public bool StyleMazingRun;
            public bool StyleOverlappingRun;
            public bool StylePinpointPass;
            public bool StyleSpeedMerchant;
            public bool StyleTalisman;
            public bool StyleTrickster;
            public bool SuperSub;
            public int SyJwiHHOfw;
            public int TacticsData;
            public bool Talisman;
            public int TeamFilterIndex;
            public int TeamId;
            public int TeamIndex;
            public string TeamName = "";
            public string TeamNames = "";
            public string TeamShortName = "";
            public int TeamWork;
            public int Tech01;
            public int Tech02;
            public int Tech03;
            public int Tech04;
            public int Tech05;
            public int Tech06;
            public int Tech07;
            public int tEIwl8hGDh;
            public int Total;
            public bool Trickster;
            public bool UBrbnx2tWn;
            public float uLsBmRV17;
            public bool untuckedShirt;
            public bool used;
            public bool v3WzFt1Gd;
            public int vJywMxYoei;
            public int vmZwf5dWBj;
            public int VXdbRoUkFP;
            public bool Wb;
            public int WeakFootAccuracy;
            public int WeakFootFrequency;
            public int Weight;
            public bool Wf;
            public int WxawPJMg8m;
            public string wYobqUd5ea = "";
            public int xuIwCcMyOs;
            public int xx1wHEmpSc;
            public int YkCbvTcvLM;
            public bool YO7btZtaa5;
            public int ZhNw5CKNda;
            public bool IsYoung;
            public int NationalTeamIndex;

            // The save names of the abilities, special abilities, first positions, boots and growth;
            // the load reads the same record bytes into Ability1-26, Skill1-23, Position1-5,
            // BootsData and Growth.
            public int Attack { get { return Ability1; } set { Ability1 = value; } }
            public int Defence { get { return Ability2; } set { Ability2 = value; } }
            public int Balance { get { return Ability3; } set { Ability3 = value; } }
            public int Stamina { get { return Ability4; } set { Ability4 = value; } }
            public int TopSpeed { get { return Ability5; } set { Ability5 = value; } }
            public int Acceleration { get { return Ability6; } set { Ability6 = value; } }
            public int Response { get { return Ability7; } set { Ability7 = value; } }
            public int Agility { get { return Ability8; } set { Ability8 = value; } }
            public int DribbleAccuracy { get { return Ability9; } set { Ability9 = value; } }
            public int DribbleSpeed { get { return Ability10; } set { Ability10 = value; } }
            public int ShortPassAccuracy { get { return Ability11; } set { Ability11 = value; } }
            public int ShortPassSpeed { get { return Ability12; } set { Ability12 = value; } }
            public int LongPassAccuracy { get { return Ability13; } set { Ability13 = value; } }
            public int LongPassSpeed { get { return Ability14; } set { Ability14 = value; } }
            public int ShotAccuracy { get { return Ability15; } set { Ability15 = value; } }
            public int ShotPower { get { return Ability16; } set { Ability16 = value; } }
            public int ShotTechnique { get { return Ability17; } set { Ability17 = value; } }
            public int FreeKickAccuracy { get { return Ability18; } set { Ability18 = value; } }
            public int Swerve { get { return Ability19; } set { Ability19 = value; } }
            public int Heading { get { return Ability20; } set { Ability20 = value; } }
            public int Jump { get { return Ability21; } set { Ability21 = value; } }
            public int Teamwork { get { return Ability22; } set { Ability22 = value; } }
            public int Technique { get { return Ability23; } set { Ability23 = value; } }
            public int Aggression { get { return Ability24; } set { Ability24 = value; } }
            public int Mentality { get { return Ability25; } set { Ability25 = value; } }
            public int GoalkeeperSkill { get { return Ability26; } set { Ability26 = value; } }
            /// <summary>
            /// PenaltyTaking and CentreSkill keep the full int. The bool views below treat any
            /// other nonzero value as set.
            /// </summary>
            public int PenaltyTaking { get { return Skill1; } set { Skill1 = value; } }
            public int CentreSkill { get { return Skill2; } set { Skill2 = value; } }
            /// <summary>
            /// Skill20 is the one skill between Skill3 and Skill23 with no bool view, so it keeps
            /// its whole value through this alias.
            /// </summary>
            public int SlidingTackle { get { return Skill20; } set { Skill20 = value; } }
            public int PositionGk { get { return Position1; } set { Position1 = value; } }
            public int PositionSw { get { return Position2; } set { Position2 = value; } }
            public int PositionCb { get { return Position3; } set { Position3 = value; } }
            public int PositionSb { get { return Position4; } set { Position4 = value; } }
            public int PositionDm { get { return Position5; } set { Position5 = value; } }
            /// <summary>
            /// The get reads any nonzero value as true. The set stores only 0 or 1, so a stored 2
            /// read and written back through this property becomes 1. The same holds for every bool
            /// view over a Skill field.
            /// </summary>
            public bool Dribbling { get { return Skill3 != 0; } set { Skill3 = value ? 1 : 0; } }
            public bool TacticalDribble { get { return Skill4 != 0; } set { Skill4 = value ? 1 : 0; } }
            public bool Positioning { get { return Skill5 != 0; } set { Skill5 = value ? 1 : 0; } }
            public bool Reaction { get { return Skill6 != 0; } set { Skill6 = value ? 1 : 0; } }
            public bool Playmaking { get { return Skill7 != 0; } set { Skill7 = value ? 1 : 0; } }
            public bool Passing { get { return Skill8 != 0; } set { Skill8 = value ? 1 : 0; } }
            public bool Scoring { get { return Skill9 != 0; } set { Skill9 = value ? 1 : 0; } }
            public bool OneOnOneScoring { get { return Skill10 != 0; } set { Skill10 = value ? 1 : 0; } }
            public bool PostPlayer { get { return Skill11 != 0; } set { Skill11 = value ? 1 : 0; } }
            public bool Lines { get { return Skill12 != 0; } set { Skill12 = value ? 1 : 0; } }
            public bool MiddleShooting { get { return Skill13 != 0; } set { Skill13 = value ? 1 : 0; } }
            public bool SideSkill { get { return Skill14 != 0; } set { Skill14 = value ? 1 : 0; } }
            public bool PenaltyStopper { get { return Skill15 != 0; } set { Skill15 = value ? 1 : 0; } }
            public bool OneOnOneStopper { get { return Skill16 != 0; } set { Skill16 = value ? 1 : 0; } }
            public bool Marking { get { return Skill17 != 0; } set { Skill17 = value ? 1 : 0; } }
            public bool Covering { get { return Skill18 != 0; } set { Skill18 = value ? 1 : 0; } }
            public bool DLineControl { get { return Skill19 != 0; } set { Skill19 = value ? 1 : 0; } }
            public bool OneTouchPass { get { return Skill21 != 0; } set { Skill21 = value ? 1 : 0; } }
            public bool Outside { get { return Skill22 != 0; } set { Skill22 = value ? 1 : 0; } }
            public bool LongThrow { get { return Skill23 != 0; } set { Skill23 = value ? 1 : 0; } }
            /// <summary>
            /// BootsId, Boots and boots all read and write BootsData. A write through any one of
            /// them is seen by the other two.
            /// </summary>
            public int BootsId { get { return BootsData; } set { BootsData = value; } }
            public int GrowthType { get { return Growth; } set { Growth = value; } }
            // The 2010 open fills Position1-12; the save writes 6-12 under their position names.
            public int PositionWb { get { return Position6; } set { Position6 = value; } }
            public int PositionCm { get { return Position7; } set { Position7 = value; } }
            public int PositionSm { get { return Position8; } set { Position8 = value; } }
            public int PositionAm { get { return Position9; } set { Position9 = value; } }
            public int PositionWf { get { return Position10; } set { Position10 = value; } }
            public int PositionSs { get { return Position11; } set { Position11 = value; } }
            public int PositionCf { get { return Position12; } set { Position12 = value; } }
            /// <summary>
            /// NationalityId and nationality both alias Nationality.
            /// </summary>
            public int NationalityId { get { return Nationality; } set { Nationality = value; } }
            public int Boots { get { return BootsData; } set { BootsData = value; } }
            // The names the CSV load, the free-agent import, the duplicate search, the team scan
            // and the exports use for the fields the open fills under their plain names.
            public long n0ZbAgHaR { get { return Id; } set { Id = (int)value; } }
            // The names the CSV load gives (by column heading: ATTACK .. TEAM WORK, CONDITION, GK .. CF,
            // REGISTERED POSITION) to the abilities and positions the duplicate search compares.
            public float myZXeHC2a { get { return Defence; } set { Defence = (int)value; } }
            public float uZ3xK9kbx { get { return Stamina; } set { Stamina = (int)value; } }
            /// <summary>
            /// This reads Position1, the same field as PositionGk. Setting it through this bool
            /// overwrites any rating held there with 0 or 1. The same holds for the other Position
            /// views through smO7x7DVL.
            /// </summary>
            public bool lf { get { return Position1 != 0; } set { Position1 = value ? 1 : 0; } }
            public bool V3FD7g7LA { get { return Position2 != 0; } set { Position2 = value ? 1 : 0; } }
            public bool lg { get { return Position3 != 0; } set { Position3 = value ? 1 : 0; } }
            public bool pjbVKQLgO { get { return Position4 != 0; } set { Position4 = value ? 1 : 0; } }
            public bool gSOJTyU9l { get { return Position5 != 0; } set { Position5 = value ? 1 : 0; } }
            public bool lh { get { return Position6 != 0; } set { Position6 = value ? 1 : 0; } }
            public bool KDXrT1AjC { get { return Position7 != 0; } set { Position7 = value ? 1 : 0; } }
            public bool JmlehK9jG { get { return Position8 != 0; } set { Position8 = value ? 1 : 0; } }
            public bool Uwd2kZYRV { get { return Position9 != 0; } set { Position9 = value ? 1 : 0; } }
            public bool fisp8UJlQ { get { return Position10 != 0; } set { Position10 = value ? 1 : 0; } }
            public bool Kqua0cGx3 { get { return Position11 != 0; } set { Position11 = value ? 1 : 0; } }
            public bool smO7x7DVL { get { return Position12 != 0; } set { Position12 = value ? 1 : 0; } }
            /// <summary>
            /// The get returns a table name, or digits for a code outside the table. The set goes
            /// through the name lookup, so those digits do not read back: "13" is stored as -1.
            /// </summary>
            public string lj { get { return RegisteredPosition.ToString(); } set { RegisteredPosition = value; } }
            // The names the bulk edit (Apply) uses.
            public int id { get { return Id; } set { Id = value; } }
            public int boots { get { return BootsData; } set { BootsData = value; } }
            public int dribbleStyle { get { return DribbleStyle; } set { DribbleStyle = value; } }
            public string injury { get { return InjuryTolerance; } set { InjuryTolerance = value; } }
            public int nationality { get { return Nationality; } set { Nationality = value; } }
            /// <summary>
            /// Reads and writes League, not Position or RegisteredPosition.
            /// </summary>
            public string posi { get { return League; } set { League = value; } }
        }

        /// <summary>
        /// Unlike PlayerRecord, the text fields here start null, not empty. Array fields without an
        /// initializer also start null. Only the fixed-size arrays below are allocated up front:
        /// 10×2 grids, 32-entry roster tables, 11-entry role and slot tables, 4 strategies, and 3
        /// tactic levels and takers.
        /// </summary>
        internal class TeamRecord
        {
            public string Abbreviation;
            public int AttackDefenceLevel;
            /// <summary>
            /// Null until assigned, like every array here declared without a size.
            /// </summary>
            public int[] AttackF0;
            public int[] AttackFA;
            public int[] AttackFB;
            public int AttackLevel;
            public int BackLineF0;
            public int BackLineFA;
            public int BackLineFB;
            public int BadgeId;
            public int Captain;
            public int CaptainIndex;
            public int Category;
            public int CbOverlap;
            public int ChantSlot;
            public byte[] Colors;
            public byte[] ColourData;
            public byte[] Colours;
            public int CornerLeft;
            public int CornerRight;
            public int CornerTakerIndex;
            public int[] DefenceF0;
            public int[] DefenceFA;
            public int[] DefenceFB;
            public int DefenceLevel;
            public int Division;
            public int ExtraFlag;
            public int FlagSlot;
            /// <summary>
            /// FormationA, FormationB and FormationC, and PositionsA, PositionsB and PositionsC,
            /// are allocated at 10 rows of 2. FormationACoordinates, FormationBCoordinates and
            /// Formation0Coordinates, and PositionsF0, PositionsFA and PositionsFB, are separate
            /// fields that start null.
            /// </summary>
            public int[,] FormationA = new int[10, 2];
            public int[] FormationAAttack;
            public int[] FormationADefence;
            public int FormationAPressure;
            public int[] FormationARoles;
            public int FormationAStyle;
            public int[,] FormationB = new int[10, 2];
            public int[] FormationBAttack;
            public int[] FormationBDefence;
            public int FormationBPressure;
            public int[] FormationBRoles;
            public int FormationBStyle;
            public int[,] FormationC = new int[10, 2];
            public int[] FormationCAttack;
            public int[] FormationCDefence;
            public int FormationCPressure;
            public int[] FormationCRoles;
            public int FormationCStyle;
            /// <summary>
            /// 32 entries, the same length as the roster tables PlayerIds, RosterIds,
            /// PlayerNumbers, ShirtNumbers, SlotOrder and SquadNumbers. Code that walks them
            /// together relies on that shared length.
            /// </summary>
            public int[] FormationOrder = new int[32];
            public int[] Formations;
            public int FreeKick2;
            /// <summary>
            /// GamePlanControl and GameplanControl further down are different fields, because the
            /// names differ in case. Writing one does not change the other.
            /// </summary>
            public int GamePlanControl;
            public int[] GoUp;
            public int[] HeaderBytes = new int[4];
            public int Id;
            public bool IsAvailable;
            public bool IsEditable;
            public bool IsLicensed;
            public bool IsLoaded;
            public byte[] KitAway;
            public byte[] KitAwayAlt;
            public byte[] KitBytes1;
            public byte[] KitBytes2;
            public byte[] KitBytes3;
            public byte[] KitBytes4;
            public byte[] KitDataA1;
            public byte[] KitDataA2;
            public byte[] KitDataB1;
            public byte[] KitDataB2;
            public byte[] KitHome;
            public byte[] KitHomeAlt;
            public int LeagueIndex;
            public int LeftCornerTaker;
            public int LeftFreeKickTaker;
            public int LongFreeKick;
            public int LongFreeKickTaker;
            /// <summary>
            /// Null on a fresh record. Code that treats this as text must check for null first.
            /// </summary>
            public string Name;
            public int NameFlag;
            public int NationalityCode;
            public int OffsideF0;
            public int OffsideFA;
            public int OffsideFB;
            public int[] Order;
            public int Penalty;
            public int PenaltyTaker;
            public int PenaltyTakerIndex;
            /// <summary>
            /// Long, matching PlayerRecord.n0ZbAgHaR. A value moved back into PlayerRecord.Id
            /// through that property goes through its int cast.
            /// </summary>
            public long[] PlayerIds = new long[32];
            public int[] PlayerNumbers = new int[32];
            public int[,] PositionsA = new int[10, 2];
            public int[,] PositionsB = new int[10, 2];
            public int[,] PositionsC = new int[10, 2];
            public int[,] PositionsF0;
            public int[,] PositionsFA;
            public int[,] PositionsFB;
            public byte[] RawBlock;
            public byte[] RawData;
            public int RightCornerTaker;
            public int RightFreeKickTaker;
            /// <summary>
            /// Eleven entries per table, one more than the rows of the 10×2 formation grids.
            /// </summary>
            public int[] RolesA1 = new int[11];
            public int[] RolesA2 = new int[11];
            public int[] RolesA3 = new int[11];
            public int[] RolesB1 = new int[11];
            public int[] RolesB2 = new int[11];
            public int[] RolesB3 = new int[11];
            public int[] RolesC1 = new int[11];
            public int[] RolesC2 = new int[11];
            public int[] RolesC3 = new int[11];
            public int[] RolesF0;
            public int[] RolesFA;
            public int[] RolesFB;
            public long[] RosterIds = new long[32];
            public int SetPieceTaker1;
            public int SetPieceTaker2;
            public int SetPieceTaker3;
            public int SetPieceTaker4;
            public int SetPieceTaker5;
            public int SetPieceTaker6;
            public int SetPieceTaker7;
            public int SettingA1;
            public int SettingA2;
            public int SettingB1;
            public int SettingB2;
            public int SettingC1;
            public int SettingC2;
            public int[] ShirtNumbers = new int[32];
            public int ShortFreeKick;
            public string ShortName;
            public int[] SlotOrder = new int[32];
            public int[] SlotsA1 = new int[11];
            public int[] SlotsA2 = new int[11];
            public int[] SlotsA3 = new int[11];
            public int[] SlotsB1 = new int[11];
            public int[] SlotsB2 = new int[11];
            public int[] SlotsB3 = new int[11];
            public int[] SlotsC1 = new int[11];
            public int[] SlotsC2 = new int[11];
            public int[] SlotsC3 = new int[11];
            public int[] SquadNumbers = new int[32];
            public int[] SquadSlots;
            public int Stadium;
            public int StadiumId;
            public int[] Strategies = new int[4];
            public int StrategyA1;
            public int StrategyA2;
            public int StrategyB1;
            public int StrategyB2;
            public int StrategyC1;
            public int StrategyC2;
            public int StrategyMode;
            public int Tactic1;
            public int Tactic2;
            public int Tactic3;
            public int Tactic4;
            public int Tactic5;
            public int Tactic6;
            public int Tactic7;
            public int[] TacticLevels = new int[3];
            public int TacticSetting1;
            public int TacticSetting2;
            public int TacticSetting3;
            public int[] TacticSettings;
            public int[] TakerIndexes = new int[3];
            /// <summary>
            /// From here the fields repeat the names and types of TeamSettings, so values can be
            /// copied across field by field. Several also sit beside older fields of similar
            /// meaning above, e.g. PenaltyKicker and Penalty, or Chants and ChantsId. Each of these
            /// is its own storage.
            /// </summary>
            public int ChantsId;
            public int Chants;
            public int Flag;
            public int[] Formation0AttackArrows;
            public int Formation0BackLine;
            public int[,] Formation0Coordinates;
            public int[] Formation0DefenceArrows;
            public int Formation0OffsideTrap;
            /// <summary>
            /// Formation0Roles, FormationARoles and FormationBRoles are not the allocated
            /// RolesA1..RolesC3 tables. They start null.
            /// </summary>
            public int[] Formation0Roles;
            public int[] FormationAAttackArrows;
            public int FormationABackLine;
            public int[,] FormationACoordinates;
            public int[] FormationADefenceArrows;
            public int FormationAOffsideTrap;
            public int[] FormationBAttackArrows;
            public int FormationBBackLine;
            public int[,] FormationBCoordinates;
            public int[] FormationBDefenceArrows;
            public int FormationBOffsideTrap;
            public int[] FormationsAbxy;
            public int GameplanControl;
            public int[] GoUpPlayers;
            public int MatchAdLevel;
            public int[] Numbers;
            public int PenaltyKicker;
        }

        internal class StadiumRecord
        {
            public bool Edited;
            public int Id;
            public bool IsUsed;
            public string Name;
        }

        internal class LeagueRecord
        {
            public int ExtraValue;
            public int Id;
            public bool IsSpecial;
            public int Mode;
            public string Name;
        }

        internal class FmPlayer
        {
            public int Age;
            public int AgeValue;
            public int AttackingMid;
            public double CentreBack;
            public int CentreMid;
            public string Club;
            public double DefensiveMid;
            public int EZGCpMcmD;
            public double Goalkeeper;
            public int Group;
            public string hdk1mMlKa;
            public int Id;
            public int ks;
            public double LeftBack;
            public double LeftMid;
            public double LeftWingBack;
            public int LeftWinger;
            public string MGFitLSu8;
            public int n0ZbAgHaR;
            public string Name;
            public string Nationality;
            public int Position;
            public double RightBack;
            public double RightMid;
            public double RightWingBack;
            public int RightWinger;
            public int Striker;
            public double Sweeper;
            public int ZmPGK7y4G;
        }

        /// <summary>
        /// Carries every TeamRecord field, with the same allocations, plus its own. All of its own
        /// fields start at their defaults, so its arrays and strings are null. Some of its member
        /// names match PlayerRecord members with other types, e.g. myZXeHC2a and uLsBmRV17. They
        /// are unrelated fields.
        /// </summary>
        internal class Hseq1bAPWN9gqvadyS : TeamRecord
        {
            public int boUvfoDBE;
            public long[] DPT9xWNuo;
            public int eUKSNb2Fo;
            public int EZGCpMcmD;
            public int hdk1mMlKa;
            public int IGL0RWFKj;
            public int io7g7bErd;
            public int[] IRvur7Npr;
            public int kc;
            public int kd;
            public string[] ke;
            public int KfMUVjhFS;
            public int[] kg;
            public int kh;
            public int[,] LUOMOSy5C;
            public string[] LZwHRI1Cp;
            public int M5Es3isBM;
            public string MGFitLSu8;
            public string[] myZXeHC2a;
            public string[] pI5LQbRvk;
            public int pifE94FIB;
            public int PumqFHOGd;
            public int[] pZ08YAhrT;
            public string[] QdXRpeMdJ;
            public int[,] qfeowSa7W;
            public string sLj5tXo3l;
            public int[,] STSKmkH4T;
            public string[] t27h7Oe18;
            public int t4cWe3779;
            public int uLsBmRV17;
            public int UU6Y413i5;
            public string[] uZ3xK9kbx;
            public int VlZNPVWGZ;
            public string[] VpjTqLHD6;
            public string[] xeelndhEE;
            public int xHud3HPIp;
            public int xtwZXddZV;
            public int[] ZmPGK7y4G;
            public int[] players;
        }

        /// <summary>
        /// Matches the later block of TeamRecord by name and type. The array fields hold
        /// references, so assigning one record's array to the other shares it rather than copying
        /// it. A later edit through either record changes both.
        /// </summary>
        internal class TeamSettings
        {
            public int Captain;
            public int CbOverlap;
            public int Chants;
            public byte[] Colors;
            public int CornerLeft;
            public int CornerRight;
            public int Flag;
            public int[] Formation0AttackArrows;
            public int Formation0BackLine;
            public int[,] Formation0Coordinates;
            public int[] Formation0DefenceArrows;
            public int Formation0OffsideTrap;
            public int[] Formation0Roles;
            public int[] FormationAAttackArrows;
            public int FormationABackLine;
            public int[,] FormationACoordinates;
            public int[] FormationADefenceArrows;
            public int FormationAOffsideTrap;
            public int[] FormationARoles;
            public int[] FormationBAttackArrows;
            public int FormationBBackLine;
            public int[,] FormationBCoordinates;
            public int[] FormationBDefenceArrows;
            public int FormationBOffsideTrap;
            public int[] FormationBRoles;
            public int[] FormationsAbxy;
            public int FreeKick2;
            public int GameplanControl;
            public int[] GoUpPlayers;
            public int LongFreeKick;
            public int MatchAdLevel;
            public string Name;
            public int PenaltyKicker;
            public int ShortFreeKick;
            public string ShortName;
            public int Stadium;
        }

        internal class ClubData
        {
            public string Description;
            /// <summary>
            /// Short, so a club id must fit in -32768..32767. A wider value cast into it wraps.
            /// </summary>
            public short Id;
            public int Index;
            public string Name;
        }

        internal class NationalityEntry
        {
            public int Code;
            public int Group;
            public int Index;
            public string Name;
            /// <summary>
            /// Code under another name. Both read and write the same field.
            /// </summary>
            public int id { get { return Code; } set { Code = value; } }
        }

        internal class ChantEntry
        {
            public string Description;
            public string FileId;
            public int Index;
        }

        internal class FlagEntry
        {
            /// <summary>
            /// Ushort, so a flag code must fit in 0..65535.
            /// </summary>
            public ushort Code;
            public string Description;
            public int Index;
        }

        internal class PositionEntry
        {
            public string Name;
        }

    }
}
