/*
 * Tests of the manager: ShowSimCard opens one board window per board and name, CloseAllWindows
 * disposes them, and a disposed manager refuses further calls. The second test walks the servo
 * window into gauge calibration and checks that a Yes to its restart prompt reaches RestartEvt as
 * true. Modal windows there are handled by a Ui.Drive step, which keeps firing inside their loops.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using SimDefinitions;
using SismoFlightSimModules;

namespace AlbatrossService.Tests
{
    public class AlbatrossMgerTests
    {
        [Test]
        public void OneWindowPerBoardAndDenClosedAllAndRefusedAfterDispose()
        {
            using (var oOwner = new Form())
            {
                oOwner.Show();
                var oMger = new AlbatrossMger(oOwner, new SismoFlightSimModsMger());
                // Same board and same name twice; the expected titles list Out64_1 once, so the
                // second call must not open another window.
                oMger.ShowSimCard(oOwner, ConsFS.B737NG, SimCardBoardID.Out64_1, "Board");
                oMger.ShowSimCard(oOwner, ConsFS.B737NG, SimCardBoardID.Out64_1, "Board");
                oMger.ShowSimCard(oOwner, ConsFS.B737NG, SimCardBoardID.Inp64_2, "Board");
                // Lets the windows just shown be processed before OpenForms is read.
                Application.DoEvents();
                var lOpen = Application.OpenForms.OfType<SimCardBoardFrm>().ToList();
                CollectionAssert.AreEquivalent(new[] { "Out64_1 - Board", "Inp64_2 - Board" }, lOpen.Select(f => f.Text));

                oMger.CloseAllWindows();
                // Checked on the list taken earlier, because closed forms drop out of OpenForms.
                Assert.IsTrue(lOpen.All(f => f.IsDisposed));

                oMger.Dispose();
                Assert.Throws<ObjectDisposedException>(() => oMger.ShowSimCard(oOwner, ConsFS.B737NG, SimCardBoardID.MotherBoard, "Board"));
            }
        }

        [Test]
        public void RestartFromTheCalibrationReachesTheManager()
        {
            // A fresh temporary config file gives the calibration stored positions to load and
            // save.
            Ui.NewConfig();
            var oBoard = Ui.Board(ConsFS.AFT_OVER);
            var oMger = new AlbatrossMger(null, new SismoFlightSimModsMger());
            bool? bRestart = null;
            oMger.RestartEvt += (s, e) => bRestart = e;
            bool bCalOpened = false, bSaved = false;
            // The step is re-entered every 50 ms, also inside each modal loop. The message box is
            // checked first because a save prompt sits above the gauge window. The bSaved and
            // bCalOpened flags make saving and opening calibration happen once each. The servo
            // window is closed only after the gauge is gone and its positions were saved.
            using (Ui.Drive(() =>
            {
                Form oBox = Ui.MessageBox();
                var oGauge = Ui.Open<GaugeCalibrationFrm>();
                var oServos = Ui.Open<SimCardServos14Frm>();
                if (oBox != null)
                    oBox.DialogResult = DialogResult.Yes;
                else if (oGauge != null && oGauge.Visible && !bSaved)
                {
                    bSaved = true;
                    Ui.Scroll((TrackBar)oGauge.Controls["trackBarServo01"], 99);
                    ((Button)oGauge.Controls["butSave"]).PerformClick();
                    oGauge.Close();
                }
                else if (oServos != null && oServos.Visible && !bCalOpened)
                {
                    bCalOpened = true;
                    Ui.Field<Button>(oServos, "butCal1").PerformClick();
                }
                else if (oServos != null && oGauge == null && bSaved)
                    oServos.Close();
            }))
            {
                // The assertions below rely on this call returning only after the driven windows
                // have closed; leaving the using block disposes the timer.
                oMger.ShowSimCard(null, ConsFS.B737NG, SimCardBoardID.Servos14, oBoard.Den);
            }

            Assert.IsTrue(bSaved);
            // butCal1 calibrates servo 1, so the slider value 99 is expected in that servo's slot
            // on the board.
            Assert.AreEqual(99, oBoard.Values[1]);
            Assert.AreEqual(true, bRestart);
        }
    }
}
