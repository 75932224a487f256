/*
 * Describes a team's kits as three KitBase records: home player, away player and one goalkeeper
 * kit shared by home and away. Each record holds a slot id, a model, styling numbers and two-byte
 * colour arrays. KitPES can check or set the slot id of all three kits at once. WriteNewValues
 * copies one kit's appearance into another and leaves the target's slot id as it is.
 */
using System;

namespace editor
   {
   public class KitPES
      {
      public KitBase PlayerHome;
      public KitBase PlayerAway;
      public KitBase KeeperHomeAndAway;

      public Boolean StejnySlotProVsechnyDresy
         {
         get
            {
            // True only when all three kits carry the same SlotId; for example 5, 5, 5 gives true,
            // while 5, 5, 6 gives false.
            return ((PlayerAway.SlotId == KeeperHomeAndAway.SlotId) && (KeeperHomeAndAway.SlotId == PlayerHome.SlotId));
            }
         }

      public void NastavStejnySlotProVsechny(int slotID)
         {
         // The chained assignment writes slotID into all three kits and changes no other field.
         PlayerAway.SlotId = KeeperHomeAndAway.SlotId = PlayerHome.SlotId = slotID;
         }

      public KitPES()
         {
         PlayerHome = new KitBase();
         PlayerAway = new KitBase();
         KeeperHomeAndAway = new KitBase();
         }
      }

   [Serializable]
   public class KitBase
      {
      public int SlotId;
      public int Model;
      public int Collar;
      public Byte[] ColorShirt;
      public Byte[] ColorShorts;
      public Byte[] ColorSocks;
      public Byte[] ColorAlternativeInFormationPreview;
      public int Techfit;
      public Boolean Flag;
      public int ShirtNameOnOff;
      public int ShirtNameShape;
      public int ShirtNamePosition;
      public int ShirtNameSize;
      public int BackNumberPositionLeftRight;
      public int BackNumberSize;
      public int SleevePatchShort;
      public int SleevePatchLong;
      public int ShortNumberSize;
      public int ShortNumberLocation;
      public int ShortNumberPositionLeftRight;
      public int ShortNumberPositionUpDown;
      public int FrontNumberSize;
      public int FrontNumberPositionLeftRight;
      public int FrontNumberPositionUpDown;
      public int FrontNumberLocation;
      public int PreviewIconType;

      /// <summary>
      /// Copies every field from n except SlotId, so a kit can take another kit's look while
      /// keeping its own slot. Colour bytes are copied into this kit's existing arrays instead of
      /// sharing n's arrays. Each copy uses this array's length, so n's arrays must be at least
      /// that long or Buffer.BlockCopy throws.
      /// </summary>
      public void WriteNewValues(KitBase n)
         {
         Model = n.Model;
         Collar = n.Collar;
         Flag = n.Flag;
         Techfit = n.Techfit;
         Buffer.BlockCopy(n.ColorShirt, 0, ColorShirt, 0, ColorShirt.Length);
         Buffer.BlockCopy(n.ColorShorts, 0, ColorShorts, 0, ColorShorts.Length);
         Buffer.BlockCopy(n.ColorSocks, 0, ColorSocks, 0, ColorSocks.Length);
         ShirtNameOnOff = n.ShirtNameOnOff;
         ShirtNamePosition = n.ShirtNamePosition;
         ShirtNameShape = n.ShirtNameShape;
         ShirtNameSize = n.ShirtNameSize;
         BackNumberPositionLeftRight = n.BackNumberPositionLeftRight;
         BackNumberSize = n.BackNumberSize;
         ShortNumberLocation = n.ShortNumberLocation;
         ShortNumberPositionLeftRight = n.ShortNumberPositionLeftRight;
         ShortNumberPositionUpDown = n.ShortNumberPositionUpDown;
         ShortNumberSize = n.ShortNumberSize;
         FrontNumberLocation = n.FrontNumberLocation;
         FrontNumberPositionLeftRight = n.FrontNumberPositionLeftRight;
         FrontNumberPositionUpDown = n.FrontNumberPositionUpDown;
         FrontNumberSize = n.FrontNumberSize;
         PreviewIconType = n.PreviewIconType;
         Buffer.BlockCopy(n.ColorAlternativeInFormationPreview, 0, ColorAlternativeInFormationPreview, 0, ColorAlternativeInFormationPreview.Length);
         SleevePatchLong = n.SleevePatchLong;
         SleevePatchShort = n.SleevePatchShort;
         }

      public KitBase()
         {
         // Each colour array starts as two zero bytes; WriteNewValues copies into these existing
         // arrays, so they must be allocated here.
         ColorShirt = new Byte[2];
         ColorShorts = new byte[2];
         ColorSocks = new byte[2];
         ColorAlternativeInFormationPreview = new byte[2];
         }
      }
   }
