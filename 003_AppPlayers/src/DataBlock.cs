/*
 * Holds one player record as a mutable, cloneable object: mostly private backing fields, a few
 * public fields, and pass-through properties over some of them. The parameterless constructor
 * builds an empty record. The reader constructor sets up the same collections, stores its fourth
 * argument in teamId and then hands the reader and the other two integers to ReadRecord. Two
 * static string tables, FieldNames and Headers, are filled by StringBlob.ReadBlobString calls when
 * the type is initialized. PropertyChanged handlers collect in one private delegate that both
 * constructors seed with a no-op, so the field starts non-null.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Collections.Generic;
using System.ComponentModel;

namespace App.Players
{
    public sealed partial class DataBlock : System.ICloneable
    {
        #region property change handler
        /// <summary>
        /// Backing delegate for PropertyChanged. Both constructors assign an empty anonymous
        /// delegate first, and no caller holds a reference to it, so it cannot be removed and the
        /// field stays non-null however many handlers are added and removed.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Event used to update the binding properties when a property changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Adding and removing go straight to the private delegate field without locking, so
            // concurrent subscribers on different threads can lose updates.
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }
        #endregion

        /// <summary>
        /// Starts as an empty list in both constructors, so it is never null straight after
        /// construction.
        /// </summary>
        public List<short> Tags;
        /// <summary>
        /// Neither constructor assigns Payload directly, so after the parameterless constructor it
        /// is null until a caller sets it.
        /// </summary>
        public byte[] Payload;
        /// <summary>
        /// Both constructors set this to false; none of the property setters shown change it.
        /// </summary>
        public bool isDirty;
        public short Index;
        /// <summary>
        /// Set from the reader constructor's last argument. The parameterless constructor leaves it
        /// at the int default of 0.
        /// </summary>
        public int teamId;

        private int playerId;
        private string playerName;
        private string shirtName;
        private byte attackRating;
        private byte defenceRating;
        private byte bodyBalanceRating;
        private byte staminaRating;
        private byte topSpeedRating;
        private byte defAwareness;
        private byte response2;
        private byte agility2;
        private byte dribbleAccuracy;
        private byte dribbleSpeed;
        private byte positioningRating;
        private byte reflexesRating;
        private byte crossingRating;
        private byte finishingRating;
        private byte shotAccuracy;
        private byte composureRating;
        private byte fkAccuracy;
        private byte formRating;
        private byte fitnessLevel;
        private byte jump2;
        private byte ageYears;
        private byte atkAwareness;
        private byte injuryDays;
        private byte mentality2;
        private byte contractYears;
        private byte teamWork;
        private byte condition2;
        private byte scoutRating;
        private byte loyaltyRating;
        private byte boots2;
        private bool isInjured;
        private bool gloves2;
        private bool isCaptain;
        private bool isTransferListed;
        private bool isYouth;
        private bool isRetired;
        private byte nationalityCode;
        private byte positionCode;
        private bool hasLoan;
        private bool isStarter;
        private bool isRested;
        private bool isNationalTeam;
        private byte kitNumberCode;
        private byte lhWisbandColor;
        private byte homeRegion;
        private byte mood;
        private byte fatigueLevel;
        private byte experienceLevel;
        private int neckLength;
        private int neckWidth;
        private int seasonAppearances;
        private int careerGoals;
        private int careerAppearances;
        private int marketValue;
        private int armCircumference;
        private int legCircumference;
        private int calfCircumference;
        private int legLength;
        private int headLength;
        private int headWidth;
        private int bonusPoints;
        private byte skinColor;
        private byte eyesColor;
        private byte discipline;
        private bool defaultHair;
        private bool defaultFace;
        private short debutYear;
        private short hairId;
        /// <summary>
        /// Color here is the System.Windows.Media struct, so an unset value is the all-zero default
        /// rather than null.
        /// </summary>
        private Color hairColor2;
        private byte pkStyle;
        private byte fkStyle;
        private byte dribbleStyle;
        private byte dropStyle;
        private byte goalCelebrate1;
        private byte goalCelebrate2;
        private byte faceType;
        private byte skinTone;
        private byte eyeColor;
        private byte hairColor;
        private byte bodyType;
        private byte heightCode;
        private short kitSize;
        private byte age2;
        /// <summary>
        /// This array and the next three get fixed lengths of 15, 29, 23 and 2 in both
        /// constructors. Any index outside those bounds throws IndexOutOfRangeException, so both
        /// constructors must keep the same sizes.
        /// </summary>
        private Boolean[] positionFlags;
        private Boolean[] skillFlagsB;
        private Boolean[] preferenceFlags;
        private Boolean[] hiddenFlags;
        private byte balance2;

        #region constructors
        /// <summary>
        /// Constructor, initializes all binding properties
        /// </summary>
        public DataBlock()
        {
            // Seeding with a no-op lets code invoke propertyChanged directly without first
            // checking for null.
            propertyChanged = delegate { };
            Tags = new List<short>();
            isDirty = false;
            // These lengths must match the ones in the reader constructor, or records made by the
            // two paths would hold flag arrays of different sizes.
            positionFlags = new Boolean[15];
            skillFlagsB = new Boolean[29];
            preferenceFlags = new Boolean[23];
            hiddenFlags = new Boolean[2];
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="r">binary reader</param>
        public DataBlock(System.IO.BinaryReader r, int k, int j, int _main_sub_position_pointer)
        {
            propertyChanged = delegate { };

            Tags = new List<short>();
            // Stored before reading, so teamId is already set while ReadRecord runs, and it keeps
            // this value unless ReadRecord assigns it.
            teamId = _main_sub_position_pointer;
            isDirty = false;
            positionFlags = new Boolean[15];
            skillFlagsB = new Boolean[29];
            preferenceFlags = new Boolean[23];
            hiddenFlags = new Boolean[2];

            // Called last, after Tags and all four flag arrays are allocated, so anything
            // ReadRecord does with them finds them non-null. The reader is used from its current
            // position and k and j are passed through unchanged.
            ReadRecord(r, k, j);
        }
        #endregion

        /// <summary>
        /// Static, so the 14 entries are built once during type initialization and shared by every
        /// instance. If any ReadBlobString call throws, the type fails to initialize and every
        /// later use of DataBlock throws TypeInitializationException.
        /// </summary>
        private static string[] FieldNames = new string[] {
            StringBlob.ReadBlobString(16399),
            StringBlob.ReadBlobString(16404),
            StringBlob.ReadBlobString(16411),
            StringBlob.ReadBlobString(16416),
            StringBlob.ReadBlobString(16421),
            StringBlob.ReadBlobString(16426),
            StringBlob.ReadBlobString(16433),
            StringBlob.ReadBlobString(16440),
            StringBlob.ReadBlobString(16447),
            StringBlob.ReadBlobString(16454),
            StringBlob.ReadBlobString(16461),
            StringBlob.ReadBlobString(16468),
            StringBlob.ReadBlobString(16475),
            StringBlob.ReadBlobString(16480)
        };

        /// <summary>
        /// Public table of 93 strings, also filled once at type initialization. readonly only stops
        /// the field from being reassigned; callers can still overwrite individual elements, and
        /// that would affect every user of the table.
        /// </summary>
        public static readonly string[] Headers = new string[] {
            StringBlob.ReadBlobString(16485),
            StringBlob.ReadBlobString(16490),
            StringBlob.ReadBlobString(16499),
            StringBlob.ReadBlobString(16526),
            StringBlob.ReadBlobString(16537),
            StringBlob.ReadBlobString(16560),
            StringBlob.ReadBlobString(16567),
            StringBlob.ReadBlobString(16588),
            StringBlob.ReadBlobString(16609),
            StringBlob.ReadBlobString(16636),
            StringBlob.ReadBlobString(16663),
            StringBlob.ReadBlobString(16682),
            StringBlob.ReadBlobString(16701),
            StringBlob.ReadBlobString(16714),
            StringBlob.ReadBlobString(16727),
            StringBlob.ReadBlobString(16742),
            StringBlob.ReadBlobString(16767),
            StringBlob.ReadBlobString(16782),
            StringBlob.ReadBlobString(16801),
            StringBlob.ReadBlobString(16830),
            StringBlob.ReadBlobString(16861),
            StringBlob.ReadBlobString(16894),
            StringBlob.ReadBlobString(16921),
            StringBlob.ReadBlobString(16960),
            StringBlob.ReadBlobString(16993),
            StringBlob.ReadBlobString(17030),
            StringBlob.ReadBlobString(17061),
            StringBlob.ReadBlobString(17088),
            StringBlob.ReadBlobString(17109),
            StringBlob.ReadBlobString(17146),
            StringBlob.ReadBlobString(17159),
            StringBlob.ReadBlobString(17190),
            StringBlob.ReadBlobString(17199),
            StringBlob.ReadBlobString(17224),
            StringBlob.ReadBlobString(17243),
            StringBlob.ReadBlobString(17270),
            StringBlob.ReadBlobString(17287),
            StringBlob.ReadBlobString(17296),
            StringBlob.ReadBlobString(17333),
            StringBlob.ReadBlobString(17372),
            StringBlob.ReadBlobString(17407),
            StringBlob.ReadBlobString(17436),
            StringBlob.ReadBlobString(17463),
            StringBlob.ReadBlobString(17494),
            StringBlob.ReadBlobString(17523),
            StringBlob.ReadBlobString(17558),
            StringBlob.ReadBlobString(17589),
            StringBlob.ReadBlobString(17618),
            StringBlob.ReadBlobString(17653),
            StringBlob.ReadBlobString(17686),
            StringBlob.ReadBlobString(17717),
            StringBlob.ReadBlobString(17742),
            StringBlob.ReadBlobString(17775),
            StringBlob.ReadBlobString(17808),
            StringBlob.ReadBlobString(17841),
            StringBlob.ReadBlobString(17878),
            StringBlob.ReadBlobString(17911),
            StringBlob.ReadBlobString(17936),
            StringBlob.ReadBlobString(17973),
            StringBlob.ReadBlobString(18002),
            StringBlob.ReadBlobString(18047),
            StringBlob.ReadBlobString(18072),
            StringBlob.ReadBlobString(18111),
            StringBlob.ReadBlobString(18146),
            StringBlob.ReadBlobString(18183),
            StringBlob.ReadBlobString(18218),
            StringBlob.ReadBlobString(18251),
            StringBlob.ReadBlobString(18280),
            StringBlob.ReadBlobString(18305),
            StringBlob.ReadBlobString(18338),
            StringBlob.ReadBlobString(18373),
            StringBlob.ReadBlobString(18410),
            StringBlob.ReadBlobString(18445),
            StringBlob.ReadBlobString(18470),
            StringBlob.ReadBlobString(18505),
            StringBlob.ReadBlobString(18540),
            StringBlob.ReadBlobString(18575),
            StringBlob.ReadBlobString(18604),
            StringBlob.ReadBlobString(18641),
            StringBlob.ReadBlobString(18692),
            StringBlob.ReadBlobString(18731),
            StringBlob.ReadBlobString(18772),
            StringBlob.ReadBlobString(18809),
            StringBlob.ReadBlobString(18848),
            StringBlob.ReadBlobString(18887),
            StringBlob.ReadBlobString(18924),
            StringBlob.ReadBlobString(18967),
            StringBlob.ReadBlobString(18994),
            StringBlob.ReadBlobString(19035),
            StringBlob.ReadBlobString(19076),
            StringBlob.ReadBlobString(19113),
            StringBlob.ReadBlobString(19146),
            StringBlob.ReadBlobString(19179)
        };

        /// <summary>
        /// A plain pass-through to playerId. Setting it raises no PropertyChanged and leaves
        /// isDirty alone, so bound views and change tracking do not see the new value on their own.
        /// </summary>
        public int id
        {
            get { return playerId; }
            set { playerId = value; }
        }

        /// <summary>
        /// Accepts any string, including null or empty, with no validation or change notification.
        /// </summary>
        public string name
        {
            get { return playerName; }
            set { playerName = value; }
        }

        /// <summary>
        /// Like name, this only stores the value and does not limit its length or content.
        /// </summary>
        public string shirt_name
        {
            get { return shirtName; }
            set { shirtName = value; }
        }

        /// <summary>
        /// The byte type limits the value to 0–255; no further range check or notification happens
        /// here. An int converted to byte in an unchecked context wraps, for example 300 becomes
        /// 44.
        /// </summary>
        public byte attack
        {
            get { return attackRating; }
            set { attackRating = value; }
        }

        /// <summary>
        /// Same pattern as attack: a direct read and write of defenceRating with no side effects.
        /// </summary>
        public byte defence
        {
            get { return defenceRating; }
            set { defenceRating = value; }
        }

        /// <summary>
        /// Backed by bodyBalanceRating. Setting it does not raise PropertyChanged or set isDirty.
        /// </summary>
        public byte body_balance
        {
            get { return bodyBalanceRating; }
            set { bodyBalanceRating = value; }
        }

        /// <summary>
        /// Stores the value in staminaRating unchanged, so any value from 0 to 255 is accepted.
        /// </summary>
        public byte stamina
        {
            get { return staminaRating; }
            set { staminaRating = value; }
        }

        /// <summary>
        /// Last of the shown pass-through properties. It reads and writes topSpeedRating directly,
        /// with no notification.
        /// </summary>
        public byte top_speed
        {
            get { return topSpeedRating; }
            set { topSpeedRating = value; }
        }
    }
}
