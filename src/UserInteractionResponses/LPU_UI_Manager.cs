/*
 * Routes user-interface events to asynchronous handlers through a table indexed by the current
 * state switches and the event, and keeps those switches in step with what each handler did. Each
 * handler asks the main form whether the serial port is open, calls the form's Ux_ methods to talk
 * to the LPU and refresh the screen, and updates StateSW, which picks the table row for the next
 * event. Handlers that send commands first pause any running zone stream with CutStreamIfAny, and
 * most restart it afterwards with RestoreStreamIfAny, so those two must see the same flags and
 * zone index. A faulted handler is caught by a continuation and its message is shown as an alert
 * on the form's thread.
 */
using System;
using System.Threading.Tasks;

using LPU_TalteVia_Remote.Forms;

namespace LPU_TalteVia_Remote.UserInteractionResponses {
    /// <summary>
    /// One instance drives one form, and StateSW is its only mutable state: every handler reads and
    /// rewrites it, and its value after a handler finishes decides which table row the next event
    /// uses.
    /// </summary>
    class LPU_UI_Manager {

        /// <summary>
        /// Flags of the current UI state, used as the row index of BehaviorMap_async, so its
        /// integer value must stay within 0 to 7 or ProcessEvent_async throws
        /// IndexOutOfRangeException. It is public so the form can read or replace it, and Rsponse_1
        /// resets it to NONE after a successful disconnect.
        /// </summary>
        public LPU_TalteVia_Remote.DataAndService.UIStateSwitches StateSW { get; set; }
        /// <summary>
        /// Form whose Ux_ methods do all port, LPU and screen work; it is also used to marshal
        /// error alerts onto its own thread.
        /// </summary>
        readonly LPU_TalteVia_Remote.Forms.UIForm _MainForm;


        /// <summary>
        /// Dispatch table: the first index is the state row and the second the event column, and
        /// every cell is a parameterless handler returning a Task.
        /// </summary>
        readonly Func<Task>[,] BehaviorMap_async;

