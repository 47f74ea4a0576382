/*
 * Runs a modal dialog where the user lines up one servo-driven gauge needle against a series of
 * reference pictures and stores a servo value for each picture in the modules config. Show finds
 * the servos board by name, activates the servo and reads which module owns the motherboard. Load
 * then uses that module name and the servo number to pick a Calibrate method, which loads the
 * pictures and the stored semicolon-separated positions. Prev and Next move one shared index,
 * miCuPos, through the pictures and the position list together, and every move or slider scroll
 * drives the needle through TrySendServo. Save writes the whole list back under the key it was
 * read from, and closing after any save offers a restart through RestartEvt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SimCards;
using SimDefinitions;
using SismoFlightSimModules;

namespace AlbatrossService
{
    public partial class GaugeCalibrationFrm : Form
    {
        /// <summary>
        /// Index of the picture on show. The same number indexes imagesList and GaugePosList, and
        /// it changes by one step only, through Prev and Next, whose buttons are disabled at the
        /// first and last picture.
        /// </summary>
        private byte miCuPos;
        /// <summary>
        /// Board name given to Show. TrySendServo looks the board up again by this name whenever
        /// the cached reference has been cleared.
        /// </summary>
        private string msModDen;
        /// <summary>
        /// Owner of the board's motherboard, set in Show. Load, Save and both navigation handlers
        /// branch on it together with miServoNo, so those four switches must list the same module
        /// names and servo numbers.
        /// </summary>
        private string msMod;
        /// <summary>
        /// Pictures for the chosen gauge, in calibration order. It stays null until a Calibrate
        /// method runs, which Load uses to tell that no gauge matched, and it is disposed with the
        /// form.
        /// </summary>
        private List<Image> imagesList;
        /// <summary>
        /// Positions as one text, values separated by ';', for example "40;128;215". A Calibrate
        /// method reads it from the config, and Save rebuilds it before writing.
        /// </summary>
        private string msCuGaugePos;
        /// <summary>
        /// One servo value per picture, in picture order, filled by AddPos in Load. Each value must
        /// lie in 0..255, the slider's range, because it is put on the slider and sent to the servo
        /// as a byte.
        /// </summary>
        private List<int> GaugePosList;
        /// <summary>
        /// Servo number given to Show. It is sent with every position and, with msMod, picks the
        /// gauge.
        /// </summary>
        private SimDefinitions.ServoNo miServoNo;
        private GaugeCalibrationFrm.SelectedGauge miSelGauge;
        private SismoApp SismoApplication;
        /// <summary>
        /// Set by the first Save. On closing it decides whether the restart question appears.
        /// </summary>
        private bool Restart;
        /// <summary>
        /// Cached board used by TrySendServo. It is cleared when the board is missing or disposed,
        /// and again when the form closes.
        /// </summary>
        private ServosDaughter moServosBoard;
        private IContainer components;
        private PictureBox picGauge;
        /// <summary>
        /// Runs from 0 to 255. Its value is mirrored in lbServo.
        /// </summary>
        private TrackBar trackBarServo01;
        /// <summary>
        /// Shows, as three digits, the value that Save stores.
        /// </summary>
        private Label lbServo;
        private Button butNext;
        private Button butSave;
        private Button butPrev;
        private Label labLegend1;
        private Label labLegend2;

        /// <summary>
        /// Raised with true, only when the user has saved at least once and then answers Yes on
        /// closing.
        /// </summary>
        public event EventHandler<bool> RestartEvt;

        /// <summary>
        /// The form stays idle until Show supplies the board name and servo number that Load
        /// depends on.
        /// </summary>
        public GaugeCalibrationFrm(SismoApp iSismoApplication)
        {
            this.InitializeComponent();
            this.SismoApplication = iSismoApplication;
        }

        /// <summary>
        /// When opened through Show, this runs inside ShowDialog, after msMod and miServoNo are
        /// set.
        /// </summary>
        private void GaugeCalibrationFrm_Load(object sender, EventArgs e)
        {
            // These replace the designer texts on every load.
            this.labLegend1.Text = "Please move the below track-bar to set the";
            this.labLegend2.Text = "Gauge needle in the position shown in the figure";
            // Save stays off until the slider is moved. Prev stays off because every Calibrate
            // method starts at picture 0.
            this.butSave.Enabled = false;
            this.butPrev.Enabled = false;
            // A fresh list on each load, so AddPos never appends to earlier values.
            this.GaugePosList = new List<int>();
            this.Restart = false;
            // The whole config file is read once here and handed to the chosen Calibrate method,
            // which pulls its own key from these lines.
            List<string> lLines = File.ReadLines(ModulesCfg.ConfigFilePath).ToList();
            // Module name and servo number together pick the gauge. A pair not listed here leaves
            // imagesList null, which the check below turns into an early return.
            switch (this.msMod)
            {
                case "MIP":
                    switch (this.miServoNo)
                    {
                        case SimDefinitions.ServoNo.S1:
                            this.miSelGauge = GaugeCalibrationFrm.SelectedGauge.FLAPS;
                            this.CalibrateFlaps(lLines);
                            break;
                        case SimDefinitions.ServoNo.S2:
                            this.miSelGauge = GaugeCalibrationFrm.SelectedGauge.HBP;
                            this.CalibrateHBP(lLines);
                            break;
                    }
                    break;
                case "FWD_Overhead":
                    switch (this.miServoNo)
                    {
                        case SimDefinitions.ServoNo.S1:
                            this.miSelGauge = GaugeCalibrationFrm.SelectedGauge.FUEL_TEMP;
                            this.CalibrateFuelTemp(lLines);
                            break;
                        case SimDefinitions.ServoNo.S2:
                            this.miSelGauge = GaugeCalibrationFrm.SelectedGauge.EGT;
                            this.CalibrateEGT(lLines);
                            break;
                        case SimDefinitions.ServoNo.S3:
                            this.miSelGauge = GaugeCalibrationFrm.SelectedGauge.CABIN_CLIMB;
                            this.CalibrateCabinClimb(lLines);
                            break;
                        case SimDefinitions.ServoNo.S4:
                            this.miSelGauge = GaugeCalibrationFrm.SelectedGauge.DIFF_PRESS;
                            this.CalibrateDiffPress(lLines);
                            break;
                        case SimDefinitions.ServoNo.S5:
                            this.miSelGauge = GaugeCalibrationFrm.SelectedGauge.CABIN_ALT;
                            this.CalibrateCabinAlt(lLines);
                            break;
                        case SimDefinitions.ServoNo.S6:
                            this.miSelGauge = GaugeCalibrationFrm.SelectedGauge.DUCT_PRESS_L;
                            this.CalibrateDuctPressL(lLines);
                            break;
                        case SimDefinitions.ServoNo.S7:
                            this.miSelGauge = GaugeCalibrationFrm.SelectedGauge.DUCT_PRESS_R;
                            this.CalibrateDuctPressR(lLines);
                            break;
                        case SimDefinitions.ServoNo.S8:
                            this.miSelGauge = GaugeCalibrationFrm.SelectedGauge.TEMP;
                            this.CalibrateTemp(lLines);
                            break;
                        case SimDefinitions.ServoNo.S11:
                            this.miSelGauge = GaugeCalibrationFrm.SelectedGauge.VALVE;
                            this.CalibrateValve(lLines);
                            break;
                    }
                    break;
                case "AFT_Overhead":
                    if (this.miServoNo == SimDefinitions.ServoNo.S1)
                    {
                        this.miSelGauge = GaugeCalibrationFrm.SelectedGauge.OXY_PRESS;
                        this.CalibrateOxyPress(lLines);
                    }
                    break;
                case "Pedestal":
                    if (this.miServoNo == SimDefinitions.ServoNo.S1)
                    {
                        this.miSelGauge = GaugeCalibrationFrm.SelectedGauge.RUDDER_TRIM;
                        this.CalibrateRudderTrim(lLines);
                    }
                    break;
            }
            // A missing or empty field starts every picture at the slider's value, so Next, Prev
            // and Save have a position to show and store. With no gauge chosen nothing is loaded.
            if (string.IsNullOrEmpty(this.msCuGaugePos))
            {
                if (this.imagesList == null)
                    return;
                // Example: with nine flaps pictures and the slider at its initial 0, this gives
                // "0;0;0;0;0;0;0;0;0".
                this.msCuGaugePos = string.Join(";", Enumerable.Repeat(this.trackBarServo01.Value, this.imagesList.Count));
            }
            // AddPos appends exactly the entries of the string, so the config value must hold at
            // least one entry per picture for the indexing here and in Next to find a value.
            this.AddPos(this.msCuGaugePos);
            // The "000" format pads to three digits, so 7 shows as "007". Save parses this label
            // back to an int, so the label is the value that gets stored.
            this.lbServo.Text = this.GaugePosList[this.miCuPos].ToString("000");
            // Setting Value in code does not raise Scroll, so Save stays disabled after loading.
            this.trackBarServo01.Value = this.GaugePosList[this.miCuPos];
            // The needle starts where the picture and the slider say.
            this.TrySendServo((byte)this.GaugePosList[this.miCuPos]);
        }

        /// <summary>
        /// Opens the dialog modally and returns only after it closes. If the board or its
        /// motherboard cannot be found, a message box appears and the dialog never opens.
        /// </summary>
        public void Show(IWin32Window oWnd, string sDen, SimDefinitions.ServoNo iServoNo)
        {
            this.msModDen = sDen;
            this.miServoNo = iServoNo;
            // Find's result is cast with as, so a card of another type is treated the same as a
            // missing one.
            ServosDaughter servosDaughter = SimCardsMger.Find(sDen) as ServosDaughter;
            if (servosDaughter == null)
            {
                MessageBox.Show(oWnd, "The Servos14 daughter is no longer connected.", "Gauge calibration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                this.moServosBoard = servosDaughter;
                // Activation happens before ShowDialog, so it comes ahead of the first position
                // that Load sends.
                servosDaughter.ActivateServo((byte)iServoNo, true);
                SimCardMother getMotherBoard = (SimCardMother)servosDaughter.GetMotherBoard;
                if (getMotherBoard == null)
                {
                    MessageBox.Show(oWnd, "The SimCard motherboard is no longer connected.", "Gauge calibration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Clearing the cache here leaves no board reference from a dialog that never
                    // opened.
                    this.moServosBoard = null;
                }
                else
                {
                    // Owner is the module name that the switches in Load, Save, Prev and Next
                    // compare, such as "MIP" or "Pedestal".
                    this.msMod = getMotherBoard.Owner;
                    this.ShowDialog(oWnd);
                }
            }
        }

        /// <summary>
        /// Sends one position to the servo and reports whether SendServo returned a positive count.
        /// Callers ignore the result, so a lost board never interrupts calibration.
        /// </summary>
        private bool TrySendServo(byte value)
        {
            // The cached board is preferred. When it is null, the board is looked up again by
            // name, so each call retries the lookup rather than giving up for good.
            ServosDaughter servosDaughter = this.moServosBoard ?? SimCardsMger.Find(this.msModDen) as ServosDaughter;
            if (servosDaughter == null)
            {
                this.moServosBoard = null;
                return false;
            }

            this.moServosBoard = servosDaughter;
            try
            {
                // Only a result above 0 counts as sent; 0 or a negative value yields false.
                return servosDaughter.SendServo(this.miServoNo, value, 0) > 0;
            }
            catch (ObjectDisposedException)
            {
                // A board disposed between lookup and send is dropped from the cache, so the next
                // call searches by name instead of reusing it.
                this.moServosBoard = null;
                return false;
            }
        }

        /// <summary>
        /// Raises RestartEvt one handler at a time, so a handler that throws neither stops the
        /// later handlers nor escapes into FormClosing.
        /// </summary>
        private void RaiseRestartSafely()
        {
            // Copying the delegate first means a handler removed meanwhile cannot make the field
            // null between the check and the calls.
            EventHandler<bool> restartEvt = this.RestartEvt;
            if (restartEvt == null)
            {
                return;
            }

            Delegate[] invocationList = restartEvt.GetInvocationList();
            for (int i = 0; i < invocationList.Length; i++)
            {
                EventHandler<bool> handler = (EventHandler<bool>)invocationList[i];
                try
                {
                    // Each handler gets this form as sender and true as its argument.
                    handler(this, true);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Flaps have nine pictures, indexes 0 to 8, matching FlapsPos from UP to _40, so the
        /// FLAPS_POSITIONS entry must hold nine values.
        /// </summary>
        private void CalibrateFlaps(List<string> lLines)
        {
            // Every Calibrate method starts on its enum's first member, which is 0, matching the
            // Prev button that Load disables.
            this.miCuPos = (byte)FlapsPos.UP;
            this.imagesList = new List<Image>()
      {
        Properties.Resources.flaps0,
        Properties.Resources.flaps1,
        Properties.Resources.flaps2,
        Properties.Resources.flaps5,
        Properties.Resources.flaps10,
        Properties.Resources.flaps15,
        Properties.Resources.flaps25,
        Properties.Resources.flaps30,
        Properties.Resources.flaps40
      };
            // The first picture is shown before any positions are parsed, so even an empty config
            // entry leaves a picture on screen.
            this.picGauge.Image = this.imagesList[this.miCuPos];
            // Save writes this gauge under the same key, so the read and write keys must stay
            // identical.
            this.msCuGaugePos = gff.ReadField(lLines, "FLAPS_POSITIONS");
        }

        /// <summary>
        /// Like most gauges here, HBP has two pictures: member 0 pairs with the first image added
        /// and member 1 with the second.
        /// </summary>
        private void CalibrateHBP(List<string> lLines)
        {
            this.miCuPos = (byte)HbpPos._0;
            this.imagesList = new List<Image>();
            this.imagesList.Add(Properties.Resources.hbp_0);
            this.imagesList.Add(Properties.Resources.hbp_4);
            this.picGauge.Image = this.imagesList[this.miCuPos];
            this.msCuGaugePos = gff.ReadField(lLines, "HBP_POSITIONS");
        }

        /// <summary>
        /// The order of the Add calls is the picture order: fueltemp_m55 is index 0
        /// (FuelTempPos._55) and fueltemp_55 is index 1 (FuelTempPos.__55), the value at which Next
        /// is disabled.
        /// </summary>
        private void CalibrateFuelTemp(List<string> lLines)
        {
            this.miCuPos = (byte)FuelTempPos._55;
            this.imagesList = new List<Image>();
            this.imagesList.Add(Properties.Resources.fueltemp_m55);
            this.imagesList.Add(Properties.Resources.fueltemp_55);
            this.picGauge.Image = this.imagesList[this.miCuPos];
            this.msCuGaugePos = gff.ReadField(lLines, "FUEL_TEMP_POSITIONS");
        }

        /// <summary>
        /// With two pictures, Next is disabled after one step, when the index reaches EgtPos._11,
        /// which is 1.
        /// </summary>
        private void CalibrateEGT(List<string> lLines)
        {
            this.miCuPos = (byte)EgtPos._0;
            this.imagesList = new List<Image>();
            this.imagesList.Add(Properties.Resources.egt_0);
            this.imagesList.Add(Properties.Resources.egt_11);
            this.picGauge.Image = this.imagesList[this.miCuPos];
            this.msCuGaugePos = gff.ReadField(lLines, "EGT_POSITIONS");
        }

        /// <summary>
        /// CABIN_CLIMB_POSITIONS needs two values, the first for cabinclimb_0 and the second for
        /// cabinclimb_5.
        /// </summary>
        private void CalibrateCabinClimb(List<string> lLines)
        {
            this.miCuPos = (byte)CabinClimbPos._0;
            this.imagesList = new List<Image>();
            this.imagesList.Add(Properties.Resources.cabinclimb_0);
            this.imagesList.Add(Properties.Resources.cabinclimb_5);
            this.picGauge.Image = this.imagesList[this.miCuPos];
            this.msCuGaugePos = gff.ReadField(lLines, "CABIN_CLIMB_POSITIONS");
        }

        private void CalibrateDiffPress(List<string> lLines)
        {
            this.miCuPos = (byte)DiffPressPos._0;
            this.imagesList = new List<Image>();
            this.imagesList.Add(Properties.Resources.diffpress_0);
            this.imagesList.Add(Properties.Resources.diffpress_10);
            this.picGauge.Image = this.imagesList[this.miCuPos];
            // Same shape as the other two-picture gauges: the entry is read here and written back
            // by Save for servo S4.
            this.msCuGaugePos = gff.ReadField(lLines, "DIFF_PRESS_POSITIONS");
        }

        private void CalibrateCabinAlt(List<string> lLines)
        {
            this.miCuPos = (byte)CabinAltPos._0;
            this.imagesList = new List<Image>();
            this.imagesList.Add(Properties.Resources.cabinalt_0);
            this.imagesList.Add(Properties.Resources.cabinalt_50);
            this.picGauge.Image = this.imagesList[this.miCuPos];
            this.msCuGaugePos = gff.ReadField(lLines, "CABIN_ALT_POSITIONS");
        }

        /// <summary>
        /// Both duct gauges share DuctPressPos but keep separate pictures and config keys, so left
        /// and right are calibrated and stored apart.
        /// </summary>
        private void CalibrateDuctPressL(List<string> lLines)
        {
            this.miCuPos = (byte)DuctPressPos._0;
            this.imagesList = new List<Image>();
            this.imagesList.Add(Properties.Resources.duct_press_L0);
            this.imagesList.Add(Properties.Resources.duct_press_L100);
            this.picGauge.Image = this.imagesList[this.miCuPos];
            this.msCuGaugePos = gff.ReadField(lLines, "DUCT_PRESS_L_POSITIONS");
        }

        /// <summary>
        /// Matches the left duct gauge except for pictures and key. Save writes
        /// DUCT_PRESS_R_POSITIONS for servo S7.
        /// </summary>
        private void CalibrateDuctPressR(List<string> lLines)
        {
            this.miCuPos = (byte)DuctPressPos._0;
            this.imagesList = new List<Image>();
            this.imagesList.Add(Properties.Resources.duct_press_R0);
            this.imagesList.Add(Properties.Resources.duct_press_R100);
            this.picGauge.Image = this.imagesList[this.miCuPos];
            this.msCuGaugePos = gff.ReadField(lLines, "DUCT_PRESS_R_POSITIONS");
        }

        /// <summary>
        /// This key includes the leading '@', and Save writes the same text, so the two must change
        /// together.
        /// </summary>
        private void CalibrateTemp(List<string> lLines)
        {
            this.miCuPos = (byte)TempPos._0;
            this.imagesList = new List<Image>();
            this.imagesList.Add(Properties.Resources.temp0);
            this.imagesList.Add(Properties.Resources.temp100);
            this.picGauge.Image = this.imagesList[this.miCuPos];
            this.msCuGaugePos = gff.ReadField(lLines, "@TEMP_POSITIONS");
        }

        /// <summary>
        /// ValvePos L and R are indexes 0 and 1; Prev stops at L and Next stops at R.
        /// </summary>
        private void CalibrateValve(List<string> lLines)
        {
            this.miCuPos = (byte)ValvePos.L;
            this.imagesList = new List<Image>();
            this.imagesList.Add(Properties.Resources.valve_l);
            this.imagesList.Add(Properties.Resources.valve_r);
            this.picGauge.Image = this.imagesList[this.miCuPos];
            this.msCuGaugePos = gff.ReadField(lLines, "VALVE_POSITIONS");
        }

        /// <summary>
        /// Only servo S1 of "AFT_Overhead" reaches this method.
        /// </summary>
        private void CalibrateOxyPress(List<string> lLines)
        {
            this.miCuPos = (byte)OxyPos._0;
            this.imagesList = new List<Image>();
            this.imagesList.Add(Properties.Resources.oxypress_0);
            this.imagesList.Add(Properties.Resources.oxypress_20);
            this.picGauge.Image = this.imagesList[this.miCuPos];
            this.msCuGaugePos = gff.ReadField(lLines, "OXY_POSITIONS");
        }

        /// <summary>
        /// Apart from flaps, this is the only gauge with more than two pictures. L, _0 and R map to
        /// indexes 0, 1 and 2, so the entry needs three values, for example "40;128;215".
        /// </summary>
        private void CalibrateRudderTrim(List<string> lLines)
        {
            this.miCuPos = (byte)RudderTrimPos.L;
            this.imagesList = new List<Image>();
            this.imagesList.Add(Properties.Resources.triml);
            this.imagesList.Add(Properties.Resources.trim0);
            this.imagesList.Add(Properties.Resources.trimr);
            this.picGauge.Image = this.imagesList[this.miCuPos];
            this.msCuGaugePos = gff.ReadField(lLines, "TRIM_POSITIONS");
        }

        /// <summary>
        /// Appends one int per ';'-separated piece, so "40;128;215" adds 40, 128 and 215. An empty
        /// piece, as a trailing ';' would leave, makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        public void AddPos(string sPosCfg)
        {
            foreach (string str in sPosCfg.Split(';'))
                this.GaugePosList.Add(Convert.ToInt32(str));
        }

        /// <summary>
        /// Stores the label's value for the current picture only, then writes the full list. Values
        /// for the other pictures are written as they were loaded or last saved.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            // Save stays off until the next Scroll turns it on again.
            this.butSave.Enabled = false;
            // Any save, even of an unchanged value, makes closing ask about a restart.
            this.Restart = true;
            // Parsing lbServo gives the slider's number, because Scroll and the navigation
            // handlers always set the label and the slider together.
            this.GaugePosList[this.miCuPos] = Convert.ToInt32(this.lbServo.Text);
            this.msCuGaugePos = "";
            // Example: [40, 128, 215] builds "40;128;215;", and the Substring below drops the last
            // ';', giving "40;128;215", the format AddPos reads.
            foreach (int gaugePos in this.GaugePosList)
                this.msCuGaugePos = this.msCuGaugePos + gaugePos.ToString() + ";";
            this.msCuGaugePos = this.msCuGaugePos.Substring(0, this.msCuGaugePos.Length - 1);
            // Same module and servo pairs as Load, each writing the key its Calibrate method read.
            switch (this.msMod)
            {
                case "MIP":
                    switch (this.miServoNo)
                    {
                        case SimDefinitions.ServoNo.S1:
                            ModulesCfg.WriteConfigField("FLAPS_POSITIONS", this.msCuGaugePos);
                            break;
                        case SimDefinitions.ServoNo.S2:
                            ModulesCfg.WriteConfigField("HBP_POSITIONS", this.msCuGaugePos);
                            break;
                    }
                    break;
                case "FWD_Overhead":
                    switch (this.miServoNo)
                    {
                        case SimDefinitions.ServoNo.S1:
                            ModulesCfg.WriteConfigField("FUEL_TEMP_POSITIONS", this.msCuGaugePos);
                            // Return here and break in the other branches end the handler alike,
                            // since no code follows the switch.
                            return;
                        case SimDefinitions.ServoNo.S2:
                            ModulesCfg.WriteConfigField("EGT_POSITIONS", this.msCuGaugePos);
                            return;
                        case SimDefinitions.ServoNo.S3:
                            ModulesCfg.WriteConfigField("CABIN_CLIMB_POSITIONS", this.msCuGaugePos);
                            return;
                        case SimDefinitions.ServoNo.S4:
                            ModulesCfg.WriteConfigField("DIFF_PRESS_POSITIONS", this.msCuGaugePos);
                            return;
                        case SimDefinitions.ServoNo.S5:
                            ModulesCfg.WriteConfigField("CABIN_ALT_POSITIONS", this.msCuGaugePos);
                            return;
                        case SimDefinitions.ServoNo.S6:
                            ModulesCfg.WriteConfigField("DUCT_PRESS_L_POSITIONS", this.msCuGaugePos);
                            return;
                        case SimDefinitions.ServoNo.S7:
                            ModulesCfg.WriteConfigField("DUCT_PRESS_R_POSITIONS", this.msCuGaugePos);
                            return;
                        case SimDefinitions.ServoNo.S8:
                            ModulesCfg.WriteConfigField("@TEMP_POSITIONS", this.msCuGaugePos);
                            return;
                        case SimDefinitions.ServoNo.S11:
                            ModulesCfg.WriteConfigField("VALVE_POSITIONS", this.msCuGaugePos);
                            return;
                        default:
                            return;
                    }
                case "AFT_Overhead":
                    if (this.miServoNo == SimDefinitions.ServoNo.S1)
                    {
                        ModulesCfg.WriteConfigField("OXY_POSITIONS", this.msCuGaugePos);
                        break;
                    }
                    break;
                case "Pedestal":
                    if (this.miServoNo == SimDefinitions.ServoNo.S1)
                    {
                        ModulesCfg.WriteConfigField("TRIM_POSITIONS", this.msCuGaugePos);
                        break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Steps back one picture and reloads its stored value into the label, slider and servo. A
        /// slider change not saved before the step is lost, because the label is overwritten.
        /// </summary>
        private void butPrev_Click(object sender, EventArgs e)
        {
            // miCuPos is a byte, so decrementing it at 0 would give 255. Disabling Prev at index 0
            // prevents that step.
            --this.miCuPos;
            this.picGauge.Image = this.imagesList[this.miCuPos];
            // Each branch compares the new index with its gauge's first enum member, which is 0 in
            // every case, and turns Prev off there.
            switch (this.msMod)
            {
                case "MIP":
                    switch (this.miServoNo)
                    {
                        case SimDefinitions.ServoNo.S1:
                            if (this.miCuPos == (byte)FlapsPos.UP)
                                this.butPrev.Enabled = false;
                            break;
                        case SimDefinitions.ServoNo.S2:
                            if (this.miCuPos == (byte)HbpPos._0)
                            {
                                this.butPrev.Enabled = false;
                                break;
                            }
                            break;
                    }
                    break;
                case "FWD_Overhead":
                    switch (this.miServoNo)
                    {
                        case SimDefinitions.ServoNo.S1:
                            if (this.miCuPos == (byte)FuelTempPos._55)
                            {
                                this.butPrev.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S2:
                            if (this.miCuPos == (byte)EgtPos._0)
                            {
                                this.butPrev.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S3:
                            if (this.miCuPos == (byte)CabinClimbPos._0)
                            {
                                this.butPrev.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S4:
                            if (this.miCuPos == (byte)DiffPressPos._0)
                            {
                                this.butPrev.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S5:
                            if (this.miCuPos == (byte)CabinAltPos._0)
                            {
                                this.butPrev.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S6:
                            if (this.miCuPos == (byte)DuctPressPos._0)
                            {
                                this.butPrev.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S7:
                            if (this.miCuPos == (byte)DuctPressPos._0)
                            {
                                this.butPrev.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S8:
                            if (this.miCuPos == (byte)TempPos._0)
                            {
                                this.butPrev.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S11:
                            if (this.miCuPos == (byte)ValvePos.L)
                            {
                                this.butPrev.Enabled = false;
                                break;
                            }
                            break;
                    }
                    break;
                case "AFT_Overhead":
                    if (this.miServoNo == SimDefinitions.ServoNo.S1 && this.miCuPos == (byte)OxyPos._0)
                    {
                        this.butPrev.Enabled = false;
                        break;
                    }
                    break;
                case "Pedestal":
                    if (this.miServoNo == SimDefinitions.ServoNo.S1 && this.miCuPos == (byte)RudderTrimPos.L)
                    {
                        this.butPrev.Enabled = false;
                        break;
                    }
                    break;
            }
            // After any step back a later picture exists, so Next can always be re-enabled.
            this.butNext.Enabled = true;
            this.lbServo.Text = this.GaugePosList[this.miCuPos].ToString("000");
            this.trackBarServo01.Value = this.GaugePosList[this.miCuPos];
            // The stored value for this picture is sent, not the slider's earlier one, so the
            // needle goes to this picture's calibrated spot.
            this.TrySendServo((byte)this.GaugePosList[this.miCuPos]);
        }

        /// <summary>
        /// Mirror of Prev: the index grows first, then Next is disabled when it equals the gauge's
        /// last enum member.
        /// </summary>
        private void butNext_Click(object sender, EventArgs e)
        {
            ++this.miCuPos;
            // The last members are 8 for flaps, 2 for rudder trim and 1 for every other gauge,
            // matching the number of pictures each Calibrate method adds.
            switch (this.msMod)
            {
                case "MIP":
                    switch (this.miServoNo)
                    {
                        case SimDefinitions.ServoNo.S1:
                            if (this.miCuPos == (byte)FlapsPos._40)
                            {
                                this.butNext.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S2:
                            if (this.miCuPos == (byte)HbpPos._4)
                            {
                                this.butNext.Enabled = false;
                                break;
                            }
                            break;
                    }
                    break;
                case "FWD_Overhead":
                    switch (this.miServoNo)
                    {
                        case SimDefinitions.ServoNo.S1:
                            if (this.miCuPos == (byte)FuelTempPos.__55)
                            {
                                this.butNext.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S2:
                            if (this.miCuPos == (byte)EgtPos._11)
                            {
                                this.butNext.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S3:
                            if (this.miCuPos == (byte)CabinClimbPos._5)
                            {
                                this.butNext.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S4:
                            if (this.miCuPos == (byte)DiffPressPos._10)
                            {
                                this.butNext.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S5:
                            if (this.miCuPos == (byte)CabinAltPos._50)
                            {
                                this.butNext.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S6:
                            if (this.miCuPos == (byte)DuctPressPos._100)
                            {
                                this.butNext.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S7:
                            if (this.miCuPos == (byte)DuctPressPos._100)
                            {
                                this.butNext.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S8:
                            if (this.miCuPos == (byte)TempPos._100)
                            {
                                this.butNext.Enabled = false;
                                break;
                            }
                            break;
                        case SimDefinitions.ServoNo.S11:
                            if (this.miCuPos == (byte)ValvePos.R)
                            {
                                this.butNext.Enabled = false;
                                break;
                            }
                            break;
                    }
                    break;
                case "AFT_Overhead":
                    if (this.miServoNo == SimDefinitions.ServoNo.S1 && this.miCuPos == (byte)OxyPos._20)
                    {
                        this.butNext.Enabled = false;
                        break;
                    }
                    break;
                case "Pedestal":
                    if (this.miServoNo == SimDefinitions.ServoNo.S1 && this.miCuPos == (byte)RudderTrimPos.R)
                    {
                        this.butNext.Enabled = false;
                        break;
                    }
                    break;
            }
            // The picture is set after the bound check; Next was enabled only below the last
            // picture, so the new index is still in range.
            this.picGauge.Image = this.imagesList[this.miCuPos];
            // Having moved forward, an earlier picture exists, so Prev can be turned on.
            this.butPrev.Enabled = true;
            this.lbServo.Text = this.GaugePosList[this.miCuPos].ToString("000");
            this.trackBarServo01.Value = this.GaugePosList[this.miCuPos];
            this.TrySendServo((byte)this.GaugePosList[this.miCuPos]);
        }

        /// <summary>
        /// Fires only when the user moves the slider, not when Value is set in code, so it is the
        /// only thing that turns Save on.
        /// </summary>
        private void trackBarServo01_Scroll(object sender, EventArgs e)
        {
            this.butSave.Enabled = true;
            // The label follows the slider and is what Save parses.
            this.lbServo.Text = this.trackBarServo01.Value.ToString("000");
            // Maximum is byte.MaxValue and Minimum stays 0, so the byte cast keeps the value
            // whole.
            this.TrySendServo((byte)this.trackBarServo01.Value);
        }

        /// <summary>
        /// Asks about a restart only after a save. Answering No, or closing with nothing saved,
        /// closes without raising RestartEvt.
        /// </summary>
        private void GaugeCalibrationFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // When Restart is false, || short-circuits and no message box appears.
                if (!this.Restart || MessageBox.Show(this, "Do you want to restart the application for the changes to take effect?", "Restart", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
                    return;
                this.RaiseRestartSafely();
            }
            finally
            {
                // The finally clears the board reference on every close path, including the early
                // return.
                this.moServosBoard = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            // The images are freed after base.Dispose, by which time the picture box showing one
            // of them has been disposed with the form's controls.
            base.Dispose(disposing);
            // Each Properties.Resources read made a new image for this dialog alone.
            if (disposing && this.imagesList != null)
                this.imagesList.ForEach(oImg => oImg.Dispose());
        }

        /// <summary>
        /// Builds the controls and wires Scroll, the three button clicks, Load and FormClosing.
        /// Positions and sizes are fixed pixels, since AutoScaleMode is None.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(GaugeCalibrationFrm));
            this.trackBarServo01 = new TrackBar();
            this.lbServo = new Label();
            this.labLegend1 = new Label();
            this.labLegend2 = new Label();
            this.butPrev = new Button();
            this.butSave = new Button();
            this.butNext = new Button();
            this.picGauge = new PictureBox();
            ((ISupportInitialize)this.trackBarServo01).BeginInit();
            ((ISupportInitialize)this.picGauge).BeginInit();
            this.SuspendLayout();
            this.trackBarServo01.Location = new Point(273, 49);
            this.trackBarServo01.Maximum = byte.MaxValue;
            this.trackBarServo01.Name = "trackBarServo01";
            this.trackBarServo01.Size = new Size(251, 45);
            this.trackBarServo01.TabIndex = 99;
            this.trackBarServo01.TickFrequency = 5;
            this.trackBarServo01.Scroll += new EventHandler(this.trackBarServo01_Scroll);
            this.lbServo.AutoSize = true;
            this.lbServo.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lbServo.ForeColor = Color.FromArgb(192, 0, 0);
            this.lbServo.Location = new Point(369, 110);
            this.lbServo.Name = "lbServo";
            this.lbServo.Size = new Size(40, 24);
            this.lbServo.TabIndex = 101;
            this.lbServo.Text = "000";
            this.lbServo.TextAlign = ContentAlignment.MiddleCenter;
            this.labLegend1.AutoSize = true;
            this.labLegend1.Location = new Point(273, 8);
            this.labLegend1.Margin = new Padding(2, 0, 2, 0);
            this.labLegend1.Name = "labLegend1";
            this.labLegend1.Size = new Size(168, 13);
            this.labLegend1.TabIndex = 106;
            this.labLegend1.Text = "Please move the below track-bar..";
            this.labLegend2.AutoSize = true;
            this.labLegend2.Location = new Point(273, 23);
            this.labLegend2.Margin = new Padding(2, 0, 2, 0);
            this.labLegend2.Name = "labLegend2";
            this.labLegend2.Size = new Size(153, 13);
            this.labLegend2.TabIndex = 107;
            this.labLegend2.Text = "Please move the below track-..";
            this.butPrev.FlatStyle = FlatStyle.Flat;
            this.butPrev.Image = Properties.Resources.arrow_88_24b;
            this.butPrev.Location = new Point(421, 220);
            this.butPrev.Margin = new Padding(2);
            this.butPrev.Name = "butPrev";
            this.butPrev.Size = new Size(50, 33);
            this.butPrev.TabIndex = 105;
            this.butPrev.UseVisualStyleBackColor = true;
            this.butPrev.Click += new EventHandler(this.butPrev_Click);
            this.butSave.AutoSize = true;
            this.butSave.FlatStyle = FlatStyle.Flat;
            this.butSave.Image = Properties.Resources.save_24b;
            this.butSave.Location = new Point(475, 101);
            this.butSave.Margin = new Padding(2);
            this.butSave.Name = "butSave";
            this.butSave.Size = new Size(50, 44);
            this.butSave.TabIndex = 104;
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new EventHandler(this.butSave_Click);
            this.butNext.FlatStyle = FlatStyle.Flat;
            this.butNext.Image = Properties.Resources.arrow_24_24b;
            this.butNext.Location = new Point(475, 220);
            this.butNext.Margin = new Padding(2);
            this.butNext.Name = "butNext";
            this.butNext.Size = new Size(50, 33);
            this.butNext.TabIndex = 102;
            this.butNext.UseVisualStyleBackColor = true;
            this.butNext.Click += new EventHandler(this.butNext_Click);
            this.picGauge.Location = new Point(5, 8);
            this.picGauge.Margin = new Padding(2);
            this.picGauge.Name = "picGauge";
            this.picGauge.Size = new Size(241, 247);
            this.picGauge.SizeMode = PictureBoxSizeMode.Zoom;
            this.picGauge.TabIndex = 0;
            this.picGauge.TabStop = false;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(533, 261);
            this.Controls.Add(this.labLegend2);
            this.Controls.Add(this.labLegend1);
            this.Controls.Add(this.butPrev);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.butNext);
            this.Controls.Add(this.lbServo);
            this.Controls.Add(this.trackBarServo01);
            this.Controls.Add(this.picGauge);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GaugeCalibrationFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gauge Calibration";
            this.FormClosing += new FormClosingEventHandler(this.GaugeCalibrationFrm_FormClosing);
            this.Load += new EventHandler(this.GaugeCalibrationFrm_Load);
            ((ISupportInitialize)this.trackBarServo01).EndInit();
            ((ISupportInitialize)this.picGauge).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// In each position enum, members are indexes into imagesList and GaugePosList: member 0 is
        /// where the gauge starts and where Prev stops, and the last member is where Next stops.
        /// </summary>
        private enum CabinAltPos : byte
        {
            _0,
            _50,
        }

        /// <summary>
        /// Two members, matching the two cabin climb pictures.
        /// </summary>
        private enum CabinClimbPos : byte
        {
            _0,
            _5,
        }

        private enum DiffPressPos : byte
        {
            _0,
            _10,
        }

        /// <summary>
        /// Shared by the left and right duct gauges.
        /// </summary>
        private enum DuctPressPos : byte
        {
            _0,
            _100,
        }

        private enum EgtPos : byte
        {
            _0,
            _11,
        }

        /// <summary>
        /// Nine members, one per flaps picture, in the order the pictures are added.
        /// </summary>
        private enum FlapsPos : byte
        {
            UP,
            _1,
            _2,
            _5,
            _10,
            _15,
            _25,
            _30,
            _40,
        }

        /// <summary>
        /// Member 0 pairs with fueltemp_m55 and member 1 with fueltemp_55.
        /// </summary>
        private enum FuelTempPos : byte
        {
            _55,
            __55,
        }

        private enum HbpPos : byte
        {
            _0,
            _4,
        }

        private enum OxyPos : byte
        {
            _0,
            _20,
        }

        /// <summary>
        /// Three members; _0 is the middle picture, trim0.
        /// </summary>
        private enum RudderTrimPos : byte
        {
            L,
            _0,
            R,
        }

        /// <summary>
        /// Each member is assigned in exactly one branch of Load, one per module and servo pair.
        /// </summary>
        private enum SelectedGauge : byte
        {
            FLAPS,
            HBP,
            FUEL_TEMP,
            EGT,
            CABIN_CLIMB,
            DIFF_PRESS,
            CABIN_ALT,
            DUCT_PRESS_L,
            DUCT_PRESS_R,
            TEMP,
            VALVE,
            OXY_PRESS,
            RUDDER_TRIM,
        }

        private enum TempPos : byte
        {
            _0,
            _100,
        }

        /// <summary>
        /// L is index 0 (valve_l) and R is index 1 (valve_r).
        /// </summary>
        private enum ValvePos : byte
        {
            L,
            R,
        }
    }
}
