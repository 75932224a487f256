/*
 * Writes every edited player back into the in-memory database buffer and saves that buffer to
 * disk, but only for one game version. A guard first counts teams in a restricted league and stops
 * if there are too many. Otherwise a progress dialog opens and the form is disabled. Each player's
 * fixed-size slot is copied into a scratch record, optionally overlaid with stored raw bytes, and
 * on the PC platform filled field by field through the reader's groups. The face-type byte and
 * appearance values are then adjusted, and the record is copied back. The buffer then goes to a
 * checksum writer, an external zlib tool packs the chosen file, and the packed output replaces it;
 * each result branch restores the cursor, re-enables the form and closes the dialog.
 */
#pragma warning disable 1591

namespace SquadEditor
{
    internal partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs as an event handler, so it has the (sender, EventArgs) shape, but neither argument
        /// is read; all input comes from form state such as Game, Players, PlayerCount and
        /// DecompressedDatabase.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveDatabase(object sender, System.EventArgs e)
        {
            // For any other game version the method returns at once without touching the cursor,
            // the form or any data.
            if ((Game == MainForm.GameVersion.PES2010))
            {
                // The count limit is inclusive: a count of 16 proceeds, while 17 or more shows the
                // warning and aborts before anything is written.
                int restrictedCount = CountRestrictedLeagueTeams();
                if ((restrictedCount >= 17))
                {
                    // The message puts the count after "Error: ", so a count of 18 reads "Error:
                    // 18" followed by the explanation.
                    System.Windows.Forms.MessageBox.Show((("Error: " 
                                    + (restrictedCount + ("\n\nSorry, is not supported to create whole \'Gambrinus liga\' content by" +
                                    " this editor since the czech patch CSP 2010 [www.patch-site.example] will be released" +
                                    "!")))), "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    // No progress dialog exists yet on this path, so only the cursor and the
                    // form's enabled state need restoring.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    this.Enabled = true;
                    return;
                }
                else
                {
                    // The wait cursor is set before the dialog is shown so the user sees the busy
                    // state during the whole loop and the disk write.
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    Forms2.ProgressDialog progress = new Forms2.ProgressDialog();
                    progress.Owner = this;
                    progress.Show();
                    // Disabling the form blocks further clicks, including a second save, while
                    // DoEvents keeps the message loop running inside this method.
                    this.Enabled = false;
                    // Pumps pending messages so the newly shown dialog paints before the long loop
                    // starts.
                    System.Windows.Forms.Application.DoEvents();
                    progress.progressBar.Visible = true;
                    // The bar runs from 0 to PlayerCount and gains one step per saved player, so
                    // it reaches Maximum exactly when the loop ends; with zero players the loop
                    // body never runs and the bar stays empty.
                    progress.progressBar.Value = progress.progressBar.Minimum = 0;
                    progress.progressBar.Maximum = PlayerCount;
                    progress.messageLabel.Text = "   Saving players ...";
                    progress.Refresh();
                    // data is the buffer the loop patches slot by slot and later hands to the
                    // checksum writer.
                    byte[] data = DecompressedDatabase;
                    // One scratch record of ExpectedFileSize bytes is reused for every player, so
                    // each pass overwrites its full length before use.
                    byte[] record = new byte[ExpectedFileSize];
                    try
                    {
                    // The loop sits inside a try so any exception from a player's data, such as a
                    // null FaceType, stops the whole save before anything reaches disk.
                    for (int i = 0; (i < PlayerCount); i++)
                    {
                        // Pumping messages on each player keeps the dialog responsive; the
                        // disabled form keeps user input from reaching the editor meanwhile.
                        System.Windows.Forms.Application.DoEvents();
                        MainForm.PlayerRecord player = Players[i];
                        // Player i's slot starts at PlayerDataOffset + i * ExpectedFileSize; for
                        // example, player 2 starts two record lengths past PlayerDataOffset.
                        System.Buffer.BlockCopy(data, (PlayerDataOffset 
                                        + (i * ExpectedFileSize)), record, 0, ExpectedFileSize);
                        // The reader is created over the slot's current bytes, and those bytes are
                        // replaced before SetData is called below.
                        Encoding2.PlayerBundleReader reader = new Encoding2.PlayerBundleReader(record, "PC");
                        // When the player holds raw bytes, they replace the slot copy entirely, so
                        // the field setters below start from the raw record rather than from the
                        // database.
                        if (player.HasRawData)
                        {
                            System.Buffer.BlockCopy(player.RawData, 0, record, 0, ExpectedFileSize);
                        }
                        // SetData is called after the optional raw overlay, so the reader works on
                        // whichever bytes ended up in the record.
                        reader.SetData(record);
                        // On any other platform no field is set, and the record, which is either
                        // the original slot or the raw overlay, is copied back unchanged.
                        if ((Platform == "PC"))
                        {
                            reader.Identity.SetId(player.Id);
                            reader.Identity.SetIdentity2(player.Identity2);
                            reader.Identity.SetIdentity3(player.Identity3);
                            reader.Identity.SetIdentity4(player.Identity4);
                            reader.Personal.SetPersonal1(player.Personal1);
                            reader.Personal.SetPersonal2(player.Personal2);
                            reader.Personal.SetPersonal3(player.Personal3);
                            // The birth date goes through EncodeBirthDate before storage, unlike
                            // the other fields, which are passed as they are.
                            reader.Personal.SetBirthDate(EncodeBirthDate(player.BirthDate));
                            reader.Personal.SetPersonal5(player.Personal5);
                            reader.Abilities.SetAbility1(player.Ability1);
                            reader.Abilities.SetAbility2(player.Ability2);
                            reader.Abilities.SetAbility3(player.Ability3);
                            reader.Abilities.SetAbility4(player.Ability4);
                            reader.Abilities.SetAbility5(player.Ability5);
                            reader.Abilities.SetAbility6(player.Ability6);
                            reader.Abilities.SetAbility7(player.Ability7);
                            reader.Abilities.SetAbility8(player.Ability8);
                            reader.Abilities.SetAbility9(player.Ability9);
                            reader.Abilities.SetAbility10(player.Ability10);
                            reader.Abilities.SetAbility11(player.Ability11);
                            reader.Abilities.SetAbility12(player.Ability12);
                            reader.Abilities.SetAbility13(player.Ability13);
                            reader.Abilities.SetAbility14(player.Ability14);
                            reader.Abilities.SetAbility15(player.Ability15);
                            reader.Abilities.SetAbility16(player.Ability16);
                            reader.Abilities.SetAbility17(player.Ability17);
                            reader.Abilities.SetAbility18(player.Ability18);
                            reader.Abilities.SetAbility19(player.Ability19);
                            reader.Abilities.SetAbility20(player.Ability20);
                            reader.Abilities.SetAbility21(player.Ability21);
                            reader.Abilities.SetAbility22(player.Ability22);
                            reader.Abilities.SetAbility23(player.Ability23);
                            reader.Abilities.SetAbility24(player.Ability24);
                            reader.Abilities.SetAbility25(player.Ability25);
                            reader.Abilities.SetAbility26(player.Ability26);
                            // Foot values are written between two ability groups, following the
                            // same order as the setters on the reader.
                            reader.Foot.SetFoot1(player.Foot1);
                            reader.Foot.SetFoot2(player.Foot2);
                            reader.Abilities.SetAbility27(player.Ability27);
                            reader.Abilities.SetAbility28(player.Ability28);
                            reader.Abilities.SetAbility29(player.Ability29);
                            reader.Positions.SetPosition1(player.Position1);
                            reader.Positions.SetPosition2(player.Position2);
                            reader.Positions.SetPosition3(player.Position3);
                            reader.Positions.SetPosition4(player.Position4);
                            reader.Positions.SetPosition5(player.Position5);
                            reader.Positions.SetPosition6(player.Position6);
                            reader.Positions.SetPosition7(player.Position7);
                            reader.Positions.SetPosition8(player.Position8);
                            reader.Positions.SetPosition9(player.Position9);
                            reader.Positions.SetPosition10(player.Position10);
                            reader.Positions.SetPosition11(player.Position11);
                            reader.Positions.SetPosition12(player.Position12);
                            reader.Positions.SetPosition13(player.Position13);
                            reader.Positions.SetPosition14(player.Position14);
                            reader.Skills.SetSkill1(player.Skill1);
                            reader.Skills.SetSkill2(player.Skill2);
                            reader.Skills.SetSkill3(player.Skill3);
                            reader.Skills.SetSkill4(player.Skill4);
                            reader.Skills.SetSkill5(player.Skill5);
                            reader.Skills.SetSkill6(player.Skill6);
                            reader.Skills.SetSkill7(player.Skill7);
                            reader.Skills.SetSkill8(player.Skill8);
                            reader.Skills.SetSkill9(player.Skill9);
                            reader.Skills.SetSkill10(player.Skill10);
                            reader.Skills.SetSkill11(player.Skill11);
                            reader.Skills.SetSkill12(player.Skill12);
                            reader.Skills.SetSkill13(player.Skill13);
                            reader.Skills.SetSkill14(player.Skill14);
                            reader.Skills.SetSkill15(player.Skill15);
                            reader.Skills.SetSkill16(player.Skill16);
                            reader.Skills.SetSkill17(player.Skill17);
                            reader.Skills.SetSkill18(player.Skill18);
                            reader.Skills.SetSkill19(player.Skill19);
                            reader.Skills.SetSkill20(player.Skill20);
                            reader.Skills.SetSkill21(player.Skill21);
                            reader.Skills.SetSkill22(player.Skill22);
                            reader.Skills.SetSkill23(player.Skill23);
                            reader.Skills.SetSkill24(player.Skill24);
                            reader.Skills.SetSkill25(player.Skill25);
                            reader.Skills.SetSkill26(player.Skill26);
                            reader.Skills.SetSkill27(player.Skill27);
                            reader.Skills.SetSkill28(player.Skill28);
                            reader.Skills.SetSkill29(player.Skill29);
                            reader.Skills.SetSkill30(player.Skill30);
                            reader.Skills.SetSkill31(player.Skill31);
                            reader.Style.SetStyle1(player.Style1);
                            reader.Style.SetStyle2(player.Style2);
                            reader.Style.SetStyle3(player.Style3);
                            reader.Style.SetStyle4(player.Style4);
                            reader.Style.SetStyle5(player.Style5);
                            reader.Style.SetStyle6(player.Style6);
                            reader.Skills.SetSkill32(player.Skill32);
                            reader.Physique.SetPhysique1(player.Physique1);
                            reader.Physique.SetPhysique2(player.Physique2);
                            reader.Appearance.SetAppearance1(player.Appearance1);
                            // ToLower makes the face type match case-insensitive. A null FaceType
                            // throws here, and the handler around this loop reports it.
                            if (player.FaceType.ToLower().Equals("special"))
                            {
                                // Byte 163 is tested against eight ranges of eight values each.
                                // The first set is 17–24, 81–88, 145–152 and 209–216; the second
                                // set is 33–40, 97–104, 161–168 and 225–232. A "special" face
                                // whose byte lies in neither set is reset to a fixed value in the
                                // else branch.
                                if ((((reader.Bytes[163] >= 17) && (reader.Bytes[163] <= 24)) 
                                            || ((reader.Bytes[163] >= 81) && (reader.Bytes[163] <= 88)) 
                                            || ((reader.Bytes[163] >= 145) && (reader.Bytes[163] <= 152)) 
                                            || ((reader.Bytes[163] >= 209) && (reader.Bytes[163] <= 216)) 
                                            || ((reader.Bytes[163] >= 33) && (reader.Bytes[163] <= 40)) 
                                            || ((reader.Bytes[163] >= 97) && (reader.Bytes[163] <= 104)) 
                                            || ((reader.Bytes[163] >= 161) && (reader.Bytes[163] <= 168)) 
                                            || ((reader.Bytes[163] >= 225) && (reader.Bytes[163] <= 232))))
                                {
                                    // This branch handles the first set; within it, adding 64
                                    // moves a value one range up, so 20 becomes 84 and 150 becomes
                                    // 214.
                                    if ((((reader.Bytes[163] >= 17) && (reader.Bytes[163] <= 24)) 
                                                || ((reader.Bytes[163] >= 81) && (reader.Bytes[163] <= 88)) 
                                                || ((reader.Bytes[163] >= 145) && (reader.Bytes[163] <= 152)) 
                                                || ((reader.Bytes[163] >= 209) && (reader.Bytes[163] <= 216))))
                                    {
                                        // With AppearanceFlag1 set, values in 17–24 or 145–152 are
                                        // shifted up by 64, while values already in 81–88 or
                                        // 209–216 stay as they are; for example, 20 becomes 84 and
                                        // 85 stays 85.
                                        if (player.AppearanceFlag1)
                                        {
                                            if ((((reader.Bytes[163] < 81) 
                                                        || (reader.Bytes[163] > 88)) 
                                                        && ((reader.Bytes[163] < 209) 
                                                        || (reader.Bytes[163] > 216))))
                                            {
                                                reader.Bytes[163] += 64;
                                            }
                                        }
                                        // With AppearanceFlag1 clear, the shift applies only when
                                        // Appearance3 is in 3832–5226 and the byte is outside
                                        // 17–24 and 145–152, so 85 with Appearance3 4000 becomes
                                        // 149.
                                        if (((player.AppearanceFlag1 == false) 
                                                    && ((reader.Bytes[163] < 17) || (reader.Bytes[163] > 24)) 
                                                    && ((reader.Bytes[163] < 145) || (reader.Bytes[163] > 152)) 
                                                    && ((reader.Bytes[163] < 17) || (reader.Bytes[163] > 24)) 
                                                    && ((reader.Bytes[163] < 145) || (reader.Bytes[163] > 152)) 
                                                    && ((player.Appearance3 >= 3832) && (player.Appearance3 <= 5226))))
                                        {
                                            reader.Bytes[163] += 64;
                                        }
                                    }
                                    else
                                    {
                                        // Values from the second set are first lowered by
                                        // ErrorIcon and then given the same flag-driven shifts as
                                        // the first set.
                                        if ((((reader.Bytes[163] >= 33) && (reader.Bytes[163] <= 40)) 
                                                    || ((reader.Bytes[163] >= 97) && (reader.Bytes[163] <= 104)) 
                                                    || ((reader.Bytes[163] >= 161) && (reader.Bytes[163] <= 168)) 
                                                    || ((reader.Bytes[163] >= 225) && (reader.Bytes[163] <= 232))))
                                        {
                                            reader.Bytes[163] -= ErrorIcon;
                                            if (player.AppearanceFlag1)
                                            {
                                                if ((((reader.Bytes[163] < 81) 
                                                            || (reader.Bytes[163] > 88)) 
                                                            && ((reader.Bytes[163] < 209) 
                                                            || (reader.Bytes[163] > 216))))
                                                {
                                                    reader.Bytes[163] += 64;
                                                }
                                            }
                                            if (((player.AppearanceFlag1 == false) 
                                                        && ((reader.Bytes[163] < 17) || (reader.Bytes[163] > 24)) 
                                                        && ((reader.Bytes[163] < 145) || (reader.Bytes[163] > 152)) 
                                                        && ((player.Appearance3 >= 3832) && (player.Appearance3 <= 5226))))
                                            {
                                                reader.Bytes[163] += 64;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // A special face whose byte matched no range is forced to 24
                                    // when AppearanceFlag2 is set and AppearanceFlag1 is clear,
                                    // and to 88 in every other flag combination.
                                    if (((player.AppearanceFlag2 == true) 
                                                && (player.AppearanceFlag1 == false)))
                                    {
                                        reader.Bytes[163] = 24;
                                    }
                                    else
                                    {
                                        reader.Bytes[163] = 88;
                                    }
                                }
                            }
                            else
                            {
                                // "scan" faces work on the second set: with AppearanceFlag1,
                                // values in 33–40 or 161–168 gain 64, so 35 becomes 99; without
                                // it, values outside 33–40 and 161–168 gain 64.
                                if (player.FaceType.ToLower().Equals("scan"))
                                {
                                    if ((((reader.Bytes[163] >= 33) && (reader.Bytes[163] <= 40)) 
                                                || ((reader.Bytes[163] >= 97) && (reader.Bytes[163] <= 104)) 
                                                || ((reader.Bytes[163] >= 161) && (reader.Bytes[163] <= 168)) 
                                                || ((reader.Bytes[163] >= 225) && (reader.Bytes[163] <= 232))))
                                    {
                                        if (player.AppearanceFlag1)
                                        {
                                            if (((reader.Bytes[163] 
                                                        < 97 
                                                        || reader.Bytes[163] 
                                                        > 104) 
                                                        && (reader.Bytes[163] 
                                                        < 225 || 
                                                        reader.Bytes[163] 
                                                        > 232)))
                                            {
                                                reader.Bytes[163] += 64;
                                            }
                                        }
                                        if (((player.AppearanceFlag1 == false) 
                                                    && (((reader.Bytes[163] 
                                                    < 33 
                                                    || reader.Bytes[163] 
                                                    > 40) 
                                                    && (reader.Bytes[163] 
                                                    < 161 || 
                                                    reader.Bytes[163] 
                                                    > 168)))))
                                        {
                                            reader.Bytes[163] += 64;
                                        }
                                    }
                                    else
                                    {
                                        // A scan byte outside the second set is rebuilt from its
                                        // remainder modulo ErrorIcon, placed in the 96 range when
                                        // AppearanceFlag1 is set and in the 32 range otherwise.
                                        int remainder = (reader.Bytes[163] % ErrorIcon);
                                        if (player.AppearanceFlag1)
                                        {
                                            reader.Bytes[163] = ((byte)((96 + remainder)));
                                        }
                                        else
                                        {
                                            reader.Bytes[163] = ((byte)((32 + remainder)));
                                        }
                                    }
                                }
                                else
                                {
                                    // "build" faces check the ranges 1–8, 65–72, 129–136 and
                                    // 193–200; a byte in none of them goes through the reset path
                                    // below, and a byte in one of them goes through the else path.
                                    if (player.FaceType.ToLower().Equals("build"))
                                    {
                                        if (((((reader.Bytes[163] 
                                                        < 1) 
                                                        || reader.Bytes[163] 
                                                        > 8) 
                                                        && ((reader.Bytes[163] 
                                                        < 65 
                                                        || reader.Bytes[163] 
                                                        > 72) 
                                                        && ((reader.Bytes[163] 
                                                        < 193 
                                                        || reader.Bytes[163] 
                                                        > 200) 
                                                        && ((reader.Bytes[163] 
                                                        < 129 
                                                        || reader.Bytes[163] 
                                                        > 136)))))))
                                        {
                                            // The byte is set to 72 before the flag tests, so the
                                            // AppearanceFlag1 check that follows finds it inside
                                            // 65–72 and makes no change.
                                            reader.Bytes[163] = 72;
                                            if (player.AppearanceFlag1)
                                            {
                                                if (((reader.Bytes[163] 
                                                            < 65 
                                                            || reader.Bytes[163] 
                                                            > 72) 
                                                            && ((reader.Bytes[163] 
                                                            < 193) 
                                                            || (reader.Bytes[163] 
                                                            > 200))))
                                                {
                                                    if (((player.Appearance3 >= 3832) 
                                                                && (player.Appearance3 <= 5226)))
                                                    {
                                                        reader.Bytes[163] = 72;
                                                    }
                                                    else
                                                    {
                                                        reader.Bytes[163] = 8;
                                                    }
                                                }
                                            }
                                            // Without AppearanceFlag1, the byte is set to 72 again
                                            // unless it already lies in 1–8 or 129–136; after the
                                            // assignment above it is 72, so it stays 72.
                                            if (!(player.AppearanceFlag1 
                                                        || ((reader.Bytes[163] >= 1) && (reader.Bytes[163] <= 8)) 
                                                        || ((reader.Bytes[163] >= 129) && (reader.Bytes[163] <= 136))))
                                            {
                                                reader.Bytes[163] = 72;
                                            }
                                        }
                                        else
                                        {
                                            // For a build byte already in one of its ranges,
                                            // AppearanceFlag1 moves values outside 65–72 and
                                            // 193–200 to 72 when Appearance3 is in 3832–5226 and
                                            // to 8 otherwise; for example, 3 with Appearance3 4000
                                            // becomes 72, and 3 with 100 becomes 8.
                                            if (player.AppearanceFlag1)
                                            {
                                                if (((reader.Bytes[163] 
                                                            < 65 
                                                            || reader.Bytes[163] 
                                                            > 72) 
                                                            && ((reader.Bytes[163] 
                                                            < 193) 
                                                            || (reader.Bytes[163] 
                                                            > 200))))
                                                {
                                                    if (((player.Appearance3 >= 3832) 
                                                                && (player.Appearance3 <= 5226)))
                                                    {
                                                        reader.Bytes[163] = 72;
                                                    }
                                                    else
                                                    {
                                                        reader.Bytes[163] = 8;
                                                    }
                                                }
                                            }
                                            // Byte 211 keeps its low seven bits and gets its top
                                            // bit set, so 37 becomes 165 and 200 stays 200.
                                            int lowBits = (reader.Bytes[211] % 128);
                                            reader.Bytes[211] = System.Convert.ToByte((128.0 
                                                            + System.Convert.ToDouble(lowBits)));
                                        }
                                    }
                                    else
                                    {
                                        // A "default" face byte outside 1–8 and 129–136 is reset
                                        // to 8, so 50 becomes 8 and 130 is kept. Face types other
                                        // than the four names handled here leave the byte as it
                                        // is.
                                        if (player.FaceType.ToLower().Equals("default"))
                                        {
                                            if (((reader.Bytes[163] 
                                                            < 1 || 
                                                            reader.Bytes[163] 
                                                            > 8) 
                                                            && (reader.Bytes[163] 
                                                            < 129 || 
                                                            reader.Bytes[163] 
                                                            > 136)))
                                            {
                                                reader.Bytes[163] = 8;
                                            }
                                        }
                                    }
                                }
                            }
                            // Appearance2 is written here for every face type except "special",
                            // and for "special" only when the value is outside 727–2226. In-range
                            // special values are handled by the AppearanceFlag2 block below.
                            if (((player.FaceType.ToLower().Equals("special") == false) 
                                        || ((player.Appearance2 < 727) 
                                        || (player.Appearance2 > 2226))))
                            {
                                reader.Appearance.SetAppearance2(player.Appearance2);
                            }
                            // Appearance3 follows the same rule with the range 3832–5226.
                            if (((player.FaceType.ToLower().Equals("special") == false) 
                                        || ((player.Appearance3 < 3832) 
                                        || (player.Appearance3 > 5226))))
                            {
                                reader.Appearance.SetAppearance3(player.Appearance3);
                            }
                            // With AppearanceFlag2 set, in-range Appearance2 values for "special"
                            // or "scan" are written. Together with the check above, a special face
                            // with Appearance2 1000 keeps the record's old value unless
                            // AppearanceFlag2 is set.
                            if (player.AppearanceFlag2)
                            {
                                if ((player.FaceType.ToLower().Equals("special") 
                                            || player.FaceType.ToLower().Equals("scan")))
                                {
                                    if ((player.Appearance2 >= 727 
                                                && (player.Appearance2 <= 2226)))
                                    {
                                        reader.Appearance.SetAppearance2(player.Appearance2);
                                    }
                                }
                            }
                            // Same gate for Appearance3: a special face with Appearance3 4000 is
                            // written only when AppearanceFlag2 is set; scan values were already
                            // written above and are simply written again.
                            if (player.AppearanceFlag2)
                            {
                                if ((player.FaceType.ToLower().Equals("special") 
                                            || player.FaceType.ToLower().Equals("scan")))
                                {
                                    if ((player.Appearance3 >= 3832 
                                                && (player.Appearance3 <= 5226)))
                                    {
                                        reader.Appearance.SetAppearance3(player.Appearance3);
                                    }
                                }
                            }
                        }
                        // The finished record goes back into the same slot it was read from, using
                        // the offset formula used at the start of the pass.
                        System.Buffer.BlockCopy(record, 0, data, (PlayerDataOffset 
                                        + (i * ExpectedFileSize)), ExpectedFileSize);
                        reader = null;
                        // One step per player means the bar equals PlayerCount once every slot has
                        // been written back.
                        progress.progressBar.Value += 1;
                    }
                    }
                    catch (System.Exception error)
                    {
                        // Any exception in the loop is shown first, then the form is restored and
                        // the dialog closed before the failure notice; the method returns before
                        // any disk write.
                        System.Windows.Forms.MessageBox.Show(error.Message);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        this.Enabled = true;
                        progress.Close();
                        System.Windows.Forms.MessageBox.Show("Database saving process failed", "error", System.Windows.Forms.MessageBoxButtons.OK, (System.Windows.Forms.MessageBoxIcon)ErrorIcon);
                        return;
                    }
                    try
                    {
                        // The bar is hidden for the writing stage because the writer and the
                        // external tool report no progress.
                        progress.progressBar.Visible = false;
                        progress.messageLabel.Text = " Writing to disk ...";
                        progress.Refresh();
                        Checksum.Crc32Writer writer = new Checksum.Crc32Writer();
                        // The tool runs only when WriteFile returns true; a false result goes
                        // straight to the failure notice in the else branch.
                        if (writer.WriteFile(ref data, true, GetStatusText()))
                        {
                            try
                            {
                                System.Diagnostics.Process process = new System.Diagnostics.Process();
                                process.StartInfo = new System.Diagnostics.ProcessStartInfo();
                                process.StartInfo.CreateNoWindow = true;
                                process.StartInfo.UseShellExecute = false;
                                // Standard error is redirected so the tool's messages can be shown
                                // in the status box.
                                process.StartInfo.RedirectStandardError = true;
                                // The tool path is passed unquoted, as Mono does not strip quotes
                                // from it; a folder containing spaces still resolves.
                                process.StartInfo.FileName = ((System.Windows.Forms.Application.StartupPath
                                            + "\\utils\\UnZlib\\zlibtool.exe"));
                                // The argument is the file chosen in the open dialog, wrapped in
                                // double quotes so a path with spaces reaches the tool as one
                                // argument.
                                process.StartInfo.Arguments = (("\"" + openFileDialog.FileName) 
                                            + "\"");
                                System.Diagnostics.Process zlibProcess = System.Diagnostics.Process.Start(process.StartInfo);
                                try
                                {
                                    // Standard error is read to the end before WaitForExit, which
                                    // avoids a wait that never ends when the tool fills the pipe
                                    // buffer while no one reads it.
                                    StatusBox.Text = zlibProcess.StandardError.ReadToEnd();
                                    zlibProcess.WaitForExit();
                                }
                                finally
                                {
                                    if ((zlibProcess != null))
                                    {
                                        ((System.IDisposable)(zlibProcess)).Dispose();
                                    }
                                }
                                // Only when the tool left a ".zlib" file does File.Replace put it
                                // in place of the chosen file, keeping the replaced file as
                                // ".bck"; without that output nothing is swapped.
                                if (System.IO.File.Exists((openFileDialog.FileName + ".zlib")))
                                {
                                    System.IO.File.Replace((openFileDialog.FileName + ".zlib"), openFileDialog.FileName, (openFileDialog.FileName + ".bck"));
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // Failures starting the tool or replacing the file end the save
                                // here, so the buffer is not reloaded and no success message
                                // appears.
                                System.Windows.Forms.MessageBox.Show(("Unknown Error!\n\nError message: " + ex.Message), "Error", System.Windows.Forms.MessageBoxButtons.OK, (System.Windows.Forms.MessageBoxIcon)ErrorIcon);
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                this.Enabled = true;
                                progress.Close();
                                return;
                            }
                            // The data in memory is read again from the plain bytes just written,
                            // which File.Replace kept as the ".bck" beside the packed database.
                            DecompressedDatabase = System.IO.File.ReadAllBytes((GetStatusText() + ".bck"));
                            // These lines run after the reload succeeds; if the ".bck" file is
                            // missing, ReadAllBytes throws and the outer handler reports the
                            // failure instead.
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            this.Enabled = true;
                            progress.Close();
                            System.Windows.Forms.MessageBox.Show("Database saved successfully", "DB saved", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            // The status box, which showed the tool's error output, is overwritten
                            // with the success text.
                            StatusBox.Text = "DB saved successfully";
                        }
                        else
                        {
                            // When the writer reports failure, no external tool runs, and the user
                            // sees the same failure notice used elsewhere.
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            this.Enabled = true;
                            progress.Close();
                            System.Windows.Forms.MessageBox.Show("Database saving process failed", "error", System.Windows.Forms.MessageBoxButtons.OK, (System.Windows.Forms.MessageBoxIcon)ErrorIcon);
                        }
                    }
                    catch (System.Exception error)
                    {
                        // This handler covers the writer, the reload and the dialog updates in the
                        // outer try, showing the exception text before the generic failure notice.
                        System.Windows.Forms.MessageBox.Show(error.Message);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        this.Enabled = true;
                        progress.Close();
                        System.Windows.Forms.MessageBox.Show("Database saving process failed", "error", System.Windows.Forms.MessageBoxButtons.OK, (System.Windows.Forms.MessageBoxIcon)ErrorIcon);
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
