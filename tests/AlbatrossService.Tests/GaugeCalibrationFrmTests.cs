using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using SimDefinitions;
using SismoFlightSimModules;

namespace AlbatrossService.Tests
{
    public class GaugeCalibrationFrmTests
    {
        [Test]
        public void SliderMovesTheServoAndSaveWritesThePositions()
        {
            string sConfig = Ui.NewConfig();
            // Per the final assertion, the MIP owner edits the nine-entry FLAPS_POSITIONS list.
            var oBoard = Ui.Board(ConsFS.MIP);
            var oFrm = new GaugeCalibrationFrm(new SismoApp());
            bool? bRestart = null;
            oFrm.RestartEvt += (s, e) => bRestart = e;
            int iShownValue = -1;
            var oAnswered = Ui.Answer(DialogResult.Yes);
            oFrm.Shown += (s, e) =>
            {
                var oBar = (TrackBar)oFrm.Controls["trackBarServo01"];
                iShownValue = oBar.Value;
                Ui.Scroll(oBar, 77);
                ((Button)oFrm.Controls["butSave"]).PerformClick();
                oFrm.Close();
            };

            oFrm.Show(null, oBoard.Den, ServoNo.S1);

            // Exactly one prompt is expected: the restart question after Save, whose Yes makes
            // bRestart true.
            Assert.AreEqual(1, oAnswered());
            // The slider opens on the first stored position, 10.
            Assert.AreEqual(10, iShownValue);
            Assert.IsTrue(oBoard.Active[1]);
            Assert.AreEqual(77, oBoard.Values[1]);
            Assert.AreEqual(true, bRestart);
            // Only the first entry changes, 10 to 77; the other eight stay as stored.
            StringAssert.Contains("FLAPS_POSITIONS=77;30;50;70;90;110;150;190;240", File.ReadAllText(sConfig));
        }

        [Test]
        public void MissingBoardShowsAMessageAndNoDialog()
        {
            Ui.NewConfig();
            var oFrm = new GaugeCalibrationFrm(new SismoApp());
            bool bLoaded = false;
            oFrm.Load += (s, e) => bLoaded = true;
            var oAnswered = Ui.Answer(DialogResult.OK);

            // No board is connected under this name, so SimCardsMger.Find gives null. One OK
            // message is expected, and Load must never run.
            oFrm.Show(null, "NoSuchBoard", ServoNo.S1);

            Assert.AreEqual(1, oAnswered());
            Assert.IsFalse(bLoaded);
        }

        [Test]
        public void PrevAndNextStopAtTheGaugeEnds()
        {
            Ui.NewConfig();
            // The PEDESTAL owner uses TRIM_POSITIONS 20;128;230, three pictures. The label shows
            // each position as three digits, so 20 reads "020".
            var oBoard = Ui.Board(ConsFS.PEDESTAL);
            var oFrm = new GaugeCalibrationFrm(new SismoApp());
            var lStates = new System.Collections.Generic.List<string>();
            oFrm.Shown += (s, e) =>
            {
                Button oPrev = (Button)oFrm.Controls["butPrev"], oNext = (Button)oFrm.Controls["butNext"];
                Func<string> state = () => oPrev.Enabled + "/" + oNext.Enabled + "/" + oFrm.Controls["lbServo"].Text;
                lStates.Add(state());
                oNext.PerformClick();
                lStates.Add(state());
                oNext.PerformClick();
                lStates.Add(state());
                oPrev.PerformClick();
                oPrev.PerformClick();
                lStates.Add(state());
                oFrm.Close();
            };

            oFrm.Show(null, oBoard.Den, ServoNo.S1);

            // Prev is disabled on the first picture and Next on the last. Two Prev clicks from the
            // last picture return to the first.
            CollectionAssert.AreEqual(new[] { "False/True/020", "True/True/128", "True/False/230", "False/True/020" }, lStates);
            // Returning to the first picture sends its stored value, 20, to servo 1.
            Assert.AreEqual(20, oBoard.Values[1]);
        }

        [Test]
        public void MissingPositionsFieldStartsEveryPictureAtTheSlider()
        {
            string sConfig = Ui.NewConfig();
            // Renaming the key leaves no TRIM_POSITIONS line to read. The No answer declines the
            // restart.
            File.WriteAllText(sConfig, Ui.Config.Replace("TRIM_POSITIONS=", "OLD_TRIM="));
            var oBoard = Ui.Board(ConsFS.PEDESTAL);
            var oFrm = new GaugeCalibrationFrm(new SismoApp());
            var oAnswered = Ui.Answer(DialogResult.No);
            oFrm.Shown += (s, e) =>
            {
                ((Button)oFrm.Controls["butNext"]).PerformClick();
                Ui.Scroll((TrackBar)oFrm.Controls["trackBarServo01"], 66);
                ((Button)oFrm.Controls["butSave"]).PerformClick();
                oFrm.Close();
            };

            oFrm.Show(null, oBoard.Den, ServoNo.S1);

            Assert.AreEqual(1, oAnswered());
            // Only the visited second picture gets 66, and the others are saved as 0. The key was
            // absent, so WriteConfigField appends a new line.
            StringAssert.Contains("TRIM_POSITIONS=0;66;0", File.ReadAllText(sConfig));
        }
    }
}
