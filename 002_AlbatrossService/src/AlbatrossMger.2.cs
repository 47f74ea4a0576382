using SismoFlightSimModules;
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace AlbatrossService
{
    /// <summary>
    /// Opens one diagnostic window per interface board and keeps every window it opens so they can
    /// all be closed together.
    /// </summary>
    public class AlbatrossMger: IDisposable
    {
        public event EventHandler<bool> RestartEvt;

        private SismoFlightSimModsMger moSismoFlightSimModsMger;
        private List<Form> mlWindowsList = new List<Form> ();
        private string Den;
        private IWin32Window moOwner;
        public AlbatrossMger(IWin32Window oOwner, SismoFlightSimModsMger oSismoFlightSimModsMger)
        {
            moOwner = oOwner;
            moSismoFlightSimModsMger = oSismoFlightSimModsMger;
        }
        public void ShowSimCard(IWin32Window oOwner, string sEtMod, SimDefinitions.SimCardBoardID iID, string sDen)
        {
            // Board IDs not listed here open no window and add nothing to the list.
            switch (iID)
            {
                case SimDefinitions.SimCardBoardID.siva22Mother:
                    SimCardMotherFrm f2Mother = new SimCardMotherFrm(moSismoFlightSimModsMger);
                    f2Mother.Show(oOwner, sDen);
                    mlWindowsList.Add( f2Mother );
                    break;
                case SimDefinitions.SimCardBoardID.siva22Input1:
                case SimDefinitions.SimCardBoardID.siva22Input2:
                    SImCardInputs64Frm f2Inputs = new SImCardInputs64Frm (moSismoFlightSimModsMger);
                    // Both input boards share one window type, so the ID is passed on to say which
                    // board it shows.
                    f2Inputs.Show(oOwner, iID, sDen);
                    mlWindowsList.Add(f2Inputs);
                    break;
                case SimDefinitions.SimCardBoardID.siva22Output1:
                case SimDefinitions.SimCardBoardID.siva22Output2:
                    SImCardOutputs64Frm f2Output = new SImCardOutputs64Frm();
                    f2Output.Show(oOwner, iID, sDen);
                    mlWindowsList.Add(f2Output);
                    break;

                case SimDefinitions.SimCardBoardID.siva22ECAMDisplay:
                case SimDefinitions.SimCardBoardID.siva22EWDDisplay:
                    SImCardDisplays32Frm f2Displays = new SImCardDisplays32Frm();
                    f2Displays.Show(oOwner, iID, sDen);
                    mlWindowsList.Add(f2Displays);
                    break;
                case SimDefinitions.SimCardBoardID.siva22Servo:
                    SimCardServos14Frm f2Servos = new SimCardServos14Frm(moSismoFlightSimModsMger);
                    // The restart handler is attached only for the duration of the Show call and
                    // removed right after it returns.
                    f2Servos.RestartEvt += OnRestart;
                    f2Servos.Show(oOwner, sEtMod, sDen);
                    f2Servos.RestartEvt -= OnRestart;
                    mlWindowsList.Add(f2Servos);
                    break;
            }
        }
        public void OnRestart(object sender, bool e)
        {
            // The servo window stays the sender, not this manager.
            RestartEvt?.Invoke(sender, e);
        }
        public void CloseAllWindows()
        {
            // Goes over every window opened since this manager was created.
            foreach(Form oForm in mlWindowsList)
            {
                oForm.Close();
            }
        }
        #region IDisposable Support
        private bool disposedValue = false; // Pour détecter les appels redondants

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Disposing closes no windows; CloseAllWindows does that.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
