/*
 * Checks that the parameter description file can be edited by the program named in EDITOR, and
 * that a refresh shows the edit in the memory map tab.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Xunit;

namespace LPU_TalteVia_Remote.Tests
{
    public class DescriptionFileEditTests
    {
        [Fact]
        public void J16_AnEditInNotepadShowsAfterRefresh()
        {
            using (ProgramWindow Window = new ProgramWindow())
            {
                // On Unix a backslash is not a path separator, so the Windows-style path becomes
                // one file name inside the window's folder.
                string DescriptionFile = Path.Combine(Window.Folder, "C:\\LPU_DATA_LOGS_RECORDS\\\\DATA\\LPU_PARAMETER_DESCRIPTIONS.txt");
                string Editor = Path.Combine(Window.Folder, "edit.sh");
                // The script edits its file argument in place. sed rewrites the text of entry 5,
                // and the \n in the replacement becomes a newline, so that entry now spans two
                // lines.
                File.WriteAllText(Editor, "#!/bin/sh\nsed -i 's/Description no. 5|/Valve five opens\\nwhen armed.|/' \"$1\"\n");
                System.Diagnostics.Process.Start("chmod", "+x " + Editor).WaitForExit();
                Environment.SetEnvironmentVariable("EDITOR", Editor);

                Window.Click("BtnEditTxtDescFile");
                // The edit happens in another process, so the file is polled until the new text
                // appears.
                ProgramWindow.WaitFor(() => File.ReadAllText(DescriptionFile).Contains("Valve five"), "the edited file");

                Window.Click("BtnRfrshParamDescList");
                DataGridView MemMap = Window.Find<DataGridView>("DGVMemMapItems");
                ProgramWindow.Ui(() => MemMap.CurrentCell = MemMap.Rows[5].Cells[0]);
                // The line break comes back as Environment.NewLine, and the list still has 100
                // rows, so the two-line entry counts as one.
                Assert.Equal("Valve five opens" + Environment.NewLine + "when armed.", ProgramWindow.Ui(() => Window.Find<TextBox>("MultiLinetextBoxDispParamDesc").Text));
                Assert.Equal(100, ProgramWindow.Ui(() => MemMap.Rows.Count));
            }
        }
    }
}
