/*
 * Tests of the servo window's Play, Stop and Direction sweep. Private fields are read by
 * reflection through Ui.Field, so renaming those fields breaks the tests. WithWindow runs each
 * body from Shown, and Ui.Until pumps the UI while the sweep moves the slider and the board value.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using SimDefinitions;
using SismoFlightSimModules;

namespace AlbatrossService.Tests
{
    public class SimCardServos14FrmTests
    {
        /// <summary>
        /// Opens the servo window on a new board and runs act while it shows.
        /// </summary>
        private static void WithWindow(Action<SimCardServos14Frm, SimCards.ServosDaughter> act)
        {
            // Every test connects a board under the same name, and Connect replaces the earlier
            // one, so each test starts with empty Active and Values arrays.
            var oBoard = Ui.Board("Servos14Test");
            var oFrm = new SimCardServos14Frm(new SismoFlightSimModsMger());
            Exception oError = null;
            oFrm.Shown += (s, e) =>
            {
                // Closing in finally lets Show return even when act fails. The caught exception is
                // rethrown after the form is disposed.
                try { act(oFrm, oBoard); }
                catch (Exception ex) { oError = ex; }
                finally { oFrm.Close(); }
            };
            oFrm.Show(null, ConsFS.B737NG, oBoard.Den);
            oFrm.Dispose();
            if (oError != null)
                throw oError;
        }

        [Test]
        public void PlaySweepsTheServoAndStopEndsIt()
        {
            WithWindow((oFrm, oBoard) =>
            {
                var oBar = Ui.Field<TrackBar>(oFrm, "trackBarServo10");
                Ui.Field<Button>(oFrm, "butPlay10").PerformClick();
                Ui.Until(() => oBar.Value >= 3, "slider moves");
                Assert.IsTrue(oBoard.Active[10]);
                Ui.Field<Button>(oFrm, "butStop10").PerformClick();
                // The token source field is expected to be cleared as soon as Stop is clicked.
                Assert.IsNull(Ui.Field<CancellationTokenSource>(oFrm, "moServo10TokenSrc"));
                int iStopped = oBar.Value;
                // After Stop disables itself, 300 ms of waiting and pumping must move neither the
                // slider nor the board value.
                Ui.Until(() => false == Ui.Field<Button>(oFrm, "butStop10").Enabled, "stop disabled");
                Thread.Sleep(300);
                Application.DoEvents();
                Assert.AreEqual(iStopped, oBar.Value);
                Assert.AreEqual(iStopped, oBoard.Values[10]);
            });
        }

        [Test]
        public void StopLetsPlayStartAgain()
        {
            WithWindow((oFrm, oBoard) =>
            {
                var oBar = Ui.Field<TrackBar>(oFrm, "trackBarServo12");
                var oPlay = Ui.Field<Button>(oFrm, "butPlay12");
                oPlay.PerformClick();
                Ui.Until(() => oBar.Value >= 2, "first sweep");
                Ui.Field<Button>(oFrm, "butStop12").PerformClick();
                int iStopped = oBar.Value;
                oPlay.PerformClick();
                Ui.Until(() => oBar.Value >= iStopped + 2, "second sweep");
                // NewPlayButton tags Play as "Play", and the tag is expected to read "Pause" while
                // a sweep runs.
                Assert.AreEqual("Pause", oPlay.Tag);
            });
        }

        [Test]
        public void EndOfTravelPausesAndReverses()
        {
            WithWindow((oFrm, oBoard) =>
            {
                var oBar = Ui.Field<TrackBar>(oFrm, "trackBarServo11");
                // This is three steps below the TrackBar maximum of 255. The sweep must stop at
                // 255, pause, reverse direction, and return the tag to "Play".
                oBar.Value = 252;
                Ui.Field<Button>(oFrm, "butPlay11").PerformClick();
                Ui.Until(() => Ui.Field<bool>(oFrm, "mbPause11"), "pause at the end");
                Assert.AreEqual(255, oBar.Value);
                Assert.AreEqual(255, oBoard.Values[11]);
                Assert.IsFalse(Ui.Field<bool>(oFrm, "mbDir11"));
                Assert.AreEqual("Play", Ui.Field<Button>(oFrm, "butPlay11").Tag);
            });
        }

        [Test]
        public void PlayAndDirectionSteerTheSweepOfServo1()
        {
            WithWindow((oFrm, oBoard) =>
            {
                var oBar = Ui.Field<TrackBar>(oFrm, "trackBarServo01");
                // Servo 1 has no Stop button, so a second Play click must pause the sweep, and
                // Direction turns it from up to down.
                oBar.Value = 100;
                Ui.Field<Button>(oFrm, "butPlay1").PerformClick();
                Ui.Until(() => oBar.Value >= 103, "sweeps up");
                Ui.Field<Button>(oFrm, "butDir1").PerformClick();
                int iTurned = oBar.Value;
                Ui.Until(() => oBar.Value <= iTurned - 3, "sweeps down");
                // The board value is expected to follow the slider.
                Assert.AreEqual(oBar.Value, oBoard.Values[1]);
                Ui.Field<Button>(oFrm, "butPlay1").PerformClick();
                Assert.IsTrue(Ui.Field<bool>(oFrm, "mbPause1"));
            });
        }
    }
}
