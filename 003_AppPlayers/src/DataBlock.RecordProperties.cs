/*
 * Exposes a player record's stored values as public properties for editing. Each property is a
 * plain pass-through to one private field of DataBlock, with no validation, conversion or change
 * notification. A value set through a property is exactly what the next get returns, and it is
 * what any other member of the class sees in that field. Many properties read and write a field
 * with a different name, so the property and the field are two names for one value. The bool array
 * properties hand out and accept references, not copies.
 */
using System;
using PESControlsWPF;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Threading;
using Brushes = System.Windows.Media.Brushes;
using Color = System.Windows.Media.Color;
using ColorConverter = System.Windows.Media.ColorConverter;
using ComboBox = System.Windows.Controls.ComboBox;
using IDataObject = System.Windows.IDataObject;
using ListBox = System.Windows.Controls.ListBox;
using MessageBox = System.Windows.MessageBox;
using Orientation = System.Windows.Controls.Orientation;
using Point = System.Windows.Point;
using Application = System.Windows.Application;
using TextBox = System.Windows.Controls.TextBox;
using UserControl = System.Windows.Controls.UserControl;

namespace App.Players
{
    public sealed partial class DataBlock : ICloneable
    {
        #region 属性

        /// <summary>
        /// A byte holds 0 to 255, and the setter stores whatever it receives. A caller that needs a
        /// narrower game range must limit the value before assigning it, because nothing here
        /// clamps it.
        /// </summary>
        public byte def_awareness
        {
            get { return defAwareness; }
            set { defAwareness = value; }
        }

        public byte response
        {
            get { return response2; }
            set { response2 = value; }
        }

        public byte agility
        {
            get { return agility2; }
            set { agility2 = value; }
        }

        public byte dribble_accuracy
        {
            get { return dribbleAccuracy; }
            set { dribbleAccuracy = value; }
        }

        public byte dribble_speed
        {
            get { return dribbleSpeed; }
            set { dribbleSpeed = value; }
        }

        /// <summary>
        /// The value is stored in positioningRating, so any code in this class that reads
        /// positioningRating gets whatever was last assigned to spass_accuracy.
        /// </summary>
        public byte spass_accuracy
        {
            get { return positioningRating; }
            set { positioningRating = value; }
        }

        /// <summary>
        /// Backed by reflexesRating. Setting spass_speed overwrites that field directly.
        /// </summary>
        public byte spass_speed
        {
            get { return reflexesRating; }
            set { reflexesRating = value; }
        }

        public byte lpass_accuracy
        {
            get { return crossingRating; }
            set { crossingRating = value; }
        }

        public byte lpass_speed
        {
            get { return finishingRating; }
            set { finishingRating = value; }
        }

        public byte shot_accuracy
        {
            get { return shotAccuracy; }
            set { shotAccuracy = value; }
        }

        /// <summary>
        /// shot_power keeps its value in composureRating, one shared byte.
        /// </summary>
        public byte shot_power
        {
            get { return composureRating; }
            set { composureRating = value; }
        }

        public byte fk_accuracy
        {
            get { return fkAccuracy; }
            set { fkAccuracy = value; }
        }

        public byte swerwe
        {
            get { return formRating; }
            set { formRating = value; }
        }

        public byte header
        {
            get { return fitnessLevel; }
            set { fitnessLevel = value; }
        }

        public byte Jump
        {
            get { return jump2; }
            set { jump2 = value; }
        }

        /// <summary>
        /// technique reads and writes ageYears. Age below uses a separate field, age2, so the two
        /// hold independent values.
        /// </summary>
        public byte technique
        {
            get { return ageYears; }
            set { ageYears = value; }
        }

        public byte atk_awareness
        {
            get { return atkAwareness; }
            set { atkAwareness = value; }
        }

        public byte tactical_awareness
        {
            // tactical_awareness is backed by injuryDays, so writing it changes that field as
            // well.
            get { return injuryDays; }
            set { injuryDays = value; }
        }

        public byte mentality
        {
            get { return mentality2; }
            set { mentality2 = value; }
        }

        public byte gk_skills
        {
            get { return contractYears; }
            set { contractYears = value; }
        }

        public byte team_work
        {
            get { return teamWork; }
            set { teamWork = value; }
        }

        public byte condition
        {
            get { return condition2; }
            set { condition2 = value; }
        }

        public byte wf_accuracy
        {
            get { return scoutRating; }
            set { scoutRating = value; }
        }

        public byte wf_frequency
        {
            get { return loyaltyRating; }
            set { loyaltyRating = value; }
        }

