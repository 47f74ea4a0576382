/*
 * Opens and tracks the configuration windows for the SimCard boards, keeping at most one live
 * window per tracked board and console name. ShowSimCard builds a key from the board ID and name,
 * and for tracked boards first tries to bring an existing window to the front. Otherwise it
 * creates the form, registers it in two dictionaries guarded by one lock, and then shows it.
 * Closing a form removes its entries through the FormClosed handler. The servo board form is shown
 * untracked, and its restart requests are forwarded to RestartEvt subscribers, while
 * CloseAllWindows and Dispose close whatever is still registered.
 */
using SimDefinitions;
using SismoFlightSimModules;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AlbatrossService
{
    public class AlbatrossMger: IDisposable 
    {
        #region Atributos
        SismoFlightSimModsMger? moSismoFlightSimModsMger;
        string? Den;
        IWin32Window? moOwner;
        private bool disposedValue;
        private readonly object moWindowsSync = new object();
        /// <summary>
        /// Both maps are kept in step under moWindowsSync: key to form for lookup, and form to key
        /// so a closing form can find its entry. Keys compare ignoring case, so a console name that
        /// differs only in case reuses the same window.
        /// </summary>
        private readonly Dictionary<string, Form> moWindowsByKey
            = new Dictionary<string, Form>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<Form, string> moKeysByWindow
            = new Dictionary<Form, string>();
        #endregion 
        #region Eventos
        //Evento para reiniciar el servicio Albatross cuando se agregan o quitan los servos
        public event EventHandler<bool> RestartEvt;
        #endregion
        #region Constructoes
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="oOwner">Control,que tiene la responsabiliad de presentat todas estasn ventanas,
        /// </param>
        /// <param name="oSismoFlightSimModsMger">Modulo en caso de que se este ejecutando
        /// dentro de Sismo, null en caso contrario</param>
        public AlbatrossMger(IWin32Window oOwner, SismoFlightSimModsMger oSismoFlightSimModsMger)
        {
            this.moOwner = oOwner;
            this.moSismoFlightSimModsMger = oSismoFlightSimModsMger;
        }
        #endregion
        #region Metodos
        /// <summary>
        /// Muestra la ventana de definicon de la cardID seleccionada en la modalida
        /// determinada por sDen.
        /// </summary>
        /// <param name="oOwner">Control que muestra la ventana de definicion de SImCard.</param>
        /// <param name="sEtMod">Simulatro para el cual se vaa a configurar
        /// las SimCards</param>
        /// <param name="iID">SimCardId</param>
        /// <param name="sDen">NOmber de la Cnsola en la cual se usara
        /// la definicion</param>
        public void ShowSimCard(IWin32Window? oOwner, string sEtMod, SimCardBoardID iID,
        string sDen)
        {
            // Once disposed, the maps and owner have been cleared, so no new windows are opened.
            if (disposedValue) {
                throw new ObjectDisposedException(nameof(AlbatrossMger));
            }

            var windowKey = BuildWindowKey(iID, sDen);

            switch (iID)
            {
                    //PNL
                case SimCardBoardID.MotherBoard:
                  
                    // A live window for this key is only brought forward, and no new form is
                    // created.
                    if (TryActivateManagedForm(windowKey)) {
                        return;
                    }

                    var oSimCardMotherFrm = new SimCardMotherFrm(
                      moSismoFlightSimModsMger!);

                    // The Show call is passed as a lambda so the form is registered before it is
                    // shown, and is removed and disposed if showing throws.
                    ShowTrackedForm(windowKey, oSimCardMotherFrm,
                        () => oSimCardMotherFrm.Show(oOwner!, sDen!));
                    break;
                //Compu Inputs
                case SimCardBoardID.Inp64_1:
                case SimCardBoardID.Inp64_2:
                    if (TryActivateManagedForm(windowKey)) {
                        return;
                    }

                    var oSImCardInputs64Frm = new SImCardInputs64Frm(
                       moSismoFlightSimModsMger!);

                    ShowTrackedForm(windowKey, oSImCardInputs64Frm,
                        () => oSImCardInputs64Frm.Show(oOwner!, iID, sDen!));
                    break;
                //Compu Ouputs
                case SimCardBoardID.Out64_1:
                case SimCardBoardID.Out64_2:
                    if (TryActivateManagedForm(windowKey)) {
                        return;
                    }

                    var oSImCardOutputs64Frm = new SImCardOutputs64Frm();

                    ShowTrackedForm(windowKey, oSImCardOutputs64Frm,
                        () => oSImCardOutputs64Frm.Show(oOwner!, iID, sDen!));
                    break;
                case SimCardBoardID.Displays32_1:
                case SimCardBoardID.Displays32_2:
                    if (TryActivateManagedForm(windowKey)) {
                        return;
                    }

                    var oSImCardDisplays32Frm = new SImCardDisplays32Frm();

                    ShowTrackedForm(windowKey, oSImCardDisplays32Frm,
                        () => oSImCardDisplays32Frm.Show(oOwner!, iID, sDen!));
                    break;
                // Servos14 skips the window tracking. The form is created on each call and its
                // RestartEvt is routed to OnRestart only while Show runs. The finally block
                // unsubscribes and disposes it as soon as Show returns or throws.
                case SimCardBoardID.Servos14:
                    //14 Servos
                    var oSimCardServos14Frm =
                           new SimCardServos14Frm(moSismoFlightSimModsMger!);

                    try
                    {
                        oSimCardServos14Frm.RestartEvt +=
                            OnRestart;
                        oSimCardServos14Frm.Show(oOwner!, sEtMod!, sDen!);
                    }
                    finally
                    {
                        oSimCardServos14Frm.RestartEvt -=
                            OnRestart;
                        oSimCardServos14Frm.Dispose();
                    }
                    break;
            }
        }

        /// <summary>
        /// The key is the numeric board ID and the console name joined by a bar. For a board whose
        /// value is 3 and name "A" it is "3|A", and a null name gives "3|".
        /// </summary>
        private static string BuildWindowKey(SimCardBoardID boardId, string? den)
        {
            return ((int)boardId) + "|" + (den ?? string.Empty);
        }

        private bool TryActivateManagedForm(string windowKey)
        {
            Form window = null!;

            // Entries whose form is null or already disposed are pruned here, so a stale entry
            // reports false and lets the caller create a fresh form.
            lock (moWindowsSync) {
                if (moWindowsByKey.TryGetValue(windowKey, out window)) {
                    if (window == null || window.IsDisposed) {
                        moWindowsByKey.Remove(windowKey);

                        if (window != null) {
                            moKeysByWindow.Remove(window);
                        }

                        window = null!;
                    }
                }
            }

            if (window == null) {
                return false;
            }

            // Activation happens after the lock is released, so the UI work never runs while the
            // maps are locked.
            ActivateWindow(window);
            return true;
        }

        private static void ActivateWindow(Form window)
        {
            if (window == null || window.IsDisposed) {
                return;
            }

            // The state is checked again inside the action, because with BeginInvoke it runs later
            // and the form may have been disposed meanwhile.
            MethodInvoker uiAction = () => {
                if (window.IsDisposed) {
                    return;
                }

                if (window.WindowState == FormWindowState.Minimized) {
                    window.WindowState = FormWindowState.Normal;
                }

                window.BringToFront();
                window.Activate();
            };

            try {
                // From another thread the action is queued asynchronously on the form's thread; on
                // the form's own thread it runs at once.
                if (window.InvokeRequired) {
                    window.BeginInvoke(uiAction);
                } else {
                    uiAction();
                }
            } catch (ObjectDisposedException) {
                //En caso de que se halla ciera en ese instante, no hace nada
            } catch (InvalidOperationException) {
                //En caso de que se halla ciera en ese instante, no hace nada
            }
        }

        private void ShowTrackedForm(string windowKey, Form form, Action showAction)
        {
            if (form == null) {
                throw new ArgumentNullException(nameof(form));
            }

            if (showAction == null) {
                throw new ArgumentNullException(nameof(showAction));
            }

            // The handler is attached before registration so the entry is removed whenever the
            // form closes, including a close that happens during showAction.
            form.FormClosed += OnManagedFormClosed;

            lock (moWindowsSync) {
                // Checked again under the lock because another call may have registered a window
                // for this key after TryActivateManagedForm returned false. In that case the new
                // form is discarded and the existing one is activated.
                if (moWindowsByKey.TryGetValue(windowKey, out var existingWindow)
                    && existingWindow != null && !existingWindow.IsDisposed) {
                    form.FormClosed -= OnManagedFormClosed;
                    form.Dispose();
                    ActivateWindow(existingWindow);
                    return;
                }

                moWindowsByKey[windowKey] = form;
                moKeysByWindow[form] = windowKey;
            }

            try {
                showAction.Invoke();
            } catch {
                RemoveManagedForm(form);
                form.Dispose();
                throw;
            }
        }

        private void OnManagedFormClosed(object? sender, FormClosedEventArgs e)
        {
            RemoveManagedForm(sender as Form);
        }

        private void RemoveManagedForm(Form? form)
        {
            if (form == null) {
                return;
            }

            // Unsubscribing first makes repeated calls for the same form harmless, for example
            // from the failure path followed by FormClosed.
            form.FormClosed -= OnManagedFormClosed;

            lock (moWindowsSync) {
                if (moKeysByWindow.TryGetValue(form, out var windowKey)) {
                    moKeysByWindow.Remove(form);

                    // The key entry is removed only if it still points at this form, so a
                    // different form already registered under the same key is left in place.
                    if (moWindowsByKey.TryGetValue(windowKey, out var mappedWindow)
                        && ReferenceEquals(mappedWindow, form)) {
                        moWindowsByKey.Remove(windowKey);
                    }
                }
            }
        }

        /// <summary>
        /// Indica al AlbatrossMger que el servicio Albatro se debe reiniciar.
        /// </summary>
        public void OnRestart(object? sender, bool e)
        {
            // The delegate is copied to a local so the null check and the calls see the same set
            // of subscribers.
            var subscribers = RestartEvt;
            if (subscribers is null)
            {
                return;
            }

            // Each subscriber is called on its own, so an exception from one is swallowed and the
            // rest still run.
            foreach (var subscriber in subscribers.GetInvocationList().Cast<EventHandler<bool>>())
            {
                try
                {
                    subscriber(sender, e);
                }
                catch (Exception)
                {
                    //Si falla un suscriptor, se continua con los demas
                }
            }
        }

        /// <summary>
        /// Cierra todas las ventaas abiertas para configurar las simcards
        /// </summary>
        public void CloseAllWindows()
        {
            Form[] windows;

            lock (moWindowsSync) {
                // The forms are copied under the lock and closed after it is released. Closing
                // raises FormClosed, whose handler edits the maps and takes the same lock.
                // Enumerating the live map would break, and an Invoke onto the form's thread would
                // wait on a lock held here.
                windows = new List<Form>(moWindowsByKey.Values).ToArray();
            }

            foreach (var window in windows) {
                CloseWindow(window);
            }
        }

        private static void CloseWindow(Form window)
        {
            if (window == null || window.IsDisposed) {
                return;
            }

            try {
                if (window.InvokeRequired) {
                    // Unlike activation, closing uses the blocking Invoke, so each form has
                    // handled its close before the loop moves on.
                    window.Invoke(new MethodInvoker(window.Close));
                } else {
                    window.Close();
                }
            } catch (ObjectDisposedException) {
                //En caso de que se halla ciera en ese instante, no hace nada
            } catch (InvalidOperationException) {
                //En caso de que se halla ciera en ese instante, no hace nada
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue) {
                if (disposing) {
                    // Windows are closed before the maps are cleared, and clearing then drops any
                    // entry still left afterwards.
                    CloseAllWindows();

                    lock (moWindowsSync) {
                        moWindowsByKey.Clear();
                        moKeysByWindow.Clear();
                    }

                    RestartEvt = null;
                    moSismoFlightSimModsMger = null;
                    moOwner = null;
                }

                // The flag is set even when called with false, so later Dispose calls do nothing
                // and ShowSimCard throws.
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

}
