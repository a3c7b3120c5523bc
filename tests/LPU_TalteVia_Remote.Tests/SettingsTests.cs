using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Xunit;

namespace LPU_TalteVia_Remote.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Returns the cell's boxed value, so assertions must use the same type: a ushort 5 does
        /// not equal an int 5 when both are boxed as object.
        /// </summary>
        private static object Cell(ProgramWindow window, string grid, int row, int column)
        {
            DataGridView Grid = window.Find<DataGridView>(grid);
            return ProgramWindow.Ui(() => Grid.Rows[row].Cells[column].Value);
        }

        /// <summary>Types text into a grid cell and leaves it, as a user edits a cell.</summary>
        private static void TypeIntoCell(ProgramWindow window, string grid, int row, int column, string text)
        {
            DataGridView Grid = window.Find<DataGridView>(grid);
            // Runs as one posted UI message, so a dialog opened by the program's cell handlers
            // does not block the test. EndEdit commits the text through the grid's own parsing.
            ProgramWindow.Post(() =>
            {
                Grid.CurrentCell = Grid.Rows[row].Cells[column];
                Grid.BeginEdit(true);
                Grid.EditingControl.Text = text;
                Grid.EndEdit();
            });
        }

        /// <summary>Clicks a grid's column header.</summary>
        private static void ClickHeader(ProgramWindow window, string grid, int column)
        {
            DataGridView Grid = window.Find<DataGridView>(grid);
            // Row index -1 gives the column's header cell rectangle.
            Rectangle Header = ProgramWindow.Ui(() => Grid.GetCellDisplayRectangle(column, -1, true));
            // Raised at the header's centre as a single left-button press, as a mouse click on the
            // header would.
            ProgramWindow.Raise(Grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, Header.X + Header.Width / 2, Header.Y + Header.Height / 2, 0));
        }

        [Fact]
        public void J8_ReadSettingsFillsTheGridsWithTheUnitsValues()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                Window.Click("Btn_READ_SETTINGS_FROM_LPU");
                Window.WaitForInfo("Reading succeeded");

                // Values are compared as boxed ushorts across the eight columns of the first row,
                // so the grid must store ushort values and not ints or strings.
                Assert.Equal(new object[] { (ushort)50, (ushort)10, (ushort)90, (ushort)40, (ushort)40, (ushort)6, (ushort)1, (ushort)200 },
                    Enumerable.Range(0, 8).Select(column => Cell(Window, "DGVAlgPConfig", 0, column)).ToArray());
                Assert.Equal((ushort)5, Cell(Window, "DGVRlyConfig", 0, 3));
                // Checkbox cells hold booleans, so they are compared as bool.
                Assert.Equal(false, Cell(Window, "DGVRlyConfig", 0, 0));
                Assert.Equal(true, Cell(Window, "DGVZonesConfig", 0, 0));
                Assert.Equal(new object[] { false, false, true, false, false, false, false, false },
                    Enumerable.Range(1, 8).Select(column => Cell(Window, "DGVZonesConfig", 2, column)).ToArray());
            }
        }

        [Fact]
        public void J8_AFailedReadSaysNoLpu()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                // The stopped process keeps its line open but sends nothing, so the read gets no
                // answer.
                Window.Lpu.Hang();
                Window.ClickMenu("ToolStripMenuItem_READ_SETTINGS_FROM_LPU");
                // The program reports the failure in a message box and waits on it, which is why
                // the menu click was posted.
                Assert.Equal("Connection failed. No LPU.", ProgramWindow.AnswerMessageBox());
                Window.WaitForInfo("Connection failed. No LPU.");
                Window.Lpu.Resume();
            }
        }

        [Fact]
        public void J9_WriteSettingsSendsEveryGridValue()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                // The memory map write also sets the grid's timer: 3000 / 2000 = 1 second
                Window.WriteMemMap(0x37, 1, "3000");

                Window.ClickMenu("ToolStripMenuItem_WRITE_SETTINGS_TO_LPU");
                // Writing every grid value takes longer, so the wait is 60 seconds.
                Window.WaitForInfo("Sending all Settings and Algorithm Parameters to LPU took", 0, 60);

                // The grids held the program's starting values: parameter n of zone i is n * i
                Assert.Equal(new ushort[] { 0, 1, 2, 3, 4, 5, 6, 7 }, Window.ReadMemMap(3));
                // A single cell checks that the whole grid row was sent.
                Assert.Equal(new ushort[] { 0, 4, 8, 12, 16, 20, 24, 28 }, Window.ReadMemMap(6));
                Assert.Equal(new ushort[] { 0, 8, 16, 24, 32, 40, 48, 56 }, Window.ReadMemMap(10));
                // Cell 1 of 0x37 reads 2000 rather than the 3000 written earlier, so the write
                // pass replaced it with the grid's 1-second timer; the other cells read 10000.
                Assert.Equal(new ushort[] { 10000, 2000, 10000, 10000, 10000, 10000, 10000, 10000 }, Window.ReadMemMap(0x37));
                Assert.Equal(new ushort[] { 1, 2, 4, 8, 16, 32, 64, 128 }, Window.ReadMemMap(0x39));
            }
        }

        [Fact]
        public void J10_J11_AResetGoesBackToTheFlashRecordAndDisconnects()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                // 111 is saved to flash; 222 is then written to the same cell but not saved, so
                // the unit holds 222 until the reset.
                Window.WriteMemMap(6, 0, "111");
                Window.Click("Btn_SAVE_SETTINGS_TO_LPU_FLASH");
                Window.WaitForInfo("Command to save parameters to FLASH memory sent to LPU");
                Window.WriteMemMap(6, 0, "222");
                Assert.Equal(222, Window.ReadMemMap(6)[0]);

                Window.ClickMenu("ToolStripMenuItem_RESET_LPU");
                // The reset asks for confirmation first; answering OK lets it go ahead.
                Assert.Equal("ARE YOU SURE YOU WANT TO RESTART THE LPU?", ProgramWindow.AnswerMessageBox("OK"));
                Window.WaitForInfo("Command to RESET the LPU sent Serially. Wait a few seconds and try reconnecting to the LPU.");
                Assert.Equal("Connect Serial COM", ProgramWindow.Ui(() => Window.Find<Button>("BtnSerialConnectDisconnect").Text));
                Assert.Equal("DISCONNECTED", ProgramWindow.Ui(() => Window.Find<Label>("LblStatusStrip_CONNECTION_STAT_INDICATOR").Text));

                Window.Click("BtnSerialConnectDisconnect");
                ProgramWindow.WaitFor(() => Window.Find<Label>("LblStatusStrip_CONNECTION_STAT_INDICATOR").Text == "CONNECTED", "the connection");
                // After reconnecting, the cell reads 111 again: the value saved to flash, not the
                // unsaved 222.
                Assert.Equal(111, Window.ReadMemMap(6)[0]);

                // With the unit gone, the command's failure is shown; the unit back, the button connects again
                Window.Lpu.Dispose();
                Window.Lpu = null;
                Window.Click("Btn_SAVE_SETTINGS_TO_LPU_FLASH");
                Assert.Equal("No such file or directory", ProgramWindow.AnswerMessageBox());
                Window.Lpu = new LpuStandIn(Window.Folder, ProgramWindow.LpuPort);
                // Only text added after this point counts, so the earlier "COM7 CONNECTED." from
                // Connect does not satisfy the wait.
                int Start = Window.Info.Length;
                Window.Click("BtnSerialConnectDisconnect");
                Window.WaitForInfo("COM7 CONNECTED.", Start);
            }
        }

        [Fact]
        public void J12_GridEditsAreSentAtOnce()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                DataGridView Zones = Window.Find<DataGridView>("DGVZonesConfig");
                DataGridView Relays = Window.Find<DataGridView>("DGVRlyConfig");

                // Setting values through Ui runs the program's change handlers synchronously
                // inside Invoke, so Info can be checked straight after without waiting.
                ProgramWindow.Ui(() => Zones.Rows[0].Cells[3].Value = true);
                Assert.Contains("Zone: 1 Mapping to Relay 3 set to: True", Window.Info);
                ProgramWindow.Ui(() => Zones.Rows[0].Cells[0].Value = false);
                Assert.Contains("Zone: 1 Arm status set to:False", Window.Info);
                ProgramWindow.Ui(() => Relays.Rows[0].Cells[0].Value = true);
                ProgramWindow.Ui(() => Relays.Rows[0].Cells[1].Value = true);
                ProgramWindow.Ui(() => Relays.Rows[0].Cells[2].Value = true);
                // The relay row's first three checkboxes are all set; the message checked here is
                // the one for the third.
                Assert.Contains("Zone 1 Relay Normally Closed/Normally Open  set to: True", Window.Info);

                int Start = Window.Info.Length;
                TypeIntoCell(Window, "DGVRlyConfig", 0, 3, "3");
                // Typed edits are posted, so the test waits for the new message after Start.
                Window.WaitForInfo("Zone 1 Relay activation duration Timer  set to: 3 Seconds.", Start);
                Start = Window.Info.Length;
                TypeIntoCell(Window, "DGVAlgPConfig", 0, 3, "77");
                Window.WaitForInfo("Parameter: MIN Signal" + Environment.NewLine + "set to value: 77", Start);

                // A value past 16 bits is refused (Mono's grid refuses it in parsing, before the program's own check)
                DataGridView Algorithm = Window.Find<DataGridView>("DGVAlgPConfig");
                Start = Window.Info.Length;
                ProgramWindow.Ui(() =>
                {
                    Algorithm.CurrentCell = Algorithm.Rows[0].Cells[4];
                    Algorithm.BeginEdit(true);
                    Algorithm.EditingControl.Text = "70000";
                    // An assertion that fails inside Ui is rethrown on the test thread by Invoke.
                    // CancelEdit then restores the cell's old value.
                    Assert.False(Algorithm.EndEdit());
                    Algorithm.CancelEdit();
                });
                // The refused edit leaves the cell at 0, and the unchanged Info length shows that
                // nothing was sent.
                Assert.Equal((ushort)0, Cell(Window, "DGVAlgPConfig", 0, 4));
                Assert.Equal(Start, Window.Info.Length);

                Assert.Equal(5, Window.ReadMemMap(0x39)[0]);
                Assert.Equal(0, Window.ReadMemMap(0)[0]);
                Assert.Equal(1, Window.ReadMemMap(0x4E)[0]);
                Assert.Equal(1, Window.ReadMemMap(0x4F)[0]);
                Assert.Equal(1, Window.ReadMemMap(0x38)[0]);
                // The relay timer typed as 3 seconds reads back as 6000, that is 3 × 2000.
                Assert.Equal(6000, Window.ReadMemMap(0x37)[0]);
                // Row 0 of the grid maps to cell 0, so the 77 typed into column 3 shows in
                // parameter 6 and the refused column-4 edit leaves parameter 7 at 40.
                Assert.Equal(77, Window.ReadMemMap(6)[0]);
                Assert.Equal(40, Window.ReadMemMap(7)[0]);

                // A column header's click prints its description
                Window.ShowTab("TabPageGraph");
                ClickHeader(Window, "DGVZonesConfig", 3);
                Assert.Contains("Activate Relay 3 when an alarm is triggered on this Zone.", Window.Info);
                ClickHeader(Window, "DGVAlgPConfig", 0);
                Assert.Contains("Signal sensitivity. Applies only to Zones 1-4.", Window.Info);
                ClickHeader(Window, "DGVRlyConfig", 3);
                Assert.Contains("Relay Timer: The no. of seconds the Relay will remain activated following an alarm.", Window.Info);
            }
        }

        [Fact]
        public void J13_J14_SettingsSavedToAFileLoadBackIntoTheUnit()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                string SettingsFile = Path.Combine(Window.Folder, "settings.csv");

                Window.ClickMenu("ToolStripMenuItem_SAVE_SETTINGS_TO_FILE");
                Window.AnswerFileDialog("DlgSaveSettingsFile", SettingsFile);
                Window.WaitForInfo("Complete.");
                string[] Lines = File.ReadAllLines(SettingsFile);
                // The file has one row per parameter, 14 in all, each starting with the parameter
                // number; Lines[4] is parameter 6 and Lines[11] is parameter 57.
                Assert.Equal(new[] { 0, 3, 4, 5, 6, 7, 8, 9, 10, 55, 56, 57, 78, 79 }, Lines.Select(line => int.Parse(line.Split(',')[0])));
                Assert.Equal("6,40,40,40,40,40,40,40,40", Lines[4]);
                Assert.Equal("57,1,2,4,8,16,32,64,128", Lines[11]);

                // A header row, a blank row and a short row are skipped
                Lines[4] = "6,33,40,40,40,40,40,40,41";
                // Three lines are added before the saved rows. The short row "7,1" would set
                // parameter 7 to 1 if it were read, so the 40 checked below shows it was skipped.
                File.WriteAllLines(SettingsFile, new[] { "PARAM,C1,C2,C3,C4,C5,C6,C7,C8", "", "7,1" }.Concat(Lines));
                Window.ClickMenu("ToolStripMenuItem_LOAD_SETTINGS_FROM_FILE");
                Window.AnswerFileDialog("DlgOpenSettingsFile", SettingsFile);
                // Loading also writes to the unit and ends with the read message, so it gets the
                // longer 60-second wait.
                Window.WaitForInfo("Reading succeeded", 0, 60);

                Assert.Equal((ushort)33, Cell(Window, "DGVAlgPConfig", 0, 3));
                Assert.Equal((ushort)40, Cell(Window, "DGVAlgPConfig", 0, 4));
                // The first and last cells of parameter 6 were edited in the file (33 and 41); the
                // unit now holds the whole edited row.
                Assert.Equal(new ushort[] { 33, 40, 40, 40, 40, 40, 40, 41 }, Window.ReadMemMap(6));
            }
        }

        [Fact]
        public void J13_AFailedReadStopsTheSave()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                Window.Lpu.Hang();
                Window.ClickMenu("ToolStripMenuItem_SAVE_SETTINGS_TO_FILE");
                Window.AnswerFileDialog("DlgSaveSettingsFile", Path.Combine(Window.Folder, "settings.csv"));
                // The hung unit makes the read fail, reported in the parameter values box, and the
                // save goes no further, so "Complete." never appears.
                ProgramWindow.WaitFor(() => Window.ParamValuesText.Contains("Serial Read failed."), "the failed read");
                Assert.DoesNotContain("Complete.", Window.Info);
                Window.Lpu.Resume();
            }
        }

        [Fact]
        public void J15_MemoryMapReadsAndWritesACell()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                // Enumerable.Repeat gives eight ushort 40s, compared element by element with the
                // array that was read back.
                Assert.Equal(Enumerable.Repeat((ushort)40, 8), Window.ReadMemMap(7));
                Assert.Equal("Description no. 7", ProgramWindow.Ui(() => Window.Find<TextBox>("MultiLinetextBoxDispParamDesc").Text));
                Assert.Contains("MAX_Val VALUES:", Window.ParamValuesText);

                // A known parameter also updates the settings grid
                Window.WriteMemMap(7, 2, "55");
                Assert.Equal(new ushort[] { 40, 40, 55, 40, 40, 40, 40, 40 }, Window.ReadMemMap(7));
                // Cell index 2 of parameter 7 maps to row 2, column 4 of the algorithm grid.
                Assert.Equal((ushort)55, Cell(Window, "DGVAlgPConfig", 2, 4));
                // The label counts cells from 1, so cell index 2 shows as CELL 3.
                Assert.Equal("Enter Value for CELL  3:", ProgramWindow.Ui(() => Window.Find<Label>("LblEnterParamValToWrite").Text));
            }
        }

        [Fact]
        public void J15_MemoryMapWriteRefusesEmptyNonDigitAndPast16BitValues()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                TextBox Value = Window.Find<TextBox>("TxtboxParamValtoWrite");
                // The error icon is a private field of the form, reached through Field.
                ErrorProvider ErrorIcon = (ErrorProvider)Window.Field("ErrorProvider_DATA_ENTRY1");
                Window.ShowTab("TabPageMemMap");
                int Start = Window.Info.Length;

                ProgramWindow.Ui(() => Value.Text = "12a");
                Window.Click("BtnWriteParamValToMemMap");
                Assert.StartsWith("Value entered is not numeric", ProgramWindow.AnswerMessageBox());
                // The Validating handler is called directly, with the text box as sender, to see
                // the error it sets for "12a".
                Window.Call("TxtboxParamValtoWrite_Validating", Value, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("Please enter only digits into the text box.", ProgramWindow.Ui(() => ErrorIcon.GetError(Value)));

                ProgramWindow.Ui(() => Value.Text = "");
                // Emptying the text alone clears the error, before any click.
                Assert.Equal("", ProgramWindow.Ui(() => ErrorIcon.GetError(Value)));
                Window.Click("BtnWriteParamValToMemMap");
                Assert.StartsWith("Value entered contains white space", ProgramWindow.AnswerMessageBox());

                // 65536 is one past the largest 16-bit value; 99999999999 is also past the 32-bit
                // range, and both get the same message.
                foreach (string PastRange in new[] { "65536", "99999999999" })
                {
                    ProgramWindow.Ui(() => Value.Text = PastRange);
                    Window.Click("BtnWriteParamValToMemMap");
                    Assert.Equal("Value entered is out of allowed numeric range." + Environment.NewLine + "please enter a value no bigger than 65535", ProgramWindow.AnswerMessageBox());
                }

                // Nothing was sent
                Assert.Equal(Start, Window.Info.Length);
            }
        }

        [Fact]
        public void J17_TestIoListsEachCellsStateAndSetErrIoWritesParameter83()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                // Cell indexes 1, 2 and 3 of parameter 84 are set to 1, 2 and 7; cells 0 and 4 to
                // 7 keep 0.
                Window.WriteMemMap(84, 1, "1");
                Window.WriteMemMap(84, 2, "2");
                Window.WriteMemMap(84, 3, "7");

                Window.Click("BtnTestIO");
                // CELL 8 is the last line the test lists, so once it appears every cell has been
                // listed.
                Window.WaitForInfo("[CELL 8]");
                Assert.Contains("PARAM_84 VALUES:", Window.Info);
                // Going by the values written, 0 is listed as OK, 1 as DISCONNECT, and 2 and 7 as
                // SHORT, with cells counted from 1.
                Assert.Contains("[CELL 1] OK", Window.Info);
                Assert.Contains("[CELL 2] DISCONNECT", Window.Info);
                Assert.Contains("[CELL 3] SHORT", Window.Info);
                Assert.Contains("[CELL 4] SHORT", Window.Info);
                Assert.Contains("[CELL 5] OK", Window.Info);

                Window.Click("BtnSetErrIO");
                Window.WaitForInfo("The value 1 was written to cell 1 of Parameter 83.");
                // Only cell 0 of parameter 83 holds 1; the other seven cells read 0.
                Assert.Equal(new ushort[] { 1, 0, 0, 0, 0, 0, 0, 0 }, Window.ReadMemMap(83));
            }
        }
    }
}
