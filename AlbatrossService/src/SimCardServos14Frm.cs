/*
 * Drives a test window for one Servos14 board, whose name is held in Den and looked up through
 * SimCardsMger each time a servo is moved or switched on. Sliders send their positions to the
 * board and checkboxes switch servos on or off. Play, pause, direction and stop buttons run a
 * background sweep that steps a slider once every 100 ms on the UI thread. The per-servo pause
 * flags, direction flags and token sources are written by the UI handlers and read by the sweep
 * loops. Calibration buttons open GaugeCalibrationFrm for one servo and pass its restart request
 * on through RestartEvt.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using SismoFlightSimModules;
using SimDefinitions;
using SimCards;

using AlbatrossService.Properties;

namespace AlbatrossService
{
  public partial class SimCardServos14Frm : Form
  {
    /// <summary>
    /// Supplies the SismoApplication handed to GaugeCalibrationFrm; when it is null the calibration
    /// buttons do nothing.
    /// </summary>
    private readonly SismoFlightSimModsMger moSismoFlightSimModsMger;
    /// <summary>
    /// Name of the Servos14 board the window tests.
    /// </summary>
    private string Den;
    /// <summary>
    /// Sweep direction per servo: true steps the slider up and shows the redo image, false steps it
    /// down and shows the undo image. A sweep flips the flag itself when it reaches an end.
    /// </summary>
    private bool mbDir1 = true, mbDir2 = true, mbDir3 = true, mbDir4 = true, mbDir9 = true;
    private bool mbDir10 = true, mbDir11 = true, mbDir12 = true, mbDir13 = true, mbDir14 = true;
    /// <summary>
    /// Pause flag per servo: while true, a running sweep keeps polling but does not move its
    /// slider. Play sets it to false and a second click sets it back to true.
    /// </summary>
    private bool mbPause1 = true, mbPause2 = true, mbPause3 = true, mbPause4 = true;
    private bool mbPause10 = true, mbPause11 = true, mbPause12 = true, mbPause13 = true, mbPause14 = true;
    /// <summary>
    /// A null source means no sweep is running for that servo. Play creates the source, and
    /// StopServo cancels it and sets the field back to null.
    /// </summary>
    private CancellationTokenSource moServo1TokenSrc, moServo2TokenSrc, moServo3TokenSrc, moServo4TokenSrc;
    private CancellationTokenSource moServo10TokenSrc, moServo11TokenSrc, moServo12TokenSrc, moServo13TokenSrc, moServo14TokenSrc;
    private CancellationToken oToken;

    /// <summary>
    /// Raised when the gauge calibration asks to restart the application.
    /// </summary>
    public event EventHandler<bool> RestartEvt;

    /// <summary>
    /// The manager is stored as given; a null value is only checked when calibration is opened.
    /// </summary>
    public SimCardServos14Frm(SismoFlightSimModsMger oSismoFlightSimModsMger)
    {
      InitializeComponent();
      moSismoFlightSimModsMger = oSismoFlightSimModsMger;
    }

    /// <summary>
    /// Shows the window, modal, for the Servos14 board named sDen.
    /// </summary>
    public void Show(IWin32Window oOwner, string sEtMod, string sDen)
    {
      // Den is set before ShowDialog because every slider, checkbox and calibration handler finds
      // the board by this name. ShowDialog blocks until the window closes.
      Den = sDen;
      Text = "Servos14 - " + sDen;
      ShowDialog(oOwner);
    }

    /// <summary>
    /// Passes the calibration window's restart request, with the same sender and flag, to this
    /// form's subscribers. With no subscriber nothing happens.
    /// </summary>
    public void OnRestart(object sender, bool e)
    {
      RestartEvt?.Invoke(sender, e);
    }

    /// <summary>
    /// Ends the servo's sweep and clears its token source, so Play can start a new one.
    /// </summary>
    private void StopServo(ref CancellationTokenSource oTokenSrc, TrackBar oBar)
    {
      try
      {
        // Cancelling makes the sweep's Task.Delay throw OperationCanceledException, which ends the
        // loop. A null source means there is no sweep, so nothing is cancelled.
        oTokenSrc?.Cancel();
      }
      catch (ObjectDisposedException)
      {
        // The sweep has already ended and disposed it.
      }
      // Clearing the field lets the next Play create a fresh source, while the ending loop still
      // holds its own reference and disposes that one.
      oTokenSrc = null;
    }

    /// <summary>
    /// The sweep is not awaited: a fault is observed here so it is not lost.
    /// </summary>
    private static void ObserveServoTask(Task oTask, int iServo)
    {
      // The continuation runs only when the task faults. A cancelled sweep catches its own
      // OperationCanceledException and ends normally, so nothing is logged for it.
      // GetBaseException unwraps the AggregateException to its first cause.
      oTask.ContinueWith(t => Trace.TraceWarning("Servo {0} sweep ended: {1}", iServo, t.Exception.GetBaseException().Message),
        TaskContinuationOptions.OnlyOnFaulted);
    }

    /// <summary>
    /// Each value a slider takes is sent to its servo.
    /// </summary>
    private void trackBarServo_ValueChanged(object sender, EventArgs e)
    {
      // The slider's Tag holds its ServoNo and its value is cast to byte, so a value of 200 is
      // sent as 200. If no board named Den is found, or it is not a ServosDaughter, the
      // null-conditional call sends nothing.
      TrackBar oBar = (TrackBar)sender;
      (SimCardsMger.Find(Den) as ServosDaughter)?.SendServo((ServoNo)oBar.Tag, (byte)oBar.Value, 0);
    }

    private void cbServo_CheckedChanged(object sender, EventArgs e)
    {
      // The checkbox Tag holds its ServoNo, sent as a byte servo index together with the Checked
      // state, so unchecking switches the servo off.
      CheckBox cbServo = (CheckBox)sender;
      (SimCardsMger.Find(Den) as ServosDaughter)?.ActivateServo((byte)(ServoNo)cbServo.Tag, cbServo.Checked);
    }

    //---------------------------------------------------------
    #region Servo1 to Servo4
    //---------------------------------------------------------
    private void butPlay1_Click(object sender, EventArgs e)
    {
      // Each servo gets at most one sweep; a second click while one is running only switches
      // between play and pause.
      if (moServo1TokenSrc == null)
      {
        moServo1TokenSrc = new CancellationTokenSource();
        // Runs DoServo1BackAndForth on the thread pool, and ObserveServoTask logs the task if it
        // faults.
        ObserveServoTask(Task.Run(DoServo1BackAndForth), 1);
      }
      PlayPause(cbServo1, butPlay1, ref mbPause1);
    }

    private void butPlay2_Click(object sender, EventArgs e)
    {
      if (moServo2TokenSrc == null)
      {
        moServo2TokenSrc = new CancellationTokenSource();
        ObserveServoTask(Task.Run(DoServo2BackAndForth), 2);
      }
      PlayPause(cbServo2, butPlay2, ref mbPause2);
    }

    private void butPlay3_Click(object sender, EventArgs e)
    {
      if (moServo3TokenSrc == null)
      {
        moServo3TokenSrc = new CancellationTokenSource();
        ObserveServoTask(Task.Run(DoServo3BackAndForth), 3);
      }
      PlayPause(cbServo3, butPlay3, ref mbPause3);
    }

    private void butPlay4_Click(object sender, EventArgs e)
    {
      if (moServo4TokenSrc == null)
      {
        moServo4TokenSrc = new CancellationTokenSource();
        ObserveServoTask(Task.Run(DoServo4BackAndForth), 4);
      }
      PlayPause(cbServo4, butPlay4, ref mbPause4);
    }

    /// <summary>
    /// Checks the servo and switches its sweep between play and pause, as butPlay10 does.
    /// </summary>
    private void PlayPause(CheckBox cbServo, Button butPlay, ref bool mbPause)
    {
      // Setting Checked only raises CheckedChanged when the box was unchecked, so the servo is
      // switched on only once.
      cbServo.Checked = true;
      // The button's Tag is the play state. If Tag is "Play", mbPause becomes false, Tag becomes
      // "Pause" and the pause image is shown. Any other Tag, null included, sets mbPause to true,
      // Tag to "Play" and shows the arrow image.
      mbPause = (string)butPlay.Tag != "Play";
      butPlay.Tag = mbPause ? "Play" : "Pause";
      butPlay.Image = mbPause ? Resources.arrow_37_16w : Resources.pause_16w;
    }

    private void butDir1_Click(object sender, EventArgs e) => ToggleDir(butDir1, ref mbDir1);
    private void butDir2_Click(object sender, EventArgs e) => ToggleDir(butDir2, ref mbDir2);
    private void butDir3_Click(object sender, EventArgs e) => ToggleDir(butDir3, ref mbDir3);
    private void butDir4_Click(object sender, EventArgs e) => ToggleDir(butDir4, ref mbDir4);

    /// <summary>
    /// A running sweep reads the flag on its next step, so toggling turns the slider around
    /// mid-travel.
    /// </summary>
    private void ToggleDir(Button butDir, ref bool mbDir)
    {
      mbDir = !mbDir;
      butDir.Image = mbDir ? Resources.redo_2_16w : Resources.undo_2_16w;
    }
    //---------------------------------------------------------
    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer's component container only on an explicit Dispose, not from a
      // finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void butDir9_Click(object sender, EventArgs e)
    {
      mbDir9 = !mbDir9;
      // Invoke called from the UI thread runs the delegate directly and returns once the image is
      // set.
      Invoke(new MethodInvoker(() =>
      {
        butDir9.Image = mbDir9 ? Resources.redo_2_16w : Resources.undo_2_16w;

      }));
    }
    //---------------------------------------------------------
    #region Servo10
    //---------------------------------------------------------
    private void butStop10_Click(object sender, EventArgs e)
    {
      // Resets the button image and sets Tag to "Play", so the next Play click starts a new sweep
      // moving, not paused.
      Invoke(new MethodInvoker(() =>
      {
        butPlay10.Image = Resources.arrow_37_16w;

      }));
      // Stop stays disabled until Play starts a new sweep.
      butStop10.Enabled = false;
      butPlay10.Tag = "Play";
      StopServo(ref moServo10TokenSrc, trackBarServo10);
    }

    private void butPlay10_Click(object sender, EventArgs e)
    {
      // Checking the box first makes sure the servo is switched on before the sweep moves it.
      if (!cbServo10.Checked)
      {
        cbServo10.Checked = true;
      }
      // A new loop starts only when no source exists; otherwise the click only switches pause
      // below.
      if (moServo10TokenSrc == null)
      {
        butStop10.Enabled = true;
        moServo10TokenSrc = new CancellationTokenSource();
        // The loop captures this local copy, so it cancels and disposes its own source even after
        // StopServo has cleared the field and a later Play has created a new one.
        var servoSource = moServo10TokenSrc;
        //----------------------------
        // Fire and forget servo 10.
        //----------------------------
        var servoTask = Task.Run(async () =>
        {
          try
          {
            // One step every 100 ms, so a full travel from 1 to 254 takes about 253 steps, roughly
            // 25 seconds.
            while (!servoSource.IsCancellationRequested)
            {
              // A paused loop keeps waiting 100 ms per turn, so Play resumes it without starting a
              // new task.
              if (!mbPause10)
              {
                int liVal = 0;

                // The slider and buttons are changed on the UI thread through Invoke, which blocks
                // this pool thread until the step is done. Changing Value raises the slider's
                // ValueChanged event.
                Invoke(new MethodInvoker(() =>
                {
                  if (mbDir10)
                  {
                    trackBarServo10.Value++;
                  }
                  else
                  {
                    trackBarServo10.Value--;
                  }
                  liVal = trackBarServo10.Value;
                  // At the ends the sweep stops itself: going up from 254 gives 255, which is
                  // above 254, and going down from 1 gives 0, which is below 1. Either way it
                  // pauses and reverses.
                  if (liVal > 254 || liVal < 1)
                  {
                    // The sweep pauses and resets the Play button, so the next Play click runs it
                    // back in the reversed direction.
                    mbPause10 = true;
                    butPlay10.Tag = "Play";
                    butPlay10.Image = Resources.arrow_37_16w;

                    mbDir10 = !mbDir10;
                    butDir10.Image = mbDir10 ? Resources.redo_2_16w : Resources.undo_2_16w;
                  }
                }));
              }
              // Passing the token lets a cancel end the wait at once. ConfigureAwait(false) keeps
              // the loop on the pool, because the Invoke call handles the switch to the UI thread.
              await Task.Delay(100, servoSource.Token).ConfigureAwait(false);
            }
          }
          catch (OperationCanceledException) { }
          catch (ObjectDisposedException) { }
          finally { servoSource.Dispose(); }
        });
        // The loop is not awaited, so a fault would go unseen without this continuation.
        ObserveServoTask(servoTask, 10);
      }
      // Switches between play and pause using the Tag: a "Play" tag starts the sweep moving, any
      // other tag pauses it.
      if ((string)butPlay10.Tag == "Play")
      {
        mbPause10 = false;
        butPlay10.Tag = "Pause";
        // The Play button's click handler runs on the UI thread, so Invoke sets the image
        // directly.
        Invoke(new MethodInvoker(() =>
        {
          butPlay10.Image = Resources.pause_16w;

        }));
      }
      else
      {
        mbPause10 = true;
        butPlay10.Tag = "Play";
        Invoke(new MethodInvoker(() =>
        {
          butPlay10.Image = Resources.arrow_37_16w;

        }));
      }
    }

    private void butDir10_Click(object sender, EventArgs e)
    {
      mbDir10 = !mbDir10;
      Invoke(new MethodInvoker(() =>
      {
        butDir10.Image = mbDir10 ? Resources.redo_2_16w : Resources.undo_2_16w;

      }));
    }
    //---------------------------------------------------------
    #endregion
    #region Servo11
    //---------------------------------------------------------
    private void butStop11_Click(object sender, EventArgs e)
    {
      // Same stop sequence as servo 10: arrow image, Stop disabled, Tag set to "Play", then the
      // sweep is cancelled.
      Invoke(new MethodInvoker(() =>
      {
        butPlay11.Image = Resources.arrow_37_16w;

      }));
      butStop11.Enabled = false;
      butPlay11.Tag = "Play";
      StopServo(ref moServo11TokenSrc, trackBarServo11);
    }

    private void butPlay11_Click(object sender, EventArgs e)
    {
      if (!cbServo11.Checked)
      {
        cbServo11.Checked = true;
      }
      // Same sweep as servo 10, using servo 11's slider and flags.
      if (moServo11TokenSrc == null)
      {
        butStop11.Enabled = true;
        moServo11TokenSrc = new CancellationTokenSource();
        var servoSource = moServo11TokenSrc;
        //----------------------------
        // Fire and forget servo 11.
        //----------------------------
        var servoTask = Task.Run(async () =>
        {
          try
          {
            while (!servoSource.IsCancellationRequested)
            {
              if (!mbPause11)
              {
                int liVal = 0;

                Invoke(new MethodInvoker(() =>
                {
                  if (mbDir11)
                  {
                    trackBarServo11.Value++;
                  }
                  else
                  {
                    trackBarServo11.Value--;
                  }
                  liVal = trackBarServo11.Value;
                  // Pauses and reverses at 255 and at 0, as servo 10 does.
                  if (liVal > 254 || liVal < 1)
                  {
                    mbPause11 = true;
                    butPlay11.Tag = "Play";
                    butPlay11.Image = Resources.arrow_37_16w;

                    mbDir11 = !mbDir11;
                    butDir11.Image = mbDir11 ? Resources.redo_2_16w : Resources.undo_2_16w;
                  }
                }));
              }
              await Task.Delay(100, servoSource.Token).ConfigureAwait(false);
            }
          }
          catch (OperationCanceledException) { }
          catch (ObjectDisposedException) { }
          finally { servoSource.Dispose(); }
        });
        ObserveServoTask(servoTask, 11);
      }
      // Same play and pause switch as servo 10.
      if ((string)butPlay11.Tag == "Play")
      {
        mbPause11 = false;
        butPlay11.Tag = "Pause";
        Invoke(new MethodInvoker(() =>
        {
          butPlay11.Image = Resources.pause_16w;

        }));
      }
      else
      {
        mbPause11 = true;
        butPlay11.Tag = "Play";
        Invoke(new MethodInvoker(() =>
        {
          butPlay11.Image = Resources.arrow_37_16w;

        }));
      }
    }
    //---------------------------------------------------------
    #endregion
    private void butDir11_Click(object sender, EventArgs e)
    {
      mbDir11 = !mbDir11;
      Invoke(new MethodInvoker(() =>
      {
        butDir11.Image = mbDir11 ? Resources.redo_2_16w : Resources.undo_2_16w;

      }));
    }
    //---------------------------------------------------------
    #region Servo12
    //---------------------------------------------------------
    private void butStop12_Click(object sender, EventArgs e)
    {
      // Same stop sequence as servo 10 for servo 12.
      Invoke(new MethodInvoker(() =>
      {
        butPlay12.Image = Resources.arrow_37_16w;

      }));
      butStop12.Enabled = false;
      butPlay12.Tag = "Play";
      StopServo(ref moServo12TokenSrc, trackBarServo12);
    }

    private void butPlay12_Click(object sender, EventArgs e)
    {
      if (!cbServo12.Checked)
      {
        cbServo12.Checked = true;
      }
      // Same sweep as servo 10, using servo 12's slider and flags.
      if (moServo12TokenSrc == null)
      {
        butStop12.Enabled = true;
        moServo12TokenSrc = new CancellationTokenSource();
        var servoSource = moServo12TokenSrc;
        //----------------------------
        // Fire and forget servo 12.
        //----------------------------
        var servoTask = Task.Run(async () =>
        {
          try
          {
            while (!servoSource.IsCancellationRequested)
            {
              if (!mbPause12)
              {
                int liVal = 0;

                Invoke(new MethodInvoker(() =>
                {
                  if (mbDir12)
                  {
                    trackBarServo12.Value++;
                  }
                  else
                  {
                    trackBarServo12.Value--;
                  }
                  liVal = trackBarServo12.Value;
                  // Pauses and reverses at 255 and at 0.
                  if (liVal > 254 || liVal < 1)
                  {
                    mbPause12 = true;
                    butPlay12.Tag = "Play";
                    butPlay12.Image = Resources.arrow_37_16w;

                    mbDir12 = !mbDir12;
                    butDir12.Image = mbDir12 ? Resources.redo_2_16w : Resources.undo_2_16w;
                  }
                }));
              }
              await Task.Delay(100, servoSource.Token).ConfigureAwait(false);
            }
          }
          catch (OperationCanceledException) { }
          catch (ObjectDisposedException) { }
          finally { servoSource.Dispose(); }
        });
        ObserveServoTask(servoTask, 12);
      }
      if ((string)butPlay12.Tag == "Play")
      {
        mbPause12 = false;
        butPlay12.Tag = "Pause";
        Invoke(new MethodInvoker(() =>
        {
          butPlay12.Image = Resources.pause_16w;

        }));
      }
      else
      {
        mbPause12 = true;
        butPlay12.Tag = "Play";
        Invoke(new MethodInvoker(() =>
        {
          butPlay12.Image = Resources.arrow_37_16w;

        }));
      }
    }
    //---------------------------------------------------------
    #endregion
    private void butDir12_Click(object sender, EventArgs e)
    {
      mbDir12 = !mbDir12;
      Invoke(new MethodInvoker(() =>
      {
        butDir12.Image = mbDir12 ? Resources.redo_2_16w : Resources.undo_2_16w;

      }));
    }
    //---------------------------------------------------------
    #region Servo13
    //---------------------------------------------------------
    private void butStop13_Click(object sender, EventArgs e)
    {
      // Same stop sequence as servo 10 for servo 13.
      Invoke(new MethodInvoker(() =>
      {
        butPlay13.Image = Resources.arrow_37_16w;

      }));
      butStop13.Enabled = false;
      butPlay13.Tag = "Play";
      StopServo(ref moServo13TokenSrc, trackBarServo13);
    }

    private void butPlay13_Click(object sender, EventArgs e)
    {
      if (!cbServo13.Checked)
      {
        cbServo13.Checked = true;
      }
      // Same sweep as servo 10, using servo 13's slider and flags.
      if (moServo13TokenSrc == null)
      {
        butStop13.Enabled = true;
        moServo13TokenSrc = new CancellationTokenSource();
        var servoSource = moServo13TokenSrc;
        //----------------------------
        // Fire and forget servo 13.
        //----------------------------
        var servoTask = Task.Run(async () =>
        {
          try
          {
            while (!servoSource.IsCancellationRequested)
            {
              if (!mbPause13)
              {
                int liVal = 0;

                Invoke(new MethodInvoker(() =>
                {
                  if (mbDir13)
                  {
                    trackBarServo13.Value++;
                  }
                  else
                  {
                    trackBarServo13.Value--;
                  }
                  liVal = trackBarServo13.Value;
                  // Pauses and reverses at 255 and at 0.
                  if (liVal > 254 || liVal < 1)
                  {
                    mbPause13 = true;
                    butPlay13.Tag = "Play";
                    butPlay13.Image = Resources.arrow_37_16w;

                    mbDir13 = !mbDir13;
                    butDir13.Image = mbDir13 ? Resources.redo_2_16w : Resources.undo_2_16w;
                  }
                }));
              }
              await Task.Delay(100, servoSource.Token).ConfigureAwait(false);
            }
          }
          catch (OperationCanceledException) { }
          catch (ObjectDisposedException) { }
          finally { servoSource.Dispose(); }
        });
        ObserveServoTask(servoTask, 13);
      }
      if ((string)butPlay13.Tag == "Play")
      {
        mbPause13 = false;
        butPlay13.Tag = "Pause";
        Invoke(new MethodInvoker(() =>
        {
          butPlay13.Image = Resources.pause_16w;

        }));
      }
      else
      {
        mbPause13 = true;
        butPlay13.Tag = "Play";
        Invoke(new MethodInvoker(() =>
        {
          butPlay13.Image = Resources.arrow_37_16w;

        }));
      }
    }
    //---------------------------------------------------------
    #endregion
    private void butDir13_Click(object sender, EventArgs e)
    {
      mbDir13 = !mbDir13;
      Invoke(new MethodInvoker(() =>
      {
        butDir13.Image = mbDir13 ? Resources.redo_2_16w : Resources.undo_2_16w;

      }));
    }
    //---------------------------------------------------------
    #region Servo14
    //---------------------------------------------------------
    private void butStop14_Click(object sender, EventArgs e)
    {
      // Same stop sequence as servo 10 for servo 14.
      Invoke(new MethodInvoker(() =>
      {
        butPlay14.Image = Resources.arrow_37_16w;

      }));
      butStop14.Enabled = false;
      butPlay14.Tag = "Play";
      StopServo(ref moServo14TokenSrc, trackBarServo14);
    }

    private void butPlay14_Click(object sender, EventArgs e)
    {
      if (!cbServo14.Checked)
      {
        cbServo14.Checked = true;
      }
      // Same sweep as servo 10, using servo 14's slider and flags.
      if (moServo14TokenSrc == null)
      {
        butStop14.Enabled = true;
        moServo14TokenSrc = new CancellationTokenSource();
        var servoSource = moServo14TokenSrc;
        //----------------------------
        // Fire and forget servo 14.
        //----------------------------
        var servoTask = Task.Run(async () =>
        {
          try
          {
            while (!servoSource.IsCancellationRequested)
            {
              if (!mbPause14)
              {
                int liVal = 0;

                Invoke(new MethodInvoker(() =>
                {
                  if (mbDir14)
                  {
                    trackBarServo14.Value++;
                  }
                  else
                  {
                    trackBarServo14.Value--;
                  }
                  liVal = trackBarServo14.Value;
                  // Pauses and reverses at 255 and at 0.
                  if (liVal > 254 || liVal < 1)
                  {
                    mbPause14 = true;
                    butPlay14.Tag = "Play";
                    butPlay14.Image = Resources.arrow_37_16w;

                    mbDir14 = !mbDir14;
                    butDir14.Image = mbDir14 ? Resources.redo_2_16w : Resources.undo_2_16w;
                  }
                }));
              }
              await Task.Delay(100, servoSource.Token).ConfigureAwait(false);
            }
          }
          catch (OperationCanceledException) { }
          catch (ObjectDisposedException) { }
          finally { servoSource.Dispose(); }
        });
        ObserveServoTask(servoTask, 14);
      }
      // Same play and pause switch as servo 10.
      if ((string)butPlay14.Tag == "Play")
      {
        mbPause14 = false;
        butPlay14.Tag = "Pause";
        Invoke(new MethodInvoker(() =>
        {
          butPlay14.Image = Resources.pause_16w;

        }));
      }
      else
      {
        mbPause14 = true;
        butPlay14.Tag = "Play";
        Invoke(new MethodInvoker(() =>
        {
          butPlay14.Image = Resources.arrow_37_16w;

        }));
      }
    }
    //---------------------------------------------------------
    #endregion
    private void butDir14_Click(object sender, EventArgs e)
    {
      mbDir14 = !mbDir14;
      Invoke(new MethodInvoker(() =>
      {
        butDir14.Image = mbDir14 ? Resources.redo_2_16w : Resources.undo_2_16w;

      }));
    }

    //---------------------------------------------------------
    private void OpenGaugeCalibration(SimDefinitions.ServoNo servoNo)
    {
      // Without a manager there is no SismoApplication to pass on, so no window opens.
      if (moSismoFlightSimModsMger == null)
        return;
      // The using block disposes the calibration window once Show returns or throws.
      using (GaugeCalibrationFrm lFrm = new GaugeCalibrationFrm(moSismoFlightSimModsMger.SismoApplication))
      {
        try
        {
          // Subscribing before Show lets a restart request raised while calibrating reach
          // OnRestart and then this form's RestartEvt.
          lFrm.RestartEvt += OnRestart;
          lFrm.Show(this, Den, servoNo);
        }
        finally
        {
          // Unsubscribing in finally runs even if Show throws, so the disposed window keeps no
          // reference to this form's handler.
          lFrm.RestartEvt -= OnRestart;
        }
      }
    }

    //---------------------------------------------------------
    private void butCal1_Click(object sender, EventArgs e)
    {
      // butCal1 to butCal8 open calibration for ServoNo.S1 to S8.
      OpenGaugeCalibration(ServoNo.S1);
    }
    private void butCal2_Click(object sender, EventArgs e)
    {
      OpenGaugeCalibration(ServoNo.S2);
    }
    private void butCal8_Click(object sender, EventArgs e)
    {
      OpenGaugeCalibration(ServoNo.S8);
    }

    //---------------------------------------------------------
    private void butCal3_Click(object sender, EventArgs e)
    {
      OpenGaugeCalibration(ServoNo.S3);
    }
    private void butCal4_Click(object sender, EventArgs e)
    {
      OpenGaugeCalibration(ServoNo.S4);
    }
    private void butCal5_Click(object sender, EventArgs e)
    {
      OpenGaugeCalibration(ServoNo.S5);
    }

    //---------------------------------------------------------
    private void butCal6_Click(object sender, EventArgs e)
    {
      OpenGaugeCalibration(ServoNo.S6);
    }

    private void butCal7_Click(object sender, EventArgs e)
    {
      OpenGaugeCalibration(ServoNo.S7);
    }
    private void butCal9_Click(object sender, EventArgs e)
    {
      // butCal9 opens calibration for ServoNo.S11.
      OpenGaugeCalibration(ServoNo.S11);
    }

    //---------------------------------------------------------
    private void butCal10_Click(object sender, EventArgs e)
    {
    }
  }
}
