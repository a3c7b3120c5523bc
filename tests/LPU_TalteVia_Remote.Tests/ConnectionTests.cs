/*
 * Drives the main window through the ProgramWindow helper to check serial connection behaviour:
 * connecting and disconnecting, the scan for the unit's port, the signature check, a port that
 * fails to open, and commands given while closed. Each test builds its own window in a using
 * block, so the window is disposed when the test ends. State is read back through Ui, Find, Menu
 * and the Info text. Message boxes the program raises are answered with AnswerMessageBox in the
 * order they open.
 */
using System.Windows.Forms;

using Xunit;

namespace LPU_TalteVia_Remote.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void J3_ConnectAndDisconnectTurnTheWindow()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                // After Connect, the button's label reads its disconnect text, and the zone
                // selection and the LPU command menu become usable.
                Window.Connect();
                Assert.Equal("Disconnect Serial COM", ProgramWindow.Ui(() => Window.Find<Button>("BtnSerialConnectDisconnect").Text));
                Assert.True(ProgramWindow.Ui(() => Window.Find<GroupBox>("GrpBox_SELECT_ZONE").Enabled));
                Assert.True(ProgramWindow.Ui(() => Window.Menu("ToolStripMenuItem_LPU_COMMANDS").Enabled));
                Assert.Contains("COM7 CONNECTED.", Window.Info);

                // The disconnect is waited for rather than asserted at once, because the button's
                // text changes only once the click has been handled.
                Window.Click("BtnSerialConnectDisconnect");
                ProgramWindow.WaitFor(() => Window.Find<Button>("BtnSerialConnectDisconnect").Text == "Connect Serial COM", "the disconnection");
                // Disconnecting undoes each effect of connecting: the status strip text, the zone
                // group, the menu, and an info line asking for reconnection.
                Assert.Equal("DISCONNECTED", ProgramWindow.Ui(() => Window.Find<Label>("LblStatusStrip_CONNECTION_STAT_INDICATOR").Text));
                Assert.False(ProgramWindow.Ui(() => Window.Find<GroupBox>("GrpBox_SELECT_ZONE").Enabled));
                Assert.False(ProgramWindow.Ui(() => Window.Menu("ToolStripMenuItem_LPU_COMMANDS").Enabled));
                Assert.Contains("COM7 DISCONNECTED. Please reconnect.", Window.Info);
            }
        }

        [Fact]
        public void AutoDetectReportsThatNoLpuPortIsFound()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                // Clicking connect without first calling Connect or ChoosePort starts a scan of
                // the available ports. No port is identified as the unit here, so the button keeps
                // its connect label.
                Window.Click("BtnSerialConnectDisconnect");
                Window.WaitForInfo("COULD NOT IDENTIFY LPU SERIAL PORT.");
                Assert.Contains("BEGINNING SCAN AVAILABLE PORTS.", Window.Info);
                Assert.Equal("Connect Serial COM", ProgramWindow.Ui(() => Window.Find<Button>("BtnSerialConnectDisconnect").Text));
            }
        }

        [Fact]
        public void SignatureCheckReportsTheVersionAndRefusesAnotherSignature()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                // TestLPUValidCnx is invoked directly on the form. With parameter 98 untouched it
                // returns true and writes the software version into the info text.
                Assert.True((bool)Window.Call("TestLPUValidCnx"));
                Assert.Contains("LPU S.W. VER:" + System.Environment.NewLine + "1.4.0.2", Window.Info);

                // Writing 4660 into cell 1 of parameter 98 changes one of the eight words read
                // back, and that one word is enough to make the check fail.
                Window.WriteMemMap(98, 1, "4660");
                Assert.Equal(new ushort[] { 0xCCCC, 4660, 0x6666, 0x9999, 1, 4, 0, 2 }, Window.ReadMemMap(98));
                Assert.False((bool)Window.Call("TestLPUValidCnx"));
            }
        }

        [Fact]
        public void AnOpenFailureShowsItsMessage()
        {
            // Built without withLpu, the chosen port cannot be opened. The click raises two
            // message boxes in turn, first with the exception's type and then with the plain
            // reason, which also goes to the info text.
            using (ProgramWindow Window = new ProgramWindow())
            {
                Window.ChoosePort(ProgramWindow.LpuPort);
                Window.Click("BtnSerialConnectDisconnect");
                Assert.StartsWith("Exception openning COM port. Exception type: System.IO.IOException", ProgramWindow.AnswerMessageBox());
                Assert.Equal("Could not open the COM port. Selected port is in an invalid state.", ProgramWindow.AnswerMessageBox());
                Window.WaitForInfo("Selected port is in an invalid state.");
                Assert.Equal("Connect Serial COM", ProgramWindow.Ui(() => Window.Find<Button>("BtnSerialConnectDisconnect").Text));
            }
        }

        [Fact]
        public void CommandsWhileDisconnectedGiveTheDisconnectedAlert()
        {
            using (ProgramWindow Window = new ProgramWindow())
            {
                // With no connection, the read button only warns in a message box.
                Window.Click("Btn_READ_SETTINGS_FROM_LPU");
                Assert.Equal("Serial Port disconnected, please reconnect", ProgramWindow.AnswerMessageBox());

                // A grid edit with the port closed is not sent
                DataGridView Relays = Window.Find<DataGridView>("DGVRlyConfig");
                // Setting the cell's Value is enough to run the grid's change handling, which
                // writes its refusal to the info text.
                ProgramWindow.Ui(() => Relays.Rows[0].Cells[2].Value = true);
                Assert.Contains("Com Port closed. Please establish serial connection before attempting to send data", Window.Info);
            }
        }
    }
}
