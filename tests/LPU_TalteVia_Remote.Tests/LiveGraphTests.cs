/*
 * Drives a connected main window through live graph streaming. It covers choosing a zone, the
 * graph's ROLL and NORM modes, zoom, frame and indicator controls, freeze and resume, capture to a
 * file, and a unit that goes away mid-stream. Progress is measured by reading private form fields,
 * chiefly WriteIndx_1, the sample write position, and the static SPC graph settings, and each wait
 * polls until its condition holds. Zone changes are posted rather than awaited, and message boxes
 * are answered with AnswerMessageBox in the order they open.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using LPU_TalteVia_Remote.DataAndService;
using Xunit;

namespace LPU_TalteVia_Remote.Tests
{
    public class LiveGraphTests
    {
        /// <summary>
        /// Starts streaming a zone and returns once the write position has moved more than 500 past
        /// where it was, so the history holds fresh samples from that zone.
        /// </summary>
        private static void StreamZone(ProgramWindow window, int zone)
        {
            ComboBox Zone = window.Find<ComboBox>("CBOX_SelectZoneToDisp");
            uint Written = (uint)window.Field("WriteIndx_1");
            // The change is posted so the selection's handler runs by itself while the helper
            // polls.
            ProgramWindow.Post(() => Zone.SelectedIndex = zone);
            ProgramWindow.WaitFor(() => (uint)window.Field("WriteIndx_1") > Written + 500, "streamed samples");
        }

        /// <summary>
        /// Returns true when the write position moves within 300 ms, which is taken as the sign
        /// that samples are still arriving.
        /// </summary>
        private static bool Streaming(ProgramWindow window)
        {
            uint Written = (uint)window.Field("WriteIndx_1");
            Thread.Sleep(300);
            return (uint)window.Field("WriteIndx_1") != Written;
        }

        [Fact]
        public void J4_AZoneStreamsIntoTheGraphUntilDisplayNone()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                StreamZone(Window, 3);
                // The status strip button shows the number of the zone being streamed.
                Assert.Equal("3", ProgramWindow.Ui(() => Window.Find<Button>("BtnStatusStrip_ZONE_DISP_NUM_INDICATOR").Text));

                // The history holds the unit's samples around its 125 centre in place of the sine
                int Last = (int)(uint)Window.Field("WriteIndx_1") - 1;
                byte[] Signal = (byte[])Window.Field("GrphSignalHist");
                float[] Max = (float[])Window.Field("signalMax");
                float[] Min = (float[])Window.Field("signalMin");
                Assert.All(Signal.Skip(Last - 400).Take(400), sample => Assert.InRange(sample, 100, 150));
                // Zone 3's bands: running average + MaxVal / 4 and - MinVal / 4 of the program's settings
                ProgramWindow.WaitFor(() => SPC.CalculatedRunningAve >= 100f, "the running average");
                Assert.InRange(SPC.CalculatedRunningAve, 100f, 150f);
                // At the newest sample the band around the average is 4 wide; both asserts state
                // that same width, which float keeps exact for whole numbers.
                Assert.Equal(4f, Max[Last] - Min[Last]);
                Assert.Equal(Max[Last], Min[Last] + 4f);

                // The timer redraws the graph: the indicator's value label shows the streamed signal
                Label SignalLabel = Window.Find<Label>("Label_Indicator_GrphSignalHist");
                // The label's text is parsed as an integer and must fall in the same 100 to 150
                // range as the stored samples.
                ProgramWindow.WaitFor(() => int.Parse(SignalLabel.Text) >= 100 && int.Parse(SignalLabel.Text) <= 150, "the redrawn graph");

                // The alarm indicator follows bucket 255
                ProgramWindow.WaitFor(() => (bool)Window.Field("Alarm_Detected"), "the alarm", 10);
                ProgramWindow.WaitFor(() => !(bool)Window.Field("Alarm_Detected"), "the alarm's end", 10);

                // The memory map tab, the I/O test and Set Err I/O are refused while a zone streams
                TabControl Tabs = Window.Find<TabControl>("TabCtrlUserInterface");
                TabPage MemMap = Window.Find<TabPage>("TabPageMemMap");
                // The tab change is posted so its message box can be answered; after the refusal
                // the graph tab stays selected.
                ProgramWindow.Post(() => Tabs.SelectedTab = MemMap);
                Assert.StartsWith("Cannot use MemMap Tab while Streaming in Progress.", ProgramWindow.AnswerMessageBox());
                Assert.Equal("TabPageGraph", ProgramWindow.Ui(() => Tabs.SelectedTab.Name));
                Window.Click("BtnTestIO");
                Assert.Equal("Cannot send read cmd while streaming. Please disable streaming and try again.", ProgramWindow.AnswerMessageBox());
                Window.Click("BtnSetErrIO");
                Assert.Equal("Cannot send write cmd while streaming. Please disable streaming and try again.", ProgramWindow.AnswerMessageBox());

                // Index 0 of the zone list stops the stream, and the zone indicator then shows N.
                ProgramWindow.Post(() => Window.Find<ComboBox>("CBOX_SelectZoneToDisp").SelectedIndex = 0);
                Window.WaitForInfo("Stopping stream.");
                // Streaming is checked 300 ms after the stop message, and the write position must
                // then stay still over its own 300 ms.
                Thread.Sleep(300);
                Assert.False(Streaming(Window));
                Assert.Equal("N", ProgramWindow.Ui(() => Window.Find<Button>("BtnStatusStrip_ZONE_DISP_NUM_INDICATOR").Text));
            }
        }

        [Fact]
        public void J5_GraphModeZoomFrameAndIndicatorControls()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                // After connecting, GrphMode is true, the same state that ROLL sets below, and the
                // frame buttons are off; choosing NORM turns them on.
                Assert.True(SPC.GrphMode);
                Assert.False(ProgramWindow.Ui(() => Window.Find<Button>("BtnMoveDspFrameRight").Enabled));

                ProgramWindow.Ui(() => Window.Find<RadioButton>("RBGrphMode_NORM").Checked = true);
                Assert.False(SPC.GrphMode);
                Assert.True(ProgramWindow.Ui(() => Window.Find<Button>("BtnMoveDspFrameRight").Enabled));

                // Zoom in to the end of the track bar
                TrackBar Zoom = Window.Find<TrackBar>("TrackBarZOOMLvl");
                // Setting Value alone does not raise Scroll, so OnScroll is raised by hand. Track
                // value 50 gives ZoomFactor 1, a 10 ms grid, and a frame from 4899 to 5099, which
                // is 200 samples wide.
                ProgramWindow.Ui(() => Zoom.Value = 50);
                ProgramWindow.Raise(Zoom, "OnScroll", EventArgs.Empty);
                Assert.Equal(1, SPC.ZoomFactor);
                Assert.Equal("HORIZ. GRID: 10 milliseconds - 1/100 second", ProgramWindow.Ui(() => Window.Find<Label>("Lbl_GrphGridHorizRez").Text));
                Assert.Equal(4899, SPC.GrphNormMode_RfrshFrame_Start);
                Assert.Equal(5099, SPC.GrphNormMode_RfrshFrame_End);

                // Frame right and left move by the frame box's width
                Window.Click("BtnMoveDspFrameRight");
                // The frame box moves by its 16-pixel width, from 391 to 407, and the frame start
                // becomes 407 * 10000 / 800, which is 5087 in integer maths.
                ProgramWindow.WaitFor(() => SPC.DispIndBox_XPosInPIxels == 391 + 16, "the frame moved right");
                Assert.Equal(407 * 10000 / 800, SPC.GrphNormMode_RfrshFrame_Start);
                Window.Click("BtnMoveDspFrameLeft");
                ProgramWindow.WaitFor(() => SPC.DispIndBox_XPosInPIxels == 391, "the frame moved left");

                // Dragging the scan frame by 40 pixels moves the frame by 500 samples
                PictureBox ScanFrame = Window.Find<PictureBox>("PicBox_GrphScanFrameCtrl");
                int Start = SPC.GrphNormMode_RfrshFrame_Start;
                // The press at x 395 falls inside the box at 391. Dragging to 435 covers 40
                // pixels, and 40 * 10000 / 800 gives the 500 samples; the box moves the same 40
                // pixels, to 431.
                ProgramWindow.Raise(ScanFrame, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 395, 7, 0));
                ProgramWindow.Raise(ScanFrame, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 435, 7, 0));
                ProgramWindow.Raise(ScanFrame, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 435, 7, 0));
                Assert.Equal(Start + 500, SPC.GrphNormMode_RfrshFrame_Start);
                Assert.Equal(431, SPC.DispIndBox_XPosInPIxels);

                // Holding the indicator's right button moves the line; its value labels follow
                Button Right = Window.Find<Button>("BtnMoveVertInd_Right");
                int Position = SPC.GrphdispVertInd_PixelSpaceXPos;
                // The line keeps moving while the button is held, so the test waits for at least 5
                // pixels of travel before releasing it.
                ProgramWindow.Raise(Right, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                ProgramWindow.WaitFor(() => SPC.GrphdispVertInd_PixelSpaceXPos >= Position + 5, "the indicator line to move");
                ProgramWindow.Raise(Right, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Thread.Sleep(300);
                // Pixel x of the 800-wide graph maps to one of 200 samples in the frame, scaled by
                // ZoomFactor and wrapped over 10000 samples. With zoom 1 and x 400, the index is
                // the frame start plus 100.
                int Index = (10000 + SPC.GrphNormMode_RfrshFrame_Start + SPC.ZoomFactor * (SPC.GrphdispVertInd_PixelSpaceXPos * 200 / 800)) % 10000;
                Label Bucket = Window.Find<Label>("Label_Indicator_GrphBucketHist");
                ProgramWindow.WaitFor(() => Bucket.Text == ((byte[])Window.Field("GrphBucketHist"))[Index].ToString(), "the bucket label at the line");
                // After the release, the line must stay where it is for 300 ms.
                int Moved = SPC.GrphdispVertInd_PixelSpaceXPos;
                Thread.Sleep(300);
                Assert.Equal(Moved, SPC.GrphdispVertInd_PixelSpaceXPos);

                // A value label's click prints its Tag
                ProgramWindow.Raise(Bucket, "OnClick", EventArgs.Empty);
                Assert.Contains("Alg. Bucket Level at the indicator line", Window.Info);

                // The legend draws each pen's sample line
                PictureBox Legend = Window.Find<PictureBox>("PicBox_GRAPH_LEGEND");
                using (Bitmap Drawn = new Bitmap(122, 95))
                using (Graphics Canvas = Graphics.FromImage(Drawn))
                {
                    // The paint handler is called directly on a bitmap, so the drawn pixels can be
                    // read back at x 20 on two heights.
                    Window.Call("PicBox_GRAPH_LEGEND_Paint", Legend, new PaintEventArgs(Canvas, new Rectangle(0, 0, 122, 95)));
                    Assert.Equal(Color.FromArgb(10, 240, 20).ToArgb(), Drawn.GetPixel(20, 24).ToArgb());
                    Assert.Equal(Color.Black.ToArgb(), Drawn.GetPixel(20, 68).ToArgb());
                }

                // Back to ROLL: the full zoom and frame
                ProgramWindow.Ui(() => Window.Find<RadioButton>("RBGrphMode_ROLL").Checked = true);
                Assert.True(SPC.GrphMode);
                Assert.Equal(50, SPC.ZoomFactor);
                Assert.Equal(1, ProgramWindow.Ui(() => Zoom.Value));
                Assert.Equal("HORIZ. GRID: 1 second", ProgramWindow.Ui(() => Window.Find<Label>("Lbl_GrphGridHorizRez").Text));
            }
        }

        [Fact]
        public void J6_FreezeStopsTheStreamAndResumeRestartsIt()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                StreamZone(Window, 2);

                // Freeze shows the status strip indicator and stops the write position from
                // moving.
                Window.Click("BtnSerialRead_Freeze");
                ProgramWindow.WaitFor(() => Window.Find<PictureBox>("PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR").Visible, "the freeze indicator");
                Thread.Sleep(300);
                Assert.False(Streaming(Window));

                Window.Click("BtnSerialRead_Freeze");
                // A second freeze while already frozen only explains how to leave freeze mode.
                Assert.Equal("Already in Freeze mode, press Resume (►) or select a different Zone to cancel Freeze Mode", ProgramWindow.AnswerMessageBox());

                // Frozen records where writing stopped, so the resumed stream must add more than
                // 500 samples beyond it.
                uint Frozen = (uint)Window.Field("WriteIndx_1");
                Window.Click("BtnSerialRead_Resume");
                ProgramWindow.WaitFor(() => !Window.Find<PictureBox>("PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR").Visible, "the freeze indicator to go");
                ProgramWindow.WaitFor(() => (uint)Window.Field("WriteIndx_1") > Frozen + 500, "the stream to restart");
            }
        }

        [Fact]
        public void J7_CaptureRecordsOutOfBandSamplesToAFile()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                StreamZone(Window, 1);
                CheckBox Capture = Window.Find<CheckBox>("ChkBox_CAPTURE");

                // Checking the box starts a recording and relabels it CAPTURING. Unchecking it
                // writes the file, names the file in the info text, and relabels the box CAPTURE.
                ProgramWindow.Ui(() => Capture.Checked = true);
                Assert.Equal("CAPTURING", ProgramWindow.Ui(() => Capture.Text));
                ProgramWindow.WaitFor(() => (int)Window.Field("RecordingCounter") > 100, "recorded samples");
                ProgramWindow.Ui(() => Capture.Checked = false);
                Assert.Equal("CAPTURE", ProgramWindow.Ui(() => Capture.Text));

                string FileName = (string)Window.Field("formattedRecFileName");
                Assert.Contains("RECORDING OF SIGNAL SAVED TO FILE: " + Environment.NewLine + FileName, Window.Info);
                // The name from formattedRecFileName is joined to the Windows-style records path,
                // which on Unix is one file name in the window's folder.
                string[] Lines = File.ReadAllLines(Path.Combine(Window.Folder, "C:\\LPU_DATA_LOGS_RECORDS\\\\RECORDS\\" + FileName));
                Assert.Equal("INDEX,DATE_TIME,SIGNAL,BUCKET", Lines[0]);
                // After the header there is one CSV line per recorded sample, numbered from 0.
                Assert.Equal((int)Window.Field("RecordingCounter"), Lines.Length - 1);
                Assert.Equal(new[] { "0", "1", "2" }, Lines.Skip(1).Take(3).Select(line => line.Split(',')[0]));
                // Zone 1's band is the running average +- 0: every sample off the average is recorded
                Assert.All(Lines.Skip(1), line => Assert.InRange(int.Parse(line.Split(',')[2]), 100, 150));

                // A capture unchecked after the stream has stopped is closed and reported too
                Thread.Sleep(1000);
                ProgramWindow.Ui(() => Capture.Checked = true);
                ProgramWindow.WaitFor(() => (int)Window.Field("RecordingCounter") > 100, "recorded samples");
                // Start marks the info text's length, so the checks below read only what this
                // second capture adds.
                int Start = Window.Info.Length;
                ProgramWindow.Post(() => Window.Find<ComboBox>("CBOX_SelectZoneToDisp").SelectedIndex = 0);
                Window.WaitForInfo("Stopping stream.", Start);
                // The box is unchecked only after the stop message, so the file is closed with no
                // stream running.
                ProgramWindow.Ui(() => Capture.Checked = false);
                Assert.Equal("CAPTURE", ProgramWindow.Ui(() => Capture.Text));
                FileName = (string)Window.Field("formattedRecFileName");
                Assert.Contains("RECORDING OF SIGNAL SAVED TO FILE: " + Environment.NewLine + FileName, Window.Info.Substring(Start));
                Lines = File.ReadAllLines(Path.Combine(Window.Folder, "C:\\LPU_DATA_LOGS_RECORDS\\\\RECORDS\\" + FileName));
                Assert.Equal((int)Window.Field("RecordingCounter"), Lines.Length - 1);
            }
        }

        [Fact]
        public void J4_AStreamWhoseUnitIsGoneNeitherSpinsNorEndsTheProgramOnClose()
        {
            using (ProgramWindow Window = new ProgramWindow(withLpu: true))
            {
                Window.Connect();
                StreamZone(Window, 2);
                // The unit is disposed mid-stream and the reference is cleared, then 500 ms pass
                // before the processor time is measured.
                Window.Lpu.Dispose();
                Window.Lpu = null;
                Thread.Sleep(500);

                // The reads that bring nothing are paced: the program does not busy a processor
                TimeSpan Used = Process.GetCurrentProcess().TotalProcessorTime;
                Thread.Sleep(2000);
                // Over two seconds of wall time, the process may use at most one second of
                // processor time.
                Assert.InRange((Process.GetCurrentProcess().TotalProcessorTime - Used).TotalSeconds, 0, 1);

                // Closing the window closes the port under the running stream
                ProgramWindow.Ui(() => Window.Form.Close());
                // The pause lets the close and the end of the stream run before the using block
                // disposes the window.
                Thread.Sleep(1000);
            }
        }
    }
}
