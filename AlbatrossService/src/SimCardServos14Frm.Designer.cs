using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SimDefinitions;
using AlbatrossService.Properties;

namespace AlbatrossService
{
  partial class SimCardServos14Frm
  {
    private IContainer components = null;

    /// <summary>
    /// One row a servo: check box, slider (0 to 255), Play, Stop, Direction and calibration
    /// buttons, for the servos whose handlers exist.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.SuspendLayout();
      this.cbServo1 = NewServoCheck(1);
      this.cbServo2 = NewServoCheck(2);
      this.cbServo3 = NewServoCheck(3);
      this.cbServo4 = NewServoCheck(4);
      this.cbServo5 = NewServoCheck(5);
      this.cbServo6 = NewServoCheck(6);
      this.cbServo7 = NewServoCheck(7);
      this.cbServo8 = NewServoCheck(8);
      this.cbServo9 = NewServoCheck(9);
      this.cbServo10 = NewServoCheck(10);
      this.cbServo11 = NewServoCheck(11);
      this.cbServo12 = NewServoCheck(12);
      this.cbServo13 = NewServoCheck(13);
      this.cbServo14 = NewServoCheck(14);
      this.trackBarServo01 = NewServoBar(1);
      this.trackBarServo02 = NewServoBar(2);
      this.trackBarServo03 = NewServoBar(3);
      this.trackBarServo04 = NewServoBar(4);
      this.trackBarServo05 = NewServoBar(5);
      this.trackBarServo06 = NewServoBar(6);
      this.trackBarServo07 = NewServoBar(7);
      this.trackBarServo08 = NewServoBar(8);
      this.trackBarServo09 = NewServoBar(9);
      this.trackBarServo10 = NewServoBar(10);
      this.trackBarServo11 = NewServoBar(11);
      this.trackBarServo12 = NewServoBar(12);
      this.trackBarServo13 = NewServoBar(13);
      this.trackBarServo14 = NewServoBar(14);
      this.butPlay1 = NewPlayButton(1, this.butPlay1_Click);
      this.butPlay2 = NewPlayButton(2, this.butPlay2_Click);
      this.butPlay3 = NewPlayButton(3, this.butPlay3_Click);
      this.butPlay4 = NewPlayButton(4, this.butPlay4_Click);
      this.butPlay10 = NewPlayButton(10, this.butPlay10_Click);
      this.butPlay11 = NewPlayButton(11, this.butPlay11_Click);
      this.butPlay12 = NewPlayButton(12, this.butPlay12_Click);
      this.butPlay13 = NewPlayButton(13, this.butPlay13_Click);
      this.butPlay14 = NewPlayButton(14, this.butPlay14_Click);
      this.butStop10 = NewServoButton(10, 1, null, this.butStop10_Click);
      this.butStop11 = NewServoButton(11, 1, null, this.butStop11_Click);
      this.butStop12 = NewServoButton(12, 1, null, this.butStop12_Click);
      this.butStop13 = NewServoButton(13, 1, null, this.butStop13_Click);
      this.butStop14 = NewServoButton(14, 1, null, this.butStop14_Click);
      this.butDir1 = NewServoButton(1, 2, Resources.redo_2_16w, this.butDir1_Click);
      this.butDir2 = NewServoButton(2, 2, Resources.redo_2_16w, this.butDir2_Click);
      this.butDir3 = NewServoButton(3, 2, Resources.redo_2_16w, this.butDir3_Click);
      this.butDir4 = NewServoButton(4, 2, Resources.redo_2_16w, this.butDir4_Click);
      this.butDir9 = NewServoButton(9, 2, Resources.redo_2_16w, this.butDir9_Click);
      this.butDir10 = NewServoButton(10, 2, Resources.redo_2_16w, this.butDir10_Click);
      this.butDir11 = NewServoButton(11, 2, Resources.redo_2_16w, this.butDir11_Click);
      this.butDir12 = NewServoButton(12, 2, Resources.redo_2_16w, this.butDir12_Click);
      this.butDir13 = NewServoButton(13, 2, Resources.redo_2_16w, this.butDir13_Click);
      this.butDir14 = NewServoButton(14, 2, Resources.redo_2_16w, this.butDir14_Click);
      this.butCal1 = NewServoButton(1, 3, null, this.butCal1_Click);
      this.butCal2 = NewServoButton(2, 3, null, this.butCal2_Click);
      this.butCal3 = NewServoButton(3, 3, null, this.butCal3_Click);
      this.butCal4 = NewServoButton(4, 3, null, this.butCal4_Click);
      this.butCal5 = NewServoButton(5, 3, null, this.butCal5_Click);
      this.butCal6 = NewServoButton(6, 3, null, this.butCal6_Click);
      this.butCal7 = NewServoButton(7, 3, null, this.butCal7_Click);
      this.butCal8 = NewServoButton(8, 3, null, this.butCal8_Click);
      this.butCal9 = NewServoButton(11, 3, null, this.butCal9_Click);
      this.butCal10 = NewServoButton(12, 3, null, this.butCal10_Click);
      this.ClientSize = new Size(470, 14 * 32 + 12);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SimCardServos14Frm";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Servos14";
      this.ResumeLayout(false);
    }

