namespace CoreAudioDevices
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelJackInfoRender4 = new System.Windows.Forms.Label();
            this.labelJackColorRender4 = new System.Windows.Forms.Label();
            this.labelJackInfoRender3 = new System.Windows.Forms.Label();
            this.labelJackColorRender3 = new System.Windows.Forms.Label();
            this.labelJackInfoRender2 = new System.Windows.Forms.Label();
            this.labelJackColorRender2 = new System.Windows.Forms.Label();
            this.labelJackInfoRender1 = new System.Windows.Forms.Label();
            this.labelJackColorRender1 = new System.Windows.Forms.Label();
            this.labelTotalJaksRender = new System.Windows.Forms.Label();
            this.labelDefaultRender = new System.Windows.Forms.Label();
            this.labelStatusRender = new System.Windows.Forms.Label();
            this.checkBoxRenderMute = new System.Windows.Forms.CheckBox();
            this.labelVuMeterRenderLeft = new System.Windows.Forms.Label();
            this.labelVuMeterRenderRight = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelCurrLevelRender = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.trackBarRenderMasterVolume = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxRenderDevices = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelVuMeterCaptureLeft = new System.Windows.Forms.Label();
            this.labelVuMeterCaptureRight = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labelDefaultCapture = new System.Windows.Forms.Label();
            this.labelStatusCapture = new System.Windows.Forms.Label();
            this.checkBoxCaptureMute = new System.Windows.Forms.CheckBox();
            this.labelCurrLevelCapture = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.trackBarCaptureMasterVolume = new System.Windows.Forms.TrackBar();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelJackInfoCapture4 = new System.Windows.Forms.Label();
            this.labelJackColorCapture4 = new System.Windows.Forms.Label();
            this.labelJackInfoCapture3 = new System.Windows.Forms.Label();
            this.labelJackColorCapture3 = new System.Windows.Forms.Label();
            this.labelJackInfoCapture2 = new System.Windows.Forms.Label();
            this.labelJackColorCapture2 = new System.Windows.Forms.Label();
            this.labelJackInfoCapture1 = new System.Windows.Forms.Label();
            this.labelJackColorCapture1 = new System.Windows.Forms.Label();
            this.labelTotalJaksCapture = new System.Windows.Forms.Label();
            this.comboBoxCaptureDevices = new System.Windows.Forms.ComboBox();
            this.timerEnumDevices = new System.Windows.Forms.Timer(this.components);
            this.audioSoundRecorder1 = new AudioSoundRecorder.AudioSoundRecorder();
            this.buttonCtlPanelCapture = new System.Windows.Forms.Button();
            this.buttonCtlPanelRender = new System.Windows.Forms.Button();
            this.buttonRenderDefaultSet = new System.Windows.Forms.Button();
            this.buttonCaptureDefaultSet = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRenderMasterVolume)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCaptureMasterVolume)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonRenderDefaultSet);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.labelDefaultRender);
            this.groupBox1.Controls.Add(this.labelStatusRender);
            this.groupBox1.Controls.Add(this.checkBoxRenderMute);
            this.groupBox1.Controls.Add(this.labelVuMeterRenderLeft);
            this.groupBox1.Controls.Add(this.labelVuMeterRenderRight);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.labelCurrLevelRender);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.trackBarRenderMasterVolume);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBoxRenderDevices);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(282, 525);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Render devices";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelJackInfoRender4);
            this.groupBox3.Controls.Add(this.labelJackColorRender4);
            this.groupBox3.Controls.Add(this.labelJackInfoRender3);
            this.groupBox3.Controls.Add(this.labelJackColorRender3);
            this.groupBox3.Controls.Add(this.labelJackInfoRender2);
            this.groupBox3.Controls.Add(this.labelJackColorRender2);
            this.groupBox3.Controls.Add(this.labelJackInfoRender1);
            this.groupBox3.Controls.Add(this.labelJackColorRender1);
            this.groupBox3.Controls.Add(this.labelTotalJaksRender);
            this.groupBox3.Location = new System.Drawing.Point(13, 354);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(253, 160);
            this.groupBox3.TabIndex = 85;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Jacks information and colors";
            // 
            // labelJackInfoRender4
            // 
            this.labelJackInfoRender4.AutoSize = true;
            this.labelJackInfoRender4.Location = new System.Drawing.Point(36, 131);
            this.labelJackInfoRender4.Name = "labelJackInfoRender4";
            this.labelJackInfoRender4.Size = new System.Drawing.Size(10, 13);
            this.labelJackInfoRender4.TabIndex = 8;
            this.labelJackInfoRender4.Text = "-";
            // 
            // labelJackColorRender4
            // 
            this.labelJackColorRender4.BackColor = System.Drawing.Color.White;
            this.labelJackColorRender4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorRender4.Location = new System.Drawing.Point(13, 130);
            this.labelJackColorRender4.Name = "labelJackColorRender4";
            this.labelJackColorRender4.Size = new System.Drawing.Size(17, 18);
            this.labelJackColorRender4.TabIndex = 7;
            // 
            // labelJackInfoRender3
            // 
            this.labelJackInfoRender3.AutoSize = true;
            this.labelJackInfoRender3.Location = new System.Drawing.Point(36, 104);
            this.labelJackInfoRender3.Name = "labelJackInfoRender3";
            this.labelJackInfoRender3.Size = new System.Drawing.Size(10, 13);
            this.labelJackInfoRender3.TabIndex = 6;
            this.labelJackInfoRender3.Text = "-";
            // 
            // labelJackColorRender3
            // 
            this.labelJackColorRender3.BackColor = System.Drawing.Color.White;
            this.labelJackColorRender3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorRender3.Location = new System.Drawing.Point(13, 103);
            this.labelJackColorRender3.Name = "labelJackColorRender3";
            this.labelJackColorRender3.Size = new System.Drawing.Size(17, 18);
            this.labelJackColorRender3.TabIndex = 5;
            // 
            // labelJackInfoRender2
            // 
            this.labelJackInfoRender2.AutoSize = true;
            this.labelJackInfoRender2.Location = new System.Drawing.Point(36, 76);
            this.labelJackInfoRender2.Name = "labelJackInfoRender2";
            this.labelJackInfoRender2.Size = new System.Drawing.Size(10, 13);
            this.labelJackInfoRender2.TabIndex = 4;
            this.labelJackInfoRender2.Text = "-";
            // 
            // labelJackColorRender2
            // 
            this.labelJackColorRender2.BackColor = System.Drawing.Color.White;
            this.labelJackColorRender2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorRender2.Location = new System.Drawing.Point(13, 75);
            this.labelJackColorRender2.Name = "labelJackColorRender2";
            this.labelJackColorRender2.Size = new System.Drawing.Size(17, 18);
            this.labelJackColorRender2.TabIndex = 3;
            // 
            // labelJackInfoRender1
            // 
            this.labelJackInfoRender1.AutoSize = true;
            this.labelJackInfoRender1.Location = new System.Drawing.Point(36, 48);
            this.labelJackInfoRender1.Name = "labelJackInfoRender1";
            this.labelJackInfoRender1.Size = new System.Drawing.Size(10, 13);
            this.labelJackInfoRender1.TabIndex = 2;
            this.labelJackInfoRender1.Text = "-";
            // 
            // labelJackColorRender1
            // 
            this.labelJackColorRender1.BackColor = System.Drawing.Color.White;
            this.labelJackColorRender1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorRender1.Location = new System.Drawing.Point(13, 47);
            this.labelJackColorRender1.Name = "labelJackColorRender1";
            this.labelJackColorRender1.Size = new System.Drawing.Size(17, 18);
            this.labelJackColorRender1.TabIndex = 1;
            // 
            // labelTotalJaksRender
            // 
            this.labelTotalJaksRender.AutoSize = true;
            this.labelTotalJaksRender.Location = new System.Drawing.Point(10, 25);
            this.labelTotalJaksRender.Name = "labelTotalJaksRender";
            this.labelTotalJaksRender.Size = new System.Drawing.Size(112, 13);
            this.labelTotalJaksRender.TabIndex = 0;
            this.labelTotalJaksRender.Text = "Total nmber of jacks: -";
            // 
            // labelDefaultRender
            // 
            this.labelDefaultRender.Location = new System.Drawing.Point(10, 272);
            this.labelDefaultRender.Name = "labelDefaultRender";
            this.labelDefaultRender.Size = new System.Drawing.Size(214, 30);
            this.labelDefaultRender.TabIndex = 84;
            this.labelDefaultRender.Text = "-";
            // 
            // labelStatusRender
            // 
            this.labelStatusRender.AutoSize = true;
            this.labelStatusRender.Location = new System.Drawing.Point(10, 248);
            this.labelStatusRender.Name = "labelStatusRender";
            this.labelStatusRender.Size = new System.Drawing.Size(83, 13);
            this.labelStatusRender.TabIndex = 83;
            this.labelStatusRender.Text = "Device Status: -";
            // 
            // checkBoxRenderMute
            // 
            this.checkBoxRenderMute.AutoSize = true;
            this.checkBoxRenderMute.Location = new System.Drawing.Point(13, 217);
            this.checkBoxRenderMute.Name = "checkBoxRenderMute";
            this.checkBoxRenderMute.Size = new System.Drawing.Size(50, 17);
            this.checkBoxRenderMute.TabIndex = 82;
            this.checkBoxRenderMute.Text = "Mute";
            this.checkBoxRenderMute.UseVisualStyleBackColor = true;
            this.checkBoxRenderMute.CheckedChanged += new System.EventHandler(this.checkBoxRenderMute_CheckedChanged);
            // 
            // labelVuMeterRenderLeft
            // 
            this.labelVuMeterRenderLeft.BackColor = System.Drawing.Color.Black;
            this.labelVuMeterRenderLeft.Location = new System.Drawing.Point(229, 75);
            this.labelVuMeterRenderLeft.Name = "labelVuMeterRenderLeft";
            this.labelVuMeterRenderLeft.Size = new System.Drawing.Size(10, 186);
            this.labelVuMeterRenderLeft.TabIndex = 81;
            // 
            // labelVuMeterRenderRight
            // 
            this.labelVuMeterRenderRight.BackColor = System.Drawing.Color.Black;
            this.labelVuMeterRenderRight.Location = new System.Drawing.Point(239, 75);
            this.labelVuMeterRenderRight.Name = "labelVuMeterRenderRight";
            this.labelVuMeterRenderRight.Size = new System.Drawing.Size(10, 186);
            this.labelVuMeterRenderRight.TabIndex = 80;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(211, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "VU-Meter";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCurrLevelRender
            // 
            this.labelCurrLevelRender.AutoSize = true;
            this.labelCurrLevelRender.Location = new System.Drawing.Point(62, 138);
            this.labelCurrLevelRender.Name = "labelCurrLevelRender";
            this.labelCurrLevelRender.Size = new System.Drawing.Size(60, 13);
            this.labelCurrLevelRender.TabIndex = 5;
            this.labelCurrLevelRender.Text = "Curr level: -";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(62, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Min level: 0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(62, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Max level: 100";
            // 
            // trackBarRenderMasterVolume
            // 
            this.trackBarRenderMasterVolume.Location = new System.Drawing.Point(11, 86);
            this.trackBarRenderMasterVolume.Maximum = 100;
            this.trackBarRenderMasterVolume.Name = "trackBarRenderMasterVolume";
            this.trackBarRenderMasterVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarRenderMasterVolume.Size = new System.Drawing.Size(45, 125);
            this.trackBarRenderMasterVolume.TabIndex = 2;
            this.trackBarRenderMasterVolume.TickFrequency = 10;
            this.trackBarRenderMasterVolume.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarRenderMasterVolume.Scroll += new System.EventHandler(this.trackBarRenderMasterVolume_Scroll);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 36);
            this.label1.TabIndex = 1;
            this.label1.Text = "Master Volume";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxRenderDevices
            // 
            this.comboBoxRenderDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRenderDevices.FormattingEnabled = true;
            this.comboBoxRenderDevices.Location = new System.Drawing.Point(13, 23);
            this.comboBoxRenderDevices.Name = "comboBoxRenderDevices";
            this.comboBoxRenderDevices.Size = new System.Drawing.Size(251, 21);
            this.comboBoxRenderDevices.TabIndex = 0;
            this.comboBoxRenderDevices.SelectedIndexChanged += new System.EventHandler(this.comboBoxRenderDevices_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonCaptureDefaultSet);
            this.groupBox2.Controls.Add(this.labelVuMeterCaptureLeft);
            this.groupBox2.Controls.Add(this.labelVuMeterCaptureRight);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.labelDefaultCapture);
            this.groupBox2.Controls.Add(this.labelStatusCapture);
            this.groupBox2.Controls.Add(this.checkBoxCaptureMute);
            this.groupBox2.Controls.Add(this.labelCurrLevelCapture);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.trackBarCaptureMasterVolume);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.comboBoxCaptureDevices);
            this.groupBox2.Location = new System.Drawing.Point(300, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(282, 525);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Capture devices";
            // 
            // labelVuMeterCaptureLeft
            // 
            this.labelVuMeterCaptureLeft.BackColor = System.Drawing.Color.Black;
            this.labelVuMeterCaptureLeft.Location = new System.Drawing.Point(231, 75);
            this.labelVuMeterCaptureLeft.Name = "labelVuMeterCaptureLeft";
            this.labelVuMeterCaptureLeft.Size = new System.Drawing.Size(10, 186);
            this.labelVuMeterCaptureLeft.TabIndex = 97;
            // 
            // labelVuMeterCaptureRight
            // 
            this.labelVuMeterCaptureRight.BackColor = System.Drawing.Color.Black;
            this.labelVuMeterCaptureRight.Location = new System.Drawing.Point(241, 75);
            this.labelVuMeterCaptureRight.Name = "labelVuMeterCaptureRight";
            this.labelVuMeterCaptureRight.Size = new System.Drawing.Size(10, 186);
            this.labelVuMeterCaptureRight.TabIndex = 96;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(213, 55);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 20);
            this.label22.TabIndex = 95;
            this.label22.Text = "VU-Meter";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDefaultCapture
            // 
            this.labelDefaultCapture.Location = new System.Drawing.Point(15, 272);
            this.labelDefaultCapture.Name = "labelDefaultCapture";
            this.labelDefaultCapture.Size = new System.Drawing.Size(214, 30);
            this.labelDefaultCapture.TabIndex = 94;
            this.labelDefaultCapture.Text = "-";
            // 
            // labelStatusCapture
            // 
            this.labelStatusCapture.AutoSize = true;
            this.labelStatusCapture.Location = new System.Drawing.Point(15, 248);
            this.labelStatusCapture.Name = "labelStatusCapture";
            this.labelStatusCapture.Size = new System.Drawing.Size(83, 13);
            this.labelStatusCapture.TabIndex = 93;
            this.labelStatusCapture.Text = "Device Status: -";
            // 
            // checkBoxCaptureMute
            // 
            this.checkBoxCaptureMute.AutoSize = true;
            this.checkBoxCaptureMute.Location = new System.Drawing.Point(18, 217);
            this.checkBoxCaptureMute.Name = "checkBoxCaptureMute";
            this.checkBoxCaptureMute.Size = new System.Drawing.Size(50, 17);
            this.checkBoxCaptureMute.TabIndex = 92;
            this.checkBoxCaptureMute.Text = "Mute";
            this.checkBoxCaptureMute.UseVisualStyleBackColor = true;
            this.checkBoxCaptureMute.CheckedChanged += new System.EventHandler(this.checkBoxCaptureMute_CheckedChanged);
            // 
            // labelCurrLevelCapture
            // 
            this.labelCurrLevelCapture.AutoSize = true;
            this.labelCurrLevelCapture.Location = new System.Drawing.Point(67, 138);
            this.labelCurrLevelCapture.Name = "labelCurrLevelCapture";
            this.labelCurrLevelCapture.Size = new System.Drawing.Size(60, 13);
            this.labelCurrLevelCapture.TabIndex = 91;
            this.labelCurrLevelCapture.Text = "Curr level: -";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(67, 192);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(61, 13);
            this.label18.TabIndex = 90;
            this.label18.Text = "Min level: 0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(67, 86);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(76, 13);
            this.label19.TabIndex = 89;
            this.label19.Text = "Max level: 100";
            // 
            // trackBarCaptureMasterVolume
            // 
            this.trackBarCaptureMasterVolume.Location = new System.Drawing.Point(16, 86);
            this.trackBarCaptureMasterVolume.Maximum = 100;
            this.trackBarCaptureMasterVolume.Name = "trackBarCaptureMasterVolume";
            this.trackBarCaptureMasterVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarCaptureMasterVolume.Size = new System.Drawing.Size(45, 125);
            this.trackBarCaptureMasterVolume.TabIndex = 88;
            this.trackBarCaptureMasterVolume.TickFrequency = 10;
            this.trackBarCaptureMasterVolume.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarCaptureMasterVolume.Scroll += new System.EventHandler(this.trackBarCaptureMasterVolume_Scroll);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(15, 47);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(46, 36);
            this.label14.TabIndex = 87;
            this.label14.Text = "Master Volume";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelJackInfoCapture4);
            this.groupBox4.Controls.Add(this.labelJackColorCapture4);
            this.groupBox4.Controls.Add(this.labelJackInfoCapture3);
            this.groupBox4.Controls.Add(this.labelJackColorCapture3);
            this.groupBox4.Controls.Add(this.labelJackInfoCapture2);
            this.groupBox4.Controls.Add(this.labelJackColorCapture2);
            this.groupBox4.Controls.Add(this.labelJackInfoCapture1);
            this.groupBox4.Controls.Add(this.labelJackColorCapture1);
            this.groupBox4.Controls.Add(this.labelTotalJaksCapture);
            this.groupBox4.Location = new System.Drawing.Point(18, 354);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(253, 160);
            this.groupBox4.TabIndex = 86;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Jacks information and colors";
            // 
            // labelJackInfoCapture4
            // 
            this.labelJackInfoCapture4.AutoSize = true;
            this.labelJackInfoCapture4.Location = new System.Drawing.Point(36, 131);
            this.labelJackInfoCapture4.Name = "labelJackInfoCapture4";
            this.labelJackInfoCapture4.Size = new System.Drawing.Size(10, 13);
            this.labelJackInfoCapture4.TabIndex = 8;
            this.labelJackInfoCapture4.Text = "-";
            // 
            // labelJackColorCapture4
            // 
            this.labelJackColorCapture4.BackColor = System.Drawing.Color.White;
            this.labelJackColorCapture4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorCapture4.Location = new System.Drawing.Point(13, 130);
            this.labelJackColorCapture4.Name = "labelJackColorCapture4";
            this.labelJackColorCapture4.Size = new System.Drawing.Size(17, 18);
            this.labelJackColorCapture4.TabIndex = 7;
            // 
            // labelJackInfoCapture3
            // 
            this.labelJackInfoCapture3.AutoSize = true;
            this.labelJackInfoCapture3.Location = new System.Drawing.Point(36, 104);
            this.labelJackInfoCapture3.Name = "labelJackInfoCapture3";
            this.labelJackInfoCapture3.Size = new System.Drawing.Size(10, 13);
            this.labelJackInfoCapture3.TabIndex = 6;
            this.labelJackInfoCapture3.Text = "-";
            // 
            // labelJackColorCapture3
            // 
            this.labelJackColorCapture3.BackColor = System.Drawing.Color.White;
            this.labelJackColorCapture3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorCapture3.Location = new System.Drawing.Point(13, 103);
            this.labelJackColorCapture3.Name = "labelJackColorCapture3";
            this.labelJackColorCapture3.Size = new System.Drawing.Size(17, 18);
            this.labelJackColorCapture3.TabIndex = 5;
            // 
            // labelJackInfoCapture2
            // 
            this.labelJackInfoCapture2.AutoSize = true;
            this.labelJackInfoCapture2.Location = new System.Drawing.Point(36, 76);
            this.labelJackInfoCapture2.Name = "labelJackInfoCapture2";
            this.labelJackInfoCapture2.Size = new System.Drawing.Size(10, 13);
            this.labelJackInfoCapture2.TabIndex = 4;
            this.labelJackInfoCapture2.Text = "-";
            // 
            // labelJackColorCapture2
            // 
            this.labelJackColorCapture2.BackColor = System.Drawing.Color.White;
            this.labelJackColorCapture2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorCapture2.Location = new System.Drawing.Point(13, 75);
            this.labelJackColorCapture2.Name = "labelJackColorCapture2";
            this.labelJackColorCapture2.Size = new System.Drawing.Size(17, 18);
            this.labelJackColorCapture2.TabIndex = 3;
            // 
            // labelJackInfoCapture1
            // 
            this.labelJackInfoCapture1.AutoSize = true;
            this.labelJackInfoCapture1.Location = new System.Drawing.Point(36, 48);
            this.labelJackInfoCapture1.Name = "labelJackInfoCapture1";
            this.labelJackInfoCapture1.Size = new System.Drawing.Size(10, 13);
            this.labelJackInfoCapture1.TabIndex = 2;
            this.labelJackInfoCapture1.Text = "-";
            // 
            // labelJackColorCapture1
            // 
            this.labelJackColorCapture1.BackColor = System.Drawing.Color.White;
            this.labelJackColorCapture1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorCapture1.Location = new System.Drawing.Point(13, 47);
            this.labelJackColorCapture1.Name = "labelJackColorCapture1";
            this.labelJackColorCapture1.Size = new System.Drawing.Size(17, 18);
            this.labelJackColorCapture1.TabIndex = 1;
            // 
            // labelTotalJaksCapture
            // 
            this.labelTotalJaksCapture.AutoSize = true;
            this.labelTotalJaksCapture.Location = new System.Drawing.Point(10, 25);
            this.labelTotalJaksCapture.Name = "labelTotalJaksCapture";
            this.labelTotalJaksCapture.Size = new System.Drawing.Size(112, 13);
            this.labelTotalJaksCapture.TabIndex = 0;
            this.labelTotalJaksCapture.Text = "Total nmber of jacks: -";
            // 
            // comboBoxCaptureDevices
            // 
            this.comboBoxCaptureDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCaptureDevices.FormattingEnabled = true;
            this.comboBoxCaptureDevices.Location = new System.Drawing.Point(15, 23);
            this.comboBoxCaptureDevices.Name = "comboBoxCaptureDevices";
            this.comboBoxCaptureDevices.Size = new System.Drawing.Size(251, 21);
            this.comboBoxCaptureDevices.TabIndex = 1;
            this.comboBoxCaptureDevices.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaptureDevices_SelectedIndexChanged);
            // 
            // timerEnumDevices
            // 
            this.timerEnumDevices.Interval = 500;
            this.timerEnumDevices.Tick += new System.EventHandler(this.timerEnumDevices_Tick);
            // 
            // audioSoundRecorder1
            // 
            this.audioSoundRecorder1.EncodeAacCustomString = null;
            this.audioSoundRecorder1.EncodeAacMode = AudioSoundRecorder.enumAacEncodeModes.AAC_ENCODE_QUALITY;
            this.audioSoundRecorder1.EncodeAacQuality = 0F;
            this.audioSoundRecorder1.EncodeAacWrapInMP4 = false;
            this.audioSoundRecorder1.EncodeFormatForCdRipping = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV;
            this.audioSoundRecorder1.EncodeFormatForExporting = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV;
            this.audioSoundRecorder1.EncodeFormatForRecording = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV;
            this.audioSoundRecorder1.EncodeMp3ABR = 0;
            this.audioSoundRecorder1.EncodeMp3CBR = 0;
            this.audioSoundRecorder1.EncodeMp3CustomString = null;
            this.audioSoundRecorder1.EncodeMp3Downmix = false;
            this.audioSoundRecorder1.EncodeMp3Mode = AudioSoundRecorder.enumMp3EncodeModes.MP3_ENCODE_PRESETS;
            this.audioSoundRecorder1.EncodeMp3Presets = AudioSoundRecorder.enumMp3EncodePresets.MP3_PRESET_MEDIUM;
            this.audioSoundRecorder1.EncodeOggBitrate = -1;
            this.audioSoundRecorder1.EncodeOggCustomString = "";
            this.audioSoundRecorder1.EncodeOggDownmix = false;
            this.audioSoundRecorder1.EncodeOggMode = AudioSoundRecorder.enumOggEncodeModes.OGG_ENCODE_QUALITY;
            this.audioSoundRecorder1.EncodeOggQuality = 3F;
            this.audioSoundRecorder1.EncodeOggResampleFreq = -1;
            this.audioSoundRecorder1.EncodeWmaCBR = -1;
            this.audioSoundRecorder1.EncodeWmaMode = AudioSoundRecorder.enumWmaEncodeModes.WMA_ENCODE_CBR;
            this.audioSoundRecorder1.EncodeWmaVBRQuality = 100;
            this.audioSoundRecorder1.Location = new System.Drawing.Point(544, 532);
            this.audioSoundRecorder1.Name = "audioSoundRecorder1";
            this.audioSoundRecorder1.SilenceThreshold = ((short)(0));
            this.audioSoundRecorder1.Size = new System.Drawing.Size(48, 48);
            this.audioSoundRecorder1.TabIndex = 3;
            this.audioSoundRecorder1.CoreAudioDeviceRemoved += new AudioSoundRecorder.AudioSoundRecorder.EventHandler(this.audioSoundRecorder1_CoreAudioDeviceRemoved);
            this.audioSoundRecorder1.CoreAudioDeviceVuMeterChange += new AudioSoundRecorder.AudioSoundRecorder.CoreAudioDeviceVuMeterChangeEventHandler(this.audioSoundRecorder1_CoreAudioDeviceVuMeterChange);
            this.audioSoundRecorder1.CoreAudioDeviceAdded += new AudioSoundRecorder.AudioSoundRecorder.EventHandler(this.audioSoundRecorder1_CoreAudioDeviceAdded);
            this.audioSoundRecorder1.CoreAudioDeviceDefaultChange += new AudioSoundRecorder.AudioSoundRecorder.CoreAudioDeviceDefaultChangeEventHandler(this.audioSoundRecorder1_CoreAudioDeviceDefaultChange);
            this.audioSoundRecorder1.CoreAudioDeviceStateChange += new AudioSoundRecorder.AudioSoundRecorder.CoreAudioDeviceStateChangeEventHandler(this.audioSoundRecorder1_CoreAudioDeviceStateChange);
            this.audioSoundRecorder1.CoreAudioDeviceVolumeChange += new AudioSoundRecorder.AudioSoundRecorder.CoreAudioDeviceVolumeChangeEventHandler(this.audioSoundRecorder1_CoreAudioDeviceVolumeChange);
            // 
            // buttonCtlPanelCapture
            // 
            this.buttonCtlPanelCapture.Location = new System.Drawing.Point(328, 556);
            this.buttonCtlPanelCapture.Name = "buttonCtlPanelCapture";
            this.buttonCtlPanelCapture.Size = new System.Drawing.Size(224, 24);
            this.buttonCtlPanelCapture.TabIndex = 6;
            this.buttonCtlPanelCapture.Text = "Open control panel for Capture devices";
            this.buttonCtlPanelCapture.UseVisualStyleBackColor = true;
            this.buttonCtlPanelCapture.Click += new System.EventHandler(this.buttonCtlPanelCapture_Click);
            // 
            // buttonCtlPanelRender
            // 
            this.buttonCtlPanelRender.Location = new System.Drawing.Point(40, 554);
            this.buttonCtlPanelRender.Name = "buttonCtlPanelRender";
            this.buttonCtlPanelRender.Size = new System.Drawing.Size(224, 24);
            this.buttonCtlPanelRender.TabIndex = 5;
            this.buttonCtlPanelRender.Text = "Open control panel for Render devices";
            this.buttonCtlPanelRender.UseVisualStyleBackColor = true;
            this.buttonCtlPanelRender.Click += new System.EventHandler(this.buttonCtlPanelRender_Click);
            // 
            // buttonRenderDefaultSet
            // 
            this.buttonRenderDefaultSet.Location = new System.Drawing.Point(11, 305);
            this.buttonRenderDefaultSet.Name = "buttonRenderDefaultSet";
            this.buttonRenderDefaultSet.Size = new System.Drawing.Size(243, 24);
            this.buttonRenderDefaultSet.TabIndex = 87;
            this.buttonRenderDefaultSet.Text = "Set this device as system default for all roles";
            this.buttonRenderDefaultSet.UseVisualStyleBackColor = true;
            this.buttonRenderDefaultSet.Click += new System.EventHandler(this.buttonRenderDefaultSet_Click);
            // 
            // buttonCaptureDefaultSet
            // 
            this.buttonCaptureDefaultSet.Location = new System.Drawing.Point(18, 305);
            this.buttonCaptureDefaultSet.Name = "buttonCaptureDefaultSet";
            this.buttonCaptureDefaultSet.Size = new System.Drawing.Size(243, 24);
            this.buttonCaptureDefaultSet.TabIndex = 99;
            this.buttonCaptureDefaultSet.Text = "Set this device as system default for all roles";
            this.buttonCaptureDefaultSet.UseVisualStyleBackColor = true;
            this.buttonCaptureDefaultSet.Click += new System.EventHandler(this.buttonCaptureDefaultSet_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 603);
            this.Controls.Add(this.buttonCtlPanelCapture);
            this.Controls.Add(this.buttonCtlPanelRender);
            this.Controls.Add(this.audioSoundRecorder1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Core Audio Devices";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRenderMasterVolume)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCaptureMasterVolume)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxRenderDevices;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBoxCaptureDevices;
        private System.Windows.Forms.Label labelCurrLevelRender;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar trackBarRenderMasterVolume;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelVuMeterRenderLeft;
        private System.Windows.Forms.Label labelVuMeterRenderRight;
        private System.Windows.Forms.Label labelDefaultRender;
        private System.Windows.Forms.Label labelStatusRender;
        private System.Windows.Forms.CheckBox checkBoxRenderMute;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelJackColorRender1;
        private System.Windows.Forms.Label labelTotalJaksRender;
        private System.Windows.Forms.Label labelJackInfoRender1;
        private System.Windows.Forms.Label labelJackInfoRender4;
        private System.Windows.Forms.Label labelJackColorRender4;
        private System.Windows.Forms.Label labelJackInfoRender3;
        private System.Windows.Forms.Label labelJackColorRender3;
        private System.Windows.Forms.Label labelJackInfoRender2;
        private System.Windows.Forms.Label labelJackColorRender2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelJackInfoCapture4;
        private System.Windows.Forms.Label labelJackColorCapture4;
        private System.Windows.Forms.Label labelJackInfoCapture3;
        private System.Windows.Forms.Label labelJackColorCapture3;
        private System.Windows.Forms.Label labelJackInfoCapture2;
        private System.Windows.Forms.Label labelJackColorCapture2;
        private System.Windows.Forms.Label labelJackInfoCapture1;
        private System.Windows.Forms.Label labelJackColorCapture1;
        private System.Windows.Forms.Label labelTotalJaksCapture;
        private System.Windows.Forms.Label labelVuMeterCaptureLeft;
        private System.Windows.Forms.Label labelVuMeterCaptureRight;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labelDefaultCapture;
        private System.Windows.Forms.Label labelStatusCapture;
        private System.Windows.Forms.CheckBox checkBoxCaptureMute;
        private System.Windows.Forms.Label labelCurrLevelCapture;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TrackBar trackBarCaptureMasterVolume;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Timer timerEnumDevices;
        private AudioSoundRecorder.AudioSoundRecorder audioSoundRecorder1;
        private System.Windows.Forms.Button buttonCtlPanelCapture;
        private System.Windows.Forms.Button buttonCtlPanelRender;
        private System.Windows.Forms.Button buttonRenderDefaultSet;
        private System.Windows.Forms.Button buttonCaptureDefaultSet;
    }
}
