namespace VUMeter_for_Windows
{
	partial class Construction
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.meterSelectCtl = new System.Windows.Forms.ComboBox();
			this.cBoxfollowWindowCtl = new System.Windows.Forms.CheckBox();
			this.tabPageCtl = new System.Windows.Forms.TabControl();
			this.tabMeterCtl = new System.Windows.Forms.TabPage();
			this.tabNeedleCtl = new System.Windows.Forms.TabPage();
			this.tabPeakCtl = new System.Windows.Forms.TabPage();
			this.tabScaleCtl = new System.Windows.Forms.TabPage();
			this.tabRchCtl = new System.Windows.Forms.TabPage();
			this.tabSignalCtl = new System.Windows.Forms.TabPage();
			this.btn100Ctl = new System.Windows.Forms.Button();
			this.cBoxNeedleAdjustLchCtl = new System.Windows.Forms.CheckBox();
			this.cBoxNeedleAdjustRchCtl = new System.Windows.Forms.CheckBox();
			this.btnSetApproximateValueCtl = new System.Windows.Forms.Button();
			this.lblMessage1Ctl = new System.Windows.Forms.Label();
			this.lblMessage2Ctl = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.meterNameCtl = new System.Windows.Forms.TextBox();
			this.gaugeInUseCkCtl = new System.Windows.Forms.CheckBox();
			this.useTransparentCtl = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cBoxCWCCWCtl = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cBoxPanelTypeCtl = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.panelCaseRateCtl = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.tbarScaleRateCtl = new System.Windows.Forms.TrackBar();
			this.tboxscaleRateCtl = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tbaropacityRateCtl = new System.Windows.Forms.TrackBar();
			this.tboxopacityRateCtl = new System.Windows.Forms.TextBox();
			this.panelBmpCtl = new System.Windows.Forms.Panel();
			this.btnSavePanelCfgCtl = new System.Windows.Forms.Button();
			this.btnLoadPanelCfgCtl = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.needle1InUseCkCtl = new System.Windows.Forms.CheckBox();
			this.needle2InUseCkCtl = new System.Windows.Forms.CheckBox();
			this.label11 = new System.Windows.Forms.Label();
			this.cBoxNeedle1AlgCtl = new System.Windows.Forms.ComboBox();
			this.cBoxNeedle2AlgCtl = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.needle1RadiusCtl = new System.Windows.Forms.NumericUpDown();
			this.needle2RadiusCtl = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.needle1WidthCtl = new System.Windows.Forms.NumericUpDown();
			this.needle2WidthCtl = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.needle1TypeCtl = new System.Windows.Forms.ComboBox();
			this.needle2TypeCtl = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.nUDNeedle1OmitRateCtl = new System.Windows.Forms.NumericUpDown();
			this.nUDNeedle2OmitRateCtl = new System.Windows.Forms.NumericUpDown();
			this.label16 = new System.Windows.Forms.Label();
			this.needle1ColorBtnCtl = new System.Windows.Forms.Button();
			this.needle2ColorBtnCtl = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.needle1CenterColorBtnCtl = new System.Windows.Forms.Button();
			this.needle2CenterColorBtnCtl = new System.Windows.Forms.Button();
			this.CopyN1toN2BtnCtl = new System.Windows.Forms.Button();
			this.CopyN2toN1BtnCtl = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.baseArcStartCtl = new System.Windows.Forms.NumericUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.baseArcSweepCtl = new System.Windows.Forms.NumericUpDown();
			this.label20 = new System.Windows.Forms.Label();
			this.needleCenterXCtl = new System.Windows.Forms.NumericUpDown();
			this.label21 = new System.Windows.Forms.Label();
			this.needleCenterYCtl = new System.Windows.Forms.NumericUpDown();
			this.btnpNeedleUpCtl = new System.Windows.Forms.Button();
			this.btnpNeedleLeftCtl = new System.Windows.Forms.Button();
			this.btnpNeedleRightCtl = new System.Windows.Forms.Button();
			this.btnpNeedleDownCtl = new System.Windows.Forms.Button();
			this.peakLEDInUseCkCtl = new System.Windows.Forms.CheckBox();
			this.label22 = new System.Windows.Forms.Label();
			this.cBoxpeakLEDAlgCtl = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.peakLEDTypeCtl = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.peakLEDXCtl = new System.Windows.Forms.NumericUpDown();
			this.label25 = new System.Windows.Forms.Label();
			this.peakLEDYCtl = new System.Windows.Forms.NumericUpDown();
			this.label26 = new System.Windows.Forms.Label();
			this.peakLEDSizeCtl = new System.Windows.Forms.NumericUpDown();
			this.btnpLEDUpCtl = new System.Windows.Forms.Button();
			this.btnpLEDLeftCtl = new System.Windows.Forms.Button();
			this.btnpLEDRightCtl = new System.Windows.Forms.Button();
			this.btnpLEDDownCtl = new System.Windows.Forms.Button();
			this.label27 = new System.Windows.Forms.Label();
			this.peakLEDONcolorCtl = new System.Windows.Forms.Button();
			this.label28 = new System.Windows.Forms.Label();
			this.peakLEDOFFcolorCtl = new System.Windows.Forms.Button();
			this.label29 = new System.Windows.Forms.Label();
			this.peakLEDEdgecolorCtl = new System.Windows.Forms.Button();
			this.label30 = new System.Windows.Forms.Label();
			this.tbarpeakThresholdCtl = new System.Windows.Forms.TrackBar();
			this.tboxpeakThresholdCtl = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.tbarpeakHoldCtl = new System.Windows.Forms.TrackBar();
			this.tboxpeakHoldCtl = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.tbarDumpingFactorCtl = new System.Windows.Forms.TrackBar();
			this.tboxDumpingFactorCtl = new System.Windows.Forms.TextBox();
			this.grpGaugeCtl = new System.Windows.Forms.GroupBox();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.Needle1GaugeColorCtl = new System.Windows.Forms.Button();
			this.Needle2GaugeColorCtl = new System.Windows.Forms.Button();
			this.label36 = new System.Windows.Forms.Label();
			this.Needle1GaugeFontColorCtl = new System.Windows.Forms.Button();
			this.Needle2GaugeFontColorCtl = new System.Windows.Forms.Button();
			this.label37 = new System.Windows.Forms.Label();
			this.Needle1RedZoneColorCtl = new System.Windows.Forms.Button();
			this.Needle2RedZoneColorCtl = new System.Windows.Forms.Button();
			this.CopyG1toG2BtnCtl = new System.Windows.Forms.Button();
			this.CopyG2toG1BtnCtl = new System.Windows.Forms.Button();
			this.btnSelectFontCtl = new System.Windows.Forms.Button();
			this.tboxSelectFontCtl = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.ScaleNumbersAngleCtl = new System.Windows.Forms.NumericUpDown();
			this.label39 = new System.Windows.Forms.Label();
			this.cBoxTextFlagCtl = new System.Windows.Forms.ComboBox();
			this.label40 = new System.Windows.Forms.Label();
			this.nudVUDBRangeMaxCtl = new System.Windows.Forms.NumericUpDown();
			this.label41 = new System.Windows.Forms.Label();
			this.nudVUDBRangeMinCtl = new System.Windows.Forms.NumericUpDown();
			this.label42 = new System.Windows.Forms.Label();
			this.nudPeakRangeMaxCtl = new System.Windows.Forms.NumericUpDown();
			this.label43 = new System.Windows.Forms.Label();
			this.nudPeakRangeMinCtl = new System.Windows.Forms.NumericUpDown();
			this.label44 = new System.Windows.Forms.Label();
			this.nudLevelOffsetCtl = new System.Windows.Forms.NumericUpDown();
			this.label45 = new System.Windows.Forms.Label();
			this.baseArcStartRchOfsCtl = new System.Windows.Forms.NumericUpDown();
			this.label46 = new System.Windows.Forms.Label();
			this.baseArcSweepRchOfsCtl = new System.Windows.Forms.NumericUpDown();
			this.label47 = new System.Windows.Forms.Label();
			this.needleCenterXRchOfsCtl = new System.Windows.Forms.NumericUpDown();
			this.label48 = new System.Windows.Forms.Label();
			this.needleCenterYRchOfsCtl = new System.Windows.Forms.NumericUpDown();
			this.btnpNeedleUpRchCtl = new System.Windows.Forms.Button();
			this.btnpNeedleLeftRchCtl = new System.Windows.Forms.Button();
			this.btnpNeedleRightRchCtl = new System.Windows.Forms.Button();
			this.btnpNeedleDownRchCtl = new System.Windows.Forms.Button();
			this.label49 = new System.Windows.Forms.Label();
			this.peakLEDXRchOfsCtl = new System.Windows.Forms.NumericUpDown();
			this.label50 = new System.Windows.Forms.Label();
			this.peakLEDYRchOfsCtl = new System.Windows.Forms.NumericUpDown();
			this.btnpLEDUpRchCtl = new System.Windows.Forms.Button();
			this.btnpLEDLeftRchCtl = new System.Windows.Forms.Button();
			this.btnpLEDRightRchCtl = new System.Windows.Forms.Button();
			this.btnpLEDDownRchCtl = new System.Windows.Forms.Button();
			this.btnResetRchCtl = new System.Windows.Forms.Button();
			this.label51 = new System.Windows.Forms.Label();
			this.cBoxSignalSrcCtl = new System.Windows.Forms.ComboBox();
			this.label52 = new System.Windows.Forms.Label();
			this.ServerURLCtl = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.HTTPDelayUpDCtl = new System.Windows.Forms.NumericUpDown();
			this.label54 = new System.Windows.Forms.Label();
			this.nUDWebSampleCntCtl = new System.Windows.Forms.NumericUpDown();
			this.label55 = new System.Windows.Forms.Label();
			this.nUDResponseTimeCtl = new System.Windows.Forms.NumericUpDown();
			this.timerKeyRepeat = new System.Windows.Forms.Timer(this.components);
			this.tabPageCtl.SuspendLayout();
			this.tabMeterCtl.SuspendLayout();
			this.tabNeedleCtl.SuspendLayout();
			this.tabPeakCtl.SuspendLayout();
			this.tabScaleCtl.SuspendLayout();
			this.tabRchCtl.SuspendLayout();
			this.tabSignalCtl.SuspendLayout();
			this.grpGaugeCtl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelCaseRateCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbarScaleRateCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbaropacityRateCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.needle1RadiusCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.needle2RadiusCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.needle1WidthCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.needle2WidthCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDNeedle1OmitRateCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDNeedle2OmitRateCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseArcStartCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseArcSweepCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.needleCenterXCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.needleCenterYCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.peakLEDXCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.peakLEDYCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.peakLEDSizeCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbarpeakThresholdCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbarpeakHoldCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbarDumpingFactorCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ScaleNumbersAngleCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudVUDBRangeMaxCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudVUDBRangeMinCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPeakRangeMaxCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPeakRangeMinCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLevelOffsetCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseArcStartRchOfsCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseArcSweepRchOfsCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.needleCenterXRchOfsCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.needleCenterYRchOfsCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.peakLEDXRchOfsCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.peakLEDYRchOfsCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HTTPDelayUpDCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDWebSampleCntCtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDResponseTimeCtl)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Meter";
			// 
			// meterSelectCtl
			// 
			this.meterSelectCtl.Location = new System.Drawing.Point(60, 8);
			this.meterSelectCtl.Name = "meterSelectCtl";
			this.meterSelectCtl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.meterSelectCtl.FormattingEnabled = true;
			this.meterSelectCtl.Size = new System.Drawing.Size(260, 23);
			this.meterSelectCtl.TabIndex = 1;
			this.meterSelectCtl.SelectedIndexChanged += new System.EventHandler(this.meterSelectCtl_SelectedIndexChanged);
			// 
			// cBoxfollowWindowCtl
			// 
			this.cBoxfollowWindowCtl.Location = new System.Drawing.Point(340, 8);
			this.cBoxfollowWindowCtl.Name = "cBoxfollowWindowCtl";
			this.cBoxfollowWindowCtl.AutoSize = false;
			this.cBoxfollowWindowCtl.Size = new System.Drawing.Size(200, 21);
			this.cBoxfollowWindowCtl.TabIndex = 2;
			this.cBoxfollowWindowCtl.Text = "Follow the main window";
			this.cBoxfollowWindowCtl.CheckedChanged += new System.EventHandler(this.cBoxfollowWindowCtl_CheckedChanged);
			// 
			// tabPageCtl
			// 
			this.tabPageCtl.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabMeterCtl,
            this.tabNeedleCtl,
            this.tabPeakCtl,
            this.tabScaleCtl,
            this.tabRchCtl,
            this.tabSignalCtl});
			this.tabPageCtl.Location = new System.Drawing.Point(8, 38);
			this.tabPageCtl.Name = "tabPageCtl";
			this.tabPageCtl.Size = new System.Drawing.Size(548, 360);
			this.tabPageCtl.TabIndex = 3;
			// 
			// tabMeterCtl
			// 
			this.tabMeterCtl.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label2,
            this.meterNameCtl,
            this.gaugeInUseCkCtl,
            this.useTransparentCtl,
            this.label3,
            this.cBoxCWCCWCtl,
            this.label4,
            this.cBoxPanelTypeCtl,
            this.label5,
            this.panelCaseRateCtl,
            this.label6,
            this.tbarScaleRateCtl,
            this.tboxscaleRateCtl,
            this.label7,
            this.tbaropacityRateCtl,
            this.tboxopacityRateCtl,
            this.panelBmpCtl,
            this.btnSavePanelCfgCtl,
            this.btnLoadPanelCfgCtl});
			this.tabMeterCtl.Location = new System.Drawing.Point(4, 24);
			this.tabMeterCtl.Name = "tabMeterCtl";
			this.tabMeterCtl.Padding = new System.Windows.Forms.Padding(3);
			this.tabMeterCtl.UseVisualStyleBackColor = true;
			this.tabMeterCtl.Size = new System.Drawing.Size(540, 332);
			this.tabMeterCtl.TabIndex = 4;
			this.tabMeterCtl.Text = "Meter";
			// 
			// tabNeedleCtl
			// 
			this.tabNeedleCtl.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label8,
            this.label9,
            this.label10,
            this.needle1InUseCkCtl,
            this.needle2InUseCkCtl,
            this.label11,
            this.cBoxNeedle1AlgCtl,
            this.cBoxNeedle2AlgCtl,
            this.label12,
            this.needle1RadiusCtl,
            this.needle2RadiusCtl,
            this.label13,
            this.needle1WidthCtl,
            this.needle2WidthCtl,
            this.label14,
            this.needle1TypeCtl,
            this.needle2TypeCtl,
            this.label15,
            this.nUDNeedle1OmitRateCtl,
            this.nUDNeedle2OmitRateCtl,
            this.label16,
            this.needle1ColorBtnCtl,
            this.needle2ColorBtnCtl,
            this.label17,
            this.needle1CenterColorBtnCtl,
            this.needle2CenterColorBtnCtl,
            this.CopyN1toN2BtnCtl,
            this.CopyN2toN1BtnCtl,
            this.label18,
            this.baseArcStartCtl,
            this.label19,
            this.baseArcSweepCtl,
            this.label20,
            this.needleCenterXCtl,
            this.label21,
            this.needleCenterYCtl,
            this.btnpNeedleUpCtl,
            this.btnpNeedleLeftCtl,
            this.btnpNeedleRightCtl,
            this.btnpNeedleDownCtl});
			this.tabNeedleCtl.Location = new System.Drawing.Point(4, 24);
			this.tabNeedleCtl.Name = "tabNeedleCtl";
			this.tabNeedleCtl.Padding = new System.Windows.Forms.Padding(3);
			this.tabNeedleCtl.UseVisualStyleBackColor = true;
			this.tabNeedleCtl.Size = new System.Drawing.Size(540, 332);
			this.tabNeedleCtl.TabIndex = 5;
			this.tabNeedleCtl.Text = "Needle";
			// 
			// tabPeakCtl
			// 
			this.tabPeakCtl.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.peakLEDInUseCkCtl,
            this.label22,
            this.cBoxpeakLEDAlgCtl,
            this.label23,
            this.peakLEDTypeCtl,
            this.label24,
            this.peakLEDXCtl,
            this.label25,
            this.peakLEDYCtl,
            this.label26,
            this.peakLEDSizeCtl,
            this.btnpLEDUpCtl,
            this.btnpLEDLeftCtl,
            this.btnpLEDRightCtl,
            this.btnpLEDDownCtl,
            this.label27,
            this.peakLEDONcolorCtl,
            this.label28,
            this.peakLEDOFFcolorCtl,
            this.label29,
            this.peakLEDEdgecolorCtl,
            this.label30,
            this.tbarpeakThresholdCtl,
            this.tboxpeakThresholdCtl,
            this.label31,
            this.tbarpeakHoldCtl,
            this.tboxpeakHoldCtl,
            this.label32,
            this.tbarDumpingFactorCtl,
            this.tboxDumpingFactorCtl});
			this.tabPeakCtl.Location = new System.Drawing.Point(4, 24);
			this.tabPeakCtl.Name = "tabPeakCtl";
			this.tabPeakCtl.Padding = new System.Windows.Forms.Padding(3);
			this.tabPeakCtl.UseVisualStyleBackColor = true;
			this.tabPeakCtl.Size = new System.Drawing.Size(540, 332);
			this.tabPeakCtl.TabIndex = 6;
			this.tabPeakCtl.Text = "Peak LED";
			// 
			// tabScaleCtl
			// 
			this.tabScaleCtl.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.grpGaugeCtl,
            this.label40,
            this.nudVUDBRangeMaxCtl,
            this.label41,
            this.nudVUDBRangeMinCtl,
            this.label42,
            this.nudPeakRangeMaxCtl,
            this.label43,
            this.nudPeakRangeMinCtl,
            this.label44,
            this.nudLevelOffsetCtl});
			this.tabScaleCtl.Location = new System.Drawing.Point(4, 24);
			this.tabScaleCtl.Name = "tabScaleCtl";
			this.tabScaleCtl.Padding = new System.Windows.Forms.Padding(3);
			this.tabScaleCtl.UseVisualStyleBackColor = true;
			this.tabScaleCtl.Size = new System.Drawing.Size(540, 332);
			this.tabScaleCtl.TabIndex = 7;
			this.tabScaleCtl.Text = "Scale";
			// 
			// tabRchCtl
			// 
			this.tabRchCtl.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label45,
            this.baseArcStartRchOfsCtl,
            this.label46,
            this.baseArcSweepRchOfsCtl,
            this.label47,
            this.needleCenterXRchOfsCtl,
            this.label48,
            this.needleCenterYRchOfsCtl,
            this.btnpNeedleUpRchCtl,
            this.btnpNeedleLeftRchCtl,
            this.btnpNeedleRightRchCtl,
            this.btnpNeedleDownRchCtl,
            this.label49,
            this.peakLEDXRchOfsCtl,
            this.label50,
            this.peakLEDYRchOfsCtl,
            this.btnpLEDUpRchCtl,
            this.btnpLEDLeftRchCtl,
            this.btnpLEDRightRchCtl,
            this.btnpLEDDownRchCtl,
            this.btnResetRchCtl});
			this.tabRchCtl.Location = new System.Drawing.Point(4, 24);
			this.tabRchCtl.Name = "tabRchCtl";
			this.tabRchCtl.Padding = new System.Windows.Forms.Padding(3);
			this.tabRchCtl.UseVisualStyleBackColor = true;
			this.tabRchCtl.Size = new System.Drawing.Size(540, 332);
			this.tabRchCtl.TabIndex = 8;
			this.tabRchCtl.Text = "R-ch Offset";
			// 
			// tabSignalCtl
			// 
			this.tabSignalCtl.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label51,
            this.cBoxSignalSrcCtl,
            this.label52,
            this.ServerURLCtl,
            this.label53,
            this.HTTPDelayUpDCtl,
            this.label54,
            this.nUDWebSampleCntCtl,
            this.label55,
            this.nUDResponseTimeCtl});
			this.tabSignalCtl.Location = new System.Drawing.Point(4, 24);
			this.tabSignalCtl.Name = "tabSignalCtl";
			this.tabSignalCtl.Padding = new System.Windows.Forms.Padding(3);
			this.tabSignalCtl.UseVisualStyleBackColor = true;
			this.tabSignalCtl.Size = new System.Drawing.Size(540, 332);
			this.tabSignalCtl.TabIndex = 9;
			this.tabSignalCtl.Text = "Signal";
			// 
			// btn100Ctl
			// 
			this.btn100Ctl.Location = new System.Drawing.Point(8, 404);
			this.btn100Ctl.Name = "btn100Ctl";
			this.btn100Ctl.Size = new System.Drawing.Size(60, 25);
			this.btn100Ctl.TabIndex = 10;
			this.btn100Ctl.Text = "100%";
			this.btn100Ctl.Click += new System.EventHandler(this.btn100Ctl_Click);
			// 
			// cBoxNeedleAdjustLchCtl
			// 
			this.cBoxNeedleAdjustLchCtl.Location = new System.Drawing.Point(80, 406);
			this.cBoxNeedleAdjustLchCtl.Name = "cBoxNeedleAdjustLchCtl";
			this.cBoxNeedleAdjustLchCtl.AutoSize = false;
			this.cBoxNeedleAdjustLchCtl.Size = new System.Drawing.Size(110, 21);
			this.cBoxNeedleAdjustLchCtl.TabIndex = 11;
			this.cBoxNeedleAdjustLchCtl.Text = "Test needle L";
			this.cBoxNeedleAdjustLchCtl.CheckedChanged += new System.EventHandler(this.cBoxDmySigCtl_CheckedChanged);
			// 
			// cBoxNeedleAdjustRchCtl
			// 
			this.cBoxNeedleAdjustRchCtl.Location = new System.Drawing.Point(195, 406);
			this.cBoxNeedleAdjustRchCtl.Name = "cBoxNeedleAdjustRchCtl";
			this.cBoxNeedleAdjustRchCtl.AutoSize = false;
			this.cBoxNeedleAdjustRchCtl.Size = new System.Drawing.Size(110, 21);
			this.cBoxNeedleAdjustRchCtl.TabIndex = 12;
			this.cBoxNeedleAdjustRchCtl.Text = "Test needle R";
			this.cBoxNeedleAdjustRchCtl.CheckedChanged += new System.EventHandler(this.cBoxDmySigRchCtl_CheckedChanged);
			// 
			// btnSetApproximateValueCtl
			// 
			this.btnSetApproximateValueCtl.Location = new System.Drawing.Point(316, 404);
			this.btnSetApproximateValueCtl.Name = "btnSetApproximateValueCtl";
			this.btnSetApproximateValueCtl.Size = new System.Drawing.Size(150, 25);
			this.btnSetApproximateValueCtl.TabIndex = 13;
			this.btnSetApproximateValueCtl.Text = "Approximate layout";
			this.btnSetApproximateValueCtl.Click += new System.EventHandler(this.btnSetApproximateValueCtl_Click);
			// 
			// lblMessage1Ctl
			// 
			this.lblMessage1Ctl.Location = new System.Drawing.Point(8, 436);
			this.lblMessage1Ctl.Name = "lblMessage1Ctl";
			this.lblMessage1Ctl.ForeColor = System.Drawing.Color.Blue;
			this.lblMessage1Ctl.Size = new System.Drawing.Size(548, 17);
			this.lblMessage1Ctl.TabIndex = 14;
			// 
			// lblMessage2Ctl
			// 
			this.lblMessage2Ctl.Location = new System.Drawing.Point(8, 456);
			this.lblMessage2Ctl.Name = "lblMessage2Ctl";
			this.lblMessage2Ctl.ForeColor = System.Drawing.Color.Red;
			this.lblMessage2Ctl.Size = new System.Drawing.Size(548, 17);
			this.lblMessage2Ctl.TabIndex = 15;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 17);
			this.label2.TabIndex = 16;
			this.label2.Text = "Name";
			// 
			// meterNameCtl
			// 
			this.meterNameCtl.Location = new System.Drawing.Point(100, 10);
			this.meterNameCtl.Name = "meterNameCtl";
			this.meterNameCtl.Size = new System.Drawing.Size(210, 23);
			this.meterNameCtl.TabIndex = 17;
			this.meterNameCtl.TextChanged += new System.EventHandler(this.meterNameCtl_TextChanged);
			// 
			// gaugeInUseCkCtl
			// 
			this.gaugeInUseCkCtl.Location = new System.Drawing.Point(8, 40);
			this.gaugeInUseCkCtl.Name = "gaugeInUseCkCtl";
			this.gaugeInUseCkCtl.AutoSize = false;
			this.gaugeInUseCkCtl.Size = new System.Drawing.Size(150, 21);
			this.gaugeInUseCkCtl.TabIndex = 18;
			this.gaugeInUseCkCtl.Text = "Draw the scale";
			this.gaugeInUseCkCtl.CheckedChanged += new System.EventHandler(this.gaugeInUseCkCtl_CheckedChanged);
			// 
			// useTransparentCtl
			// 
			this.useTransparentCtl.Location = new System.Drawing.Point(160, 40);
			this.useTransparentCtl.Name = "useTransparentCtl";
			this.useTransparentCtl.AutoSize = false;
			this.useTransparentCtl.Size = new System.Drawing.Size(150, 21);
			this.useTransparentCtl.TabIndex = 19;
			this.useTransparentCtl.Text = "Transparent";
			this.useTransparentCtl.CheckedChanged += new System.EventHandler(this.useTransparentCtl_CheckedChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 73);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 17);
			this.label3.TabIndex = 20;
			this.label3.Text = "Rotation";
			// 
			// cBoxCWCCWCtl
			// 
			this.cBoxCWCCWCtl.Location = new System.Drawing.Point(100, 70);
			this.cBoxCWCCWCtl.Name = "cBoxCWCCWCtl";
			this.cBoxCWCCWCtl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cBoxCWCCWCtl.FormattingEnabled = true;
			this.cBoxCWCCWCtl.Items.AddRange(new object[] {
            "CW",
            "CCW",
            "L CW / R CCW",
            "L CCW / R CW"});
			this.cBoxCWCCWCtl.Size = new System.Drawing.Size(120, 23);
			this.cBoxCWCCWCtl.TabIndex = 21;
			this.cBoxCWCCWCtl.SelectedIndexChanged += new System.EventHandler(this.cBoxCWCCWCtl_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 103);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(90, 17);
			this.label4.TabIndex = 22;
			this.label4.Text = "Panel type";
			// 
			// cBoxPanelTypeCtl
			// 
			this.cBoxPanelTypeCtl.Location = new System.Drawing.Point(100, 100);
			this.cBoxPanelTypeCtl.Name = "cBoxPanelTypeCtl";
			this.cBoxPanelTypeCtl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cBoxPanelTypeCtl.FormattingEnabled = true;
			this.cBoxPanelTypeCtl.Items.AddRange(new object[] {
            "Common",
            "Left / Right",
            "Up / Down"});
			this.cBoxPanelTypeCtl.Size = new System.Drawing.Size(120, 23);
			this.cBoxPanelTypeCtl.TabIndex = 23;
			this.cBoxPanelTypeCtl.SelectedIndexChanged += new System.EventHandler(this.cBoxPanelTypeCtl_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 133);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(90, 17);
			this.label5.TabIndex = 24;
			this.label5.Text = "Case rate %";
			// 
			// panelCaseRateCtl
			// 
			this.panelCaseRateCtl.Location = new System.Drawing.Point(100, 130);
			this.panelCaseRateCtl.Name = "panelCaseRateCtl";
			this.panelCaseRateCtl.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.panelCaseRateCtl.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.panelCaseRateCtl.Size = new System.Drawing.Size(70, 23);
			this.panelCaseRateCtl.TabIndex = 25;
			this.panelCaseRateCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.panelCaseRateCtl.ValueChanged += new System.EventHandler(this.caseRateCtl_ValueChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 173);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(90, 17);
			this.label6.TabIndex = 26;
			this.label6.Text = "Scale %";
			// 
			// tbarScaleRateCtl
			// 
			this.tbarScaleRateCtl.Location = new System.Drawing.Point(100, 165);
			this.tbarScaleRateCtl.Name = "tbarScaleRateCtl";
			this.tbarScaleRateCtl.Maximum = 120;
			this.tbarScaleRateCtl.Minimum = 10;
			this.tbarScaleRateCtl.TickFrequency = 10;
			this.tbarScaleRateCtl.Size = new System.Drawing.Size(250, 45);
			this.tbarScaleRateCtl.TabIndex = 27;
			this.tbarScaleRateCtl.Value = 10;
			this.tbarScaleRateCtl.Scroll += new System.EventHandler(this.scaleRateCtl_Scroll);
			this.tbarScaleRateCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbarScaleRateCtl_MouseDown);
			this.tbarScaleRateCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbarScaleRateCtl_MouseUp);
			// 
			// tboxscaleRateCtl
			// 
			this.tboxscaleRateCtl.Location = new System.Drawing.Point(355, 170);
			this.tboxscaleRateCtl.Name = "tboxscaleRateCtl";
			this.tboxscaleRateCtl.ReadOnly = true;
			this.tboxscaleRateCtl.Size = new System.Drawing.Size(45, 23);
			this.tboxscaleRateCtl.TabIndex = 28;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 223);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(90, 17);
			this.label7.TabIndex = 29;
			this.label7.Text = "Opacity %";
			// 
			// tbaropacityRateCtl
			// 
			this.tbaropacityRateCtl.Location = new System.Drawing.Point(100, 215);
			this.tbaropacityRateCtl.Name = "tbaropacityRateCtl";
			this.tbaropacityRateCtl.Maximum = 100;
			this.tbaropacityRateCtl.Minimum = 20;
			this.tbaropacityRateCtl.TickFrequency = 10;
			this.tbaropacityRateCtl.Size = new System.Drawing.Size(250, 45);
			this.tbaropacityRateCtl.TabIndex = 30;
			this.tbaropacityRateCtl.Value = 20;
			this.tbaropacityRateCtl.Scroll += new System.EventHandler(this.opacityRateCtl_Scroll);
			// 
			// tboxopacityRateCtl
			// 
			this.tboxopacityRateCtl.Location = new System.Drawing.Point(355, 220);
			this.tboxopacityRateCtl.Name = "tboxopacityRateCtl";
			this.tboxopacityRateCtl.ReadOnly = true;
			this.tboxopacityRateCtl.Size = new System.Drawing.Size(45, 23);
			this.tboxopacityRateCtl.TabIndex = 31;
			// 
			// panelBmpCtl
			// 
			this.panelBmpCtl.Location = new System.Drawing.Point(330, 10);
			this.panelBmpCtl.Name = "panelBmpCtl";
			this.panelBmpCtl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.panelBmpCtl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelBmpCtl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelBmpCtl.Size = new System.Drawing.Size(200, 136);
			this.panelBmpCtl.TabIndex = 32;
			this.panelBmpCtl.Click += new System.EventHandler(this.panelBmpCtl_Click);
			// 
			// btnSavePanelCfgCtl
			// 
			this.btnSavePanelCfgCtl.Location = new System.Drawing.Point(330, 152);
			this.btnSavePanelCfgCtl.Name = "btnSavePanelCfgCtl";
			this.btnSavePanelCfgCtl.Size = new System.Drawing.Size(95, 25);
			this.btnSavePanelCfgCtl.TabIndex = 33;
			this.btnSavePanelCfgCtl.Text = "Save...";
			this.btnSavePanelCfgCtl.Click += new System.EventHandler(this.btnSavePanelCfgCtl_Click);
			// 
			// btnLoadPanelCfgCtl
			// 
			this.btnLoadPanelCfgCtl.Location = new System.Drawing.Point(435, 152);
			this.btnLoadPanelCfgCtl.Name = "btnLoadPanelCfgCtl";
			this.btnLoadPanelCfgCtl.Size = new System.Drawing.Size(95, 25);
			this.btnLoadPanelCfgCtl.TabIndex = 34;
			this.btnLoadPanelCfgCtl.Text = "Load...";
			this.btnLoadPanelCfgCtl.Click += new System.EventHandler(this.btnLoadPanelCfgCtl_Click);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(100, 11);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(80, 17);
			this.label8.TabIndex = 35;
			this.label8.Text = "Needle 1";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(190, 11);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 17);
			this.label9.TabIndex = 36;
			this.label9.Text = "Needle 2";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 35);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(90, 17);
			this.label10.TabIndex = 37;
			this.label10.Text = "In use";
			// 
			// needle1InUseCkCtl
			// 
			this.needle1InUseCkCtl.Location = new System.Drawing.Point(100, 32);
			this.needle1InUseCkCtl.Name = "needle1InUseCkCtl";
			this.needle1InUseCkCtl.AutoSize = false;
			this.needle1InUseCkCtl.Size = new System.Drawing.Size(80, 21);
			this.needle1InUseCkCtl.TabIndex = 38;
			this.needle1InUseCkCtl.Text = "";
			this.needle1InUseCkCtl.CheckedChanged += new System.EventHandler(this.needle1InUseCkCtl_CheckedChanged);
			// 
			// needle2InUseCkCtl
			// 
			this.needle2InUseCkCtl.Location = new System.Drawing.Point(190, 32);
			this.needle2InUseCkCtl.Name = "needle2InUseCkCtl";
			this.needle2InUseCkCtl.AutoSize = false;
			this.needle2InUseCkCtl.Size = new System.Drawing.Size(80, 21);
			this.needle2InUseCkCtl.TabIndex = 39;
			this.needle2InUseCkCtl.Text = "";
			this.needle2InUseCkCtl.CheckedChanged += new System.EventHandler(this.needle2InUseCkCtl_CheckedChanged);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 63);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(90, 17);
			this.label11.TabIndex = 40;
			this.label11.Text = "Algorithm";
			// 
			// cBoxNeedle1AlgCtl
			// 
			this.cBoxNeedle1AlgCtl.Location = new System.Drawing.Point(100, 60);
			this.cBoxNeedle1AlgCtl.Name = "cBoxNeedle1AlgCtl";
			this.cBoxNeedle1AlgCtl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cBoxNeedle1AlgCtl.FormattingEnabled = true;
			this.cBoxNeedle1AlgCtl.Items.AddRange(new object[] {
            "VU",
            "RMS",
            "Peak",
            "VU dB",
            "RMS dB",
            "Peak dB"});
			this.cBoxNeedle1AlgCtl.Size = new System.Drawing.Size(85, 23);
			this.cBoxNeedle1AlgCtl.TabIndex = 41;
			this.cBoxNeedle1AlgCtl.SelectedIndexChanged += new System.EventHandler(this.cBoxNeedle1AlgCtl_SelectedIndexChanged);
			// 
			// cBoxNeedle2AlgCtl
			// 
			this.cBoxNeedle2AlgCtl.Location = new System.Drawing.Point(190, 60);
			this.cBoxNeedle2AlgCtl.Name = "cBoxNeedle2AlgCtl";
			this.cBoxNeedle2AlgCtl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cBoxNeedle2AlgCtl.FormattingEnabled = true;
			this.cBoxNeedle2AlgCtl.Items.AddRange(new object[] {
            "VU",
            "RMS",
            "Peak",
            "VU dB",
            "RMS dB",
            "Peak dB"});
			this.cBoxNeedle2AlgCtl.Size = new System.Drawing.Size(85, 23);
			this.cBoxNeedle2AlgCtl.TabIndex = 42;
			this.cBoxNeedle2AlgCtl.SelectedIndexChanged += new System.EventHandler(this.cBoxNeedle2AlgCtl_SelectedIndexChanged);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(8, 93);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(90, 17);
			this.label12.TabIndex = 43;
			this.label12.Text = "Radius";
			// 
			// needle1RadiusCtl
			// 
			this.needle1RadiusCtl.Location = new System.Drawing.Point(100, 90);
			this.needle1RadiusCtl.Name = "needle1RadiusCtl";
			this.needle1RadiusCtl.Maximum = new decimal(new int[] {3000, 0, 0, 0});
			this.needle1RadiusCtl.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.needle1RadiusCtl.Size = new System.Drawing.Size(70, 23);
			this.needle1RadiusCtl.TabIndex = 44;
			this.needle1RadiusCtl.Value = new decimal(new int[] {1, 0, 0, 0});
			this.needle1RadiusCtl.ValueChanged += new System.EventHandler(this.needle1RadiusCtl_ValueChanged);
			// 
			// needle2RadiusCtl
			// 
			this.needle2RadiusCtl.Location = new System.Drawing.Point(190, 90);
			this.needle2RadiusCtl.Name = "needle2RadiusCtl";
			this.needle2RadiusCtl.Maximum = new decimal(new int[] {3000, 0, 0, 0});
			this.needle2RadiusCtl.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.needle2RadiusCtl.Size = new System.Drawing.Size(70, 23);
			this.needle2RadiusCtl.TabIndex = 45;
			this.needle2RadiusCtl.Value = new decimal(new int[] {1, 0, 0, 0});
			this.needle2RadiusCtl.ValueChanged += new System.EventHandler(this.needle2RadiusCtl_ValueChanged);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(8, 123);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(90, 17);
			this.label13.TabIndex = 46;
			this.label13.Text = "Width";
			// 
			// needle1WidthCtl
			// 
			this.needle1WidthCtl.Location = new System.Drawing.Point(100, 120);
			this.needle1WidthCtl.Name = "needle1WidthCtl";
			this.needle1WidthCtl.Maximum = new decimal(new int[] {50, 0, 0, 0});
			this.needle1WidthCtl.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.needle1WidthCtl.Size = new System.Drawing.Size(70, 23);
			this.needle1WidthCtl.TabIndex = 47;
			this.needle1WidthCtl.Value = new decimal(new int[] {1, 0, 0, 0});
			this.needle1WidthCtl.ValueChanged += new System.EventHandler(this.needle1WidthCtl_ValueChanged);
			// 
			// needle2WidthCtl
			// 
			this.needle2WidthCtl.Location = new System.Drawing.Point(190, 120);
			this.needle2WidthCtl.Name = "needle2WidthCtl";
			this.needle2WidthCtl.Maximum = new decimal(new int[] {50, 0, 0, 0});
			this.needle2WidthCtl.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.needle2WidthCtl.Size = new System.Drawing.Size(70, 23);
			this.needle2WidthCtl.TabIndex = 48;
			this.needle2WidthCtl.Value = new decimal(new int[] {1, 0, 0, 0});
			this.needle2WidthCtl.ValueChanged += new System.EventHandler(this.needle2WidthCtl_ValueChanged);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(8, 153);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(90, 17);
			this.label14.TabIndex = 49;
			this.label14.Text = "Type";
			// 
			// needle1TypeCtl
			// 
			this.needle1TypeCtl.Location = new System.Drawing.Point(100, 150);
			this.needle1TypeCtl.Name = "needle1TypeCtl";
			this.needle1TypeCtl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.needle1TypeCtl.FormattingEnabled = true;
			this.needle1TypeCtl.Items.AddRange(new object[] {
            "Straight",
            "Spade",
            "Straight 2",
            "Spade 2",
            "Heart"});
			this.needle1TypeCtl.Size = new System.Drawing.Size(85, 23);
			this.needle1TypeCtl.TabIndex = 50;
			this.needle1TypeCtl.SelectedIndexChanged += new System.EventHandler(this.needle1TypeCtl_SelectedIndexChanged);
			// 
			// needle2TypeCtl
			// 
			this.needle2TypeCtl.Location = new System.Drawing.Point(190, 150);
			this.needle2TypeCtl.Name = "needle2TypeCtl";
			this.needle2TypeCtl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.needle2TypeCtl.FormattingEnabled = true;
			this.needle2TypeCtl.Items.AddRange(new object[] {
            "Straight",
            "Spade",
            "Straight 2",
            "Spade 2",
            "Heart"});
			this.needle2TypeCtl.Size = new System.Drawing.Size(85, 23);
			this.needle2TypeCtl.TabIndex = 51;
			this.needle2TypeCtl.SelectedIndexChanged += new System.EventHandler(this.needle2TypeCtl_SelectedIndexChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(8, 183);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(90, 17);
			this.label15.TabIndex = 52;
			this.label15.Text = "Omit rate %";
			// 
			// nUDNeedle1OmitRateCtl
			// 
			this.nUDNeedle1OmitRateCtl.Location = new System.Drawing.Point(100, 180);
			this.nUDNeedle1OmitRateCtl.Name = "nUDNeedle1OmitRateCtl";
			this.nUDNeedle1OmitRateCtl.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.nUDNeedle1OmitRateCtl.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.nUDNeedle1OmitRateCtl.Size = new System.Drawing.Size(70, 23);
			this.nUDNeedle1OmitRateCtl.TabIndex = 53;
			this.nUDNeedle1OmitRateCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.nUDNeedle1OmitRateCtl.ValueChanged += new System.EventHandler(this.nUDNeedle1OmitRateCtl_ValueChanged);
			// 
			// nUDNeedle2OmitRateCtl
			// 
			this.nUDNeedle2OmitRateCtl.Location = new System.Drawing.Point(190, 180);
			this.nUDNeedle2OmitRateCtl.Name = "nUDNeedle2OmitRateCtl";
			this.nUDNeedle2OmitRateCtl.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.nUDNeedle2OmitRateCtl.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.nUDNeedle2OmitRateCtl.Size = new System.Drawing.Size(70, 23);
			this.nUDNeedle2OmitRateCtl.TabIndex = 54;
			this.nUDNeedle2OmitRateCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.nUDNeedle2OmitRateCtl.ValueChanged += new System.EventHandler(this.nUDNeedle2OmitRateCtl_ValueChanged);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(8, 213);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(90, 17);
			this.label16.TabIndex = 55;
			this.label16.Text = "Color";
			// 
			// needle1ColorBtnCtl
			// 
			this.needle1ColorBtnCtl.Location = new System.Drawing.Point(100, 210);
			this.needle1ColorBtnCtl.Name = "needle1ColorBtnCtl";
			this.needle1ColorBtnCtl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.needle1ColorBtnCtl.Size = new System.Drawing.Size(50, 23);
			this.needle1ColorBtnCtl.TabIndex = 56;
			this.needle1ColorBtnCtl.Click += new System.EventHandler(this.needle1ColorBtnCtl_Click);
			// 
			// needle2ColorBtnCtl
			// 
			this.needle2ColorBtnCtl.Location = new System.Drawing.Point(190, 210);
			this.needle2ColorBtnCtl.Name = "needle2ColorBtnCtl";
			this.needle2ColorBtnCtl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.needle2ColorBtnCtl.Size = new System.Drawing.Size(50, 23);
			this.needle2ColorBtnCtl.TabIndex = 57;
			this.needle2ColorBtnCtl.Click += new System.EventHandler(this.needle2ColorBtnCtl_Click);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(8, 243);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(90, 17);
			this.label17.TabIndex = 58;
			this.label17.Text = "Center color";
			// 
			// needle1CenterColorBtnCtl
			// 
			this.needle1CenterColorBtnCtl.Location = new System.Drawing.Point(100, 240);
			this.needle1CenterColorBtnCtl.Name = "needle1CenterColorBtnCtl";
			this.needle1CenterColorBtnCtl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.needle1CenterColorBtnCtl.Size = new System.Drawing.Size(50, 23);
			this.needle1CenterColorBtnCtl.TabIndex = 59;
			this.needle1CenterColorBtnCtl.Click += new System.EventHandler(this.needle1CenterColorBtnCtl_Click);
			// 
			// needle2CenterColorBtnCtl
			// 
			this.needle2CenterColorBtnCtl.Location = new System.Drawing.Point(190, 240);
			this.needle2CenterColorBtnCtl.Name = "needle2CenterColorBtnCtl";
			this.needle2CenterColorBtnCtl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.needle2CenterColorBtnCtl.Size = new System.Drawing.Size(50, 23);
			this.needle2CenterColorBtnCtl.TabIndex = 60;
			this.needle2CenterColorBtnCtl.Click += new System.EventHandler(this.needle2CenterColorBtnCtl_Click);
			// 
			// CopyN1toN2BtnCtl
			// 
			this.CopyN1toN2BtnCtl.Location = new System.Drawing.Point(100, 272);
			this.CopyN1toN2BtnCtl.Name = "CopyN1toN2BtnCtl";
			this.CopyN1toN2BtnCtl.Size = new System.Drawing.Size(85, 25);
			this.CopyN1toN2BtnCtl.TabIndex = 61;
			this.CopyN1toN2BtnCtl.Text = "1 -> 2";
			this.CopyN1toN2BtnCtl.Click += new System.EventHandler(this.CopyN1toN2BtnCtl_Click);
			// 
			// CopyN2toN1BtnCtl
			// 
			this.CopyN2toN1BtnCtl.Location = new System.Drawing.Point(190, 272);
			this.CopyN2toN1BtnCtl.Name = "CopyN2toN1BtnCtl";
			this.CopyN2toN1BtnCtl.Size = new System.Drawing.Size(85, 25);
			this.CopyN2toN1BtnCtl.TabIndex = 62;
			this.CopyN2toN1BtnCtl.Text = "2 -> 1";
			this.CopyN2toN1BtnCtl.Click += new System.EventHandler(this.CopyN2toN1BtnCtl_Click);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(300, 35);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(90, 17);
			this.label18.TabIndex = 63;
			this.label18.Text = "Arc start";
			// 
			// baseArcStartCtl
			// 
			this.baseArcStartCtl.Location = new System.Drawing.Point(400, 32);
			this.baseArcStartCtl.Name = "baseArcStartCtl";
			this.baseArcStartCtl.Maximum = new decimal(new int[] {360, 0, 0, 0});
			this.baseArcStartCtl.Minimum = new decimal(new int[] {360, 0, 0, -2147483648});
			this.baseArcStartCtl.Size = new System.Drawing.Size(70, 23);
			this.baseArcStartCtl.TabIndex = 64;
			this.baseArcStartCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.baseArcStartCtl.ValueChanged += new System.EventHandler(this.baseArcStartCtl_ValueChanged);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(300, 65);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(90, 17);
			this.label19.TabIndex = 65;
			this.label19.Text = "Arc sweep";
			// 
			// baseArcSweepCtl
			// 
			this.baseArcSweepCtl.Location = new System.Drawing.Point(400, 62);
			this.baseArcSweepCtl.Name = "baseArcSweepCtl";
			this.baseArcSweepCtl.Maximum = new decimal(new int[] {360, 0, 0, 0});
			this.baseArcSweepCtl.Minimum = new decimal(new int[] {360, 0, 0, -2147483648});
			this.baseArcSweepCtl.Size = new System.Drawing.Size(70, 23);
			this.baseArcSweepCtl.TabIndex = 66;
			this.baseArcSweepCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.baseArcSweepCtl.ValueChanged += new System.EventHandler(this.baseArcSweepCtl_ValueChanged);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(300, 95);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(90, 17);
			this.label20.TabIndex = 67;
			this.label20.Text = "Center X";
			// 
			// needleCenterXCtl
			// 
			this.needleCenterXCtl.Location = new System.Drawing.Point(400, 92);
			this.needleCenterXCtl.Name = "needleCenterXCtl";
			this.needleCenterXCtl.Maximum = new decimal(new int[] {6000, 0, 0, 0});
			this.needleCenterXCtl.Minimum = new decimal(new int[] {3000, 0, 0, -2147483648});
			this.needleCenterXCtl.Size = new System.Drawing.Size(70, 23);
			this.needleCenterXCtl.TabIndex = 68;
			this.needleCenterXCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.needleCenterXCtl.ValueChanged += new System.EventHandler(this.needleCenterXCtl_ValueChanged);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(300, 125);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(90, 17);
			this.label21.TabIndex = 69;
			this.label21.Text = "Center Y";
			// 
			// needleCenterYCtl
			// 
			this.needleCenterYCtl.Location = new System.Drawing.Point(400, 122);
			this.needleCenterYCtl.Name = "needleCenterYCtl";
			this.needleCenterYCtl.Maximum = new decimal(new int[] {6000, 0, 0, 0});
			this.needleCenterYCtl.Minimum = new decimal(new int[] {3000, 0, 0, -2147483648});
			this.needleCenterYCtl.Size = new System.Drawing.Size(70, 23);
			this.needleCenterYCtl.TabIndex = 70;
			this.needleCenterYCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.needleCenterYCtl.ValueChanged += new System.EventHandler(this.needleCenterYCtl_ValueChanged);
			// 
			// btnpNeedleUpCtl
			// 
			this.btnpNeedleUpCtl.Location = new System.Drawing.Point(425, 160);
			this.btnpNeedleUpCtl.Name = "btnpNeedleUpCtl";
			this.btnpNeedleUpCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpNeedleUpCtl.TabIndex = 71;
			this.btnpNeedleUpCtl.Text = "^";
			this.btnpNeedleUpCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleUpCtl_MouseDown);
			this.btnpNeedleUpCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleUpCtl_MouseUp);
			this.btnpNeedleUpCtl.MouseLeave += new System.EventHandler(this.btnpNeedleUpCtl_MouseLeave);
			// 
			// btnpNeedleLeftCtl
			// 
			this.btnpNeedleLeftCtl.Location = new System.Drawing.Point(400, 185);
			this.btnpNeedleLeftCtl.Name = "btnpNeedleLeftCtl";
			this.btnpNeedleLeftCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpNeedleLeftCtl.TabIndex = 72;
			this.btnpNeedleLeftCtl.Text = "<";
			this.btnpNeedleLeftCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleLeftCtl_MouseDown);
			this.btnpNeedleLeftCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleLeftCtl_MouseUp);
			this.btnpNeedleLeftCtl.MouseLeave += new System.EventHandler(this.btnpNeedleLeftCtl_MouseLeave);
			// 
			// btnpNeedleRightCtl
			// 
			this.btnpNeedleRightCtl.Location = new System.Drawing.Point(450, 185);
			this.btnpNeedleRightCtl.Name = "btnpNeedleRightCtl";
			this.btnpNeedleRightCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpNeedleRightCtl.TabIndex = 73;
			this.btnpNeedleRightCtl.Text = ">";
			this.btnpNeedleRightCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleRightCtl_MouseDown);
			this.btnpNeedleRightCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleRightCtl_MouseUp);
			this.btnpNeedleRightCtl.MouseLeave += new System.EventHandler(this.btnpNeedleRightCtl_MouseLeave);
			// 
			// btnpNeedleDownCtl
			// 
			this.btnpNeedleDownCtl.Location = new System.Drawing.Point(425, 210);
			this.btnpNeedleDownCtl.Name = "btnpNeedleDownCtl";
			this.btnpNeedleDownCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpNeedleDownCtl.TabIndex = 74;
			this.btnpNeedleDownCtl.Text = "v";
			this.btnpNeedleDownCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleDownCtl_MouseDown);
			this.btnpNeedleDownCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleDownCtl_MouseUp);
			this.btnpNeedleDownCtl.MouseLeave += new System.EventHandler(this.btnpNeedleDownCtl_MouseLeave);
			// 
			// peakLEDInUseCkCtl
			// 
			this.peakLEDInUseCkCtl.Location = new System.Drawing.Point(8, 8);
			this.peakLEDInUseCkCtl.Name = "peakLEDInUseCkCtl";
			this.peakLEDInUseCkCtl.AutoSize = false;
			this.peakLEDInUseCkCtl.Size = new System.Drawing.Size(150, 21);
			this.peakLEDInUseCkCtl.TabIndex = 75;
			this.peakLEDInUseCkCtl.Text = "Use the peak lamp";
			this.peakLEDInUseCkCtl.CheckedChanged += new System.EventHandler(this.peakLEDInUseCkCtl_CheckedChanged);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(8, 39);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(90, 17);
			this.label22.TabIndex = 76;
			this.label22.Text = "Algorithm";
			// 
			// cBoxpeakLEDAlgCtl
			// 
			this.cBoxpeakLEDAlgCtl.Location = new System.Drawing.Point(100, 36);
			this.cBoxpeakLEDAlgCtl.Name = "cBoxpeakLEDAlgCtl";
			this.cBoxpeakLEDAlgCtl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cBoxpeakLEDAlgCtl.FormattingEnabled = true;
			this.cBoxpeakLEDAlgCtl.Items.AddRange(new object[] {
            "VU",
            "RMS",
            "Peak",
            "VU dB",
            "RMS dB",
            "Peak dB"});
			this.cBoxpeakLEDAlgCtl.Size = new System.Drawing.Size(90, 23);
			this.cBoxpeakLEDAlgCtl.TabIndex = 77;
			this.cBoxpeakLEDAlgCtl.SelectedIndexChanged += new System.EventHandler(this.cBoxLEDAlgCtl_SelectedIndexChanged);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(8, 69);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(90, 17);
			this.label23.TabIndex = 78;
			this.label23.Text = "Shape";
			// 
			// peakLEDTypeCtl
			// 
			this.peakLEDTypeCtl.Location = new System.Drawing.Point(100, 66);
			this.peakLEDTypeCtl.Name = "peakLEDTypeCtl";
			this.peakLEDTypeCtl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.peakLEDTypeCtl.FormattingEnabled = true;
			this.peakLEDTypeCtl.Items.AddRange(new object[] {
            "Circle",
            "Square"});
			this.peakLEDTypeCtl.Size = new System.Drawing.Size(90, 23);
			this.peakLEDTypeCtl.TabIndex = 79;
			this.peakLEDTypeCtl.SelectedIndexChanged += new System.EventHandler(this.peakLEDTypeCtl_SelectedIndexChanged);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(8, 99);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(90, 17);
			this.label24.TabIndex = 80;
			this.label24.Text = "X";
			// 
			// peakLEDXCtl
			// 
			this.peakLEDXCtl.Location = new System.Drawing.Point(100, 96);
			this.peakLEDXCtl.Name = "peakLEDXCtl";
			this.peakLEDXCtl.Maximum = new decimal(new int[] {6000, 0, 0, 0});
			this.peakLEDXCtl.Minimum = new decimal(new int[] {3000, 0, 0, -2147483648});
			this.peakLEDXCtl.Size = new System.Drawing.Size(70, 23);
			this.peakLEDXCtl.TabIndex = 81;
			this.peakLEDXCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.peakLEDXCtl.ValueChanged += new System.EventHandler(this.peakLEDXCtl_ValueChanged);
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(8, 129);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(90, 17);
			this.label25.TabIndex = 82;
			this.label25.Text = "Y";
			// 
			// peakLEDYCtl
			// 
			this.peakLEDYCtl.Location = new System.Drawing.Point(100, 126);
			this.peakLEDYCtl.Name = "peakLEDYCtl";
			this.peakLEDYCtl.Maximum = new decimal(new int[] {6000, 0, 0, 0});
			this.peakLEDYCtl.Minimum = new decimal(new int[] {3000, 0, 0, -2147483648});
			this.peakLEDYCtl.Size = new System.Drawing.Size(70, 23);
			this.peakLEDYCtl.TabIndex = 83;
			this.peakLEDYCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.peakLEDYCtl.ValueChanged += new System.EventHandler(this.peakLEDYCtl_ValueChanged);
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(8, 159);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(90, 17);
			this.label26.TabIndex = 84;
			this.label26.Text = "Size";
			// 
			// peakLEDSizeCtl
			// 
			this.peakLEDSizeCtl.Location = new System.Drawing.Point(100, 156);
			this.peakLEDSizeCtl.Name = "peakLEDSizeCtl";
			this.peakLEDSizeCtl.Maximum = new decimal(new int[] {500, 0, 0, 0});
			this.peakLEDSizeCtl.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.peakLEDSizeCtl.Size = new System.Drawing.Size(70, 23);
			this.peakLEDSizeCtl.TabIndex = 85;
			this.peakLEDSizeCtl.Value = new decimal(new int[] {1, 0, 0, 0});
			this.peakLEDSizeCtl.ValueChanged += new System.EventHandler(this.peakLEDSizeCtl_ValueChanged);
			// 
			// btnpLEDUpCtl
			// 
			this.btnpLEDUpCtl.Location = new System.Drawing.Point(215, 96);
			this.btnpLEDUpCtl.Name = "btnpLEDUpCtl";
			this.btnpLEDUpCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpLEDUpCtl.TabIndex = 86;
			this.btnpLEDUpCtl.Text = "^";
			this.btnpLEDUpCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpLEDUpCtl_MouseDown);
			this.btnpLEDUpCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpLEDUpCtl_MouseUp);
			this.btnpLEDUpCtl.MouseLeave += new System.EventHandler(this.btnpLEDUpCtl_MouseLeave);
			// 
			// btnpLEDLeftCtl
			// 
			this.btnpLEDLeftCtl.Location = new System.Drawing.Point(190, 121);
			this.btnpLEDLeftCtl.Name = "btnpLEDLeftCtl";
			this.btnpLEDLeftCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpLEDLeftCtl.TabIndex = 87;
			this.btnpLEDLeftCtl.Text = "<";
			this.btnpLEDLeftCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpLEDLeftCtl_MouseDown);
			this.btnpLEDLeftCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpLEDLeftCtl_MouseUp);
			this.btnpLEDLeftCtl.MouseLeave += new System.EventHandler(this.btnpLEDLeftCtl_MouseLeave);
			// 
			// btnpLEDRightCtl
			// 
			this.btnpLEDRightCtl.Location = new System.Drawing.Point(240, 121);
			this.btnpLEDRightCtl.Name = "btnpLEDRightCtl";
			this.btnpLEDRightCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpLEDRightCtl.TabIndex = 88;
			this.btnpLEDRightCtl.Text = ">";
			this.btnpLEDRightCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpLEDRightCtl_MouseDown);
			this.btnpLEDRightCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpLEDRightCtl_MouseUp);
			this.btnpLEDRightCtl.MouseLeave += new System.EventHandler(this.btnpLEDRightCtl_MouseLeave);
			// 
			// btnpLEDDownCtl
			// 
			this.btnpLEDDownCtl.Location = new System.Drawing.Point(215, 146);
			this.btnpLEDDownCtl.Name = "btnpLEDDownCtl";
			this.btnpLEDDownCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpLEDDownCtl.TabIndex = 89;
			this.btnpLEDDownCtl.Text = "v";
			this.btnpLEDDownCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpLEDDownCtl_MouseDown);
			this.btnpLEDDownCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpLEDDownCtl_MouseUp);
			this.btnpLEDDownCtl.MouseLeave += new System.EventHandler(this.btnpLEDDownCtl_MouseLeave);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(300, 39);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(90, 17);
			this.label27.TabIndex = 90;
			this.label27.Text = "ON color";
			// 
			// peakLEDONcolorCtl
			// 
			this.peakLEDONcolorCtl.Location = new System.Drawing.Point(400, 36);
			this.peakLEDONcolorCtl.Name = "peakLEDONcolorCtl";
			this.peakLEDONcolorCtl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.peakLEDONcolorCtl.Size = new System.Drawing.Size(50, 23);
			this.peakLEDONcolorCtl.TabIndex = 91;
			this.peakLEDONcolorCtl.Click += new System.EventHandler(this.peakLEDONcolorCtl_Click);
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(300, 69);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(90, 17);
			this.label28.TabIndex = 92;
			this.label28.Text = "OFF color";
			// 
			// peakLEDOFFcolorCtl
			// 
			this.peakLEDOFFcolorCtl.Location = new System.Drawing.Point(400, 66);
			this.peakLEDOFFcolorCtl.Name = "peakLEDOFFcolorCtl";
			this.peakLEDOFFcolorCtl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.peakLEDOFFcolorCtl.Size = new System.Drawing.Size(50, 23);
			this.peakLEDOFFcolorCtl.TabIndex = 93;
			this.peakLEDOFFcolorCtl.Click += new System.EventHandler(this.peakLEDOFFcolorCtl_Click);
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(300, 99);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(90, 17);
			this.label29.TabIndex = 94;
			this.label29.Text = "Edge color";
			// 
			// peakLEDEdgecolorCtl
			// 
			this.peakLEDEdgecolorCtl.Location = new System.Drawing.Point(400, 96);
			this.peakLEDEdgecolorCtl.Name = "peakLEDEdgecolorCtl";
			this.peakLEDEdgecolorCtl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.peakLEDEdgecolorCtl.Size = new System.Drawing.Size(50, 23);
			this.peakLEDEdgecolorCtl.TabIndex = 95;
			this.peakLEDEdgecolorCtl.Click += new System.EventHandler(this.peakLEDEdgecolorCtl_Click);
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(8, 203);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(90, 17);
			this.label30.TabIndex = 96;
			this.label30.Text = "Threshold";
			// 
			// tbarpeakThresholdCtl
			// 
			this.tbarpeakThresholdCtl.Location = new System.Drawing.Point(100, 195);
			this.tbarpeakThresholdCtl.Name = "tbarpeakThresholdCtl";
			this.tbarpeakThresholdCtl.Maximum = 100;
			this.tbarpeakThresholdCtl.Minimum = 0;
			this.tbarpeakThresholdCtl.TickFrequency = 10;
			this.tbarpeakThresholdCtl.Size = new System.Drawing.Size(250, 45);
			this.tbarpeakThresholdCtl.TabIndex = 97;
			this.tbarpeakThresholdCtl.Value = 0;
			this.tbarpeakThresholdCtl.Scroll += new System.EventHandler(this.tbarpeakThresholdCtl_Scroll);
			// 
			// tboxpeakThresholdCtl
			// 
			this.tboxpeakThresholdCtl.Location = new System.Drawing.Point(355, 200);
			this.tboxpeakThresholdCtl.Name = "tboxpeakThresholdCtl";
			this.tboxpeakThresholdCtl.ReadOnly = true;
			this.tboxpeakThresholdCtl.Size = new System.Drawing.Size(45, 23);
			this.tboxpeakThresholdCtl.TabIndex = 98;
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(8, 248);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(90, 17);
			this.label31.TabIndex = 99;
			this.label31.Text = "Hold ms";
			// 
			// tbarpeakHoldCtl
			// 
			this.tbarpeakHoldCtl.Location = new System.Drawing.Point(100, 240);
			this.tbarpeakHoldCtl.Name = "tbarpeakHoldCtl";
			this.tbarpeakHoldCtl.Maximum = 2000;
			this.tbarpeakHoldCtl.Minimum = 0;
			this.tbarpeakHoldCtl.TickFrequency = 100;
			this.tbarpeakHoldCtl.Size = new System.Drawing.Size(250, 45);
			this.tbarpeakHoldCtl.TabIndex = 100;
			this.tbarpeakHoldCtl.Value = 0;
			this.tbarpeakHoldCtl.Scroll += new System.EventHandler(this.tbarpeakHoldCtl_Scroll);
			// 
			// tboxpeakHoldCtl
			// 
			this.tboxpeakHoldCtl.Location = new System.Drawing.Point(355, 245);
			this.tboxpeakHoldCtl.Name = "tboxpeakHoldCtl";
			this.tboxpeakHoldCtl.ReadOnly = true;
			this.tboxpeakHoldCtl.Size = new System.Drawing.Size(45, 23);
			this.tboxpeakHoldCtl.TabIndex = 101;
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(8, 293);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(90, 17);
			this.label32.TabIndex = 102;
			this.label32.Text = "Release";
			// 
			// tbarDumpingFactorCtl
			// 
			this.tbarDumpingFactorCtl.Location = new System.Drawing.Point(100, 285);
			this.tbarDumpingFactorCtl.Name = "tbarDumpingFactorCtl";
			this.tbarDumpingFactorCtl.Maximum = 500;
			this.tbarDumpingFactorCtl.Minimum = 1;
			this.tbarDumpingFactorCtl.TickFrequency = 25;
			this.tbarDumpingFactorCtl.Size = new System.Drawing.Size(250, 45);
			this.tbarDumpingFactorCtl.TabIndex = 103;
			this.tbarDumpingFactorCtl.Value = 1;
			this.tbarDumpingFactorCtl.Scroll += new System.EventHandler(this.tbarDumpingFactorCtl_Scroll);
			// 
			// tboxDumpingFactorCtl
			// 
			this.tboxDumpingFactorCtl.Location = new System.Drawing.Point(355, 290);
			this.tboxDumpingFactorCtl.Name = "tboxDumpingFactorCtl";
			this.tboxDumpingFactorCtl.ReadOnly = true;
			this.tboxDumpingFactorCtl.Size = new System.Drawing.Size(45, 23);
			this.tboxDumpingFactorCtl.TabIndex = 104;
			// 
			// grpGaugeCtl
			// 
			this.grpGaugeCtl.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label33,
            this.label34,
            this.label35,
            this.Needle1GaugeColorCtl,
            this.Needle2GaugeColorCtl,
            this.label36,
            this.Needle1GaugeFontColorCtl,
            this.Needle2GaugeFontColorCtl,
            this.label37,
            this.Needle1RedZoneColorCtl,
            this.Needle2RedZoneColorCtl,
            this.CopyG1toG2BtnCtl,
            this.CopyG2toG1BtnCtl,
            this.btnSelectFontCtl,
            this.tboxSelectFontCtl,
            this.label38,
            this.ScaleNumbersAngleCtl,
            this.label39,
            this.cBoxTextFlagCtl});
			this.grpGaugeCtl.Location = new System.Drawing.Point(6, 6);
			this.grpGaugeCtl.Name = "grpGaugeCtl";
			this.grpGaugeCtl.Size = new System.Drawing.Size(526, 170);
			this.grpGaugeCtl.TabIndex = 105;
			this.grpGaugeCtl.Text = "Scale drawing";
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(100, 19);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(60, 17);
			this.label33.TabIndex = 106;
			this.label33.Text = "Scale 1";
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(170, 19);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(60, 17);
			this.label34.TabIndex = 107;
			this.label34.Text = "Scale 2";
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(8, 41);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(90, 17);
			this.label35.TabIndex = 108;
			this.label35.Text = "Gauge color";
			// 
			// Needle1GaugeColorCtl
			// 
			this.Needle1GaugeColorCtl.Location = new System.Drawing.Point(100, 38);
			this.Needle1GaugeColorCtl.Name = "Needle1GaugeColorCtl";
			this.Needle1GaugeColorCtl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Needle1GaugeColorCtl.Size = new System.Drawing.Size(50, 23);
			this.Needle1GaugeColorCtl.TabIndex = 109;
			this.Needle1GaugeColorCtl.Click += new System.EventHandler(this.Needle1GaugeColorCtl_Click);
			// 
			// Needle2GaugeColorCtl
			// 
			this.Needle2GaugeColorCtl.Location = new System.Drawing.Point(170, 38);
			this.Needle2GaugeColorCtl.Name = "Needle2GaugeColorCtl";
			this.Needle2GaugeColorCtl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Needle2GaugeColorCtl.Size = new System.Drawing.Size(50, 23);
			this.Needle2GaugeColorCtl.TabIndex = 110;
			this.Needle2GaugeColorCtl.Click += new System.EventHandler(this.Needle2GaugeColorCtl_Click);
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(8, 71);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(90, 17);
			this.label36.TabIndex = 111;
			this.label36.Text = "Font color";
			// 
			// Needle1GaugeFontColorCtl
			// 
			this.Needle1GaugeFontColorCtl.Location = new System.Drawing.Point(100, 68);
			this.Needle1GaugeFontColorCtl.Name = "Needle1GaugeFontColorCtl";
			this.Needle1GaugeFontColorCtl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Needle1GaugeFontColorCtl.Size = new System.Drawing.Size(50, 23);
			this.Needle1GaugeFontColorCtl.TabIndex = 112;
			this.Needle1GaugeFontColorCtl.Click += new System.EventHandler(this.SelectFontColor1Ctl_Click);
			// 
			// Needle2GaugeFontColorCtl
			// 
			this.Needle2GaugeFontColorCtl.Location = new System.Drawing.Point(170, 68);
			this.Needle2GaugeFontColorCtl.Name = "Needle2GaugeFontColorCtl";
			this.Needle2GaugeFontColorCtl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Needle2GaugeFontColorCtl.Size = new System.Drawing.Size(50, 23);
			this.Needle2GaugeFontColorCtl.TabIndex = 113;
			this.Needle2GaugeFontColorCtl.Click += new System.EventHandler(this.SelectFontColor2Ctl_Click);
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(8, 101);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(90, 17);
			this.label37.TabIndex = 114;
			this.label37.Text = "Red zone";
			// 
			// Needle1RedZoneColorCtl
			// 
			this.Needle1RedZoneColorCtl.Location = new System.Drawing.Point(100, 98);
			this.Needle1RedZoneColorCtl.Name = "Needle1RedZoneColorCtl";
			this.Needle1RedZoneColorCtl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Needle1RedZoneColorCtl.Size = new System.Drawing.Size(50, 23);
			this.Needle1RedZoneColorCtl.TabIndex = 115;
			this.Needle1RedZoneColorCtl.Click += new System.EventHandler(this.Needle1RedZoneColorCtl_Click);
			// 
			// Needle2RedZoneColorCtl
			// 
			this.Needle2RedZoneColorCtl.Location = new System.Drawing.Point(170, 98);
			this.Needle2RedZoneColorCtl.Name = "Needle2RedZoneColorCtl";
			this.Needle2RedZoneColorCtl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Needle2RedZoneColorCtl.Size = new System.Drawing.Size(50, 23);
			this.Needle2RedZoneColorCtl.TabIndex = 116;
			this.Needle2RedZoneColorCtl.Click += new System.EventHandler(this.Needle2RedZoneColorCtl_Click);
			// 
			// CopyG1toG2BtnCtl
			// 
			this.CopyG1toG2BtnCtl.Location = new System.Drawing.Point(100, 130);
			this.CopyG1toG2BtnCtl.Name = "CopyG1toG2BtnCtl";
			this.CopyG1toG2BtnCtl.Size = new System.Drawing.Size(60, 25);
			this.CopyG1toG2BtnCtl.TabIndex = 117;
			this.CopyG1toG2BtnCtl.Text = "1 -> 2";
			this.CopyG1toG2BtnCtl.Click += new System.EventHandler(this.CopyG1toG2BtnCtl_Click);
			// 
			// CopyG2toG1BtnCtl
			// 
			this.CopyG2toG1BtnCtl.Location = new System.Drawing.Point(170, 130);
			this.CopyG2toG1BtnCtl.Name = "CopyG2toG1BtnCtl";
			this.CopyG2toG1BtnCtl.Size = new System.Drawing.Size(60, 25);
			this.CopyG2toG1BtnCtl.TabIndex = 118;
			this.CopyG2toG1BtnCtl.Text = "2 -> 1";
			this.CopyG2toG1BtnCtl.Click += new System.EventHandler(this.CopyG2toG1BtnCtl_Click);
			// 
			// btnSelectFontCtl
			// 
			this.btnSelectFontCtl.Location = new System.Drawing.Point(250, 38);
			this.btnSelectFontCtl.Name = "btnSelectFontCtl";
			this.btnSelectFontCtl.Size = new System.Drawing.Size(80, 25);
			this.btnSelectFontCtl.TabIndex = 119;
			this.btnSelectFontCtl.Text = "Font...";
			this.btnSelectFontCtl.Click += new System.EventHandler(this.btnSelectFontCtl_Click);
			// 
			// tboxSelectFontCtl
			// 
			this.tboxSelectFontCtl.Location = new System.Drawing.Point(335, 39);
			this.tboxSelectFontCtl.Name = "tboxSelectFontCtl";
			this.tboxSelectFontCtl.ReadOnly = true;
			this.tboxSelectFontCtl.Size = new System.Drawing.Size(180, 23);
			this.tboxSelectFontCtl.TabIndex = 120;
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(250, 75);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(90, 17);
			this.label38.TabIndex = 121;
			this.label38.Text = "Number angle";
			// 
			// ScaleNumbersAngleCtl
			// 
			this.ScaleNumbersAngleCtl.Location = new System.Drawing.Point(345, 72);
			this.ScaleNumbersAngleCtl.Name = "ScaleNumbersAngleCtl";
			this.ScaleNumbersAngleCtl.Maximum = new decimal(new int[] {361, 0, 0, 0});
			this.ScaleNumbersAngleCtl.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.ScaleNumbersAngleCtl.Size = new System.Drawing.Size(70, 23);
			this.ScaleNumbersAngleCtl.TabIndex = 122;
			this.ScaleNumbersAngleCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.ScaleNumbersAngleCtl.ValueChanged += new System.EventHandler(this.ScaleNumbersAngleCtl_ValueChanged);
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(250, 105);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(90, 17);
			this.label39.TabIndex = 123;
			this.label39.Text = "Level sign";
			// 
			// cBoxTextFlagCtl
			// 
			this.cBoxTextFlagCtl.Location = new System.Drawing.Point(345, 102);
			this.cBoxTextFlagCtl.Name = "cBoxTextFlagCtl";
			this.cBoxTextFlagCtl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cBoxTextFlagCtl.FormattingEnabled = true;
			this.cBoxTextFlagCtl.Items.AddRange(new object[] {
            "ON",
            "SIDE ON",
            "OFF"});
			this.cBoxTextFlagCtl.Size = new System.Drawing.Size(100, 23);
			this.cBoxTextFlagCtl.TabIndex = 124;
			this.cBoxTextFlagCtl.SelectedIndexChanged += new System.EventHandler(this.cBoxTextFlagCtl_SelectedIndexChanged);
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(8, 193);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(90, 17);
			this.label40.TabIndex = 125;
			this.label40.Text = "VU dB max";
			// 
			// nudVUDBRangeMaxCtl
			// 
			this.nudVUDBRangeMaxCtl.Location = new System.Drawing.Point(100, 190);
			this.nudVUDBRangeMaxCtl.Name = "nudVUDBRangeMaxCtl";
			this.nudVUDBRangeMaxCtl.Maximum = new decimal(new int[] {20, 0, 0, 0});
			this.nudVUDBRangeMaxCtl.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.nudVUDBRangeMaxCtl.Size = new System.Drawing.Size(70, 23);
			this.nudVUDBRangeMaxCtl.TabIndex = 126;
			this.nudVUDBRangeMaxCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.nudVUDBRangeMaxCtl.ValueChanged += new System.EventHandler(this.VUDBRangeMaxCtl_ValueChanged);
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(8, 223);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(90, 17);
			this.label41.TabIndex = 127;
			this.label41.Text = "VU dB min";
			// 
			// nudVUDBRangeMinCtl
			// 
			this.nudVUDBRangeMinCtl.Location = new System.Drawing.Point(100, 220);
			this.nudVUDBRangeMinCtl.Name = "nudVUDBRangeMinCtl";
			this.nudVUDBRangeMinCtl.Maximum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.nudVUDBRangeMinCtl.Minimum = new decimal(new int[] {60, 0, 0, -2147483648});
			this.nudVUDBRangeMinCtl.Size = new System.Drawing.Size(70, 23);
			this.nudVUDBRangeMinCtl.TabIndex = 128;
			this.nudVUDBRangeMinCtl.Value = new decimal(new int[] {1, 0, 0, -2147483648});
			this.nudVUDBRangeMinCtl.ValueChanged += new System.EventHandler(this.VUDBRangeMinCtl_ValueChanged);
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(200, 193);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(90, 17);
			this.label42.TabIndex = 129;
			this.label42.Text = "Peak dB max";
			// 
			// nudPeakRangeMaxCtl
			// 
			this.nudPeakRangeMaxCtl.Location = new System.Drawing.Point(300, 190);
			this.nudPeakRangeMaxCtl.Name = "nudPeakRangeMaxCtl";
			this.nudPeakRangeMaxCtl.Maximum = new decimal(new int[] {20, 0, 0, 0});
			this.nudPeakRangeMaxCtl.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.nudPeakRangeMaxCtl.Size = new System.Drawing.Size(70, 23);
			this.nudPeakRangeMaxCtl.TabIndex = 130;
			this.nudPeakRangeMaxCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.nudPeakRangeMaxCtl.ValueChanged += new System.EventHandler(this.PeakdBRangeMaxCtl_ValueChanged);
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(200, 223);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(90, 17);
			this.label43.TabIndex = 131;
			this.label43.Text = "Peak dB min";
			// 
			// nudPeakRangeMinCtl
			// 
			this.nudPeakRangeMinCtl.Location = new System.Drawing.Point(300, 220);
			this.nudPeakRangeMinCtl.Name = "nudPeakRangeMinCtl";
			this.nudPeakRangeMinCtl.Maximum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.nudPeakRangeMinCtl.Minimum = new decimal(new int[] {90, 0, 0, -2147483648});
			this.nudPeakRangeMinCtl.Size = new System.Drawing.Size(70, 23);
			this.nudPeakRangeMinCtl.TabIndex = 132;
			this.nudPeakRangeMinCtl.Value = new decimal(new int[] {1, 0, 0, -2147483648});
			this.nudPeakRangeMinCtl.ValueChanged += new System.EventHandler(this.PeakdBRangeMinCtl_ValueChanged);
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(8, 253);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(90, 17);
			this.label44.TabIndex = 133;
			this.label44.Text = "Level offset dB";
			// 
			// nudLevelOffsetCtl
			// 
			this.nudLevelOffsetCtl.Location = new System.Drawing.Point(100, 250);
			this.nudLevelOffsetCtl.Name = "nudLevelOffsetCtl";
			this.nudLevelOffsetCtl.Maximum = new decimal(new int[] {40, 0, 0, 0});
			this.nudLevelOffsetCtl.Minimum = new decimal(new int[] {40, 0, 0, -2147483648});
			this.nudLevelOffsetCtl.DecimalPlaces = 1;
			this.nudLevelOffsetCtl.Increment = new decimal(new int[] {5, 0, 0, 65536});
			this.nudLevelOffsetCtl.Size = new System.Drawing.Size(70, 23);
			this.nudLevelOffsetCtl.TabIndex = 134;
			this.nudLevelOffsetCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.nudLevelOffsetCtl.ValueChanged += new System.EventHandler(this.nudLevelOffsetCtl_ValueChanged);
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(8, 13);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(90, 17);
			this.label45.TabIndex = 135;
			this.label45.Text = "Arc start";
			// 
			// baseArcStartRchOfsCtl
			// 
			this.baseArcStartRchOfsCtl.Location = new System.Drawing.Point(100, 10);
			this.baseArcStartRchOfsCtl.Name = "baseArcStartRchOfsCtl";
			this.baseArcStartRchOfsCtl.Maximum = new decimal(new int[] {181, 0, 0, 0});
			this.baseArcStartRchOfsCtl.Minimum = new decimal(new int[] {180, 0, 0, -2147483648});
			this.baseArcStartRchOfsCtl.Size = new System.Drawing.Size(70, 23);
			this.baseArcStartRchOfsCtl.TabIndex = 136;
			this.baseArcStartRchOfsCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.baseArcStartRchOfsCtl.ValueChanged += new System.EventHandler(this.baseArcStartRchOfsCtl_ValueChanged);
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(8, 43);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(90, 17);
			this.label46.TabIndex = 137;
			this.label46.Text = "Arc sweep";
			// 
			// baseArcSweepRchOfsCtl
			// 
			this.baseArcSweepRchOfsCtl.Location = new System.Drawing.Point(100, 40);
			this.baseArcSweepRchOfsCtl.Name = "baseArcSweepRchOfsCtl";
			this.baseArcSweepRchOfsCtl.Maximum = new decimal(new int[] {181, 0, 0, 0});
			this.baseArcSweepRchOfsCtl.Minimum = new decimal(new int[] {180, 0, 0, -2147483648});
			this.baseArcSweepRchOfsCtl.Size = new System.Drawing.Size(70, 23);
			this.baseArcSweepRchOfsCtl.TabIndex = 138;
			this.baseArcSweepRchOfsCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.baseArcSweepRchOfsCtl.ValueChanged += new System.EventHandler(this.baseArcSweepRchOfsCtl_ValueChanged);
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(8, 73);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(90, 17);
			this.label47.TabIndex = 139;
			this.label47.Text = "Center X";
			// 
			// needleCenterXRchOfsCtl
			// 
			this.needleCenterXRchOfsCtl.Location = new System.Drawing.Point(100, 70);
			this.needleCenterXRchOfsCtl.Name = "needleCenterXRchOfsCtl";
			this.needleCenterXRchOfsCtl.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.needleCenterXRchOfsCtl.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.needleCenterXRchOfsCtl.Size = new System.Drawing.Size(70, 23);
			this.needleCenterXRchOfsCtl.TabIndex = 140;
			this.needleCenterXRchOfsCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.needleCenterXRchOfsCtl.ValueChanged += new System.EventHandler(this.needleCenterXRchCtl_ValueChanged);
			// 
			// label48
			// 
			this.label48.Location = new System.Drawing.Point(8, 103);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(90, 17);
			this.label48.TabIndex = 141;
			this.label48.Text = "Center Y";
			// 
			// needleCenterYRchOfsCtl
			// 
			this.needleCenterYRchOfsCtl.Location = new System.Drawing.Point(100, 100);
			this.needleCenterYRchOfsCtl.Name = "needleCenterYRchOfsCtl";
			this.needleCenterYRchOfsCtl.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.needleCenterYRchOfsCtl.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.needleCenterYRchOfsCtl.Size = new System.Drawing.Size(70, 23);
			this.needleCenterYRchOfsCtl.TabIndex = 142;
			this.needleCenterYRchOfsCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.needleCenterYRchOfsCtl.ValueChanged += new System.EventHandler(this.needleCenterYRchCtl_ValueChanged);
			// 
			// btnpNeedleUpRchCtl
			// 
			this.btnpNeedleUpRchCtl.Location = new System.Drawing.Point(125, 135);
			this.btnpNeedleUpRchCtl.Name = "btnpNeedleUpRchCtl";
			this.btnpNeedleUpRchCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpNeedleUpRchCtl.TabIndex = 143;
			this.btnpNeedleUpRchCtl.Text = "^";
			this.btnpNeedleUpRchCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleUpRchCtl_MouseDown);
			this.btnpNeedleUpRchCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleUpRchCtl_MouseUp);
			this.btnpNeedleUpRchCtl.MouseLeave += new System.EventHandler(this.btnpNeedleUpRchCtl_MouseLeave);
			// 
			// btnpNeedleLeftRchCtl
			// 
			this.btnpNeedleLeftRchCtl.Location = new System.Drawing.Point(100, 160);
			this.btnpNeedleLeftRchCtl.Name = "btnpNeedleLeftRchCtl";
			this.btnpNeedleLeftRchCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpNeedleLeftRchCtl.TabIndex = 144;
			this.btnpNeedleLeftRchCtl.Text = "<";
			this.btnpNeedleLeftRchCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleLeftRchCtl_MouseDown);
			this.btnpNeedleLeftRchCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleLeftRchCtl_MouseUp);
			this.btnpNeedleLeftRchCtl.MouseLeave += new System.EventHandler(this.btnpNeedleLeftRchCtl_MouseLeave);
			// 
			// btnpNeedleRightRchCtl
			// 
			this.btnpNeedleRightRchCtl.Location = new System.Drawing.Point(150, 160);
			this.btnpNeedleRightRchCtl.Name = "btnpNeedleRightRchCtl";
			this.btnpNeedleRightRchCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpNeedleRightRchCtl.TabIndex = 145;
			this.btnpNeedleRightRchCtl.Text = ">";
			this.btnpNeedleRightRchCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleRightRchCtl_MouseDown);
			this.btnpNeedleRightRchCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleRightRchCtl_MouseUp);
			this.btnpNeedleRightRchCtl.MouseLeave += new System.EventHandler(this.btnpNeedleRightRchCtl_MouseLeave);
			// 
			// btnpNeedleDownRchCtl
			// 
			this.btnpNeedleDownRchCtl.Location = new System.Drawing.Point(125, 185);
			this.btnpNeedleDownRchCtl.Name = "btnpNeedleDownRchCtl";
			this.btnpNeedleDownRchCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpNeedleDownRchCtl.TabIndex = 146;
			this.btnpNeedleDownRchCtl.Text = "v";
			this.btnpNeedleDownRchCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleDownRchCtl_MouseDown);
			this.btnpNeedleDownRchCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpNeedleDownRchCtl_MouseUp);
			this.btnpNeedleDownRchCtl.MouseLeave += new System.EventHandler(this.btnpNeedleDownRchCtl_MouseLeave);
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(270, 73);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(90, 17);
			this.label49.TabIndex = 147;
			this.label49.Text = "Lamp X";
			// 
			// peakLEDXRchOfsCtl
			// 
			this.peakLEDXRchOfsCtl.Location = new System.Drawing.Point(360, 70);
			this.peakLEDXRchOfsCtl.Name = "peakLEDXRchOfsCtl";
			this.peakLEDXRchOfsCtl.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.peakLEDXRchOfsCtl.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.peakLEDXRchOfsCtl.Size = new System.Drawing.Size(70, 23);
			this.peakLEDXRchOfsCtl.TabIndex = 148;
			this.peakLEDXRchOfsCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.peakLEDXRchOfsCtl.ValueChanged += new System.EventHandler(this.peakLEDXRchOfsCtl_ValueChanged);
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(270, 103);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(90, 17);
			this.label50.TabIndex = 149;
			this.label50.Text = "Lamp Y";
			// 
			// peakLEDYRchOfsCtl
			// 
			this.peakLEDYRchOfsCtl.Location = new System.Drawing.Point(360, 100);
			this.peakLEDYRchOfsCtl.Name = "peakLEDYRchOfsCtl";
			this.peakLEDYRchOfsCtl.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.peakLEDYRchOfsCtl.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.peakLEDYRchOfsCtl.Size = new System.Drawing.Size(70, 23);
			this.peakLEDYRchOfsCtl.TabIndex = 150;
			this.peakLEDYRchOfsCtl.Value = new decimal(new int[] {0, 0, 0, 0});
			this.peakLEDYRchOfsCtl.ValueChanged += new System.EventHandler(this.peakLEDYRchOfsCtl_ValueChanged);
			// 
			// btnpLEDUpRchCtl
			// 
			this.btnpLEDUpRchCtl.Location = new System.Drawing.Point(385, 135);
			this.btnpLEDUpRchCtl.Name = "btnpLEDUpRchCtl";
			this.btnpLEDUpRchCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpLEDUpRchCtl.TabIndex = 151;
			this.btnpLEDUpRchCtl.Text = "^";
			this.btnpLEDUpRchCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpLEDUpRchCtl_MouseDown);
			this.btnpLEDUpRchCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpLEDUpRchCtl_MouseUp);
			this.btnpLEDUpRchCtl.MouseLeave += new System.EventHandler(this.btnpLEDUpRchCtl_MouseLeave);
			// 
			// btnpLEDLeftRchCtl
			// 
			this.btnpLEDLeftRchCtl.Location = new System.Drawing.Point(360, 160);
			this.btnpLEDLeftRchCtl.Name = "btnpLEDLeftRchCtl";
			this.btnpLEDLeftRchCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpLEDLeftRchCtl.TabIndex = 152;
			this.btnpLEDLeftRchCtl.Text = "<";
			this.btnpLEDLeftRchCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpLEDLeftRchCtl_MouseDown);
			this.btnpLEDLeftRchCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpLEDLeftRchCtl_MouseUp);
			this.btnpLEDLeftRchCtl.MouseLeave += new System.EventHandler(this.btnpLEDLeftRchCtl_MouseLeave);
			// 
			// btnpLEDRightRchCtl
			// 
			this.btnpLEDRightRchCtl.Location = new System.Drawing.Point(410, 160);
			this.btnpLEDRightRchCtl.Name = "btnpLEDRightRchCtl";
			this.btnpLEDRightRchCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpLEDRightRchCtl.TabIndex = 153;
			this.btnpLEDRightRchCtl.Text = ">";
			this.btnpLEDRightRchCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpLEDRightRchCtl_MouseDown);
			this.btnpLEDRightRchCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpLEDRightRchCtl_MouseUp);
			this.btnpLEDRightRchCtl.MouseLeave += new System.EventHandler(this.btnpLEDRightRchCtl_MouseLeave);
			// 
			// btnpLEDDownRchCtl
			// 
			this.btnpLEDDownRchCtl.Location = new System.Drawing.Point(385, 185);
			this.btnpLEDDownRchCtl.Name = "btnpLEDDownRchCtl";
			this.btnpLEDDownRchCtl.Size = new System.Drawing.Size(25, 25);
			this.btnpLEDDownRchCtl.TabIndex = 154;
			this.btnpLEDDownRchCtl.Text = "v";
			this.btnpLEDDownRchCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnpLEDDownRchCtl_MouseDown);
			this.btnpLEDDownRchCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnpLEDDownRchCtl_MouseUp);
			this.btnpLEDDownRchCtl.MouseLeave += new System.EventHandler(this.btnpLEDDownRchCtl_MouseLeave);
			// 
			// btnResetRchCtl
			// 
			this.btnResetRchCtl.Location = new System.Drawing.Point(8, 230);
			this.btnResetRchCtl.Name = "btnResetRchCtl";
			this.btnResetRchCtl.Size = new System.Drawing.Size(100, 25);
			this.btnResetRchCtl.TabIndex = 155;
			this.btnResetRchCtl.Text = "Reset";
			this.btnResetRchCtl.Click += new System.EventHandler(this.btnResetRchCtl_Click);
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(8, 13);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(90, 17);
			this.label51.TabIndex = 156;
			this.label51.Text = "Source";
			// 
			// cBoxSignalSrcCtl
			// 
			this.cBoxSignalSrcCtl.Location = new System.Drawing.Point(120, 10);
			this.cBoxSignalSrcCtl.Name = "cBoxSignalSrcCtl";
			this.cBoxSignalSrcCtl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cBoxSignalSrcCtl.FormattingEnabled = true;
			this.cBoxSignalSrcCtl.Items.AddRange(new object[] {
            "Device ch 1-2",
            "Device ch 3-4",
            "Web"});
			this.cBoxSignalSrcCtl.Size = new System.Drawing.Size(150, 23);
			this.cBoxSignalSrcCtl.TabIndex = 157;
			this.cBoxSignalSrcCtl.SelectedIndexChanged += new System.EventHandler(this.cBoxSignalSrcCtl_SelectedIndexChanged);
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(8, 43);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(90, 17);
			this.label52.TabIndex = 158;
			this.label52.Text = "Server URL";
			// 
			// ServerURLCtl
			// 
			this.ServerURLCtl.Location = new System.Drawing.Point(120, 40);
			this.ServerURLCtl.Name = "ServerURLCtl";
			this.ServerURLCtl.Size = new System.Drawing.Size(400, 23);
			this.ServerURLCtl.TabIndex = 159;
			this.ServerURLCtl.Leave += new System.EventHandler(this.ServerURLCtl_Leave);
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(8, 73);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(110, 17);
			this.label53.TabIndex = 160;
			this.label53.Text = "HTTP delay ms";
			// 
			// HTTPDelayUpDCtl
			// 
			this.HTTPDelayUpDCtl.Location = new System.Drawing.Point(120, 70);
			this.HTTPDelayUpDCtl.Name = "HTTPDelayUpDCtl";
			this.HTTPDelayUpDCtl.Maximum = new decimal(new int[] {360, 0, 0, 0});
			this.HTTPDelayUpDCtl.Minimum = new decimal(new int[] {30, 0, 0, 0});
			this.HTTPDelayUpDCtl.Size = new System.Drawing.Size(70, 23);
			this.HTTPDelayUpDCtl.TabIndex = 161;
			this.HTTPDelayUpDCtl.Value = new decimal(new int[] {30, 0, 0, 0});
			this.HTTPDelayUpDCtl.ValueChanged += new System.EventHandler(this.HTTPDelayUpDCtl_ValueChanged);
			// 
			// label54
			// 
			this.label54.Location = new System.Drawing.Point(8, 103);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(110, 17);
			this.label54.TabIndex = 162;
			this.label54.Text = "Web samples";
			// 
			// nUDWebSampleCntCtl
			// 
			this.nUDWebSampleCntCtl.Location = new System.Drawing.Point(120, 100);
			this.nUDWebSampleCntCtl.Name = "nUDWebSampleCntCtl";
			this.nUDWebSampleCntCtl.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.nUDWebSampleCntCtl.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.nUDWebSampleCntCtl.Size = new System.Drawing.Size(70, 23);
			this.nUDWebSampleCntCtl.TabIndex = 163;
			this.nUDWebSampleCntCtl.Value = new decimal(new int[] {1, 0, 0, 0});
			this.nUDWebSampleCntCtl.ValueChanged += new System.EventHandler(this.nUDWebSampleCntCtl_ValueChanged);
			// 
			// label55
			// 
			this.label55.Location = new System.Drawing.Point(8, 133);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(110, 17);
			this.label55.TabIndex = 164;
			this.label55.Text = "Response ms";
			// 
			// nUDResponseTimeCtl
			// 
			this.nUDResponseTimeCtl.Location = new System.Drawing.Point(120, 130);
			this.nUDResponseTimeCtl.Name = "nUDResponseTimeCtl";
			this.nUDResponseTimeCtl.Maximum = new decimal(new int[] {315, 0, 0, 0});
			this.nUDResponseTimeCtl.Minimum = new decimal(new int[] {15, 0, 0, 0});
			this.nUDResponseTimeCtl.Increment = new decimal(new int[] {15, 0, 0, 0});
			this.nUDResponseTimeCtl.Size = new System.Drawing.Size(70, 23);
			this.nUDResponseTimeCtl.TabIndex = 165;
			this.nUDResponseTimeCtl.Value = new decimal(new int[] {15, 0, 0, 0});
			this.nUDResponseTimeCtl.ValueChanged += new System.EventHandler(this.nUDResponseTimeCtl_ValueChanged);
			// 
			// timerKeyRepeat
			// 
			this.timerKeyRepeat.Enabled = true;
			this.timerKeyRepeat.Interval = 50;
			this.timerKeyRepeat.Tick += new System.EventHandler(this.timerKeyRepeat_Tick);
			// 
			// Construction
			// 
			this.ClientSize = new System.Drawing.Size(564, 480);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1,
            this.meterSelectCtl,
            this.cBoxfollowWindowCtl,
            this.tabPageCtl,
            this.btn100Ctl,
            this.cBoxNeedleAdjustLchCtl,
            this.cBoxNeedleAdjustRchCtl,
            this.btnSetApproximateValueCtl,
            this.lblMessage1Ctl,
            this.lblMessage2Ctl});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Construction";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Construction";
			((System.ComponentModel.ISupportInitialize)(this.panelCaseRateCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbarScaleRateCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbaropacityRateCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.needle1RadiusCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.needle2RadiusCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.needle1WidthCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.needle2WidthCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDNeedle1OmitRateCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDNeedle2OmitRateCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseArcStartCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseArcSweepCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.needleCenterXCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.needleCenterYCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.peakLEDXCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.peakLEDYCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.peakLEDSizeCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbarpeakThresholdCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbarpeakHoldCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbarDumpingFactorCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ScaleNumbersAngleCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudVUDBRangeMaxCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudVUDBRangeMinCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPeakRangeMaxCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPeakRangeMinCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLevelOffsetCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseArcStartRchOfsCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseArcSweepRchOfsCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.needleCenterXRchOfsCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.needleCenterYRchOfsCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.peakLEDXRchOfsCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.peakLEDYRchOfsCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HTTPDelayUpDCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDWebSampleCntCtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDResponseTimeCtl)).EndInit();
			this.tabPageCtl.ResumeLayout(false);
			this.tabMeterCtl.ResumeLayout(false);
			this.tabNeedleCtl.ResumeLayout(false);
			this.tabPeakCtl.ResumeLayout(false);
			this.tabScaleCtl.ResumeLayout(false);
			this.tabRchCtl.ResumeLayout(false);
			this.tabSignalCtl.ResumeLayout(false);
			this.grpGaugeCtl.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox meterSelectCtl;
		private System.Windows.Forms.CheckBox cBoxfollowWindowCtl;
		private System.Windows.Forms.TabControl tabPageCtl;
		private System.Windows.Forms.TabPage tabMeterCtl;
		private System.Windows.Forms.TabPage tabNeedleCtl;
		private System.Windows.Forms.TabPage tabPeakCtl;
		private System.Windows.Forms.TabPage tabScaleCtl;
		private System.Windows.Forms.TabPage tabRchCtl;
		private System.Windows.Forms.TabPage tabSignalCtl;
		private System.Windows.Forms.Button btn100Ctl;
		private System.Windows.Forms.CheckBox cBoxNeedleAdjustLchCtl;
		private System.Windows.Forms.CheckBox cBoxNeedleAdjustRchCtl;
		private System.Windows.Forms.Button btnSetApproximateValueCtl;
		private System.Windows.Forms.Label lblMessage1Ctl;
		private System.Windows.Forms.Label lblMessage2Ctl;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox meterNameCtl;
		private System.Windows.Forms.CheckBox gaugeInUseCkCtl;
		private System.Windows.Forms.CheckBox useTransparentCtl;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cBoxCWCCWCtl;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cBoxPanelTypeCtl;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown panelCaseRateCtl;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TrackBar tbarScaleRateCtl;
		private System.Windows.Forms.TextBox tboxscaleRateCtl;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TrackBar tbaropacityRateCtl;
		private System.Windows.Forms.TextBox tboxopacityRateCtl;
		private System.Windows.Forms.Panel panelBmpCtl;
		private System.Windows.Forms.Button btnSavePanelCfgCtl;
		private System.Windows.Forms.Button btnLoadPanelCfgCtl;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckBox needle1InUseCkCtl;
		private System.Windows.Forms.CheckBox needle2InUseCkCtl;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cBoxNeedle1AlgCtl;
		private System.Windows.Forms.ComboBox cBoxNeedle2AlgCtl;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown needle1RadiusCtl;
		private System.Windows.Forms.NumericUpDown needle2RadiusCtl;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown needle1WidthCtl;
		private System.Windows.Forms.NumericUpDown needle2WidthCtl;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox needle1TypeCtl;
		private System.Windows.Forms.ComboBox needle2TypeCtl;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown nUDNeedle1OmitRateCtl;
		private System.Windows.Forms.NumericUpDown nUDNeedle2OmitRateCtl;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button needle1ColorBtnCtl;
		private System.Windows.Forms.Button needle2ColorBtnCtl;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button needle1CenterColorBtnCtl;
		private System.Windows.Forms.Button needle2CenterColorBtnCtl;
		private System.Windows.Forms.Button CopyN1toN2BtnCtl;
		private System.Windows.Forms.Button CopyN2toN1BtnCtl;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.NumericUpDown baseArcStartCtl;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.NumericUpDown baseArcSweepCtl;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.NumericUpDown needleCenterXCtl;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.NumericUpDown needleCenterYCtl;
		private System.Windows.Forms.Button btnpNeedleUpCtl;
		private System.Windows.Forms.Button btnpNeedleLeftCtl;
		private System.Windows.Forms.Button btnpNeedleRightCtl;
		private System.Windows.Forms.Button btnpNeedleDownCtl;
		private System.Windows.Forms.CheckBox peakLEDInUseCkCtl;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox cBoxpeakLEDAlgCtl;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.ComboBox peakLEDTypeCtl;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.NumericUpDown peakLEDXCtl;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.NumericUpDown peakLEDYCtl;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.NumericUpDown peakLEDSizeCtl;
		private System.Windows.Forms.Button btnpLEDUpCtl;
		private System.Windows.Forms.Button btnpLEDLeftCtl;
		private System.Windows.Forms.Button btnpLEDRightCtl;
		private System.Windows.Forms.Button btnpLEDDownCtl;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Button peakLEDONcolorCtl;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Button peakLEDOFFcolorCtl;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Button peakLEDEdgecolorCtl;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TrackBar tbarpeakThresholdCtl;
		private System.Windows.Forms.TextBox tboxpeakThresholdCtl;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TrackBar tbarpeakHoldCtl;
		private System.Windows.Forms.TextBox tboxpeakHoldCtl;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TrackBar tbarDumpingFactorCtl;
		private System.Windows.Forms.TextBox tboxDumpingFactorCtl;
		private System.Windows.Forms.GroupBox grpGaugeCtl;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Button Needle1GaugeColorCtl;
		private System.Windows.Forms.Button Needle2GaugeColorCtl;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Button Needle1GaugeFontColorCtl;
		private System.Windows.Forms.Button Needle2GaugeFontColorCtl;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Button Needle1RedZoneColorCtl;
		private System.Windows.Forms.Button Needle2RedZoneColorCtl;
		private System.Windows.Forms.Button CopyG1toG2BtnCtl;
		private System.Windows.Forms.Button CopyG2toG1BtnCtl;
		private System.Windows.Forms.Button btnSelectFontCtl;
		private System.Windows.Forms.TextBox tboxSelectFontCtl;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.NumericUpDown ScaleNumbersAngleCtl;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.ComboBox cBoxTextFlagCtl;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.NumericUpDown nudVUDBRangeMaxCtl;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.NumericUpDown nudVUDBRangeMinCtl;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.NumericUpDown nudPeakRangeMaxCtl;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.NumericUpDown nudPeakRangeMinCtl;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.NumericUpDown nudLevelOffsetCtl;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.NumericUpDown baseArcStartRchOfsCtl;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.NumericUpDown baseArcSweepRchOfsCtl;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.NumericUpDown needleCenterXRchOfsCtl;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.NumericUpDown needleCenterYRchOfsCtl;
		private System.Windows.Forms.Button btnpNeedleUpRchCtl;
		private System.Windows.Forms.Button btnpNeedleLeftRchCtl;
		private System.Windows.Forms.Button btnpNeedleRightRchCtl;
		private System.Windows.Forms.Button btnpNeedleDownRchCtl;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.NumericUpDown peakLEDXRchOfsCtl;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.NumericUpDown peakLEDYRchOfsCtl;
		private System.Windows.Forms.Button btnpLEDUpRchCtl;
		private System.Windows.Forms.Button btnpLEDLeftRchCtl;
		private System.Windows.Forms.Button btnpLEDRightRchCtl;
		private System.Windows.Forms.Button btnpLEDDownRchCtl;
		private System.Windows.Forms.Button btnResetRchCtl;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.ComboBox cBoxSignalSrcCtl;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TextBox ServerURLCtl;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.NumericUpDown HTTPDelayUpDCtl;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.NumericUpDown nUDWebSampleCntCtl;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.NumericUpDown nUDResponseTimeCtl;
		private System.Windows.Forms.Timer timerKeyRepeat;
	}
}
