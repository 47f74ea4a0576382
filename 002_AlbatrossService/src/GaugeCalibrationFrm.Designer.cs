namespace AlbatrossService
{
    partial class GaugeCalibrationFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GaugeCalibrationFrm));
            this.trackBarServo01 = new System.Windows.Forms.TrackBar();
            this.lbServo = new System.Windows.Forms.Label();
            this.labLegend1 = new System.Windows.Forms.Label();
            this.labLegend2 = new System.Windows.Forms.Label();
            this.butPrev = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.butNext = new System.Windows.Forms.Button();
            this.picGauge = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarServo01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGauge)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBarServo01
            // 
            this.trackBarServo01.Location = new System.Drawing.Point(273, 49);
            this.trackBarServo01.Maximum = 255;
            this.trackBarServo01.Name = "trackBarServo01";
            this.trackBarServo01.Size = new System.Drawing.Size(251, 45);
            this.trackBarServo01.TabIndex = 99;
            this.trackBarServo01.TickFrequency = 5;
            this.trackBarServo01.Scroll += new System.EventHandler(this.trackBarServo01_Scroll);
            // 
            // lbServo
            // 
            this.lbServo.AutoSize = true;
            this.lbServo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbServo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbServo.Location = new System.Drawing.Point(369, 110);
            this.lbServo.Name = "lbServo";
            this.lbServo.Size = new System.Drawing.Size(40, 24);
            this.lbServo.TabIndex = 101;
            this.lbServo.Text = "000";
            this.lbServo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labLegend1
            // 
            this.labLegend1.AutoSize = true;
            this.labLegend1.Location = new System.Drawing.Point(273, 8);
            this.labLegend1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labLegend1.Name = "labLegend1";
            this.labLegend1.Size = new System.Drawing.Size(168, 13);
            this.labLegend1.TabIndex = 106;
            this.labLegend1.Text = "Please move the below track-bar..";
            // 
            // labLegend2
            // 
            this.labLegend2.AutoSize = true;
            this.labLegend2.Location = new System.Drawing.Point(273, 23);
            this.labLegend2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labLegend2.Name = "labLegend2";
            this.labLegend2.Size = new System.Drawing.Size(153, 13);
            this.labLegend2.TabIndex = 107;
            this.labLegend2.Text = "Please move the below track-..";
            // 
            // butPrev
            // 
            this.butPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butPrev.Image = global::AlbatrossService.Properties.Resources.arrow_88_24b;
            this.butPrev.Location = new System.Drawing.Point(421, 220);
            this.butPrev.Margin = new System.Windows.Forms.Padding(2);
            this.butPrev.Name = "butPrev";
            this.butPrev.Size = new System.Drawing.Size(50, 33);
            this.butPrev.TabIndex = 105;
            this.butPrev.UseVisualStyleBackColor = true;
            this.butPrev.Click += new System.EventHandler(this.butPrev_Click);
            // 
            // butSave
            // 
            this.butSave.AutoSize = true;
            this.butSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butSave.Image = global::AlbatrossService.Properties.Resources.save_24b;
            this.butSave.Location = new System.Drawing.Point(475, 101);
            this.butSave.Margin = new System.Windows.Forms.Padding(2);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(50, 44);
            this.butSave.TabIndex = 104;
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butNext
            // 
            this.butNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butNext.Image = global::AlbatrossService.Properties.Resources.arrow_24_24b;
            this.butNext.Location = new System.Drawing.Point(475, 220);
            this.butNext.Margin = new System.Windows.Forms.Padding(2);
            this.butNext.Name = "butNext";
            this.butNext.Size = new System.Drawing.Size(50, 33);
            this.butNext.TabIndex = 102;
            this.butNext.UseVisualStyleBackColor = true;
            this.butNext.Click += new System.EventHandler(this.butNext_Click);
            // 
            // picGauge
            // 
            this.picGauge.Location = new System.Drawing.Point(5, 8);
            this.picGauge.Margin = new System.Windows.Forms.Padding(2);
            this.picGauge.Name = "picGauge";
            this.picGauge.Size = new System.Drawing.Size(241, 247);
            this.picGauge.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picGauge.TabIndex = 0;
            this.picGauge.TabStop = false;
            // 
            // GaugeCalibrationFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(533, 261);
            this.Controls.Add(this.labLegend2);
            this.Controls.Add(this.labLegend1);
            this.Controls.Add(this.butPrev);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.butNext);
            this.Controls.Add(this.lbServo);
            this.Controls.Add(this.trackBarServo01);
            this.Controls.Add(this.picGauge);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GaugeCalibrationFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gauge Calibration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GaugeCalibrationFrm_FormClosing);
            this.Load += new System.EventHandler(this.GaugeCalibrationFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarServo01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGauge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picGauge;
        private System.Windows.Forms.TrackBar trackBarServo01;
        private System.Windows.Forms.Label lbServo;
        private System.Windows.Forms.Button butNext;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Button butPrev;
        private System.Windows.Forms.Label labLegend1;
        private System.Windows.Forms.Label labLegend2;
    }
}
