/*
 * Handles the main form's control events: graph zoom and navigation, value validation, serial
 * writes of grid edits, and menu commands. Most clicks are forwarded to UI_Manager as a
 * UIFuncEvents value. Edits in DGVAlgPConfig and DGVRlyConfig are written directly over
 * SerPortCnnToLPU, with stream mode set to 0 for the write and then set back to the selected zone.
 * The zoom and move handlers share ZoomFactor, DispIndBox_XPosInPIxels, DispIndBox_WidthInPixels
 * and GrphNormMode_RfrshFrame_Start/End, keeping the pixel box and the history range in step
 * before repainting the frame-control box.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Diagnostics;
using System.IO.Ports;
using System.Drawing.Drawing2D;
using System.Text;
using LPU_TalteVia_Remote.Forms;
using LPU_TalteVia_Remote.DataAndService;
using static LPU_TalteVia_Remote.DataAndService.DataSetup;
using static LPU_TalteVia_Remote.DataAndService.SPC;
using static LPU_TalteVia_Remote.DataAndService.Ds;
using static System.String;

namespace LPU_TalteVia_Remote.Forms
{
    public partial class UIForm : Form
    {
        #region UI MethodLogicFuncs

        /// <summary>
        /// Paints a red filled circle while Alarm_Detected is set, otherwise a black outline; a
        /// change of the flag shows only after the control is repainted.
        /// </summary>
        private void PicBox_ALARM_INDICATOR_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rec = ((Control) sender).ClientRectangle;
            // Shrinking by one pixel keeps the right and bottom edges inside the control, because
            // an ellipse outline covers width + 1 by height + 1 pixels.
            rec.Width -= 1;
            rec.Height -= 1;
            if (Alarm_Detected)
            {                
                e.Graphics.FillEllipse(Brushes.Red, rec);
            }
            else
            {
                e.Graphics.DrawEllipse(Pens.Black, rec);
            }                        
        }


        /// <summary>
        /// On first paint, creates the 15-pixel-high off-screen bitmap and its Graphics and keeps
        /// both for later paints; its width is Disp_Width, the same width used to map history
        /// positions to pixels.
        /// </summary>
        private void PicBox_GrphScanFrameCtrl_Paint(object sender, PaintEventArgs e)
        {
            if (GrphDispFrameCtrlBox_Bitmap == null)
            {
                GrphDispFrameCtrlBox_Bitmap = new Bitmap(Disp_Width, 15);
                GrphDispFramCtrlBox_Graphics = Graphics.FromImage(GrphDispFrameCtrlBox_Bitmap);
                GrphDispFramCtrlBox_Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                GrphDispFramCtrlBox_Graphics.CompositingQuality = CompositingQuality.GammaCorrected;                                  
                GrphDispFramCtrlBox_Graphics.Clear(Color.White);                
            }

            // With the scale and translation prepended in this order, a bitmap row y lands at 15 -
            // y, so the 15-pixel strip is drawn flipped top to bottom within the same band.
            e.Graphics.ScaleTransform(1.0F, -1.0F);              //<-- This is our magic line, allowing us to do a mirroring on the y axis.
            e.Graphics.TranslateTransform(0.0F, -15.0F);          //<--This sets the translation of the y value back into the visible display area of the picBox

            // The box is drawn into the bitmap, copied to the screen, then the bitmap is cleared,
            // so each paint shows only the box at its current position.
            Render_Frame_Ctrl_Box();
            e.Graphics.DrawImage(GrphDispFrameCtrlBox_Bitmap, 0, 0);

            GrphDispFramCtrlBox_Graphics.Clear(Color.White);
        }

        /// <summary>
        /// Draws the position box into the shared bitmap at DispIndBox_XPosInPIxels,
        /// DispIndBox_WidthInPixels wide and 14 pixels high; when DirectScanWindowPB_Selected is
        /// set the fill is red with a dim gray outline, otherwise the fill is dim gray with a red
        /// outline.
        /// </summary>
        private void Render_Frame_Ctrl_Box()
        {
            SolidBrush Db2Br;                                       // Draw Brush to Graphics (Db2) , {Db2Br}

            Pen aPen;

            if (DataAndService.SPC.DirectScanWindowPB_Selected)
            {
                Db2Br = new SolidBrush(Color.Red);
                aPen = Pens.DimGray;
            }
            else
            {
                Db2Br = new SolidBrush(Color.DimGray);
                aPen = Pens.Red;
            }

            // The shared Graphics is used only while _Render_Lock is held, so this drawing does
            // not overlap other code that takes the same lock; a drawing error is written to the
            // info box instead of leaving the paint handler.
            lock (_Render_Lock)         // Just 'Mark Critical Section'
            {
                try
                {
                    GrphDispFramCtrlBox_Graphics.FillRectangle(Db2Br, DataAndService.SPC.DispIndBox_XPosInPIxels, 0,
                        DataAndService.SPC.DispIndBox_WidthInPixels, 14);
                    GrphDispFramCtrlBox_Graphics.DrawRectangle(aPen, DataAndService.SPC.DispIndBox_XPosInPIxels, 0,
                        DataAndService.SPC.DispIndBox_WidthInPixels, 14);
                }
                catch (Exception dex)
                {
                    MultiLinetextBoxDispInfo.AppendText(Environment.NewLine +
                                                    "Err drawing grph ctrl frame. Msg:" + dex.Message + Environment.NewLine);
                }
            }
            // Only the brush is created here, so only it is disposed; the pens are stock Pens
            // objects.
            Db2Br.Dispose();
        }
        #endregion

        #region Methods_Event_Handling

        /// <summary>
        /// The timer draws nothing itself; it only signals DrawGraphEventHandle, so whatever waits
        /// on that handle does the redraw.
        /// </summary>
        private void Tmr_DrawGrph_Tick(object sender, EventArgs e)
        {
            DrawGraphEventHandle.Set();
        }
        /// <summary>
        /// Recomputes the zoom from the track bar. Box width and history span scale with
        /// ZoomFactor, and the frame start and end are reset around the current centre and clamped
        /// to the history range. The grid spacing label is then updated and the frame-control box
        /// repainted; no data is requested.
        /// </summary>
        private void TrackBarZOOMLvl_Scroll(object sender, EventArgs e)
        {
            //******************************************************************************************************
            // Hor Orient Horiz Range
            //   |
            //       0.....99.99ms VGrid Sp: 20ms; Ind Box Span Time: 400Microsecs.
            //       100ms.....1sec VGrid Sp: 200ms; Ind Box Span Time: 4 Millisecs.
            //       2ms.......20secs VGrid Sp: 2000ms; Ind Box Span Time: 40ms.
            ZoomFactor = (MaxZoomLvl - TrackBarZOOMLvl.Value) + 1;            //Max Value then is 50
            // A higher track bar value gives a smaller ZoomFactor, and MaxZoomLvl gives 1. For
            // example, ZoomFactor 3 makes the box 3 * 16 - 1 = 47 pixels wide and its span 3 *
            // GrphRfrshFrameWidth history units.
            DispIndBox_WidthInPixels = ((ZoomFactor * 16) - 1);
            int TimeSpaninMilliSecsForFixedSizeIndBox = (ZoomFactor * GrphRfrshFrameWidth);
            // NOTE: "ZoomFactor" can be interpreted to Mean Time Span (ie "40ms or 4ms or 400uSecs Span"). The Size of the Display Frame Box is fixed
            // at 200msec. Zooming in equates to making the box smaller such that with each TickMark the timespan becomes half as much. Since the
            // box is smaller it follows that the real time data extracted will be less - Zooming in equates to getting a more precise waveform being
            // displayed. NOTE: IN ANY CASE THERE IS NO NEED TO EVER CALL ANY SORT OF GETDATA OR TIME DATA DISPLAY DUE TO ZOOMING ACTION.

            // Data in the Graph Display Frame is always kept centered: {0.0ms.....time.....9999 ms} --> {0.....400.....799}pixels
            int CurrentCenterOfDisplFrame = (GrphNormMode_RfrshFrame_Start + ((GrphNormMode_RfrshFrame_End - GrphNormMode_RfrshFrame_Start) / 2));
            // A larger value than last time means zooming in, and in NORM mode the narrower span
            // is placed around the old centre. For example, centre 5000 with span 400 gives start
            // 4800 and end 5200, which stays inside the old range.
            if (PreviousTrackBarValue < TrackBarZOOMLvl.Value)                                     // Going from More Zoomed OUT to "Zooming in"
            {
                if (!GrphMode) //** NORM ONLY **//
                {
                    GrphNormMode_RfrshFrame_Start = (CurrentCenterOfDisplFrame - (TimeSpaninMilliSecsForFixedSizeIndBox / 2));
                }
                else  // ROLL
                {
                    // This is not valid since the Main Thread will override these Init settings immediately
                    GrphNormMode_RfrshFrame_Start = 0;
                    // In ROLL mode both frame starts go to 0, and the end is start plus the span.
                    GrphRollMode_RfrshFrame_Start = 0;
                }
                GrphNormMode_RfrshFrame_End = (GrphNormMode_RfrshFrame_Start + TimeSpaninMilliSecsForFixedSizeIndBox);
                // Pixel position is start * Disp_Width / historyMemDepth, multiplied before
                // dividing to keep integer precision. For example, start 4800 with width 800 and
                // depth 10000 gives 384.
                DispIndBox_XPosInPIxels = (GrphNormMode_RfrshFrame_Start * Disp_Width) / historyMemDepth;
            }
            else  // Going from More Zoomed In to "Zooming Out"
            {
                // Zooming out widens the span, so it can run past either end. Past the top it is
                // pinned to end 9999; below zero it is pinned to start 0. The other end is clamped
                // again if the span exceeds the whole history.
                int CurrentCenterOfDisplFrameB = (GrphNormMode_RfrshFrame_Start + ((GrphNormMode_RfrshFrame_End - GrphNormMode_RfrshFrame_Start) / 2));
                if ((CurrentCenterOfDisplFrameB + (TimeSpaninMilliSecsForFixedSizeIndBox / 2)) >= historyMemDepth)
                {
                    GrphNormMode_RfrshFrame_End = 9999;
                    GrphNormMode_RfrshFrame_Start =
                        (GrphNormMode_RfrshFrame_End - TimeSpaninMilliSecsForFixedSizeIndBox);
                    if (GrphNormMode_RfrshFrame_Start < 0)
                    {
                        GrphNormMode_RfrshFrame_Start = 0;
                    }
                }
                else if ((CurrentCenterOfDisplFrameB - (TimeSpaninMilliSecsForFixedSizeIndBox / 2)) < 0)
                {
                    GrphNormMode_RfrshFrame_Start = 0;
                    GrphNormMode_RfrshFrame_End = (GrphNormMode_RfrshFrame_Start + TimeSpaninMilliSecsForFixedSizeIndBox);
                    if (GrphNormMode_RfrshFrame_End >= historyMemDepth)
                    {
                        GrphNormMode_RfrshFrame_End = 9999;
                    }
                }
                else
                {
                    // Inside the range the span is centred on the midpoint;
                    // CurrentCenterOfDisplFrame equals CurrentCenterOfDisplFrameB here, as nothing
                    // changes the frame between the two computations.
                    GrphNormMode_RfrshFrame_End = (CurrentCenterOfDisplFrame + (TimeSpaninMilliSecsForFixedSizeIndBox / 2));
                    GrphNormMode_RfrshFrame_Start = (GrphNormMode_RfrshFrame_End - TimeSpaninMilliSecsForFixedSizeIndBox);
                }
                DispIndBox_XPosInPIxels = (GrphNormMode_RfrshFrame_Start * Disp_Width) / historyMemDepth;
            }
            // Set Markings on left hand side
            RfrshFrameWdthInMilliSecs = ((1000 * (GrphNormMode_RfrshFrame_End - GrphNormMode_RfrshFrame_Start)) / 2000);
            // RfrshFrameWdthInMilliSecs is half the frame span. For example, span 1000 gives 500,
            // which selects spacing 200 and label index 1; a value of exactly 200 takes the first
            // branch because it is tested first.
            int Idx = 0;
            if (RfrshFrameWdthInMilliSecs <= 200)
            {
                VertGridHorizSpacing = 20;
                Idx = 0;
            }
            else if (RfrshFrameWdthInMilliSecs >= 200 && RfrshFrameWdthInMilliSecs < 2000)
            {
                VertGridHorizSpacing = 200;
                Idx = 1;
            }
            else
            {
                VertGridHorizSpacing = 2000;
                Idx = 2;
            }
            // Idx picks the GRPH_HORIZ_GRID_SPACING text that matches the spacing chosen above.
            Lbl_GrphGridHorizRez.Text = "HORIZ. GRID: " + Ds.GRPH_HORIZ_GRID_SPACING.Text[Idx];
            // Saving the value lets the next scroll tell zooming in from zooming out.
            PreviousTrackBarValue = TrackBarZOOMLvl.Value;
            PicBox_GrphScanFrameCtrl.Invalidate();
        }

        /// <summary>
        /// Each indicator label appends the text stored in its Tag as a new line of the info box;
        /// all four label handlers behave the same.
        /// </summary>
        private void Label_Indicator_GrphBucketHist_Click(object sender, EventArgs e)
        {
            Control oCtrl = (Control)sender;
            this.MultiLinetextBoxDispInfo.AppendText(String.Format("{0}{1}", oCtrl.Tag, Environment.NewLine));
        }
        private void Label_Indicator_signalMax_Click(object sender, EventArgs e)
        {
            Control oCtrl = (Control)sender;
            this.MultiLinetextBoxDispInfo.AppendText(String.Format("{0}{1}", oCtrl.Tag, Environment.NewLine));
        }
        private void Label_Indicator_GrphSignalHist_Click(object sender, EventArgs e)
        {
            Control oCtrl = (Control)sender;
            this.MultiLinetextBoxDispInfo.AppendText(String.Format("{0}{1}", oCtrl.Tag, Environment.NewLine));
        }
        private void Label_Indicator_signalMin_Click(object sender, EventArgs e)
        {
            Control oCtrl = (Control)sender;
            this.MultiLinetextBoxDispInfo.AppendText(String.Format("{0}{1}", oCtrl.Tag, Environment.NewLine));
        }

        /// <summary>
        /// Graph mode changes go to UI_Manager.Rsponse_2, while the other handlers use
        /// ProcessEvent_async.
        /// </summary>
        private void RBGrphMode_ROLL_CheckedChanged(object sender, EventArgs e)
        {
            UI_Manager.Rsponse_2(UIFuncEvents.UI_EVT_RADIOBTN_CHECKEDCHANGED_GRPHMODE);
        }

        private void CBOX_SelectZoneToDisp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected zone is stored before the event is raised, so the manager's handling
            // sees the new zone.
            AnalogSigDisp_Status = (int)CBOX_SelectZoneToDisp.SelectedValue;
            UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_COMBOBOX_INDX_CHANGED_GRPH_SELECTZONE);
        }

        /// <summary>
        /// Enables or disables both frame-move buttons together.
        /// </summary>
        private void Set_Grph_Nav_Ctrls_State(bool State)
        {
            BtnMoveDspFrameLeft.Enabled = State;
            BtnMoveDspFrameRight.Enabled = State;
        }

        /// <summary>
        /// Moves the box one box width right in NORM mode; in ROLL mode the pixel position stays as
        /// it is, but the frame range is still recomputed from it.
        /// </summary>
        private void BtnMoveDspFrameRight_Click(object sender, EventArgs e)
        {
            // NORM MODE
            if (RBGrphMode_NORM.Checked)
            {
                DispIndBox_WidthInPixels = ZoomFactor * 16;
                // The step is taken only while more than one box width remains before pixel 798;
                // otherwise the box is pinned with its right edge at 798. For example, with width
                // 32, x 700 goes to 732, then 764, and then the gap 798 - 796 = 2 pins it at 766.
                if ((798 - (DispIndBox_XPosInPIxels + DispIndBox_WidthInPixels)) > DispIndBox_WidthInPixels)
                {
                    DispIndBox_XPosInPIxels += DispIndBox_WidthInPixels;
                }
                else
                {
                    DispIndBox_XPosInPIxels = 798 - DispIndBox_WidthInPixels;
                }
            }
            // The history start is derived back from the pixel position, the inverse of the
            // mapping the zoom handler uses.
            GrphNormMode_RfrshFrame_Start = (DispIndBox_XPosInPIxels * historyMemDepth) / Disp_Width;
            // The end is start plus the same ZoomFactor * GrphRfrshFrameWidth span the zoom
            // handler uses, capped at 9998.
            GrphNormMode_RfrshFrame_End = (GrphNormMode_RfrshFrame_Start + (GrphRfrshFrameWidth * ZoomFactor));
            if (GrphNormMode_RfrshFrame_End > 9998)
            {
                GrphNormMode_RfrshFrame_End = 9998;
            }
            // ROLL MODE
            // Nothing much to do here. In "ROLL MODE", the "Read Data" is done in STREAM MODE on which the LPU is used
            // as and "ADC-Oscilloscope". The Data acquired is continually replenished from Zero position at the beginning
            // of the Graph Nav Frame and gets "rolled through to the end of the Frame". It rolls through "like a tapsey tape"
            // from the beginning of the graph frame to the end of the frame. This is used for OSCILLOSCOPE STREAM MODE. It is
            // a nice "side effect" of this Oscilloscope mode since it enables the user to still view Graph Data on the display
            // while data is being setup in the LPU memory acting like a ROLLING screen.
            PicBox_GrphScanFrameCtrl.Invalidate();
        }

        /// <summary>
        /// Moves the box one width left in NORM mode, stopping at pixel 0. With width 32, x 40 goes
        /// to 8, and x 8 goes straight to 0 because it is not above the width; the history range is
        /// then recomputed as in the right move.
        /// </summary>
        private void BtnMoveDspFrameLeft_Click(object sender, EventArgs e)
        {
            if (RBGrphMode_NORM.Checked)
            {
                DispIndBox_WidthInPixels = ZoomFactor * 16;
                if (DispIndBox_XPosInPIxels > DispIndBox_WidthInPixels)
                {
                    DispIndBox_XPosInPIxels -= DispIndBox_WidthInPixels;
                }
                else
                {
                    DispIndBox_XPosInPIxels = 0;
                }
            }
            GrphNormMode_RfrshFrame_Start = (DispIndBox_XPosInPIxels * historyMemDepth) / Disp_Width;
            GrphNormMode_RfrshFrame_End = (GrphNormMode_RfrshFrame_Start + (GrphRfrshFrameWidth * ZoomFactor));
            if (GrphNormMode_RfrshFrame_End > 9998)
            {
                GrphNormMode_RfrshFrame_End = 9998;
            }

            // ROLL MODE
            // Nothing much to do here. In "ROLL MODE", the "Read Data" is done in STREAM MODE on which the LPU is used
            // as and "ADC-Oscilloscope". The Data acquired is continually replenished from Zero position at the beginning
            // of the Graph Nav Frame and gets "rolled through to the end of the Frame". It rolls through "like a tapsey tape"
            // from the beginning of the graph frame to the end of the frame. This is used for OSCILLOSCOPE STREAM MODE. It is
            // a nice "side effect" of this Oscilloscope mode since it enables the user to still view Graph Data on the display
            // while data is being setup in the LPU memory acting like a ROLLING screen.            
            PicBox_GrphScanFrameCtrl.Invalidate();
        }

        /// <summary>
        /// Opens the parameter description file in Notepad, its path joined from three Ds.Dir_Path
        /// parts with backslashes; the program does not wait for the editor to close.
        /// </summary>
        private void BtnEditTxtDescFile_Click(object sender, EventArgs e)
        {
            string PathAndFile =
                Ds.Dir_Path.LPU_SERVICE_DIR_ROOT + "\\" + Ds.Dir_Path.LPU_SERVICE_DIR_DATA + "\\" + Ds.Dir_Path.LPU_PARAM_DESC_FILE_NAME;
            Process.Start("notepad.exe", PathAndFile);
        }

        /// <summary>
        /// Reloads the memory-map list and rebinds it to DGVMemMapItems, so the grid shows the
        /// newly loaded list.
        /// </summary>
        private void BtnRfrshParamDescList_Click(object sender, EventArgs e)
        {
            MemMapIndicsList = DataSetup.GetLPUMemMapList();
            DGVMemMapItems.DataSource = MemMapIndicsList;
        }
        #endregion

        /// <summary>
        /// These four handlers only record whether each vertical-indicator button is held down;
        /// they move nothing themselves.
        /// </summary>
        private void BtnMoveVertInd_Right_MouseDown(object sender, MouseEventArgs e)
        {
            IsMouseDown_GrphVert_RIGHT = true;
        }

        private void BtnMoveVertInd_Right_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown_GrphVert_RIGHT = false;
        }

        private void BtnMoveVertInd_Left_MouseDown(object sender, MouseEventArgs e)
        {
            IsMouseDown_GrphVert_LEFT = true;
        }

        private void BtnMoveVertInd_Left_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown_GrphVert_LEFT = false;
        }

        /// <summary>
        /// The LPU settings menu items only forward their UIFuncEvents value to
        /// UI_Manager.ProcessEvent_async.
        /// </summary>
        private void ToolStripMenuItem_READ_SETTINGS_FROM_LPU_Click(object sender, EventArgs e)
        {
            UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_MENUCLICK_READ_LPU_SETT);
        }

        private void ToolStripMenuItem_WRITE_SETTINGS_TO_LPU_Click(object sender, EventArgs e)
        {
            UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_MENUCLICK_WRITE_LPU_SETT);
        }

        private void ToolStripMenuItem_SAVE_SETTINGS_TO_LPU_FLASH_Click(object sender, EventArgs e)
        {
            UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_MENUCLICK_SAVE_LPU_SETT_FLASH);
        }

        /// <summary>
        /// The reset event is raised only if the user confirms with OK and the serial port is open;
        /// an open-port failure shows a warning instead.
        /// </summary>
        private void ToolStripMenuItem_RESET_LPU_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(@"ARE YOU SURE YOU WANT TO RESTART THE LPU?", @"CONFIRM REQUESTED ACTION", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                if (SerPortCnnToLPU.IsOpen)
                {
                    UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_MENUCLICK_RESET_LPU);
                }
                else
                {
                    MessageBox.Show(@"Could not send command. Please establish serial connection before attempting to send command", @"COM Port closed!",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        //**************************************************************************
        //===============================================================
        private bool AssessValidity(ushort DataLim_Bits, DataGridViewCellValidatingEventArgs DGVe, string FormatVal)
        {
            // Checks a value in three stages: not empty or whitespace, numeric, then parsable as
            // uint within the DataLim_Bits range. Each failed stage shows a warning and sets
            // Cancel on DGVe when one is given. The button path passes null and relies only on the
            // returned flag.
            bool RtrnFlag = true;
            string MsgTxt = String.Empty; string CaptionTxt = String.Empty;
            if (IsEmptyStrOrContainsWhiteSpace(FormatVal))
            {
                RtrnFlag = false;
                MsgTxt = NUMERIC_DGV_CELL_VALIDATION_MSGS.Standard[0]
                          + NUMERIC_DGV_CELL_VALIDATION_MSGS.Content[0]
                            + NUMERIC_DGV_CELL_VALIDATION_MSGS.Standard[2];

                CaptionTxt = NUMERIC_DGV_CELL_VALIDATION_MSGS.Standard[1]
                            + NUMERIC_DGV_CELL_VALIDATION_MSGS.Caption[0];

                MessageBox.Show(MsgTxt, CaptionTxt, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The empty check does not return, so the numeric check still runs on the same
                // text.
                if (DGVe != null) DGVe.Cancel = true;
            }
            if (!DataAndService.Ds.IsNumeric(FormatVal))
            {
                RtrnFlag = false;
                MsgTxt = NUMERIC_DGV_CELL_VALIDATION_MSGS.Standard[0]
                         + NUMERIC_DGV_CELL_VALIDATION_MSGS.Content[1]
                            + NUMERIC_DGV_CELL_VALIDATION_MSGS.Standard[2];

                CaptionTxt = NUMERIC_DGV_CELL_VALIDATION_MSGS.Standard[1]
                            + NUMERIC_DGV_CELL_VALIDATION_MSGS.Caption[1];

                MessageBox.Show(MsgTxt, CaptionTxt, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (DGVe != null) DGVe.Cancel = true;
            }
            if (RtrnFlag)
            {
                // The range check runs only after the first two stages pass. A negative number or
                // one beyond uint fails TryParse and gets the same range message, which for 16
                // bits shows 2^16 - 1 = 65535.
                if (!uint.TryParse(FormatVal, out uint Val) || IsOutOfBounds(Val, DataLim_Bits))
                {
                    RtrnFlag = false;
                    MsgTxt = NUMERIC_DGV_CELL_VALIDATION_MSGS.Standard[0]
                               + NUMERIC_DGV_CELL_VALIDATION_MSGS.Content[2]
                                 + String.Format("{0}", Math.Pow(2, DataLim_Bits) - 1);

                    CaptionTxt = NUMERIC_DGV_CELL_VALIDATION_MSGS.Standard[1]
                                 + NUMERIC_DGV_CELL_VALIDATION_MSGS.Caption[2];

                    MessageBox.Show(MsgTxt, CaptionTxt, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (DGVe != null) DGVe.Cancel = true;
                }
            }
            return RtrnFlag;
        }

        private void HandleDGV_Numerical_CellValidating_Event(bool SelectDGV, ushort DataLim_Bits, DataGridViewCellValidatingEventArgs e)
        {
            // With SelectDGV true every column is validated; with false only column 3, which in
            // DGVRlyConfig is the relay timer column.
            if ((SelectDGV || (!SelectDGV && e.ColumnIndex == 3)))
            {                
                AssessValidity(DataLim_Bits, e, e.FormattedValue.ToString());
            }            
        }
        //
        //===============================================================

        private void DGVAlgPConfig_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Validation is skipped while DisableEventMethodsFlag is set; the relay grid's handler
            // has no such check.
            if (!DisableEventMethodsFlag)
            {
                HandleDGV_Numerical_CellValidating_Event(true, 16, e);
            }
        }

        private void DGVRlyConfig_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            HandleDGV_Numerical_CellValidating_Event(false, 16, e);
        }

        /// <summary>
        /// After a parameter cell edit, writes the value to the LPU. Stream mode is set to 0, the
        /// cell is packed into SerData with its column index shifted by 4, and SerData is sent with
        /// SerWriteVal. The change is reported when the write returns 0, and stream mode is then
        /// set to the zone index selected in CBOX_SelectZoneToDisp.
        /// </summary>
        private async void DGVAlgPConfig_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int  rIndex = e.RowIndex, cIndex = e.ColumnIndex;
            int  WrtResult = 0;
            if (SerPortCnnToLPU.IsOpen)
            {                
                MultiLinetextBoxDispInfo.AppendText("Test 1");
                await Set_LPU_stream_mode_Async(0);
                Extract_DGV_Data_To_Ser_Data(cIndex + 4, rIndex);
                WrtResult = SerWriteVal(SerData);
                StringBuilder OSB = new StringBuilder(string.Format("Zone {0}{1}Parameter: {2}{3}",
                    1 + rIndex, Environment.NewLine, PARAM_DGV_HEADER_TXT.LPU_PARAMS_Header_Text[cIndex], Environment.NewLine));
                OSB.Append(string.Format("set to value: {0}", DGVAlgPConfig.Rows[rIndex].Cells[cIndex].Value));
                if (WrtResult == 0) MultiLinetextBoxDispInfo.AppendText(string.Format("{0}{1}{2}", Environment.NewLine, OSB.ToString(), Environment.NewLine));
                // Stream mode is restored even when the write fails; only the report depends on
                // WrtResult.
                int CurrentlySelectedZone = CBOX_SelectZoneToDisp.SelectedIndex;
               await Set_LPU_stream_mode_Async(CurrentlySelectedZone);
            }
            else
            {
                MultiLinetextBoxDispInfo.AppendText(
                    "\nCom Port closed. Please establish serial connection before attempting to send data\r\n");
            }
        }

        /// <summary>
        /// Writes a relay cell change to the LPU the same way as the parameter grid, with the
        /// column index shifted by 12. Then, in the MODERN_UI theme, it recolors the changed cell
        /// whether or not the write ran.
        /// </summary>
        private async void DGVRlyConfig_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // DisableEventMethodsFlag gates only the write; the coloring below still runs while
            // the flag is set.
            if (!DisableEventMethodsFlag)
            {
                int rIndex = e.RowIndex, cIndex = e.ColumnIndex;
                int WrtResult = 0;                
                if (DGVRlyConfig.Rows.Count > 0)
                {
                    // Row or column index -1 comes from header cells, which are skipped.
                    if (cIndex > -1 && rIndex > -1)
                    {
                        if (SerPortCnnToLPU.IsOpen)
                        {                            
                            await Set_LPU_stream_mode_Async(0);
                            Extract_DGV_Data_To_Ser_Data(cIndex + 12, rIndex);
                            WrtResult = SerWriteVal(SerData);
                            StringBuilder OSB = new StringBuilder(string.Format("Zone {0} Relay ", 1 + rIndex));
                            switch (cIndex)
                            {
                                case 0:
                                    OSB.Append("Override Enable");
                                    break;
                                case 1:

                                    OSB.Append("Override Value");
                                    break;
                                case 2:
                                    OSB.Append("Normally Closed/Normally Open");
                                    break;
                                case 3:
                                    OSB.Append("activation duration Timer");
                                    break;
                            }
                            // Columns 0 to 2 are reported as booleans and column 3 as a number of
                            // seconds; any other column gets only the "Zone n Relay" prefix.
                            if (cIndex < 3)
                            {
                                OSB.Append(string.Format("  set to: {0}", Convert.ToBoolean(DGVRlyConfig.Rows[rIndex].Cells[cIndex].Value)));
                            }
                            else if (3 == cIndex)
                            {
                                OSB.Append(string.Format("  set to: {0} Seconds.", DGVRlyConfig.Rows[rIndex].Cells[cIndex].Value));
                            }
                            if (WrtResult == 0) MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + "Zone data sent serially to LPU card" +
                                                            string.Format("{0}{1}{2}", Environment.NewLine, OSB.ToString(), Environment.NewLine));
                            int CurrentlySelectedZone = CBOX_SelectZoneToDisp.SelectedIndex;

                            await Set_LPU_stream_mode_Async(CurrentlySelectedZone);
                        }
                        else
                        {
                            MultiLinetextBoxDispInfo.AppendText(
                                "\nCom Port closed. Please establish serial connection before attempting to send data\r\n");
                        }
                    }
                }
            }


            //==========================================================================
            if (CurrentUIColorTheme == UICT.MODERN_UI) //  MODERN-UI (SREENZONE)
            {
                int MaxNumOfOnboardChannels = 8;
                // Only rows 0 to 8 and columns 0 to 8 are recolored; column 0 turns OrangeRed when
                // it is set to true.
                if (e.RowIndex >= 0 && e.RowIndex <= MaxNumOfOnboardChannels)
                {
                    if (e.ColumnIndex >= 0 && e.ColumnIndex <= 8)
                    {
                        if (e.ColumnIndex == 0)
                        {
                            if (Convert.ToBoolean(DGVRlyConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == true)
                                DGVRlyConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor =
                                    Color.OrangeRed;
                        }
                        else  
                        {
                            if (e.ColumnIndex == 1)
                            {
                                // Override value colors depend on column 0 of the same row: royal
                                // blue or lawn green while the override is enabled, light slate
                                // gray or light steel blue while it is not.
                                if (Convert.ToBoolean(DGVRlyConfig.Rows[e.RowIndex].Cells[0].Value) == true)
                                {
                                    if (Convert.ToBoolean(DGVRlyConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == true)
                                        DGVRlyConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor =
                                            Color.RoyalBlue;
                                    else
                                        DGVRlyConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor =
                                            Color.LawnGreen;
                                }
                                else
                                {
                                    if (Convert.ToBoolean(DGVRlyConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) ==
                                        true)
                                        DGVRlyConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor =
                                            Color.LightSlateGray;
                                    else
                                        DGVRlyConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor =
                                            Color.LightSteelBlue;
                                }
                            }
                            else if (e.ColumnIndex == 2)
                            {
                                // Column 2 shows true as Goldenrod and false as DarkGoldenrod.
                                if (Convert.ToBoolean(DGVRlyConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == true)
                                    DGVRlyConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Goldenrod;
                                else
                                    DGVRlyConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor =
                                        Color.DarkGoldenrod;
                            }
                        }
                    }
                }
            }
        }
        //===============================================================
        /// <summary>
        /// Get Radio Sel Cell
        /// </summary>
        /// <returns></returns>
        private int GetSel_CELL_RBIx()
        {
            // Collects only controls whose exact type is RadioButton directly inside the group box
            // and returns the Tag of the first checked one as an int; with none checked it returns
            // 0, the same as a button tagged 0.
            List<RadioButton> RButtonsCell = new List<RadioButton>();
            int Idx = 0;
            foreach (Control c in GrpBoxCustomBorder_SelectCELL.Controls)
            {
                if (c.GetType() == typeof(RadioButton))
                {
                    RButtonsCell.Add((RadioButton)c);
                }
            }
            RadioButton RB = RButtonsCell.Where((rb) => rb.Checked).FirstOrDefault();
            if (RB != null) Idx = Convert.ToInt32(RB.Tag);   // Condition excepted here --> NO CELL SELECTED
            return Idx;
        }
        //===============================================================
        /// <summary>
        ///  Updates the value entry label with the number of the currently selected cell.
        /// </summary>
        private void UpdLblTxt()
        {
            // The label shows the index plus one, so a button tagged 2 reads as cell 3.
            LblEnterParamValToWrite.Text = String.Format("{0} {1}:",
                                            Ds.ENTER_VALUE_LABEL.Label_Text, GetSel_CELL_RBIx() + 1);
        }


        /// <summary>
        /// All eight cell radio buttons only refresh the value entry label.
        /// </summary>
        private void RadioBtnCell_1_CheckedChanged(object sender, EventArgs e)
        {
            UpdLblTxt();
        }
        //===============================================================
        private void RadioBtnCell_2_CheckedChanged(object sender, EventArgs e)
        {
            UpdLblTxt();
        }
        //===============================================================
        private void RadioBtnCell_3_CheckedChanged(object sender, EventArgs e)
        {
            UpdLblTxt();
        }
        //===============================================================
        private void RadioBtnCell_4_CheckedChanged(object sender, EventArgs e)
        {
            UpdLblTxt();
        }
        //===============================================================
        private void RadioBtnCell_5_CheckedChanged(object sender, EventArgs e)
        {
            UpdLblTxt();
        }
        //===============================================================
        private void RadioBtnCell_6_CheckedChanged(object sender, EventArgs e)
        {            
            UpdLblTxt();
        }
        //===============================================================
        private void RadioBtnCell_7_CheckedChanged(object sender, EventArgs e)
        {
            UpdLblTxt();
        }
        //===============================================================
        private void RadioBtnCell_8_CheckedChanged(object sender, EventArgs e)
        {
            UpdLblTxt();
        }

        private void ToolStripMenuItem_ABOUT_Click(object sender, EventArgs e)
        {
            // The About box is shown modeless, and each click creates a new instance.
            var aboutBox = new AboutBox_LPU_REMOTE_CONFIG_TALTEVIA();
            aboutBox.Show();
        }

        private void BtnReadParamFromMemMap_Click(object sender, EventArgs e)
        {
            UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_BTNCLICK_READ_LPU_MEMMAP);
        }

        private void BtnWriteParamValToMemMap_Click(object sender, EventArgs e)
        {
            // The typed value must pass the same 16-bit check as the grid cells before the write
            // event is raised; with null event args only the message boxes report a failure.
            bool PassedReq = AssessValidity(16, null, TxtboxParamValtoWrite.Text);
            if (PassedReq)
            {
                UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_BTNCLICK_WRITE_LPU_MEMMAP);
            }
        }

        private void BtnSerialConnectDisconnect_Click(object sender, EventArgs e)
        {
            // One event serves both connecting and disconnecting.
            UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_BTNCLICK_SERCOM_CONNECT_DISCONNECT);
        }
    }
}