        /// <summary>
        /// InitialStatesCombination picks the first row used; the table is built once here and
        /// never changed afterwards.
        /// </summary>
        public LPU_UI_Manager(LPU_TalteVia_Remote.Forms.UIForm MForm, LPU_TalteVia_Remote.DataAndService.UIStateSwitches InitialStatesCombination) {

            _MainForm = MForm;
            this.StateSW = InitialStatesCombination;

            // Columns 0, 1 and 5 to 12 hold the same handlers in every row; only columns 2 to 4
            // vary. Even rows use a zone-select handler in column 2 (Rsponse_4 in rows 0 and 4,
            // Rsponse_6 in rows 2 and 6), a no-op in column 3 and Rsponse_8 in column 4; odd rows
            // use Rsponse_5, Rsponse_7 and Rsponse12 there. Rows four apart are identical, so the
            // row bit worth 4 does not change dispatch. Example: state 3 with event 4 runs
            // Rsponse12.
            BehaviorMap_async = new Func<Task>[8, 13] {
                                                                                   {
                                                                                       Rsponse_1,
                                                                                       DoNothing_async,
                                                                                       Rsponse_4,
                                                                                       DoNothing_async,

                                                                                       Rsponse_8,
                                                                                       Rsponse_9,
                                                                                       Rsponse10,
                                                                                       Rsponse11,
                                                                                       Rsponse14,

                                                                                       Rsponse15,
                                                                                       Rsponse16,
                                                                                       Rsponse17,
                                                                                       Rsponse18
                                                                                   },
                                                                                   {
                                                                                       Rsponse_1,
                                                                                       DoNothing_async,
                                                                                       Rsponse_5,
                                                                                       Rsponse_7,

                                                                                       Rsponse12,
                                                                                       Rsponse_9,
                                                                                       Rsponse10,
                                                                                       Rsponse11,
                                                                                       Rsponse14,

                                                                                       Rsponse15,
                                                                                       Rsponse16,
                                                                                       Rsponse17,
                                                                                       Rsponse18
                                                                                   },
                                                                                   {
                                                                                       Rsponse_1,
                                                                                       DoNothing_async,
                                                                                       Rsponse_6,
                                                                                       DoNothing_async,

                                                                                       Rsponse_8,
                                                                                       Rsponse_9,
                                                                                       Rsponse10,
                                                                                       Rsponse11,
                                                                                       Rsponse14,

                                                                                       Rsponse15,
                                                                                       Rsponse16,
                                                                                       Rsponse17,
                                                                                       Rsponse18
                                                                                   },
                                                                                   {
                                                                                       Rsponse_1,
                                                                                       DoNothing_async,
                                                                                       Rsponse_5,
                                                                                       Rsponse_7,

                                                                                       Rsponse12,
                                                                                       Rsponse_9,
                                                                                       Rsponse10,
                                                                                       Rsponse11,
                                                                                       Rsponse14,

                                                                                       Rsponse15,
                                                                                       Rsponse16,
                                                                                       Rsponse17,
                                                                                       Rsponse18
                                                                                   },
                                                                                   {
                                                                                       Rsponse_1,
                                                                                       DoNothing_async,
                                                                                       Rsponse_4,
                                                                                       DoNothing_async,

                                                                                       Rsponse_8,
                                                                                       Rsponse_9,
                                                                                       Rsponse10,
                                                                                       Rsponse11,
                                                                                       Rsponse14,

                                                                                       Rsponse15,
                                                                                       Rsponse16,
                                                                                       Rsponse17,
                                                                                       Rsponse18
                                                                                   },
                                                                                   {
                                                                                       Rsponse_1,
                                                                                       DoNothing_async,
                                                                                       Rsponse_5,
                                                                                       Rsponse_7,

                                                                                       Rsponse12,
                                                                                       Rsponse_9,
                                                                                       Rsponse10,
                                                                                       Rsponse11,
                                                                                       Rsponse14,

                                                                                       Rsponse15,
                                                                                       Rsponse16,
                                                                                       Rsponse17,
                                                                                       Rsponse18
                                                                                   },
                                                                                   {
                                                                                       Rsponse_1,
                                                                                       DoNothing_async,
                                                                                       Rsponse_6,
                                                                                       DoNothing_async,

                                                                                       Rsponse_8,
                                                                                       Rsponse_9,
                                                                                       Rsponse10,
                                                                                       Rsponse11,
                                                                                       Rsponse14,

                                                                                       Rsponse15,
                                                                                       Rsponse16,
                                                                                       Rsponse17,
                                                                                       Rsponse18
                                                                                   },
                                                                                   {
                                                                                       Rsponse_1,
                                                                                       DoNothing_async,
                                                                                       Rsponse_5,
                                                                                       Rsponse_7,
                                                                                       Rsponse12,
                                                                                       Rsponse_9,
                                                                                       Rsponse10,
                                                                                       Rsponse11,
                                                                                       Rsponse14,

                                                                                       Rsponse15,
                                                                                       Rsponse16,
                                                                                       Rsponse17,
                                                                                       Rsponse18
                                                                                   }
                                                                               };

        }


        /// <summary>
        /// Fire-and-forget entry point: it returns before the handler finishes, so events are not
        /// queued and a second call can start while an earlier handler is still awaiting. The row
        /// is read from StateSW at call time; for example, if (int)StateSW is 1 and (int)E is 3,
        /// Rsponse_7 runs.
        /// </summary>
        public void ProcessEvent_async(LPU_TalteVia_Remote.DataAndService.UIFuncEvents  E) {
            // Invoke starts the handler and ContinueWith attaches HandleContinuation_Exc, which
            // runs whether the handler's task succeeded or faulted.
            BehaviorMap_async[(int)StateSW,
                              (int)E].Invoke().ContinueWith(HandleContinuation_Exc);
        }


        #region Continuations
        /// <summary>
        /// Runs after every dispatched handler; when the task completed without error it does
        /// nothing.
        /// </summary>
        private void HandleContinuation_Exc(Task async_Task_obj) {

            // Exception is an AggregateException and is non-null only when the handler's task
            // faulted.
            if (async_Task_obj.Exception != null) {// check for task exceptions 

                //we have to make this continuation method run under main thread


                _MainForm.Invoke(new Action(() => {

                    // Only the first inner exception's message is shown. Invoke blocks this
                    // continuation until the form's thread has run the lambda, and the Task
                    // returned by Ux_AlertMsg is not awaited here.
                    _MainForm.Ux_AlertMsg(async_Task_obj.Exception.InnerException.Message);
                }));

            }
        }
        #endregion


