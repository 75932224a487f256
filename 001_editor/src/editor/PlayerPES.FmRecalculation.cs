/*
 * Copies a player's data from a PlayerFM record into this PlayerPES, and the FmCalculationType
 * decides which steps run. The update, print-screen and create branches each fill the name, shirt
 * name, age, body size, nationality, foot, registered-position flags and condition. Each listed
 * case either is the GeneratedPlayerFM case or jumps to it, and that case recalculates ratings and
 * playing-style cards; a type with no case does nothing. The update and print-screen branches obey
 * the Nastaveni.FmConverter flags that leave parts untouched, while the two create branches apply
 * every part and skip only a non-positive height or weight. Several branches also write the
 * current Height and Weight back into fmp, so the finishing step receives fmp already carrying the
 * editor's sizes.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace editor
{
    public partial class PlayerPES
    {
        /// <summary>
        /// This method changes both this player and fmp. An empty name or nationality in fmp is
        /// replaced, and some branches overwrite fmp.Height and fmp.Weight. The goto at the end of
        /// each branch is what routes control into the shared GeneratedPlayerFM step; replacing one
        /// with break would skip ratings and cards for that type.
        /// </summary>
        public void RecalculateByFmStats(PlayerFM fmp, FmCalculationType type)
        {
            switch (type)
            {
                // These three types share one block. Inside it they differ only in how the
                // Prijmeni name format behaves and in whether Height and Weight are written back
                // into fmp.
                case FmCalculationType.Complete:
                case FmCalculationType.MainFormUpdate:
                case FmCalculationType.MainFormUpdateAndAppendFirstName:
                    #region Standardní FM konverze

                    // The placeholder gives Split below something to work on. It contains no
                    // comma, so it yields a single part.
                    if(String.IsNullOrEmpty(fmp.PlayerName))
                        fmp.PlayerName = "Unnamed Player";

                    // The name is read as comma-separated: the text before the first comma becomes
                    // names[0] and the next part becomes names[1], and any later parts are
                    // ignored. Example: "Doe, John" gives ["Doe", " John"], and the leading space
                    // is removed later by TrimStart.
                    string[] names = fmp.PlayerName.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    // An empty string instead of null lets the Split below run. It splits into
                    // zero parts, which sends the nationality lookup to its else branch.
                    if (String.IsNullOrEmpty(fmp.Nationality))
                        fmp.Nationality = String.Empty;

                    // Only the first "/"-separated entry is used in the lookup, and it is trimmed
                    // there first.
                    string[] nationalities = fmp.Nationality.Split(new []{"/"}, StringSplitOptions.RemoveEmptyEntries);
                    // The unformatted first part is kept here because names[0] is overwritten with
                    // the display format. It is restored from this copy before the shirt name is
                    // built.
                    string tmpLast = names[0];
                    #region Stanovení jména

                    // Builds the display name in names[0] from the globally selected format.
                    // Example for ["Doe", " John"]: JmenoPrijmeni gives "John Doe", JPrijmeni "J.
                    // Doe", PrijmeniJ "Doe J.", JmenoPRIJMENI "John DOE", PRIJMENIJmeno "DOE
                    // John", and the default gives "Doe John". With a single part, the first three
                    // formats leave the name as it is, while the other three upper-case it.
                    switch (MainWindow.SelectedNameTypeInFmConverter)
                    {
                        case MainWindow.NameTypeInFmConverter.JmenoPrijmeni:
                            if (names.Length >= 2)
                                names[0] = names[1].TrimStart() + " " + names[0];
                            else
                                names[0] = names[0];
                            break;
                        case MainWindow.NameTypeInFmConverter.JPrijmeni:
                            if (names.Length >= 2)
                            {
                                string tmp = names[1].TrimStart();
                                // Only the first character of the trimmed second part survives,
                                // upper-cased, and it is placed before the first part.
                                names[0] = char.ToUpper(tmp[0]) + ". " + names[0];
                            }
                            else
                                names[0] = names[0];
                            break;
                        case MainWindow.NameTypeInFmConverter.PrijmeniJ:
                            if (names.Length >= 2)
                            {
                                string tmpj = names[1].TrimStart();
                                // The trailing '.' is a char appended to the string, which gives
                                // for example "Doe J.".
                                names[0] = names[0] + " " + char.ToUpper(tmpj[0]) + '.';
                            }
                            else
                                names[0] = names[0];
                            break;
                        case MainWindow.NameTypeInFmConverter.Prijmeni:
                            // With this format the name changes only for
                            // MainFormUpdateAndAppendFirstName. For Complete and MainFormUpdate,
                            // names[0] stays the first comma part alone.
                            if (type == FmCalculationType.MainFormUpdateAndAppendFirstName)
                            {
                                if (names.Length >= 2)
                                    names[0] = string.Format("{0} {1}", names[0], names[1].TrimStart());
                                else if (names.Length == 1)
                                    names[0] = names[0].ToUpper();
                            }
                            break;
                        case MainWindow.NameTypeInFmConverter.JmenoPRIJMENI:
                            if (names.Length >= 2)
                                names[0] = names[1].TrimStart() + " " + names[0].ToUpper();
                            else if (names.Length == 1)
                                names[0] = names[0].ToUpper();
                            break;
                        case MainWindow.NameTypeInFmConverter.PRIJMENIJmeno:
                            if (names.Length >= 2)
                                names[0] = names[0].ToUpper() + " " + names[1].TrimStart();
                            else if (names.Length == 1)
                                names[0] = names[0].ToUpper();
                            break;
                        // Any format without its own case joins the two parts as first part then
                        // second part, the same result as Prijmeni with appending.
                        default:
                            if (names.Length >= 2)
                                names[0] = string.Format("{0} {1}", names[0], names[1].TrimStart());
                            else if (names.Length == 1)
                                names[0] = names[0].ToUpper();
                            break;
                    }

                    #endregion
                    //jméno
                    if (!Nastaveni.FmConverter.NeaktualizovatJmenoHrace)
                    {
                        // The playerNames application setting picks the casing. FirstUp
                        // lower-cases the whole name and passes each run of word characters to
                        // MainWindow.nahradNaPrvniVelke. ToUpper and ToLower convert the name
                        // whole. Any other value, or a missing key (which reads as null), keeps
                        // the formatted name. The comparison is case-sensitive, so "toupper" falls
                        // to the last branch.
                        if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "FirstUp")
                            PlayerName = System.Text.RegularExpressions.Regex.Replace(names[0].ToLower(), @"\w+", new System.Text.RegularExpressions.MatchEvaluator(MainWindow.nahradNaPrvniVelke));
                        else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToUpper")
                            PlayerName = names[0].ToUpper();
                        else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToLower")
                            PlayerName = names[0].ToLower();
                        else
                            PlayerName = names[0];

                        // Restoring the unformatted first comma part means the shirt name never
                        // uses the display format, whichever format was selected.
                        names[0] = tmpLast;
                        // The shirt name starts from the upper-cased first part passed through
                        // MainWindow.OdstranHacky. The replacements after it drop apostrophes and
                        // swap "?" for "AE" and "ß" for "SS", upper-casing again after each
                        // change.
                        ShirtName = MainWindow.OdstranHacky(names[0].ToUpper());
                        if (ShirtName.Contains("'")) ShirtName = ShirtName.Replace("'", "").ToUpper();
                        if (ShirtName.Contains("?")) ShirtName = ShirtName.Replace("?", "AE").ToUpper();
                        if (ShirtName.Contains("ß")) ShirtName = ShirtName.Replace("ß", "SS").ToUpper();

                    }
                    // Age is copied only when the setting allows it and the source value is
                    // positive, so an age of 0 in fmp keeps the current Age.
                    if (!Nastaveni.FmConverter.NemenitVekHrace && fmp.Age > 0)
                        Age = Convert.ToInt32(fmp.Age);


                    // When body updates are allowed, only positive values are taken. When they are
                    // not, the two MainFormUpdate types write the current Height and Weight back
                    // into fmp instead. Complete does neither.
                    if (!Nastaveni.FmConverter.NeaktualizovatVyskuPlusVahuHrace)
                    {
                        if (fmp.Height > 0)
                            Height = Convert.ToInt32(fmp.Height);
                        if (fmp.Weight > 0)
                            Weight = Convert.ToInt32(fmp.Weight);
                    }
                    else if (type == FmCalculationType.MainFormUpdateAndAppendFirstName || type == FmCalculationType.MainFormUpdate)
                    {
                        fmp.Height = Height;
                        fmp.Weight = Weight;
                    }

                    //národnost
                    if (!Nastaveni.FmConverter.NemenitNarodnost)
                    {
                        // The lookup starts from MainWindow._CFG_freeNationalityIndex, so a name
                        // missing from _ListOfNationalities still leaves a defined value. The
                        // first entry whose nazevStatu matches exactly, including letter case,
                        // wins.
                        Nationality = MainWindow._CFG_freeNationalityIndex;
                        if (nationalities.Length >= 1)
                        {
                            nationalities[0] = nationalities[0].Trim();
                            foreach (NationalityPES n in MainWindow._ListOfNationalities)
                            {
                                if (n.nazevStatu == nationalities[0])
                                {
                                    Nationality = n.index;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // This branch is reached only when the split gave no parts, that is
                            // when fmp.Nationality is empty or holds only slashes. That same whole
                            // string is then compared against each nazevStatu.
                            foreach (NationalityPES n in MainWindow._ListOfNationalities)
                            {
                                if (n.nazevStatu == fmp.Nationality)
                                {
                                    Nationality = n.index;
                                    break;
                                }
                            }
                        }
                    }

                    // This branch and both create branches reset favoriteside, but the
                    // print-screen branch leaves it as it was. The foot mapping that follows turns
                    // "Both" into "Right" and copies any other value unchanged.
                    favoriteside = "N/A";

                    //silnější noha
                    if (fmp.StrongerFoot == "Both")
                        StrongerFoot = "Right";
                    else
                        StrongerFoot = fmp.StrongerFoot;

                    // The position flags are rebuilt from FM ratings compared with
                    // _CFG_minimalniHodnotaProKonverziPoziceFM. The comparison is strict, so with
                    // a level of 10 a DC of 15 sets CB but a DL of exactly 10 leaves LB false.
                    if (!Nastaveni.FmConverter.NemenitRegistrovanouPozici)
                    {
                        //registrovaná pozice
                        var level = Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM;
                        // Clearing first stops flags from an earlier conversion from surviving
                        // when the matching rating is now at or below the level.
                        CF = SS = LMF = LB = RWF = AM = LWF = RB = RMF = CMF = LMF = DMF = RB = LB = CB = SWP = GK = false;

                        if (fmp.GK > level) GK = true;
                        if (fmp.SW > level) SWP = true;
                        if (fmp.DC > level) CB = true;
                        if (fmp.DL > level) LB = true;
                        if (fmp.DR > level) RB = true;
                        if (fmp.DM > level) DMF = true;
                        if (fmp.MC > level) CMF = true;
                        if (fmp.ML > level) LMF = true;
                        if (fmp.MR > level) RMF = true;
                        if (fmp.AMC > level) AM = true;
                        if (fmp.AML > level) LWF = true;
                        if (fmp.AMR > level) RWF = true;
                        if (fmp.SS > level) SS = true;
                        if (fmp.ST > level) CF = true;

                        // The wing-back ratings have no flags of their own. Each one sets both the
                        // full-back flag and the wide-midfield flag on its side, in addition to
                        // whatever ML, MR, DL and DR already set.
                        if (fmp.WBL > level) { LMF = LB = true; }
                        if (fmp.WBR > level) { RMF = RB = true; }

                        // DetermineBestPosition receives the raw ratings, not the flags, and
                        // returns a comma-separated list of candidates. A single candidate is
                        // registered directly. Several candidates lead to a random pick, and
                        // fmConvertedHandler receives the whole list. An empty answer leaves
                        // RegisteredPosition unchanged.
                        var sel = this.DetermineBestPosition(fmp.GK, fmp.SW, fmp.DC, fmp.DR, fmp.DL, fmp.WBR, fmp.WBL, fmp.DM, fmp.MC, fmp.MR, fmp.ML, fmp.AMC, fmp.AMR, fmp.AML, fmp.SS, fmp.ST);
                        string[] positions = sel.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        if (positions.Length == 1)
                            RegisteredPosition = positions[0];
                        else if (positions.Length > 1)
                        {
                            var rnd = new Random();
                            // Random.Next(n) returns an index from 0 to n-1, so any candidate can
                            // be chosen; for example "CF,SS" gives index 0 or 1.
                            var rndPos = positions[rnd.Next(positions.Length)];
                            RegisteredPosition = rndPos;
                            // pokud se kód dostane sem, tak je potřeba uživateli dát na vědomí
                            // že si program pro danou sestavu vybral jen jednu a že tedy ten
                            // vybraný hráč to může být o dost slabší hráč v té pozici
                            if (fmConvertedHandler != null)
                                fmConvertedHandler(positions);
                        }
                    }
                    
                    // Condition is computed as 1 + 0.4 × NaturalFitness, truncated toward zero by
                    // the cast and capped at 8. Examples: 10 gives 5, 17 gives 7 (from 7.8), 18
                    // gives 8, and 20 gives 9, which the cap lowers to 8. There is no lower cap,
                    // so only a non-negative fitness guarantees a result of at least 1.
                    int zzzz = (int)(1 + fmp.NaturalFitness * 0.4);
                    if (zzzz > 8) zzzz = 8;
                    Condition = zzzz;

                    // C# does not allow falling through into the next case, so this jump is the
                    // only way from here into the shared finishing step.
                    goto case FmCalculationType.GeneratedPlayerFM;

                    #endregion
                // This type leaves the name, nationality, positions and condition as they are. It
                // only copies the current Height and Weight into fmp, and then the finishing step
                // judges the cards against the position flags already set.
                case FmCalculationType.KeepGeneralSettingsAndPositions:

                    fmp.Height = Height;
                    fmp.Weight = Weight;

                    goto case FmCalculationType.GeneratedPlayerFM;
                // In the print-screen variant, the name is taken as given instead of going through
                // the format switch, the nationality string is matched whole, and favoriteside is
                // not touched.
                case FmCalculationType.PrintScreenOfPlayerFM:
                    #region PrintScreen FM konverze

                    //jméno
                    if (!Nastaveni.FmConverter.NeaktualizovatJmenoHrace)
                    {
                        PlayerName = fmp.PlayerName;
                        // PlayerName is first assigned the raw source name. That value stays
                        // unless SetPlayerNameByActualConfiguration, which gets the same source
                        // name, changes it.
                        this.SetPlayerNameByActualConfiguration(fmp.PlayerName);

                        // Here the name is split on both commas and spaces, and the last token
                        // feeds the shirt name. Example: "Doe, John" gives ["Doe", "John"], so
                        // "JOHN" goes into OdstranHacky. When there are no tokens, the whole
                        // PlayerName is used instead.
                        string[] names2 = fmp.PlayerName.Split(new[] { ",", " " }, StringSplitOptions.RemoveEmptyEntries);
                        if (names2.Length > 0) ShirtName = MainWindow.OdstranHacky(names2[names2.Length - 1].ToUpper());
                        else ShirtName = MainWindow.OdstranHacky(PlayerName).ToUpper();
                        if (ShirtName.Contains("'")) ShirtName = ShirtName.Replace("'", "").ToUpper();
                        if (ShirtName.Contains("?")) ShirtName = ShirtName.Replace("?", "AE").ToUpper();
                        if (ShirtName.Contains("ß")) ShirtName = ShirtName.Replace("ß", "SS").ToUpper();
                    }

                    if (!Nastaveni.FmConverter.NemenitVekHrace && fmp.Age > 0)
                        Age = Convert.ToInt32(fmp.Age);

                    // The positive-only rule is the same as in the first branch, but here the else
                    // branch writes Height and Weight back into fmp for this type every time.
                    if (!Nastaveni.FmConverter.NeaktualizovatVyskuPlusVahuHrace)
                    {
                        if (fmp.Height > 0)
                            Height = Convert.ToInt32(fmp.Height);
                        if (fmp.Weight > 0)
                            Weight = Convert.ToInt32(fmp.Weight);
                    }
                    else
                    {
                        fmp.Height = Height;
                        fmp.Weight = Weight;
                    }

                    //národnost
                    if (!Nastaveni.FmConverter.NemenitNarodnost)
                    {
                        // Unlike the other branches, the nationality is neither split on "/" nor
                        // trimmed. A value such as "France/Italy" therefore finds an entry only if
                        // nazevStatu holds exactly that text, and otherwise the free index
                        // remains.
                        Nationality = MainWindow._CFG_freeNationalityIndex;
                        foreach (NationalityPES n in MainWindow._ListOfNationalities)
                        {
                            if (n.nazevStatu == fmp.Nationality)
                            {
                                Nationality = n.index;
                                break;
                            }
                        }
                    }

                    //silnější noha
                    if (fmp.StrongerFoot == "Both")
                        StrongerFoot = "Right";
                    else
                        StrongerFoot = fmp.StrongerFoot;

                    if (!Nastaveni.FmConverter.NemenitRegistrovanouPozici)
                    {
                        //registrovaná pozice
                        var levelSc = Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM;
                        // The flag rules here match the first branch: clear all fourteen flags,
                        // set each one whose rating is strictly above the level, and let the
                        // wing-back ratings set both flags on their side.
                        GK = SWP = CB = LB = RB = DMF = CMF = LMF = RMF = AM = LWF = RWF = SS = CF = false;

                        if (fmp.GK > levelSc) GK = true;
                        if (fmp.SW > levelSc) SWP = true;
                        if (fmp.DC > levelSc) CB = true;
                        if (fmp.DL > levelSc) LB = true;
                        if (fmp.DR > levelSc) RB = true;
                        if (fmp.DM > levelSc) DMF = true;
                        if (fmp.MC > levelSc) CMF = true;
                        if (fmp.ML > levelSc) LMF = true;
                        if (fmp.MR > levelSc) RMF = true;
                        if (fmp.AMC > levelSc) AM = true;
                        if (fmp.AML > levelSc) LWF = true;
                        if (fmp.AMR > levelSc) RWF = true;
                        if (fmp.SS > levelSc) SS = true;
                        if (fmp.ST > levelSc) CF = true;
                        if (fmp.WBL > levelSc) { LMF = LB = true; }
                        if (fmp.WBR > levelSc) { RMF = RB = true; }

                        // Candidates are handled as in the first branch: one is registered,
                        // several lead to a random choice reported to fmConvertedHandler, and none
                        // leaves the position as it was.
                        var tmpSel = this.DetermineBestPosition(fmp.GK, fmp.SW, fmp.DC, fmp.DR, fmp.DL, fmp.WBR, fmp.WBL, fmp.DM, fmp.MC, fmp.MR, fmp.ML, fmp.AMC, fmp.AMR, fmp.AML, fmp.SS, fmp.ST);
                        string[] positions = tmpSel.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        if (positions.Length == 1)
                            RegisteredPosition = positions[0];
                        else if (positions.Length > 1)
                        {
                            var rnd = new Random();
                            var rndPos = positions[rnd.Next(positions.Length)];
                            RegisteredPosition = rndPos;
                            // pokud se kód dostane sem, tak je potřeba uživateli dát na vědomí
                            // že si program pro danou sestavu vybral jen jednu a že tedy ten
                            // vybraný hráč to může být o dost slabší hráč v té pozici
                            if (fmConvertedHandler != null)
                                fmConvertedHandler(positions);
                        }
                    }
                    
                    // Same condition formula as the first branch: 1 + 0.4 × NaturalFitness,
                    // truncated and capped at 8.
                    int zzzz3 = (int)(1 + fmp.NaturalFitness * 0.4);
                    if (zzzz3 > 8) zzzz3 = 8;
                    Condition = zzzz3;
                    goto case FmCalculationType.GeneratedPlayerFM;

                #endregion
                // This creation variant ignores every Nastaveni.FmConverter flag. The name, age,
                // nationality, favoriteside, foot, positions and condition are always overwritten,
                // and Height and Weight are taken whenever they are positive.
                case FmCalculationType.MainFormCreate:
                    #region Standardní FM konverze - bez možnosti nastavit něco jiného

                    if (String.IsNullOrEmpty(fmp.PlayerName))
                        fmp.PlayerName = "Unnamed Player";

                    string[] names4 = fmp.PlayerName.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    if (String.IsNullOrEmpty(fmp.Nationality))
                        fmp.Nationality = String.Empty;

                    string[] nationalities4 = fmp.Nationality.Split(new[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                    string tmpLast4 = names4[0];
                    #region Stanovení jména

                    // Same format switch as in the first branch, working on names4; in the
                    // Prijmeni format the type tested is MainFormCreateAndAppendFirstName.
                    switch (MainWindow.SelectedNameTypeInFmConverter)
                    {
                        case MainWindow.NameTypeInFmConverter.JmenoPrijmeni:
                            if (names4.Length >= 2)
                                names4[0] = names4[1].TrimStart() + " " + names4[0];
                            else
                                names4[0] = names4[0];
                            break;
                        case MainWindow.NameTypeInFmConverter.JPrijmeni:
                            if (names4.Length >= 2)
                            {
                                string tmp = names4[1].TrimStart();
                                names4[0] = char.ToUpper(tmp[0]) + ". " + names4[0];
                            }
                            else
                                names4[0] = names4[0];
                            break;
                        case MainWindow.NameTypeInFmConverter.PrijmeniJ:
                            if (names4.Length >= 2)
                            {
                                string tmpj = names4[1].TrimStart();
                                names4[0] = names4[0] + " " + char.ToUpper(tmpj[0]) + '.';
                            }
                            else
                                names4[0] = names4[0];
                            break;
                        case MainWindow.NameTypeInFmConverter.Prijmeni:
                            if (type == FmCalculationType.MainFormCreateAndAppendFirstName)
                            {
                                if (names4.Length >= 2)
                                    names4[0] = string.Format("{0} {1}", names4[0], names4[1].TrimStart());
                                else if (names4.Length == 1)
                                    names4[0] = names4[0].ToUpper();
                            }
                            break;
                        case MainWindow.NameTypeInFmConverter.JmenoPRIJMENI:
                            if (names4.Length >= 2)
                                names4[0] = names4[1].TrimStart() + " " + names4[0].ToUpper();
                            else if (names4.Length == 1)
                                names4[0] = names4[0].ToUpper();
                            break;
                        case MainWindow.NameTypeInFmConverter.PRIJMENIJmeno:
                            if (names4.Length >= 2)
                                names4[0] = names4[0].ToUpper() + " " + names4[1].TrimStart();
                            else if (names4.Length == 1)
                                names4[0] = names4[0].ToUpper();
                            break;
                        default:
                            if (names4.Length >= 2)
                                names4[0] = string.Format("{0} {1}", names4[0], names4[1].TrimStart());
                            else if (names4.Length == 1)
                                names4[0] = names4[0].ToUpper();
                            break;
                    }

                    #endregion
                    //jméno
                    if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "FirstUp")
                        PlayerName = System.Text.RegularExpressions.Regex.Replace(names4[0].ToLower(), @"\w+", new System.Text.RegularExpressions.MatchEvaluator(MainWindow.nahradNaPrvniVelke));
                    else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToUpper")
                        PlayerName = names4[0].ToUpper();
                    else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToLower")
                        PlayerName = names4[0].ToLower();
                    else
                        PlayerName = names4[0];

                    // As in the first branch, the unformatted first part is restored, so the shirt
                    // name does not depend on the display format.
                    names4[0] = tmpLast4;
                    ShirtName = MainWindow.OdstranHacky(names4[0].ToUpper());
                    if (ShirtName.Contains("'")) ShirtName = ShirtName.Replace("'", "").ToUpper();
                    if (ShirtName.Contains("?")) ShirtName = ShirtName.Replace("?", "AE").ToUpper();
                    if (ShirtName.Contains("ß")) ShirtName = ShirtName.Replace("ß", "SS").ToUpper();
                    // Age is converted with no positive check, so an age of 0 in fmp sets Age to
                    // 0.
                    Age = Convert.ToInt32(fmp.Age);

                    if (fmp.Height > 0)
                        Height = Convert.ToInt32(fmp.Height);
                    if (fmp.Weight > 0)
                        Weight = Convert.ToInt32(fmp.Weight);

                    //národnost
                    Nationality = MainWindow._CFG_freeNationalityIndex;
                    // Same lookup as in the first branch: the trimmed first "/" part is used, or
                    // the whole string when the split gives no parts. The free index is kept when
                    // nothing matches.
                    if (nationalities4.Length >= 1)
                    {
                        nationalities4[0] = nationalities4[0].Trim();
                        foreach (NationalityPES n in MainWindow._ListOfNationalities)
                        {
                            if (n.nazevStatu == nationalities4[0])
                            {
                                Nationality = n.index;
                                break;
                            }
                        }
                    }
                    else
                    {
                        foreach (NationalityPES n in MainWindow._ListOfNationalities)
                        {
                            if (n.nazevStatu == fmp.Nationality)
                            {
                                Nationality = n.index;
                                break;
                            }
                        }
                    }

                    favoriteside = "N/A";

                    //silnější noha
                    if (fmp.StrongerFoot == "Both")
                        StrongerFoot = "Right";
                    else
                        StrongerFoot = fmp.StrongerFoot;

                    //registrovaná pozice
                    var level4 = Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM;
                    // The flags are cleared before the threshold checks, so only ratings strictly
                    // above level4 end up set.
                    CF = SS = RWF = AM = LWF = RMF = CMF = LMF = DMF = RB = LB = CB = SWP = GK = false;

                    if (fmp.GK > level4) GK = true;
                    if (fmp.SW > level4) SWP = true;
                    if (fmp.DC > level4) CB = true;
                    if (fmp.DL > level4) LB = true;
                    if (fmp.DR > level4) RB = true;
                    if (fmp.DM > level4) DMF = true;
                    if (fmp.MC > level4) CMF = true;
                    if (fmp.ML > level4) LMF = true;
                    if (fmp.MR > level4) RMF = true;
                    if (fmp.AMC > level4) AM = true;
                    if (fmp.AML > level4) LWF = true;
                    if (fmp.AMR > level4) RWF = true;
                    if (fmp.SS > level4) SS = true;
                    if (fmp.ST > level4) CF = true;
                    // Wing-back ratings set the full-back and wide-midfield flags together, just
                    // as in the other branches.
                    if (fmp.WBL > level4) { LMF = LB = true; }
                    if (fmp.WBR > level4) { RMF = RB = true; }

                    // One candidate is registered directly. Several lead to a random pick and to
                    // the full list being passed to fmConvertedHandler.
                    var tmpSel4 = this.DetermineBestPosition(fmp.GK, fmp.SW,fmp.DC, fmp.DR, fmp.DL, fmp.WBR,fmp.WBL, fmp.DM, fmp.MC, fmp.MR, fmp.ML, fmp.AMC, fmp.AMR, fmp.AML, fmp.SS, fmp.ST);
                    string[] positions4 = tmpSel4.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    if (positions4.Length == 1)
                        RegisteredPosition = positions4[0];
                    else if (positions4.Length > 1)
                    {
                        var rnd = new Random();
                        var rndPos = positions4[rnd.Next(positions4.Length)];
                        RegisteredPosition = rndPos;
                        // pokud se kód dostane sem, tak je potřeba uživateli dát na vědomí
                        // že si program pro danou sestavu vybral jen jednu a že tedy ten
                        // vybraný hráč to může být o dost slabší hráč v té pozici
                        if (fmConvertedHandler != null)
                            fmConvertedHandler(positions4);
                    }

                    // Condition is truncated and capped at 8; for example, a NaturalFitness of 15
                    // gives 7.
                    int zzzz4 = (int)(1 + fmp.NaturalFitness * 0.4);
                    if (zzzz4 > 8) zzzz4 = 8;
                    Condition = zzzz4;
                    goto case FmCalculationType.GeneratedPlayerFM;

                #endregion
                // Same steps as MainFormCreate, on separate arrays. The only difference in result
                // is in the Prijmeni name format.
                case FmCalculationType.MainFormCreateAndAppendFirstName:
                    #region Standardní FM konverze - s možností nastavit jméno plus příjmení
                    if (String.IsNullOrEmpty(fmp.PlayerName))
                        fmp.PlayerName = "Unnamed Player";

                    string[] names2w = fmp.PlayerName.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    if (String.IsNullOrEmpty(fmp.Nationality))
                        fmp.Nationality = String.Empty;

                    string[] nationalities2w = fmp.Nationality.Split(new[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                    // The first comma part is copied before formatting because the shirt name is
                    // later rebuilt from this copy.
                    string tmpLast2w = names2w[0];
                    #region Stanovení jména

                    switch (MainWindow.SelectedNameTypeInFmConverter)
                    {
                        case MainWindow.NameTypeInFmConverter.JmenoPrijmeni:
                            if (names2w.Length >= 2)
                                names2w[0] = names2w[1].TrimStart() + " " + names2w[0];
                            else
                                names2w[0] = names2w[0];
                            break;
                        case MainWindow.NameTypeInFmConverter.JPrijmeni:
                            if (names2w.Length >= 2)
                            {
                                string tmp = names2w[1].TrimStart();
                                names2w[0] = char.ToUpper(tmp[0]) + ". " + names2w[0];
                            }
                            else
                                names2w[0] = names2w[0];
                            break;
                        case MainWindow.NameTypeInFmConverter.PrijmeniJ:
                            if (names2w.Length >= 2)
                            {
                                string tmpj = names2w[1].TrimStart();
                                names2w[0] = names2w[0] + " " + char.ToUpper(tmpj[0]) + '.';
                            }
                            else
                                names2w[0] = names2w[0];
                            break;
                        case MainWindow.NameTypeInFmConverter.Prijmeni:
                            // This test always holds inside this case, so Prijmeni joins both
                            // comma parts here, or upper-cases a single part, exactly like the
                            // default format.
                            if (type == FmCalculationType.MainFormCreateAndAppendFirstName)
                            {
                                if (names2w.Length >= 2)
                                    names2w[0] = string.Format("{0} {1}", names2w[0], names2w[1].TrimStart());
                                else if (names2w.Length == 1)
                                    names2w[0] = names2w[0].ToUpper();
                            }
                            break;
                        case MainWindow.NameTypeInFmConverter.JmenoPRIJMENI:
                            if (names2w.Length >= 2)
                                names2w[0] = names2w[1].TrimStart() + " " + names2w[0].ToUpper();
                            else if (names2w.Length == 1)
                                names2w[0] = names2w[0].ToUpper();
                            break;
                        case MainWindow.NameTypeInFmConverter.PRIJMENIJmeno:
                            if (names2w.Length >= 2)
                                names2w[0] = names2w[0].ToUpper() + " " + names2w[1].TrimStart();
                            else if (names2w.Length == 1)
                                names2w[0] = names2w[0].ToUpper();
                            break;
                        default:
                            if (names2w.Length >= 2)
                                names2w[0] = string.Format("{0} {1}", names2w[0], names2w[1].TrimStart());
                            else if (names2w.Length == 1)
                                names2w[0] = names2w[0].ToUpper();
                            break;
                    }

                    #endregion
                    //jméno
                    if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "FirstUp")
                        PlayerName = System.Text.RegularExpressions.Regex.Replace(names2w[0].ToLower(), @"\w+", new System.Text.RegularExpressions.MatchEvaluator(MainWindow.nahradNaPrvniVelke));
                    else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToUpper")
                        PlayerName = names2w[0].ToUpper();
                    else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToLower")
                        PlayerName = names2w[0].ToLower();
                    else
                        PlayerName = names2w[0];

                    // Restores the unformatted first part so the shirt name ignores whatever
                    // display format was built.
                    names2w[0] = tmpLast2w;
                    ShirtName = MainWindow.OdstranHacky(names2w[0].ToUpper());
                    if (ShirtName.Contains("'")) ShirtName = ShirtName.Replace("'", "").ToUpper();
                    if (ShirtName.Contains("?")) ShirtName = ShirtName.Replace("?", "AE").ToUpper();
                    if (ShirtName.Contains("ß")) ShirtName = ShirtName.Replace("ß", "SS").ToUpper();
                    // As in MainFormCreate, age is taken without a positive check.
                    Age = Convert.ToInt32(fmp.Age);

                    if (fmp.Height > 0)
                        Height = Convert.ToInt32(fmp.Height);
                    if (fmp.Weight > 0)
                        Weight = Convert.ToInt32(fmp.Weight);

                    //národnost
                    Nationality = MainWindow._CFG_freeNationalityIndex;
                    // Nationality is matched on the trimmed first "/" part, or on the whole string
                    // when there are no parts.
                    if (nationalities2w.Length >= 1)
                    {
                        nationalities2w[0] = nationalities2w[0].Trim();
                        foreach (NationalityPES n in MainWindow._ListOfNationalities)
                        {
                            if (n.nazevStatu == nationalities2w[0])
                            {
                                Nationality = n.index;
                                break;
                            }
                        }
                    }
                    else
                    {
                        foreach (NationalityPES n in MainWindow._ListOfNationalities)
                        {
                            if (n.nazevStatu == fmp.Nationality)
                            {
                                Nationality = n.index;
                                break;
                            }
                        }
                    }

                    // favoriteside is reset here as in the other full conversions; the foot
                    // mapping after it turns "Both" into "Right".
                    favoriteside = "N/A";

                    //silnější noha
                    if (fmp.StrongerFoot == "Both")
                        StrongerFoot = "Right";
                    else
                        StrongerFoot = fmp.StrongerFoot;

                    //registrovaná pozice
                    var level4w = Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM;
                    // All fourteen flags are cleared before the threshold checks below set the
                    // ones that apply.
                    CF = SS = RWF = AM = LWF = RMF = CMF = LMF = DMF = RB = LB = CB = SWP = GK = false;

                    if (fmp.GK > level4w) GK = true;
                    if (fmp.SW > level4w) SWP = true;
                    if (fmp.DC > level4w) CB = true;
                    if (fmp.DL > level4w) LB = true;
                    if (fmp.DR > level4w) RB = true;
                    if (fmp.DM > level4w) DMF = true;
                    if (fmp.MC > level4w) CMF = true;
                    if (fmp.ML > level4w) LMF = true;
                    if (fmp.MR > level4w) RMF = true;
                    if (fmp.AMC > level4w) AM = true;
                    if (fmp.AML > level4w) LWF = true;
                    if (fmp.AMR > level4w) RWF = true;
                    if (fmp.SS > level4w) SS = true;
                    if (fmp.ST > level4w) CF = true;
                    if (fmp.WBL > level4w) { LMF = LB = true; }
                    if (fmp.WBR > level4w) { RMF = RB = true; }

                    // Candidate selection works as elsewhere: one candidate is registered, several
                    // are chosen at random and reported to fmConvertedHandler, and none leaves the
                    // position unchanged.
                    var tmpSel4w = this.DetermineBestPosition(fmp.GK, fmp.SW, fmp.DC, fmp.DR, fmp.DL, fmp.WBR, fmp.WBL, fmp.DM, fmp.MC, fmp.MR, fmp.ML, fmp.AMC, fmp.AMR, fmp.AML, fmp.SS, fmp.ST);
                    string[] positions4w = tmpSel4w.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    if (positions4w.Length == 1)
                        RegisteredPosition = positions4w[0];
                    else if (positions4w.Length > 1)
                    {
                        var rnd = new Random();
                        var rndPos = positions4w[rnd.Next(positions4w.Length)];
                        RegisteredPosition = rndPos;
                        // pokud se kód dostane sem, tak je potřeba uživateli dát na vědomí
                        // že si program pro danou sestavu vybral jen jednu a že tedy ten
                        // vybraný hráč to může být o dost slabší hráč v té pozici
                        if (fmConvertedHandler != null)
                            fmConvertedHandler(positions4w);
                    }
                    // Condition is 1 + 0.4 × NaturalFitness, truncated and capped at 8; for
                    // example, a fitness of 12 gives 5.
                    int zzzz4w = (int)(1 + fmp.NaturalFitness * 0.4);
                    if (zzzz4w > 8) zzzz4w = 8;
                    Condition = zzzz4w;
                    goto case FmCalculationType.GeneratedPlayerFM;

                #endregion
                // Generated players reach this shared finishing step directly, and every other
                // case jumps here by goto. The two helpers receive the caller's original type, not
                // GeneratedPlayerFM.
                case FmCalculationType.GeneratedPlayerFM:
                    #region FM konverz pro vygenerované hráče
                    // SetAttackDefenceLevelByStats runs after CalculatePositionRatings, so
                    // anything that call writes to this player is already in place. When
                    // NemenitVlastnosti is set, neither call runs.
                    if (!Nastaveni.FmConverter.NemenitVlastnosti)
                    {
                        this.CalculatePositionRatings(fmp, type);
                        SetAttackDefenceLevelByStats();
                    }
                    // The cards are set last and read Attack, Defence and other values of this
                    // player, so they see what the step above just wrote. Because the two flags
                    // are separate, cards can still be recalculated when ratings are frozen, and
                    // then they use the older values.
                    if(!Nastaveni.FmConverter.NemenitKartyP)
                        this.SetPlayingStyleCards(fmp, type);
                    #endregion
                    return;
            }
        }

        /// <summary>
        /// Nastaví zajímavé aspeky karet\dovedností 
        /// </summary>
        private void SetPlayingStyleCards(PlayerFM fmp, FmCalculationType type)
        {
            // Classic No. 10 requires the average of five FM attributes to reach 16 and a central
            // or wide midfield flag. The D suffix keeps the division fractional; for example, 17,
            // 16, 15, 16 and 18 average 16.4, which qualifies.
            this.P01_ClassicNO10 = ((fmp.Composure + fmp.Creativity + fmp.Passing + fmp.Crossing + fmp.Influence) / 5.00D >= 16) && (AM || CMF || RMF || LMF);
            // Anchor Man requires Defence above Attack, Tenacity above 84, and a CMF or DMF flag.
            this.P02_AnchorMan = Defence > Attack && Tenacity > 84 && (this.CMF || this.DMF);
            // Trickster requires Dribbling strictly above 16.5 and the average of four attributes
            // also above 16.5. For example, Technique 17, Dribbling 17, FirstTouch 16 and
            // Acceleration 17 average 16.75, which passes. A wide or SS flag is also needed.
            this.P03_Trickster = fmp.Dribbling > 16.5 && ((fmp.Technique + fmp.Dribbling + fmp.FirstTouch + fmp.Acceleration) / 4.0) > 16.5 && (LWF || SS || RWF || LMF || RMF);
            // Darting Run requires Attack to exceed Defence by more than 20, higher attack than
            // defence awareness, a Marking and Workrate average below 8, and a wide or SS flag;
            // for example, Marking 7 and Workrate 8 average 7.5, which passes.
            this.P04_DartingRun = Attack > Defence + 20.0 && AttackAwareness > DefenceAwareness && (fmp.Marking + fmp.Workrate)/2.0 < 8 && (LWF || SS || RWF || LMF || RMF);
            // Mazing Run is only possible when Darting Run is false, which makes the two cards
            // exclusive. It also requires an Attack lead of more than 10 and five values summing
            // to at least 425, an average of 85.
            this.P05_MazingRun = this.P04_DartingRun == false && (Attack > Defence + 10.0 && BallControl + ExplosivePower + DribbleAccuracy + DribbleSpeed + TopSpeed >= 425) && (LWF || SS || RWF || LMF || RMF);
        }
    }
}
