/*
 * Checks the main form right after App.Start and through two state changes. One is the
 * detailed-view box moving tab pages and gamePanel between the tab control and the form; the other
 * is hot-plugging through HeadsetStandIn, which disables and then re-enables the headset controls.
 * Control reads go through Ui.Run, and changes driven by background detection are polled with
 * Ui.WaitFor instead of being asserted at once.
 */
using System.Windows.Forms;
using Xunit;

namespace GALSARIA.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartFindsTheHeadsetAndEnablesTheGui()
        {
            var form = App.Start();
            Assert.Equal("Sierra", PX51Form.CurrentDeviceName);
            Assert.Equal(HeadsetConnectionManager.PX51HeadsetPlatforms.TB_Sierra, PX51Form.CurrentHeadsetPlatform);
            Assert.Equal(25, PX51HIDBlocks.sizeHIDBlock);
            Assert.True(Ui.Run(() => App.Control<Button>("btnGamePreset").Enabled && App.Control<Button>("btnRefreshDiag").Enabled));
            Assert.Equal("Sierra is attached", Ui.Run(() => App.Field<ToolStripStatusLabel>("toolStripStatusLabel1").Text));
            Assert.Equal("1.2", Ui.Run(() => App.Control<TextBox>("txtFirmware").Text));
        }

        [Fact]
        public void ViewSwitchMovesTheTabPages()
        {
            App.Start();
            var tabMain = Ui.Run(() => App.Control<TabControl>("tabMain"));
            var detailed = Ui.Run(() => App.Control<CheckBox>("cbxDetailedView"));
            Assert.True(Ui.Run(() => tabMain.TabPages.ContainsKey("tabEffects") && !tabMain.TabPages.ContainsKey("tabChatEng")));
            // Unchecking swaps tabEffects for tabChatEng and places gamePanel directly on the
            // form; checking again puts both back.
            Ui.Run(() => detailed.Checked = false);
            Assert.True(Ui.Run(() => !tabMain.TabPages.ContainsKey("tabEffects") && tabMain.TabPages.ContainsKey("tabChatEng")
                && App.Control<Panel>("gamePanel").Parent is Form));
            Ui.Run(() => detailed.Checked = true);
            Assert.True(Ui.Run(() => tabMain.TabPages.ContainsKey("tabEffects") && App.Control<Panel>("gamePanel").Parent is TabPage));
        }

        [Fact]
        public void HotPlugDisablesAndRestoresTheHeadset()
        {
            App.Start();
            HeadsetStandIn.Detach();
            Assert.True(Ui.WaitFor(() => !App.Control<Button>("btnGamePreset").Enabled));
            HeadsetStandIn.Attach();
            Assert.True(Ui.WaitFor(() => App.Control<Button>("btnGamePreset").Enabled));
        }
    }
}