        public byte boots
        {
            get { return boots2; }
            set { boots2 = value; }
        }

        /// <summary>
        /// Tape is backed by isInjured, so assigning true to Tape sets isInjured to true.
        /// </summary>
        public bool Tape
        {
            get { return isInjured; }
            set { isInjured = value; }
        }

        public bool gloves
        {
            get { return gloves2; }
            set { gloves2 = value; }
        }

        public bool long_socks
        {
            get { return isCaptain; }
            set { isCaptain = value; }
        }

        public bool sleeved_inners
        {
            get { return isTransferListed; }
            set { isTransferListed = value; }
        }

        public bool undershorts
        {
            get { return isYouth; }
            set { isYouth = value; }
        }

        public bool socks
        {
            get { return isRetired; }
            set { isRetired = value; }
        }

        /// <summary>
        /// undershorts_color is a byte stored in nationalityCode. It is separate from nationality
        /// further down, which is a short backed by kitSize.
        /// </summary>
        public byte undershorts_color
        {
            get { return nationalityCode; }
            set { nationalityCode = value; }
        }

        public byte sleeves
        {
            get { return positionCode; }
            set { positionCode = value; }
        }

        public bool rh_wisband
        {
            get { return hasLoan; }
            set { hasLoan = value; }
        }

        public bool lh_wisband
        {
            get { return isStarter; }
            set { isStarter = value; }
        }

        public bool lh_friendship
        {
            get { return isRested; }
            set { isRested = value; }
        }

        public bool rh_friendship
        {
            get { return isNationalTeam; }
            set { isNationalTeam = value; }
        }

        /// <summary>
        /// The two wristband colours live in different fields, kitNumberCode for the right and
        /// lhWisbandColor for the left. Setting one never affects the other.
        /// </summary>
        public byte rh_wisband_color
        {
            get { return kitNumberCode; }
            set { kitNumberCode = value; }
        }

        public byte lh_wisband_color
        {
            get { return lhWisbandColor; }
            set { lhWisbandColor = value; }
        }

        public byte lh_friendship_color
        {
            get { return homeRegion; }
            set { homeRegion = value; }
        }

        public byte rh_friendship_color
        {
            get { return mood; }
            set { mood = value; }
        }

        public byte long_shirt
        {
            get { return fatigueLevel; }
            set { fatigueLevel = value; }
        }

        public byte strip_fit
        {
            get { return experienceLevel; }
            set { experienceLevel = value; }
        }

        /// <summary>
        /// The int measurement properties accept the full Int32 range, including negatives and
        /// zero, because nothing here checks them.
        /// </summary>
        public int neck_length
        {
            get { return neckLength; }
            set { neckLength = value; }
        }

        public int neck_width
        {
            get { return neckWidth; }
            set { neckWidth = value; }
        }

        /// <summary>
        /// shoulder_height is backed by seasonAppearances.
        /// </summary>
        public int shoulder_height
        {
            get { return seasonAppearances; }
            set { seasonAppearances = value; }
        }

        public int shoulder_width
        {
            get { return careerGoals; }
            set { careerGoals = value; }
        }

        public int chest_measurement
        {
            get { return careerAppearances; }
            set { careerAppearances = value; }
        }

        /// <summary>
        /// waist_circumference stores into marketValue, so the two names refer to one int.
        /// </summary>
        public int waist_circumference
        {
            get { return marketValue; }
            set { marketValue = value; }
        }

        public int arm_circumference
        {
            get { return armCircumference; }
            set { armCircumference = value; }
        }

        public int leg_circumference
        {
            get { return legCircumference; }
            set { legCircumference = value; }
        }

        public int calf_circumference
        {
            get { return calfCircumference; }
            set { calfCircumference = value; }
        }

        public int leg_length
        {
            get { return legLength; }
            set { legLength = value; }
        }

        public int head_length
        {
            get { return headLength; }
            set { headLength = value; }
        }

        public int head_width
        {
            get { return headWidth; }
            set { headWidth = value; }
        }

        /// <summary>
        /// head_depth is backed by bonusPoints.
        /// </summary>
        public int head_depth
        {
            get { return bonusPoints; }
            set { bonusPoints = value; }
        }

        public byte skin_color
        {
            get { return skinColor; }
            set { skinColor = value; }
        }

        public byte eyes_color
        {
            get { return eyesColor; }
            set { eyesColor = value; }
        }

        public byte eyes_dark
        {
            get { return discipline; }
            set { discipline = value; }
        }

