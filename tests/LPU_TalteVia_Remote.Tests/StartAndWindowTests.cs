/*
 * These xUnit tests drive the configurator's main window through the ProgramWindow helper. That
 * helper opens the window, finds controls by name, clicks menu items, reads private fields and
 * polls for conditions or new forms. Each test opens its own window in a using block, so the
 * window is disposed when the test ends. The tests check the start-up state, the COM settings
 * dialog round trip, the colour theme and font size switches, and the about box. Window.Info is
 * the text the tests search for lines the window writes, such as "SERIAL COM SETTINGS:" and "Color
 * Theme changed".
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

using LPU_TalteVia_Remote.CustomFormControls;
using LPU_TalteVia_Remote.Forms;
using Xunit;

namespace LPU_TalteVia_Remote.Tests
{
    public class StartAndWindowTests
    {
        // Outside Windows the service folders and files are made in the working folder under these names
        private const string DescriptionFile = "C:\\LPU_DATA_LOGS_RECORDS\\\\DATA\\LPU_PARAMETER_DESCRIPTIONS.txt";

        [Fact]
        public void J1_StartSetsUpFoldersDescriptionFileGridsAndGraph()
        {
            using (ProgramWindow Window = new ProgramWindow())
            {
                foreach (string Folder in new[] { "DATA", "LOGS", "RECORDS" })
                {
                    // Passing Folder as the message makes a failed assertion name the missing
                    // folder.
                    Assert.True(Directory.Exists(Path.Combine(Window.Folder, "C:\\LPU_DATA_LOGS_RECORDS\\\\" + Folder)), Folder);
                }

                string[] Lines = File.ReadAllLines(Path.Combine(Window.Folder, DescriptionFile));
                // The file holds one line per parameter index, 0 to 99, each in the form
                // index|name|description|`|. The four lines checked here are spot checks of that
                // format.
                Assert.Equal(100, Lines.Length);
                Assert.Equal("0|ARM_DISARM_Stat|Description no. 0|`|", Lines[0]);
                Assert.Equal("1|PARAMETER_PLACEHOLDER_1|Description no. 1|`|", Lines[1]);
                Assert.Equal("57|ZONE_TO_RLY_MAP|Description no. 57|`|", Lines[57]);
                Assert.Equal("98|PARAM_98|Description no. 98|`|", Lines[98]);

                DataGridView MemMap = Window.Find<DataGridView>("DGVMemMapItems");
                // All grid reads go through ProgramWindow.Ui and use the value it returns, not
                // touching the control directly from the test.
                Assert.Equal(100, ProgramWindow.Ui(() => MemMap.Rows.Count));
                // Column 1 of the memory map holds the parameter name, the same name as the second
                // field of the description file's line for that index.
                Assert.Equal("SENSOR_ACUITY", ProgramWindow.Ui(() => MemMap.Rows[3].Cells[1].Value));

                foreach (string Grid in new[] { "DGVZonesConfig", "DGVAlgPConfig", "DGVRlyConfig" })
                {
                    DataGridView Settings = Window.Find<DataGridView>(Grid);
                    // Each settings grid starts with eight rows, but only the first is visible.
                    Assert.Equal(8, ProgramWindow.Ui(() => Settings.Rows.Count));
                    Assert.Equal(1, ProgramWindow.Ui(() => Settings.Rows.GetRowCount(DataGridViewElementStates.Visible)));
                    Assert.True(ProgramWindow.Ui(() => Settings.Rows[0].Visible), Grid);
                }
                Assert.Equal("Sensitivity", ProgramWindow.Ui(() => Window.Find<DataGridView>("DGVAlgPConfig").Columns[0].HeaderText));

                byte[] Signal = (byte[])Window.Field("GrphSignalHist");
                // The expected byte uses the same float formula. sin(0.1608) is about 0.1601,
                // times 127 is about 20.33, plus 128 is 148.33, and the cast to byte truncates
                // that to 148.
                Assert.Equal((byte)(128f + 127f * (float)Math.Sin(0.16f + 0.0008f)), Signal[0]);
                // With a centre of 128 and an amplitude of 127 the range is 1 to 255. These bounds
                // show the buffer reaches near both peaks.
                Assert.True(Signal.Max() > 250 && Signal.Min() < 5);

                Assert.Equal("DISCONNECTED", ProgramWindow.Ui(() => Window.Find<Label>("LblStatusStrip_CONNECTION_STAT_INDICATOR").Text));
                // With no connection the zone selector is disabled and nothing is chosen for
                // display.
                Assert.False(ProgramWindow.Ui(() => Window.Find<GroupBox>("GrpBox_SELECT_ZONE").Enabled));
                Assert.Equal("Display NONE", ProgramWindow.Ui(() => Window.Find<ComboBox>("CBOX_SelectZoneToDisp").Text));
                Assert.Equal("HORIZ. GRID: 1 second", ProgramWindow.Ui(() => Window.Find<Label>("Lbl_GrphGridHorizRez").Text));
            }
        }

        [Fact]
        public void J2_ComSettingsDialogListsPresetsHelpsAndHandsBackOnOkOnly()
        {
            using (ProgramWindow Window = new ProgramWindow())
            {
                Window.ClickMenu("ToolStripMenuItem_COM_SETTINGS");
                Form Dialog = ProgramWindow.WaitForForm(form => form is COM_Settings_Form, "the COM settings dialog");
                // Find with true searches nested containers, and the first match is cast to
                // ComboBox.
                Func<string, ComboBox> Combo = name => ProgramWindow.Ui(() => (ComboBox)Dialog.Controls.Find(name, true)[0]);

                ComboBox Ports = Combo("CmbBox_SerSettings_COM_PORT");
                string[] Listed = ProgramWindow.Ui(() => Ports.Items.Cast<object>().Select(item => item.ToString()).ToArray());
                Assert.Equal("AUTO DETECT", Listed[0]);
                // After AUTO DETECT the list must start with the system's port names in
                // GetPortNames order. Take lets any further entries follow them.
                Assert.Equal(SerialPort.GetPortNames(), Listed.Skip(1).Take(SerialPort.GetPortNames().Length));
                Assert.Equal("230400", ProgramWindow.Ui(() => Combo("CmbBox_SerSettings_BAUD_RATE").Text));
                Assert.Equal("None", ProgramWindow.Ui(() => Combo("CmbBox_SerSettings_PARITY_BIT").Text));
                Assert.Equal("One", ProgramWindow.Ui(() => Combo("CmbBox_SerSettings_STOP_BITS").Text));
                Assert.Equal("8", ProgramWindow.Ui(() => Combo("CmbBox_SerSettings_DATA_BITS").Text));

                // F1 on a control shows its Tag in the help box
                ComboBox Baud = Combo("CmbBox_SerSettings_BAUD_RATE");
                // Raise calls the protected OnHelpRequested by name, the handler an F1 press would
                // reach.
                ProgramWindow.Raise(Baud, "OnHelpRequested", new HelpEventArgs(Point.Empty));
                Assert.Equal("Select communication speed (Baud Rate). Default value: 230400.",
                    ProgramWindow.Ui(() => Dialog.Controls.Find("TxtBoxHELP_TEXT", true)[0].Text));

                // The refresh button lists the ports again with AUTO DETECT chosen
                ProgramWindow.Ui(() => Ports.SelectedIndex = Ports.Items.Count - 1);
                Button Refresh = ProgramWindow.Ui(() => (Button)Dialog.Controls.Find("Btn_SERCOMM_RFRSHCOMLIST", true)[0]);
                ProgramWindow.Ui(() => Refresh.PerformClick());
                Assert.Equal(0, ProgramWindow.Ui(() => Ports.SelectedIndex));
                Assert.Equal("AUTO DETECT", ProgramWindow.Ui(() => Ports.Items[0]));

                // OK hands the settings back; every data-bits choice is one a serial port takes (5 to 8)
                ProgramWindow.Ui(() => Ports.SelectedItem = ProgramWindow.LpuPort);
                // Baud index 3 and parity index 2 are the choices later read back as 9600 and
                // Even.
                ProgramWindow.Ui(() => Combo("CmbBox_SerSettings_BAUD_RATE").SelectedIndex = 3);
                ProgramWindow.Ui(() => Combo("CmbBox_SerSettings_PARITY_BIT").SelectedIndex = 2);
                Assert.All(ProgramWindow.Ui(() => Combo("CmbBox_SerSettings_DATA_BITS").Items.Cast<object>().Select(item => item.ToString()).ToArray()),
                    bits => Assert.InRange(int.Parse(bits), 5, 8));
                Button OK = ProgramWindow.Ui(() => (Button)Dialog.Controls.Find("BtnOK", true)[0]);
                // The click is queued with Post, not run with Ui. The test then waits until the
                // main window writes the settings to Info.
                ProgramWindow.Post(() => OK.PerformClick());
                Window.WaitForInfo("SERIAL COM SETTINGS:");
                // ProgramWindow.LpuPort, selected above, is the port reported here as COM7.
                Assert.Contains("PORT NAME:\tCOM7", Window.Info);
                Assert.Contains("BAUD RATE:\t9600", Window.Info);
                Assert.Contains("PARITY:\t\tEven", Window.Info);

                // The next dialog is preset from those settings, the port too; Cancel hands nothing back
                Window.ClickMenu("ToolStripMenuItem_COM_SETTINGS");
                // The form != Dialog test makes sure a new dialog instance is found, not the first
                // one.
                Form Second = ProgramWindow.WaitForForm(form => form is COM_Settings_Form && form != Dialog, "the COM settings dialog");
                Assert.Equal("COM7", ProgramWindow.Ui(() => Second.Controls.Find("CmbBox_SerSettings_COM_PORT", true)[0].Text));
                Assert.Equal("9600", ProgramWindow.Ui(() => Second.Controls.Find("CmbBox_SerSettings_BAUD_RATE", true)[0].Text));
                Assert.Equal("Even", ProgramWindow.Ui(() => Second.Controls.Find("CmbBox_SerSettings_PARITY_BIT", true)[0].Text));
                // Recording the length lets the test show that Cancel writes nothing to Info.
                int InfoLength = Window.Info.Length;
                Button Cancel = ProgramWindow.Ui(() => (Button)Second.Controls.Find("BtnCancel", true)[0]);
                ProgramWindow.Ui(() => Cancel.PerformClick());
                // Cancel closes the dialog, and it ends up disposed.
                Assert.True(ProgramWindow.Ui(() => Second.IsDisposed));
                Assert.Equal(InfoLength, Window.Info.Length);
            }
        }

        [Fact]
        public void J18_ColorThemeAndFontSizeRestyleTheWindow()
        {
            using (ProgramWindow Window = new ProgramWindow())
            {
                Window.ClickMenu("ToolStripMenuItem_COLOR_MODERNUI");
                Window.WaitForInfo("Color Theme changed");
                // The ModernUI theme gives the graph page a dark background and white custom
                // borders, and keeps OldLace grid cells.
                Assert.Equal(Color.FromArgb(34, 36, 49), ProgramWindow.Ui(() => Window.Find<TabPage>("TabPageGraph").BackColor));
                Assert.Equal(Color.White, ProgramWindow.Ui(() => Window.Find<GroupBoxCustomBorder>("GrpBoxCustomBorder_SelectCELL").BorderColor));
                Assert.Equal(Color.OldLace, ProgramWindow.Ui(() => Window.Find<DataGridView>("DGVAlgPConfig").Rows[0].Cells[0].Style.BackColor));

                Window.ClickMenu("ToolStripMenuItem_COLOR_PLAINWHT");
                // WaitFor polls until the plain white background appears, and the border and cell
                // checks follow once it has.
                ProgramWindow.WaitFor(() => Window.Find<TabPage>("TabPageGraph").BackColor == Color.White, "the plain white theme");
                Assert.Equal(Color.Black, ProgramWindow.Ui(() => Window.Find<GroupBoxCustomBorder>("GrpBoxCustomBorder_SelectCELL").BorderColor));
                Assert.Equal(Color.White, ProgramWindow.Ui(() => Window.Find<DataGridView>("DGVAlgPConfig").Rows[0].Cells[0].Style.BackColor));

                // The drop-down items are Small, Medium and Large at indices 0, 1 and 2.
                ToolStripItemCollection Sizes = Window.Menu("ToolStripMenuItem_UI_FONT_SIZE").DropDownItems;
                // The checked item texts are joined with commas, so a single name means exactly
                // one size is checked. Two checked items would give a string such as
                // "Small,Large".
                Func<string> Checked = () => ProgramWindow.Ui(() => string.Join(",", Sizes.Cast<ToolStripMenuItem>().Where(item => item.Checked).Select(item => item.Text)));
                Assert.Equal("Small", Checked());

                ProgramWindow.Post(() => Sizes[2].PerformClick());
                // The button width of 95 is the signal that the large font layout has been applied
                // before the other sizes are read.
                ProgramWindow.WaitFor(() => Window.Find<Button>("BtnSetErrIO").Width == 95, "the large font");
                Assert.Equal("Large", Checked());
                Assert.Equal(12f, ProgramWindow.Ui(() => Window.Find<GroupBox>("GrpBox_SELECT_ZONE").Font.Size));
                // Large font also widens the graph control panel to 240.
                Assert.Equal(240, ProgramWindow.Ui(() => Window.Find<TableLayoutPanel>("TblLayoutPnl_GRPH_CONTROLS").Width));

                ProgramWindow.Post(() => Sizes[1].PerformClick());
                // Medium font sets the same button to width 85.
                ProgramWindow.WaitFor(() => Window.Find<Button>("BtnSetErrIO").Width == 85, "the medium font");
                Assert.Equal("Medium", Checked());

                // Clicking the checked size again leaves it checked
                ProgramWindow.Ui(() => Sizes[1].PerformClick());
                Assert.Equal("Medium", Checked());
                // Medium corresponds to a 9.75 point label font.
                Assert.Equal(9.75f, ProgramWindow.Ui(() => Window.Find<Label>("LblEnterParamValToWrite").Font.Size));
            }
        }

        [Fact]
        public void J19_HelpAboutOpensTheAboutBox()
        {
            using (ProgramWindow Window = new ProgramWindow())
            {
                Window.ClickMenu("ToolStripMenuItem_ABOUT");
                Form About = ProgramWindow.WaitForForm(form => form is AboutBox_LPU_REMOTE_CONFIG_TALTEVIA, "the about box");
                // The product name and version labels are filled in when the about box opens.
                Assert.Equal("LPU TalteVia Remote Configurator", ProgramWindow.Ui(() => About.Controls.Find("LblProductName", true)[0].Text));
                Assert.Equal("Version 1.0.0.0", ProgramWindow.Ui(() => About.Controls.Find("LblVersion", true)[0].Text));
                // The about box is closed here, before the using block disposes the main window.
                ProgramWindow.Ui(() => About.Close());
            }
        }
    }
}
