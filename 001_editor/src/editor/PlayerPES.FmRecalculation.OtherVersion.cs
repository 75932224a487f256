/*
 * Converts a PlayerFM record into this PlayerPES according to an FmCalculationType.
 * RecalculateByFmStats picks a branch that fills in the name, shirt name, age, body size,
 * nationality, foot and position flags. Every handled branch then jumps to the GeneratedPlayerFM
 * section, which recalculates attributes and playing styles. The update and print-screen branches
 * check flags in Nastaveni.FmConverter before each step, while the MainFormCreate branches skip
 * those checks for the fields they set. The position flags set in a branch are read again by
 * UpdatePlayingStyles, so position conversion has to run before it within one call.
 */
using System;
using System.Linq;

namespace editor
{
    public partial class PlayerPES
    {
        /// <summary>
        /// Changes both objects: besides writing PES fields, it may replace fmp.PlayerName,
        /// fmp.Nationality, fmp.Height and fmp.Weight. A type without its own section throws
        /// ArgumentOutOfRangeException. GeneratedPlayerFM on its own only refreshes attributes and
        /// playing styles.
        /// </summary>
        public void RecalculateByFmStats(PlayerFM fmp, FmCalculationType type)
        {
            #region Common Updates
            switch (type)
            {
                #region Complete || MainFormUpdate || MainFormUpdateAndAppendFirstName
                case FmCalculationType.Complete:
                case FmCalculationType.MainFormUpdate:
                case FmCalculationType.MainFormUpdateAndAppendFirstName:
                    #region Jméno (složitější zpracování dat)
                    // A null or empty FM name is replaced in fmp itself, so the split below runs
                    // on real text.
                    if (string.IsNullOrEmpty(fmp.PlayerName))
                        fmp.PlayerName = "Unnamed Player";

                    // The code treats index 0 as the surname and index 1 as the first name:
                    // "Novak, Jan" gives ["Novak", " Jan"], and the leading space on index 1 is
                    // why the TrimStart calls below are needed.
                    string[] popisovaneJmenoHrace = fmp.PlayerName.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // A null nationality is stored back as an empty string so that Split is never
                    // called on null.
                    if (string.IsNullOrEmpty(fmp.Nationality))
                        fmp.Nationality = string.Empty;

                    string[] narodnostHrace = fmp.Nationality.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    // Keeps the unformatted surname entry, because the switch below overwrites
                    // index 0 with the display form; this value is put back before the shirt name
                    // is built.
                    string shirtName = popisovaneJmenoHrace[0];
                    // Rewrites index 0 into the display name. With ["Novak", " Jan"],
                    // JmenoPrijmeni gives "Jan Novak", JPrijmeni "J. Novak", PrijmeniJ "Novak J.",
                    // JmenoPRIJMENI "Jan NOVAK", PRIJMENIJmeno "NOVAK Jan" and the default "Novak
                    // Jan". A lone surname is upper-cased by the last two styles and the default;
                    // the first three styles leave it as is.
                    switch (MainWindow.SelectedNameTypeInFmConverter)
                    {
                        case MainWindow.NameTypeInFmConverter.JmenoPrijmeni:
                            if (popisovaneJmenoHrace.Length >= 2)
                                popisovaneJmenoHrace[0] = popisovaneJmenoHrace[1].TrimStart() + " " + popisovaneJmenoHrace[0];
                            break;
                        case MainWindow.NameTypeInFmConverter.JPrijmeni:
                            if (popisovaneJmenoHrace.Length >= 2)
                            {
                                string jmeno = popisovaneJmenoHrace[1].TrimStart();
                                // Only the first letter of the first name is kept, upper-cased and
                                // followed by a dot and a space.
                                popisovaneJmenoHrace[0] = char.ToUpper(jmeno[0]) + ". " + popisovaneJmenoHrace[0];
                            }
                            break;
                        case MainWindow.NameTypeInFmConverter.PrijmeniJ:
                            if (popisovaneJmenoHrace.Length >= 2)
                            {
                                string jmeno = popisovaneJmenoHrace[1].TrimStart();
                                popisovaneJmenoHrace[0] = popisovaneJmenoHrace[0] + " " + char.ToUpper(jmeno[0]) + ".";
                            }
                            break;
                        #region Syntax for all changes
                        case MainWindow.NameTypeInFmConverter.Prijmeni:
                            // The else binds to the inner length test. For any type other than
                            // MainFormUpdateAndAppendFirstName, this style therefore leaves the
                            // surname untouched. With that type, two entries give "Novak Jan" and
                            // a lone surname is upper-cased.
                            if (type == FmCalculationType.MainFormUpdateAndAppendFirstName)
                                if (popisovaneJmenoHrace.Length >= 2)
                                    popisovaneJmenoHrace[0] = string.Format("{0} {1}", popisovaneJmenoHrace[0], popisovaneJmenoHrace[1].TrimStart());
                                else if (popisovaneJmenoHrace.Length == 1) popisovaneJmenoHrace[0] = popisovaneJmenoHrace[0].ToUpper();
                            break;
                        case MainWindow.NameTypeInFmConverter.JmenoPRIJMENI:
                            if (popisovaneJmenoHrace.Length >= 2)
                            {
                                popisovaneJmenoHrace[0] = popisovaneJmenoHrace[1].TrimStart() + " " + popisovaneJmenoHrace[0].ToUpper();
                            }
                            else if (popisovaneJmenoHrace.Length == 1) popisovaneJmenoHrace[0] = popisovaneJmenoHrace[0].ToUpper();
                            break;
                        case MainWindow.NameTypeInFmConverter.PRIJMENIJmeno:
                            if (popisovaneJmenoHrace.Length >= 2)
                            {
                                popisovaneJmenoHrace[0] = popisovaneJmenoHrace[0].ToUpper() + " " + popisovaneJmenoHrace[1].TrimStart();
                            }
                            else if (popisovaneJmenoHrace.Length == 1) popisovaneJmenoHrace[0] = popisovaneJmenoHrace[0].ToUpper();
                            break;
                        #endregion
                        default:
                            if (popisovaneJmenoHrace.Length >= 2)
                                popisovaneJmenoHrace[0] = string.Format("{0} {1}", popisovaneJmenoHrace[0], popisovaneJmenoHrace[1].TrimStart());
                            else if (popisovaneJmenoHrace.Length == 1) popisovaneJmenoHrace[0] = popisovaneJmenoHrace[0].ToUpper();
                            break;
                    }

                    if(!Nastaveni.FmConverter.NeaktualizovatJmenoHrace)
                    {
                        // The playerNames app setting picks the casing. FirstUp lowercases the
                        // name and hands each word match to MainWindow.nahradNaPrvniVelke; ToUpper
                        // and ToLower change the whole string. A missing key or any other value
                        // keeps the formatted name unchanged.
                        if(System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "FirstUp")
                            PlayerName = System.Text.RegularExpressions.Regex.Replace(popisovaneJmenoHrace[0].ToLower(), @"\w+", MainWindow.nahradNaPrvniVelke);
                        else if(System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToUpper")
                            PlayerName = popisovaneJmenoHrace[0].ToUpper();
                        else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToLower")
                            PlayerName = popisovaneJmenoHrace[0].ToLower();
                        else
                            PlayerName = popisovaneJmenoHrace[0]; //Jinak se nedělá nic a je tam běžné jméno bez velkého písmenka na začátku

                        // Puts the raw surname entry back, so the shirt is built from the surname
                        // alone rather than from the display form. It is upper-cased before being
                        // passed to MainWindow.OdstranHacky.
                        popisovaneJmenoHrace[0] = shirtName;
                        ShirtName = MainWindow.OdstranHacky(popisovaneJmenoHrace[0].ToUpper());
                        // After that call, apostrophes are dropped, "?" becomes "AE" and "ß"
                        // becomes "SS", and each result is upper-cased again.
                        if (ShirtName.Contains("'"))
                            ShirtName = ShirtName.Replace("'", "").ToUpper();
                        if (ShirtName.Contains("?"))
                            ShirtName = ShirtName.Replace("?", "AE").ToUpper();
                        if (ShirtName.Contains("ß"))
                            ShirtName = ShirtName.Replace("ß", "SS").ToUpper();
                    }
                    #endregion

                    // Only a positive FM age overwrites the PES age; zero or a negative value
                    // keeps the current one.
                    if (!Nastaveni.FmConverter.NemenitVekHrace)
                        if (fmp.Age > 0)
                            Age = System.Convert.ToInt32(fmp.Age);

                    #region Tělesná stavba
                    // Height and weight are checked separately, so a missing FM weight does not
                    // block a valid height.
                    if (!Nastaveni.FmConverter.NeaktualizovatVyskuPlusVahuHrace)
                    {
                        if (fmp.Height > 0)
                            Height = System.Convert.ToInt32(fmp.Height);
                        if (fmp.Weight > 0)
                            Weight = System.Convert.ToInt32(fmp.Weight);
                    }
                    else if (type == FmCalculationType.MainFormUpdateAndAppendFirstName || type == FmCalculationType.MainFormUpdate) //Jelikož je v nastavení zakázáno je porovnávat s FM
                    {
                        // With the body-size flag set, the PES values are copied into fmp instead,
                        // but only for the two MainForm update types; Complete leaves fmp's own
                        // height and weight.
                        fmp.Height = Height;
                        fmp.Weight = Weight;
                    }
                    #endregion

                    #region Národnost
                    if(!Nastaveni.FmConverter.NemenitNarodnost)
                    {
                        // The free nationality index stays whenever no list entry matches.
                        Nationality = MainWindow._CFG_freeNationalityIndex; //default
                        // An FM nationality may hold several names separated by '/'. Only the
                        // first one, trimmed, is compared exactly with nazevStatu, and the first
                        // matching entry wins: "Czech Republic / Slovakia" looks up "Czech
                        // Republic".
                        if (narodnostHrace.Length >= 1)
                        {
                            narodnostHrace[0] = narodnostHrace[0].Trim();
                            foreach (NationalityPES ns in MainWindow._ListOfNationalities)
                                if (ns.nazevStatu == narodnostHrace[0])
                                {
                                    Nationality = ns.index; break;
                                }
                        }
                        else foreach (NationalityPES ns in MainWindow._ListOfNationalities)
                            if (ns.nazevStatu == fmp.Nationality)
                            {
                                // Reached only when the '/' split left no entries, so the unsplit
                                // fmp.Nationality is compared instead.
                                Nationality = ns.index; break;
                            }
                    }
                    #endregion

                    // This branch and the create branches reset favoriteside; the print-screen
                    // branch does not touch it.
                    favoriteside = "N/A";
                    // FM "Both" is stored as "Right"; any other value is copied as is.
                    StrongerFoot = fmp.StrongerFoot == "Both" ? "Right" : fmp.StrongerFoot;

                    #region Konverze registrované pozice
                    if (!Nastaveni.FmConverter.NemenitRegistrovanouPozici)
                    {
                        int minimumPointsForPositionOnFM = Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM;

                        // All fourteen PES position flags are cleared first so that positions from
                        // an earlier conversion do not survive. Each flag is then set only when
                        // its FM rating is strictly above the threshold: with a threshold of 15,
                        // DC 18 and DL 15 set CB alone.
                        CF = SS = RWF = AM = LWF = RMF = CMF = LMF = DMF = RB = LB = CB = SWP = GK = false;

                        if (fmp.GK > minimumPointsForPositionOnFM)
                            GK = true;
                        if (fmp.SW > minimumPointsForPositionOnFM)
                            SWP = true;
                        if (fmp.DC > minimumPointsForPositionOnFM)
                            CB = true;
                        if (fmp.DL > minimumPointsForPositionOnFM)
                            LB = true;
                        if (fmp.DR > minimumPointsForPositionOnFM)
                            RB = true;
                        if (fmp.DM > minimumPointsForPositionOnFM)
                            DMF = true;
                        if (fmp.MC > minimumPointsForPositionOnFM)
                            CMF = true;
                        if (fmp.ML > minimumPointsForPositionOnFM)
                            LMF = true;
                        if (fmp.MR > minimumPointsForPositionOnFM)
                            RMF = true;
                        if (fmp.AMC > minimumPointsForPositionOnFM)
                            AM = true;
                        if (fmp.AML > minimumPointsForPositionOnFM)
                            LWF = true;
                        if (fmp.AMR > minimumPointsForPositionOnFM)
                            RWF = true;
                        if (fmp.SS > minimumPointsForPositionOnFM)
                            SS = true;
                        if (fmp.ST > minimumPointsForPositionOnFM)
                            CF = true;
                        //Scanning pro pozice wingbeků DR/L
                        if (fmp.WBL > minimumPointsForPositionOnFM)
                            LB = LMF = true; //Pozice LWB
                        // Wing-back ratings have no PES flag of their own. WBL turns on LB and
                        // LMF, and WBR turns on RB and RMF, on top of whatever the direct ratings
                        // set.
                        if (fmp.WBR > minimumPointsForPositionOnFM)
                            RB = RMF = true; //Pozice RWB

                        // GetBestPositionNames receives all sixteen FM ratings and returns a
                        // comma-separated list of names; empty entries are dropped by the split.
                        string fmRealPositions = GetBestPositionNames(fmp.GK, fmp.SW, fmp.DC, fmp.DR, fmp.DL, fmp.WBR, fmp.WBL, fmp.DM, fmp.MC, fmp.MR, fmp.ML, fmp.AMC, fmp.AMR, fmp.AML, fmp.SS, fmp.ST);
                        string[] availablePositions = fmRealPositions.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        // A single name is registered directly. With several, one is drawn at
                        // random and multiplePositionsHandler, when set, receives the whole list.
                        // With none, RegisteredPosition keeps its earlier value.
                        if (availablePositions.Length == 1)
                            RegisteredPosition = availablePositions[0];
                        else if (availablePositions.Length > 1)
                        {
                            System.Random x = new System.Random();
                            string returnedPosition = availablePositions[x.Next(availablePositions.Length)];
                            RegisteredPosition = returnedPosition;
                            if (multiplePositionsHandler != null)
                                multiplePositionsHandler(availablePositions);
                        }
                    }
                    #endregion

                    // Runs after the position flags are final.
                    SetFormByStats();
                    // C# does not allow falling through a non-empty case section, so goto case
                    // passes control to the shared attribute and playing-style update.
                    goto case FmCalculationType.GeneratedPlayerFM; //Aktualizace zbytku hodnot
                #endregion

                #region KeepGeneralSettingsAndPositions
                // Leaves name, age, nationality, foot and positions as they are, and only copies
                // the PES height and weight into fmp before the shared update.
                case FmCalculationType.KeepGeneralSettingsAndPositions:
                    fmp.Height = Height;
                    fmp.Weight = Weight;
                    goto case FmCalculationType.GeneratedPlayerFM; //Aktualizace zbytku hodnot
                #endregion

                #region PrintScreenOfPlayerFM
                // Differs from the update branches: there is no name-style formatting and no '/'
                // split of the nationality, and favoriteside is left alone.
                case FmCalculationType.PrintScreenOfPlayerFM:
                    #region Update Jméno Hráče
                    if (!Nastaveni.FmConverter.NeaktualizovatJmenoHrace)
                    {
                        // fmp.PlayerName is used exactly as given, with no "Unnamed Player"
                        // substitute. It is stored first and then passed to
                        // SetPlayerNameByActualConfiguration.
                        PlayerName = fmp.PlayerName;
                        SetPlayerNameByActualConfiguration(fmp.PlayerName);

                        string keepShirtName = fmp.PlayerName;
                        // Splits on commas and spaces and takes the last token, so "Jan Novak"
                        // gives "NOVAK" while "Novak, Jan" gives "JAN". With no tokens, the whole
                        // PlayerName goes through OdstranHacky and is upper-cased afterwards.
                        string[] shirtNameArray = keepShirtName.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (shirtNameArray.Length > 0)
                            ShirtName = MainWindow.OdstranHacky(shirtNameArray[shirtNameArray.Length - 1].ToUpper());
                        else
                            ShirtName = MainWindow.OdstranHacky(PlayerName).ToUpper();

                        if (ShirtName.Contains("'"))
                            ShirtName = ShirtName.Replace("'", "").ToUpper();
                        if (ShirtName.Contains("?"))
                            ShirtName = ShirtName.Replace("?", "AE").ToUpper();
                        if (ShirtName.Contains("ß"))
                            ShirtName = ShirtName.Replace("ß", "SS").ToUpper();
                    }
                    #endregion
                    #region Update Věku Hráče
                    if (!Nastaveni.FmConverter.NemenitVekHrace)
                        if (fmp.Age > 0)
                            Age = System.Convert.ToInt32(fmp.Age);
                    #endregion
                    #region Update Vaha Vyska (FM->PES)
                    // Same positive-value rule as the update branches.
                    if (!Nastaveni.FmConverter.NeaktualizovatVyskuPlusVahuHrace)
                    {
                        if (fmp.Height > 0)
                            Height = System.Convert.ToInt32(fmp.Height);
                        if (fmp.Weight > 0)
                            Weight = System.Convert.ToInt32(fmp.Weight);
                    }
                    else
                    {
                        // Here the write-back into fmp happens whenever the flag is set, since
                        // this branch handles only one type.
                        fmp.Height = Height;
                        fmp.Weight = Weight;
                    }
                    #endregion
                    #region Národnost
                    // The whole FM nationality string is compared without splitting, so a
                    // multi-nationality value matches only an entry named exactly like it.
                    if(!Nastaveni.FmConverter.NemenitNarodnost)
                    {
                        Nationality = MainWindow._CFG_freeNationalityIndex; //default
                        foreach (NationalityPES ns in MainWindow._ListOfNationalities)
                            if (ns.nazevStatu == fmp.Nationality)
                            {
                                Nationality = ns.index; break;
                            }
                    }
                    #endregion

                    StrongerFoot = fmp.StrongerFoot == "Both" ? "Right" : fmp.StrongerFoot;

                    #region Reg. Pozice
                    if (!Nastaveni.FmConverter.NemenitRegistrovanouPozici)
                    {
                        // Same threshold rule, reset and wing-back handling as the update
                        // branches.
                        int minimumPointsForPositionOnFM = Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM;

                        CF = SS = RWF = AM = LWF = RMF = CMF = LMF = DMF = RB = LB = CB = SWP = GK = false;

                        if (fmp.GK > minimumPointsForPositionOnFM)
                            GK = true;
                        if (fmp.SW > minimumPointsForPositionOnFM)
                            SWP = true;
                        if (fmp.DC > minimumPointsForPositionOnFM)
                            CB = true;
                        if (fmp.DL > minimumPointsForPositionOnFM)
                            LB = true;
                        if (fmp.DR > minimumPointsForPositionOnFM)
                            RB = true;
                        if (fmp.DM > minimumPointsForPositionOnFM)
                            DMF = true;
                        if (fmp.MC > minimumPointsForPositionOnFM)
                            CMF = true;
                        if (fmp.ML > minimumPointsForPositionOnFM)
                            LMF = true;
                        if (fmp.MR > minimumPointsForPositionOnFM)
                            RMF = true;
                        if (fmp.AMC > minimumPointsForPositionOnFM)
                            AM = true;
                        if (fmp.AML > minimumPointsForPositionOnFM)
                            LWF = true;
                        if (fmp.AMR > minimumPointsForPositionOnFM)
                            RWF = true;
                        if (fmp.SS > minimumPointsForPositionOnFM)
                            SS = true;
                        if (fmp.ST > minimumPointsForPositionOnFM)
                            CF = true;
                        //Scanning pro pozice wingbeků DR/L
                        if (fmp.WBL > minimumPointsForPositionOnFM)
                            LB = LMF = true; //Pozice LWB
                        if (fmp.WBR > minimumPointsForPositionOnFM)
                            RB = RMF = true; //Pozice RWB

                        // Same selection as before: one name is registered, several trigger a
                        // random pick and the handler, and none keeps the old value.
                        string fmRealPositions = GetBestPositionNames(fmp.GK, fmp.SW, fmp.DC, fmp.DR, fmp.DL, fmp.WBR, fmp.WBL, fmp.DM, fmp.MC, fmp.MR, fmp.ML, fmp.AMC, fmp.AMR, fmp.AML, fmp.SS, fmp.ST);
                        string[] availablePositions = fmRealPositions.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (availablePositions.Length == 1)
                            RegisteredPosition = availablePositions[0];
                        else if (availablePositions.Length > 1)
                        {
                            System.Random x = new System.Random();
                            string returnedPosition = availablePositions[x.Next(availablePositions.Length)];
                            RegisteredPosition = returnedPosition;
                            if (multiplePositionsHandler != null)
                                multiplePositionsHandler(availablePositions);
                        }
                    }
                    #endregion

                    SetFormByStats();

                    goto case FmCalculationType.GeneratedPlayerFM; //Aktualizace zbytku hodnot
                #endregion
                #region MainFormCreate || MainFormCreateAndAppendFirstName
                // The create branches repeat the update logic without consulting the name, age,
                // body, nationality or position flags.
                case FmCalculationType.MainFormCreate:
                case FmCalculationType.MainFormCreateAndAppendFirstName:
                    #region Jméno (složitější zpracování dat)
                    if (string.IsNullOrEmpty(fmp.PlayerName))
                        fmp.PlayerName = "Unnamed Player";
                    // The locals carry altered names because all sections of a switch share one
                    // declaration space, so reusing the names from the update section would not
                    // compile.
                    string[] popisovaneJmenoHracaaa = fmp.PlayerName.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (string.IsNullOrEmpty(fmp.Nationality))
                        fmp.Nationality = string.Empty;
                    string[] narodnostHracaaa = fmp.Nationality.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    string shirtNamee = popisovaneJmenoHracaaa[0];
                    switch (MainWindow.SelectedNameTypeInFmConverter)
                    {
                        case MainWindow.NameTypeInFmConverter.JmenoPrijmeni:
                            if (popisovaneJmenoHracaaa.Length >= 2)
                                popisovaneJmenoHracaaa[0] = popisovaneJmenoHracaaa[1].TrimStart() + " " + popisovaneJmenoHracaaa[0];
                            break;
                        case MainWindow.NameTypeInFmConverter.JPrijmeni:
                            if (popisovaneJmenoHracaaa.Length >= 2)
                            {
                                string jmeno = popisovaneJmenoHracaaa[1].TrimStart();
                                popisovaneJmenoHracaaa[0] = char.ToUpper(jmeno[0]) + ". " + popisovaneJmenoHracaaa[0];
                            }
                            break;
                        case MainWindow.NameTypeInFmConverter.PrijmeniJ:
                            if (popisovaneJmenoHracaaa.Length >= 2)
                            {
                                string jmeno = popisovaneJmenoHracaaa[1].TrimStart();
                                popisovaneJmenoHracaaa[0] = popisovaneJmenoHracaaa[0] + " " + char.ToUpper(jmeno[0]) + ".";
                            }
                            break;
                        #region Syntax for all changes
                        case MainWindow.NameTypeInFmConverter.Prijmeni:
                            // The append test here checks MainFormCreateAndAppendFirstName instead
                            // of the update type.
                            if (type == FmCalculationType.MainFormCreateAndAppendFirstName)
                                if (popisovaneJmenoHracaaa.Length >= 2)
                                    popisovaneJmenoHracaaa[0] = string.Format("{0} {1}", popisovaneJmenoHracaaa[0], popisovaneJmenoHracaaa[1].TrimStart());
                                else if (popisovaneJmenoHracaaa.Length == 1) popisovaneJmenoHracaaa[0] = popisovaneJmenoHracaaa[0].ToUpper();
                            break;
                        case MainWindow.NameTypeInFmConverter.JmenoPRIJMENI:
                            if (popisovaneJmenoHracaaa.Length >= 2)
                            {
                                popisovaneJmenoHracaaa[0] = popisovaneJmenoHracaaa[1].TrimStart() + " " + popisovaneJmenoHracaaa[0].ToUpper();
                            }
                            else if (popisovaneJmenoHracaaa.Length == 1) popisovaneJmenoHracaaa[0] = popisovaneJmenoHracaaa[0].ToUpper();
                            break;
                        case MainWindow.NameTypeInFmConverter.PRIJMENIJmeno:
                            if (popisovaneJmenoHracaaa.Length >= 2)
                            {
                                popisovaneJmenoHracaaa[0] = popisovaneJmenoHracaaa[0].ToUpper() + " " + popisovaneJmenoHracaaa[1].TrimStart();
                            }
                            else if (popisovaneJmenoHracaaa.Length == 1) popisovaneJmenoHracaaa[0] = popisovaneJmenoHracaaa[0].ToUpper();
                            break;
                        #endregion
                        default:
                            if (popisovaneJmenoHracaaa.Length >= 2)
                                popisovaneJmenoHracaaa[0] = string.Format("{0} {1}", popisovaneJmenoHracaaa[0], popisovaneJmenoHracaaa[1].TrimStart());
                            else if (popisovaneJmenoHracaaa.Length == 1) popisovaneJmenoHracaaa[0] = popisovaneJmenoHracaaa[0].ToUpper();
                            break;
                    }

                    if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "FirstUp")
                        PlayerName = System.Text.RegularExpressions.Regex.Replace(popisovaneJmenoHracaaa[0].ToLower(), @"\w+", MainWindow.nahradNaPrvniVelke);
                    else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToUpper")
                        PlayerName = popisovaneJmenoHracaaa[0].ToUpper();
                    else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToLower")
                        PlayerName = popisovaneJmenoHracaaa[0].ToLower();
                    else
                        PlayerName = popisovaneJmenoHracaaa[0]; //Jinak se nedělá nic a je tam běžné jméno bez velkého písmenka na začátku

                    // As in the update branch, the shirt name is built from the raw surname entry,
                    // not the display name.
                    popisovaneJmenoHracaaa[0] = shirtNamee;
                    ShirtName = MainWindow.OdstranHacky(popisovaneJmenoHracaaa[0].ToUpper());
                    if (ShirtName.Contains("'"))
                        ShirtName = ShirtName.Replace("'", "").ToUpper();
                    if (ShirtName.Contains("?"))
                        ShirtName = ShirtName.Replace("?", "AE").ToUpper();
                    if (ShirtName.Contains("ß"))
                        ShirtName = ShirtName.Replace("ß", "SS").ToUpper();
                    #endregion
                    #region Věk
                    // The age is taken without the positive check, so an FM age of 0 becomes a PES
                    // age of 0.
                    Age = System.Convert.ToInt32(fmp.Age);
                    #endregion
                    #region Tělesná stavba
                    // Height and weight still need positive FM values.
                    if (fmp.Height > 0)
                        Height = System.Convert.ToInt32(fmp.Height);
                    if (fmp.Weight > 0)
                        Weight = System.Convert.ToInt32(fmp.Weight);
                    #endregion
                    #region Národnost
                    // Same lookup as the update branch: the first '/'-separated name is used, or
                    // the whole string when the split is empty.
                    Nationality = MainWindow._CFG_freeNationalityIndex; //default
                    if (narodnostHracaaa.Length >= 1)
                    {
                        narodnostHracaaa[0] = narodnostHracaaa[0].Trim();
                        foreach (NationalityPES ns in MainWindow._ListOfNationalities)
                            if (ns.nazevStatu == narodnostHracaaa[0])
                            {
                                Nationality = ns.index; break;
                            }
                    }
                    else foreach (NationalityPES ns in MainWindow._ListOfNationalities)
                            if (ns.nazevStatu == fmp.Nationality)
                            {
                                Nationality = ns.index; break;
                            }
                    #endregion
                    favoriteside = "N/A";
                    StrongerFoot = fmp.StrongerFoot == "Both" ? "Right" : fmp.StrongerFoot;


                    // This variable sits at section level, so it must not reuse the name declared
                    // inside the nested blocks of the other sections.
                    int minimumPointsForPositionOnFM2 = Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM;
                    CF = SS = RWF = AM = LWF = RMF = CMF = LMF = DMF = RB = LB = CB = SWP = GK = false;

                    if (fmp.GK > minimumPointsForPositionOnFM2)
                        GK = true;
                    if (fmp.SW > minimumPointsForPositionOnFM2)
                        SWP = true;
                    if (fmp.DC > minimumPointsForPositionOnFM2)
                        CB = true;
                    if (fmp.DL > minimumPointsForPositionOnFM2)
                        LB = true;
                    if (fmp.DR > minimumPointsForPositionOnFM2)
                        RB = true;
                    if (fmp.DM > minimumPointsForPositionOnFM2)
                        DMF = true;
                    if (fmp.MC > minimumPointsForPositionOnFM2)
                        CMF = true;
                    if (fmp.ML > minimumPointsForPositionOnFM2)
                        LMF = true;
                    if (fmp.MR > minimumPointsForPositionOnFM2)
                        RMF = true;
                    if (fmp.AMC > minimumPointsForPositionOnFM2)
                        AM = true;
                    if (fmp.AML > minimumPointsForPositionOnFM2)
                        LWF = true;
                    if (fmp.AMR > minimumPointsForPositionOnFM2)
                        RWF = true;
                    if (fmp.SS > minimumPointsForPositionOnFM2)
                        SS = true;
                    if (fmp.ST > minimumPointsForPositionOnFM2)
                        CF = true;
                    //Scanning pro pozice wingbeků DR/L
                    if (fmp.WBL > minimumPointsForPositionOnFM2)
                        LB = LMF = true; //Pozice LWB
                    if (fmp.WBR > minimumPointsForPositionOnFM2)
                        RB = RMF = true; //Pozice RWB

                    // Same selection rules for one, several or no best positions.
                    string fmRealPositionss = GetBestPositionNames(fmp.GK, fmp.SW, fmp.DC, fmp.DR, fmp.DL, fmp.WBR, fmp.WBL, fmp.DM, fmp.MC, fmp.MR, fmp.ML, fmp.AMC, fmp.AMR, fmp.AML, fmp.SS, fmp.ST);
                    string[] availablePositionss = fmRealPositionss.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (availablePositionss.Length == 1)
                        RegisteredPosition = availablePositionss[0];
                    else if (availablePositionss.Length > 1)
                    {
                        System.Random x = new System.Random();
                        string returnedPosition = availablePositionss[x.Next(availablePositionss.Length)];
                        RegisteredPosition = returnedPosition;
                        if (multiplePositionsHandler != null)
                            multiplePositionsHandler(availablePositionss);
                    }

                    SetFormByStats();

                    goto case FmCalculationType.GeneratedPlayerFM; //Aktualizace zbytku hodnot
                #endregion

                // Placing default before the GeneratedPlayerFM label has no effect on which case
                // matches.
                default:
                    throw new ArgumentOutOfRangeException("type");
                #region GeneratedPlayerFM
                // Entered directly for GeneratedPlayerFM and through goto case from every other
                // section.
                case FmCalculationType.GeneratedPlayerFM:
                    #region Attribute
                    if (!Nastaveni.FmConverter.NemenitVlastnosti)
                    {
                        // SetAttackDefenceLevelByStats follows RecalculateAttributes so that the
                        // levels reflect the new attributes. With NemenitVlastnosti set, both are
                        // skipped and the existing values feed the playing styles.
                        RecalculateAttributes(fmp, type);
                        SetAttackDefenceLevelByStats();
                    }
                    #endregion

                    #region ScoutKarty
                    // With NemenitKartyP set, P01 to P05 keep their previous values.
                    if (!Nastaveni.FmConverter.NemenitKartyP)
                        UpdatePlayingStyles(fmp, type);
                    #endregion
                    break;
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Recomputes all five flags on each call, so a flag that was true becomes false when its
        /// test fails; type is not read. Averages use double division: Composure 17, Creativity 16,
        /// Passing 15, Crossing 18 and Influence 14 average 16.0, which meets P01 for AM, CMF, DMF
        /// or SS. P02 needs Defence + 3 &gt; Attack and Tenacity + OverallRating &gt; 155. P04
        /// needs Attack above Defence + 20 and a Marking/Workrate average under 8. P05 reads P04,
        /// so P04 is assigned first; P05 needs Attack above Defence + 10 and five PES attributes
        /// summing to at least 425.
        /// </summary>
        private void UpdatePlayingStyles(PlayerFM fmp, FmCalculationType type)
        {
            // Klasický záložník s rolí číslo 10
            P01_ClassicNO10 = (fmp.Composure + fmp.Creativity + fmp.Passing + fmp.Crossing + fmp.Influence) / 5d >= 16 && (AM || CMF || DMF || SS);

            // Hrající na pozici kotvy
            P02_AnchorMan = (Defence + 3) > Attack && (Tenacity + OverallRating) > 155 && (CMF || DMF);

            // Hráč s podvodnou/kouzelnickou rolí
            P03_Trickster = fmp.Dribbling > 16.5 && (fmp.Technique + fmp.Dribbling + fmp.FirstTouch + fmp.Acceleration) / 4d > 16.5 && (LWF || SS || RWF || LMF || RMF);

            // Hrající s rolí hráče, který nabíhá za obranu
            P04_DartingRun = (Attack > (Defence + 20)) && (AttackAwareness > DefenceAwareness) && ((fmp.Marking + fmp.Workrate) / 2d < 8) && (LWF || SS || RWF || LMF || RMF);

            // Hrající s rolí hráče, který kličkuje s míčem
            P05_MazingRun = !P04_DartingRun && (Attack > (Defence + 10) && (BallControl + ExplosivePower + DribbleAccuracy + DribbleSpeed + TopSpeed) >= 425 && (LWF || SS || RWF || LMF || RMF));
        }
    }
}
