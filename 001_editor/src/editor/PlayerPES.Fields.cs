/*
 * Keeps one player's editable record as private backing fields behind mostly pass-through
 * properties, plus public fields holding flags and raw data for the rest of the editor. Only a few
 * setters act on their input: Id rejects negatives, Age, Weight and Height throw outside fixed
 * ranges, PlayerName cuts input to 22 characters, PlayerType accepts only a fixed set of type
 * names, and the jaw and brow setters raise a saved flag. Nationality name, encoded shirt name,
 * attribute sum and average are recomputed on every read. GetCsvHeadingLine builds a CSV header
 * and needs no instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using editor.Data;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace editor {
    public partial class PlayerPES {
        /// <summary>
        /// Sentinel for a missing id. The Id setter rejects every negative value, so this value can
        /// never be stored as Id itself.
        /// </summary>
        public const int INVALID_FAKE_ID = -1;

        /// <summary>
        /// Backing delegate for the event below. Handlers added or removed through the event
        /// accessors are combined into this field, and this file only stores them and never invokes
        /// them.
        /// </summary>
        private FmConvertedPlayerCanPlayOnMorePositionsAtSameLevelDelegate fmConvertedHandler;

        /// <summary>
        /// Explicit add and remove accessors send subscriptions to fmConvertedHandler. Removing a
        /// handler that was never added leaves the delegate unchanged, and removing the last one
        /// sets the field to null.
        /// </summary>
        public event FmConvertedPlayerCanPlayOnMorePositionsAtSameLevelDelegate FmConvertedPlayerCanPlayOnMorePositionsAtSameLevel {
            add { fmConvertedHandler += value; }
            remove { fmConvertedHandler -= value; }
        }

        #region hraci data
        /// <summary>
        /// Backing value for Id. Writes through the Id property are checked, so once set that way
        /// it holds zero or more.
        /// </summary>
        private long PlayerIdValue;
        private int commentaryIndex;
        private int spacing;
        private int age;
        private int nationality;
        private string japanesePlayerName;
        private int growthType;
        private int marketPrice;
        /// <summary>
        /// Holds the full player name behind PlayerName, already cut to at most 22 characters when
        /// set through that property. It stays null until a name is assigned.
        /// </summary>
        private string ClubName;
        private string shirtName;
        private string injury;
        private string strongerFoot;
        private string playerType;
        private int weight;
        private int height;
        private int condition;
        private int weakFootAccuracy;
        private int weakFootFrequency;
        private int attack;
        private int bodyBalance;
        private int defence;
        private int dribbleAccuracy;
        private int dribbleSpeed;
        private int goalKeepingSkill;
        private int headerAccuracy;
        private int jump;
        private int longPassAccuracy;
        private int longPassSpeed;
        private int responsiveness;
        private int shotAccuracy;
        private int shortPassAccuracy;
        private int shortPassSpeed;
        private int stamina;
        private int swerve;
        private int teamwork;
        private int topSpeed;
        private int jawWidth;
        private int jawHeight;
        private int browsDarkness;
        private int tenacity;
        private int NationalTeamId;
        private int ClubId;
        private int kickingPower;
        private int explosivePower;
        private int placeKicking;
        private int ballControl;
        /// <summary>
        /// Position eligibility flags exposed as GK through CF. Each is independent, so a player
        /// may have any number of them set, including none.
        /// </summary>
        private bool isGk;
        private bool isSwp;
        private bool isCb;
        private bool isLb;
        private bool isRb;
        private bool isDmf;
        private bool isCmf;
        private bool isLmf;
        private bool isRmf;
        private bool isAm;
        private bool isLwf;
        private bool isRwf;
        private bool isSs;
        private bool isCf;
        /// <summary>
        /// Free text with no validation, and nothing here ties it to the position flags above.
        /// </summary>
        private string registeredPosition;
        private int dropKickStyle;
        private int dribbleStyle;
        private int freeKickStyle;
        private int goalCelebration1;
        private int goalCelebration2;
        private int penaltyKickStyle;
        private int bootsIndex;
        private int playerIndex;
        private string clubName;
        private int reservedInt8;
        private int reservedInt9;
        private string faceMode;
        private int faceSlot;
        private int hairSlot;
        private bool isFaceLinked;
        private bool isHairLinked;
        private bool isUntuckedShirt;
        private bool isTightKit;
        private bool oneTouchPlay;
        private bool outsideCurve;
        private bool longThrow;
        private bool reservedFlag8;
        private bool reservedFlag9;
        private bool longRangeDrive;
        private bool reservedFlag11;
        private bool reservedFlag12;
        private bool flipFlapSkills;
        private bool reservedFlag14;
        private bool reservedFlag15;
        private bool flickingSkills;
        private bool reservedFlag17;
        private bool reservedFlag18;
        private bool offensiveSideback;
        private bool reservedFlag20;
        /// <summary>
        /// Public field marked Obsolete, so any use of it is flagged as obsolete. Nothing in this
        /// file reads or writes it.
        /// </summary>
        [Obsolete("Pouze pro výzkum")]
        public int tmpComm;

        /// <summary>
        /// Set to true by the JawWidth, JawHeight and BrowsDarkness setters. Otherwise it changes
        /// only through HasBenSavedJawWidthHeightAndBrows.
        /// </summary>
        private bool hasSavedJawWidthHeightAndBrows;
        public bool ResetCommnetary;

        [Obsolete("Není v PES2012!")]
        public string favoriteside;
        public bool hiddenDribling;
        public bool hiddenTacticDrible;
        public bool hiddenPositioning;
        public bool hiddenPlaymaking;
        public bool hiddenScoring;
        public bool hiddenPostPlayer;
        public bool hiddenLines;
        public bool hiddenMidleShoot;
        public bool hiddenSide;
        public bool hiddenCentre;
        public bool hiddenSpecialCurlingShot;
        #endregion

        /// <summary>
        /// Vrátí hlavičku CSV souboru s hráči.
        /// </summary>
        /// <param name="oddelovac">oddělovač sloupců</param>
        public static string GetCsvHeadingLine(char oddelovac) {
            // Fourteen position codes. Each becomes a header column with its zero-based index
            // appended.
            string[] positions = { "GK", "SW", "CB", "LB", "RB", "DMF", "CMF", "LMF", "RMF", "AMF", "LWF", "RWF", "SS", "CF" };

            // Seventeen identity and body columns come first, before the position block.
            List<string> columns = new List<string> {
                "INDEX", "Name", "Shirtname", "Japanese Player Name", "Spacing", "Commentary", "Age", "Nationality",
                "Foot", "Weight", "Height", "Form", "Weak Foot Accuracy", "Weak Foot Frequency", "Injury Tolerance",
                "Growth Type", "Market Price"
            };

            // With positions[5] = "DMF" this adds "DMF 5". The loop yields "GK 0" through "CF 13"
            // in array order.
            for (int i = 0; i < positions.Length; i++)
                columns.Add(String.Format("{0} {1}", positions[i], i));

            // The remaining columns follow in a fixed order: attributes, S01 to S14 skill cards,
            // P01 to P18 playing styles, awareness, appearance, kit, kick styles and team data.
            // Data rows written under this header must use the same order.
            columns.AddRange(new string[] {
                "Position", "Attack", "Defence", "Header Accuracy", "Dribble Accuracy", "Short Pass Accuracy",
                "Short Pass Speed", "Long Pass Accuracy", "Long Pass Speed", "Shot Accuracy", "Place Kicking", "Swerve",
                "Ball Controll", "Goal Keeping Skills", "Response", "Explosive Power", "Dribble Speed", "Top Speed",
                "Body Balance", "Stamina", "Kicking Power", "Jump", "Tenacity", "Teamwork",
                "S01 1-touch Play", "S02 Outside curve", "S03 Long Throw", "S04 Super-Sub", "S05 Speed Merchant",
                "S06 Long Range Drive", "S07 Shoulder Feint Skills", "S08 Turning Skills", "S09 Roulette Skills",
                "S10 Flip Flap Skills", "S11 Flicking Skills", "S12 Scissors Skills", "S13 Step On Skills",
                "S14 Side Stepping Skills",
                "P01 Classic No.10", "P02 Anchor Man", "P03 Trickster", "P04 Darting Run", "P05 Mazing Run",
                "P06 Pinpoint Pass", "P07 Early Cross", "P08 Box to Box", "P09 Incisive Run", "P10 Long Ranger",
                "P11 Enforcer", "P12 Goal Poacher", "P13 Dummy Runner", "P14 Free Roaming", "P15 Talisman",
                "P16 Fox in the Box", "P17 Offensive Sideback", "P18 Track Back",
                "Attack Awareness", "Defence Awareness", "Skin Color", "Skin Texture", "Face Mode", "Linked Face",
                "Face Slot", "Linked Hair", "Hair Slot", "Boots", "Untucked Shirt", "Tight Kit", "Dribble Style",
                "Free Kick Style", "Penalty Kick Style", "Drop Kick Style", "Goal Celebration Style #1",
                "Goal Celebration Style #2", "CLUB TEAM", "NUMBER", "NATIONAL TEAM"
            });

            // Join puts the separator only between columns, so there is no trailing separator.
            // ToUpper runs on the whole joined line, so "Ball Controll" becomes "BALL CONTROLL",
            // and with ';' the line starts "INDEX;NAME;SHIRTNAME;".
            return String.Join(oddelovac.ToString(), columns).ToUpper();
        }

        /// <summary>
        /// Id hráče.
        /// </summary>
        public long Id {
            get { return PlayerIdValue; }
            set {
                // Zero is accepted. Any negative value, including INVALID_FAKE_ID, throws before
                // the assignment, so the previous id stays in place.
                if (value < 0)
                    throw new ArgumentException("Hodnota player ID je menší než 0!");
                PlayerIdValue = value;
            }
        }
        /// <summary>
        /// Komentář.
        /// </summary>
        public int CommentaryIndex {
            get { return commentaryIndex; }
            set { commentaryIndex = value; }
        }
        public int Spacing {
            get { return spacing; }
            set { spacing = value; }
        }
        /// <summary>
        /// Věk hráče.
        /// </summary>
        public int Age {
            get { return age; }
            set {
                // Bounds are inclusive: 15 and 46 are valid, while 14 or 47 throw and leave the
                // stored age unchanged. The exception is built with PlayerName, so an unnamed
                // player appears as <unnamed_Id>.
                if (value < 15 || value > 46)
                    throw new ArgumentOutOfRangeException(String.Format("Age of '{0}' must be between 15 and 46!", PlayerName));
                age = value;
            }
        }
        /// <summary>
        /// ID státu hráče.
        /// </summary>
        public int Nationality {
            // Stored without any check. NationalityName below relies on it being a valid index.
            get { return nationality; }
            set { nationality = value; }
        }

        /// <summary>
        /// Jméno státu.
        /// </summary>
        public string NationalityName {
            // Looks the name up on every read, using Nationality as the index into
            // MainWindow._ListOfNationalities. Nationality must therefore be a valid index into
            // that shared list whenever this is read.
            get { return MainWindow._ListOfNationalities[Nationality].nazevStatu; }
        }
        
        /// <summary>
        /// Jap. jméno hráče.
        /// </summary>
        public string JapanesePlayerName {
            get { return japanesePlayerName; }
            set { japanesePlayerName = value; }
        }

        public int GrowthType {
            get { return growthType; }
            set { growthType = value; }
        }

        public int MarketPrice {
            get { return marketPrice; }
            set { marketPrice = value; }
        }

        /// <summary>
        /// Plné jméno hráče.
        /// </summary>
        public string PlayerName {
            // Never returns null or empty. With no stored name it returns a placeholder built from
            // Id, so Id 1234 gives "<unnamed_1234>".
            get {
                if (String.IsNullOrEmpty(ClubName))
                    return String.Format("<unnamed_{0}>", Id);
                return ClubName; 
            }
            set {
                // Names longer than 22 characters are cut to their first 22, and shorter ones are
                // stored as given. The value must not be null, because its Length is read.
                if (value.Length > 22) {
                    ClubName = value.Substring(0, 22);
                    return;
                }
                ClubName = value; 
            }
        }

        /// <summary>
        /// Jméno na dresu hráče.
        /// </summary>
        public string ShirtName {
            get { return shirtName; }
            // Stored as given, with no length limit, unlike PlayerName. ShirtNameInSpecialFormat
            // converts it on read.
            set { shirtName = value; }
        }

        /// <summary>
        /// Vratí jméno na dresu v kódování pro zápis do hry. 
        /// </summary>
        public string ShirtNameInSpecialFormat {
            // Computed on each read by passing the stored shirt name to
            // NormalizeNameForNationality. Nothing is cached, so a change to ShirtName shows here
            // at once.
            get {
                return NormalizeNameForNationality(shirtName);
            }
        }
        public void FixPlayerName_RemoveUnnamed() {
            // Works on the stored name, not the getter's placeholder, and removes every
            // <word_digits> token. "<unnamed_12>" becomes "" and "A<x_3>B" becomes "AB". The
            // result goes back through the PlayerName setter and its 22-character limit.
            PlayerName = Regex.Replace(ClubName, @"<\w*_\d*>", "");
        }

        
        /// <summary>
        /// Zda-li hráč hraje normálně nebo je nějak upravený.
        /// </summary>
        public string PlayerType {
            get { return playerType; }
            // An unsupported value is dropped, with only a debug log entry, so the previous type
            // stays. The setter gives its caller no sign of whether the change took effect.
            set { if (IsSupportedPlayerType(value)) playerType = value; }
        }

        /// <summary>
        /// Provede kontrolu zda-li je typ hráče podporovaný.
        /// </summary>
        /// <param name="type">the playertype string</param>
        /// <returns></returns>
        private bool IsSupportedPlayerType(string type) {
            bool return_flag = false;

            // Matches are exact and case-sensitive except "extended", which is compared after
            // ToLower. So "Extended" or "EXTENDED" pass while "default" does not. The type must
            // not be null, since methods are called on it.
            if (type.Equals("Default") || type.ToLower().Equals("extended") || type.Equals("Edit")
                || type.Equals("ML Default") || type.Equals("Team staff") || type.Equals("Unusable")
                || type.Equals("ML Youth")) { 
                return_flag = true;
            } else {
                // The log entry names the player through PlayerName, which may be the unnamed
                // placeholder.
                editor.Data.LOG.Debug(String.Format("Pokus o nastavení nepodporovaného typu hráče - type: {0}, player: {1}", type, PlayerName));
            }

            return return_flag;
        }

        /// <summary>
        /// Zda-li je hráč momentálně zraněn.
        /// </summary>
        public string Injury {
            get { return injury; }
            set { injury = value; }
        }

        /// <summary>
        /// Silnější noha.
        /// </summary>
        public string StrongerFoot {
            get { return strongerFoot; }
            set { strongerFoot = value; }
        }

        /// <summary>
        /// Váha hráče.
        /// </summary>
        public int Weight {
            get { return weight; }
            set {
                // Inclusive range 35 to 127. Outside it the setter throws and weight keeps its
                // previous value.
                if (value < 35 || value > 127)
                    throw new ArgumentOutOfRangeException(String.Format("Weight of '{0}' must be between 35 and 127 kg!", PlayerName));
                weight = value;
            }
        }

        /// <summary>
        /// Tělesná výška hráče.
        /// </summary>
        public int Height {
            get { return height; }
            set {
                // Inclusive range 148 to 205. A value of 147 or 206 throws and height keeps its
                // previous value.
                if (value < 148 || value > 205)
                    throw new ArgumentOutOfRangeException(String.Format("Height of '{0}' must be set between 148 and 205 cm!", PlayerName));
                height = value;
            }
        }

        /// <summary>
        /// Momentální forma hráče.
        /// </summary>
        public int Condition {
            // Unlike Age, Weight and Height, this setter and the attribute setters below accept
            // any int without checks.
            get { return condition; }
            set { condition = value; }
        }

        public int WeakFootAccuracy {
            get { return weakFootAccuracy; }
            set { weakFootAccuracy = value; }
        }

        public int WeakFootFrequency {
            get { return weakFootFrequency; }
            set { weakFootFrequency = value; }
       }

        /// <summary>
        /// Schopnost útočit.
        /// </summary>
        public int Attack {
            get { return attack; }
            set { attack = value; }
        }

        /// <summary>
        /// Schopnost udržet rovnováhu.
        /// </summary>
        public int BodyBalance {
            get { return bodyBalance; }
            set { bodyBalance = value; }
        }

        /// <summary>
        /// Schopnost bránit.
        /// </summary>
        public int Defence {
            get { return defence; }
            set { defence = value; }
        }

        /// <summary>
        /// Přesnost při driblinku s míčem.
        /// </summary>
        public int DribbleAccuracy {
            get { return dribbleAccuracy; }
            set { dribbleAccuracy = value; }
        }

        /// <summary>
        /// Rychlost driblinku.
        /// </summary>
        public int DribbleSpeed {
            get { return dribbleSpeed; }
            set { dribbleSpeed = value; }
        }

        /// <summary>
        /// Schopnost kvalitně chytat.
        /// </summary>
        public int GoalKeepingSkill {
            get { return goalKeepingSkill; }
            set { goalKeepingSkill = value; }
        }

        /// <summary>
        /// Přesnost ve směru míče hlavou.
        /// </summary>
        public int HeaderAccuracy {
            get { return headerAccuracy; }
            set { headerAccuracy = value; }
        }

        /// <summary>
        /// Skok vzhůru.
        /// </summary>
        public int Jump {
            get { return jump; }
            set { jump = value; }
        }

        /// <summary>
        /// Přesnost dlouhé přihrávky.
        /// </summary>
        public int LongPassAccuracy {
            get { return longPassAccuracy; }
            set { longPassAccuracy = value; }
        }

        /// <summary>
        /// Síla z dlouhé přihrávky.
        /// </summary>
        public int LongPassSpeed {
            get { return longPassSpeed; }
            set { longPassSpeed = value; }
        }

        /// <summary>
        /// Reaguje na blízké objekty.
        /// </summary>
        public int Responsiveness {
            get { return responsiveness; }
            set { responsiveness = value; }
        }

        /// <summary>
        /// Přesnost střelby.
        /// </summary>
        public int ShotAccuracy {
            get { return shotAccuracy; }
            set { shotAccuracy = value; }
        }

        /// <summary>
        /// Přesnost krátké přihrávky.
        /// </summary>
        public int ShortPassAccuracy {
            get { return shortPassAccuracy; }
            set { shortPassAccuracy = value; }
        }

        /// <summary>
        /// Síla krátké přihrávky.
        /// </summary>
        public int ShortPassSpeed {
            get { return shortPassSpeed; }
            set { shortPassSpeed = value; }
        }

        /// <summary>
        /// Vytrvalost.
        /// </summary>
        public int Stamina {
            get { return stamina; }
            set { stamina = value; }
        }

        /// <summary>
        /// Efekt otočení.
        /// </summary>
        public int Swerve {
            get { return swerve; }
            set { swerve = value; }
        }

        /// <summary>
        /// Týmová práce.
        /// </summary>
        public int Teamwork {
            get { return teamwork; }
            set { teamwork = value; }
        }

        /// <summary>
        /// Nejvyšší rychlost kdy hráč doběhne.
        /// </summary>
        public int TopSpeed {
            get { return topSpeed; }
            set { topSpeed = value; }
        }

        /// <summary>
        /// Jak široká bude bradka pro hráče.
        /// </summary>
        public int JawWidth {
            get { return jawWidth; }
            set { jawWidth = value; 
                // Any write, even of the same value, marks the jaw and brow values as set. The
                // face setters never clear the flag.
                HasBenSavedJawWidthHeightAndBrows = true; }
        }

        /// <summary>
        /// Jak vysoko bude bradka hráče.
        /// </summary>
        public int JawHeight {
            get { return jawHeight; }
            set { jawHeight = value; 
                HasBenSavedJawWidthHeightAndBrows = true; }
        }

        /// <summary>
        /// Jak moc tmavé obočí bude mít hráč.
        /// </summary>
        public int BrowsDarkness {
            get { return browsDarkness; }
            set { browsDarkness = value; 
                HasBenSavedJawWidthHeightAndBrows = true; }
        }

        /// <summary>
        /// Shared by the three face setters. Only an explicit write of false clears it.
        /// </summary>
        public bool HasBenSavedJawWidthHeightAndBrows {
            get { return hasSavedJawWidthHeightAndBrows; }
            set { hasSavedJawWidthHeightAndBrows = value; }
        }

        /// <summary>
        /// Jak dobře čte hru.
        /// </summary>
        public int AttackAwareness {
            get { return NationalTeamId; }
            set { NationalTeamId = value; }
        }

        /// <summary>
        /// Jak dobře čte hru.
        /// </summary>
        public int DefenceAwareness {
            get { return ClubId; }
            set { ClubId = value; }
        }

        /// <summary>
        /// Součet všech atributů.
        /// </summary>
        public int SUM {
            // Adds 23 attribute properties. Condition, the weak-foot values, the awareness values
            // and the face values are not part of the sum.
            get { return Attack + Defence + BodyBalance + Stamina + TopSpeed + Responsiveness + ExplosivePower + DribbleAccuracy + DribbleSpeed + ShortPassAccuracy + ShortPassSpeed + LongPassAccuracy + LongPassSpeed + ShotAccuracy + KickingPower + PlaceKicking + Swerve + HeaderAccuracy + Jump + BallControl + Tenacity + GoalKeepingSkill + Teamwork; }
        }

        /// <summary>
        /// Průměr všech atributů.
        /// </summary>
        public int StatAverage {
            // Integer division by the 23 summed attributes truncates. A SUM of 1700 gives 73 (1700
            // / 23 = 73.9), and a SUM of 0 gives 0.
            get { return SUM / 23; }
        }

        /// <summary>
        /// Odhodlání.
        /// </summary>
        public int Tenacity {
            get { return tenacity; }
            set { tenacity = value; }
        }

        /// <summary>
        /// Síla ranu.
        /// </summary>
        public int KickingPower {
            get { return kickingPower; }
            set { kickingPower = value; }
        }

        public int ExplosivePower {
            get { return explosivePower; }
            set { explosivePower = value; }
        }

        /// <summary>
        /// Přesnost při volném kope na bránu.
        /// </summary>
        public int PlaceKicking {
            get { return placeKicking; }
            set { placeKicking = value; }
        }

        /// <summary>
        /// Kontrola míče (Technika).
        /// </summary>
        public int BallControl {
            get { return ballControl; }
            set { ballControl = value; }
        }

        #region Pozice hráče
        /// <summary>
        /// Only GK carries these attributes, which mark it as shown in property browsers and usable
        /// as a binding source. The other position properties have no such attributes.
        /// </summary>
        [Browsable(true), Bindable(true)]
        public bool GK {
            get { return isGk; }
            set { isGk = value; }
        }
        /// <summary>
        /// Sweeper
        /// </summary>
        public bool SWP {
            get { return isSwp; }
            set { isSwp = value; }
        }
        public bool CB {
            get { return isCb; }
            set { isCb = value; }
        }
        public bool LB {
            get { return isLb; }
            set { isLb = value; }
        }
        public bool RB {
            get { return isRb; }
            set { isRb = value; }
        }
        public bool DMF {
            get { return isDmf; }
            set { isDmf = value; }
        }
        public bool CMF {
            get { return isCmf; }
            set { isCmf = value; }
        }
        public bool LMF {
            get { return isLmf; }
            set { isLmf = value; }
        }
        public bool RMF {
            get { return isRmf; }
            set { isRmf = value; }
        }
        public bool AM {
            get { return isAm; }
            set { isAm = value; }
        }
        public bool LWF {
            get { return isLwf; }
            set { isLwf = value; }
        }
        public bool RWF {
            get { return isRwf; }
            set { isRwf = value; }
        }
        public bool SS {
            get { return isSs; }
            set { isSs = value; }
        }
        public bool CF {
            get { return isCf; }
            set { isCf = value; }
        }
        #endregion

        /// <summary>
        /// Registrovaná pozice hráče.
        /// </summary>
        public string RegisteredPosition {
            get { return registeredPosition; }
            set { registeredPosition = value; }
        }

        public int DropKickStyle {
            get { return dropKickStyle; }
            set { dropKickStyle = value; }
        }

        /// <summary>
        /// Playing-style flags P01 to P16 are plain public fields. They are read and set directly,
        /// with no check.
        /// </summary>
        public bool P01_ClassicNO10;
        public bool P02_AnchorMan;
        public bool P03_Trickster;
        public bool P04_DartingRun;
        public bool P05_MazingRun;
        public bool P06_PinpointPass;
        public bool P07_EarlyCross;
        public bool P08_BoxToBox;
        public bool P09_IncisiveRun;
        public bool P10_LongRanger;
        /// <summary>
        /// Enforcer
        /// </summary>
        public bool P11_Enforcer;
        /// <summary>
        /// Goal Poacher
        /// </summary>
        public bool P12_GoalPoacher;
        /// <summary>
        /// Dummy Runner
        /// </summary>
        public bool P13_DummyRunner;
        /// <summary>
        /// Free Roaming
        /// </summary>
        public bool P14_FreeRoaming;
        /// <summary>
        /// Talisman
        /// </summary>
        public bool P15_Talisman;
        /// <summary>
        /// Fox in the Box
        /// </summary>
        public bool P16_FoxInTheBox;

        #region FM 
        /// <summary>
        /// Zda-li se jedná o editovaného hráče.
        /// </summary>
        public bool editovanyHrac;
        #endregion
        public bool hackID;

        /// <summary>
        /// Všechny byte parametry hráče.
        /// </summary>
        public byte[] hodnotaByte;
        public bool duplikatni;
        public bool moznyError;
        /// <summary>
        /// Zda-li je hráč nalinkován do nějakého týmu.
        /// </summary>
        public bool nalinkovanyTym;
        /// <summary>
        /// Zda-li je hráč nalinkován do nějakého národního týmu.
        /// </summary>
        public bool nalinkovanyNarodak;
        public bool autoSortovany;
        public string klubNarodak;
        /// <summary>
        /// Cislo na dresu hráče v nalinkovaném týmu.
        /// </summary>
        public int klubCisloNaDresu;
        /// <summary>
        /// Cislo na dresu hráče v nalinkovaném narodnim týmu.
        /// </summary>
        public int klubCisloNaDresuNarodak;
        public bool ulozenyDoMapu;
        /// <summary>
        /// Public byte array field with no initializer, so it is null until something assigns it.
        /// </summary>
        public byte[] celyHracBajty;
        public bool pouzitByte;
        public int AktivovanyEditPlayer;
        public bool fm_aktualizovat;
        public string fm_nalezene_indexy;
    }
}