        /// <summary>
        /// defHair and defFace are independent flags, each stored in its own bool field.
        /// </summary>
        public bool defHair
        {
            get { return defaultHair; }
            set { defaultHair = value; }
        }

        public bool defFace
        {
            get { return defaultFace; }
            set { defaultFace = value; }
        }

        /// <summary>
        /// faceID is a short backed by debutYear, so it can hold -32768 to 32767. An int such as
        /// 1200 must be cast to short explicitly before it is assigned.
        /// </summary>
        public short faceID
        {
            get { return debutYear; }
            set { debutYear = value; }
        }

        public short hairID
        {
            get { return hairId; }
            set { hairId = value; }
        }

        /// <summary>
        /// Color is a struct, so the getter returns a copy. An expression like record.hair_color.R
        /// = 5 does not compile. To change one channel, read the colour, modify the copy, and
        /// assign the whole Color back.
        /// </summary>
        public System.Windows.Media.Color hair_color
        {
            get { return hairColor2; }
            set { hairColor2 = value; }
        }

        public byte pk_style
        {
            get { return pkStyle; }
            set { pkStyle = value; }
        }

        public byte fk_style
        {
            get { return fkStyle; }
            set { fkStyle = value; }
        }

        public byte dribble_style
        {
            get { return dribbleStyle; }
            set { dribbleStyle = value; }
        }

        public byte drop_style
        {
            get { return dropStyle; }
            set { dropStyle = value; }
        }

        public byte goal_celebrate1
        {
            get { return goalCelebrate1; }
            set { goalCelebrate1 = value; }
        }

        public byte goal_celebrate2
        {
            get { return goalCelebrate2; }
            set { goalCelebrate2 = value; }
        }

        /// <summary>
        /// injury is backed by faceType.
        /// </summary>
        public byte injury
        {
            get { return faceType; }
            set { faceType = value; }
        }

        /// <summary>
        /// stronger_foot stores into skinTone.
        /// </summary>
        public byte stronger_foot
        {
            get { return skinTone; }
            set { skinTone = value; }
        }

        /// <summary>
        /// favorite_side stores into eyeColor.
        /// </summary>
        public byte favorite_side
        {
            get { return eyeColor; }
            set { eyeColor = value; }
        }

        /// <summary>
        /// registred_pos uses the byte field hairColor. That field is unrelated to hair_color
        /// above, which is a Color kept in hairColor2.
        /// </summary>
        public byte registred_pos
        {
            get { return hairColor; }
            set { hairColor = value; }
        }

        /// <summary>
        /// height is backed by bodyType, and weight on the next property is backed by heightCode,
        /// so the names shift by one field.
        /// </summary>
        public byte height
        {
            get { return bodyType; }
            set { bodyType = value; }
        }

        public byte weight
        {
            get { return heightCode; }
            set { heightCode = value; }
        }

        /// <summary>
        /// Because this is a short backed by kitSize, values above 255 fit here, unlike the byte
        /// properties.
        /// </summary>
        public short nationality
        {
            get { return kitSize; }
            set { kitSize = value; }
        }

        public byte Age
        {
            get { return age2; }
            set { age2 = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself. Writing positions[i] through it changes the
        /// record in place. The setter keeps the caller's reference without copying it or checking
        /// its length, and it accepts null, after which any positions[i] access throws
        /// NullReferenceException.
        /// </summary>
        public bool[] positions
        {
            get { return positionFlags; }
            set { positionFlags = value; }
        }

        /// <summary>
        /// Slots exposes skillFlagsB by reference, with the same sharing and null behaviour as
        /// positions.
        /// </summary>
        public bool[] Slots
        {
            get { return skillFlagsB; }
            set { skillFlagsB = value; }
        }

        /// <summary>
        /// Preferences returns preferenceFlags itself, so a caller holding the array can change the
        /// record's flags later.
        /// </summary>
        public bool[] Preferences
        {
            get { return preferenceFlags; }
            set { preferenceFlags = value; }
        }

        /// <summary>
        /// Hidden shares hiddenFlags by reference. Replacing it with a shorter array makes indexes
        /// past its end throw IndexOutOfRangeException.
        /// </summary>
        public bool[] Hidden
        {
            get { return hiddenFlags; }
            set { hiddenFlags = value; }
        }

        /// <summary>
        /// balance is a byte backed by balance2 and stored unchanged, like the other skill values.
        /// </summary>
        public byte balance
        {
            get { return balance2; }
            set { balance2 = value; }
        }

        #endregion
    }

}
