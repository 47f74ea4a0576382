/*
 * Five matching async loops each move one servo's track bar by one step every 100 ms while its
 * sweep runs, and stop and reverse it at the ends. Each loop uses its own pause flag, direction
 * flag, buttons and cancellation token source, which other code of the form shares. Track bar and
 * button images are read and written through Invoke. When the value reaches 0 or 255, the loop
 * pauses, sets the play button back to Play and flips direction. On cancellation the loop disposes
 * its token source, so a new one is needed before the next run.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace AlbatrossService
{
    public partial class SimCardServos14Frm : Form
    {
        /// <summary>
        /// Steps trackBarServo10 until moServo10TokenSrc is cancelled, with mbPause10 and mbDir10
        /// read on every tick so that outside changes take effect on the next step.
        /// </summary>
        private async Task RunServo10Sweep()
        {
            // Filled inside an Invoke delegate; Invoke waits for the delegate to finish, so the
            // value can be read right after.
            int iVal = 0;

            // Cancellation is only seen here, between ticks; Task.Delay gets no token, so the loop
            // may end up to 100 ms after cancellation.
            while (!moServo10TokenSrc.IsCancellationRequested)
            {
                // While paused the loop keeps ticking without moving, so pressing play again
                // resumes without restarting the task.
                if (!mbPause10)
                {
                    if (mbDir10)
                        Invoke(new MethodInvoker(() => trackBarServo10.Value += 1));
                    else
                        Invoke(new MethodInvoker(() => trackBarServo10.Value -= 1));

                    Invoke(new MethodInvoker(() => iVal = trackBarServo10.Value));

                    // Sweeping up from 250 reaches 255 after five ticks, about half a second. The
                    // loop then pauses and reverses direction, so the next play moves the bar
                    // down.
                    if (iVal > 254 || iVal < 1)
                    {
                        mbPause10 = true;
                        // The "Play" tag marks the button as showing the play state again,
                        // matching the arrow image set next.
                        butPlay10.Tag = "Play";
                        Invoke(new MethodInvoker(() => butPlay10.Image = global::AlbatrossService.Properties.Resources.arrow_37_16w));
                        mbDir10 = !mbDir10;
                        // The direction button image follows the new mbDir10: the redo icon when
                        // true, the undo icon when false.
                        Invoke(new MethodInvoker(() => butDir10.Image = (mbDir10 ? global::AlbatrossService.Properties.Resources.redo_2_16w : global::AlbatrossService.Properties.Resources.undo_2_16w)));
                    }
                }

                await Task.Delay(100);
            }

            // The token source is disposed here when the loop exits, so a new source must be
            // created before this sweep starts again.
            moServo10TokenSrc.Dispose();
        }

        /// <summary>
        /// Same stepping loop for servo 11, with its own flags, buttons and token source.
        /// </summary>
        private async Task RunServo11Sweep()
        {
            int iVal = 0;

            while (!moServo11TokenSrc.IsCancellationRequested)
            {
                if (!mbPause11)
                {
                    if (mbDir11)
                        Invoke(new MethodInvoker(() => trackBarServo11.Value += 1));
                    else
                        Invoke(new MethodInvoker(() => trackBarServo11.Value -= 1));

                    Invoke(new MethodInvoker(() => iVal = trackBarServo11.Value));

                    // Reaching 0 or 255 pauses servo 11 and reverses its direction.
                    if (iVal > 254 || iVal < 1)
                    {
                        mbPause11 = true;
                        butPlay11.Tag = "Play";
                        Invoke(new MethodInvoker(() => butPlay11.Image = global::AlbatrossService.Properties.Resources.arrow_37_16w));
                        mbDir11 = !mbDir11;
                        Invoke(new MethodInvoker(() => butDir11.Image = (mbDir11 ? global::AlbatrossService.Properties.Resources.redo_2_16w : global::AlbatrossService.Properties.Resources.undo_2_16w)));
                    }
                }

                await Task.Delay(100);
            }

            // The servo 11 token source ends here and cannot be reused.
            moServo11TokenSrc.Dispose();
        }

        /// <summary>
        /// Same stepping loop for servo 12.
        /// </summary>
        private async Task RunServo12Sweep()
        {
            int iVal = 0;

            while (!moServo12TokenSrc.IsCancellationRequested)
            {
                if (!mbPause12)
                {
                    if (mbDir12)
                        Invoke(new MethodInvoker(() => trackBarServo12.Value += 1));
                    else
                        Invoke(new MethodInvoker(() => trackBarServo12.Value -= 1));

                    Invoke(new MethodInvoker(() => iVal = trackBarServo12.Value));

                    if (iVal > 254 || iVal < 1)
                    {
                        mbPause12 = true;
                        butPlay12.Tag = "Play";
                        Invoke(new MethodInvoker(() => butPlay12.Image = global::AlbatrossService.Properties.Resources.arrow_37_16w));
                        mbDir12 = !mbDir12;
                        Invoke(new MethodInvoker(() => butDir12.Image = (mbDir12 ? global::AlbatrossService.Properties.Resources.redo_2_16w : global::AlbatrossService.Properties.Resources.undo_2_16w)));
                    }
                }

                await Task.Delay(100);
            }

            // The servo 12 token source is disposed on exit.
            moServo12TokenSrc.Dispose();
        }

        /// <summary>
        /// Same stepping loop for servo 13.
        /// </summary>
        private async Task RunServo13Sweep()
        {
            int iVal = 0;

            while (!moServo13TokenSrc.IsCancellationRequested)
            {
                if (!mbPause13)
                {
                    if (mbDir13)
                        Invoke(new MethodInvoker(() => trackBarServo13.Value += 1));
                    else
                        Invoke(new MethodInvoker(() => trackBarServo13.Value -= 1));

                    Invoke(new MethodInvoker(() => iVal = trackBarServo13.Value));

                    if (iVal > 254 || iVal < 1)
                    {
                        mbPause13 = true;
                        butPlay13.Tag = "Play";
                        Invoke(new MethodInvoker(() => butPlay13.Image = global::AlbatrossService.Properties.Resources.arrow_37_16w));
                        mbDir13 = !mbDir13;
                        Invoke(new MethodInvoker(() => butDir13.Image = (mbDir13 ? global::AlbatrossService.Properties.Resources.redo_2_16w : global::AlbatrossService.Properties.Resources.undo_2_16w)));
                    }
                }

                await Task.Delay(100);
            }

            // The servo 13 token source is disposed on exit.
            moServo13TokenSrc.Dispose();
        }

        /// <summary>
        /// Same stepping loop for servo 14.
        /// </summary>
        private async Task RunServo14Sweep()
        {
            int iVal = 0;

            while (!moServo14TokenSrc.IsCancellationRequested)
            {
                if (!mbPause14)
                {
                    if (mbDir14)
                        Invoke(new MethodInvoker(() => trackBarServo14.Value += 1));
                    else
                        Invoke(new MethodInvoker(() => trackBarServo14.Value -= 1));

                    Invoke(new MethodInvoker(() => iVal = trackBarServo14.Value));

                    if (iVal > 254 || iVal < 1)
                    {
                        mbPause14 = true;
                        butPlay14.Tag = "Play";
                        Invoke(new MethodInvoker(() => butPlay14.Image = global::AlbatrossService.Properties.Resources.arrow_37_16w));
                        mbDir14 = !mbDir14;
                        Invoke(new MethodInvoker(() => butDir14.Image = (mbDir14 ? global::AlbatrossService.Properties.Resources.redo_2_16w : global::AlbatrossService.Properties.Resources.undo_2_16w)));
                    }
                }

                await Task.Delay(100);
            }

            // The servo 14 token source is disposed on exit, so it must be replaced before another
            // sweep.
            moServo14TokenSrc.Dispose();
        }
    }
}