    private CheckBox NewServoCheck(int iServo)
    {
      CheckBox cbServo = new CheckBox { Text = "Servo " + iServo, Tag = (ServoNo)iServo, AutoSize = true, Location = new Point(8, 8 + (iServo - 1) * 32) };
      cbServo.CheckedChanged += new EventHandler(this.cbServo_CheckedChanged);
      this.Controls.Add(cbServo);
      return cbServo;
    }

    private TrackBar NewServoBar(int iServo)
    {
      TrackBar trackBarServo = new TrackBar { Maximum = 255, TickFrequency = 5, TickStyle = TickStyle.None, Tag = (ServoNo)iServo, Location = new Point(80, 4 + (iServo - 1) * 32), Size = new Size(250, 30) };
      trackBarServo.ValueChanged += new EventHandler(this.trackBarServo_ValueChanged);
      this.Controls.Add(trackBarServo);
      return trackBarServo;
    }

    /// <summary>
    /// Column 0 is Play, 1 Stop, 2 Direction and 3 calibration.
    /// </summary>
    private Button NewServoButton(int iServo, int iColumn, Image oImage, EventHandler oClick)
    {
      Button butServo = new Button { Image = oImage, FlatStyle = FlatStyle.Flat, Location = new Point(336 + iColumn * 32, 4 + (iServo - 1) * 32), Size = new Size(30, 26) };
      // Stop stays disabled until Play starts a sweep.
      butServo.Enabled = iColumn != 1;
      if (oImage == null)
        butServo.Text = iColumn == 1 ? "\u25A0" : "Cal";
      butServo.Click += oClick;
      this.Controls.Add(butServo);
      return butServo;
    }

    private Button NewPlayButton(int iServo, EventHandler oClick)
    {
      Button butPlay = NewServoButton(iServo, 0, Resources.arrow_37_16w, oClick);
      butPlay.Tag = "Play";
      return butPlay;
    }

    private CheckBox cbServo1;
    private CheckBox cbServo2;
    private CheckBox cbServo3;
    private CheckBox cbServo4;
    private CheckBox cbServo5;
    private CheckBox cbServo6;
    private CheckBox cbServo7;
    private CheckBox cbServo8;
    private CheckBox cbServo9;
    private CheckBox cbServo10;
    private CheckBox cbServo11;
    private CheckBox cbServo12;
    private CheckBox cbServo13;
    private CheckBox cbServo14;
    private TrackBar trackBarServo01;
    private TrackBar trackBarServo02;
    private TrackBar trackBarServo03;
    private TrackBar trackBarServo04;
    private TrackBar trackBarServo05;
    private TrackBar trackBarServo06;
    private TrackBar trackBarServo07;
    private TrackBar trackBarServo08;
    private TrackBar trackBarServo09;
    private TrackBar trackBarServo10;
    private TrackBar trackBarServo11;
    private TrackBar trackBarServo12;
    private TrackBar trackBarServo13;
    private TrackBar trackBarServo14;
    private Button butPlay1, butPlay2, butPlay3, butPlay4, butPlay10, butPlay11, butPlay12, butPlay13, butPlay14;
    private Button butStop10, butStop11, butStop12, butStop13, butStop14;
    private Button butDir1, butDir2, butDir3, butDir4, butDir9, butDir10, butDir11, butDir12, butDir13, butDir14;
    private Button butCal1, butCal2, butCal3, butCal4, butCal5, butCal6, butCal7, butCal8, butCal9, butCal10;
  }
}