        #region Internal Methods
        /// <summary>
        /// Pauses a zone stream before another command uses the port. With the port closed it does
        /// nothing; with it open it acts only when the freeze flag is clear, the stream flag is set
        /// and the selected zone index is non-zero, and otherwise just waits out DoNothing_async.
        /// It leaves StateSW unchanged, which lets RestoreStreamIfAny test the same conditions
        /// afterwards.
        /// </summary>
        public async Task CutStreamIfAny() {

            if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) {    // it opened, connected


                // Rsponse_8 cuts the stream before it sets the freeze flag, so with the flag on
                // there is no stream left to stop.
                if (StateSW.HasFlag(LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_FREEZE_FUNCTION)) {
                    //not supposed to be here, because this one is freezed case
                    await DoNothing_async();
                }
                else {  // so it is NOT frozen, then there might be a stream in process
                    // Index zero is the no-stream selection in this class (Rsponse_5 and Rsponse_6
                    // clear the stream flag for it), so a set flag with a zero index has nothing
                    // to stop.
                    if (StateSW.HasFlag(LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_ZONE_STREAM_DISP) &&
                        _MainForm.Ux_VERIFY_ZONE_INDX_NON_ZERO()) {//TELL STREAM HANDLING TO CANCEL ITSELF
                        // The stop command goes to the LPU first and the local reading delegate is
                        // cancelled second; both are awaited, so the caller's next command starts
                        // only after the stream is down.
                        await _MainForm.Ux_SND_STOP_STREAM_CMD_async();
                        await _MainForm.Ux_CANCEL_STOP_STREAM_READING_DELEGATE_async();
                    }
                    else
                        await DoNothing_async();
                }
            }

        }

