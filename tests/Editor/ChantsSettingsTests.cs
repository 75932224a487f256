using System.Windows.Forms;
using editor;
using editor.Controls;
using Xunit;

namespace Tests.Editor
{
    // The chants of a team: ChantsSettings shows them in nine ChantSlotFileSelectors and hands
    // them back; only the used slots can be edited, and only while the default slot is linked.
    public class ChantsSettingsTests
    {
        [Fact]
        public void ChantsSetOnATeamComeBackSlotBySlotAndOnlyUsedSlotsAreEditable()
        {
            var chants = new ChantsPES();
            chants.CountOfUsedSlots = 3;
            for (int i = 0; i < 3; i++)
                chants.ChantSlots.Add(new ChantSlotPES { SlotID = 100 + i, ImgFileID = 15 });

            using (var control = new ChantsSettings())
            {
                control.SetChants(chants);
                control.SetLinkedSlot(16);

                ChantsPES back = control.GetChants();
                Assert.Equal(3, back.CountOfUsedSlots);
                Assert.Equal(9, back.ChantSlots.Count);
                Assert.Equal(102, back.ChantSlots[2].SlotID);
                Assert.Equal("unnamed_102.adx", back.ChantSlots[2].SlotName);
                Assert.Equal("dt0F.img", back.ChantSlots[2].ImgFileName);

                int editable = 0;
                foreach (Control c in control.Controls[0].Controls)
                    if (c is ChantSlotFileSelector && c.Enabled) editable++;
                Assert.Equal(3, editable);
            }
        }
    }
}
