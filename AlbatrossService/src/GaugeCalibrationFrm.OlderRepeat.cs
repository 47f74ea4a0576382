/*
 * Lets the user calibrate one servo-driven gauge at a time. Show records the daughter card name
 * and servo number, switches that servo on and opens the dialog modally. Load then picks the gauge
 * from the owning module name and the servo number, fills imagesList with reference pictures, and
 * parses the stored servo positions from config.ini into GaugePosList, one position per picture.
 * Next and Prev step miCuPos through the pictures and drive the servo to each stored value, while
 * moving the slider drives the servo live. Save writes the slider value back into the list and the
 * file, and closing then offers a restart through RestartEvt.
 */
using SimCards;
using SimDefinitions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AlbatrossService
{
    public partial class GaugeCalibrationFrm : Form
    {
        /// <summary>
        /// Index of the picture being calibrated. It indexes both imagesList and GaugePosList,
        /// pairing position i with picture i. Every Calibrate method resets it to 0, because each
        /// position enum's first member is 0.
        /// </summary>
        private byte miCuPos;
        /// <summary>
        /// msModDen is the card name that SimCardsMger.Find resolves on every servo command; msMod
        /// is the owning module name, such as "MIP", that selects the branch in Load, Save, Next
        /// and Prev.
        /// </summary>
        private string msModDen, msMod;
        /// <summary>
        /// Reference pictures in calibration order, filled by the chosen Calibrate method; it stays
        /// null if Load matches no module and servo pair.
        /// </summary>
        private List<Image> imagesList;
        /// <summary>
        /// Stored positions as semicolon-separated integers, for example "12;87;140". Load reads
        /// this string from config.ini and Save rebuilds it.
        /// </summary>
        private string msCuGaugePos;
        /// <summary>
        /// Parsed positions, one per picture. AddPos fills it once in Load, and Save then
        /// overwrites one entry at a time.
        /// </summary>
        private List<int> GaugePosList;
        /// <summary>
        /// Servo chosen in Show. It selects the gauge and is the target of every SendServo call.
        /// </summary>
        private ServoNo miServoNo;
        /// <summary>
        /// Set by Load to the gauge chosen for the module and servo pair.
        /// </summary>
        private SelectedGauge miSelGauge;
        /// <summary>
        /// Gauges this dialog handles. The thirteen members match the thirteen module and servo
        /// branches in Load.
        /// </summary>
        enum SelectedGauge : byte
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
        /// <summary>
        /// Each position enum lists one gauge's pictures in order, so a member's value is its index
        /// in imagesList and GaugePosList. UP is 0 and _40 is 8 for the nine flaps pictures. The
        /// first member marks where Prev is disabled, and the last where Next is disabled.
        /// </summary>
        enum FlapsPos : byte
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
        /// Two-position gauge: index 0 is the first picture added and index 1 the second.
        /// </summary>
        enum HbpPos : byte
        {
            _0,
            _4,
        }
        /// <summary>
        /// Index 0 goes with fueltemp_m55 and index 1 with fueltemp_55, because CalibrateFuelTemp
        /// adds them in that order.
        /// </summary>
        enum FuelTempPos : byte
        {
            _55,
            __55,
        }
        enum EgtPos : byte
        {
            _0,
            _11,
        }
        enum CabinClimbPos : byte
        {
            _0,
            _5,
        }
        enum DiffPressPos : byte
        {
            _0,
            _10,
        }
        enum CabinAltPos : byte
        {
            _0,
            _50,
        }
        /// <summary>
        /// Shared by the left and right duct pressure gauges, so both use the same bounds in Next
        /// and Prev.
        /// </summary>
        enum DuctPressPos : byte
        {
            _0,
            _100,
        }
        enum TempPos : byte
        {
            _0,
            _100,
        }
        /// <summary>
        /// Index 0 is the valve_l picture and index 1 the valve_r picture.
        /// </summary>
        enum ValvePos : byte
        {
            L, R,
        }
        enum OxyPos : byte
        {
            _0,
            _20,
        }
        /// <summary>
        /// Three pictures: L is 0, _0 is 1 and R is 2, matching the order triml, trim0, trimr.
        /// </summary>
        enum RudderTrimPos : byte
        {
            L,
            _0,
            R,
        }
        readonly SismoApp SismoApplication;
        /// <summary>
        /// Set by Save and read on closing to decide whether to offer a restart; Load clears it
        /// each time the dialog opens.
        /// </summary>
        private bool Restart;
        /// <summary>
        /// Raised with true when the user agrees to restart after saving.
        /// </summary>
        public event EventHandler<bool> RestartEvt;
        public GaugeCalibrationFrm(SismoApp iSismoApplication)
        {
            InitializeComponent();
            SismoApplication = iSismoApplication;
        }
        /// <summary>
        /// Runs when ShowDialog opens the form, so Show must already have set msMod and miServoNo.
        /// </summary>
        private void GaugeCalibrationFrm_Load(object sender, EventArgs e)
        {
            // The instruction text is split over two labels.
            labLegend1.Text = "Please move the below track-bar to set the";
            labLegend2.Text = "Gauge needle in the position shown in the figure";               
                     
            // Save stays disabled until the slider is moved. Prev stays disabled because every
            // gauge starts at its first picture, index 0.
            butSave.Enabled = false;
            butPrev.Enabled = false;
            // A fresh list each time the form loads, so AddPos never appends to positions from an
            // earlier opening.
            GaugePosList = new List<int>();

            Restart = false;

            List<string> lLines = new List<string>();

            // Reads config.ini from the current working directory. File.ReadLines throws if the
            // file is missing, before any gauge is set up.
            lLines = File.ReadLines("config.ini").ToList();

            // Chooses the gauge from the owning module name and then the servo number. Each
            // Calibrate call sets the picture list, the start index and msCuGaugePos. A pair not
            // listed here calls no Calibrate method.
            switch (msMod)
            {
                case "MIP":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            miSelGauge = SelectedGauge.FLAPS;
                            CalibrateFlaps(lLines);
                            break;
                        case ServoNo.Servo02:
                            miSelGauge = SelectedGauge.HBP;
                            CalibrateHBP(lLines);
                            break;
                    }
                    break;
                case "FWD_Overhead":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            miSelGauge = SelectedGauge.FUEL_TEMP;
                            CalibrateFuelTemp(lLines);
                            break;
                        case ServoNo.Servo02:
                            miSelGauge = SelectedGauge.EGT;
                            CalibrateEGT(lLines);
                            break;
                        case ServoNo.Servo03:
                            miSelGauge = SelectedGauge.CABIN_CLIMB;
                            CalibrateCabinClimb(lLines);
                            break;
                        case ServoNo.Servo04:
                            miSelGauge = SelectedGauge.DIFF_PRESS;
                            CalibrateDiffPress(lLines);
                            break;
                        case ServoNo.Servo05:
                            miSelGauge = SelectedGauge.CABIN_ALT;
                            CalibrateCabinAlt(lLines);
                            break;
                        case ServoNo.Servo06:
                            miSelGauge = SelectedGauge.DUCT_PRESS_L;
                            CalibrateDuctPressL(lLines);
                            break;
                        case ServoNo.Servo07:
                            miSelGauge = SelectedGauge.DUCT_PRESS_R;
                            CalibrateDuctPressR(lLines);
                            break;
                        case ServoNo.Servo08:
                            miSelGauge = SelectedGauge.TEMP;
                            CalibrateTemp(lLines);
                            break;
                        case ServoNo.Servo11:
                            miSelGauge = SelectedGauge.VALVE;
                            CalibrateValve(lLines);
                            break;
                    }
                    break;
                case "AFT_Overhead":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            miSelGauge = SelectedGauge.OXY_PRESS;
                            CalibrateOxyPress(lLines);
                            break;
                    }
                    break;
                case "Pedestal":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            miSelGauge = SelectedGauge.RUDDER_TRIM;
                            CalibrateRudderTrim(lLines);
                            break;
                    }
                    break;
            }

            // A missing field starts every picture at the slider's value, so Next, Prev and Save
            // have a position to show and store.
            if (string.IsNullOrEmpty(msCuGaugePos) && imagesList != null)
                msCuGaugePos = string.Join(";", Enumerable.Repeat(trackBarServo01.Value, imagesList.Count));

            // Parses the positions and shows the first one on the label and slider. For example,
            // with the slider at 90 and two pictures, the fallback above gives "90;90" and
            // GaugePosList becomes [90, 90].
            if (!string.IsNullOrEmpty(msCuGaugePos))
            {
                AddPos(msCuGaugePos);
                // Format "000" pads to three digits, so 7 becomes "007"; Save parses this label
                // back to an integer.
                lbServo.Text = GaugePosList[(int)miCuPos].ToString("000");
                // Setting Value in code does not raise Scroll, so the servo is not driven here and
                // Save stays disabled. The stored value must lie between the slider's Minimum and
                // Maximum, or the assignment throws ArgumentOutOfRangeException.
                trackBarServo01.Value = GaugePosList[(int)miCuPos];
            }
        }
        /// <summary>
        /// Use this instead of Form.Show. It records the card and the servo and turns the servo on,
        /// then opens the dialog modally, so Load runs with these fields already set. The call
        /// blocks until the dialog closes.
        /// </summary>
        public void Show(IWin32Window oWnd, string sDen, ServoNo iServoNo)
        {
            msModDen = sDen;
            miServoNo = iServoNo;
            // Direct cast: a card that is not a ServosDaughter throws InvalidCastException, and a
            // null result fails on the ActivateServo call.
            ServosDaughter oDaug = (ServosDaughter)SimCardsMger.Find(sDen);
            oDaug.ActivateServo((byte)iServoNo, true);
            // The owner name of the card's motherboard is the string that Load, Save, Next and
            // Prev switch on.
            msMod = (SimCardsMger.Find(sDen) as SimCardDaughter).GetMotherBoard.Owner;
            // Modal: Load runs inside this call, and control returns here only after FormClosing.
            ShowDialog();
        }
        /// <summary>
        /// Each Calibrate method follows one pattern: start at index 0, add the gauge's pictures in
        /// enum order, show the first, then take the gauge's stored position string from the config
        /// lines. Flaps is the longest, with nine pictures from flaps0 to flaps40.
        /// </summary>
        void CalibrateFlaps(List<string> lLines)
        {
            miCuPos = (byte)FlapsPos.UP;
            imagesList = new List<Image>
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
            // The first picture is shown before any positions are parsed, so it appears even when
            // the key is absent.
            picGauge.Image = imagesList[(int)miCuPos];
            // The key must match the one Save writes for this gauge, or saved positions are not
            // read back on the next opening.
            msCuGaugePos = gff.ReadField(lLines, "FLAPS_POSITIONS");
        }
        void CalibrateHBP(List<string> lLines)
        {
            // HbpPos._0 is 0, so the dialog opens on hbp_0.
            miCuPos = (byte)HbpPos._0;
            imagesList = new List<Image>();
            imagesList.Add(Properties.Resources.hbp_0);
            imagesList.Add(Properties.Resources.hbp_4);

            picGauge.Image = imagesList[(int)miCuPos];
            msCuGaugePos = gff.ReadField(lLines, "HBP_POSITIONS");
        }
        void CalibrateFuelTemp(List<string> lLines)
        {
            // FuelTempPos._55 is 0, so the first picture shown is fueltemp_m55, the first one
            // added.
            miCuPos = (byte)FuelTempPos._55;
            imagesList = new List<Image>();
            imagesList.Add(Properties.Resources.fueltemp_m55);
            imagesList.Add(Properties.Resources.fueltemp_55);

            picGauge.Image = imagesList[(int)miCuPos];
            // The same key is written by Save for FWD_Overhead Servo01.
            msCuGaugePos = gff.ReadField(lLines, "FUEL_TEMP_POSITIONS");
        }
        void CalibrateEGT(List<string> lLines)
        {
            miCuPos = (byte)EgtPos._0;
            imagesList = new List<Image>();
            imagesList.Add(Properties.Resources.egt_0);
            imagesList.Add(Properties.Resources.egt_11);

            picGauge.Image = imagesList[(int)miCuPos];
            // The same key is written by Save for FWD_Overhead Servo02.
            msCuGaugePos = gff.ReadField(lLines, "EGT_POSITIONS");
        }
        void CalibrateCabinClimb(List<string> lLines)
        {
            miCuPos = (byte)CabinClimbPos._0;
            imagesList = new List<Image>();
            imagesList.Add(Properties.Resources.cabinclimb_0);
            imagesList.Add(Properties.Resources.cabinclimb_5);

            picGauge.Image = imagesList[(int)miCuPos];
            msCuGaugePos = gff.ReadField(lLines, "CABIN_CLIMB_POSITIONS");
        }
        void CalibrateDiffPress(List<string> lLines)
        {
            miCuPos = (byte)DiffPressPos._0;
            imagesList = new List<Image>();
            imagesList.Add(Properties.Resources.diffpress_0);
            imagesList.Add(Properties.Resources.diffpress_10);

            picGauge.Image = imagesList[(int)miCuPos];
            // The same key is written by Save for FWD_Overhead Servo04.
            msCuGaugePos = gff.ReadField(lLines, "DIFF_PRESS_POSITIONS");
        }
        void CalibrateCabinAlt(List<string> lLines)
        {
            miCuPos = (byte)CabinAltPos._0;
            imagesList = new List<Image>();
            imagesList.Add(Properties.Resources.cabinalt_0);
            imagesList.Add(Properties.Resources.cabinalt_50);

            picGauge.Image = imagesList[(int)miCuPos];
            msCuGaugePos = gff.ReadField(lLines, "CABIN_ALT_POSITIONS");
        }
        void CalibrateDuctPressL(List<string> lLines)
        {
            // The left duct gauge's pictures are duct_press_L0 and duct_press_L100, at indexes 0
            // and 1.
            miCuPos = (byte)DuctPressPos._0;
            imagesList = new List<Image>();
            imagesList.Add(Properties.Resources.duct_press_L0);
            imagesList.Add(Properties.Resources.duct_press_L100);

            picGauge.Image = imagesList[(int)miCuPos];
            msCuGaugePos = gff.ReadField(lLines, "DUCT_PRESS_L_POSITIONS");
        }
        void CalibrateDuctPressR(List<string> lLines)
        {
            // The right duct gauge reuses DuctPressPos, so Next and Prev test the same bounds as
            // for the left one.
            miCuPos = (byte)DuctPressPos._0;
            imagesList = new List<Image>();
            imagesList.Add(Properties.Resources.duct_press_R0);
            imagesList.Add(Properties.Resources.duct_press_R100);

            picGauge.Image = imagesList[(int)miCuPos];
            msCuGaugePos = gff.ReadField(lLines, "DUCT_PRESS_R_POSITIONS");
        }
        void CalibrateTemp(List<string> lLines)
        {
            miCuPos = (byte)TempPos._0;
            imagesList = new List<Image>();
            imagesList.Add(Properties.Resources.temp0);
            imagesList.Add(Properties.Resources.temp100);

            picGauge.Image = imagesList[(int)miCuPos];
            // The key keeps its leading "@" exactly as Save writes it; the two strings must stay
            // identical for the value to round-trip.
            msCuGaugePos = gff.ReadField(lLines, "@TEMP_POSITIONS");
        }
        void CalibrateValve(List<string> lLines)
        {
            // ValvePos.L is 0, the valve_l picture.
            miCuPos = (byte)ValvePos.L;
            imagesList = new List<Image>();
            imagesList.Add(Properties.Resources.valve_l);
            imagesList.Add(Properties.Resources.valve_r);

            picGauge.Image = imagesList[(int)miCuPos];
            msCuGaugePos = gff.ReadField(lLines, "VALVE_POSITIONS");
        }
        void CalibrateOxyPress(List<string> lLines)
        {
            miCuPos = (byte)OxyPos._0;
            imagesList = new List<Image>();
            imagesList.Add(Properties.Resources.oxypress_0);
            imagesList.Add(Properties.Resources.oxypress_20);

            picGauge.Image = imagesList[(int)miCuPos];
            // The same key is written by Save for AFT_Overhead Servo01.
            msCuGaugePos = gff.ReadField(lLines, "OXY_POSITIONS");
        }
        void CalibrateRudderTrim(List<string> lLines)
        {
            // Starts at L, index 0 (triml), not at the middle picture trim0, index 1.
            miCuPos = (byte)RudderTrimPos.L;
            imagesList = new List<Image>();
            imagesList.Add(Properties.Resources.triml);
            imagesList.Add(Properties.Resources.trim0);
            imagesList.Add(Properties.Resources.trimr);

            picGauge.Image = imagesList[(int)miCuPos];
            msCuGaugePos = gff.ReadField(lLines, "TRIM_POSITIONS");
        }
        /// <summary>
        /// Splits a semicolon-separated list and appends each number to GaugePosList in order;
        /// "10;45;30" adds 10, 45 and 30. Convert.ToInt32 throws FormatException on a non-numeric
        /// entry, including the empty entry left by a trailing semicolon. The method appends rather
        /// than replaces, so a second call doubles the list.
        /// </summary>
        public void AddPos(string sPosCfg)
        {
            var sLines = sPosCfg.Split(';');
            foreach (var sVal in sLines)
            { GaugePosList.Add(Convert.ToInt32(sVal)); }
        }
        /// <summary>
        /// Stores the slider value for the current picture only, then rewrites the gauge's whole
        /// position string in the config file.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            // Save stays disabled until the slider moves again; setting Restart makes closing
            // offer a restart.
            butSave.Enabled = false;
            Restart = true;

            // Reads the label rather than the slider; the two agree because Scroll, Next, Prev and
            // Load set both. For example, label "045" at index 1 turns [10, 20, 30] into [10, 45,
            // 30].
            GaugePosList[(int)miCuPos] = Convert.ToInt32(lbServo.Text);
            msCuGaugePos = "";
            // Each entry gets a trailing ';', giving "10;45;30;".
            foreach (var cupos in GaugePosList)
            {
                msCuGaugePos += cupos.ToString() + ';';
            }
            // Removes the final ';' to give "10;45;30", the form AddPos parses.
            msCuGaugePos = msCuGaugePos.Substring(0, msCuGaugePos.Length - 1);

            // Uses the same module and servo pairing and the same keys as Load, so the saved
            // string is the one read on the next opening.
            switch (msMod)
            {
                case "MIP":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            gff.WriteNewValInCfgFile("FLAPS_POSITIONS", msCuGaugePos);
                            break;
                        case ServoNo.Servo02:
                            gff.WriteNewValInCfgFile("HBP_POSITIONS", msCuGaugePos);
                            break;
                    }
                    break;
                case "FWD_Overhead":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            gff.WriteNewValInCfgFile("FUEL_TEMP_POSITIONS", msCuGaugePos);
                            break;
                        case ServoNo.Servo02:
                            gff.WriteNewValInCfgFile("EGT_POSITIONS", msCuGaugePos);
                            break;
                        case ServoNo.Servo03:
                            gff.WriteNewValInCfgFile("CABIN_CLIMB_POSITIONS", msCuGaugePos);
                            break;
                        case ServoNo.Servo04:
                            gff.WriteNewValInCfgFile("DIFF_PRESS_POSITIONS", msCuGaugePos);
                            break;
                        case ServoNo.Servo05:
                            gff.WriteNewValInCfgFile("CABIN_ALT_POSITIONS", msCuGaugePos);
                            break;
                        case ServoNo.Servo06:
                            gff.WriteNewValInCfgFile("DUCT_PRESS_L_POSITIONS", msCuGaugePos);
                            break;
                        case ServoNo.Servo07:
                            gff.WriteNewValInCfgFile("DUCT_PRESS_R_POSITIONS", msCuGaugePos);
                            break;
                        case ServoNo.Servo08:
                            gff.WriteNewValInCfgFile("@TEMP_POSITIONS", msCuGaugePos);
                            break;
                        case ServoNo.Servo11:
                            gff.WriteNewValInCfgFile("VALVE_POSITIONS", msCuGaugePos);
                            break;
                    }
                    break;
                case "AFT_Overhead":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            gff.WriteNewValInCfgFile("OXY_POSITIONS", msCuGaugePos);
                            break;
                    }
                    break;
                case "Pedestal":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            gff.WriteNewValInCfgFile("TRIM_POSITIONS", msCuGaugePos);
                            break;
                    }
                    break;
            }          
        }
        /// <summary>
        /// Steps back one picture. Prev becomes enabled only after Next has run, so miCuPos is at
        /// least 1 on entry.
        /// </summary>
        private void butPrev_Click(object sender, EventArgs e)
        {
            miCuPos--;
            picGauge.Image = imagesList[(int)miCuPos];
            // Processes pending window messages so the new picture is painted before the servo
            // command is sent.
            Application.DoEvents();

            // Disables Prev when the gauge's first index is reached; every first member is 0, so
            // this happens when miCuPos returns to 0.
            switch (msMod)
            {
                case "MIP":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            if (miCuPos == (byte)FlapsPos.UP)
                                butPrev.Enabled = false;
                            break;
                        case ServoNo.Servo02:
                            if (miCuPos == (byte)HbpPos._0)
                                butPrev.Enabled = false;
                            break;
                    }
                    break;
                case "FWD_Overhead":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            if (miCuPos == (byte)FuelTempPos._55)
                                butPrev.Enabled = false;
                            break;
                        case ServoNo.Servo02:
                            if (miCuPos == (byte)EgtPos._0)
                                butPrev.Enabled = false;
                            break;
                        case ServoNo.Servo03:
                            if (miCuPos == (byte)CabinClimbPos._0)
                                butPrev.Enabled = false;
                            break;
                        case ServoNo.Servo04:
                            if (miCuPos == (byte)DiffPressPos._0)
                                butPrev.Enabled = false;
                            break;
                        case ServoNo.Servo05:
                            if (miCuPos == (byte)CabinAltPos._0)
                                butPrev.Enabled = false;
                            break;
                        case ServoNo.Servo06:
                            if (miCuPos == (byte)DuctPressPos._0)
                                butPrev.Enabled = false;
                            break;
                        case ServoNo.Servo07:
                            if (miCuPos == (byte)DuctPressPos._0)
                                butPrev.Enabled = false;
                            break;
                        case ServoNo.Servo08:
                            if (miCuPos == (byte)TempPos._0)
                                butPrev.Enabled = false;
                            break;
                        case ServoNo.Servo11:
                            if (miCuPos == (byte)ValvePos.L)
                                butPrev.Enabled = false;
                            break;
                    }
                    break;
                case "AFT_Overhead":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            if (miCuPos == (byte)OxyPos._0)
                                butPrev.Enabled = false;
                            break;
                    }
                    break;
                case "Pedestal":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            if (miCuPos == (byte)RudderTrimPos.L)
                                butPrev.Enabled = false;
                            break;
                    }
                    break;
            }

            // Moving back always leaves a later picture, so Next is enabled again.
            butNext.Enabled = true;
            // Shows the stored position for the new picture. A slider change that was not saved is
            // dropped here.
            lbServo.Text = GaugePosList[(int)miCuPos].ToString("000");
            trackBarServo01.Value = GaugePosList[(int)miCuPos];
            
            // Drives the servo to the stored position, cast to byte, so the needle can be compared
            // with the picture; the returned code goes into iErr.
            ServosDaughter oDaug = (ServosDaughter)SimCardsMger.Find(msModDen);
            int iErr = oDaug.SendServo(miServoNo, (byte)GaugePosList[(int)miCuPos], 0);
        }
        private void butNext_Click(object sender, EventArgs e)
        {
            // Steps forward. The switch disables Next once miCuPos reaches the gauge's last index:
            // 8 for flaps after eight clicks from 0, 2 for rudder trim, and 1 for the two-picture
            // gauges.
            miCuPos++;

            switch (msMod)
            {
                case "MIP":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            if (miCuPos == (byte)FlapsPos._40)
                                butNext.Enabled = false;
                            break;
                        case ServoNo.Servo02:
                            if (miCuPos == (byte)HbpPos._4)
                                butNext.Enabled = false;
                            break;
                    }
                    break;
                case "FWD_Overhead":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            if (miCuPos == (byte)FuelTempPos.__55)
                                butNext.Enabled = false;
                            break;
                        case ServoNo.Servo02:
                            if (miCuPos == (byte)EgtPos._11)
                                butNext.Enabled = false;
                            break;
                        case ServoNo.Servo03:
                            if (miCuPos == (byte)CabinClimbPos._5)
                                butNext.Enabled = false;
                            break;
                        case ServoNo.Servo04:
                            if (miCuPos == (byte)DiffPressPos._10)
                                butNext.Enabled = false;
                            break;
                        case ServoNo.Servo05:
                            if (miCuPos == (byte)CabinAltPos._50)
                                butNext.Enabled = false;
                            break;
                        case ServoNo.Servo06:
                            if (miCuPos == (byte)DuctPressPos._100)
                                butNext.Enabled = false;
                            break;
                        case ServoNo.Servo07:
                            if (miCuPos == (byte)DuctPressPos._100)
                                butNext.Enabled = false;
                            break;
                        case ServoNo.Servo08:
                            if (miCuPos == (byte)TempPos._100)
                                butNext.Enabled = false;
                            break;
                        case ServoNo.Servo11:
                            if (miCuPos == (byte)ValvePos.R)
                                butNext.Enabled = false;
                            break;
                    }
                    break;
                case "AFT_Overhead":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            if (miCuPos == (byte)OxyPos._20)
                                butNext.Enabled = false;
                            break;
                    }
                    break;
                case "Pedestal":
                    switch (miServoNo)
                    {
                        case ServoNo.Servo01:
                            if (miCuPos == (byte)RudderTrimPos.R)
                                butNext.Enabled = false;
                            break;
                    }
                    break;
            }

            // Shows the picture for the new index after the bound check.
            picGauge.Image = imagesList[(int)miCuPos];
            Application.DoEvents();
            // The index is now at least 1, so Prev becomes usable.
            butPrev.Enabled = true;
            lbServo.Text = GaugePosList[(int)miCuPos].ToString("000");
            trackBarServo01.Value = GaugePosList[(int)miCuPos];

            // Like Prev, drives the servo to the stored position for the newly shown picture.
            ServosDaughter oDaug = (ServosDaughter)SimCardsMger.Find(msModDen);
            int iErr = oDaug.SendServo(miServoNo, (byte)GaugePosList[(int)miCuPos], 0);
        }
        /// <summary>
        /// Runs when the user moves the slider. The servo follows live and Save becomes available,
        /// but GaugePosList changes only when Save is pressed.
        /// </summary>
        private void trackBarServo01_Scroll(object sender, EventArgs e)
        {
            butSave.Enabled = true;
            // Padded to three digits; Save reads this label.
            lbServo.Text = trackBarServo01.Value.ToString("000");

            ServosDaughter oDaug = (ServosDaughter)SimCardsMger.Find(msModDen);
            // Sends the raw slider value, cast to byte, to the same servo on the card found under
            // msModDen.
            int iErr = oDaug.SendServo(miServoNo, (byte)trackBarServo01.Value, 0);
        }
        /// <summary>
        /// Offers a restart only if Save ran at least once during this opening. A No answer lets
        /// the form close without raising RestartEvt, because e.Cancel is never set.
        /// </summary>
        private void GaugeCalibrationFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Restart)
            {
                if (MessageBox.Show(this, "Do you want to restart the application for the changes to take effect?", "Restart", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Null-conditional invoke: if nothing is subscribed, no restart is requested.
                    RestartEvt?.Invoke(this, true);
                }
            }
        }
    }
}
