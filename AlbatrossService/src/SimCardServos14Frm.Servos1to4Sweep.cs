/*
 * Sweeps servo track bars back and forth one step every 100 milliseconds, using asynchronous loops
 * that run until their cancellation token is signalled. Each step and each read of a bar's value
 * is marshalled to the UI thread through Invoke, so the loops can run off that thread. The generic
 * loop reverses at the ends of the range and keeps going. The four per-servo loops stop at each
 * end instead: they set their pause flag, reset the play button to its play state, and flip the
 * direction flag and its button image, so a later resume heads back the other way.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO.Ports; 

using AlbatrossService.Properties;

namespace AlbatrossService {
    public partial class SimCardServos14Frm : Form {
        /// <summary>
        /// Pause and direction flags for doBackAndForth; a true direction steps the bar upward.
        /// </summary>
        private bool bPause = false;
        private bool bDir = true;
        /// <summary>
        /// Last bar value seen by doBackAndForth, starting mid-range; it decides when the sweep
        /// reverses.
        /// </summary>
        int iVal = 128;

        /// <summary>
        /// Moves the given bar one step per pass and stops only when oToken is cancelled. Reversal
        /// uses the value recorded on the previous pass, so it happens one step after the bar
        /// leaves 1..254. For example, going up from 254 the bar reaches 255; the next pass sees
        /// 255, flips to downward and steps back to 254.
        /// </summary>
        async Task doBackAndForth (TrackBar oBar) {
			while (!oToken.IsCancellationRequested) {
                if (!bPause) { 
                    // This check runs before the step, on the value read at the end of the last
                    // pass.
                    if ((iVal > 254 || iVal < 1)) {
                        this.Invoke((MethodInvoker)delegate {
                            bDir = !bDir;
                        });
                    }
                    if (bDir) {
                        this.Invoke((MethodInvoker)delegate {
                            oBar.Value += 1;
                        });
                    } else {
                        this.Invoke((MethodInvoker)delegate {
                            oBar.Value -= 1;
                        });
                    }
                    // Reading the bar back after each step keeps iVal matched to the bar,
                    // including changes made to it elsewhere between passes.
                    this.Invoke((MethodInvoker)delegate {
                            iVal = oBar.Value;
                    });
                }
                // Wait 100 milliseconds:
                await Task.Delay(100);
            }
            return;        
        }

        #region Servo 1
        /// <summary>
        /// Servo 1 sweep, driven by mbPause1 and mbDir1. While paused it keeps polling every 100 ms
        /// without moving the bar, so resuming needs only the flag to be cleared.
        /// </summary>
        private async Task DoServo1BackAndForth() {
            // This local shadows the iVal field, so this loop does not disturb the value
            // doBackAndForth relies on.
            int iVal = 0;
            while (!moServo1TokenSrc.IsCancellationRequested) {
                if (!mbPause1) { 
                    if (mbDir1) {
                        this.Invoke((MethodInvoker)delegate {
                            trackBarServo01.Value += 1;
                        });
                    } else {
                        this.Invoke((MethodInvoker)delegate {
                            trackBarServo01.Value -= 1;
                        });
                    }
                    this.Invoke((MethodInvoker)delegate {
                            iVal = trackBarServo01.Value;
                    });
                    // The edge check runs right after the step. For example, stepping down from 1
                    // gives 0, so the loop pauses at 0 with direction set upward; the next play
                    // moves the bar to 1.
                    if ((iVal > 254 || iVal < 1)) {
                        mbPause1 = true;      
                        this.butPlay1.Tag = "Play";
                        this.Invoke((MethodInvoker)delegate {
                            this.butPlay1.Image = Resources.arrow_37_16w;
                        });
                        // Flipping here means pressing play after an edge stop sends the bar back
                        // into range rather than further out.
                        mbDir1 = !mbDir1;
                        this.Invoke((MethodInvoker)delegate {
                            this.butDir1.Image = mbDir1 ? Resources.redo_2_16w : Resources.undo_2_16w;
                        });
                    }
                }
                // Wait 100 milliseconds:
                await Task.Delay(100);
            }
            // The token source is disposed once the loop sees cancellation, so a new source is
            // needed before this sweep can run again.
            this.moServo1TokenSrc.Dispose();
        }
        #endregion
        #region Servo 2
        /// <summary>
        /// Same sweep as servo 1, using servo 2's bar, buttons, flags and token source.
        /// </summary>
        private async Task DoServo2BackAndForth() {
            int iVal = 0;
            while (!moServo2TokenSrc.IsCancellationRequested) {
                if (!mbPause2) { 
                    if (mbDir2) {
                        this.Invoke((MethodInvoker)delegate {
                            trackBarServo02.Value += 1;
                        });
                    } else {
                        this.Invoke((MethodInvoker)delegate {
                            trackBarServo02.Value -= 1;
                        });
                    }
                    this.Invoke((MethodInvoker)delegate {
                            iVal = trackBarServo02.Value;
                    });
                    if ((iVal > 254 || iVal < 1)) {
                        mbPause2 = true;      
                        this.butPlay2.Tag = "Play";
                        this.Invoke((MethodInvoker)delegate {
                            this.butPlay2.Image = Resources.arrow_37_16w;
                        });
                        mbDir2 = !mbDir2;
                        this.Invoke((MethodInvoker)delegate {
                            this.butDir2.Image = mbDir2 ? Resources.redo_2_16w : Resources.undo_2_16w;
                        });
                    }
                }
                // Wait 100 milliseconds:
                await Task.Delay(100);
            }
            this.moServo2TokenSrc.Dispose();
        }
        #endregion
        #region Servo 3
        /// <summary>
        /// Same sweep as servo 1, using servo 3's bar, buttons, flags and token source.
        /// </summary>
        private async Task DoServo3BackAndForth() {
            int iVal = 0;
            while (!moServo3TokenSrc.IsCancellationRequested) {
                if (!mbPause3) { 
                    if (mbDir3) {
                        this.Invoke((MethodInvoker)delegate {
                            trackBarServo03.Value += 1;
                        });
                    } else {
                        this.Invoke((MethodInvoker)delegate {
                            trackBarServo03.Value -= 1;
                        });
                    }
                    this.Invoke((MethodInvoker)delegate {
                            iVal = trackBarServo03.Value;
                    });
                    if ((iVal > 254 || iVal < 1)) {
                        mbPause3 = true;      
                        this.butPlay3.Tag = "Play";
                        this.Invoke((MethodInvoker)delegate {
                            this.butPlay3.Image = Resources.arrow_37_16w;
                        });
                        mbDir3 = !mbDir3;
                        this.Invoke((MethodInvoker)delegate {
                            this.butDir3.Image = mbDir3 ? Resources.redo_2_16w : Resources.undo_2_16w;
                        });
                    }
                }
                // Wait 100 milliseconds:
                await Task.Delay(100);
            }
            this.moServo3TokenSrc.Dispose();
        }
        #endregion
        #region Servo 4
        /// <summary>
        /// Same sweep as servo 1, using servo 4's bar, buttons, flags and token source.
        /// </summary>
        private async Task DoServo4BackAndForth() {
            int iVal = 0;
            while (!moServo4TokenSrc.IsCancellationRequested) {
                if (!mbPause4) { 
                    if (mbDir4) {
                        this.Invoke((MethodInvoker)delegate {
                            trackBarServo04.Value += 1;
                        });
                    } else {
                        this.Invoke((MethodInvoker)delegate {
                            trackBarServo04.Value -= 1;
                        });
                    }
                    this.Invoke((MethodInvoker)delegate {
                            iVal = trackBarServo04.Value;
                    });
                    if ((iVal > 254 || iVal < 1)) {
                        mbPause4 = true;      
                        this.butPlay4.Tag = "Play";
                        this.Invoke((MethodInvoker)delegate {
                            this.butPlay4.Image = Resources.arrow_37_16w;
                        });
                        mbDir4 = !mbDir4;
                        this.Invoke((MethodInvoker)delegate {
                            this.butDir4.Image = mbDir4 ? Resources.redo_2_16w : Resources.undo_2_16w;
                        });
                    }
                }
                // Wait 100 milliseconds:
                await Task.Delay(100);
            }
            // As with the other servos, this token source is disposed on exit, and a fresh one is
            // needed before restarting.
            this.moServo4TokenSrc.Dispose();
        }
        #endregion
    }
}
