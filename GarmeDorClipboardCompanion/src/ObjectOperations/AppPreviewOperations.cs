/*
 * Runs a polling loop, meant for a background thread, that after each wait asks a notification
 * form to close itself by invoking the form's close delegate on its UI thread with the stored
 * GUID. Callers set MyForm, MyGuid and, if wanted, WaitTime before starting Run. Setting Continue
 * skips one close attempt. Clearing RunAgain ends the loop once the current wait finishes.
 * Failures inside the loop are ignored, so the loop keeps going until RunAgain is false.
 */
using System;
using System.Threading;
using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
namespace GarmeDor.ClipboardCompanion.ObjectOperations
{
    public class AppPreviewOperations : AppGeneralOperations
    {
        #region Private members
        private frmShowNotification _frmMyForm;
        private Thread closeThisThread;
        //Exit from Thread
        private bool _bRunAgain = true;
        //Guid of the form to close
        private string _strMyGuid;
        //Wait Time
        private int _iWaitTime;
        private bool _bContinue = false;
        #endregion
        #region Constructors
        public AppPreviewOperations()
        {
            _bRunAgain = true;
            _bContinue = false;
            _iWaitTime = 500;
        }
        #endregion
        // The thread procedure performs the ThreadWork.
        public void Run()
        {
            while (_bRunAgain)
            {
                // The wait comes before each check, so the first close attempt happens at least
                // WaitTime after start (500 ms by default).
                Thread.Sleep(_iWaitTime); // wait to see

                try
                {
                    // Continue postpones closing by one tick and clears itself: with 500 ms,
                    // setting it just after an attempt moves the next attempt to about 1000 ms.
                    if (_bContinue)
                    {
                        _bContinue = false;
                        continue;
                    }
                    if (_frmMyForm != null && !_frmMyForm.IsDisposed)
                    {
                        // Invoke needs a window handle, so the call is made only once the form has
                        // one; until then the tick does nothing.
                        if (_frmMyForm.HandleIsCreated)
                            _frmMyForm.Invoke(_frmMyForm._dlgCloseFormFromThreadDelegate, new object[] { _strMyGuid });
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #region Properties
        public bool RunAgain
        {
            get { return _bRunAgain; }
            set { _bRunAgain = value; }
        }
        public string MyGuid
        {
            get { return _strMyGuid; }
            set { _strMyGuid = value; }
        }
        public frmShowNotification MyForm
        {
            get { return _frmMyForm; }
            set { _frmMyForm = value; }
        }
        public int WaitTime
        {
            get { return _iWaitTime; }
            set { _iWaitTime = value; }
        }
        public bool Continue
        {
            get { return _bContinue; }
            set { _bContinue = value; }
        }
        #endregion
    }
}
