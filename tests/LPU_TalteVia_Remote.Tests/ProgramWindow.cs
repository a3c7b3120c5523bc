using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using LPU_TalteVia_Remote.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LPU_TalteVia_Remote.Tests
{
    /// <summary>
    /// The program's main window as Program.Main creates it, shown on the tests' UI thread in a
    /// working folder of its own, with its controls driven by name as a user drives them. Clicks
    /// are posted, so that a dialog the program opens can be answered while its handler waits.
    /// </summary>
    internal sealed class ProgramWindow : IDisposable
    {
        public const string LpuPort = "COM7";
        /// <summary>
        /// Instance members of any visibility, so tests can reach private fields, methods and On...
        /// event raisers.
        /// </summary>
        private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// The hidden form that owns the UI thread's handle; every Invoke and BeginInvoke goes
        /// through it, so all windows in the process share it.
        /// </summary>
        private static readonly Form Host;
        /// <summary>
        /// Exceptions raised on the UI thread, from ThreadException or from posted actions; Dispose
        /// asserts it is empty, and every access holds its lock because both threads touch it.
        /// </summary>
        private static readonly List<Exception> Errors = new List<Exception>();

        public readonly UIForm Form;
        public readonly string Folder;
        public LpuStandIn Lpu;

        static ProgramWindow()
        {
            using (ManualResetEventSlim Ready = new ManualResetEventSlim())
            {
                Form HostForm = null;
                Thread UiThread = new Thread(() =>
                {
                    // CatchException sends UI-thread exceptions to the ThreadException handler
                    // below instead of ending the message loop, so one failure does not stop later
                    // tests.
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                    Application.ThreadException += (sender, e) => { lock (Errors) Errors.Add(e.Exception); };
                    HostForm = new Form();
                    HostForm.CreateControl();
                    // Reading Handle forces the window handle to exist; Invoke and BeginInvoke on
                    // Host cannot work without it.
                    IntPtr Handle = HostForm.Handle;
                    // Installed on the UI thread before Ready is set, so it is in place before any
                    // window is created.
                    PortListStandIn.ComPortList.Install(LpuPort);
                    Ready.Set();
                    // Runs the message loop with no main form, so closing a program window does
                    // not end it; the background thread does not keep the process alive after the
                    // tests finish.
                    Application.Run();
                });
                // WinForms, and its modal dialogs in particular, need a single-threaded apartment.
                UiThread.SetApartmentState(ApartmentState.STA);
                UiThread.IsBackground = true;
                UiThread.Start();
                // Host is assigned only after the UI thread has created the form and its handle,
                // so Ui and Post never see a null Host.
                Ready.Wait();
                Host = HostForm;
            }
        }

        public ProgramWindow(bool withLpu = false)
        {
            // Format "N" gives 32 hex digits with no separators, so each window gets a new folder
            // under the temp path.
            Folder = Path.Combine(Path.GetTempPath(), "lpu-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            // Process-wide setting, which is one reason test parallelization is turned off for the
            // assembly; files the program opens by relative path land in this folder.
            Environment.CurrentDirectory = Folder;
            if (withLpu)
            {
                Lpu = new LpuStandIn(Folder, LpuPort);
            }
            // Cleared before the form is built, so Dispose judges only errors raised during this
            // window's life.
            lock (Errors) Errors.Clear();
            // The form is created and shown on the UI thread, where all its later events run.
            Form = Ui(() =>
            {
                UIForm MainWindow = new UIForm();
                MainWindow.Show();
                return MainWindow;
            });
        }

        public static T Ui<T>(Func<T> action)
        {
            // Invoke blocks until the delegate finishes; an exception thrown inside it is rethrown
            // on the calling test thread.
            return (T)Host.Invoke(action);
        }

        public static void Ui(Action action)
        {
            Host.Invoke(action);
        }

        /// <summary>Runs action on the UI thread without waiting for it, as a click does.</summary>
        public static void Post(Action action)
        {
            // BeginInvoke returns at once, so a handler that opens a modal dialog does not block
            // the test. Nothing waits on it, so its exceptions are caught and stored for Dispose.
            Host.BeginInvoke(new Action(() =>
            {
                try
                {
                    action();
                }
                catch (Exception Ex)
                {
                    lock (Errors) Errors.Add(Ex);
                }
            }));
        }

        /// <summary>Raises a control's event through its On... method, as the user's mouse or key does.</summary>
        public static void Raise(Control control, string onEvent, EventArgs args)
        {
            // The method is found by exact parameter type (for example OnMouseDown with a
            // MouseEventArgs); if no such method exists, GetMethod returns null and the call
            // throws.
            Ui(() => control.GetType().GetMethod(onEvent, AnyInstance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args }));
        }

        public T Find<T>(string name) where T : Control
        {
            // Searches all nested controls; Single throws if no control, or more than one, has the
            // name.
            return Ui(() => (T)Form.Controls.Find(name, true).Single());
        }

        public ToolStripMenuItem Menu(string name)
        {
            // Searches the whole menu tree; Single fails on a missing or duplicated item name.
            return Ui(() => MenuItems(Form.MainMenuStrip.Items).Single(item => item.Name == name));
        }

        private static IEnumerable<ToolStripMenuItem> MenuItems(ToolStripItemCollection items)
        {
            // Depth-first, parent before children; separators and other non-menu items are skipped
            // along with their subtrees.
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (ToolStripMenuItem child in MenuItems(item.DropDownItems))
                {
                    yield return child;
                }
            }
        }

        /// <summary>Clicks a button, bringing its tab to the front first as a user must.</summary>
        public void Click(string buttonName)
        {
            Button Target = Find<Button>(buttonName);
            TabPage Page = Ui(() =>
            {
                Control Parent = Target.Parent;
                // Walks up to the nearest enclosing TabPage; a button outside any tab leaves
                // Parent null, and no tab is switched.
                while (Parent != null && !(Parent is TabPage))
                {
                    Parent = Parent.Parent;
                }
                return (TabPage)Parent;
            });
            if (Page != null)
            {
                ShowTab(Page.Name);
            }
            // Posted rather than invoked, so the test can answer a message box or dialog that the
            // click handler opens and waits on.
            Post(() => Target.PerformClick());
        }

        public void ClickMenu(string menuItemName)
        {
            ToolStripMenuItem Target = Menu(menuItemName);
            Post(() => Target.PerformClick());
        }

        /// <summary>
        /// Reads the text on the UI thread through Find, which itself invokes; the nested call runs
        /// directly because it is already on that thread.
        /// </summary>
        public string Info => Ui(() => Find<TextBox>("MultiLinetextBoxDispInfo").Text);

        public string ParamValuesText => Ui(() => Find<TextBox>("MultiLinetextBoxDispParamValues").Text);

        public object Field(string name)
        {
            // Reflects into UIForm's fields; an unknown name makes GetField return null and the
            // call throw.
            return Ui(() => typeof(UIForm).GetField(name, AnyInstance).GetValue(Form));
        }

        public object Call(string method, params object[] args)
        {
            // Invokes any UIForm method by name; args must match its parameters in number and
            // order.
            return Ui(() => typeof(UIForm).GetMethod(method, AnyInstance).Invoke(Form, args));
        }

        public static void WaitFor(Func<bool> condition, string what, int seconds = 20)
        {
            Stopwatch Watch = Stopwatch.StartNew();
            // The condition runs on the UI thread and is checked before the time limit, so an
            // already-true condition returns at once. It is polled every 50 ms and throws only
            // after a failed check once more than the given seconds have passed.
            while (!Ui(condition))
            {
                if (Watch.Elapsed.TotalSeconds > seconds)
                {
                    throw new TimeoutException("Waited in vain for " + what);
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>Waits until the info box holds text at or after startAt.</summary>
        public void WaitForInfo(string text, int startAt = 0, int seconds = 20)
        {
            // Ordinal search from startAt, so text that was already in the box before startAt does
            // not count; callers pass an earlier Length to wait for new output only.
            WaitFor(() => Find<TextBox>("MultiLinetextBoxDispInfo").Text.IndexOf(text, startAt, StringComparison.Ordinal) >= 0, "\"" + text + "\" in the info box", seconds);
        }

        public static Form WaitForForm(Func<Form, bool> match, string what, int seconds = 20)
        {
            Form Found = null;
            // Only visible forms match, so a form that has been created but not yet shown is not
            // returned. Found is set inside the polled condition and holds the first match.
            WaitFor(() => (Found = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && match(form))) != null, what, seconds);
            return Found;
        }

        /// <summary>Waits for a message box, answers it with the button named answer and returns its text.</summary>
        public static string AnswerMessageBox(string answer = "OK", int seconds = 20)
        {
            // The message box is found by its runtime type name rather than by any public API.
            Form Box = WaitForForm(form => form.GetType().Name == "MessageBoxForm", "a message box", seconds);
            // The message text is read from the box's private field msgbox_text.
            string Text = Ui(() => (string)Box.GetType().GetField("msgbox_text", AnyInstance).GetValue(Box));
            // The answer button is found by its caption; Single fails if no button, or more than
            // one, has that text.
            Button Answer = Ui(() => Box.Controls.OfType<Button>().Single(button => button.Text == answer));
            Post(() => Answer.PerformClick());
            // Waits for the box to close, so the next step does not find the same box again.
            WaitFor(() => !Box.Visible, "the message box to close");
            return Text;
        }

        /// <summary>Answers the program's open or save dialog with a file path, as a user types it.</summary>
        public void AnswerFileDialog(string dialogField, string path)
        {
            FileDialog Dialog = (FileDialog)Field(dialogField);
            FieldInfo[] Fields = typeof(FileDialog).GetFields(AnyInstance);
            // The file name box and the open/save button are private fields of the platform's
            // FileDialog, reached by reflection.
            ComboBox FileName = (ComboBox)Fields.Single(f => f.Name == "fileNameComboBox").GetValue(Dialog);
            Button OpenSave = (Button)Fields.Single(f => f.Name == "openSaveButton").GetValue(Dialog);
            // The dialog is opened by a posted click, so the test waits until its file name box is
            // visible before typing.
            WaitFor(() => FileName.Visible, "the file dialog");
            Ui(() => FileName.Text = path);
            Post(() => OpenSave.PerformClick());
            WaitFor(() => !FileName.Visible, "the file dialog to close");
        }

        /// <summary>Picks the stand-in LPU's port in Settings > COM Settings and connects, as a user does.</summary>
        public void Connect()
        {
            // The port must be chosen in the settings dialog before the connect button is clicked.
            ChoosePort(LpuPort);
            Click("BtnSerialConnectDisconnect");
            WaitFor(() => Find<Label>("LblStatusStrip_CONNECTION_STAT_INDICATOR").Text == "CONNECTED", "the connection");
        }

        public void ChoosePort(string portName)
        {
            ClickMenu("ToolStripMenuItem_COM_SETTINGS");
            Form Dialog = WaitForForm(form => form is COM_Settings_Form, "the COM settings dialog");
            ComboBox Ports = Ui(() => (ComboBox)Dialog.Controls.Find("CmbBox_SerSettings_COM_PORT", true)[0]);
            // The port list may fill after the dialog appears, so the test waits for the name
            // before selecting it.
            WaitFor(() => Ports.Items.Contains(portName), portName + " in the port list");
            Ui(() => Ports.SelectedItem = portName);
            Button OK = Ui(() => (Button)Dialog.Controls.Find("BtnOK", true)[0]);
            Post(() => OK.PerformClick());
            // The dialog counts as closed only once it is disposed, which happens after its OK
            // handler has finished.
            WaitFor(() => Dialog.IsDisposed, "the COM settings dialog to close");
        }

        public void ShowTab(string tabPageName)
        {
            TabControl Tabs = Find<TabControl>("TabCtrlUserInterface");
            TabPage Page = Find<TabPage>(tabPageName);
            // Switching is posted and then waited for, and skipped when the tab is already in
            // front. The tab must be both selected and visible before its controls are used.
            if (Ui(() => Tabs.SelectedTab != Page))
            {
                Post(() => Tabs.SelectedTab = Page);
                WaitFor(() => Tabs.SelectedTab == Page && Page.Visible, tabPageName + " in front");
            }
        }

        /// <summary>Reads a parameter's eight cells in the memory map tab.</summary>
        public ushort[] ReadMemMap(int param)
        {
            SelectMemMapRow(param);
            // Only the text added after this point is searched, so an earlier read in the same box
            // cannot satisfy the wait.
            int Start = ParamValuesText.Length;
            Click("BtnReadParamFromMemMap");
            // Matches a newline and a space followed by eight "[ n] " groups. .NET keeps every
            // capture of a repeated group, so group 2 holds all eight numbers; for example "\n [
            // 40] [ 40] ..." yields eight 40s.
            Regex Values = new Regex(@"\n (\[\s*(\d+)\] ){8}");
            WaitFor(() => Values.IsMatch(ParamValuesText.Substring(Start)), "the memory map values");
            // ushort.Parse throws if a shown value is above 65535.
            return Values.Match(ParamValuesText.Substring(Start)).Groups[2].Captures.Cast<Capture>().Select(c => ushort.Parse(c.Value)).ToArray();
        }

        /// <summary>Writes value to a parameter's cell (0-7) in the memory map tab.</summary>
        public void WriteMemMap(int param, int cell, string value)
        {
            SelectMemMapRow(param);
            // Radio buttons are numbered from 1, so cell 0 selects RadioBtnCell_1 and cell 7
            // selects RadioBtnCell_8.
            RadioButton Cell = Find<RadioButton>("RadioBtnCell_" + (cell + 1));
            Ui(() => Cell.Checked = true);
            Ui(() => Find<TextBox>("TxtboxParamValtoWrite").Text = value);
            int Start = Info.Length;
            Click("BtnWriteParamValToMemMap");
            // Each frame sent is marked by an "x" line in the info box
            WaitForInfo("x" + Environment.NewLine, Start);
        }

        private void SelectMemMapRow(int param)
        {
            ShowTab("TabPageMemMap");
            DataGridView MemMap = Find<DataGridView>("DGVMemMapItems");
            // The list is ready once it shows 100 rows. The row index is the parameter number, so
            // param must be between 0 and 99.
            WaitFor(() => MemMap.Visible && MemMap.Rows.Count == 100, "the memory map list");
            Ui(() => MemMap.CurrentCell = MemMap.Rows[param].Cells[0]);
        }

        public void Dispose()
        {
            try
            {
                // Teardown runs only while the form is still open; a test that closed the window
                // skips straight to the error check.
                if (Ui(() => Form.Visible))
                {
                    ShowTab("TabPageGraph");
                    ComboBox Zone = Find<ComboBox>("CBOX_SelectZoneToDisp");
                    if (Ui(() => Zone.SelectedIndex) != 0)
                    {
                        Ui(() => Zone.SelectedIndex = 0);
                        // Setting the zone back to index 0 stops the display stream. The test
                        // waits until the private status field reads int.MaxValue, then pauses
                        // briefly before disconnecting.
                        WaitFor(() => (int)Field("AnalogSigDisp_Status") == int.MaxValue, "the stream to stop");
                        Thread.Sleep(300);
                    }
                    // The button caption tells whether the window is still connected; it is
                    // clicked only in that case, and the test waits for the caption to flip back.
                    if (Ui(() => Find<Button>("BtnSerialConnectDisconnect").Text) == "Disconnect Serial COM")
                    {
                        Click("BtnSerialConnectDisconnect");
                        WaitFor(() => Find<Button>("BtnSerialConnectDisconnect").Text == "Connect Serial COM", "the disconnection");
                    }
                }
                // Gives posted work time to run, so errors it raises are in Errors before the
                // check.
                Thread.Sleep(200);
                lock (Errors)
                {
                    Assert.Empty(Errors);
                }
            }
            finally
            {
                Ui(() => { if (!Form.IsDisposed) Form.Close(); });
                Lpu?.Dispose();
            }
        }
    }
}
