/*
 * Runs a timed clipboard-notification self-test on a background caller's thread and reports each
 * step to a frmAutomaticTest form through its delegates, marshalled with Invoke. Run asks the form
 * to register as clipboard viewer, waits while sending progress ticks, writes test text to the
 * clipboard, waits again, asks the form to unregister, and finally asks it to check the
 * notifications it received. SetStop clears a shared running flag that both wait loops and the
 * last two steps read, so a stopped test skips the clipboard write and the check. IsFinished lets
 * the owner poll for completion after Run has sent its final "PROGRESS DONE" message.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;

namespace GarmeDor.ClipboardCompanion.ObjectOperations
{
    #region CLASS AppAutomaticTestAsync
    public class AppAutomaticTestAsync : AppGeneralOperations
    {
        /// <summary>
        /// Target of every Invoke; each call first checks IsDisposed so a closed form is skipped
        /// rather than invoked.
        /// </summary>
        private frmAutomaticTest _frmAutomaticTest;
        /// <summary>
        /// Set true by the constructor, cleared by SetStop or at the end of Run; the wait loops
        /// test it on every iteration.
        /// </summary>
        private bool _bIsRunning;
        /// <summary>
        /// Becomes true only as the last statement of Run, after the finally block.
        /// </summary>
        private bool _bFinished; 

        #region SetStop
        public void SetStop()
        {
            _bIsRunning = false;
        }
        #endregion

        #region IsFinished
        public bool IsFinished()
        {
            return _bFinished;
        }
        #endregion


        #region Constructor - gets Form that will send events back for progress notifications
        public AppAutomaticTestAsync(Form paramForm)
        {
            // The cast throws InvalidCastException for any other Form type, so the caller must
            // pass a frmAutomaticTest.
            _frmAutomaticTest = (frmAutomaticTest)paramForm;
            _bIsRunning = true;
            _bFinished = false;

        }
        #endregion

        #region Run - what Thread does - automatic clipboard notification test
        //WORKHORSE METHOD DO ALL YOUR PROCESSING HERE !!!!
        public void Run()
        {
            Exception exc;
            try
            {

                try
                {
                    if (!_frmAutomaticTest.IsDisposed)
                        _frmAutomaticTest.Invoke(_frmAutomaticTest._dlgDelegateRegisterClipboardViewer, "REGISTER");
                }
                catch (Exception exc1)
                {
                    // A failed registration is only stored; the test still runs, and the final
                    // check decides the outcome.
                    exc = exc1;
                }
                // TEST FIRST ONE
                for (int i = 1; i <= AppDefs.AUTOMATIC_TEST_TEST_TIME_IN_SECONDS * 2 && _bIsRunning; i++)
                {
                    try
                    {
                        Thread.Sleep(250);
                        if (!_frmAutomaticTest.IsDisposed)
                            _frmAutomaticTest.Invoke(_frmAutomaticTest._dlgDelegateProgress, "PROGRESS");
                        Thread.Sleep(250);
                        if (!_frmAutomaticTest.IsDisposed)
                            _frmAutomaticTest.Invoke(_frmAutomaticTest._dlgDelegateProgress, "PROGRESS");
                    }
                    finally
                    {
                    }
                }
                // NEXT ONE
                try
                {
                    // DOESNT MATTER IF THIS FAILS; a stopped test leaves the clipboard alone
                    if (_bIsRunning)
                        Clipboard.SetText(AppPrimaryDefs.APPLICATION_NAME + " - TESTING REGISTRATION TO CLIPBOARD EVENTS");
                }
                catch { }
                // Only T passes, so this wait lasts about T/2 seconds with 2T ticks, giving the
                // form time to receive the notification for the text just written.
                for (int i = 1; i <= AppDefs.AUTOMATIC_TEST_TEST_TIME_IN_SECONDS && _bIsRunning; i++)
                {
                    try
                    {
                        Thread.Sleep(250);
                        if (!_frmAutomaticTest.IsDisposed)
                            _frmAutomaticTest.Invoke(_frmAutomaticTest._dlgDelegateProgress, "PROGRESS");
                        Thread.Sleep(250);
                        if (!_frmAutomaticTest.IsDisposed)
                            _frmAutomaticTest.Invoke(_frmAutomaticTest._dlgDelegateProgress, "PROGRESS");
                    }
                    finally
                    {
                    }
                }
                // Unregistering runs even after SetStop, so the form does not stay registered as a
                // viewer.
                try
                {
                    if (!_frmAutomaticTest.IsDisposed)
                        _frmAutomaticTest.Invoke(_frmAutomaticTest._dlgDelegateThreadCallUnregisterViewer, "UNREGISTER");
                }
                catch { }
                try
                {
                    // A stopped test has nothing to check.
                    if (!_frmAutomaticTest.IsDisposed && _bIsRunning)
                        _frmAutomaticTest.Invoke(_frmAutomaticTest._dlgDelegateCheckNotificationsReceived, "CHECK");
                }
                catch { }

            }
            #region CATCH Exceptions
            catch (Exception exc1)
            {

                exc = exc1;
                // Message and stack trace are passed to the form as one string.
                SignalFormErrorEncountered("Error encountered in Automatic Test Process. Message " + exc.Message +" " + exc.StackTrace);
            }
            finally
            {
                // Cleared here so any stop state set earlier is overridden and the object reads as
                // no longer running.
                _bIsRunning = false;
                try
                {
                    if (!_frmAutomaticTest.IsDisposed)
                        _frmAutomaticTest.Invoke(_frmAutomaticTest._dlgDelegateProgress, "PROGRESS DONE");
                }
                catch
                { }
            }
            // Placed after the finally block, so a poller sees completion only after the "PROGRESS
            // DONE" message has been attempted.
            _bFinished = true;
            #endregion

        }
        #endregion

        #region SignalFormErrorEncountereg
        /// <summary>
        /// Every exception from Invoke is swallowed, so reporting an error can never throw back
        /// into Run's catch block.
        /// </summary>
        public void SignalFormErrorEncountered(string errorEncountered)
        {
            try
            {
                if (!_frmAutomaticTest.IsDisposed)
                    _frmAutomaticTest.Invoke(_frmAutomaticTest._dlgDelegateErrorEncountered, errorEncountered);
            }
            catch (Exception)
            { }

        }
        #region END METHOD
        #endregion
        #endregion

    }
    #endregion

}