        /// <summary>
        /// Counterpart of CutStreamIfAny with the same three conditions, so after a command that
        /// left StateSW and the zone index unchanged it restarts exactly the stream that was cut.
        /// </summary>
        public async Task RestoreStreamIfAny() {

            if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) {    // it opened, connected

                if (StateSW.HasFlag(LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_FREEZE_FUNCTION)) {
                    //not supposed to be here, because this one is freezed case
                    await DoNothing_async();
                }
                else { // so it is NOT frozen, then a stream may have to be restarted 
                    if (StateSW.HasFlag(LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_ZONE_STREAM_DISP) &&
                        _MainForm.Ux_VERIFY_ZONE_INDX_NON_ZERO()) {
                        // The selected zone index is re-sent before reading starts, the same order
                        // Rsponse_4 and Rsponse_7 use to start a stream.
                        await _MainForm.Ux_SEL_ZONE_INDX_CHANGED_async();
                        await _MainForm.Ux_KICKOFF_READING_async();
                    }
                    else
                        await DoNothing_async();
                }
            }

        }


        #endregion

        /// <summary>
        /// Placeholder for table cells and branches with nothing to do; it still returns a real
        /// Task, so ProcessEvent_async can attach its continuation and callers can await it.
        /// </summary>
        public async Task DoNothing_async() {
            // Task.Run unwraps the Task from Task.Delay, so this completes after roughly 10 ms
            // spent on the thread pool.
            await Task.Run(() => Task.Delay(10));
        }


        #region Responses

        /// <summary>
        /// Column 0 in every row toggles the connection, choosing the direction from the port's
        /// current state rather than from StateSW.
        /// </summary>
        private async Task Rsponse_1() {//connect to / disconnect from LPU

            /******************************************************/
            if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) //it's PORT OPEN
            {                //DISCONNECT
                // The stream is cut while the stream flag is still set; clearing the flag first
                // would make CutStreamIfAny skip the stop.
                await CutStreamIfAny();
                StateSW &= ~LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_ZONE_STREAM_DISP;
                _MainForm.Ux_SERIAL_PORT_DISCONNECT();

                // The disconnect is checked rather than assumed; if the port stays open the
                // connected UI is shown again, with the stream flag already cleared and no stream
                // restarted.
                if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) {
                    // does NOT get disconnected
                    _MainForm.Ux_UPDTE_UI_SER_CONNECTED();
                }
                else { // successfully disconnected, after a disconnect we must clear the screen
                    // Dropping every switch returns dispatch to row 0, which clears freeze and
                    // graph mode as well as the stream flag.
                    StateSW = LPU_TalteVia_Remote.DataAndService.UIStateSwitches.NONE;
                    _MainForm.Ux_UPDTE_UI_SER_DISCONNECTED();
                    
                }
            }
            else {              //CONNECT
                // A failed connect leaves StateSW and the UI untouched; an exception thrown here
                // reaches HandleContinuation_Exc.
                await _MainForm.Ux_SER_PORT_CONNECT();

                if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) { // successfully connected
                    _MainForm.Ux_UPDTE_UI_SER_CONNECTED();
                }
            }

        }

        /************************************************************************/
        public void Rsponse_2(LPU_TalteVia_Remote.DataAndService.UIFuncEvents E) {
            // UIStateSwitches.SW_GRAPH_DISP_MODE follows the selected display mode: GRAPH    VALUE
            if (_MainForm.Ux_GET_SELECTED_GRAPH_MODE()) {
                // Only the graph flag is set or cleared, so the freeze and stream flags survive;
                // this handler ignores E and is not a cell of BehaviorMap_async.
                StateSW |= LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_GRAPH_DISP_MODE;
            }
            else {
                StateSW &= ~LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_GRAPH_DISP_MODE;
            }
            _MainForm.Ux_MODE_RB_CHANGED();

        }



        /************************************************************************/
        private async Task Rsponse_4() {
            //NO SERIAL CONN: unexpected , this is a definite state in ZONE selection funcbox
            //LPU  CONN     :  it kicks off READING

            if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) {
                // Sends the zone index and then starts reading; the stream flag is set afterwards
                // even when the index is zero.
                await _MainForm.Ux_SEL_ZONE_INDX_CHANGED_async();
                await _MainForm.Ux_KICKOFF_READING_async(); //will read ZERO , fine
                StateSW |= LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_ZONE_STREAM_DISP;
                _MainForm.Ux_UPDATE_UI_ZONE_SELECT_CHANGED();

            }
            else {
                // Not-connected fallback shared by many handlers: show the disconnected UI and
                // alert with the first entry of MSGTXT, leaving StateSW unchanged.
                _MainForm.Ux_UPDTE_UI_SER_DISCONNECTED();
                await _MainForm.Ux_AlertMsg(LPU_TalteVia_Remote.DataAndService.Ds.UI_MNGR_MESSAGES.MSGTXT[0]);

            }
        }
        /************************************************************************/
        private async Task Rsponse_5() {
            ////UIStateSwitches.SW_ZONE_STREAM_DISP : YES ZONE INDEX requested to be SHOWN
            ////NO SERIAL CONN:       unexpected
            ////LPU  CONN     : IF FREEZING WAS ON THEN CHANGE IT TO OFF , AND KICKOFF READING OF NEW COMING ZONE INDEX


            if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) {

                await _MainForm.Ux_SEL_ZONE_INDX_CHANGED_async();  //sets new  index  , must do it here even if that's not selection-zero, since that means request to shutof sel stream (lpu side)
                // Only a non-zero index restarts reading and ends any freeze; for index zero the
                // freeze flag is left as it was.
                if (_MainForm.Ux_VERIFY_ZONE_INDX_NON_ZERO()) {   //vs selected index zero , discarding freeze state if freeze was ON
                    await _MainForm.Ux_KICKOFF_READING_async();    // then start making new connection to read that newly selected zone index memory 
                    // Freeze is cleared only after the new read has started, and the form is told
                    // with false that the view is no longer frozen.
                    StateSW &= ~LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_FREEZE_FUNCTION;
                    _MainForm.Ux_UPDATE_UI_FREEZE_RESUME_BTN_CLICKED(false);
                    StateSW |= LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_ZONE_STREAM_DISP; //due to discarding freeze state, UIStateSwitches.SW_ZONE_STREAM_DISP is toggled.
                }
                else
                    StateSW &= ~LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_ZONE_STREAM_DISP; // vs selected index zero
                // Runs for both zero and non-zero indexes, after StateSW has been brought up to
                // date.
                _MainForm.Ux_UPDATE_UI_ZONE_SELECT_CHANGED();

            }
            else {
                _MainForm.Ux_UPDTE_UI_SER_DISCONNECTED();
                await _MainForm.Ux_AlertMsg(LPU_TalteVia_Remote.DataAndService.Ds.UI_MNGR_MESSAGES.MSGTXT[0]);
            }
        }

        /************************************************************************/
        private async Task Rsponse_6() {
            //UIStateSwitches.SW_ZONE_STREAM_DISP : zone selection changed while a stream is shown

            //NO SERIAL CONN: unexpected ,
            //LPU  CONN     : a non-zero index keeps the stream on the new zone,
            //                index zero cancels the stream ( UIStateSwitches.SW_ZONE_STREAM_DISP is toggled)

            if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) {

                // The new index is sent in both cases; for a non-zero index no reading is
                // restarted and the running stream is left alone.
                await _MainForm.Ux_SEL_ZONE_INDX_CHANGED_async();
                if (_MainForm.Ux_VERIFY_ZONE_INDX_NON_ZERO())
                    await DoNothing_async();
                else {  // zone index zero, so cancel the reading
                    // Only the local reading is cancelled; unlike CutStreamIfAny, no stop command
                    // is sent before it.
                    await _MainForm.Ux_CANCEL_STOP_STREAM_READING_DELEGATE_async();

                    StateSW &= ~LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_ZONE_STREAM_DISP;
                }
              
                _MainForm.Ux_UPDATE_UI_ZONE_SELECT_CHANGED();

            }
            else {
                _MainForm.Ux_UPDTE_UI_SER_DISCONNECTED();
                await _MainForm.Ux_AlertMsg(LPU_TalteVia_Remote.DataAndService.Ds.UI_MNGR_MESSAGES.MSGTXT[0]);
            }

        }

        /************************************************************************/
        private async Task Rsponse_7() { // _FREEZE_FUNCTION (BUT  BUTTONLABELL IS RESUME)
            //Condition-1:      (LPU  CONN    + freeze (YES) + _ZONE_STREAM_DISP(YES)
            //                          that means : user wants to resume reading from LPU on current zone index
            //Condition-2:      (LPU  CONN    + freeze (YES) + _ZONE_STREAM_DISP(NO)
            //                          that means : user is currently on zone index value zero(so no stream is to be restarted)


            if (StateSW.HasFlag(LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_FREEZE_FUNCTION)) {

                // The port is not checked here. The index and reading are restarted directly
                // because RestoreStreamIfAny does nothing while the freeze flag is still set, and
                // the non-zero index check is not repeated.
                if (StateSW.HasFlag(LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_ZONE_STREAM_DISP)) {
                    await _MainForm.Ux_SEL_ZONE_INDX_CHANGED_async();
                    await _MainForm.Ux_KICKOFF_READING_async();

                } // else  doesn't require anything 


                // Freeze is cleared after any restart, and also when the stream flag was not set
                // and nothing was restarted.
                StateSW &= ~LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_FREEZE_FUNCTION;
                _MainForm.Ux_UPDATE_UI_FREEZE_RESUME_BTN_CLICKED(false);

            }
            else {
                // Not frozen: the event is ignored and StateSW stays as it is.
                await DoNothing_async();
            }

        }

        /************************************************************************/
        // freeze short step function
        private async Task Rsponse_8() {           // _FREEZE_FUNCTION (BUT  BUTTONLABELL IS FREEZE)

            // A second freeze while already frozen changes nothing.
            if (StateSW.HasFlag(LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_FREEZE_FUNCTION)) {
                return;
            }
            else {
                // The cut must come before the freeze flag is set, because CutStreamIfAny does
                // nothing once that flag is on.
                await CutStreamIfAny();
                // The same form update as a lost connection is used here, although the port is not
                // closed.
                _MainForm.Ux_UPDTE_UI_SER_DISCONNECTED();
                // The stream flag is kept, so Rsponse_7 can later restart the same stream on
                // resume.
                StateSW |= LPU_TalteVia_Remote.DataAndService.UIStateSwitches.SW_FREEZE_FUNCTION;
                _MainForm.Ux_UPDATE_UI_FREEZE_RESUME_BTN_CLICKED(true);
            }

        }

        /************************************************************************/
        private async Task Rsponse_9() {    // read from LPU

            if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) {


                // Cut and restore bracket the settings read, so the read runs with no zone stream
                // active on the port.
                await CutStreamIfAny();

                await _MainForm.Ux_READ_SETT_FROM_LPU_async();  //parsing error is CONCERNED (can be NULL)
                // The grid's data source is refreshed before its graphic attributes are reapplied.
                _MainForm.Ux_REFRESH_DGV_DATASOURCE();
                _MainForm.Ux_REFRESH_DGV_GFX_ATTRIBS();
                await RestoreStreamIfAny();

            }
            else {
                _MainForm.Ux_UPDTE_UI_SER_DISCONNECTED();
                await _MainForm.Ux_AlertMsg(LPU_TalteVia_Remote.DataAndService.Ds.UI_MNGR_MESSAGES.MSGTXT[0]);
            }


        }

        /************************************************************************/
        private async Task Rsponse10() { //write to LPU

            if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) {


                await CutStreamIfAny();

                // Writes the current settings to the LPU between a cut and a restore of any
                // stream; unlike the read, no grid refresh follows.
                await _MainForm.Ux_WRITE_SETT_TO_LPU_async();

                await RestoreStreamIfAny();

            }
            else {
                _MainForm.Ux_UPDTE_UI_SER_DISCONNECTED();
                await _MainForm.Ux_AlertMsg(LPU_TalteVia_Remote.DataAndService.Ds.UI_MNGR_MESSAGES.MSGTXT[0]);
            }

        }

        /************************************************************************/
        private async Task Rsponse11() {// SAVE TO LPU FLSH

            if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) {

                await CutStreamIfAny();

                // Same cut, command and restore sequence as the write, with the settings saved to
                // the LPU flash instead.
                await _MainForm.Ux_SAVE_SETT_TO_LPU_FLASH_async();

                await RestoreStreamIfAny();
            }
            else {
                _MainForm.Ux_UPDTE_UI_SER_DISCONNECTED();
                await _MainForm.Ux_AlertMsg(LPU_TalteVia_Remote.DataAndService.Ds.UI_MNGR_MESSAGES.MSGTXT[0]);
            }

        }

        /************************************************************************/
        private async Task Rsponse12() {
            // NO SERIAL CONN : unexpected
            // LPU  CONN      : unexpected  
            await _MainForm.Ux_AlertMsg(LPU_TalteVia_Remote.DataAndService.Ds.UI_MNGR_MESSAGES.MSGTXT[1]);
        }

        /************************************************************************/
        private async Task Rsponse14() {
            // NO SERIAL CONN :  NOT APPLICABLE
            // LPU  CONN      :  RESET LPU


            if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) {
                // The stream is cut but never restored and its flag stays set; with the port
                // closed nothing happens and no alert is shown.
                await CutStreamIfAny();
                await _MainForm.Ux_RESET_LPU_CLICKED_async();

            }
        }

        /************************************************************************/

        private async Task Rsponse15() {


            if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) {
                await CutStreamIfAny();
                // The memory-map read runs between a cut and a restore of any stream, like the
                // settings commands.
                await _MainForm.Ux_READ_MEMMAP_VALUE_CLICKED_async();

                await RestoreStreamIfAny();

            }
            else {
                _MainForm.Ux_UPDTE_UI_SER_DISCONNECTED();
                await _MainForm.Ux_AlertMsg(LPU_TalteVia_Remote.DataAndService.Ds.UI_MNGR_MESSAGES.MSGTXT[0]);
            }
        }

        /************************************************************************/
        private async Task Rsponse16() {

            if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) {
                await CutStreamIfAny();
                // This call is synchronous and not awaited, so RestoreStreamIfAny runs as soon as
                // it returns.
                _MainForm.Ux_WRITE_MEMMAP_VALUE_CLICKED();

                await RestoreStreamIfAny();

            }
            else {
                _MainForm.Ux_UPDTE_UI_SER_DISCONNECTED();
                await _MainForm.Ux_AlertMsg(LPU_TalteVia_Remote.DataAndService.Ds.UI_MNGR_MESSAGES.MSGTXT[0]);
            }
        }

        /************************************************************************/
        private async Task Rsponse17() {

            if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) {


                await CutStreamIfAny();
                // After the file step the settings are read from the LPU and the grid is
                // refreshed, the same tail as Rsponse_9.
                await _MainForm.Ux_OPEN_READ_SETT_HDFILE();
                await _MainForm.Ux_READ_SETT_FROM_LPU_async();
                _MainForm.Ux_REFRESH_DGV_DATASOURCE();
                _MainForm.Ux_REFRESH_DGV_GFX_ATTRIBS();
                await RestoreStreamIfAny();

            }
            else {
                _MainForm.Ux_UPDTE_UI_SER_DISCONNECTED();
                await _MainForm.Ux_AlertMsg(LPU_TalteVia_Remote.DataAndService.Ds.UI_MNGR_MESSAGES.MSGTXT[0]);
            }

        }

        /************************************************************************/
        private async Task Rsponse18() {
            if (_MainForm.Ux_VERIFY_SERPORT_OPEN()) {


                await CutStreamIfAny();
                // Creating the settings file also requires an open port here; otherwise the usual
                // disconnected alert is shown instead.
                await _MainForm.Ux_CREATE_WRITE_SETT_HDFILE();
                await RestoreStreamIfAny();

            }
            else {
                _MainForm.Ux_UPDTE_UI_SER_DISCONNECTED();
                await _MainForm.Ux_AlertMsg(LPU_TalteVia_Remote.DataAndService.Ds.UI_MNGR_MESSAGES.MSGTXT[0]);
            }

        }
        #endregion

    }

}
