namespace Support_900
{
    partial class Parent
    {
        // components (Parent.ConstructorAndComms.cs) and Dispose(bool) (Parent.DisposeAndHandlers.cs) are declared elsewhere.

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.ConfigurationTabControl = new System.Windows.Forms.TabControl();
            this.simpleConfiguration = new System.Windows.Forms.TabPage();
            this.SimpleSetUpTLP = new System.Windows.Forms.TableLayoutPanel();
            this.grpUnits = new System.Windows.Forms.GroupBox();
            this.flpUnits = new System.Windows.Forms.FlowLayoutPanel();
            this.rowUnitsCB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblUnitsCB = new System.Windows.Forms.Label();
            this.UnitsCB = new System.Windows.Forms.ComboBox();
            this.rowRatioCB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRatioCB = new System.Windows.Forms.Label();
            this.RatioCB = new System.Windows.Forms.ComboBox();
            this.rowMaskTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMaskTB = new System.Windows.Forms.Label();
            this.MaskTB = new System.Windows.Forms.TextBox();
            this.rowStandardValue = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStandardValue = new System.Windows.Forms.Label();
            this.StandardValue = new System.Windows.Forms.NumericUpDown();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.flpService = new System.Windows.Forms.FlowLayoutPanel();
            this.rowServicePeriodTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblServicePeriodTB = new System.Windows.Forms.Label();
            this.ServicePeriodTB = new System.Windows.Forms.TextBox();
            this.rowServiceOff = new System.Windows.Forms.FlowLayoutPanel();
            this.ServiceOffCB = new System.Windows.Forms.CheckBox();
            this.flpServiceReset = new System.Windows.Forms.FlowLayoutPanel();
            this.serviceResetByCheckRB = new System.Windows.Forms.RadioButton();
            this.serviceResetByCalibrationRB = new System.Windows.Forms.RadioButton();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.flpMouthpieceTest = new System.Windows.Forms.FlowLayoutPanel();
            this.rowMouthpieceOnStart = new System.Windows.Forms.FlowLayoutPanel();
            this.mouthpieceOnStartCheckBox = new System.Windows.Forms.CheckBox();
            this.rowBracTriggerFlowTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBracTriggerFlowTB = new System.Windows.Forms.Label();
            this.bracTriggerFlowTB = new System.Windows.Forms.TextBox();
            this.rowBracDiscardVolumeTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBracDiscardVolumeTB = new System.Windows.Forms.Label();
            this.bracDiscardVolumeTB = new System.Windows.Forms.TextBox();
            this.rowBracFlowDropTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBracFlowDropTB = new System.Windows.Forms.Label();
            this.bracFlowDropTB = new System.Windows.Forms.TextBox();
            this.rowBracLowFlowTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBracLowFlowTB = new System.Windows.Forms.Label();
            this.bracLowFlowTB = new System.Windows.Forms.TextBox();
            this.rowBracDeratingTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBracDeratingTB = new System.Windows.Forms.Label();
            this.bracDeratingTB = new System.Windows.Forms.TextBox();
            this.rowBracManualSampling = new System.Windows.Forms.FlowLayoutPanel();
            this.bracManualSamplingCB = new System.Windows.Forms.CheckBox();
            this.grpCupTest = new System.Windows.Forms.GroupBox();
            this.flpCupTest = new System.Windows.Forms.FlowLayoutPanel();
            this.rowCupTestOn = new System.Windows.Forms.FlowLayoutPanel();
            this.cupTestOnCheckBox = new System.Windows.Forms.CheckBox();
            this.rowZtTriggerFlowTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblZtTriggerFlowTB = new System.Windows.Forms.Label();
            this.ztTriggerFlowTB = new System.Windows.Forms.TextBox();
            this.rowZtDiscardVolumeTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblZtDiscardVolumeTB = new System.Windows.Forms.Label();
            this.ztDiscardVolumeTB = new System.Windows.Forms.TextBox();
            this.rowZtFlowDropTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblZtFlowDropTB = new System.Windows.Forms.Label();
            this.ztFlowDropTB = new System.Windows.Forms.TextBox();
            this.rowZtLowFlowTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblZtLowFlowTB = new System.Windows.Forms.Label();
            this.ztLowFlowTB = new System.Windows.Forms.TextBox();
            this.rowZtCupFactor = new System.Windows.Forms.FlowLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.ztCupFactor = new System.Windows.Forms.TextBox();
            this.rowZtManualSampling = new System.Windows.Forms.FlowLayoutPanel();
            this.ztManualSamplingCB = new System.Windows.Forms.CheckBox();
            this.grpPassiveTest = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel80 = new System.Windows.Forms.FlowLayoutPanel();
            this.rowPassiveTestOn = new System.Windows.Forms.FlowLayoutPanel();
            this.passiveTestOnCheckBox = new System.Windows.Forms.CheckBox();
            this.passiveAorB_flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.passive_A_RadioButton = new System.Windows.Forms.RadioButton();
            this.passive_B_RadioButton = new System.Windows.Forms.RadioButton();
            this.rowPassive_N_TB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPassive_N_TB = new System.Windows.Forms.Label();
            this.passive_N_TB = new System.Windows.Forms.TextBox();
            this.rowPassive_fail_level_TB = new System.Windows.Forms.FlowLayoutPanel();
            this.label47 = new System.Windows.Forms.Label();
            this.passive_fail_level_TB = new System.Windows.Forms.TextBox();
            this.rowPassiveFollowOn = new System.Windows.Forms.FlowLayoutPanel();
            this.PassiveFollowOnTickBox = new System.Windows.Forms.CheckBox();
            this.grpHeater = new System.Windows.Forms.GroupBox();
            this.flpHeater = new System.Windows.Forms.FlowLayoutPanel();
            this.rowHeaterEnabled = new System.Windows.Forms.FlowLayoutPanel();
            this.HeaterEnabled = new System.Windows.Forms.CheckBox();
            this.rowHeaterUseBelow = new System.Windows.Forms.FlowLayoutPanel();
            this.lblHeaterUseBelow = new System.Windows.Forms.Label();
            this.HeaterUseBelow = new System.Windows.Forms.TextBox();
            this.rowHeaterTargetTemperature = new System.Windows.Forms.FlowLayoutPanel();
            this.lblHeaterTargetTemperature = new System.Windows.Forms.Label();
            this.HeaterTargetTemperature = new System.Windows.Forms.TextBox();
            this.rowHeaterForcedReady = new System.Windows.Forms.FlowLayoutPanel();
            this.lblHeaterForcedReady = new System.Windows.Forms.Label();
            this.HeaterForcedReady = new System.Windows.Forms.TextBox();
            this.grpMiscellaneous = new System.Windows.Forms.GroupBox();
            this.flpMiscellaneous = new System.Windows.Forms.FlowLayoutPanel();
            this.rowAPDTimeCB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAPDTimeCB = new System.Windows.Forms.Label();
            this.APDTimeCB = new System.Windows.Forms.ComboBox();
            this.rowSupervisorPinTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSupervisorPinTB = new System.Windows.Forms.Label();
            this.SupervisorPinTB = new System.Windows.Forms.TextBox();
            this.EnableSupervisorPinCB = new System.Windows.Forms.CheckBox();
            this.rowOperatorPinTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblOperatorPinTB = new System.Windows.Forms.Label();
            this.OperatorPinTB = new System.Windows.Forms.TextBox();
            this.EnableOperatorPinCB = new System.Windows.Forms.CheckBox();
            this.rowStatusLEDs = new System.Windows.Forms.FlowLayoutPanel();
            this.useStatusLEDs = new System.Windows.Forms.CheckBox();
            this.AirBlankCB = new System.Windows.Forms.CheckBox();
            this.rowTorchActive = new System.Windows.Forms.FlowLayoutPanel();
            this.TorchActiveCB = new System.Windows.Forms.CheckBox();
            this.AutoBrightnessCB = new System.Windows.Forms.CheckBox();
            this.rowResult2Digit = new System.Windows.Forms.FlowLayoutPanel();
            this.lblResultDigits = new System.Windows.Forms.Label();
            this.Result2Digit = new System.Windows.Forms.RadioButton();
            this.Result3Digit = new System.Windows.Forms.RadioButton();
            this.rowCalibrationCheck2Digit = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCalibrationCheckDigits = new System.Windows.Forms.Label();
            this.CalibrationCheck2Digit = new System.Windows.Forms.RadioButton();
            this.CalibrationCheck3Digit = new System.Windows.Forms.RadioButton();
            this.grpTemperatureRanges = new System.Windows.Forms.GroupBox();
            this.flpTemperatureRanges = new System.Windows.Forms.FlowLayoutPanel();
            this.rowCalibrationTemperatureLowerTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCalibrationTemperatureLowerTB = new System.Windows.Forms.Label();
            this.CalibrationTemperatureLowerTB = new System.Windows.Forms.TextBox();
            this.lblCalibrationTemperatureTo = new System.Windows.Forms.Label();
            this.CalibrationTemperatureHigherTB = new System.Windows.Forms.TextBox();
            this.rowOperatingTemperatureLowerTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblOperatingTemperatureLowerTB = new System.Windows.Forms.Label();
            this.OperatingTemperatureLowerTB = new System.Windows.Forms.TextBox();
            this.lblOperatingTemperatureTo = new System.Windows.Forms.Label();
            this.OperatingTemperatureHigherTB = new System.Windows.Forms.TextBox();
            this.grpNotes = new System.Windows.Forms.GroupBox();
            this.flpNotes = new System.Windows.Forms.FlowLayoutPanel();
            this.rowMemo = new System.Windows.Forms.FlowLayoutPanel();
            this.memoTB = new System.Windows.Forms.TextBox();
            this.Bands = new System.Windows.Forms.TabPage();
            this.bandsTLP = new System.Windows.Forms.TableLayoutPanel();
            this.grpMouthpieceBands = new System.Windows.Forms.GroupBox();
            this.flpMouthpieceBands = new System.Windows.Forms.FlowLayoutPanel();
            this.rowMouthpieceBand1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkMouthpieceBand1Active = new System.Windows.Forms.CheckBox();
            this.flowLayoutMouthpieceBand1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rowMouthpieceBand1Limits = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMouthpieceBand1Lower = new System.Windows.Forms.Label();
            this.txtMouthpieceBand1Lower = new System.Windows.Forms.TextBox();
            this.lblMouthpieceBand1Higher = new System.Windows.Forms.Label();
            this.txtMouthpieceBand1Higher = new System.Windows.Forms.TextBox();
            this.lblMouthpieceBand1Display = new System.Windows.Forms.Label();
            this.comMouthpieceBand1Display = new System.Windows.Forms.ComboBox();
            this.lblMouthpieceBand1Colour = new System.Windows.Forms.Label();
            this.comMouthpieceBand1Color = new System.Windows.Forms.ComboBox();
            this.rowMouthpieceBand1Text = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMouthpieceBand1Line1 = new System.Windows.Forms.Label();
            this.txtMouthpieceBand1Line1 = new System.Windows.Forms.TextBox();
            this.lblMouthpieceBand1Line2 = new System.Windows.Forms.Label();
            this.txtMouthpieceBand1Line2 = new System.Windows.Forms.TextBox();
            this.rowMouthpieceBand2 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkMouthpieceBand2Active = new System.Windows.Forms.CheckBox();
            this.flowLayoutMouthpieceBand2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rowMouthpieceBand2Limits = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMouthpieceBand2Lower = new System.Windows.Forms.Label();
            this.txtMouthpieceBand2Lower = new System.Windows.Forms.TextBox();
            this.lblMouthpieceBand2Higher = new System.Windows.Forms.Label();
            this.txtMouthpieceBand2Higher = new System.Windows.Forms.TextBox();
            this.lblMouthpieceBand2Display = new System.Windows.Forms.Label();
            this.comMouthpieceBand2Display = new System.Windows.Forms.ComboBox();
            this.lblMouthpieceBand2Colour = new System.Windows.Forms.Label();
            this.comMouthpieceBand2Color = new System.Windows.Forms.ComboBox();
            this.rowMouthpieceBand2Text = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMouthpieceBand2Line1 = new System.Windows.Forms.Label();
            this.txtMouthpieceBand2Line1 = new System.Windows.Forms.TextBox();
            this.lblMouthpieceBand2Line2 = new System.Windows.Forms.Label();
            this.txtMouthpieceBand2Line2 = new System.Windows.Forms.TextBox();
            this.rowMouthpieceBand3 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkMouthpieceBand3Active = new System.Windows.Forms.CheckBox();
            this.flowLayoutMouthpieceBand3 = new System.Windows.Forms.FlowLayoutPanel();
            this.rowMouthpieceBand3Limits = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMouthpieceBand3Lower = new System.Windows.Forms.Label();
            this.txtMouthpieceBand3Lower = new System.Windows.Forms.TextBox();
            this.lblMouthpieceBand3Higher = new System.Windows.Forms.Label();
            this.txtMouthpieceBand3Higher = new System.Windows.Forms.TextBox();
            this.lblMouthpieceBand3Display = new System.Windows.Forms.Label();
            this.comMouthpieceBand3Display = new System.Windows.Forms.ComboBox();
            this.lblMouthpieceBand3Colour = new System.Windows.Forms.Label();
            this.comMouthpieceBand3Color = new System.Windows.Forms.ComboBox();
            this.rowMouthpieceBand3Text = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMouthpieceBand3Line1 = new System.Windows.Forms.Label();
            this.txtMouthpieceBand3Line1 = new System.Windows.Forms.TextBox();
            this.lblMouthpieceBand3Line2 = new System.Windows.Forms.Label();
            this.txtMouthpieceBand3Line2 = new System.Windows.Forms.TextBox();
            this.rowMouthpieceBand4 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkMouthpieceBand4Active = new System.Windows.Forms.CheckBox();
            this.flowLayoutMouthpieceBand4 = new System.Windows.Forms.FlowLayoutPanel();
            this.rowMouthpieceBand4Limits = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMouthpieceBand4Lower = new System.Windows.Forms.Label();
            this.txtMouthpieceBand4Lower = new System.Windows.Forms.TextBox();
            this.lblMouthpieceBand4Higher = new System.Windows.Forms.Label();
            this.txtMouthpieceBand4Higher = new System.Windows.Forms.TextBox();
            this.lblMouthpieceBand4Display = new System.Windows.Forms.Label();
            this.comMouthpieceBand4Display = new System.Windows.Forms.ComboBox();
            this.lblMouthpieceBand4Colour = new System.Windows.Forms.Label();
            this.comMouthpieceBand4Color = new System.Windows.Forms.ComboBox();
            this.rowMouthpieceBand4Text = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMouthpieceBand4Line1 = new System.Windows.Forms.Label();
            this.txtMouthpieceBand4Line1 = new System.Windows.Forms.TextBox();
            this.lblMouthpieceBand4Line2 = new System.Windows.Forms.Label();
            this.txtMouthpieceBand4Line2 = new System.Windows.Forms.TextBox();
            this.grpCupBands = new System.Windows.Forms.GroupBox();
            this.flpCupBands = new System.Windows.Forms.FlowLayoutPanel();
            this.rowCupBand1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkCupBand1Active = new System.Windows.Forms.CheckBox();
            this.flowLayoutCupBand1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rowCupBand1Limits = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCupBand1Lower = new System.Windows.Forms.Label();
            this.txtCupBand1Lower = new System.Windows.Forms.TextBox();
            this.lblCupBand1Higher = new System.Windows.Forms.Label();
            this.txtCupBand1Higher = new System.Windows.Forms.TextBox();
            this.lblCupBand1Display = new System.Windows.Forms.Label();
            this.comCupBand1Display = new System.Windows.Forms.ComboBox();
            this.lblCupBand1Colour = new System.Windows.Forms.Label();
            this.comCupBand1Colour = new System.Windows.Forms.ComboBox();
            this.rowCupBand1Text = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCupBand1Line1 = new System.Windows.Forms.Label();
            this.txtCupBand1Line1 = new System.Windows.Forms.TextBox();
            this.lblCupBand1Line2 = new System.Windows.Forms.Label();
            this.txtCupBand1Line2 = new System.Windows.Forms.TextBox();
            this.chkCupFollowUpTestBand1 = new System.Windows.Forms.CheckBox();
            this.rowCupBand2 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkCupBand2Active = new System.Windows.Forms.CheckBox();
            this.flowLayoutCupBand2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rowCupBand2Limits = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCupBand2Lower = new System.Windows.Forms.Label();
            this.txtCupBand2Lower = new System.Windows.Forms.TextBox();
            this.lblCupBand2Higher = new System.Windows.Forms.Label();
            this.txtCupBand2Higher = new System.Windows.Forms.TextBox();
            this.lblCupBand2Display = new System.Windows.Forms.Label();
            this.comCupBand2Display = new System.Windows.Forms.ComboBox();
            this.lblCupBand2Colour = new System.Windows.Forms.Label();
            this.comCupBand2Colour = new System.Windows.Forms.ComboBox();
            this.rowCupBand2Text = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCupBand2Line1 = new System.Windows.Forms.Label();
            this.txtCupBand2Line1 = new System.Windows.Forms.TextBox();
            this.lblCupBand2Line2 = new System.Windows.Forms.Label();
            this.txtCupBand2Line2 = new System.Windows.Forms.TextBox();
            this.chkCupFollowUpTestBand2 = new System.Windows.Forms.CheckBox();
            this.rowCupBand3 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkCupBand3Active = new System.Windows.Forms.CheckBox();
            this.flowLayoutCupBand3 = new System.Windows.Forms.FlowLayoutPanel();
            this.rowCupBand3Limits = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCupBand3Lower = new System.Windows.Forms.Label();
            this.txtCupBand3Lower = new System.Windows.Forms.TextBox();
            this.lblCupBand3Higher = new System.Windows.Forms.Label();
            this.txtCupBand3Higher = new System.Windows.Forms.TextBox();
            this.lblCupBand3Display = new System.Windows.Forms.Label();
            this.comCupBand3Display = new System.Windows.Forms.ComboBox();
            this.lblCupBand3Colour = new System.Windows.Forms.Label();
            this.comCupBand3Colour = new System.Windows.Forms.ComboBox();
            this.rowCupBand3Text = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCupBand3Line1 = new System.Windows.Forms.Label();
            this.txtCupBand3Line1 = new System.Windows.Forms.TextBox();
            this.lblCupBand3Line2 = new System.Windows.Forms.Label();
            this.txtCupBand3Line2 = new System.Windows.Forms.TextBox();
            this.chkCupFollowUpTestBand3 = new System.Windows.Forms.CheckBox();
            this.rowCupBand4 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkCupBand4Active = new System.Windows.Forms.CheckBox();
            this.flowLayoutCupBand4 = new System.Windows.Forms.FlowLayoutPanel();
            this.rowCupBand4Limits = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCupBand4Lower = new System.Windows.Forms.Label();
            this.txtCupBand4Lower = new System.Windows.Forms.TextBox();
            this.lblCupBand4Higher = new System.Windows.Forms.Label();
            this.txtCupBand4Higher = new System.Windows.Forms.TextBox();
            this.lblCupBand4Display = new System.Windows.Forms.Label();
            this.comCupBand4Display = new System.Windows.Forms.ComboBox();
            this.lblCupBand4Colour = new System.Windows.Forms.Label();
            this.comCupBand4Colour = new System.Windows.Forms.ComboBox();
            this.rowCupBand4Text = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCupBand4Line1 = new System.Windows.Forms.Label();
            this.txtCupBand4Line1 = new System.Windows.Forms.TextBox();
            this.lblCupBand4Line2 = new System.Windows.Forms.Label();
            this.txtCupBand4Line2 = new System.Windows.Forms.TextBox();
            this.chkCupFollowUpTestBand4 = new System.Windows.Forms.CheckBox();
            this.EngineeringTools = new System.Windows.Forms.TabPage();
            this.engineeringToolsTLP = new System.Windows.Forms.TableLayoutPanel();
            this.grpConnection = new System.Windows.Forms.GroupBox();
            this.flpConnection = new System.Windows.Forms.FlowLayoutPanel();
            this.rowConnectionButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.Testbtn = new System.Windows.Forms.Button();
            this.getVersion = new System.Windows.Forms.Button();
            this.rowPowerButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.handsetOffbtn = new System.Windows.Forms.Button();
            this.powerOff = new System.Windows.Forms.Button();
            this.rowDebugButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.DebugOn = new System.Windows.Forms.Button();
            this.DebugOff = new System.Windows.Forms.Button();
            this.rowDebugOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.RawDebugCB = new System.Windows.Forms.CheckBox();
            this.vcpdebugCB = new System.Windows.Forms.CheckBox();
            this.rowDebugOptions2 = new System.Windows.Forms.FlowLayoutPanel();
            this.showDriverDetailsCB = new System.Windows.Forms.CheckBox();
            this.packageDebugCB = new System.Windows.Forms.CheckBox();
            this.grpRemoteCalibration = new System.Windows.Forms.GroupBox();
            this.flpRemoteCalibration = new System.Windows.Forms.FlowLayoutPanel();
            this.flpRemoteControlLeg = new System.Windows.Forms.FlowLayoutPanel();
            this.remoteControlDryRB = new System.Windows.Forms.RadioButton();
            this.remoteControlWetRB = new System.Windows.Forms.RadioButton();
            this.remoteControlBothRB = new System.Windows.Forms.RadioButton();
            this.flpBarometric = new System.Windows.Forms.FlowLayoutPanel();
            this.baroOnRB = new System.Windows.Forms.RadioButton();
            this.baroOffRB = new System.Windows.Forms.RadioButton();
            this.rowMSenabled = new System.Windows.Forms.FlowLayoutPanel();
            this.MSenabled = new System.Windows.Forms.CheckBox();
            this.rowCalibrationUnitsCB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCalibrationUnitsCB = new System.Windows.Forms.Label();
            this.calibrationUnitsCB = new System.Windows.Forms.ComboBox();
            this.rowCalibrationRatioCB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCalibrationRatioCB = new System.Windows.Forms.Label();
            this.calibrationRatioCB = new System.Windows.Forms.ComboBox();
            this.rowCalibrationSTD = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCalibrationSTD = new System.Windows.Forms.Label();
            this.calibrationSTD = new System.Windows.Forms.TextBox();
            this.rowRunCalibration = new System.Windows.Forms.FlowLayoutPanel();
            this.runCalibration = new System.Windows.Forms.Button();
            this.runCalibrationCheck = new System.Windows.Forms.Button();
            this.rowFlowCalibration = new System.Windows.Forms.FlowLayoutPanel();
            this.calibrationFlow = new System.Windows.Forms.Button();
            this.flowCheck = new System.Windows.Forms.Button();
            this.rowOnline = new System.Windows.Forms.FlowLayoutPanel();
            this.online = new System.Windows.Forms.Button();
            this.MSSample = new System.Windows.Forms.Button();
            this.RCExitFunction = new System.Windows.Forms.Button();
            this.grpFlashAndDatabase = new System.Windows.Forms.GroupBox();
            this.flpFlashAndDatabase = new System.Windows.Forms.FlowLayoutPanel();
            this.rowFlashInfo = new System.Windows.Forms.FlowLayoutPanel();
            this.FlashInfo = new System.Windows.Forms.Button();
            this.AllSectorInfo = new System.Windows.Forms.Button();
            this.rowSectorNumTextBox = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSectorNumTextBox = new System.Windows.Forms.Label();
            this.sectorNumTextBox = new System.Windows.Forms.TextBox();
            this.SectorNumberInfo = new System.Windows.Forms.Button();
            this.rowAddServiceRecord = new System.Windows.Forms.FlowLayoutPanel();
            this.AddServiceRecord = new System.Windows.Forms.Button();
            this.autoWriteSDBRecordCB = new System.Windows.Forms.CheckBox();
            this.rowServiceMetaData = new System.Windows.Forms.FlowLayoutPanel();
            this.InitialiseServiceMetaData = new System.Windows.Forms.Button();
            this.GetServiceMetaData = new System.Windows.Forms.Button();
            this.rowDBMode = new System.Windows.Forms.FlowLayoutPanel();
            this.DBModeCheckBox = new System.Windows.Forms.CheckBox();
            this.rowAutoWriteRequest = new System.Windows.Forms.FlowLayoutPanel();
            this.autoWriteRequestCB = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.flpEngineeringInfoPage = new System.Windows.Forms.FlowLayoutPanel();
            this.rowEngineeringInfoPage = new System.Windows.Forms.FlowLayoutPanel();
            this.getEngineerinInfoPage = new System.Windows.Forms.Button();
            this.clearEngineerinInfoPage = new System.Windows.Forms.Button();
            this.rowEngineeringToolsClockTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblEngineeringToolsClockTB = new System.Windows.Forms.Label();
            this.engineeringToolsClockTB = new System.Windows.Forms.TextBox();
            this.rowTextBox1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTextBox1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.grpIncoming = new System.Windows.Forms.GroupBox();
            this.rtbIncoming = new System.Windows.Forms.RichTextBox();
            this.toolStripIncoming = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.grpDebugOutput = new System.Windows.Forms.GroupBox();
            this.debugOutputRTB = new System.Windows.Forms.RichTextBox();
            this.ClearDebugWindowRightPane = new System.Windows.Forms.Button();
            this.TimeDate = new System.Windows.Forms.TabPage();
            this.timeDateTLP = new System.Windows.Forms.TableLayoutPanel();
            this.grpTimeZone = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.rowTimeZoneCB = new System.Windows.Forms.FlowLayoutPanel();
            this.label65 = new System.Windows.Forms.Label();
            this.TimeZoneCB = new System.Windows.Forms.ComboBox();
            this.rowStandardNameTextBox = new System.Windows.Forms.FlowLayoutPanel();
            this.label66 = new System.Windows.Forms.Label();
            this.standardNameTextBox = new System.Windows.Forms.TextBox();
            this.rowUtcPosOrNegOffsetTextBox = new System.Windows.Forms.FlowLayoutPanel();
            this.label67 = new System.Windows.Forms.Label();
            this.utcPosOrNegOffsetTextBox = new System.Windows.Forms.TextBox();
            this.utcOffsetHoursReadBackTB = new System.Windows.Forms.TextBox();
            this.lblUtcOffsetHours = new System.Windows.Forms.Label();
            this.utcOffsetMinutesReadBackTB = new System.Windows.Forms.TextBox();
            this.lblUtcOffsetMinutes = new System.Windows.Forms.Label();
            this.rowTimeZoneHasDST = new System.Windows.Forms.FlowLayoutPanel();
            this.timeZoneHasDSTcheckBox = new System.Windows.Forms.CheckBox();
            this.rowDstFixedDateBox = new System.Windows.Forms.FlowLayoutPanel();
            this.label75 = new System.Windows.Forms.Label();
            this.dstFixedDateBox = new System.Windows.Forms.TextBox();
            this.rowDstRuleStartBox = new System.Windows.Forms.FlowLayoutPanel();
            this.label68 = new System.Windows.Forms.Label();
            this.dstRuleStartBox = new System.Windows.Forms.TextBox();
            this.rowDstRuleEndBox = new System.Windows.Forms.FlowLayoutPanel();
            this.label69 = new System.Windows.Forms.Label();
            this.dstRuleEndBox = new System.Windows.Forms.TextBox();
            this.rowDstOffsetHours = new System.Windows.Forms.FlowLayoutPanel();
            this.label70 = new System.Windows.Forms.Label();
            this.dstOffsetHours = new System.Windows.Forms.TextBox();
            this.lblDstOffsetHours = new System.Windows.Forms.Label();
            this.dstOffsetMinutes = new System.Windows.Forms.TextBox();
            this.lblDstOffsetMinutes = new System.Windows.Forms.Label();
            this.rowUtcAndDstPosOrNegOffset = new System.Windows.Forms.FlowLayoutPanel();
            this.label45 = new System.Windows.Forms.Label();
            this.utcAndDstPosOrNegOffset = new System.Windows.Forms.TextBox();
            this.utcAndDstHoursOffset = new System.Windows.Forms.TextBox();
            this.lblUtcAndDstHours = new System.Windows.Forms.Label();
            this.utcAndDstMinutesOffset = new System.Windows.Forms.TextBox();
            this.lblUtcAndDstMinutes = new System.Windows.Forms.Label();
            this.grpClocks = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.rowSystemDateTimeTB = new System.Windows.Forms.FlowLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.SystemDateTimeTB = new System.Windows.Forms.TextBox();
            this.rowCustomerLocalTB = new System.Windows.Forms.FlowLayoutPanel();
            this.label20 = new System.Windows.Forms.Label();
            this.CustomerLocalTB = new System.Windows.Forms.TextBox();
            this.rowClockReadTB = new System.Windows.Forms.FlowLayoutPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.clockReadTB = new System.Windows.Forms.TextBox();
            this.Get900Clock = new System.Windows.Forms.Button();
            this.grpSetClock = new System.Windows.Forms.GroupBox();
            this.flpSetClock = new System.Windows.Forms.FlowLayoutPanel();
            this.rowSetTimeZoneAndClock = new System.Windows.Forms.FlowLayoutPanel();
            this.SetTimeZoneAndClock = new System.Windows.Forms.Button();
            this.SendPCTimeAndDate = new System.Windows.Forms.Button();
            this.rowUserSelectedTimeAndDate = new System.Windows.Forms.FlowLayoutPanel();
            this.label81 = new System.Windows.Forms.Label();
            this.UserSelectedTimeAndDate = new System.Windows.Forms.DateTimePicker();
            this.UpdateLocalBt = new System.Windows.Forms.Button();
            this.rowSendTimeDateReminder = new System.Windows.Forms.FlowLayoutPanel();
            this.sendTimeDateWithConfiguration_ReminderBox = new System.Windows.Forms.CheckBox();
            this.grpReadTimeZone = new System.Windows.Forms.GroupBox();
            this.readTimeZoneInformationPanel = new System.Windows.Forms.Panel();
            this.flpReadTimeZone = new System.Windows.Forms.FlowLayoutPanel();
            this.rowReadTimeZone = new System.Windows.Forms.FlowLayoutPanel();
            this.readTimeZoneConfigurationButton = new System.Windows.Forms.Button();
            this.readTimeZoneDataButton = new System.Windows.Forms.Button();
            this.Features = new System.Windows.Forms.TabPage();
            this.featuresTLP = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.flpGPS = new System.Windows.Forms.FlowLayoutPanel();
            this.rowGPSEnabled = new System.Windows.Forms.FlowLayoutPanel();
            this.GPSEnabled = new System.Windows.Forms.CheckBox();
            this.rowUpdateRTCfromGPS = new System.Windows.Forms.FlowLayoutPanel();
            this.updateRTCfromGPS = new System.Windows.Forms.CheckBox();
            this.rowRtcMaxDriftFromGps = new System.Windows.Forms.FlowLayoutPanel();
            this.label121 = new System.Windows.Forms.Label();
            this.RtcMaxDriftFromGps = new System.Windows.Forms.TextBox();
            this.rowGeoFenceLat_TB = new System.Windows.Forms.FlowLayoutPanel();
            this.label46 = new System.Windows.Forms.Label();
            this.geoFenceLat_TB = new System.Windows.Forms.TextBox();
            this.rowGeoFenceLong_TB = new System.Windows.Forms.FlowLayoutPanel();
            this.label126 = new System.Windows.Forms.Label();
            this.geoFenceLong_TB = new System.Windows.Forms.TextBox();
            this.grpBluetoothBarometric = new System.Windows.Forms.GroupBox();
            this.flpBluetoothBarometric = new System.Windows.Forms.FlowLayoutPanel();
            this.rowBluetoothEnabled = new System.Windows.Forms.FlowLayoutPanel();
            this.BluetoothEnabled = new System.Windows.Forms.CheckBox();
            this.rowBarometricCAL = new System.Windows.Forms.FlowLayoutPanel();
            this.BarometricCompensationCAL = new System.Windows.Forms.CheckBox();
            this.rowBarometricCHC = new System.Windows.Forms.FlowLayoutPanel();
            this.BarometricCompensationCHC = new System.Windows.Forms.CheckBox();
            this.grpPrinterAndDisplay = new System.Windows.Forms.GroupBox();
            this.flpPrinterAndDisplay = new System.Windows.Forms.FlowLayoutPanel();
            this.rowDdmmyy_rb = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDateFormat = new System.Windows.Forms.Label();
            this.ddmmyy_rb = new System.Windows.Forms.RadioButton();
            this.mmddyy_rb = new System.Windows.Forms.RadioButton();
            this.yymmdd_rb = new System.Windows.Forms.RadioButton();
            this.rowDisplayCentigradeRB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTemperatureUnits = new System.Windows.Forms.Label();
            this.displayCentigradeRB = new System.Windows.Forms.RadioButton();
            this.displayFarenheitRB = new System.Windows.Forms.RadioButton();
            this.rowPrintFuelCellNumber = new System.Windows.Forms.FlowLayoutPanel();
            this.PrintFuelCellNumberCKB = new System.Windows.Forms.CheckBox();
            this.grpCustomOptions = new System.Windows.Forms.GroupBox();
            this.flpCustomOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.rowCustomOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.CustomOptions = new System.Windows.Forms.Button();
            this.rowComboBox1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblComboBox1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.AdvancedSetup = new System.Windows.Forms.TabPage();
            this.FactorySetUpTLP = new System.Windows.Forms.TableLayoutPanel();
            this.grpTemperatureCompensation = new System.Windows.Forms.GroupBox();
            this.flpTemperatureCompensation = new System.Windows.Forms.FlowLayoutPanel();
            this.flpTCOnOff = new System.Windows.Forms.FlowLayoutPanel();
            this.TCModesOnRB = new System.Windows.Forms.RadioButton();
            this.TCAllModesOffRB = new System.Windows.Forms.RadioButton();
            this.rowTCCalibrationUserSelectableRB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTCCalibration = new System.Windows.Forms.Label();
            this.TCCalibrationUserSelectableRB = new System.Windows.Forms.RadioButton();
            this.TCCalibrationWetRB = new System.Windows.Forms.RadioButton();
            this.TCCalibrationDryRB = new System.Windows.Forms.RadioButton();
            this.rowTCCheckUserSelectableRB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTCCheck = new System.Windows.Forms.Label();
            this.TCCheckUserSelectableRB = new System.Windows.Forms.RadioButton();
            this.TCCheckWetRB = new System.Windows.Forms.RadioButton();
            this.TCCheckDryRB = new System.Windows.Forms.RadioButton();
            this.rowWetTemperatureLimitsTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblWetTemperatureLimitsTB = new System.Windows.Forms.Label();
            this.WetTemperatureLimitsTB = new System.Windows.Forms.TextBox();
            this.rowDryTemperatureLimitsTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDryTemperatureLimitsTB = new System.Windows.Forms.Label();
            this.DryTemperatureLimitsTB = new System.Windows.Forms.TextBox();
            this.grpCurveCoefficients = new System.Windows.Forms.GroupBox();
            this.flpCurveCoefficients = new System.Windows.Forms.FlowLayoutPanel();
            this.rowWetATB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblWetATB = new System.Windows.Forms.Label();
            this.WetATB = new System.Windows.Forms.TextBox();
            this.lblWetBTB = new System.Windows.Forms.Label();
            this.WetBTB = new System.Windows.Forms.TextBox();
            this.lblWetCTB = new System.Windows.Forms.Label();
            this.WetCTB = new System.Windows.Forms.TextBox();
            this.rowDryATB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDryATB = new System.Windows.Forms.Label();
            this.DryATB = new System.Windows.Forms.TextBox();
            this.lblDryBTB = new System.Windows.Forms.Label();
            this.DryBTB = new System.Windows.Forms.TextBox();
            this.lblDryCTB = new System.Windows.Forms.Label();
            this.DryCTB = new System.Windows.Forms.TextBox();
            this.grpFuelCell = new System.Windows.Forms.GroupBox();
            this.flpFuelCell = new System.Windows.Forms.FlowLayoutPanel();
            this.rowVZLevelTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblVZLevelTB = new System.Windows.Forms.Label();
            this.VZLevelTB = new System.Windows.Forms.TextBox();
            this.labUGL = new System.Windows.Forms.Label();
            this.rowVZMicrogramPerLitreRB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblVirtualZeroOutput = new System.Windows.Forms.Label();
            this.VZMicrogramPerLitreRB = new System.Windows.Forms.RadioButton();
            this.VZRawOutputRB = new System.Windows.Forms.RadioButton();
            this.rowPercentageAreaBelowTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPercentageAreaBelowTB = new System.Windows.Forms.Label();
            this.PercentageAreaBelowTB = new System.Windows.Forms.TextBox();
            this.rowSolinoidPushTimelTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSolinoidPushTimelTB = new System.Windows.Forms.Label();
            this.SolinoidPushTimelTB = new System.Windows.Forms.TextBox();
            this.rowClearFC_HG_TB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblClearFC_HG_TB = new System.Windows.Forms.Label();
            this.ClearFC_HG_TB = new System.Windows.Forms.TextBox();
            this.rowClearFC_HG_CC_TB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblClearFC_HG_CC_TB = new System.Windows.Forms.Label();
            this.ClearFC_HG_CC_TB = new System.Windows.Forms.TextBox();
            this.rowShortFactorTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblShortFactorTB = new System.Windows.Forms.Label();
            this.ShortFactorTB = new System.Windows.Forms.TextBox();
            this.NoShortTB = new System.Windows.Forms.CheckBox();
            this.rowFuelCellFlags = new System.Windows.Forms.FlowLayoutPanel();
            this.StaticOffsetCB = new System.Windows.Forms.CheckBox();
            this.FuelCellLiveOnCB = new System.Windows.Forms.CheckBox();
            this.IngressDetection_CheckBox = new System.Windows.Forms.CheckBox();
            this.rowOffsetOnReadyRB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblOffsetTaken = new System.Windows.Forms.Label();
            this.OffsetOnReadyRB = new System.Windows.Forms.RadioButton();
            this.OffsetOnSamplePushRB = new System.Windows.Forms.RadioButton();
            this.OffsetOnSamplePullRB = new System.Windows.Forms.RadioButton();
            this.rowAnalysisAreaRB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAnalysis = new System.Windows.Forms.Label();
            this.AnalysisAreaRB = new System.Windows.Forms.RadioButton();
            this.AnalysisPredictRB = new System.Windows.Forms.RadioButton();
            this.grpStability = new System.Windows.Forms.GroupBox();
            this.flpStability = new System.Windows.Forms.FlowLayoutPanel();
            this.rowStabilityPeriodMsTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStabilityPeriodMsTB = new System.Windows.Forms.Label();
            this.StabilityPeriodMsTB = new System.Windows.Forms.TextBox();
            this.rowStabilityPeriodMsLowTempeartureTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStabilityPeriodMsLowTempeartureTB = new System.Windows.Forms.Label();
            this.StabilityPeriodMsLowTempeartureTB = new System.Windows.Forms.TextBox();
            this.rowStabilityPeriodTemperatureSettingMsTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStabilityPeriodTemperatureSettingMsTB = new System.Windows.Forms.Label();
            this.StabilityPeriodTemperatureSettingMsTB = new System.Windows.Forms.TextBox();
            this.rowStabilityPeriodTemperatureSettingMsMirrorTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStabilityPeriodTemperatureSettingMsMirrorTB = new System.Windows.Forms.Label();
            this.StabilityPeriodTemperatureSettingMsMirrorTB = new System.Windows.Forms.TextBox();
            this.MinimumCellTimeGroupBox = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel95 = new System.Windows.Forms.FlowLayoutPanel();
            this.rowMinCellPeriod_FactorTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMinCellPeriod_FactorTB = new System.Windows.Forms.Label();
            this.MinCellPeriod_FactorTB = new System.Windows.Forms.TextBox();
            this.rowMinCellPeriod_ConstantTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMinCellPeriod_ConstantTB = new System.Windows.Forms.Label();
            this.MinCellPeriod_ConstantTB = new System.Windows.Forms.TextBox();
            this.grpAdvancedMiscellaneous = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel92 = new System.Windows.Forms.FlowLayoutPanel();
            this.rowSuckBackLevelTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSuckBackLevelTB = new System.Windows.Forms.Label();
            this.SuckBackLevelTB = new System.Windows.Forms.TextBox();
            this.rowAutoRepeatTestEnable = new System.Windows.Forms.FlowLayoutPanel();
            this.AutoRepeatTestEnableCB = new System.Windows.Forms.CheckBox();
            this.rowAutoPauseDelayTB = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAutoPauseDelayTB = new System.Windows.Forms.Label();
            this.AutoPauseDelayTB = new System.Windows.Forms.TextBox();
            this.rowFactoryOn = new System.Windows.Forms.FlowLayoutPanel();
            this.FactoryOnCB = new System.Windows.Forms.CheckBox();
            this.rowHoldTimeBeforeFix = new System.Windows.Forms.FlowLayoutPanel();
            this.lblHoldTimeBeforeFix = new System.Windows.Forms.Label();
            this.HoldTimeBeforeFix = new System.Windows.Forms.TextBox();
            this.rowNumberOfPrints = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNumberOfPrints = new System.Windows.Forms.Label();
            this.NumberOfPrints = new System.Windows.Forms.TextBox();
            this.nPointCurveTab = new System.Windows.Forms.TabPage();
            this.nPointCurveTLP = new System.Windows.Forms.TableLayoutPanel();
            this.lblCurvePoint = new System.Windows.Forms.Label();
            this.lblWetActive = new System.Windows.Forms.Label();
            this.lblWetTemperature = new System.Windows.Forms.Label();
            this.lblWetFactor = new System.Windows.Forms.Label();
            this.lblDryActive = new System.Windows.Forms.Label();
            this.lblDryTemperature = new System.Windows.Forms.Label();
            this.lblDryFactor = new System.Windows.Forms.Label();
            this.lblCurvePoint0 = new System.Windows.Forms.Label();
            this.wetTempCB_0 = new System.Windows.Forms.CheckBox();
            this.wetTempTB_0 = new System.Windows.Forms.NumericUpDown();
            this.wetFactorTB_0 = new System.Windows.Forms.TextBox();
            this.dryTempCB_0 = new System.Windows.Forms.CheckBox();
            this.dryTempTB_0 = new System.Windows.Forms.NumericUpDown();
            this.dryFactorTB_0 = new System.Windows.Forms.TextBox();
            this.lblCurvePoint1 = new System.Windows.Forms.Label();
            this.wetTempCB_1 = new System.Windows.Forms.CheckBox();
            this.wetTempTB_1 = new System.Windows.Forms.NumericUpDown();
            this.wetFactorTB_1 = new System.Windows.Forms.TextBox();
            this.dryTempCB_1 = new System.Windows.Forms.CheckBox();
            this.dryTempTB_1 = new System.Windows.Forms.NumericUpDown();
            this.dryFactorTB_1 = new System.Windows.Forms.TextBox();
            this.lblCurvePoint2 = new System.Windows.Forms.Label();
            this.wetTempCB_2 = new System.Windows.Forms.CheckBox();
            this.wetTempTB_2 = new System.Windows.Forms.NumericUpDown();
            this.wetFactorTB_2 = new System.Windows.Forms.TextBox();
            this.dryTempCB_2 = new System.Windows.Forms.CheckBox();
            this.dryTempTB_2 = new System.Windows.Forms.NumericUpDown();
            this.dryFactorTB_2 = new System.Windows.Forms.TextBox();
            this.lblCurvePoint3 = new System.Windows.Forms.Label();
            this.wetTempCB_3 = new System.Windows.Forms.CheckBox();
            this.wetTempTB_3 = new System.Windows.Forms.NumericUpDown();
            this.wetFactorTB_3 = new System.Windows.Forms.TextBox();
            this.dryTempCB_3 = new System.Windows.Forms.CheckBox();
            this.dryTempTB_3 = new System.Windows.Forms.NumericUpDown();
            this.dryFactorTB_3 = new System.Windows.Forms.TextBox();
            this.lblCurvePoint4 = new System.Windows.Forms.Label();
            this.wetTempCB_4 = new System.Windows.Forms.CheckBox();
            this.wetTempTB_4 = new System.Windows.Forms.NumericUpDown();
            this.wetFactorTB_4 = new System.Windows.Forms.TextBox();
            this.dryTempCB_4 = new System.Windows.Forms.CheckBox();
            this.dryTempTB_4 = new System.Windows.Forms.NumericUpDown();
            this.dryFactorTB_4 = new System.Windows.Forms.TextBox();
            this.lblCurvePoint5 = new System.Windows.Forms.Label();
            this.wetTempCB_5 = new System.Windows.Forms.CheckBox();
            this.wetTempTB_5 = new System.Windows.Forms.NumericUpDown();
            this.wetFactorTB_5 = new System.Windows.Forms.TextBox();
            this.dryTempCB_5 = new System.Windows.Forms.CheckBox();
            this.dryTempTB_5 = new System.Windows.Forms.NumericUpDown();
            this.dryFactorTB_5 = new System.Windows.Forms.TextBox();
            this.lblCurvePoint6 = new System.Windows.Forms.Label();
            this.wetTempCB_6 = new System.Windows.Forms.CheckBox();
            this.wetTempTB_6 = new System.Windows.Forms.NumericUpDown();
            this.wetFactorTB_6 = new System.Windows.Forms.TextBox();
            this.dryTempCB_6 = new System.Windows.Forms.CheckBox();
            this.dryTempTB_6 = new System.Windows.Forms.NumericUpDown();
            this.dryFactorTB_6 = new System.Windows.Forms.TextBox();
            this.lblCurvePoint7 = new System.Windows.Forms.Label();
            this.wetTempCB_7 = new System.Windows.Forms.CheckBox();
            this.wetTempTB_7 = new System.Windows.Forms.NumericUpDown();
            this.wetFactorTB_7 = new System.Windows.Forms.TextBox();
            this.dryTempCB_7 = new System.Windows.Forms.CheckBox();
            this.dryTempTB_7 = new System.Windows.Forms.NumericUpDown();
            this.dryFactorTB_7 = new System.Windows.Forms.TextBox();
            this.lblCurvePoint8 = new System.Windows.Forms.Label();
            this.wetTempCB_8 = new System.Windows.Forms.CheckBox();
            this.wetTempTB_8 = new System.Windows.Forms.NumericUpDown();
            this.wetFactorTB_8 = new System.Windows.Forms.TextBox();
            this.dryTempCB_8 = new System.Windows.Forms.CheckBox();
            this.dryTempTB_8 = new System.Windows.Forms.NumericUpDown();
            this.dryFactorTB_8 = new System.Windows.Forms.TextBox();
            this.lblCurvePoint9 = new System.Windows.Forms.Label();
            this.wetTempCB_9 = new System.Windows.Forms.CheckBox();
            this.wetTempTB_9 = new System.Windows.Forms.NumericUpDown();
            this.wetFactorTB_9 = new System.Windows.Forms.TextBox();
            this.dryTempCB_9 = new System.Windows.Forms.CheckBox();
            this.dryTempTB_9 = new System.Windows.Forms.NumericUpDown();
            this.dryFactorTB_9 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ftpStatusTX = new System.Windows.Forms.Label();
            this.DBProgress = new System.Windows.Forms.ProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printConfigToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instrumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendConfigurationToDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.requestConfigurationFromDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setFuelCellNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setInstrumentSerialNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDepartmentNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setLCDContrastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setFactoryModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearFactoryModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setEvaluationModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearEvaluationModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetDefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reformatDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readServiceDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteServiceDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openExistingCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.requestServiceDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reformatInstrumentDatabseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutSupport900ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.reportDownload = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.writeConfiguration = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.readConfiguration = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.LoadConfigurationTS = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveConfigurationTS = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.CurrentConfigFileTS = new System.Windows.Forms.ToolStripLabel();
            this.CALTANORImage = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.factoryModetoolStripStatusIcon = new System.Windows.Forms.ToolStripButton();
            this.bluetoothEnabledtoolStripStatusIcon = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ftpStatusImage = new System.Windows.Forms.ToolStripLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.connectionStatusTS = new System.Windows.Forms.ToolStripStatusLabel();
            this.communicationStatusTS = new System.Windows.Forms.ToolStripStatusLabel();
            this.DatabaseProgressSS = new System.Windows.Forms.ToolStripStatusLabel();
            this.DBProgressStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.monitorConnectionBW = new System.ComponentModel.BackgroundWorker();
            this.lookForIncomingDataBW = new System.ComponentModel.BackgroundWorker();
            this.ftpBW = new System.ComponentModel.BackgroundWorker();
            this.commsTimeOut = new System.Windows.Forms.Timer(this.components);
            this.timeDateTimer = new System.Windows.Forms.Timer(this.components);
            this.animationTimer = new System.Windows.Forms.Timer(this.components);
            this.AutoSDBTimer = new System.Windows.Forms.Timer(this.components);
            this.autoTestTimer = new System.Windows.Forms.Timer(this.components);
            this.autoWriteTestTimer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.ConfigurationTabControl.SuspendLayout();
            this.simpleConfiguration.SuspendLayout();
            this.SimpleSetUpTLP.SuspendLayout();
            this.grpUnits.SuspendLayout();
            this.flpUnits.SuspendLayout();
            this.rowUnitsCB.SuspendLayout();
            this.rowRatioCB.SuspendLayout();
            this.rowMaskTB.SuspendLayout();
            this.rowStandardValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StandardValue)).BeginInit();
            this.groupBox26.SuspendLayout();
            this.flpService.SuspendLayout();
            this.rowServicePeriodTB.SuspendLayout();
            this.rowServiceOff.SuspendLayout();
            this.flpServiceReset.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.flpMouthpieceTest.SuspendLayout();
            this.rowMouthpieceOnStart.SuspendLayout();
            this.rowBracTriggerFlowTB.SuspendLayout();
            this.rowBracDiscardVolumeTB.SuspendLayout();
            this.rowBracFlowDropTB.SuspendLayout();
            this.rowBracLowFlowTB.SuspendLayout();
            this.rowBracDeratingTB.SuspendLayout();
            this.rowBracManualSampling.SuspendLayout();
            this.grpCupTest.SuspendLayout();
            this.flpCupTest.SuspendLayout();
            this.rowCupTestOn.SuspendLayout();
            this.rowZtTriggerFlowTB.SuspendLayout();
            this.rowZtDiscardVolumeTB.SuspendLayout();
            this.rowZtFlowDropTB.SuspendLayout();
            this.rowZtLowFlowTB.SuspendLayout();
            this.rowZtCupFactor.SuspendLayout();
            this.rowZtManualSampling.SuspendLayout();
            this.grpPassiveTest.SuspendLayout();
            this.flowLayoutPanel80.SuspendLayout();
            this.rowPassiveTestOn.SuspendLayout();
            this.passiveAorB_flowLayoutPanel.SuspendLayout();
            this.rowPassive_N_TB.SuspendLayout();
            this.rowPassive_fail_level_TB.SuspendLayout();
            this.rowPassiveFollowOn.SuspendLayout();
            this.grpHeater.SuspendLayout();
            this.flpHeater.SuspendLayout();
            this.rowHeaterEnabled.SuspendLayout();
            this.rowHeaterUseBelow.SuspendLayout();
            this.rowHeaterTargetTemperature.SuspendLayout();
            this.rowHeaterForcedReady.SuspendLayout();
            this.grpMiscellaneous.SuspendLayout();
            this.flpMiscellaneous.SuspendLayout();
            this.rowAPDTimeCB.SuspendLayout();
            this.rowSupervisorPinTB.SuspendLayout();
            this.rowOperatorPinTB.SuspendLayout();
            this.rowStatusLEDs.SuspendLayout();
            this.rowTorchActive.SuspendLayout();
            this.rowResult2Digit.SuspendLayout();
            this.rowCalibrationCheck2Digit.SuspendLayout();
            this.grpTemperatureRanges.SuspendLayout();
            this.flpTemperatureRanges.SuspendLayout();
            this.rowCalibrationTemperatureLowerTB.SuspendLayout();
            this.rowOperatingTemperatureLowerTB.SuspendLayout();
            this.grpNotes.SuspendLayout();
            this.flpNotes.SuspendLayout();
            this.rowMemo.SuspendLayout();
            this.Bands.SuspendLayout();
            this.bandsTLP.SuspendLayout();
            this.grpMouthpieceBands.SuspendLayout();
            this.flpMouthpieceBands.SuspendLayout();
            this.rowMouthpieceBand1.SuspendLayout();
            this.flowLayoutMouthpieceBand1.SuspendLayout();
            this.rowMouthpieceBand1Limits.SuspendLayout();
            this.rowMouthpieceBand1Text.SuspendLayout();
            this.rowMouthpieceBand2.SuspendLayout();
            this.flowLayoutMouthpieceBand2.SuspendLayout();
            this.rowMouthpieceBand2Limits.SuspendLayout();
            this.rowMouthpieceBand2Text.SuspendLayout();
            this.rowMouthpieceBand3.SuspendLayout();
            this.flowLayoutMouthpieceBand3.SuspendLayout();
            this.rowMouthpieceBand3Limits.SuspendLayout();
            this.rowMouthpieceBand3Text.SuspendLayout();
            this.rowMouthpieceBand4.SuspendLayout();
            this.flowLayoutMouthpieceBand4.SuspendLayout();
            this.rowMouthpieceBand4Limits.SuspendLayout();
            this.rowMouthpieceBand4Text.SuspendLayout();
            this.grpCupBands.SuspendLayout();
            this.flpCupBands.SuspendLayout();
            this.rowCupBand1.SuspendLayout();
            this.flowLayoutCupBand1.SuspendLayout();
            this.rowCupBand1Limits.SuspendLayout();
            this.rowCupBand1Text.SuspendLayout();
            this.rowCupBand2.SuspendLayout();
            this.flowLayoutCupBand2.SuspendLayout();
            this.rowCupBand2Limits.SuspendLayout();
            this.rowCupBand2Text.SuspendLayout();
            this.rowCupBand3.SuspendLayout();
            this.flowLayoutCupBand3.SuspendLayout();
            this.rowCupBand3Limits.SuspendLayout();
            this.rowCupBand3Text.SuspendLayout();
            this.rowCupBand4.SuspendLayout();
            this.flowLayoutCupBand4.SuspendLayout();
            this.rowCupBand4Limits.SuspendLayout();
            this.rowCupBand4Text.SuspendLayout();
            this.EngineeringTools.SuspendLayout();
            this.engineeringToolsTLP.SuspendLayout();
            this.grpConnection.SuspendLayout();
            this.flpConnection.SuspendLayout();
            this.rowConnectionButtons.SuspendLayout();
            this.rowPowerButtons.SuspendLayout();
            this.rowDebugButtons.SuspendLayout();
            this.rowDebugOptions.SuspendLayout();
            this.rowDebugOptions2.SuspendLayout();
            this.grpRemoteCalibration.SuspendLayout();
            this.flpRemoteCalibration.SuspendLayout();
            this.flpRemoteControlLeg.SuspendLayout();
            this.flpBarometric.SuspendLayout();
            this.rowMSenabled.SuspendLayout();
            this.rowCalibrationUnitsCB.SuspendLayout();
            this.rowCalibrationRatioCB.SuspendLayout();
            this.rowCalibrationSTD.SuspendLayout();
            this.rowRunCalibration.SuspendLayout();
            this.rowFlowCalibration.SuspendLayout();
            this.rowOnline.SuspendLayout();
            this.grpFlashAndDatabase.SuspendLayout();
            this.flpFlashAndDatabase.SuspendLayout();
            this.rowFlashInfo.SuspendLayout();
            this.rowSectorNumTextBox.SuspendLayout();
            this.rowAddServiceRecord.SuspendLayout();
            this.rowServiceMetaData.SuspendLayout();
            this.rowDBMode.SuspendLayout();
            this.rowAutoWriteRequest.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.flpEngineeringInfoPage.SuspendLayout();
            this.rowEngineeringInfoPage.SuspendLayout();
            this.rowEngineeringToolsClockTB.SuspendLayout();
            this.rowTextBox1.SuspendLayout();
            this.grpIncoming.SuspendLayout();
            this.toolStripIncoming.SuspendLayout();
            this.grpDebugOutput.SuspendLayout();
            this.TimeDate.SuspendLayout();
            this.timeDateTLP.SuspendLayout();
            this.grpTimeZone.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.rowTimeZoneCB.SuspendLayout();
            this.rowStandardNameTextBox.SuspendLayout();
            this.rowUtcPosOrNegOffsetTextBox.SuspendLayout();
            this.rowTimeZoneHasDST.SuspendLayout();
            this.rowDstFixedDateBox.SuspendLayout();
            this.rowDstRuleStartBox.SuspendLayout();
            this.rowDstRuleEndBox.SuspendLayout();
            this.rowDstOffsetHours.SuspendLayout();
            this.rowUtcAndDstPosOrNegOffset.SuspendLayout();
            this.grpClocks.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.rowSystemDateTimeTB.SuspendLayout();
            this.rowCustomerLocalTB.SuspendLayout();
            this.rowClockReadTB.SuspendLayout();
            this.grpSetClock.SuspendLayout();
            this.flpSetClock.SuspendLayout();
            this.rowSetTimeZoneAndClock.SuspendLayout();
            this.rowUserSelectedTimeAndDate.SuspendLayout();
            this.rowSendTimeDateReminder.SuspendLayout();
            this.grpReadTimeZone.SuspendLayout();
            this.readTimeZoneInformationPanel.SuspendLayout();
            this.flpReadTimeZone.SuspendLayout();
            this.rowReadTimeZone.SuspendLayout();
            this.Features.SuspendLayout();
            this.featuresTLP.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.flpGPS.SuspendLayout();
            this.rowGPSEnabled.SuspendLayout();
            this.rowUpdateRTCfromGPS.SuspendLayout();
            this.rowRtcMaxDriftFromGps.SuspendLayout();
            this.rowGeoFenceLat_TB.SuspendLayout();
            this.rowGeoFenceLong_TB.SuspendLayout();
            this.grpBluetoothBarometric.SuspendLayout();
            this.flpBluetoothBarometric.SuspendLayout();
            this.rowBluetoothEnabled.SuspendLayout();
            this.rowBarometricCAL.SuspendLayout();
            this.rowBarometricCHC.SuspendLayout();
            this.grpPrinterAndDisplay.SuspendLayout();
            this.flpPrinterAndDisplay.SuspendLayout();
            this.rowDdmmyy_rb.SuspendLayout();
            this.rowDisplayCentigradeRB.SuspendLayout();
            this.rowPrintFuelCellNumber.SuspendLayout();
            this.grpCustomOptions.SuspendLayout();
            this.flpCustomOptions.SuspendLayout();
            this.rowCustomOptions.SuspendLayout();
            this.rowComboBox1.SuspendLayout();
            this.AdvancedSetup.SuspendLayout();
            this.FactorySetUpTLP.SuspendLayout();
            this.grpTemperatureCompensation.SuspendLayout();
            this.flpTemperatureCompensation.SuspendLayout();
            this.flpTCOnOff.SuspendLayout();
            this.rowTCCalibrationUserSelectableRB.SuspendLayout();
            this.rowTCCheckUserSelectableRB.SuspendLayout();
            this.rowWetTemperatureLimitsTB.SuspendLayout();
            this.rowDryTemperatureLimitsTB.SuspendLayout();
            this.grpCurveCoefficients.SuspendLayout();
            this.flpCurveCoefficients.SuspendLayout();
            this.rowWetATB.SuspendLayout();
            this.rowDryATB.SuspendLayout();
            this.grpFuelCell.SuspendLayout();
            this.flpFuelCell.SuspendLayout();
            this.rowVZLevelTB.SuspendLayout();
            this.rowVZMicrogramPerLitreRB.SuspendLayout();
            this.rowPercentageAreaBelowTB.SuspendLayout();
            this.rowSolinoidPushTimelTB.SuspendLayout();
            this.rowClearFC_HG_TB.SuspendLayout();
            this.rowClearFC_HG_CC_TB.SuspendLayout();
            this.rowShortFactorTB.SuspendLayout();
            this.rowFuelCellFlags.SuspendLayout();
            this.rowOffsetOnReadyRB.SuspendLayout();
            this.rowAnalysisAreaRB.SuspendLayout();
            this.grpStability.SuspendLayout();
            this.flpStability.SuspendLayout();
            this.rowStabilityPeriodMsTB.SuspendLayout();
            this.rowStabilityPeriodMsLowTempeartureTB.SuspendLayout();
            this.rowStabilityPeriodTemperatureSettingMsTB.SuspendLayout();
            this.rowStabilityPeriodTemperatureSettingMsMirrorTB.SuspendLayout();
            this.MinimumCellTimeGroupBox.SuspendLayout();
            this.flowLayoutPanel95.SuspendLayout();
            this.rowMinCellPeriod_FactorTB.SuspendLayout();
            this.rowMinCellPeriod_ConstantTB.SuspendLayout();
            this.grpAdvancedMiscellaneous.SuspendLayout();
            this.flowLayoutPanel92.SuspendLayout();
            this.rowSuckBackLevelTB.SuspendLayout();
            this.rowAutoRepeatTestEnable.SuspendLayout();
            this.rowAutoPauseDelayTB.SuspendLayout();
            this.rowFactoryOn.SuspendLayout();
            this.rowHoldTimeBeforeFix.SuspendLayout();
            this.rowNumberOfPrints.SuspendLayout();
            this.nPointCurveTab.SuspendLayout();
            this.nPointCurveTLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_9)).BeginInit();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.BackgroundImage = global::Support_900.Properties.Resources.G_25_large_default;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.ConfigurationTabControl);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Name = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // ConfigurationTabControl
            // 
            this.ConfigurationTabControl.Controls.Add(this.simpleConfiguration);
            this.ConfigurationTabControl.Controls.Add(this.Bands);
            this.ConfigurationTabControl.Controls.Add(this.EngineeringTools);
            this.ConfigurationTabControl.Controls.Add(this.TimeDate);
            this.ConfigurationTabControl.Controls.Add(this.Features);
            this.ConfigurationTabControl.Controls.Add(this.AdvancedSetup);
            this.ConfigurationTabControl.Controls.Add(this.nPointCurveTab);
            this.ConfigurationTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigurationTabControl.Name = "ConfigurationTabControl";
            this.ConfigurationTabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.ConfigurationTabControl_Selecting);
            // 
            // simpleConfiguration
            // 
            this.simpleConfiguration.AutoScroll = true;
            this.simpleConfiguration.Controls.Add(this.SimpleSetUpTLP);
            this.simpleConfiguration.Name = "simpleConfiguration";
            this.simpleConfiguration.Text = "Simple Configuration";
            this.simpleConfiguration.UseVisualStyleBackColor = true;
            // 
            // SimpleSetUpTLP
            // 
            this.SimpleSetUpTLP.AutoSize = true;
            this.SimpleSetUpTLP.ColumnCount = 2;
            this.SimpleSetUpTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 470F));
            this.SimpleSetUpTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 341F));
            this.SimpleSetUpTLP.Controls.Add(this.grpUnits, 0, 0);
            this.SimpleSetUpTLP.Controls.Add(this.groupBox26, 1, 0);
            this.SimpleSetUpTLP.Controls.Add(this.groupBox20, 0, 1);
            this.SimpleSetUpTLP.Controls.Add(this.grpCupTest, 1, 1);
            this.SimpleSetUpTLP.Controls.Add(this.grpPassiveTest, 0, 2);
            this.SimpleSetUpTLP.Controls.Add(this.grpHeater, 1, 2);
            this.SimpleSetUpTLP.Controls.Add(this.grpMiscellaneous, 0, 3);
            this.SimpleSetUpTLP.Controls.Add(this.grpTemperatureRanges, 1, 3);
            this.SimpleSetUpTLP.Controls.Add(this.grpNotes, 0, 4);
            this.SimpleSetUpTLP.Location = new System.Drawing.Point(0, 0);
            this.SimpleSetUpTLP.Name = "SimpleSetUpTLP";
            this.SimpleSetUpTLP.RowCount = 5;
            this.SimpleSetUpTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.SimpleSetUpTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 224F));
            this.SimpleSetUpTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 176F));
            this.SimpleSetUpTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 241F));
            this.SimpleSetUpTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.SimpleSetUpTLP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SimpleSetUpTLP_MouseDown);
            this.SimpleSetUpTLP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SimpleSetUpTLP_MouseMove);
            this.SimpleSetUpTLP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SimpleSetUpTLP_MouseUp);
            // 
            // grpUnits
            // 
            this.grpUnits.Controls.Add(this.flpUnits);
            this.grpUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpUnits.Name = "grpUnits";
            this.grpUnits.Text = "Units";
            // 
            // flpUnits
            // 
            this.flpUnits.AutoScroll = true;
            this.flpUnits.Controls.Add(this.rowUnitsCB);
            this.flpUnits.Controls.Add(this.rowRatioCB);
            this.flpUnits.Controls.Add(this.rowMaskTB);
            this.flpUnits.Controls.Add(this.rowStandardValue);
            this.flpUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpUnits.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpUnits.Name = "flpUnits";
            this.flpUnits.WrapContents = false;
            // 
            // rowUnitsCB
            // 
            this.rowUnitsCB.AutoSize = true;
            this.rowUnitsCB.Controls.Add(this.lblUnitsCB);
            this.rowUnitsCB.Controls.Add(this.UnitsCB);
            this.rowUnitsCB.Margin = new System.Windows.Forms.Padding(0);
            this.rowUnitsCB.Name = "rowUnitsCB";
            this.rowUnitsCB.WrapContents = false;
            // 
            // lblUnitsCB
            // 
            this.lblUnitsCB.AutoSize = true;
            this.lblUnitsCB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblUnitsCB.MinimumSize = new System.Drawing.Size(144, 0);
            this.lblUnitsCB.Name = "lblUnitsCB";
            this.lblUnitsCB.Text = "Units:";
            // 
            // UnitsCB
            // 
            this.UnitsCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UnitsCB.Items.AddRange(new object[] {
            "TIB",
            "promille",
            "ug/100ml",
            "mg/l",
            "g/l",
            "ug/l",
            "US permissive",
            "Qld permissive",
            "NSW permissive"});
            this.UnitsCB.Name = "UnitsCB";
            this.UnitsCB.Size = new System.Drawing.Size(130, 21);
            this.UnitsCB.SelectedIndexChanged += new System.EventHandler(this.UnitsCB_SelectedIndexChanged);
            // 
            // rowRatioCB
            // 
            this.rowRatioCB.AutoSize = true;
            this.rowRatioCB.Controls.Add(this.lblRatioCB);
            this.rowRatioCB.Controls.Add(this.RatioCB);
            this.rowRatioCB.Margin = new System.Windows.Forms.Padding(0);
            this.rowRatioCB.Name = "rowRatioCB";
            this.rowRatioCB.WrapContents = false;
            // 
            // lblRatioCB
            // 
            this.lblRatioCB.AutoSize = true;
            this.lblRatioCB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblRatioCB.MinimumSize = new System.Drawing.Size(144, 0);
            this.lblRatioCB.Name = "lblRatioCB";
            this.lblRatioCB.Text = "Blood/breath ratio:";
            // 
            // RatioCB
            // 
            this.RatioCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RatioCB.Items.AddRange(new object[] {
            "2000",
            "2100",
            "2300"});
            this.RatioCB.Name = "RatioCB";
            this.RatioCB.Size = new System.Drawing.Size(80, 21);
            // 
            // rowMaskTB
            // 
            this.rowMaskTB.AutoSize = true;
            this.rowMaskTB.Controls.Add(this.lblMaskTB);
            this.rowMaskTB.Controls.Add(this.MaskTB);
            this.rowMaskTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowMaskTB.Name = "rowMaskTB";
            this.rowMaskTB.WrapContents = false;
            // 
            // lblMaskTB
            // 
            this.lblMaskTB.AutoSize = true;
            this.lblMaskTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMaskTB.MinimumSize = new System.Drawing.Size(144, 0);
            this.lblMaskTB.Name = "lblMaskTB";
            this.lblMaskTB.Text = "Mask:";
            // 
            // MaskTB
            // 
            this.MaskTB.Name = "MaskTB";
            this.MaskTB.Size = new System.Drawing.Size(60, 20);
            this.MaskTB.Leave += new System.EventHandler(this.MaskTB_Leave_1);
            this.MaskTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MaskTB_KeyPress);
            this.MaskTB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MaskTB_MouseClick);
            this.MaskTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskTB_MouseDown);
            // 
            // rowStandardValue
            // 
            this.rowStandardValue.AutoSize = true;
            this.rowStandardValue.Controls.Add(this.lblStandardValue);
            this.rowStandardValue.Controls.Add(this.StandardValue);
            this.rowStandardValue.Margin = new System.Windows.Forms.Padding(0);
            this.rowStandardValue.Name = "rowStandardValue";
            this.rowStandardValue.WrapContents = false;
            // 
            // lblStandardValue
            // 
            this.lblStandardValue.AutoSize = true;
            this.lblStandardValue.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblStandardValue.MinimumSize = new System.Drawing.Size(144, 0);
            this.lblStandardValue.Name = "lblStandardValue";
            this.lblStandardValue.Text = "Calibration standard:";
            // 
            // StandardValue
            // 
            this.StandardValue.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.StandardValue.Name = "StandardValue";
            this.StandardValue.Size = new System.Drawing.Size(80, 20);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.flpService);
            this.groupBox26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Text = "Service";
            this.groupBox26.Enter += new System.EventHandler(this.groupBox26_Enter);
            // 
            // flpService
            // 
            this.flpService.AutoScroll = true;
            this.flpService.Controls.Add(this.rowServicePeriodTB);
            this.flpService.Controls.Add(this.rowServiceOff);
            this.flpService.Controls.Add(this.flpServiceReset);
            this.flpService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpService.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpService.Name = "flpService";
            this.flpService.WrapContents = false;
            // 
            // rowServicePeriodTB
            // 
            this.rowServicePeriodTB.AutoSize = true;
            this.rowServicePeriodTB.Controls.Add(this.lblServicePeriodTB);
            this.rowServicePeriodTB.Controls.Add(this.ServicePeriodTB);
            this.rowServicePeriodTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowServicePeriodTB.Name = "rowServicePeriodTB";
            this.rowServicePeriodTB.WrapContents = false;
            // 
            // lblServicePeriodTB
            // 
            this.lblServicePeriodTB.AutoSize = true;
            this.lblServicePeriodTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblServicePeriodTB.MinimumSize = new System.Drawing.Size(151, 0);
            this.lblServicePeriodTB.Name = "lblServicePeriodTB";
            this.lblServicePeriodTB.Text = "Service period (days):";
            // 
            // ServicePeriodTB
            // 
            this.ServicePeriodTB.Name = "ServicePeriodTB";
            this.ServicePeriodTB.Size = new System.Drawing.Size(60, 20);
            this.ServicePeriodTB.Leave += new System.EventHandler(this.ServicePeriodTB_Leave_1);
            // 
            // rowServiceOff
            // 
            this.rowServiceOff.AutoSize = true;
            this.rowServiceOff.Controls.Add(this.ServiceOffCB);
            this.rowServiceOff.Margin = new System.Windows.Forms.Padding(0);
            this.rowServiceOff.Name = "rowServiceOff";
            this.rowServiceOff.WrapContents = false;
            // 
            // ServiceOffCB
            // 
            this.ServiceOffCB.AutoSize = true;
            this.ServiceOffCB.Name = "ServiceOffCB";
            this.ServiceOffCB.Text = "Service reminder off";
            this.ServiceOffCB.CheckedChanged += new System.EventHandler(this.ServiceOffCB_CheckedChanged_1);
            // 
            // flpServiceReset
            // 
            this.flpServiceReset.AutoSize = true;
            this.flpServiceReset.Controls.Add(this.serviceResetByCheckRB);
            this.flpServiceReset.Controls.Add(this.serviceResetByCalibrationRB);
            this.flpServiceReset.Margin = new System.Windows.Forms.Padding(0);
            this.flpServiceReset.Name = "flpServiceReset";
            this.flpServiceReset.WrapContents = false;
            // 
            // serviceResetByCheckRB
            // 
            this.serviceResetByCheckRB.AutoSize = true;
            this.serviceResetByCheckRB.Checked = true;
            this.serviceResetByCheckRB.Name = "serviceResetByCheckRB";
            this.serviceResetByCheckRB.Text = "Reset by check";
            this.serviceResetByCheckRB.CheckedChanged += new System.EventHandler(this.serviceResetByCheckRB_CheckedChanged);
            // 
            // serviceResetByCalibrationRB
            // 
            this.serviceResetByCalibrationRB.AutoSize = true;
            this.serviceResetByCalibrationRB.Name = "serviceResetByCalibrationRB";
            this.serviceResetByCalibrationRB.Text = "Reset by calibration";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.flpMouthpieceTest);
            this.groupBox20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Text = "Mouthpiece test";
            this.groupBox20.Enter += new System.EventHandler(this.groupBox20_Enter);
            // 
            // flpMouthpieceTest
            // 
            this.flpMouthpieceTest.AutoScroll = true;
            this.flpMouthpieceTest.Controls.Add(this.rowMouthpieceOnStart);
            this.flpMouthpieceTest.Controls.Add(this.rowBracTriggerFlowTB);
            this.flpMouthpieceTest.Controls.Add(this.rowBracDiscardVolumeTB);
            this.flpMouthpieceTest.Controls.Add(this.rowBracFlowDropTB);
            this.flpMouthpieceTest.Controls.Add(this.rowBracLowFlowTB);
            this.flpMouthpieceTest.Controls.Add(this.rowBracDeratingTB);
            this.flpMouthpieceTest.Controls.Add(this.rowBracManualSampling);
            this.flpMouthpieceTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpMouthpieceTest.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpMouthpieceTest.Name = "flpMouthpieceTest";
            this.flpMouthpieceTest.WrapContents = false;
            // 
            // rowMouthpieceOnStart
            // 
            this.rowMouthpieceOnStart.AutoSize = true;
            this.rowMouthpieceOnStart.Controls.Add(this.mouthpieceOnStartCheckBox);
            this.rowMouthpieceOnStart.Margin = new System.Windows.Forms.Padding(0);
            this.rowMouthpieceOnStart.Name = "rowMouthpieceOnStart";
            this.rowMouthpieceOnStart.WrapContents = false;
            // 
            // mouthpieceOnStartCheckBox
            // 
            this.mouthpieceOnStartCheckBox.AutoSize = true;
            this.mouthpieceOnStartCheckBox.Name = "mouthpieceOnStartCheckBox";
            this.mouthpieceOnStartCheckBox.Text = "Start in test";
            this.mouthpieceOnStartCheckBox.CheckedChanged += new System.EventHandler(this.mouthpieceOnStartCheckBox_CheckedChanged);
            // 
            // rowBracTriggerFlowTB
            // 
            this.rowBracTriggerFlowTB.AutoSize = true;
            this.rowBracTriggerFlowTB.Controls.Add(this.lblBracTriggerFlowTB);
            this.rowBracTriggerFlowTB.Controls.Add(this.bracTriggerFlowTB);
            this.rowBracTriggerFlowTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowBracTriggerFlowTB.Name = "rowBracTriggerFlowTB";
            this.rowBracTriggerFlowTB.WrapContents = false;
            // 
            // lblBracTriggerFlowTB
            // 
            this.lblBracTriggerFlowTB.AutoSize = true;
            this.lblBracTriggerFlowTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBracTriggerFlowTB.MinimumSize = new System.Drawing.Size(105, 0);
            this.lblBracTriggerFlowTB.Name = "lblBracTriggerFlowTB";
            this.lblBracTriggerFlowTB.Text = "Trigger flow:";
            // 
            // bracTriggerFlowTB
            // 
            this.bracTriggerFlowTB.Name = "bracTriggerFlowTB";
            this.bracTriggerFlowTB.Size = new System.Drawing.Size(60, 20);
            this.bracTriggerFlowTB.Leave += new System.EventHandler(this.bracTriggerFlowTB_Leave);
            // 
            // rowBracDiscardVolumeTB
            // 
            this.rowBracDiscardVolumeTB.AutoSize = true;
            this.rowBracDiscardVolumeTB.Controls.Add(this.lblBracDiscardVolumeTB);
            this.rowBracDiscardVolumeTB.Controls.Add(this.bracDiscardVolumeTB);
            this.rowBracDiscardVolumeTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowBracDiscardVolumeTB.Name = "rowBracDiscardVolumeTB";
            this.rowBracDiscardVolumeTB.WrapContents = false;
            // 
            // lblBracDiscardVolumeTB
            // 
            this.lblBracDiscardVolumeTB.AutoSize = true;
            this.lblBracDiscardVolumeTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBracDiscardVolumeTB.MinimumSize = new System.Drawing.Size(105, 0);
            this.lblBracDiscardVolumeTB.Name = "lblBracDiscardVolumeTB";
            this.lblBracDiscardVolumeTB.Text = "Discard volume:";
            // 
            // bracDiscardVolumeTB
            // 
            this.bracDiscardVolumeTB.Name = "bracDiscardVolumeTB";
            this.bracDiscardVolumeTB.Size = new System.Drawing.Size(60, 20);
            this.bracDiscardVolumeTB.Leave += new System.EventHandler(this.bracDiscardVolumeTB_Leave);
            // 
            // rowBracFlowDropTB
            // 
            this.rowBracFlowDropTB.AutoSize = true;
            this.rowBracFlowDropTB.Controls.Add(this.lblBracFlowDropTB);
            this.rowBracFlowDropTB.Controls.Add(this.bracFlowDropTB);
            this.rowBracFlowDropTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowBracFlowDropTB.Name = "rowBracFlowDropTB";
            this.rowBracFlowDropTB.WrapContents = false;
            // 
            // lblBracFlowDropTB
            // 
            this.lblBracFlowDropTB.AutoSize = true;
            this.lblBracFlowDropTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBracFlowDropTB.MinimumSize = new System.Drawing.Size(105, 0);
            this.lblBracFlowDropTB.Name = "lblBracFlowDropTB";
            this.lblBracFlowDropTB.Text = "Flow drop (%):";
            // 
            // bracFlowDropTB
            // 
            this.bracFlowDropTB.Name = "bracFlowDropTB";
            this.bracFlowDropTB.Size = new System.Drawing.Size(60, 20);
            this.bracFlowDropTB.Leave += new System.EventHandler(this.bracFlowDropTB_Leave);
            // 
            // rowBracLowFlowTB
            // 
            this.rowBracLowFlowTB.AutoSize = true;
            this.rowBracLowFlowTB.Controls.Add(this.lblBracLowFlowTB);
            this.rowBracLowFlowTB.Controls.Add(this.bracLowFlowTB);
            this.rowBracLowFlowTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowBracLowFlowTB.Name = "rowBracLowFlowTB";
            this.rowBracLowFlowTB.WrapContents = false;
            // 
            // lblBracLowFlowTB
            // 
            this.lblBracLowFlowTB.AutoSize = true;
            this.lblBracLowFlowTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBracLowFlowTB.MinimumSize = new System.Drawing.Size(105, 0);
            this.lblBracLowFlowTB.Name = "lblBracLowFlowTB";
            this.lblBracLowFlowTB.Text = "Low flow:";
            // 
            // bracLowFlowTB
            // 
            this.bracLowFlowTB.Name = "bracLowFlowTB";
            this.bracLowFlowTB.Size = new System.Drawing.Size(60, 20);
            this.bracLowFlowTB.Leave += new System.EventHandler(this.bracLowFlowTB_Leave);
            // 
            // rowBracDeratingTB
            // 
            this.rowBracDeratingTB.AutoSize = true;
            this.rowBracDeratingTB.Controls.Add(this.lblBracDeratingTB);
            this.rowBracDeratingTB.Controls.Add(this.bracDeratingTB);
            this.rowBracDeratingTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowBracDeratingTB.Name = "rowBracDeratingTB";
            this.rowBracDeratingTB.WrapContents = false;
            // 
            // lblBracDeratingTB
            // 
            this.lblBracDeratingTB.AutoSize = true;
            this.lblBracDeratingTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBracDeratingTB.MinimumSize = new System.Drawing.Size(105, 0);
            this.lblBracDeratingTB.Name = "lblBracDeratingTB";
            this.lblBracDeratingTB.Text = "Derating:";
            // 
            // bracDeratingTB
            // 
            this.bracDeratingTB.Name = "bracDeratingTB";
            this.bracDeratingTB.Size = new System.Drawing.Size(60, 20);
            this.bracDeratingTB.Leave += new System.EventHandler(this.DeratingTB_Leave);
            // 
            // rowBracManualSampling
            // 
            this.rowBracManualSampling.AutoSize = true;
            this.rowBracManualSampling.Controls.Add(this.bracManualSamplingCB);
            this.rowBracManualSampling.Margin = new System.Windows.Forms.Padding(0);
            this.rowBracManualSampling.Name = "rowBracManualSampling";
            this.rowBracManualSampling.WrapContents = false;
            // 
            // bracManualSamplingCB
            // 
            this.bracManualSamplingCB.AutoSize = true;
            this.bracManualSamplingCB.Name = "bracManualSamplingCB";
            this.bracManualSamplingCB.Text = "Manual sampling";
            // 
            // grpCupTest
            // 
            this.grpCupTest.Controls.Add(this.flpCupTest);
            this.grpCupTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCupTest.Name = "grpCupTest";
            this.grpCupTest.Text = "Cup test";
            // 
            // flpCupTest
            // 
            this.flpCupTest.AutoScroll = true;
            this.flpCupTest.Controls.Add(this.rowCupTestOn);
            this.flpCupTest.Controls.Add(this.rowZtTriggerFlowTB);
            this.flpCupTest.Controls.Add(this.rowZtDiscardVolumeTB);
            this.flpCupTest.Controls.Add(this.rowZtFlowDropTB);
            this.flpCupTest.Controls.Add(this.rowZtLowFlowTB);
            this.flpCupTest.Controls.Add(this.rowZtCupFactor);
            this.flpCupTest.Controls.Add(this.rowZtManualSampling);
            this.flpCupTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCupTest.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpCupTest.Name = "flpCupTest";
            this.flpCupTest.WrapContents = false;
            // 
            // rowCupTestOn
            // 
            this.rowCupTestOn.AutoSize = true;
            this.rowCupTestOn.Controls.Add(this.cupTestOnCheckBox);
            this.rowCupTestOn.Margin = new System.Windows.Forms.Padding(0);
            this.rowCupTestOn.Name = "rowCupTestOn";
            this.rowCupTestOn.WrapContents = false;
            // 
            // cupTestOnCheckBox
            // 
            this.cupTestOnCheckBox.AutoSize = true;
            this.cupTestOnCheckBox.Name = "cupTestOnCheckBox";
            this.cupTestOnCheckBox.Text = "Cup test enabled";
            // 
            // rowZtTriggerFlowTB
            // 
            this.rowZtTriggerFlowTB.AutoSize = true;
            this.rowZtTriggerFlowTB.Controls.Add(this.lblZtTriggerFlowTB);
            this.rowZtTriggerFlowTB.Controls.Add(this.ztTriggerFlowTB);
            this.rowZtTriggerFlowTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowZtTriggerFlowTB.Name = "rowZtTriggerFlowTB";
            this.rowZtTriggerFlowTB.WrapContents = false;
            // 
            // lblZtTriggerFlowTB
            // 
            this.lblZtTriggerFlowTB.AutoSize = true;
            this.lblZtTriggerFlowTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblZtTriggerFlowTB.MinimumSize = new System.Drawing.Size(105, 0);
            this.lblZtTriggerFlowTB.Name = "lblZtTriggerFlowTB";
            this.lblZtTriggerFlowTB.Text = "Trigger flow:";
            // 
            // ztTriggerFlowTB
            // 
            this.ztTriggerFlowTB.Name = "ztTriggerFlowTB";
            this.ztTriggerFlowTB.Size = new System.Drawing.Size(60, 20);
            this.ztTriggerFlowTB.Leave += new System.EventHandler(this.ztTriggerFlowTB_Leave_1);
            // 
            // rowZtDiscardVolumeTB
            // 
            this.rowZtDiscardVolumeTB.AutoSize = true;
            this.rowZtDiscardVolumeTB.Controls.Add(this.lblZtDiscardVolumeTB);
            this.rowZtDiscardVolumeTB.Controls.Add(this.ztDiscardVolumeTB);
            this.rowZtDiscardVolumeTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowZtDiscardVolumeTB.Name = "rowZtDiscardVolumeTB";
            this.rowZtDiscardVolumeTB.WrapContents = false;
            // 
            // lblZtDiscardVolumeTB
            // 
            this.lblZtDiscardVolumeTB.AutoSize = true;
            this.lblZtDiscardVolumeTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblZtDiscardVolumeTB.MinimumSize = new System.Drawing.Size(105, 0);
            this.lblZtDiscardVolumeTB.Name = "lblZtDiscardVolumeTB";
            this.lblZtDiscardVolumeTB.Text = "Discard volume:";
            // 
            // ztDiscardVolumeTB
            // 
            this.ztDiscardVolumeTB.Name = "ztDiscardVolumeTB";
            this.ztDiscardVolumeTB.Size = new System.Drawing.Size(60, 20);
            this.ztDiscardVolumeTB.Leave += new System.EventHandler(this.ztDiscardVolumeTB_Leave_1);
            // 
            // rowZtFlowDropTB
            // 
            this.rowZtFlowDropTB.AutoSize = true;
            this.rowZtFlowDropTB.Controls.Add(this.lblZtFlowDropTB);
            this.rowZtFlowDropTB.Controls.Add(this.ztFlowDropTB);
            this.rowZtFlowDropTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowZtFlowDropTB.Name = "rowZtFlowDropTB";
            this.rowZtFlowDropTB.WrapContents = false;
            // 
            // lblZtFlowDropTB
            // 
            this.lblZtFlowDropTB.AutoSize = true;
            this.lblZtFlowDropTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblZtFlowDropTB.MinimumSize = new System.Drawing.Size(105, 0);
            this.lblZtFlowDropTB.Name = "lblZtFlowDropTB";
            this.lblZtFlowDropTB.Text = "Flow drop (%):";
            // 
            // ztFlowDropTB
            // 
            this.ztFlowDropTB.Name = "ztFlowDropTB";
            this.ztFlowDropTB.Size = new System.Drawing.Size(60, 20);
            this.ztFlowDropTB.Leave += new System.EventHandler(this.ztFlowDropTB_Leave_1);
            // 
            // rowZtLowFlowTB
            // 
            this.rowZtLowFlowTB.AutoSize = true;
            this.rowZtLowFlowTB.Controls.Add(this.lblZtLowFlowTB);
            this.rowZtLowFlowTB.Controls.Add(this.ztLowFlowTB);
            this.rowZtLowFlowTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowZtLowFlowTB.Name = "rowZtLowFlowTB";
            this.rowZtLowFlowTB.WrapContents = false;
            // 
            // lblZtLowFlowTB
            // 
            this.lblZtLowFlowTB.AutoSize = true;
            this.lblZtLowFlowTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblZtLowFlowTB.MinimumSize = new System.Drawing.Size(105, 0);
            this.lblZtLowFlowTB.Name = "lblZtLowFlowTB";
            this.lblZtLowFlowTB.Text = "Low flow:";
            // 
            // ztLowFlowTB
            // 
            this.ztLowFlowTB.Name = "ztLowFlowTB";
            this.ztLowFlowTB.Size = new System.Drawing.Size(60, 20);
            this.ztLowFlowTB.Leave += new System.EventHandler(this.ztLowFlowTB_Leave_1);
            // 
            // rowZtCupFactor
            // 
            this.rowZtCupFactor.AutoSize = true;
            this.rowZtCupFactor.Controls.Add(this.label7);
            this.rowZtCupFactor.Controls.Add(this.ztCupFactor);
            this.rowZtCupFactor.Margin = new System.Windows.Forms.Padding(0);
            this.rowZtCupFactor.Name = "rowZtCupFactor";
            this.rowZtCupFactor.WrapContents = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label7.MinimumSize = new System.Drawing.Size(105, 0);
            this.label7.Name = "label7";
            this.label7.Text = "Cup factor:";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // ztCupFactor
            // 
            this.ztCupFactor.Name = "ztCupFactor";
            this.ztCupFactor.Size = new System.Drawing.Size(60, 20);
            this.ztCupFactor.Leave += new System.EventHandler(this.ztCupFactor_Leave_1);
            // 
            // rowZtManualSampling
            // 
            this.rowZtManualSampling.AutoSize = true;
            this.rowZtManualSampling.Controls.Add(this.ztManualSamplingCB);
            this.rowZtManualSampling.Margin = new System.Windows.Forms.Padding(0);
            this.rowZtManualSampling.Name = "rowZtManualSampling";
            this.rowZtManualSampling.WrapContents = false;
            // 
            // ztManualSamplingCB
            // 
            this.ztManualSamplingCB.AutoSize = true;
            this.ztManualSamplingCB.Name = "ztManualSamplingCB";
            this.ztManualSamplingCB.Text = "Manual sampling";
            this.ztManualSamplingCB.CheckedChanged += new System.EventHandler(this.ztManualSamplingCB_CheckedChanged);
            // 
            // grpPassiveTest
            // 
            this.grpPassiveTest.Controls.Add(this.flowLayoutPanel80);
            this.grpPassiveTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPassiveTest.Name = "grpPassiveTest";
            this.grpPassiveTest.Text = "Passive test";
            // 
            // flowLayoutPanel80
            // 
            this.flowLayoutPanel80.AutoScroll = true;
            this.flowLayoutPanel80.Controls.Add(this.rowPassiveTestOn);
            this.flowLayoutPanel80.Controls.Add(this.passiveAorB_flowLayoutPanel);
            this.flowLayoutPanel80.Controls.Add(this.rowPassive_N_TB);
            this.flowLayoutPanel80.Controls.Add(this.rowPassive_fail_level_TB);
            this.flowLayoutPanel80.Controls.Add(this.rowPassiveFollowOn);
            this.flowLayoutPanel80.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel80.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel80.Name = "flowLayoutPanel80";
            this.flowLayoutPanel80.WrapContents = false;
            this.flowLayoutPanel80.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel80_Paint);
            // 
            // rowPassiveTestOn
            // 
            this.rowPassiveTestOn.AutoSize = true;
            this.rowPassiveTestOn.Controls.Add(this.passiveTestOnCheckBox);
            this.rowPassiveTestOn.Margin = new System.Windows.Forms.Padding(0);
            this.rowPassiveTestOn.Name = "rowPassiveTestOn";
            this.rowPassiveTestOn.WrapContents = false;
            // 
            // passiveTestOnCheckBox
            // 
            this.passiveTestOnCheckBox.AutoSize = true;
            this.passiveTestOnCheckBox.Name = "passiveTestOnCheckBox";
            this.passiveTestOnCheckBox.Text = "Passive test enabled";
            // 
            // passiveAorB_flowLayoutPanel
            // 
            this.passiveAorB_flowLayoutPanel.AutoSize = true;
            this.passiveAorB_flowLayoutPanel.Controls.Add(this.passive_A_RadioButton);
            this.passiveAorB_flowLayoutPanel.Controls.Add(this.passive_B_RadioButton);
            this.passiveAorB_flowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.passiveAorB_flowLayoutPanel.Name = "passiveAorB_flowLayoutPanel";
            this.passiveAorB_flowLayoutPanel.WrapContents = false;
            this.passiveAorB_flowLayoutPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.passiveAorB_flowLayoutPanel_Paint);
            // 
            // passive_A_RadioButton
            // 
            this.passive_A_RadioButton.AutoSize = true;
            this.passive_A_RadioButton.Checked = true;
            this.passive_A_RadioButton.Name = "passive_A_RadioButton";
            this.passive_A_RadioButton.Text = "A: N samples, then analyse";
            // 
            // passive_B_RadioButton
            // 
            this.passive_B_RadioButton.AutoSize = true;
            this.passive_B_RadioButton.Name = "passive_B_RadioButton";
            this.passive_B_RadioButton.Text = "B: sample and analyse N times";
            // 
            // rowPassive_N_TB
            // 
            this.rowPassive_N_TB.AutoSize = true;
            this.rowPassive_N_TB.Controls.Add(this.lblPassive_N_TB);
            this.rowPassive_N_TB.Controls.Add(this.passive_N_TB);
            this.rowPassive_N_TB.Margin = new System.Windows.Forms.Padding(0);
            this.rowPassive_N_TB.Name = "rowPassive_N_TB";
            this.rowPassive_N_TB.WrapContents = false;
            // 
            // lblPassive_N_TB
            // 
            this.lblPassive_N_TB.AutoSize = true;
            this.lblPassive_N_TB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblPassive_N_TB.MinimumSize = new System.Drawing.Size(151, 0);
            this.lblPassive_N_TB.Name = "lblPassive_N_TB";
            this.lblPassive_N_TB.Text = "Number of samples (N):";
            // 
            // passive_N_TB
            // 
            this.passive_N_TB.Name = "passive_N_TB";
            this.passive_N_TB.Size = new System.Drawing.Size(60, 20);
            // 
            // rowPassive_fail_level_TB
            // 
            this.rowPassive_fail_level_TB.AutoSize = true;
            this.rowPassive_fail_level_TB.Controls.Add(this.label47);
            this.rowPassive_fail_level_TB.Controls.Add(this.passive_fail_level_TB);
            this.rowPassive_fail_level_TB.Margin = new System.Windows.Forms.Padding(0);
            this.rowPassive_fail_level_TB.Name = "rowPassive_fail_level_TB";
            this.rowPassive_fail_level_TB.WrapContents = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label47.MinimumSize = new System.Drawing.Size(151, 0);
            this.label47.Name = "label47";
            this.label47.Text = "Fail level:";
            this.label47.Click += new System.EventHandler(this.label47_Click);
            // 
            // passive_fail_level_TB
            // 
            this.passive_fail_level_TB.Name = "passive_fail_level_TB";
            this.passive_fail_level_TB.Size = new System.Drawing.Size(60, 20);
            // 
            // rowPassiveFollowOn
            // 
            this.rowPassiveFollowOn.AutoSize = true;
            this.rowPassiveFollowOn.Controls.Add(this.PassiveFollowOnTickBox);
            this.rowPassiveFollowOn.Margin = new System.Windows.Forms.Padding(0);
            this.rowPassiveFollowOn.Name = "rowPassiveFollowOn";
            this.rowPassiveFollowOn.WrapContents = false;
            // 
            // PassiveFollowOnTickBox
            // 
            this.PassiveFollowOnTickBox.AutoSize = true;
            this.PassiveFollowOnTickBox.Name = "PassiveFollowOnTickBox";
            this.PassiveFollowOnTickBox.Text = "On fail, do a mouthpiece test";
            // 
            // grpHeater
            // 
            this.grpHeater.Controls.Add(this.flpHeater);
            this.grpHeater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpHeater.Name = "grpHeater";
            this.grpHeater.Text = "Heater";
            // 
            // flpHeater
            // 
            this.flpHeater.AutoScroll = true;
            this.flpHeater.Controls.Add(this.rowHeaterEnabled);
            this.flpHeater.Controls.Add(this.rowHeaterUseBelow);
            this.flpHeater.Controls.Add(this.rowHeaterTargetTemperature);
            this.flpHeater.Controls.Add(this.rowHeaterForcedReady);
            this.flpHeater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeater.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHeater.Name = "flpHeater";
            this.flpHeater.WrapContents = false;
            // 
            // rowHeaterEnabled
            // 
            this.rowHeaterEnabled.AutoSize = true;
            this.rowHeaterEnabled.Controls.Add(this.HeaterEnabled);
            this.rowHeaterEnabled.Margin = new System.Windows.Forms.Padding(0);
            this.rowHeaterEnabled.Name = "rowHeaterEnabled";
            this.rowHeaterEnabled.WrapContents = false;
            // 
            // HeaterEnabled
            // 
            this.HeaterEnabled.AutoSize = true;
            this.HeaterEnabled.Name = "HeaterEnabled";
            this.HeaterEnabled.Text = "Heater enabled";
            // 
            // rowHeaterUseBelow
            // 
            this.rowHeaterUseBelow.AutoSize = true;
            this.rowHeaterUseBelow.Controls.Add(this.lblHeaterUseBelow);
            this.rowHeaterUseBelow.Controls.Add(this.HeaterUseBelow);
            this.rowHeaterUseBelow.Margin = new System.Windows.Forms.Padding(0);
            this.rowHeaterUseBelow.Name = "rowHeaterUseBelow";
            this.rowHeaterUseBelow.WrapContents = false;
            // 
            // lblHeaterUseBelow
            // 
            this.lblHeaterUseBelow.AutoSize = true;
            this.lblHeaterUseBelow.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblHeaterUseBelow.MinimumSize = new System.Drawing.Size(164, 0);
            this.lblHeaterUseBelow.Name = "lblHeaterUseBelow";
            this.lblHeaterUseBelow.Text = "Use below (°C):";
            // 
            // HeaterUseBelow
            // 
            this.HeaterUseBelow.Name = "HeaterUseBelow";
            this.HeaterUseBelow.Size = new System.Drawing.Size(60, 20);
            this.HeaterUseBelow.Leave += new System.EventHandler(this.HeaterUseBelow_Leave);
            // 
            // rowHeaterTargetTemperature
            // 
            this.rowHeaterTargetTemperature.AutoSize = true;
            this.rowHeaterTargetTemperature.Controls.Add(this.lblHeaterTargetTemperature);
            this.rowHeaterTargetTemperature.Controls.Add(this.HeaterTargetTemperature);
            this.rowHeaterTargetTemperature.Margin = new System.Windows.Forms.Padding(0);
            this.rowHeaterTargetTemperature.Name = "rowHeaterTargetTemperature";
            this.rowHeaterTargetTemperature.WrapContents = false;
            // 
            // lblHeaterTargetTemperature
            // 
            this.lblHeaterTargetTemperature.AutoSize = true;
            this.lblHeaterTargetTemperature.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblHeaterTargetTemperature.MinimumSize = new System.Drawing.Size(164, 0);
            this.lblHeaterTargetTemperature.Name = "lblHeaterTargetTemperature";
            this.lblHeaterTargetTemperature.Text = "Target temperature (°C):";
            // 
            // HeaterTargetTemperature
            // 
            this.HeaterTargetTemperature.Name = "HeaterTargetTemperature";
            this.HeaterTargetTemperature.Size = new System.Drawing.Size(60, 20);
            this.HeaterTargetTemperature.Leave += new System.EventHandler(this.HeaterTargetTemperature_Leave);
            // 
            // rowHeaterForcedReady
            // 
            this.rowHeaterForcedReady.AutoSize = true;
            this.rowHeaterForcedReady.Controls.Add(this.lblHeaterForcedReady);
            this.rowHeaterForcedReady.Controls.Add(this.HeaterForcedReady);
            this.rowHeaterForcedReady.Margin = new System.Windows.Forms.Padding(0);
            this.rowHeaterForcedReady.Name = "rowHeaterForcedReady";
            this.rowHeaterForcedReady.WrapContents = false;
            // 
            // lblHeaterForcedReady
            // 
            this.lblHeaterForcedReady.AutoSize = true;
            this.lblHeaterForcedReady.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblHeaterForcedReady.MinimumSize = new System.Drawing.Size(164, 0);
            this.lblHeaterForcedReady.Name = "lblHeaterForcedReady";
            this.lblHeaterForcedReady.Text = "Forced ready (s):";
            // 
            // HeaterForcedReady
            // 
            this.HeaterForcedReady.Name = "HeaterForcedReady";
            this.HeaterForcedReady.Size = new System.Drawing.Size(60, 20);
            this.HeaterForcedReady.Leave += new System.EventHandler(this.HeaterForcedReady_Leave);
            // 
            // grpMiscellaneous
            // 
            this.grpMiscellaneous.Controls.Add(this.flpMiscellaneous);
            this.grpMiscellaneous.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMiscellaneous.Name = "grpMiscellaneous";
            this.grpMiscellaneous.Text = "Miscellaneous";
            // 
            // flpMiscellaneous
            // 
            this.flpMiscellaneous.AutoScroll = true;
            this.flpMiscellaneous.Controls.Add(this.rowAPDTimeCB);
            this.flpMiscellaneous.Controls.Add(this.rowSupervisorPinTB);
            this.flpMiscellaneous.Controls.Add(this.rowOperatorPinTB);
            this.flpMiscellaneous.Controls.Add(this.rowStatusLEDs);
            this.flpMiscellaneous.Controls.Add(this.rowTorchActive);
            this.flpMiscellaneous.Controls.Add(this.rowResult2Digit);
            this.flpMiscellaneous.Controls.Add(this.rowCalibrationCheck2Digit);
            this.flpMiscellaneous.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpMiscellaneous.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpMiscellaneous.Name = "flpMiscellaneous";
            this.flpMiscellaneous.WrapContents = false;
            // 
            // rowAPDTimeCB
            // 
            this.rowAPDTimeCB.AutoSize = true;
            this.rowAPDTimeCB.Controls.Add(this.lblAPDTimeCB);
            this.rowAPDTimeCB.Controls.Add(this.APDTimeCB);
            this.rowAPDTimeCB.Margin = new System.Windows.Forms.Padding(0);
            this.rowAPDTimeCB.Name = "rowAPDTimeCB";
            this.rowAPDTimeCB.WrapContents = false;
            // 
            // lblAPDTimeCB
            // 
            this.lblAPDTimeCB.AutoSize = true;
            this.lblAPDTimeCB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblAPDTimeCB.MinimumSize = new System.Drawing.Size(118, 0);
            this.lblAPDTimeCB.Name = "lblAPDTimeCB";
            this.lblAPDTimeCB.Text = "Auto power down:";
            // 
            // APDTimeCB
            // 
            this.APDTimeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.APDTimeCB.Items.AddRange(new object[] {
            "1 minute",
            "2 minutes",
            "3 minutes",
            "5 minutes",
            "10 minutes"});
            this.APDTimeCB.Name = "APDTimeCB";
            this.APDTimeCB.Size = new System.Drawing.Size(100, 21);
            // 
            // rowSupervisorPinTB
            // 
            this.rowSupervisorPinTB.AutoSize = true;
            this.rowSupervisorPinTB.Controls.Add(this.lblSupervisorPinTB);
            this.rowSupervisorPinTB.Controls.Add(this.SupervisorPinTB);
            this.rowSupervisorPinTB.Controls.Add(this.EnableSupervisorPinCB);
            this.rowSupervisorPinTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowSupervisorPinTB.Name = "rowSupervisorPinTB";
            this.rowSupervisorPinTB.WrapContents = false;
            // 
            // lblSupervisorPinTB
            // 
            this.lblSupervisorPinTB.AutoSize = true;
            this.lblSupervisorPinTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSupervisorPinTB.MinimumSize = new System.Drawing.Size(118, 0);
            this.lblSupervisorPinTB.Name = "lblSupervisorPinTB";
            this.lblSupervisorPinTB.Text = "Supervisor PIN:";
            // 
            // SupervisorPinTB
            // 
            this.SupervisorPinTB.Name = "SupervisorPinTB";
            this.SupervisorPinTB.Size = new System.Drawing.Size(60, 20);
            this.SupervisorPinTB.Leave += new System.EventHandler(this.PinTB_Leave_1);
            // 
            // EnableSupervisorPinCB
            // 
            this.EnableSupervisorPinCB.AutoSize = true;
            this.EnableSupervisorPinCB.Name = "EnableSupervisorPinCB";
            this.EnableSupervisorPinCB.Text = "Enabled";
            // 
            // rowOperatorPinTB
            // 
            this.rowOperatorPinTB.AutoSize = true;
            this.rowOperatorPinTB.Controls.Add(this.lblOperatorPinTB);
            this.rowOperatorPinTB.Controls.Add(this.OperatorPinTB);
            this.rowOperatorPinTB.Controls.Add(this.EnableOperatorPinCB);
            this.rowOperatorPinTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowOperatorPinTB.Name = "rowOperatorPinTB";
            this.rowOperatorPinTB.WrapContents = false;
            // 
            // lblOperatorPinTB
            // 
            this.lblOperatorPinTB.AutoSize = true;
            this.lblOperatorPinTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblOperatorPinTB.MinimumSize = new System.Drawing.Size(118, 0);
            this.lblOperatorPinTB.Name = "lblOperatorPinTB";
            this.lblOperatorPinTB.Text = "Operator PIN:";
            // 
            // OperatorPinTB
            // 
            this.OperatorPinTB.Name = "OperatorPinTB";
            this.OperatorPinTB.Size = new System.Drawing.Size(60, 20);
            this.OperatorPinTB.Leave += new System.EventHandler(this.PinTB_Leave_1);
            // 
            // EnableOperatorPinCB
            // 
            this.EnableOperatorPinCB.AutoSize = true;
            this.EnableOperatorPinCB.Name = "EnableOperatorPinCB";
            this.EnableOperatorPinCB.Text = "Enabled";
            // 
            // rowStatusLEDs
            // 
            this.rowStatusLEDs.AutoSize = true;
            this.rowStatusLEDs.Controls.Add(this.useStatusLEDs);
            this.rowStatusLEDs.Controls.Add(this.AirBlankCB);
            this.rowStatusLEDs.Margin = new System.Windows.Forms.Padding(0);
            this.rowStatusLEDs.Name = "rowStatusLEDs";
            this.rowStatusLEDs.WrapContents = false;
            // 
            // useStatusLEDs
            // 
            this.useStatusLEDs.AutoSize = true;
            this.useStatusLEDs.Name = "useStatusLEDs";
            this.useStatusLEDs.Text = "Use status LEDs";
            // 
            // AirBlankCB
            // 
            this.AirBlankCB.AutoSize = true;
            this.AirBlankCB.Name = "AirBlankCB";
            this.AirBlankCB.Text = "Air blank";
            // 
            // rowTorchActive
            // 
            this.rowTorchActive.AutoSize = true;
            this.rowTorchActive.Controls.Add(this.TorchActiveCB);
            this.rowTorchActive.Controls.Add(this.AutoBrightnessCB);
            this.rowTorchActive.Margin = new System.Windows.Forms.Padding(0);
            this.rowTorchActive.Name = "rowTorchActive";
            this.rowTorchActive.WrapContents = false;
            // 
            // TorchActiveCB
            // 
            this.TorchActiveCB.AutoSize = true;
            this.TorchActiveCB.Name = "TorchActiveCB";
            this.TorchActiveCB.Text = "Guide light";
            // 
            // AutoBrightnessCB
            // 
            this.AutoBrightnessCB.AutoSize = true;
            this.AutoBrightnessCB.Name = "AutoBrightnessCB";
            this.AutoBrightnessCB.Text = "Auto backlight";
            // 
            // rowResult2Digit
            // 
            this.rowResult2Digit.AutoSize = true;
            this.rowResult2Digit.Controls.Add(this.lblResultDigits);
            this.rowResult2Digit.Controls.Add(this.Result2Digit);
            this.rowResult2Digit.Controls.Add(this.Result3Digit);
            this.rowResult2Digit.Margin = new System.Windows.Forms.Padding(0);
            this.rowResult2Digit.Name = "rowResult2Digit";
            this.rowResult2Digit.WrapContents = false;
            // 
            // lblResultDigits
            // 
            this.lblResultDigits.AutoSize = true;
            this.lblResultDigits.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblResultDigits.MinimumSize = new System.Drawing.Size(118, 0);
            this.lblResultDigits.Name = "lblResultDigits";
            this.lblResultDigits.Text = "Result digits:";
            // 
            // Result2Digit
            // 
            this.Result2Digit.AutoSize = true;
            this.Result2Digit.Checked = true;
            this.Result2Digit.Name = "Result2Digit";
            this.Result2Digit.Text = "2 digits";
            // 
            // Result3Digit
            // 
            this.Result3Digit.AutoSize = true;
            this.Result3Digit.Name = "Result3Digit";
            this.Result3Digit.Text = "3 digits";
            // 
            // rowCalibrationCheck2Digit
            // 
            this.rowCalibrationCheck2Digit.AutoSize = true;
            this.rowCalibrationCheck2Digit.Controls.Add(this.lblCalibrationCheckDigits);
            this.rowCalibrationCheck2Digit.Controls.Add(this.CalibrationCheck2Digit);
            this.rowCalibrationCheck2Digit.Controls.Add(this.CalibrationCheck3Digit);
            this.rowCalibrationCheck2Digit.Margin = new System.Windows.Forms.Padding(0);
            this.rowCalibrationCheck2Digit.Name = "rowCalibrationCheck2Digit";
            this.rowCalibrationCheck2Digit.WrapContents = false;
            // 
            // lblCalibrationCheckDigits
            // 
            this.lblCalibrationCheckDigits.AutoSize = true;
            this.lblCalibrationCheckDigits.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCalibrationCheckDigits.MinimumSize = new System.Drawing.Size(118, 0);
            this.lblCalibrationCheckDigits.Name = "lblCalibrationCheckDigits";
            this.lblCalibrationCheckDigits.Text = "Cal/check digits:";
            // 
            // CalibrationCheck2Digit
            // 
            this.CalibrationCheck2Digit.AutoSize = true;
            this.CalibrationCheck2Digit.Checked = true;
            this.CalibrationCheck2Digit.Name = "CalibrationCheck2Digit";
            this.CalibrationCheck2Digit.Text = "2 digits";
            this.CalibrationCheck2Digit.CheckedChanged += new System.EventHandler(this.CalibrationCheck2Digit_CheckedChanged);
            // 
            // CalibrationCheck3Digit
            // 
            this.CalibrationCheck3Digit.AutoSize = true;
            this.CalibrationCheck3Digit.Name = "CalibrationCheck3Digit";
            this.CalibrationCheck3Digit.Text = "3 digits";
            this.CalibrationCheck3Digit.CheckedChanged += new System.EventHandler(this.CalibrationCheck3Digit_CheckedChanged);
            // 
            // grpTemperatureRanges
            // 
            this.grpTemperatureRanges.Controls.Add(this.flpTemperatureRanges);
            this.grpTemperatureRanges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTemperatureRanges.Name = "grpTemperatureRanges";
            this.grpTemperatureRanges.Text = "Temperature ranges (°C)";
            // 
            // flpTemperatureRanges
            // 
            this.flpTemperatureRanges.AutoScroll = true;
            this.flpTemperatureRanges.Controls.Add(this.rowCalibrationTemperatureLowerTB);
            this.flpTemperatureRanges.Controls.Add(this.rowOperatingTemperatureLowerTB);
            this.flpTemperatureRanges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpTemperatureRanges.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpTemperatureRanges.Name = "flpTemperatureRanges";
            this.flpTemperatureRanges.WrapContents = false;
            // 
            // rowCalibrationTemperatureLowerTB
            // 
            this.rowCalibrationTemperatureLowerTB.AutoSize = true;
            this.rowCalibrationTemperatureLowerTB.Controls.Add(this.lblCalibrationTemperatureLowerTB);
            this.rowCalibrationTemperatureLowerTB.Controls.Add(this.CalibrationTemperatureLowerTB);
            this.rowCalibrationTemperatureLowerTB.Controls.Add(this.lblCalibrationTemperatureTo);
            this.rowCalibrationTemperatureLowerTB.Controls.Add(this.CalibrationTemperatureHigherTB);
            this.rowCalibrationTemperatureLowerTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowCalibrationTemperatureLowerTB.Name = "rowCalibrationTemperatureLowerTB";
            this.rowCalibrationTemperatureLowerTB.WrapContents = false;
            // 
            // lblCalibrationTemperatureLowerTB
            // 
            this.lblCalibrationTemperatureLowerTB.AutoSize = true;
            this.lblCalibrationTemperatureLowerTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCalibrationTemperatureLowerTB.MinimumSize = new System.Drawing.Size(118, 0);
            this.lblCalibrationTemperatureLowerTB.Name = "lblCalibrationTemperatureLowerTB";
            this.lblCalibrationTemperatureLowerTB.Text = "Calibration from:";
            // 
            // CalibrationTemperatureLowerTB
            // 
            this.CalibrationTemperatureLowerTB.Name = "CalibrationTemperatureLowerTB";
            this.CalibrationTemperatureLowerTB.Size = new System.Drawing.Size(60, 20);
            this.CalibrationTemperatureLowerTB.Leave += new System.EventHandler(this.CalibrationTemperatureLowerTB_Leave_1);
            // 
            // lblCalibrationTemperatureTo
            // 
            this.lblCalibrationTemperatureTo.AutoSize = true;
            this.lblCalibrationTemperatureTo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCalibrationTemperatureTo.Name = "lblCalibrationTemperatureTo";
            this.lblCalibrationTemperatureTo.Text = "to";
            // 
            // CalibrationTemperatureHigherTB
            // 
            this.CalibrationTemperatureHigherTB.Name = "CalibrationTemperatureHigherTB";
            this.CalibrationTemperatureHigherTB.Size = new System.Drawing.Size(60, 20);
            this.CalibrationTemperatureHigherTB.Leave += new System.EventHandler(this.CalibrationTemperatureHigherTB_Leave_1);
            // 
            // rowOperatingTemperatureLowerTB
            // 
            this.rowOperatingTemperatureLowerTB.AutoSize = true;
            this.rowOperatingTemperatureLowerTB.Controls.Add(this.lblOperatingTemperatureLowerTB);
            this.rowOperatingTemperatureLowerTB.Controls.Add(this.OperatingTemperatureLowerTB);
            this.rowOperatingTemperatureLowerTB.Controls.Add(this.lblOperatingTemperatureTo);
            this.rowOperatingTemperatureLowerTB.Controls.Add(this.OperatingTemperatureHigherTB);
            this.rowOperatingTemperatureLowerTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowOperatingTemperatureLowerTB.Name = "rowOperatingTemperatureLowerTB";
            this.rowOperatingTemperatureLowerTB.WrapContents = false;
            // 
            // lblOperatingTemperatureLowerTB
            // 
            this.lblOperatingTemperatureLowerTB.AutoSize = true;
            this.lblOperatingTemperatureLowerTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblOperatingTemperatureLowerTB.MinimumSize = new System.Drawing.Size(118, 0);
            this.lblOperatingTemperatureLowerTB.Name = "lblOperatingTemperatureLowerTB";
            this.lblOperatingTemperatureLowerTB.Text = "Measurement from:";
            // 
            // OperatingTemperatureLowerTB
            // 
            this.OperatingTemperatureLowerTB.Name = "OperatingTemperatureLowerTB";
            this.OperatingTemperatureLowerTB.Size = new System.Drawing.Size(60, 20);
            this.OperatingTemperatureLowerTB.Leave += new System.EventHandler(this.OperatingTemperatureLowerTB_Leave_1);
            // 
            // lblOperatingTemperatureTo
            // 
            this.lblOperatingTemperatureTo.AutoSize = true;
            this.lblOperatingTemperatureTo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblOperatingTemperatureTo.Name = "lblOperatingTemperatureTo";
            this.lblOperatingTemperatureTo.Text = "to";
            // 
            // OperatingTemperatureHigherTB
            // 
            this.OperatingTemperatureHigherTB.Name = "OperatingTemperatureHigherTB";
            this.OperatingTemperatureHigherTB.Size = new System.Drawing.Size(60, 20);
            this.OperatingTemperatureHigherTB.Leave += new System.EventHandler(this.OperatingTemperatureHigherTB_Leave_1);
            // 
            // grpNotes
            // 
            this.grpNotes.Controls.Add(this.flpNotes);
            this.grpNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.Text = "Notes";
            // 
            // flpNotes
            // 
            this.flpNotes.AutoScroll = true;
            this.flpNotes.Controls.Add(this.rowMemo);
            this.flpNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpNotes.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpNotes.Name = "flpNotes";
            this.flpNotes.WrapContents = false;
            // 
            // rowMemo
            // 
            this.rowMemo.AutoSize = true;
            this.rowMemo.Controls.Add(this.memoTB);
            this.rowMemo.Margin = new System.Windows.Forms.Padding(0);
            this.rowMemo.Name = "rowMemo";
            this.rowMemo.WrapContents = false;
            // 
            // memoTB
            // 
            this.memoTB.Multiline = true;
            this.memoTB.Name = "memoTB";
            this.memoTB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.memoTB.Size = new System.Drawing.Size(380, 60);
            // 
            // Bands
            // 
            this.Bands.AutoScroll = true;
            this.Bands.Controls.Add(this.bandsTLP);
            this.Bands.Name = "Bands";
            this.Bands.Text = "Bands";
            this.Bands.UseVisualStyleBackColor = true;
            // 
            // bandsTLP
            // 
            this.bandsTLP.AutoSize = true;
            this.bandsTLP.ColumnCount = 1;
            this.bandsTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 861F));
            this.bandsTLP.Controls.Add(this.grpMouthpieceBands, 0, 0);
            this.bandsTLP.Controls.Add(this.grpCupBands, 0, 1);
            this.bandsTLP.Location = new System.Drawing.Point(0, 0);
            this.bandsTLP.Name = "bandsTLP";
            this.bandsTLP.RowCount = 2;
            this.bandsTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.bandsTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 286F));
            // 
            // grpMouthpieceBands
            // 
            this.grpMouthpieceBands.Controls.Add(this.flpMouthpieceBands);
            this.grpMouthpieceBands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMouthpieceBands.Name = "grpMouthpieceBands";
            this.grpMouthpieceBands.Text = "BrAC (mouthpiece) bands";
            // 
            // flpMouthpieceBands
            // 
            this.flpMouthpieceBands.AutoScroll = true;
            this.flpMouthpieceBands.Controls.Add(this.rowMouthpieceBand1);
            this.flpMouthpieceBands.Controls.Add(this.rowMouthpieceBand2);
            this.flpMouthpieceBands.Controls.Add(this.rowMouthpieceBand3);
            this.flpMouthpieceBands.Controls.Add(this.rowMouthpieceBand4);
            this.flpMouthpieceBands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpMouthpieceBands.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpMouthpieceBands.Name = "flpMouthpieceBands";
            this.flpMouthpieceBands.WrapContents = false;
            // 
            // rowMouthpieceBand1
            // 
            this.rowMouthpieceBand1.AutoSize = true;
            this.rowMouthpieceBand1.Controls.Add(this.chkMouthpieceBand1Active);
            this.rowMouthpieceBand1.Controls.Add(this.flowLayoutMouthpieceBand1);
            this.rowMouthpieceBand1.Margin = new System.Windows.Forms.Padding(0);
            this.rowMouthpieceBand1.Name = "rowMouthpieceBand1";
            this.rowMouthpieceBand1.WrapContents = false;
            // 
            // chkMouthpieceBand1Active
            // 
            this.chkMouthpieceBand1Active.AutoSize = true;
            this.chkMouthpieceBand1Active.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chkMouthpieceBand1Active.Name = "chkMouthpieceBand1Active";
            this.chkMouthpieceBand1Active.Text = "Band 1 active";
            this.chkMouthpieceBand1Active.CheckedChanged += new System.EventHandler(this.chkMouthpieceBand1Active_CheckedChanged);
            this.chkMouthpieceBand1Active.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BracBand1Active_MouseClick);
            // 
            // flowLayoutMouthpieceBand1
            // 
            this.flowLayoutMouthpieceBand1.AutoSize = true;
            this.flowLayoutMouthpieceBand1.Controls.Add(this.rowMouthpieceBand1Limits);
            this.flowLayoutMouthpieceBand1.Controls.Add(this.rowMouthpieceBand1Text);
            this.flowLayoutMouthpieceBand1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutMouthpieceBand1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutMouthpieceBand1.Name = "flowLayoutMouthpieceBand1";
            this.flowLayoutMouthpieceBand1.WrapContents = false;
            // 
            // rowMouthpieceBand1Limits
            // 
            this.rowMouthpieceBand1Limits.AutoSize = true;
            this.rowMouthpieceBand1Limits.Controls.Add(this.lblMouthpieceBand1Lower);
            this.rowMouthpieceBand1Limits.Controls.Add(this.txtMouthpieceBand1Lower);
            this.rowMouthpieceBand1Limits.Controls.Add(this.lblMouthpieceBand1Higher);
            this.rowMouthpieceBand1Limits.Controls.Add(this.txtMouthpieceBand1Higher);
            this.rowMouthpieceBand1Limits.Controls.Add(this.lblMouthpieceBand1Display);
            this.rowMouthpieceBand1Limits.Controls.Add(this.comMouthpieceBand1Display);
            this.rowMouthpieceBand1Limits.Controls.Add(this.lblMouthpieceBand1Colour);
            this.rowMouthpieceBand1Limits.Controls.Add(this.comMouthpieceBand1Color);
            this.rowMouthpieceBand1Limits.Margin = new System.Windows.Forms.Padding(0);
            this.rowMouthpieceBand1Limits.Name = "rowMouthpieceBand1Limits";
            this.rowMouthpieceBand1Limits.WrapContents = false;
            // 
            // lblMouthpieceBand1Lower
            // 
            this.lblMouthpieceBand1Lower.AutoSize = true;
            this.lblMouthpieceBand1Lower.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand1Lower.Name = "lblMouthpieceBand1Lower";
            this.lblMouthpieceBand1Lower.Text = "Lower:";
            // 
            // txtMouthpieceBand1Lower
            // 
            this.txtMouthpieceBand1Lower.Name = "txtMouthpieceBand1Lower";
            this.txtMouthpieceBand1Lower.ReadOnly = true;
            this.txtMouthpieceBand1Lower.Size = new System.Drawing.Size(50, 20);
            // 
            // lblMouthpieceBand1Higher
            // 
            this.lblMouthpieceBand1Higher.AutoSize = true;
            this.lblMouthpieceBand1Higher.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand1Higher.Name = "lblMouthpieceBand1Higher";
            this.lblMouthpieceBand1Higher.Text = "Higher:";
            // 
            // txtMouthpieceBand1Higher
            // 
            this.txtMouthpieceBand1Higher.Name = "txtMouthpieceBand1Higher";
            this.txtMouthpieceBand1Higher.Size = new System.Drawing.Size(50, 20);
            this.txtMouthpieceBand1Higher.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IsDigit);
            this.txtMouthpieceBand1Higher.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BracBand1Higher_PreviewKeyDown);
            this.txtMouthpieceBand1Higher.Enter += new System.EventHandler(this.BracBand1Higher_Enter);
            this.txtMouthpieceBand1Higher.Leave += new System.EventHandler(this.BracBand1Higher_Leave);
            this.txtMouthpieceBand1Higher.TextChanged += new System.EventHandler(this.MouthpieceBandsHigher_Changed);
            // 
            // lblMouthpieceBand1Display
            // 
            this.lblMouthpieceBand1Display.AutoSize = true;
            this.lblMouthpieceBand1Display.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand1Display.Name = "lblMouthpieceBand1Display";
            this.lblMouthpieceBand1Display.Text = "Display:";
            // 
            // comMouthpieceBand1Display
            // 
            this.comMouthpieceBand1Display.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMouthpieceBand1Display.Items.AddRange(new object[] {
            "Standard text",
            "Custom text (lines 1 and 2)"});
            this.comMouthpieceBand1Display.Name = "comMouthpieceBand1Display";
            this.comMouthpieceBand1Display.Size = new System.Drawing.Size(170, 21);
            this.comMouthpieceBand1Display.SelectedIndexChanged += new System.EventHandler(this.BracBand1Display_SelectedIndexChanged);
            // 
            // lblMouthpieceBand1Colour
            // 
            this.lblMouthpieceBand1Colour.AutoSize = true;
            this.lblMouthpieceBand1Colour.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand1Colour.Name = "lblMouthpieceBand1Colour";
            this.lblMouthpieceBand1Colour.Text = "Colour:";
            // 
            // comMouthpieceBand1Color
            // 
            this.comMouthpieceBand1Color.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comMouthpieceBand1Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMouthpieceBand1Color.Items.AddRange(new object[] {
            "Off",
            "Green",
            "Amber",
            "Red",
            "Flashing Green",
            "Flashing Amber",
            "Flashing Red"});
            this.comMouthpieceBand1Color.Name = "comMouthpieceBand1Color";
            this.comMouthpieceBand1Color.Size = new System.Drawing.Size(120, 21);
            this.comMouthpieceBand1Color.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorCombo_DrawItem);
            this.comMouthpieceBand1Color.TextChanged += new System.EventHandler(this.ColorCombo_TextChanged);
            // 
            // rowMouthpieceBand1Text
            // 
            this.rowMouthpieceBand1Text.AutoSize = true;
            this.rowMouthpieceBand1Text.Controls.Add(this.lblMouthpieceBand1Line1);
            this.rowMouthpieceBand1Text.Controls.Add(this.txtMouthpieceBand1Line1);
            this.rowMouthpieceBand1Text.Controls.Add(this.lblMouthpieceBand1Line2);
            this.rowMouthpieceBand1Text.Controls.Add(this.txtMouthpieceBand1Line2);
            this.rowMouthpieceBand1Text.Margin = new System.Windows.Forms.Padding(0);
            this.rowMouthpieceBand1Text.Name = "rowMouthpieceBand1Text";
            this.rowMouthpieceBand1Text.WrapContents = false;
            // 
            // lblMouthpieceBand1Line1
            // 
            this.lblMouthpieceBand1Line1.AutoSize = true;
            this.lblMouthpieceBand1Line1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand1Line1.Name = "lblMouthpieceBand1Line1";
            this.lblMouthpieceBand1Line1.Text = "Line 1:";
            // 
            // txtMouthpieceBand1Line1
            // 
            this.txtMouthpieceBand1Line1.Name = "txtMouthpieceBand1Line1";
            this.txtMouthpieceBand1Line1.Size = new System.Drawing.Size(110, 20);
            // 
            // lblMouthpieceBand1Line2
            // 
            this.lblMouthpieceBand1Line2.AutoSize = true;
            this.lblMouthpieceBand1Line2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand1Line2.Name = "lblMouthpieceBand1Line2";
            this.lblMouthpieceBand1Line2.Text = "Line 2:";
            // 
            // txtMouthpieceBand1Line2
            // 
            this.txtMouthpieceBand1Line2.Name = "txtMouthpieceBand1Line2";
            this.txtMouthpieceBand1Line2.Size = new System.Drawing.Size(110, 20);
            // 
            // rowMouthpieceBand2
            // 
            this.rowMouthpieceBand2.AutoSize = true;
            this.rowMouthpieceBand2.Controls.Add(this.chkMouthpieceBand2Active);
            this.rowMouthpieceBand2.Controls.Add(this.flowLayoutMouthpieceBand2);
            this.rowMouthpieceBand2.Margin = new System.Windows.Forms.Padding(0);
            this.rowMouthpieceBand2.Name = "rowMouthpieceBand2";
            this.rowMouthpieceBand2.WrapContents = false;
            // 
            // chkMouthpieceBand2Active
            // 
            this.chkMouthpieceBand2Active.AutoSize = true;
            this.chkMouthpieceBand2Active.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chkMouthpieceBand2Active.Name = "chkMouthpieceBand2Active";
            this.chkMouthpieceBand2Active.Text = "Band 2 active";
            this.chkMouthpieceBand2Active.CheckedChanged += new System.EventHandler(this.chkMouthpieceBand2Active_CheckedChanged);
            this.chkMouthpieceBand2Active.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BracBand2Active_MouseClick);
            // 
            // flowLayoutMouthpieceBand2
            // 
            this.flowLayoutMouthpieceBand2.AutoSize = true;
            this.flowLayoutMouthpieceBand2.Controls.Add(this.rowMouthpieceBand2Limits);
            this.flowLayoutMouthpieceBand2.Controls.Add(this.rowMouthpieceBand2Text);
            this.flowLayoutMouthpieceBand2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutMouthpieceBand2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutMouthpieceBand2.Name = "flowLayoutMouthpieceBand2";
            this.flowLayoutMouthpieceBand2.WrapContents = false;
            // 
            // rowMouthpieceBand2Limits
            // 
            this.rowMouthpieceBand2Limits.AutoSize = true;
            this.rowMouthpieceBand2Limits.Controls.Add(this.lblMouthpieceBand2Lower);
            this.rowMouthpieceBand2Limits.Controls.Add(this.txtMouthpieceBand2Lower);
            this.rowMouthpieceBand2Limits.Controls.Add(this.lblMouthpieceBand2Higher);
            this.rowMouthpieceBand2Limits.Controls.Add(this.txtMouthpieceBand2Higher);
            this.rowMouthpieceBand2Limits.Controls.Add(this.lblMouthpieceBand2Display);
            this.rowMouthpieceBand2Limits.Controls.Add(this.comMouthpieceBand2Display);
            this.rowMouthpieceBand2Limits.Controls.Add(this.lblMouthpieceBand2Colour);
            this.rowMouthpieceBand2Limits.Controls.Add(this.comMouthpieceBand2Color);
            this.rowMouthpieceBand2Limits.Margin = new System.Windows.Forms.Padding(0);
            this.rowMouthpieceBand2Limits.Name = "rowMouthpieceBand2Limits";
            this.rowMouthpieceBand2Limits.WrapContents = false;
            // 
            // lblMouthpieceBand2Lower
            // 
            this.lblMouthpieceBand2Lower.AutoSize = true;
            this.lblMouthpieceBand2Lower.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand2Lower.Name = "lblMouthpieceBand2Lower";
            this.lblMouthpieceBand2Lower.Text = "Lower:";
            // 
            // txtMouthpieceBand2Lower
            // 
            this.txtMouthpieceBand2Lower.Name = "txtMouthpieceBand2Lower";
            this.txtMouthpieceBand2Lower.ReadOnly = true;
            this.txtMouthpieceBand2Lower.Size = new System.Drawing.Size(50, 20);
            // 
            // lblMouthpieceBand2Higher
            // 
            this.lblMouthpieceBand2Higher.AutoSize = true;
            this.lblMouthpieceBand2Higher.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand2Higher.Name = "lblMouthpieceBand2Higher";
            this.lblMouthpieceBand2Higher.Text = "Higher:";
            // 
            // txtMouthpieceBand2Higher
            // 
            this.txtMouthpieceBand2Higher.Name = "txtMouthpieceBand2Higher";
            this.txtMouthpieceBand2Higher.Size = new System.Drawing.Size(50, 20);
            this.txtMouthpieceBand2Higher.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IsDigit);
            this.txtMouthpieceBand2Higher.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BracBand2Higher_PreviewKeyDown);
            this.txtMouthpieceBand2Higher.Enter += new System.EventHandler(this.BracBand2Higher_Enter);
            this.txtMouthpieceBand2Higher.Leave += new System.EventHandler(this.BracBand2Higher_Leave);
            this.txtMouthpieceBand2Higher.TextChanged += new System.EventHandler(this.MouthpieceBandsHigher_Changed);
            // 
            // lblMouthpieceBand2Display
            // 
            this.lblMouthpieceBand2Display.AutoSize = true;
            this.lblMouthpieceBand2Display.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand2Display.Name = "lblMouthpieceBand2Display";
            this.lblMouthpieceBand2Display.Text = "Display:";
            // 
            // comMouthpieceBand2Display
            // 
            this.comMouthpieceBand2Display.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMouthpieceBand2Display.Items.AddRange(new object[] {
            "Standard text",
            "Custom text (lines 1 and 2)"});
            this.comMouthpieceBand2Display.Name = "comMouthpieceBand2Display";
            this.comMouthpieceBand2Display.Size = new System.Drawing.Size(170, 21);
            this.comMouthpieceBand2Display.SelectedIndexChanged += new System.EventHandler(this.BracBand2Display_SelectedIndexChanged);
            // 
            // lblMouthpieceBand2Colour
            // 
            this.lblMouthpieceBand2Colour.AutoSize = true;
            this.lblMouthpieceBand2Colour.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand2Colour.Name = "lblMouthpieceBand2Colour";
            this.lblMouthpieceBand2Colour.Text = "Colour:";
            // 
            // comMouthpieceBand2Color
            // 
            this.comMouthpieceBand2Color.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comMouthpieceBand2Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMouthpieceBand2Color.Items.AddRange(new object[] {
            "Off",
            "Green",
            "Amber",
            "Red",
            "Flashing Green",
            "Flashing Amber",
            "Flashing Red"});
            this.comMouthpieceBand2Color.Name = "comMouthpieceBand2Color";
            this.comMouthpieceBand2Color.Size = new System.Drawing.Size(120, 21);
            this.comMouthpieceBand2Color.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorCombo_DrawItem);
            this.comMouthpieceBand2Color.TextChanged += new System.EventHandler(this.ColorCombo_TextChanged);
            // 
            // rowMouthpieceBand2Text
            // 
            this.rowMouthpieceBand2Text.AutoSize = true;
            this.rowMouthpieceBand2Text.Controls.Add(this.lblMouthpieceBand2Line1);
            this.rowMouthpieceBand2Text.Controls.Add(this.txtMouthpieceBand2Line1);
            this.rowMouthpieceBand2Text.Controls.Add(this.lblMouthpieceBand2Line2);
            this.rowMouthpieceBand2Text.Controls.Add(this.txtMouthpieceBand2Line2);
            this.rowMouthpieceBand2Text.Margin = new System.Windows.Forms.Padding(0);
            this.rowMouthpieceBand2Text.Name = "rowMouthpieceBand2Text";
            this.rowMouthpieceBand2Text.WrapContents = false;
            // 
            // lblMouthpieceBand2Line1
            // 
            this.lblMouthpieceBand2Line1.AutoSize = true;
            this.lblMouthpieceBand2Line1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand2Line1.Name = "lblMouthpieceBand2Line1";
            this.lblMouthpieceBand2Line1.Text = "Line 1:";
            // 
            // txtMouthpieceBand2Line1
            // 
            this.txtMouthpieceBand2Line1.Name = "txtMouthpieceBand2Line1";
            this.txtMouthpieceBand2Line1.Size = new System.Drawing.Size(110, 20);
            // 
            // lblMouthpieceBand2Line2
            // 
            this.lblMouthpieceBand2Line2.AutoSize = true;
            this.lblMouthpieceBand2Line2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand2Line2.Name = "lblMouthpieceBand2Line2";
            this.lblMouthpieceBand2Line2.Text = "Line 2:";
            // 
            // txtMouthpieceBand2Line2
            // 
            this.txtMouthpieceBand2Line2.Name = "txtMouthpieceBand2Line2";
            this.txtMouthpieceBand2Line2.Size = new System.Drawing.Size(110, 20);
            // 
            // rowMouthpieceBand3
            // 
            this.rowMouthpieceBand3.AutoSize = true;
            this.rowMouthpieceBand3.Controls.Add(this.chkMouthpieceBand3Active);
            this.rowMouthpieceBand3.Controls.Add(this.flowLayoutMouthpieceBand3);
            this.rowMouthpieceBand3.Margin = new System.Windows.Forms.Padding(0);
            this.rowMouthpieceBand3.Name = "rowMouthpieceBand3";
            this.rowMouthpieceBand3.WrapContents = false;
            // 
            // chkMouthpieceBand3Active
            // 
            this.chkMouthpieceBand3Active.AutoSize = true;
            this.chkMouthpieceBand3Active.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chkMouthpieceBand3Active.Name = "chkMouthpieceBand3Active";
            this.chkMouthpieceBand3Active.Text = "Band 3 active";
            this.chkMouthpieceBand3Active.CheckedChanged += new System.EventHandler(this.chkMouthpieceBand3Active_CheckedChanged);
            this.chkMouthpieceBand3Active.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BracBand3Active_MouseClick);
            // 
            // flowLayoutMouthpieceBand3
            // 
            this.flowLayoutMouthpieceBand3.AutoSize = true;
            this.flowLayoutMouthpieceBand3.Controls.Add(this.rowMouthpieceBand3Limits);
            this.flowLayoutMouthpieceBand3.Controls.Add(this.rowMouthpieceBand3Text);
            this.flowLayoutMouthpieceBand3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutMouthpieceBand3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutMouthpieceBand3.Name = "flowLayoutMouthpieceBand3";
            this.flowLayoutMouthpieceBand3.WrapContents = false;
            // 
            // rowMouthpieceBand3Limits
            // 
            this.rowMouthpieceBand3Limits.AutoSize = true;
            this.rowMouthpieceBand3Limits.Controls.Add(this.lblMouthpieceBand3Lower);
            this.rowMouthpieceBand3Limits.Controls.Add(this.txtMouthpieceBand3Lower);
            this.rowMouthpieceBand3Limits.Controls.Add(this.lblMouthpieceBand3Higher);
            this.rowMouthpieceBand3Limits.Controls.Add(this.txtMouthpieceBand3Higher);
            this.rowMouthpieceBand3Limits.Controls.Add(this.lblMouthpieceBand3Display);
            this.rowMouthpieceBand3Limits.Controls.Add(this.comMouthpieceBand3Display);
            this.rowMouthpieceBand3Limits.Controls.Add(this.lblMouthpieceBand3Colour);
            this.rowMouthpieceBand3Limits.Controls.Add(this.comMouthpieceBand3Color);
            this.rowMouthpieceBand3Limits.Margin = new System.Windows.Forms.Padding(0);
            this.rowMouthpieceBand3Limits.Name = "rowMouthpieceBand3Limits";
            this.rowMouthpieceBand3Limits.WrapContents = false;
            // 
            // lblMouthpieceBand3Lower
            // 
            this.lblMouthpieceBand3Lower.AutoSize = true;
            this.lblMouthpieceBand3Lower.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand3Lower.Name = "lblMouthpieceBand3Lower";
            this.lblMouthpieceBand3Lower.Text = "Lower:";
            // 
            // txtMouthpieceBand3Lower
            // 
            this.txtMouthpieceBand3Lower.Name = "txtMouthpieceBand3Lower";
            this.txtMouthpieceBand3Lower.ReadOnly = true;
            this.txtMouthpieceBand3Lower.Size = new System.Drawing.Size(50, 20);
            // 
            // lblMouthpieceBand3Higher
            // 
            this.lblMouthpieceBand3Higher.AutoSize = true;
            this.lblMouthpieceBand3Higher.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand3Higher.Name = "lblMouthpieceBand3Higher";
            this.lblMouthpieceBand3Higher.Text = "Higher:";
            // 
            // txtMouthpieceBand3Higher
            // 
            this.txtMouthpieceBand3Higher.Name = "txtMouthpieceBand3Higher";
            this.txtMouthpieceBand3Higher.Size = new System.Drawing.Size(50, 20);
            this.txtMouthpieceBand3Higher.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IsDigit);
            this.txtMouthpieceBand3Higher.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BracBand3Higher_PreviewKeyDown);
            this.txtMouthpieceBand3Higher.Enter += new System.EventHandler(this.BracBand3Higher_Enter);
            this.txtMouthpieceBand3Higher.Leave += new System.EventHandler(this.BracBand3Higher_Leave);
            this.txtMouthpieceBand3Higher.TextChanged += new System.EventHandler(this.MouthpieceBandsHigher_Changed);
            // 
            // lblMouthpieceBand3Display
            // 
            this.lblMouthpieceBand3Display.AutoSize = true;
            this.lblMouthpieceBand3Display.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand3Display.Name = "lblMouthpieceBand3Display";
            this.lblMouthpieceBand3Display.Text = "Display:";
            // 
            // comMouthpieceBand3Display
            // 
            this.comMouthpieceBand3Display.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMouthpieceBand3Display.Items.AddRange(new object[] {
            "Standard text",
            "Custom text (lines 1 and 2)"});
            this.comMouthpieceBand3Display.Name = "comMouthpieceBand3Display";
            this.comMouthpieceBand3Display.Size = new System.Drawing.Size(170, 21);
            this.comMouthpieceBand3Display.SelectedIndexChanged += new System.EventHandler(this.BracBand3Display_SelectedIndexChanged);
            // 
            // lblMouthpieceBand3Colour
            // 
            this.lblMouthpieceBand3Colour.AutoSize = true;
            this.lblMouthpieceBand3Colour.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand3Colour.Name = "lblMouthpieceBand3Colour";
            this.lblMouthpieceBand3Colour.Text = "Colour:";
            // 
            // comMouthpieceBand3Color
            // 
            this.comMouthpieceBand3Color.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comMouthpieceBand3Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMouthpieceBand3Color.Items.AddRange(new object[] {
            "Off",
            "Green",
            "Amber",
            "Red",
            "Flashing Green",
            "Flashing Amber",
            "Flashing Red"});
            this.comMouthpieceBand3Color.Name = "comMouthpieceBand3Color";
            this.comMouthpieceBand3Color.Size = new System.Drawing.Size(120, 21);
            this.comMouthpieceBand3Color.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorCombo_DrawItem);
            this.comMouthpieceBand3Color.TextChanged += new System.EventHandler(this.ColorCombo_TextChanged);
            // 
            // rowMouthpieceBand3Text
            // 
            this.rowMouthpieceBand3Text.AutoSize = true;
            this.rowMouthpieceBand3Text.Controls.Add(this.lblMouthpieceBand3Line1);
            this.rowMouthpieceBand3Text.Controls.Add(this.txtMouthpieceBand3Line1);
            this.rowMouthpieceBand3Text.Controls.Add(this.lblMouthpieceBand3Line2);
            this.rowMouthpieceBand3Text.Controls.Add(this.txtMouthpieceBand3Line2);
            this.rowMouthpieceBand3Text.Margin = new System.Windows.Forms.Padding(0);
            this.rowMouthpieceBand3Text.Name = "rowMouthpieceBand3Text";
            this.rowMouthpieceBand3Text.WrapContents = false;
            // 
            // lblMouthpieceBand3Line1
            // 
            this.lblMouthpieceBand3Line1.AutoSize = true;
            this.lblMouthpieceBand3Line1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand3Line1.Name = "lblMouthpieceBand3Line1";
            this.lblMouthpieceBand3Line1.Text = "Line 1:";
            // 
            // txtMouthpieceBand3Line1
            // 
            this.txtMouthpieceBand3Line1.Name = "txtMouthpieceBand3Line1";
            this.txtMouthpieceBand3Line1.Size = new System.Drawing.Size(110, 20);
            // 
            // lblMouthpieceBand3Line2
            // 
            this.lblMouthpieceBand3Line2.AutoSize = true;
            this.lblMouthpieceBand3Line2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand3Line2.Name = "lblMouthpieceBand3Line2";
            this.lblMouthpieceBand3Line2.Text = "Line 2:";
            // 
            // txtMouthpieceBand3Line2
            // 
            this.txtMouthpieceBand3Line2.Name = "txtMouthpieceBand3Line2";
            this.txtMouthpieceBand3Line2.Size = new System.Drawing.Size(110, 20);
            // 
            // rowMouthpieceBand4
            // 
            this.rowMouthpieceBand4.AutoSize = true;
            this.rowMouthpieceBand4.Controls.Add(this.chkMouthpieceBand4Active);
            this.rowMouthpieceBand4.Controls.Add(this.flowLayoutMouthpieceBand4);
            this.rowMouthpieceBand4.Margin = new System.Windows.Forms.Padding(0);
            this.rowMouthpieceBand4.Name = "rowMouthpieceBand4";
            this.rowMouthpieceBand4.WrapContents = false;
            // 
            // chkMouthpieceBand4Active
            // 
            this.chkMouthpieceBand4Active.AutoSize = true;
            this.chkMouthpieceBand4Active.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chkMouthpieceBand4Active.Name = "chkMouthpieceBand4Active";
            this.chkMouthpieceBand4Active.Text = "Band 4 active";
            this.chkMouthpieceBand4Active.CheckedChanged += new System.EventHandler(this.chkMouthpieceBand4Active_CheckedChanged);
            this.chkMouthpieceBand4Active.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BracBand4Active_MouseClick);
            // 
            // flowLayoutMouthpieceBand4
            // 
            this.flowLayoutMouthpieceBand4.AutoSize = true;
            this.flowLayoutMouthpieceBand4.Controls.Add(this.rowMouthpieceBand4Limits);
            this.flowLayoutMouthpieceBand4.Controls.Add(this.rowMouthpieceBand4Text);
            this.flowLayoutMouthpieceBand4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutMouthpieceBand4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutMouthpieceBand4.Name = "flowLayoutMouthpieceBand4";
            this.flowLayoutMouthpieceBand4.WrapContents = false;
            // 
            // rowMouthpieceBand4Limits
            // 
            this.rowMouthpieceBand4Limits.AutoSize = true;
            this.rowMouthpieceBand4Limits.Controls.Add(this.lblMouthpieceBand4Lower);
            this.rowMouthpieceBand4Limits.Controls.Add(this.txtMouthpieceBand4Lower);
            this.rowMouthpieceBand4Limits.Controls.Add(this.lblMouthpieceBand4Higher);
            this.rowMouthpieceBand4Limits.Controls.Add(this.txtMouthpieceBand4Higher);
            this.rowMouthpieceBand4Limits.Controls.Add(this.lblMouthpieceBand4Display);
            this.rowMouthpieceBand4Limits.Controls.Add(this.comMouthpieceBand4Display);
            this.rowMouthpieceBand4Limits.Controls.Add(this.lblMouthpieceBand4Colour);
            this.rowMouthpieceBand4Limits.Controls.Add(this.comMouthpieceBand4Color);
            this.rowMouthpieceBand4Limits.Margin = new System.Windows.Forms.Padding(0);
            this.rowMouthpieceBand4Limits.Name = "rowMouthpieceBand4Limits";
            this.rowMouthpieceBand4Limits.WrapContents = false;
            // 
            // lblMouthpieceBand4Lower
            // 
            this.lblMouthpieceBand4Lower.AutoSize = true;
            this.lblMouthpieceBand4Lower.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand4Lower.Name = "lblMouthpieceBand4Lower";
            this.lblMouthpieceBand4Lower.Text = "Lower:";
            // 
            // txtMouthpieceBand4Lower
            // 
            this.txtMouthpieceBand4Lower.Name = "txtMouthpieceBand4Lower";
            this.txtMouthpieceBand4Lower.ReadOnly = true;
            this.txtMouthpieceBand4Lower.Size = new System.Drawing.Size(50, 20);
            // 
            // lblMouthpieceBand4Higher
            // 
            this.lblMouthpieceBand4Higher.AutoSize = true;
            this.lblMouthpieceBand4Higher.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand4Higher.Name = "lblMouthpieceBand4Higher";
            this.lblMouthpieceBand4Higher.Text = "Higher:";
            // 
            // txtMouthpieceBand4Higher
            // 
            this.txtMouthpieceBand4Higher.Name = "txtMouthpieceBand4Higher";
            this.txtMouthpieceBand4Higher.Size = new System.Drawing.Size(50, 20);
            this.txtMouthpieceBand4Higher.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IsDigit);
            this.txtMouthpieceBand4Higher.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BracBand4Higher_PreviewKeyDown);
            this.txtMouthpieceBand4Higher.Enter += new System.EventHandler(this.BracBand4Higher_Enter);
            this.txtMouthpieceBand4Higher.Leave += new System.EventHandler(this.BracBand4Higher_Leave);
            this.txtMouthpieceBand4Higher.TextChanged += new System.EventHandler(this.MouthpieceBandsHigher_Changed);
            // 
            // lblMouthpieceBand4Display
            // 
            this.lblMouthpieceBand4Display.AutoSize = true;
            this.lblMouthpieceBand4Display.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand4Display.Name = "lblMouthpieceBand4Display";
            this.lblMouthpieceBand4Display.Text = "Display:";
            // 
            // comMouthpieceBand4Display
            // 
            this.comMouthpieceBand4Display.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMouthpieceBand4Display.Items.AddRange(new object[] {
            "Standard text",
            "Custom text (lines 1 and 2)"});
            this.comMouthpieceBand4Display.Name = "comMouthpieceBand4Display";
            this.comMouthpieceBand4Display.Size = new System.Drawing.Size(170, 21);
            this.comMouthpieceBand4Display.SelectedIndexChanged += new System.EventHandler(this.BracBand4Display_SelectedIndexChanged);
            // 
            // lblMouthpieceBand4Colour
            // 
            this.lblMouthpieceBand4Colour.AutoSize = true;
            this.lblMouthpieceBand4Colour.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand4Colour.Name = "lblMouthpieceBand4Colour";
            this.lblMouthpieceBand4Colour.Text = "Colour:";
            // 
            // comMouthpieceBand4Color
            // 
            this.comMouthpieceBand4Color.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comMouthpieceBand4Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMouthpieceBand4Color.Items.AddRange(new object[] {
            "Off",
            "Green",
            "Amber",
            "Red",
            "Flashing Green",
            "Flashing Amber",
            "Flashing Red"});
            this.comMouthpieceBand4Color.Name = "comMouthpieceBand4Color";
            this.comMouthpieceBand4Color.Size = new System.Drawing.Size(120, 21);
            this.comMouthpieceBand4Color.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorCombo_DrawItem);
            this.comMouthpieceBand4Color.TextChanged += new System.EventHandler(this.ColorCombo_TextChanged);
            // 
            // rowMouthpieceBand4Text
            // 
            this.rowMouthpieceBand4Text.AutoSize = true;
            this.rowMouthpieceBand4Text.Controls.Add(this.lblMouthpieceBand4Line1);
            this.rowMouthpieceBand4Text.Controls.Add(this.txtMouthpieceBand4Line1);
            this.rowMouthpieceBand4Text.Controls.Add(this.lblMouthpieceBand4Line2);
            this.rowMouthpieceBand4Text.Controls.Add(this.txtMouthpieceBand4Line2);
            this.rowMouthpieceBand4Text.Margin = new System.Windows.Forms.Padding(0);
            this.rowMouthpieceBand4Text.Name = "rowMouthpieceBand4Text";
            this.rowMouthpieceBand4Text.WrapContents = false;
            // 
            // lblMouthpieceBand4Line1
            // 
            this.lblMouthpieceBand4Line1.AutoSize = true;
            this.lblMouthpieceBand4Line1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand4Line1.Name = "lblMouthpieceBand4Line1";
            this.lblMouthpieceBand4Line1.Text = "Line 1:";
            // 
            // txtMouthpieceBand4Line1
            // 
            this.txtMouthpieceBand4Line1.Name = "txtMouthpieceBand4Line1";
            this.txtMouthpieceBand4Line1.Size = new System.Drawing.Size(110, 20);
            // 
            // lblMouthpieceBand4Line2
            // 
            this.lblMouthpieceBand4Line2.AutoSize = true;
            this.lblMouthpieceBand4Line2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMouthpieceBand4Line2.Name = "lblMouthpieceBand4Line2";
            this.lblMouthpieceBand4Line2.Text = "Line 2:";
            // 
            // txtMouthpieceBand4Line2
            // 
            this.txtMouthpieceBand4Line2.Name = "txtMouthpieceBand4Line2";
            this.txtMouthpieceBand4Line2.Size = new System.Drawing.Size(110, 20);
            // 
            // grpCupBands
            // 
            this.grpCupBands.Controls.Add(this.flpCupBands);
            this.grpCupBands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCupBands.Name = "grpCupBands";
            this.grpCupBands.Text = "Zero tolerance (cup) bands";
            // 
            // flpCupBands
            // 
            this.flpCupBands.AutoScroll = true;
            this.flpCupBands.Controls.Add(this.rowCupBand1);
            this.flpCupBands.Controls.Add(this.rowCupBand2);
            this.flpCupBands.Controls.Add(this.rowCupBand3);
            this.flpCupBands.Controls.Add(this.rowCupBand4);
            this.flpCupBands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCupBands.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpCupBands.Name = "flpCupBands";
            this.flpCupBands.WrapContents = false;
            // 
            // rowCupBand1
            // 
            this.rowCupBand1.AutoSize = true;
            this.rowCupBand1.Controls.Add(this.chkCupBand1Active);
            this.rowCupBand1.Controls.Add(this.flowLayoutCupBand1);
            this.rowCupBand1.Margin = new System.Windows.Forms.Padding(0);
            this.rowCupBand1.Name = "rowCupBand1";
            this.rowCupBand1.WrapContents = false;
            // 
            // chkCupBand1Active
            // 
            this.chkCupBand1Active.AutoSize = true;
            this.chkCupBand1Active.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chkCupBand1Active.Name = "chkCupBand1Active";
            this.chkCupBand1Active.Text = "Band 1 active";
            this.chkCupBand1Active.CheckedChanged += new System.EventHandler(this.ZTBand1Active_CheckedChanged_1);
            this.chkCupBand1Active.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ZTBand1Active_MouseClick);
            // 
            // flowLayoutCupBand1
            // 
            this.flowLayoutCupBand1.AutoSize = true;
            this.flowLayoutCupBand1.Controls.Add(this.rowCupBand1Limits);
            this.flowLayoutCupBand1.Controls.Add(this.rowCupBand1Text);
            this.flowLayoutCupBand1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutCupBand1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutCupBand1.Name = "flowLayoutCupBand1";
            this.flowLayoutCupBand1.WrapContents = false;
            // 
            // rowCupBand1Limits
            // 
            this.rowCupBand1Limits.AutoSize = true;
            this.rowCupBand1Limits.Controls.Add(this.lblCupBand1Lower);
            this.rowCupBand1Limits.Controls.Add(this.txtCupBand1Lower);
            this.rowCupBand1Limits.Controls.Add(this.lblCupBand1Higher);
            this.rowCupBand1Limits.Controls.Add(this.txtCupBand1Higher);
            this.rowCupBand1Limits.Controls.Add(this.lblCupBand1Display);
            this.rowCupBand1Limits.Controls.Add(this.comCupBand1Display);
            this.rowCupBand1Limits.Controls.Add(this.lblCupBand1Colour);
            this.rowCupBand1Limits.Controls.Add(this.comCupBand1Colour);
            this.rowCupBand1Limits.Margin = new System.Windows.Forms.Padding(0);
            this.rowCupBand1Limits.Name = "rowCupBand1Limits";
            this.rowCupBand1Limits.WrapContents = false;
            // 
            // lblCupBand1Lower
            // 
            this.lblCupBand1Lower.AutoSize = true;
            this.lblCupBand1Lower.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand1Lower.Name = "lblCupBand1Lower";
            this.lblCupBand1Lower.Text = "Lower:";
            // 
            // txtCupBand1Lower
            // 
            this.txtCupBand1Lower.Name = "txtCupBand1Lower";
            this.txtCupBand1Lower.ReadOnly = true;
            this.txtCupBand1Lower.Size = new System.Drawing.Size(50, 20);
            // 
            // lblCupBand1Higher
            // 
            this.lblCupBand1Higher.AutoSize = true;
            this.lblCupBand1Higher.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand1Higher.Name = "lblCupBand1Higher";
            this.lblCupBand1Higher.Text = "Higher:";
            // 
            // txtCupBand1Higher
            // 
            this.txtCupBand1Higher.Name = "txtCupBand1Higher";
            this.txtCupBand1Higher.Size = new System.Drawing.Size(50, 20);
            this.txtCupBand1Higher.Enter += new System.EventHandler(this.ZTBand1Higher_Enter);
            this.txtCupBand1Higher.Leave += new System.EventHandler(this.ZTBand1Higher_Leave);
            this.txtCupBand1Higher.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ZTBand1Higher_PreviewKeyDown);
            this.txtCupBand1Higher.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZTBand1Higher_KeyPress);
            this.txtCupBand1Higher.TextChanged += new System.EventHandler(this.cupBandsHigher_Changed);
            // 
            // lblCupBand1Display
            // 
            this.lblCupBand1Display.AutoSize = true;
            this.lblCupBand1Display.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand1Display.Name = "lblCupBand1Display";
            this.lblCupBand1Display.Text = "Display:";
            // 
            // comCupBand1Display
            // 
            this.comCupBand1Display.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCupBand1Display.Items.AddRange(new object[] {
            "Standard text",
            "Custom text (lines 1 and 2)"});
            this.comCupBand1Display.Name = "comCupBand1Display";
            this.comCupBand1Display.Size = new System.Drawing.Size(170, 21);
            // 
            // lblCupBand1Colour
            // 
            this.lblCupBand1Colour.AutoSize = true;
            this.lblCupBand1Colour.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand1Colour.Name = "lblCupBand1Colour";
            this.lblCupBand1Colour.Text = "Colour:";
            // 
            // comCupBand1Colour
            // 
            this.comCupBand1Colour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comCupBand1Colour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCupBand1Colour.Items.AddRange(new object[] {
            "Off",
            "Green",
            "Amber",
            "Red",
            "Flashing Green",
            "Flashing Amber",
            "Flashing Red"});
            this.comCupBand1Colour.Name = "comCupBand1Colour";
            this.comCupBand1Colour.Size = new System.Drawing.Size(120, 21);
            this.comCupBand1Colour.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorCombo_DrawItem);
            this.comCupBand1Colour.TextChanged += new System.EventHandler(this.ColorCombo_TextChanged);
            // 
            // rowCupBand1Text
            // 
            this.rowCupBand1Text.AutoSize = true;
            this.rowCupBand1Text.Controls.Add(this.lblCupBand1Line1);
            this.rowCupBand1Text.Controls.Add(this.txtCupBand1Line1);
            this.rowCupBand1Text.Controls.Add(this.lblCupBand1Line2);
            this.rowCupBand1Text.Controls.Add(this.txtCupBand1Line2);
            this.rowCupBand1Text.Controls.Add(this.chkCupFollowUpTestBand1);
            this.rowCupBand1Text.Margin = new System.Windows.Forms.Padding(0);
            this.rowCupBand1Text.Name = "rowCupBand1Text";
            this.rowCupBand1Text.WrapContents = false;
            // 
            // lblCupBand1Line1
            // 
            this.lblCupBand1Line1.AutoSize = true;
            this.lblCupBand1Line1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand1Line1.Name = "lblCupBand1Line1";
            this.lblCupBand1Line1.Text = "Line 1:";
            // 
            // txtCupBand1Line1
            // 
            this.txtCupBand1Line1.Name = "txtCupBand1Line1";
            this.txtCupBand1Line1.Size = new System.Drawing.Size(110, 20);
            // 
            // lblCupBand1Line2
            // 
            this.lblCupBand1Line2.AutoSize = true;
            this.lblCupBand1Line2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand1Line2.Name = "lblCupBand1Line2";
            this.lblCupBand1Line2.Text = "Line 2:";
            // 
            // txtCupBand1Line2
            // 
            this.txtCupBand1Line2.Name = "txtCupBand1Line2";
            this.txtCupBand1Line2.Size = new System.Drawing.Size(110, 20);
            // 
            // chkCupFollowUpTestBand1
            // 
            this.chkCupFollowUpTestBand1.AutoSize = true;
            this.chkCupFollowUpTestBand1.Name = "chkCupFollowUpTestBand1";
            this.chkCupFollowUpTestBand1.Text = "Follow-up test";
            this.chkCupFollowUpTestBand1.CheckedChanged += new System.EventHandler(this.chkCupFollowUpTestBand1_CheckedChanged);
            // 
            // rowCupBand2
            // 
            this.rowCupBand2.AutoSize = true;
            this.rowCupBand2.Controls.Add(this.chkCupBand2Active);
            this.rowCupBand2.Controls.Add(this.flowLayoutCupBand2);
            this.rowCupBand2.Margin = new System.Windows.Forms.Padding(0);
            this.rowCupBand2.Name = "rowCupBand2";
            this.rowCupBand2.WrapContents = false;
            // 
            // chkCupBand2Active
            // 
            this.chkCupBand2Active.AutoSize = true;
            this.chkCupBand2Active.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chkCupBand2Active.Name = "chkCupBand2Active";
            this.chkCupBand2Active.Text = "Band 2 active";
            this.chkCupBand2Active.CheckedChanged += new System.EventHandler(this.ZTBand2Active_CheckedChanged_1);
            this.chkCupBand2Active.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ZTBand2Active_MouseClick);
            // 
            // flowLayoutCupBand2
            // 
            this.flowLayoutCupBand2.AutoSize = true;
            this.flowLayoutCupBand2.Controls.Add(this.rowCupBand2Limits);
            this.flowLayoutCupBand2.Controls.Add(this.rowCupBand2Text);
            this.flowLayoutCupBand2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutCupBand2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutCupBand2.Name = "flowLayoutCupBand2";
            this.flowLayoutCupBand2.WrapContents = false;
            // 
            // rowCupBand2Limits
            // 
            this.rowCupBand2Limits.AutoSize = true;
            this.rowCupBand2Limits.Controls.Add(this.lblCupBand2Lower);
            this.rowCupBand2Limits.Controls.Add(this.txtCupBand2Lower);
            this.rowCupBand2Limits.Controls.Add(this.lblCupBand2Higher);
            this.rowCupBand2Limits.Controls.Add(this.txtCupBand2Higher);
            this.rowCupBand2Limits.Controls.Add(this.lblCupBand2Display);
            this.rowCupBand2Limits.Controls.Add(this.comCupBand2Display);
            this.rowCupBand2Limits.Controls.Add(this.lblCupBand2Colour);
            this.rowCupBand2Limits.Controls.Add(this.comCupBand2Colour);
            this.rowCupBand2Limits.Margin = new System.Windows.Forms.Padding(0);
            this.rowCupBand2Limits.Name = "rowCupBand2Limits";
            this.rowCupBand2Limits.WrapContents = false;
            // 
            // lblCupBand2Lower
            // 
            this.lblCupBand2Lower.AutoSize = true;
            this.lblCupBand2Lower.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand2Lower.Name = "lblCupBand2Lower";
            this.lblCupBand2Lower.Text = "Lower:";
            // 
            // txtCupBand2Lower
            // 
            this.txtCupBand2Lower.Name = "txtCupBand2Lower";
            this.txtCupBand2Lower.ReadOnly = true;
            this.txtCupBand2Lower.Size = new System.Drawing.Size(50, 20);
            // 
            // lblCupBand2Higher
            // 
            this.lblCupBand2Higher.AutoSize = true;
            this.lblCupBand2Higher.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand2Higher.Name = "lblCupBand2Higher";
            this.lblCupBand2Higher.Text = "Higher:";
            // 
            // txtCupBand2Higher
            // 
            this.txtCupBand2Higher.Name = "txtCupBand2Higher";
            this.txtCupBand2Higher.Size = new System.Drawing.Size(50, 20);
            this.txtCupBand2Higher.Enter += new System.EventHandler(this.ZTBand2Higher_Enter);
            this.txtCupBand2Higher.Leave += new System.EventHandler(this.ZTBand2Higher_Leave);
            this.txtCupBand2Higher.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ZTBand2Higher_PreviewKeyDown);
            this.txtCupBand2Higher.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZTBand2Higher_KeyPress);
            this.txtCupBand2Higher.TextChanged += new System.EventHandler(this.cupBandsHigher_Changed);
            // 
            // lblCupBand2Display
            // 
            this.lblCupBand2Display.AutoSize = true;
            this.lblCupBand2Display.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand2Display.Name = "lblCupBand2Display";
            this.lblCupBand2Display.Text = "Display:";
            // 
            // comCupBand2Display
            // 
            this.comCupBand2Display.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCupBand2Display.Items.AddRange(new object[] {
            "Standard text",
            "Custom text (lines 1 and 2)"});
            this.comCupBand2Display.Name = "comCupBand2Display";
            this.comCupBand2Display.Size = new System.Drawing.Size(170, 21);
            // 
            // lblCupBand2Colour
            // 
            this.lblCupBand2Colour.AutoSize = true;
            this.lblCupBand2Colour.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand2Colour.Name = "lblCupBand2Colour";
            this.lblCupBand2Colour.Text = "Colour:";
            // 
            // comCupBand2Colour
            // 
            this.comCupBand2Colour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comCupBand2Colour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCupBand2Colour.Items.AddRange(new object[] {
            "Off",
            "Green",
            "Amber",
            "Red",
            "Flashing Green",
            "Flashing Amber",
            "Flashing Red"});
            this.comCupBand2Colour.Name = "comCupBand2Colour";
            this.comCupBand2Colour.Size = new System.Drawing.Size(120, 21);
            this.comCupBand2Colour.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorCombo_DrawItem);
            this.comCupBand2Colour.TextChanged += new System.EventHandler(this.ColorCombo_TextChanged);
            // 
            // rowCupBand2Text
            // 
            this.rowCupBand2Text.AutoSize = true;
            this.rowCupBand2Text.Controls.Add(this.lblCupBand2Line1);
            this.rowCupBand2Text.Controls.Add(this.txtCupBand2Line1);
            this.rowCupBand2Text.Controls.Add(this.lblCupBand2Line2);
            this.rowCupBand2Text.Controls.Add(this.txtCupBand2Line2);
            this.rowCupBand2Text.Controls.Add(this.chkCupFollowUpTestBand2);
            this.rowCupBand2Text.Margin = new System.Windows.Forms.Padding(0);
            this.rowCupBand2Text.Name = "rowCupBand2Text";
            this.rowCupBand2Text.WrapContents = false;
            // 
            // lblCupBand2Line1
            // 
            this.lblCupBand2Line1.AutoSize = true;
            this.lblCupBand2Line1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand2Line1.Name = "lblCupBand2Line1";
            this.lblCupBand2Line1.Text = "Line 1:";
            // 
            // txtCupBand2Line1
            // 
            this.txtCupBand2Line1.Name = "txtCupBand2Line1";
            this.txtCupBand2Line1.Size = new System.Drawing.Size(110, 20);
            // 
            // lblCupBand2Line2
            // 
            this.lblCupBand2Line2.AutoSize = true;
            this.lblCupBand2Line2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand2Line2.Name = "lblCupBand2Line2";
            this.lblCupBand2Line2.Text = "Line 2:";
            // 
            // txtCupBand2Line2
            // 
            this.txtCupBand2Line2.Name = "txtCupBand2Line2";
            this.txtCupBand2Line2.Size = new System.Drawing.Size(110, 20);
            // 
            // chkCupFollowUpTestBand2
            // 
            this.chkCupFollowUpTestBand2.AutoSize = true;
            this.chkCupFollowUpTestBand2.Name = "chkCupFollowUpTestBand2";
            this.chkCupFollowUpTestBand2.Text = "Follow-up test";
            this.chkCupFollowUpTestBand2.CheckedChanged += new System.EventHandler(this.chkCupFollowUpTestBand2_CheckedChanged);
            // 
            // rowCupBand3
            // 
            this.rowCupBand3.AutoSize = true;
            this.rowCupBand3.Controls.Add(this.chkCupBand3Active);
            this.rowCupBand3.Controls.Add(this.flowLayoutCupBand3);
            this.rowCupBand3.Margin = new System.Windows.Forms.Padding(0);
            this.rowCupBand3.Name = "rowCupBand3";
            this.rowCupBand3.WrapContents = false;
            // 
            // chkCupBand3Active
            // 
            this.chkCupBand3Active.AutoSize = true;
            this.chkCupBand3Active.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chkCupBand3Active.Name = "chkCupBand3Active";
            this.chkCupBand3Active.Text = "Band 3 active";
            this.chkCupBand3Active.CheckedChanged += new System.EventHandler(this.ZTBand3Active_CheckedChanged_1);
            this.chkCupBand3Active.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ZTBand3Active_MouseClick);
            // 
            // flowLayoutCupBand3
            // 
            this.flowLayoutCupBand3.AutoSize = true;
            this.flowLayoutCupBand3.Controls.Add(this.rowCupBand3Limits);
            this.flowLayoutCupBand3.Controls.Add(this.rowCupBand3Text);
            this.flowLayoutCupBand3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutCupBand3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutCupBand3.Name = "flowLayoutCupBand3";
            this.flowLayoutCupBand3.WrapContents = false;
            // 
            // rowCupBand3Limits
            // 
            this.rowCupBand3Limits.AutoSize = true;
            this.rowCupBand3Limits.Controls.Add(this.lblCupBand3Lower);
            this.rowCupBand3Limits.Controls.Add(this.txtCupBand3Lower);
            this.rowCupBand3Limits.Controls.Add(this.lblCupBand3Higher);
            this.rowCupBand3Limits.Controls.Add(this.txtCupBand3Higher);
            this.rowCupBand3Limits.Controls.Add(this.lblCupBand3Display);
            this.rowCupBand3Limits.Controls.Add(this.comCupBand3Display);
            this.rowCupBand3Limits.Controls.Add(this.lblCupBand3Colour);
            this.rowCupBand3Limits.Controls.Add(this.comCupBand3Colour);
            this.rowCupBand3Limits.Margin = new System.Windows.Forms.Padding(0);
            this.rowCupBand3Limits.Name = "rowCupBand3Limits";
            this.rowCupBand3Limits.WrapContents = false;
            // 
            // lblCupBand3Lower
            // 
            this.lblCupBand3Lower.AutoSize = true;
            this.lblCupBand3Lower.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand3Lower.Name = "lblCupBand3Lower";
            this.lblCupBand3Lower.Text = "Lower:";
            // 
            // txtCupBand3Lower
            // 
            this.txtCupBand3Lower.Name = "txtCupBand3Lower";
            this.txtCupBand3Lower.ReadOnly = true;
            this.txtCupBand3Lower.Size = new System.Drawing.Size(50, 20);
            // 
            // lblCupBand3Higher
            // 
            this.lblCupBand3Higher.AutoSize = true;
            this.lblCupBand3Higher.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand3Higher.Name = "lblCupBand3Higher";
            this.lblCupBand3Higher.Text = "Higher:";
            // 
            // txtCupBand3Higher
            // 
            this.txtCupBand3Higher.Name = "txtCupBand3Higher";
            this.txtCupBand3Higher.Size = new System.Drawing.Size(50, 20);
            this.txtCupBand3Higher.Enter += new System.EventHandler(this.ZTBand3Higher_Enter);
            this.txtCupBand3Higher.Leave += new System.EventHandler(this.ZTBand3Higher_Leave);
            this.txtCupBand3Higher.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ZTBand3Higher_PreviewKeyDown);
            this.txtCupBand3Higher.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZTBand3Higher_KeyPress);
            this.txtCupBand3Higher.TextChanged += new System.EventHandler(this.cupBandsHigher_Changed);
            // 
            // lblCupBand3Display
            // 
            this.lblCupBand3Display.AutoSize = true;
            this.lblCupBand3Display.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand3Display.Name = "lblCupBand3Display";
            this.lblCupBand3Display.Text = "Display:";
            // 
            // comCupBand3Display
            // 
            this.comCupBand3Display.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCupBand3Display.Items.AddRange(new object[] {
            "Standard text",
            "Custom text (lines 1 and 2)"});
            this.comCupBand3Display.Name = "comCupBand3Display";
            this.comCupBand3Display.Size = new System.Drawing.Size(170, 21);
            // 
            // lblCupBand3Colour
            // 
            this.lblCupBand3Colour.AutoSize = true;
            this.lblCupBand3Colour.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand3Colour.Name = "lblCupBand3Colour";
            this.lblCupBand3Colour.Text = "Colour:";
            // 
            // comCupBand3Colour
            // 
            this.comCupBand3Colour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comCupBand3Colour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCupBand3Colour.Items.AddRange(new object[] {
            "Off",
            "Green",
            "Amber",
            "Red",
            "Flashing Green",
            "Flashing Amber",
            "Flashing Red"});
            this.comCupBand3Colour.Name = "comCupBand3Colour";
            this.comCupBand3Colour.Size = new System.Drawing.Size(120, 21);
            this.comCupBand3Colour.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorCombo_DrawItem);
            this.comCupBand3Colour.TextChanged += new System.EventHandler(this.ColorCombo_TextChanged);
            // 
            // rowCupBand3Text
            // 
            this.rowCupBand3Text.AutoSize = true;
            this.rowCupBand3Text.Controls.Add(this.lblCupBand3Line1);
            this.rowCupBand3Text.Controls.Add(this.txtCupBand3Line1);
            this.rowCupBand3Text.Controls.Add(this.lblCupBand3Line2);
            this.rowCupBand3Text.Controls.Add(this.txtCupBand3Line2);
            this.rowCupBand3Text.Controls.Add(this.chkCupFollowUpTestBand3);
            this.rowCupBand3Text.Margin = new System.Windows.Forms.Padding(0);
            this.rowCupBand3Text.Name = "rowCupBand3Text";
            this.rowCupBand3Text.WrapContents = false;
            // 
            // lblCupBand3Line1
            // 
            this.lblCupBand3Line1.AutoSize = true;
            this.lblCupBand3Line1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand3Line1.Name = "lblCupBand3Line1";
            this.lblCupBand3Line1.Text = "Line 1:";
            // 
            // txtCupBand3Line1
            // 
            this.txtCupBand3Line1.Name = "txtCupBand3Line1";
            this.txtCupBand3Line1.Size = new System.Drawing.Size(110, 20);
            // 
            // lblCupBand3Line2
            // 
            this.lblCupBand3Line2.AutoSize = true;
            this.lblCupBand3Line2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand3Line2.Name = "lblCupBand3Line2";
            this.lblCupBand3Line2.Text = "Line 2:";
            // 
            // txtCupBand3Line2
            // 
            this.txtCupBand3Line2.Name = "txtCupBand3Line2";
            this.txtCupBand3Line2.Size = new System.Drawing.Size(110, 20);
            // 
            // chkCupFollowUpTestBand3
            // 
            this.chkCupFollowUpTestBand3.AutoSize = true;
            this.chkCupFollowUpTestBand3.Name = "chkCupFollowUpTestBand3";
            this.chkCupFollowUpTestBand3.Text = "Follow-up test";
            this.chkCupFollowUpTestBand3.CheckedChanged += new System.EventHandler(this.chkCupFollowUpTestBand3_CheckedChanged);
            // 
            // rowCupBand4
            // 
            this.rowCupBand4.AutoSize = true;
            this.rowCupBand4.Controls.Add(this.chkCupBand4Active);
            this.rowCupBand4.Controls.Add(this.flowLayoutCupBand4);
            this.rowCupBand4.Margin = new System.Windows.Forms.Padding(0);
            this.rowCupBand4.Name = "rowCupBand4";
            this.rowCupBand4.WrapContents = false;
            // 
            // chkCupBand4Active
            // 
            this.chkCupBand4Active.AutoSize = true;
            this.chkCupBand4Active.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chkCupBand4Active.Name = "chkCupBand4Active";
            this.chkCupBand4Active.Text = "Band 4 active";
            this.chkCupBand4Active.CheckedChanged += new System.EventHandler(this.ZTBand4Active_CheckedChanged_1);
            this.chkCupBand4Active.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ZTBand4Active_MouseClick);
            // 
            // flowLayoutCupBand4
            // 
            this.flowLayoutCupBand4.AutoSize = true;
            this.flowLayoutCupBand4.Controls.Add(this.rowCupBand4Limits);
            this.flowLayoutCupBand4.Controls.Add(this.rowCupBand4Text);
            this.flowLayoutCupBand4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutCupBand4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutCupBand4.Name = "flowLayoutCupBand4";
            this.flowLayoutCupBand4.WrapContents = false;
            // 
            // rowCupBand4Limits
            // 
            this.rowCupBand4Limits.AutoSize = true;
            this.rowCupBand4Limits.Controls.Add(this.lblCupBand4Lower);
            this.rowCupBand4Limits.Controls.Add(this.txtCupBand4Lower);
            this.rowCupBand4Limits.Controls.Add(this.lblCupBand4Higher);
            this.rowCupBand4Limits.Controls.Add(this.txtCupBand4Higher);
            this.rowCupBand4Limits.Controls.Add(this.lblCupBand4Display);
            this.rowCupBand4Limits.Controls.Add(this.comCupBand4Display);
            this.rowCupBand4Limits.Controls.Add(this.lblCupBand4Colour);
            this.rowCupBand4Limits.Controls.Add(this.comCupBand4Colour);
            this.rowCupBand4Limits.Margin = new System.Windows.Forms.Padding(0);
            this.rowCupBand4Limits.Name = "rowCupBand4Limits";
            this.rowCupBand4Limits.WrapContents = false;
            // 
            // lblCupBand4Lower
            // 
            this.lblCupBand4Lower.AutoSize = true;
            this.lblCupBand4Lower.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand4Lower.Name = "lblCupBand4Lower";
            this.lblCupBand4Lower.Text = "Lower:";
            // 
            // txtCupBand4Lower
            // 
            this.txtCupBand4Lower.Name = "txtCupBand4Lower";
            this.txtCupBand4Lower.ReadOnly = true;
            this.txtCupBand4Lower.Size = new System.Drawing.Size(50, 20);
            // 
            // lblCupBand4Higher
            // 
            this.lblCupBand4Higher.AutoSize = true;
            this.lblCupBand4Higher.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand4Higher.Name = "lblCupBand4Higher";
            this.lblCupBand4Higher.Text = "Higher:";
            // 
            // txtCupBand4Higher
            // 
            this.txtCupBand4Higher.Name = "txtCupBand4Higher";
            this.txtCupBand4Higher.Size = new System.Drawing.Size(50, 20);
            this.txtCupBand4Higher.Enter += new System.EventHandler(this.ZTBand4Higher_Enter);
            this.txtCupBand4Higher.Leave += new System.EventHandler(this.ZTBand4Higher_Leave);
            this.txtCupBand4Higher.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ZTBand4Higher_PreviewKeyDown);
            this.txtCupBand4Higher.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZTBand4Higher_KeyPress);
            this.txtCupBand4Higher.TextChanged += new System.EventHandler(this.cupBandsHigher_Changed);
            // 
            // lblCupBand4Display
            // 
            this.lblCupBand4Display.AutoSize = true;
            this.lblCupBand4Display.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand4Display.Name = "lblCupBand4Display";
            this.lblCupBand4Display.Text = "Display:";
            // 
            // comCupBand4Display
            // 
            this.comCupBand4Display.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCupBand4Display.Items.AddRange(new object[] {
            "Standard text",
            "Custom text (lines 1 and 2)"});
            this.comCupBand4Display.Name = "comCupBand4Display";
            this.comCupBand4Display.Size = new System.Drawing.Size(170, 21);
            // 
            // lblCupBand4Colour
            // 
            this.lblCupBand4Colour.AutoSize = true;
            this.lblCupBand4Colour.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand4Colour.Name = "lblCupBand4Colour";
            this.lblCupBand4Colour.Text = "Colour:";
            // 
            // comCupBand4Colour
            // 
            this.comCupBand4Colour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comCupBand4Colour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCupBand4Colour.Items.AddRange(new object[] {
            "Off",
            "Green",
            "Amber",
            "Red",
            "Flashing Green",
            "Flashing Amber",
            "Flashing Red"});
            this.comCupBand4Colour.Name = "comCupBand4Colour";
            this.comCupBand4Colour.Size = new System.Drawing.Size(120, 21);
            this.comCupBand4Colour.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorCombo_DrawItem);
            this.comCupBand4Colour.TextChanged += new System.EventHandler(this.ColorCombo_TextChanged);
            // 
            // rowCupBand4Text
            // 
            this.rowCupBand4Text.AutoSize = true;
            this.rowCupBand4Text.Controls.Add(this.lblCupBand4Line1);
            this.rowCupBand4Text.Controls.Add(this.txtCupBand4Line1);
            this.rowCupBand4Text.Controls.Add(this.lblCupBand4Line2);
            this.rowCupBand4Text.Controls.Add(this.txtCupBand4Line2);
            this.rowCupBand4Text.Controls.Add(this.chkCupFollowUpTestBand4);
            this.rowCupBand4Text.Margin = new System.Windows.Forms.Padding(0);
            this.rowCupBand4Text.Name = "rowCupBand4Text";
            this.rowCupBand4Text.WrapContents = false;
            // 
            // lblCupBand4Line1
            // 
            this.lblCupBand4Line1.AutoSize = true;
            this.lblCupBand4Line1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand4Line1.Name = "lblCupBand4Line1";
            this.lblCupBand4Line1.Text = "Line 1:";
            // 
            // txtCupBand4Line1
            // 
            this.txtCupBand4Line1.Name = "txtCupBand4Line1";
            this.txtCupBand4Line1.Size = new System.Drawing.Size(110, 20);
            // 
            // lblCupBand4Line2
            // 
            this.lblCupBand4Line2.AutoSize = true;
            this.lblCupBand4Line2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCupBand4Line2.Name = "lblCupBand4Line2";
            this.lblCupBand4Line2.Text = "Line 2:";
            // 
            // txtCupBand4Line2
            // 
            this.txtCupBand4Line2.Name = "txtCupBand4Line2";
            this.txtCupBand4Line2.Size = new System.Drawing.Size(110, 20);
            // 
            // chkCupFollowUpTestBand4
            // 
            this.chkCupFollowUpTestBand4.AutoSize = true;
            this.chkCupFollowUpTestBand4.Name = "chkCupFollowUpTestBand4";
            this.chkCupFollowUpTestBand4.Text = "Follow-up test";
            this.chkCupFollowUpTestBand4.CheckedChanged += new System.EventHandler(this.chkCupFollowUpTestBand4_CheckedChanged);
            // 
            // EngineeringTools
            // 
            this.EngineeringTools.AutoScroll = true;
            this.EngineeringTools.Controls.Add(this.engineeringToolsTLP);
            this.EngineeringTools.Name = "EngineeringTools";
            this.EngineeringTools.Text = "Engineering Tools";
            this.EngineeringTools.UseVisualStyleBackColor = true;
            // 
            // engineeringToolsTLP
            // 
            this.engineeringToolsTLP.AutoSize = true;
            this.engineeringToolsTLP.ColumnCount = 3;
            this.engineeringToolsTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 404F));
            this.engineeringToolsTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.engineeringToolsTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.engineeringToolsTLP.Controls.Add(this.grpConnection, 0, 0);
            this.engineeringToolsTLP.Controls.Add(this.grpRemoteCalibration, 0, 1);
            this.engineeringToolsTLP.Controls.Add(this.grpFlashAndDatabase, 0, 2);
            this.engineeringToolsTLP.Controls.Add(this.groupBox3, 0, 3);
            this.engineeringToolsTLP.Controls.Add(this.grpIncoming, 1, 0);
            this.engineeringToolsTLP.Controls.Add(this.grpDebugOutput, 2, 0);
            this.engineeringToolsTLP.SetRowSpan(this.grpIncoming, 4);
            this.engineeringToolsTLP.SetRowSpan(this.grpDebugOutput, 4);
            this.engineeringToolsTLP.Location = new System.Drawing.Point(0, 0);
            this.engineeringToolsTLP.Name = "engineeringToolsTLP";
            this.engineeringToolsTLP.RowCount = 4;
            this.engineeringToolsTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.engineeringToolsTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.engineeringToolsTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 222F));
            this.engineeringToolsTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            // 
            // grpConnection
            // 
            this.grpConnection.Controls.Add(this.flpConnection);
            this.grpConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpConnection.Name = "grpConnection";
            this.grpConnection.Text = "Connection and debug";
            // 
            // flpConnection
            // 
            this.flpConnection.AutoScroll = true;
            this.flpConnection.Controls.Add(this.rowConnectionButtons);
            this.flpConnection.Controls.Add(this.rowPowerButtons);
            this.flpConnection.Controls.Add(this.rowDebugButtons);
            this.flpConnection.Controls.Add(this.rowDebugOptions);
            this.flpConnection.Controls.Add(this.rowDebugOptions2);
            this.flpConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpConnection.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpConnection.Name = "flpConnection";
            this.flpConnection.WrapContents = false;
            // 
            // rowConnectionButtons
            // 
            this.rowConnectionButtons.AutoSize = true;
            this.rowConnectionButtons.Controls.Add(this.Testbtn);
            this.rowConnectionButtons.Controls.Add(this.getVersion);
            this.rowConnectionButtons.Margin = new System.Windows.Forms.Padding(0);
            this.rowConnectionButtons.Name = "rowConnectionButtons";
            this.rowConnectionButtons.WrapContents = false;
            // 
            // Testbtn
            // 
            this.Testbtn.AutoSize = true;
            this.Testbtn.Name = "Testbtn";
            this.Testbtn.Text = "Test connection";
            this.Testbtn.UseVisualStyleBackColor = true;
            this.Testbtn.Click += new System.EventHandler(this.Testbtn_Click_1);
            // 
            // getVersion
            // 
            this.getVersion.AutoSize = true;
            this.getVersion.Name = "getVersion";
            this.getVersion.Text = "Get version";
            this.getVersion.UseVisualStyleBackColor = true;
            this.getVersion.Click += new System.EventHandler(this.getVersion_Click);
            // 
            // rowPowerButtons
            // 
            this.rowPowerButtons.AutoSize = true;
            this.rowPowerButtons.Controls.Add(this.handsetOffbtn);
            this.rowPowerButtons.Controls.Add(this.powerOff);
            this.rowPowerButtons.Margin = new System.Windows.Forms.Padding(0);
            this.rowPowerButtons.Name = "rowPowerButtons";
            this.rowPowerButtons.WrapContents = false;
            // 
            // handsetOffbtn
            // 
            this.handsetOffbtn.AutoSize = true;
            this.handsetOffbtn.Name = "handsetOffbtn";
            this.handsetOffbtn.Text = "Handset off";
            this.handsetOffbtn.UseVisualStyleBackColor = true;
            this.handsetOffbtn.Click += new System.EventHandler(this.handsetOffbtn_Click_1);
            // 
            // powerOff
            // 
            this.powerOff.AutoSize = true;
            this.powerOff.Name = "powerOff";
            this.powerOff.Text = "Power off";
            this.powerOff.UseVisualStyleBackColor = true;
            this.powerOff.Click += new System.EventHandler(this.powerOff_Click);
            // 
            // rowDebugButtons
            // 
            this.rowDebugButtons.AutoSize = true;
            this.rowDebugButtons.Controls.Add(this.DebugOn);
            this.rowDebugButtons.Controls.Add(this.DebugOff);
            this.rowDebugButtons.Margin = new System.Windows.Forms.Padding(0);
            this.rowDebugButtons.Name = "rowDebugButtons";
            this.rowDebugButtons.WrapContents = false;
            // 
            // DebugOn
            // 
            this.DebugOn.AutoSize = true;
            this.DebugOn.Name = "DebugOn";
            this.DebugOn.Text = "Debug on";
            this.DebugOn.UseVisualStyleBackColor = true;
            this.DebugOn.Click += new System.EventHandler(this.DebugOn_Click);
            // 
            // DebugOff
            // 
            this.DebugOff.AutoSize = true;
            this.DebugOff.Name = "DebugOff";
            this.DebugOff.Text = "Debug off";
            this.DebugOff.UseVisualStyleBackColor = true;
            this.DebugOff.Click += new System.EventHandler(this.DebugOff_Click);
            // 
            // rowDebugOptions
            // 
            this.rowDebugOptions.AutoSize = true;
            this.rowDebugOptions.Controls.Add(this.RawDebugCB);
            this.rowDebugOptions.Controls.Add(this.vcpdebugCB);
            this.rowDebugOptions.Margin = new System.Windows.Forms.Padding(0);
            this.rowDebugOptions.Name = "rowDebugOptions";
            this.rowDebugOptions.WrapContents = false;
            // 
            // RawDebugCB
            // 
            this.RawDebugCB.AutoSize = true;
            this.RawDebugCB.Name = "RawDebugCB";
            this.RawDebugCB.Text = "Raw debug";
            this.RawDebugCB.CheckedChanged += new System.EventHandler(this.RawDebugCB_CheckedChanged);
            // 
            // vcpdebugCB
            // 
            this.vcpdebugCB.AutoSize = true;
            this.vcpdebugCB.Name = "vcpdebugCB";
            this.vcpdebugCB.Text = "VCP byte trace";
            this.vcpdebugCB.CheckedChanged += new System.EventHandler(this.vcpdebugCB_CheckedChanged);
            // 
            // rowDebugOptions2
            // 
            this.rowDebugOptions2.AutoSize = true;
            this.rowDebugOptions2.Controls.Add(this.showDriverDetailsCB);
            this.rowDebugOptions2.Controls.Add(this.packageDebugCB);
            this.rowDebugOptions2.Margin = new System.Windows.Forms.Padding(0);
            this.rowDebugOptions2.Name = "rowDebugOptions2";
            this.rowDebugOptions2.WrapContents = false;
            // 
            // showDriverDetailsCB
            // 
            this.showDriverDetailsCB.AutoSize = true;
            this.showDriverDetailsCB.Name = "showDriverDetailsCB";
            this.showDriverDetailsCB.Text = "Driver details";
            this.showDriverDetailsCB.CheckedChanged += new System.EventHandler(this.showDriverDetailsCB_CheckedChanged);
            // 
            // packageDebugCB
            // 
            this.packageDebugCB.AutoSize = true;
            this.packageDebugCB.Name = "packageDebugCB";
            this.packageDebugCB.Text = "Package debug";
            // 
            // grpRemoteCalibration
            // 
            this.grpRemoteCalibration.Controls.Add(this.flpRemoteCalibration);
            this.grpRemoteCalibration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRemoteCalibration.Name = "grpRemoteCalibration";
            this.grpRemoteCalibration.Text = "Remote calibration";
            // 
            // flpRemoteCalibration
            // 
            this.flpRemoteCalibration.AutoScroll = true;
            this.flpRemoteCalibration.Controls.Add(this.flpRemoteControlLeg);
            this.flpRemoteCalibration.Controls.Add(this.flpBarometric);
            this.flpRemoteCalibration.Controls.Add(this.rowMSenabled);
            this.flpRemoteCalibration.Controls.Add(this.rowCalibrationUnitsCB);
            this.flpRemoteCalibration.Controls.Add(this.rowCalibrationRatioCB);
            this.flpRemoteCalibration.Controls.Add(this.rowCalibrationSTD);
            this.flpRemoteCalibration.Controls.Add(this.rowRunCalibration);
            this.flpRemoteCalibration.Controls.Add(this.rowFlowCalibration);
            this.flpRemoteCalibration.Controls.Add(this.rowOnline);
            this.flpRemoteCalibration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRemoteCalibration.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpRemoteCalibration.Name = "flpRemoteCalibration";
            this.flpRemoteCalibration.WrapContents = false;
            // 
            // flpRemoteControlLeg
            // 
            this.flpRemoteControlLeg.AutoSize = true;
            this.flpRemoteControlLeg.Controls.Add(this.remoteControlDryRB);
            this.flpRemoteControlLeg.Controls.Add(this.remoteControlWetRB);
            this.flpRemoteControlLeg.Controls.Add(this.remoteControlBothRB);
            this.flpRemoteControlLeg.Margin = new System.Windows.Forms.Padding(0);
            this.flpRemoteControlLeg.Name = "flpRemoteControlLeg";
            this.flpRemoteControlLeg.WrapContents = false;
            // 
            // remoteControlDryRB
            // 
            this.remoteControlDryRB.AutoSize = true;
            this.remoteControlDryRB.Name = "remoteControlDryRB";
            this.remoteControlDryRB.Text = "Dry";
            // 
            // remoteControlWetRB
            // 
            this.remoteControlWetRB.AutoSize = true;
            this.remoteControlWetRB.Name = "remoteControlWetRB";
            this.remoteControlWetRB.Text = "Wet";
            // 
            // remoteControlBothRB
            // 
            this.remoteControlBothRB.AutoSize = true;
            this.remoteControlBothRB.Checked = true;
            this.remoteControlBothRB.Name = "remoteControlBothRB";
            this.remoteControlBothRB.Text = "Both";
            // 
            // flpBarometric
            // 
            this.flpBarometric.AutoSize = true;
            this.flpBarometric.Controls.Add(this.baroOnRB);
            this.flpBarometric.Controls.Add(this.baroOffRB);
            this.flpBarometric.Margin = new System.Windows.Forms.Padding(0);
            this.flpBarometric.Name = "flpBarometric";
            this.flpBarometric.WrapContents = false;
            // 
            // baroOnRB
            // 
            this.baroOnRB.AutoSize = true;
            this.baroOnRB.Name = "baroOnRB";
            this.baroOnRB.Text = "Barometric on";
            // 
            // baroOffRB
            // 
            this.baroOffRB.AutoSize = true;
            this.baroOffRB.Checked = true;
            this.baroOffRB.Name = "baroOffRB";
            this.baroOffRB.Text = "Barometric off";
            // 
            // rowMSenabled
            // 
            this.rowMSenabled.AutoSize = true;
            this.rowMSenabled.Controls.Add(this.MSenabled);
            this.rowMSenabled.Margin = new System.Windows.Forms.Padding(0);
            this.rowMSenabled.Name = "rowMSenabled";
            this.rowMSenabled.WrapContents = false;
            // 
            // MSenabled
            // 
            this.MSenabled.AutoSize = true;
            this.MSenabled.Name = "MSenabled";
            this.MSenabled.Text = "MS enabled";
            // 
            // rowCalibrationUnitsCB
            // 
            this.rowCalibrationUnitsCB.AutoSize = true;
            this.rowCalibrationUnitsCB.Controls.Add(this.lblCalibrationUnitsCB);
            this.rowCalibrationUnitsCB.Controls.Add(this.calibrationUnitsCB);
            this.rowCalibrationUnitsCB.Margin = new System.Windows.Forms.Padding(0);
            this.rowCalibrationUnitsCB.Name = "rowCalibrationUnitsCB";
            this.rowCalibrationUnitsCB.WrapContents = false;
            // 
            // lblCalibrationUnitsCB
            // 
            this.lblCalibrationUnitsCB.AutoSize = true;
            this.lblCalibrationUnitsCB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCalibrationUnitsCB.MinimumSize = new System.Drawing.Size(65, 0);
            this.lblCalibrationUnitsCB.Name = "lblCalibrationUnitsCB";
            this.lblCalibrationUnitsCB.Text = "Units:";
            // 
            // calibrationUnitsCB
            // 
            this.calibrationUnitsCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calibrationUnitsCB.Items.AddRange(new object[] {
            "TIB",
            "promille",
            "ug/100ml",
            "mg/l",
            "g/l",
            "ug/l",
            "US permissive",
            "Qld permissive",
            "NSW permissive"});
            this.calibrationUnitsCB.Name = "calibrationUnitsCB";
            this.calibrationUnitsCB.Size = new System.Drawing.Size(130, 21);
            // 
            // rowCalibrationRatioCB
            // 
            this.rowCalibrationRatioCB.AutoSize = true;
            this.rowCalibrationRatioCB.Controls.Add(this.lblCalibrationRatioCB);
            this.rowCalibrationRatioCB.Controls.Add(this.calibrationRatioCB);
            this.rowCalibrationRatioCB.Margin = new System.Windows.Forms.Padding(0);
            this.rowCalibrationRatioCB.Name = "rowCalibrationRatioCB";
            this.rowCalibrationRatioCB.WrapContents = false;
            // 
            // lblCalibrationRatioCB
            // 
            this.lblCalibrationRatioCB.AutoSize = true;
            this.lblCalibrationRatioCB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCalibrationRatioCB.MinimumSize = new System.Drawing.Size(65, 0);
            this.lblCalibrationRatioCB.Name = "lblCalibrationRatioCB";
            this.lblCalibrationRatioCB.Text = "Ratio:";
            // 
            // calibrationRatioCB
            // 
            this.calibrationRatioCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calibrationRatioCB.Items.AddRange(new object[] {
            "2000",
            "2100",
            "2300"});
            this.calibrationRatioCB.Name = "calibrationRatioCB";
            this.calibrationRatioCB.Size = new System.Drawing.Size(80, 21);
            // 
            // rowCalibrationSTD
            // 
            this.rowCalibrationSTD.AutoSize = true;
            this.rowCalibrationSTD.Controls.Add(this.lblCalibrationSTD);
            this.rowCalibrationSTD.Controls.Add(this.calibrationSTD);
            this.rowCalibrationSTD.Margin = new System.Windows.Forms.Padding(0);
            this.rowCalibrationSTD.Name = "rowCalibrationSTD";
            this.rowCalibrationSTD.WrapContents = false;
            // 
            // lblCalibrationSTD
            // 
            this.lblCalibrationSTD.AutoSize = true;
            this.lblCalibrationSTD.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCalibrationSTD.MinimumSize = new System.Drawing.Size(65, 0);
            this.lblCalibrationSTD.Name = "lblCalibrationSTD";
            this.lblCalibrationSTD.Text = "Standard:";
            // 
            // calibrationSTD
            // 
            this.calibrationSTD.Name = "calibrationSTD";
            this.calibrationSTD.Size = new System.Drawing.Size(60, 20);
            // 
            // rowRunCalibration
            // 
            this.rowRunCalibration.AutoSize = true;
            this.rowRunCalibration.Controls.Add(this.runCalibration);
            this.rowRunCalibration.Controls.Add(this.runCalibrationCheck);
            this.rowRunCalibration.Margin = new System.Windows.Forms.Padding(0);
            this.rowRunCalibration.Name = "rowRunCalibration";
            this.rowRunCalibration.WrapContents = false;
            // 
            // runCalibration
            // 
            this.runCalibration.AutoSize = true;
            this.runCalibration.Name = "runCalibration";
            this.runCalibration.Text = "Calibrate";
            this.runCalibration.UseVisualStyleBackColor = true;
            this.runCalibration.Click += new System.EventHandler(this.runCalibration_Click);
            // 
            // runCalibrationCheck
            // 
            this.runCalibrationCheck.AutoSize = true;
            this.runCalibrationCheck.Name = "runCalibrationCheck";
            this.runCalibrationCheck.Text = "Calibration check";
            this.runCalibrationCheck.UseVisualStyleBackColor = true;
            this.runCalibrationCheck.Click += new System.EventHandler(this.runCalibrationCheck_Click);
            // 
            // rowFlowCalibration
            // 
            this.rowFlowCalibration.AutoSize = true;
            this.rowFlowCalibration.Controls.Add(this.calibrationFlow);
            this.rowFlowCalibration.Controls.Add(this.flowCheck);
            this.rowFlowCalibration.Margin = new System.Windows.Forms.Padding(0);
            this.rowFlowCalibration.Name = "rowFlowCalibration";
            this.rowFlowCalibration.WrapContents = false;
            // 
            // calibrationFlow
            // 
            this.calibrationFlow.AutoSize = true;
            this.calibrationFlow.Name = "calibrationFlow";
            this.calibrationFlow.Text = "Flow calibration";
            this.calibrationFlow.UseVisualStyleBackColor = true;
            this.calibrationFlow.Click += new System.EventHandler(this.calibrationFlow_Click);
            // 
            // flowCheck
            // 
            this.flowCheck.AutoSize = true;
            this.flowCheck.Name = "flowCheck";
            this.flowCheck.Text = "Flow check";
            this.flowCheck.UseVisualStyleBackColor = true;
            this.flowCheck.Click += new System.EventHandler(this.flowCheck_Click);
            // 
            // rowOnline
            // 
            this.rowOnline.AutoSize = true;
            this.rowOnline.Controls.Add(this.online);
            this.rowOnline.Controls.Add(this.MSSample);
            this.rowOnline.Controls.Add(this.RCExitFunction);
            this.rowOnline.Margin = new System.Windows.Forms.Padding(0);
            this.rowOnline.Name = "rowOnline";
            this.rowOnline.WrapContents = false;
            // 
            // online
            // 
            this.online.AutoSize = true;
            this.online.Name = "online";
            this.online.Text = "On-line mode";
            this.online.UseVisualStyleBackColor = true;
            this.online.Click += new System.EventHandler(this.online_Click);
            // 
            // MSSample
            // 
            this.MSSample.AutoSize = true;
            this.MSSample.Name = "MSSample";
            this.MSSample.Text = "MS sample";
            this.MSSample.UseVisualStyleBackColor = true;
            this.MSSample.Click += new System.EventHandler(this.MSSample_Click);
            // 
            // RCExitFunction
            // 
            this.RCExitFunction.AutoSize = true;
            this.RCExitFunction.Name = "RCExitFunction";
            this.RCExitFunction.Text = "Exit MS";
            this.RCExitFunction.UseVisualStyleBackColor = true;
            this.RCExitFunction.Click += new System.EventHandler(this.RCExitFunction_Click);
            // 
            // grpFlashAndDatabase
            // 
            this.grpFlashAndDatabase.Controls.Add(this.flpFlashAndDatabase);
            this.grpFlashAndDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFlashAndDatabase.Name = "grpFlashAndDatabase";
            this.grpFlashAndDatabase.Text = "Flash and service database";
            // 
            // flpFlashAndDatabase
            // 
            this.flpFlashAndDatabase.AutoScroll = true;
            this.flpFlashAndDatabase.Controls.Add(this.rowFlashInfo);
            this.flpFlashAndDatabase.Controls.Add(this.rowSectorNumTextBox);
            this.flpFlashAndDatabase.Controls.Add(this.rowAddServiceRecord);
            this.flpFlashAndDatabase.Controls.Add(this.rowServiceMetaData);
            this.flpFlashAndDatabase.Controls.Add(this.rowDBMode);
            this.flpFlashAndDatabase.Controls.Add(this.rowAutoWriteRequest);
            this.flpFlashAndDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFlashAndDatabase.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpFlashAndDatabase.Name = "flpFlashAndDatabase";
            this.flpFlashAndDatabase.WrapContents = false;
            // 
            // rowFlashInfo
            // 
            this.rowFlashInfo.AutoSize = true;
            this.rowFlashInfo.Controls.Add(this.FlashInfo);
            this.rowFlashInfo.Controls.Add(this.AllSectorInfo);
            this.rowFlashInfo.Margin = new System.Windows.Forms.Padding(0);
            this.rowFlashInfo.Name = "rowFlashInfo";
            this.rowFlashInfo.WrapContents = false;
            // 
            // FlashInfo
            // 
            this.FlashInfo.AutoSize = true;
            this.FlashInfo.Name = "FlashInfo";
            this.FlashInfo.Text = "Flash info";
            this.FlashInfo.UseVisualStyleBackColor = true;
            this.FlashInfo.Click += new System.EventHandler(this.FlashInfo_Click);
            // 
            // AllSectorInfo
            // 
            this.AllSectorInfo.AutoSize = true;
            this.AllSectorInfo.Name = "AllSectorInfo";
            this.AllSectorInfo.Text = "All sectors";
            this.AllSectorInfo.UseVisualStyleBackColor = true;
            this.AllSectorInfo.Click += new System.EventHandler(this.AllSectorInfo_Click);
            // 
            // rowSectorNumTextBox
            // 
            this.rowSectorNumTextBox.AutoSize = true;
            this.rowSectorNumTextBox.Controls.Add(this.lblSectorNumTextBox);
            this.rowSectorNumTextBox.Controls.Add(this.sectorNumTextBox);
            this.rowSectorNumTextBox.Controls.Add(this.SectorNumberInfo);
            this.rowSectorNumTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.rowSectorNumTextBox.Name = "rowSectorNumTextBox";
            this.rowSectorNumTextBox.WrapContents = false;
            // 
            // lblSectorNumTextBox
            // 
            this.lblSectorNumTextBox.AutoSize = true;
            this.lblSectorNumTextBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSectorNumTextBox.MinimumSize = new System.Drawing.Size(52, 0);
            this.lblSectorNumTextBox.Name = "lblSectorNumTextBox";
            this.lblSectorNumTextBox.Text = "Sector:";
            // 
            // sectorNumTextBox
            // 
            this.sectorNumTextBox.Name = "sectorNumTextBox";
            this.sectorNumTextBox.Size = new System.Drawing.Size(50, 20);
            // 
            // SectorNumberInfo
            // 
            this.SectorNumberInfo.AutoSize = true;
            this.SectorNumberInfo.Name = "SectorNumberInfo";
            this.SectorNumberInfo.Text = "Sector info";
            this.SectorNumberInfo.UseVisualStyleBackColor = true;
            this.SectorNumberInfo.Click += new System.EventHandler(this.SectorNumberInfo_Click);
            // 
            // rowAddServiceRecord
            // 
            this.rowAddServiceRecord.AutoSize = true;
            this.rowAddServiceRecord.Controls.Add(this.AddServiceRecord);
            this.rowAddServiceRecord.Controls.Add(this.autoWriteSDBRecordCB);
            this.rowAddServiceRecord.Margin = new System.Windows.Forms.Padding(0);
            this.rowAddServiceRecord.Name = "rowAddServiceRecord";
            this.rowAddServiceRecord.WrapContents = false;
            // 
            // AddServiceRecord
            // 
            this.AddServiceRecord.AutoSize = true;
            this.AddServiceRecord.Name = "AddServiceRecord";
            this.AddServiceRecord.Text = "Add service record";
            this.AddServiceRecord.UseVisualStyleBackColor = true;
            this.AddServiceRecord.Click += new System.EventHandler(this.AddServiceRecord_Click);
            // 
            // autoWriteSDBRecordCB
            // 
            this.autoWriteSDBRecordCB.AutoSize = true;
            this.autoWriteSDBRecordCB.Name = "autoWriteSDBRecordCB";
            this.autoWriteSDBRecordCB.Text = "Auto";
            this.autoWriteSDBRecordCB.CheckedChanged += new System.EventHandler(this.autoWriteSDBRecord_CheckedChanged);
            // 
            // rowServiceMetaData
            // 
            this.rowServiceMetaData.AutoSize = true;
            this.rowServiceMetaData.Controls.Add(this.InitialiseServiceMetaData);
            this.rowServiceMetaData.Controls.Add(this.GetServiceMetaData);
            this.rowServiceMetaData.Margin = new System.Windows.Forms.Padding(0);
            this.rowServiceMetaData.Name = "rowServiceMetaData";
            this.rowServiceMetaData.WrapContents = false;
            // 
            // InitialiseServiceMetaData
            // 
            this.InitialiseServiceMetaData.AutoSize = true;
            this.InitialiseServiceMetaData.Name = "InitialiseServiceMetaData";
            this.InitialiseServiceMetaData.Text = "Init meta data";
            this.InitialiseServiceMetaData.UseVisualStyleBackColor = true;
            this.InitialiseServiceMetaData.Click += new System.EventHandler(this.InitialiseServiceMetaData_Click_1);
            // 
            // GetServiceMetaData
            // 
            this.GetServiceMetaData.AutoSize = true;
            this.GetServiceMetaData.Name = "GetServiceMetaData";
            this.GetServiceMetaData.Text = "Get meta data";
            this.GetServiceMetaData.UseVisualStyleBackColor = true;
            this.GetServiceMetaData.Click += new System.EventHandler(this.GetServiceMetaData_Click_1);
            // 
            // rowDBMode
            // 
            this.rowDBMode.AutoSize = true;
            this.rowDBMode.Controls.Add(this.DBModeCheckBox);
            this.rowDBMode.Margin = new System.Windows.Forms.Padding(0);
            this.rowDBMode.Name = "rowDBMode";
            this.rowDBMode.WrapContents = false;
            // 
            // DBModeCheckBox
            // 
            this.DBModeCheckBox.AutoSize = true;
            this.DBModeCheckBox.Name = "DBModeCheckBox";
            this.DBModeCheckBox.Text = "DB mode (database menu extras)";
            this.DBModeCheckBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // rowAutoWriteRequest
            // 
            this.rowAutoWriteRequest.AutoSize = true;
            this.rowAutoWriteRequest.Controls.Add(this.autoWriteRequestCB);
            this.rowAutoWriteRequest.Margin = new System.Windows.Forms.Padding(0);
            this.rowAutoWriteRequest.Name = "rowAutoWriteRequest";
            this.rowAutoWriteRequest.WrapContents = false;
            // 
            // autoWriteRequestCB
            // 
            this.autoWriteRequestCB.AutoSize = true;
            this.autoWriteRequestCB.Name = "autoWriteRequestCB";
            this.autoWriteRequestCB.Text = "Auto-repeat configuration write";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.flpEngineeringInfoPage);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "Engineering information page";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // flpEngineeringInfoPage
            // 
            this.flpEngineeringInfoPage.AutoScroll = true;
            this.flpEngineeringInfoPage.Controls.Add(this.rowEngineeringInfoPage);
            this.flpEngineeringInfoPage.Controls.Add(this.rowEngineeringToolsClockTB);
            this.flpEngineeringInfoPage.Controls.Add(this.rowTextBox1);
            this.flpEngineeringInfoPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpEngineeringInfoPage.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpEngineeringInfoPage.Name = "flpEngineeringInfoPage";
            this.flpEngineeringInfoPage.WrapContents = false;
            // 
            // rowEngineeringInfoPage
            // 
            this.rowEngineeringInfoPage.AutoSize = true;
            this.rowEngineeringInfoPage.Controls.Add(this.getEngineerinInfoPage);
            this.rowEngineeringInfoPage.Controls.Add(this.clearEngineerinInfoPage);
            this.rowEngineeringInfoPage.Margin = new System.Windows.Forms.Padding(0);
            this.rowEngineeringInfoPage.Name = "rowEngineeringInfoPage";
            this.rowEngineeringInfoPage.WrapContents = false;
            // 
            // getEngineerinInfoPage
            // 
            this.getEngineerinInfoPage.AutoSize = true;
            this.getEngineerinInfoPage.Name = "getEngineerinInfoPage";
            this.getEngineerinInfoPage.Text = "Get";
            this.getEngineerinInfoPage.UseVisualStyleBackColor = true;
            this.getEngineerinInfoPage.Click += new System.EventHandler(this.getEngineerinInfoPage_Click);
            // 
            // clearEngineerinInfoPage
            // 
            this.clearEngineerinInfoPage.AutoSize = true;
            this.clearEngineerinInfoPage.Name = "clearEngineerinInfoPage";
            this.clearEngineerinInfoPage.Text = "Reset";
            this.clearEngineerinInfoPage.UseVisualStyleBackColor = true;
            this.clearEngineerinInfoPage.Click += new System.EventHandler(this.clearEngineerinInfoPage_Click);
            // 
            // rowEngineeringToolsClockTB
            // 
            this.rowEngineeringToolsClockTB.AutoSize = true;
            this.rowEngineeringToolsClockTB.Controls.Add(this.lblEngineeringToolsClockTB);
            this.rowEngineeringToolsClockTB.Controls.Add(this.engineeringToolsClockTB);
            this.rowEngineeringToolsClockTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowEngineeringToolsClockTB.Name = "rowEngineeringToolsClockTB";
            this.rowEngineeringToolsClockTB.WrapContents = false;
            // 
            // lblEngineeringToolsClockTB
            // 
            this.lblEngineeringToolsClockTB.AutoSize = true;
            this.lblEngineeringToolsClockTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblEngineeringToolsClockTB.MinimumSize = new System.Drawing.Size(118, 0);
            this.lblEngineeringToolsClockTB.Name = "lblEngineeringToolsClockTB";
            this.lblEngineeringToolsClockTB.Text = "Instrument clock:";
            // 
            // engineeringToolsClockTB
            // 
            this.engineeringToolsClockTB.Name = "engineeringToolsClockTB";
            this.engineeringToolsClockTB.ReadOnly = true;
            this.engineeringToolsClockTB.Size = new System.Drawing.Size(130, 20);
            // 
            // rowTextBox1
            // 
            this.rowTextBox1.AutoSize = true;
            this.rowTextBox1.Controls.Add(this.lblTextBox1);
            this.rowTextBox1.Controls.Add(this.textBox1);
            this.rowTextBox1.Controls.Add(this.button1);
            this.rowTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.rowTextBox1.Name = "rowTextBox1";
            this.rowTextBox1.WrapContents = false;
            // 
            // lblTextBox1
            // 
            this.lblTextBox1.AutoSize = true;
            this.lblTextBox1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblTextBox1.MinimumSize = new System.Drawing.Size(118, 0);
            this.lblTextBox1.Name = "lblTextBox1";
            this.lblTextBox1.Text = "Keyboard test:";
            // 
            // textBox1
            // 
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(130, 20);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Name = "button1";
            this.button1.Text = "Read";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // grpIncoming
            // 
            this.grpIncoming.Controls.Add(this.rtbIncoming);
            this.grpIncoming.Controls.Add(this.toolStripIncoming);
            this.grpIncoming.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpIncoming.Name = "grpIncoming";
            this.grpIncoming.Text = "Packets";
            // 
            // rtbIncoming
            // 
            this.rtbIncoming.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbIncoming.Name = "rtbIncoming";
            // 
            // toolStripIncoming
            // 
            this.toolStripIncoming.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStripIncoming.Name = "toolStripIncoming";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Clear";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // grpDebugOutput
            // 
            this.grpDebugOutput.Controls.Add(this.debugOutputRTB);
            this.grpDebugOutput.Controls.Add(this.ClearDebugWindowRightPane);
            this.grpDebugOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDebugOutput.Name = "grpDebugOutput";
            this.grpDebugOutput.Text = "Raw debug output";
            // 
            // debugOutputRTB
            // 
            this.debugOutputRTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.debugOutputRTB.Name = "debugOutputRTB";
            // 
            // ClearDebugWindowRightPane
            // 
            this.ClearDebugWindowRightPane.Dock = System.Windows.Forms.DockStyle.Top;
            this.ClearDebugWindowRightPane.Name = "ClearDebugWindowRightPane";
            this.ClearDebugWindowRightPane.Text = "Clear";
            this.ClearDebugWindowRightPane.UseVisualStyleBackColor = true;
            this.ClearDebugWindowRightPane.Click += new System.EventHandler(this.ClearDebugWindowRightPane_Click_1);
            // 
            // TimeDate
            // 
            this.TimeDate.AutoScroll = true;
            this.TimeDate.Controls.Add(this.timeDateTLP);
            this.TimeDate.Name = "TimeDate";
            this.TimeDate.Text = "Time / Date";
            this.TimeDate.UseVisualStyleBackColor = true;
            // 
            // timeDateTLP
            // 
            this.timeDateTLP.AutoSize = true;
            this.timeDateTLP.ColumnCount = 2;
            this.timeDateTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 561F));
            this.timeDateTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 542F));
            this.timeDateTLP.Controls.Add(this.grpTimeZone, 0, 0);
            this.timeDateTLP.Controls.Add(this.grpClocks, 1, 0);
            this.timeDateTLP.Controls.Add(this.grpSetClock, 0, 1);
            this.timeDateTLP.Controls.Add(this.grpReadTimeZone, 1, 1);
            this.timeDateTLP.Location = new System.Drawing.Point(0, 0);
            this.timeDateTLP.Name = "timeDateTLP";
            this.timeDateTLP.RowCount = 2;
            this.timeDateTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 273F));
            this.timeDateTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            // 
            // grpTimeZone
            // 
            this.grpTimeZone.Controls.Add(this.flowLayoutPanel9);
            this.grpTimeZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTimeZone.Name = "grpTimeZone";
            this.grpTimeZone.Text = "Time zone";
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoScroll = true;
            this.flowLayoutPanel9.Controls.Add(this.rowTimeZoneCB);
            this.flowLayoutPanel9.Controls.Add(this.rowStandardNameTextBox);
            this.flowLayoutPanel9.Controls.Add(this.rowUtcPosOrNegOffsetTextBox);
            this.flowLayoutPanel9.Controls.Add(this.rowTimeZoneHasDST);
            this.flowLayoutPanel9.Controls.Add(this.rowDstFixedDateBox);
            this.flowLayoutPanel9.Controls.Add(this.rowDstRuleStartBox);
            this.flowLayoutPanel9.Controls.Add(this.rowDstRuleEndBox);
            this.flowLayoutPanel9.Controls.Add(this.rowDstOffsetHours);
            this.flowLayoutPanel9.Controls.Add(this.rowUtcAndDstPosOrNegOffset);
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel9.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.WrapContents = false;
            this.flowLayoutPanel9.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel9_Paint);
            // 
            // rowTimeZoneCB
            // 
            this.rowTimeZoneCB.AutoSize = true;
            this.rowTimeZoneCB.Controls.Add(this.label65);
            this.rowTimeZoneCB.Controls.Add(this.TimeZoneCB);
            this.rowTimeZoneCB.Margin = new System.Windows.Forms.Padding(0);
            this.rowTimeZoneCB.Name = "rowTimeZoneCB";
            this.rowTimeZoneCB.WrapContents = false;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label65.MinimumSize = new System.Drawing.Size(144, 0);
            this.label65.Name = "label65";
            this.label65.Text = "Time zone:";
            this.label65.Click += new System.EventHandler(this.label65_Click);
            // 
            // TimeZoneCB
            // 
            this.TimeZoneCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TimeZoneCB.Name = "TimeZoneCB";
            this.TimeZoneCB.Size = new System.Drawing.Size(330, 21);
            // 
            // rowStandardNameTextBox
            // 
            this.rowStandardNameTextBox.AutoSize = true;
            this.rowStandardNameTextBox.Controls.Add(this.label66);
            this.rowStandardNameTextBox.Controls.Add(this.standardNameTextBox);
            this.rowStandardNameTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.rowStandardNameTextBox.Name = "rowStandardNameTextBox";
            this.rowStandardNameTextBox.WrapContents = false;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label66.MinimumSize = new System.Drawing.Size(144, 0);
            this.label66.Name = "label66";
            this.label66.Text = "Zone identifier:";
            this.label66.Click += new System.EventHandler(this.label66_Click);
            // 
            // standardNameTextBox
            // 
            this.standardNameTextBox.Name = "standardNameTextBox";
            this.standardNameTextBox.ReadOnly = true;
            this.standardNameTextBox.Size = new System.Drawing.Size(330, 20);
            // 
            // rowUtcPosOrNegOffsetTextBox
            // 
            this.rowUtcPosOrNegOffsetTextBox.AutoSize = true;
            this.rowUtcPosOrNegOffsetTextBox.Controls.Add(this.label67);
            this.rowUtcPosOrNegOffsetTextBox.Controls.Add(this.utcPosOrNegOffsetTextBox);
            this.rowUtcPosOrNegOffsetTextBox.Controls.Add(this.utcOffsetHoursReadBackTB);
            this.rowUtcPosOrNegOffsetTextBox.Controls.Add(this.lblUtcOffsetHours);
            this.rowUtcPosOrNegOffsetTextBox.Controls.Add(this.utcOffsetMinutesReadBackTB);
            this.rowUtcPosOrNegOffsetTextBox.Controls.Add(this.lblUtcOffsetMinutes);
            this.rowUtcPosOrNegOffsetTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.rowUtcPosOrNegOffsetTextBox.Name = "rowUtcPosOrNegOffsetTextBox";
            this.rowUtcPosOrNegOffsetTextBox.WrapContents = false;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label67.MinimumSize = new System.Drawing.Size(144, 0);
            this.label67.Name = "label67";
            this.label67.Text = "Base offset from UTC:";
            this.label67.Click += new System.EventHandler(this.label67_Click);
            // 
            // utcPosOrNegOffsetTextBox
            // 
            this.utcPosOrNegOffsetTextBox.Name = "utcPosOrNegOffsetTextBox";
            this.utcPosOrNegOffsetTextBox.ReadOnly = true;
            this.utcPosOrNegOffsetTextBox.Size = new System.Drawing.Size(25, 20);
            this.utcPosOrNegOffsetTextBox.TextChanged += new System.EventHandler(this.utcPosOrNegOffsetTextBox_TextChanged);
            // 
            // utcOffsetHoursReadBackTB
            // 
            this.utcOffsetHoursReadBackTB.Name = "utcOffsetHoursReadBackTB";
            this.utcOffsetHoursReadBackTB.ReadOnly = true;
            this.utcOffsetHoursReadBackTB.Size = new System.Drawing.Size(30, 20);
            // 
            // lblUtcOffsetHours
            // 
            this.lblUtcOffsetHours.AutoSize = true;
            this.lblUtcOffsetHours.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblUtcOffsetHours.Name = "lblUtcOffsetHours";
            this.lblUtcOffsetHours.Text = "h";
            // 
            // utcOffsetMinutesReadBackTB
            // 
            this.utcOffsetMinutesReadBackTB.Name = "utcOffsetMinutesReadBackTB";
            this.utcOffsetMinutesReadBackTB.ReadOnly = true;
            this.utcOffsetMinutesReadBackTB.Size = new System.Drawing.Size(30, 20);
            // 
            // lblUtcOffsetMinutes
            // 
            this.lblUtcOffsetMinutes.AutoSize = true;
            this.lblUtcOffsetMinutes.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblUtcOffsetMinutes.Name = "lblUtcOffsetMinutes";
            this.lblUtcOffsetMinutes.Text = "min";
            // 
            // rowTimeZoneHasDST
            // 
            this.rowTimeZoneHasDST.AutoSize = true;
            this.rowTimeZoneHasDST.Controls.Add(this.timeZoneHasDSTcheckBox);
            this.rowTimeZoneHasDST.Margin = new System.Windows.Forms.Padding(0);
            this.rowTimeZoneHasDST.Name = "rowTimeZoneHasDST";
            this.rowTimeZoneHasDST.WrapContents = false;
            // 
            // timeZoneHasDSTcheckBox
            // 
            this.timeZoneHasDSTcheckBox.AutoSize = true;
            this.timeZoneHasDSTcheckBox.Name = "timeZoneHasDSTcheckBox";
            this.timeZoneHasDSTcheckBox.Text = "Allow the instrument to apply these DST settings";
            // 
            // rowDstFixedDateBox
            // 
            this.rowDstFixedDateBox.AutoSize = true;
            this.rowDstFixedDateBox.Controls.Add(this.label75);
            this.rowDstFixedDateBox.Controls.Add(this.dstFixedDateBox);
            this.rowDstFixedDateBox.Margin = new System.Windows.Forms.Padding(0);
            this.rowDstFixedDateBox.Name = "rowDstFixedDateBox";
            this.rowDstFixedDateBox.WrapContents = false;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label75.MinimumSize = new System.Drawing.Size(144, 0);
            this.label75.Name = "label75";
            this.label75.Text = "Fixed-date rule:";
            this.label75.Click += new System.EventHandler(this.label75_Click);
            // 
            // dstFixedDateBox
            // 
            this.dstFixedDateBox.Name = "dstFixedDateBox";
            this.dstFixedDateBox.ReadOnly = true;
            this.dstFixedDateBox.Size = new System.Drawing.Size(50, 20);
            this.dstFixedDateBox.TextChanged += new System.EventHandler(this.dstFixedDateBox_TextChanged);
            // 
            // rowDstRuleStartBox
            // 
            this.rowDstRuleStartBox.AutoSize = true;
            this.rowDstRuleStartBox.Controls.Add(this.label68);
            this.rowDstRuleStartBox.Controls.Add(this.dstRuleStartBox);
            this.rowDstRuleStartBox.Margin = new System.Windows.Forms.Padding(0);
            this.rowDstRuleStartBox.Name = "rowDstRuleStartBox";
            this.rowDstRuleStartBox.WrapContents = false;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label68.MinimumSize = new System.Drawing.Size(144, 0);
            this.label68.Name = "label68";
            this.label68.Text = "DST starts:";
            this.label68.Click += new System.EventHandler(this.label68_Click);
            // 
            // dstRuleStartBox
            // 
            this.dstRuleStartBox.Name = "dstRuleStartBox";
            this.dstRuleStartBox.ReadOnly = true;
            this.dstRuleStartBox.Size = new System.Drawing.Size(330, 20);
            // 
            // rowDstRuleEndBox
            // 
            this.rowDstRuleEndBox.AutoSize = true;
            this.rowDstRuleEndBox.Controls.Add(this.label69);
            this.rowDstRuleEndBox.Controls.Add(this.dstRuleEndBox);
            this.rowDstRuleEndBox.Margin = new System.Windows.Forms.Padding(0);
            this.rowDstRuleEndBox.Name = "rowDstRuleEndBox";
            this.rowDstRuleEndBox.WrapContents = false;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label69.MinimumSize = new System.Drawing.Size(144, 0);
            this.label69.Name = "label69";
            this.label69.Text = "DST ends:";
            this.label69.Click += new System.EventHandler(this.label69_Click);
            // 
            // dstRuleEndBox
            // 
            this.dstRuleEndBox.Name = "dstRuleEndBox";
            this.dstRuleEndBox.ReadOnly = true;
            this.dstRuleEndBox.Size = new System.Drawing.Size(330, 20);
            // 
            // rowDstOffsetHours
            // 
            this.rowDstOffsetHours.AutoSize = true;
            this.rowDstOffsetHours.Controls.Add(this.label70);
            this.rowDstOffsetHours.Controls.Add(this.dstOffsetHours);
            this.rowDstOffsetHours.Controls.Add(this.lblDstOffsetHours);
            this.rowDstOffsetHours.Controls.Add(this.dstOffsetMinutes);
            this.rowDstOffsetHours.Controls.Add(this.lblDstOffsetMinutes);
            this.rowDstOffsetHours.Margin = new System.Windows.Forms.Padding(0);
            this.rowDstOffsetHours.Name = "rowDstOffsetHours";
            this.rowDstOffsetHours.WrapContents = false;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label70.MinimumSize = new System.Drawing.Size(144, 0);
            this.label70.Name = "label70";
            this.label70.Text = "DST offset:";
            this.label70.Click += new System.EventHandler(this.label70_Click);
            // 
            // dstOffsetHours
            // 
            this.dstOffsetHours.Name = "dstOffsetHours";
            this.dstOffsetHours.ReadOnly = true;
            this.dstOffsetHours.Size = new System.Drawing.Size(30, 20);
            this.dstOffsetHours.TextChanged += new System.EventHandler(this.dstOffsetHours_TextChanged);
            // 
            // lblDstOffsetHours
            // 
            this.lblDstOffsetHours.AutoSize = true;
            this.lblDstOffsetHours.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDstOffsetHours.Name = "lblDstOffsetHours";
            this.lblDstOffsetHours.Text = "h";
            // 
            // dstOffsetMinutes
            // 
            this.dstOffsetMinutes.Name = "dstOffsetMinutes";
            this.dstOffsetMinutes.ReadOnly = true;
            this.dstOffsetMinutes.Size = new System.Drawing.Size(30, 20);
            // 
            // lblDstOffsetMinutes
            // 
            this.lblDstOffsetMinutes.AutoSize = true;
            this.lblDstOffsetMinutes.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDstOffsetMinutes.Name = "lblDstOffsetMinutes";
            this.lblDstOffsetMinutes.Text = "min";
            // 
            // rowUtcAndDstPosOrNegOffset
            // 
            this.rowUtcAndDstPosOrNegOffset.AutoSize = true;
            this.rowUtcAndDstPosOrNegOffset.Controls.Add(this.label45);
            this.rowUtcAndDstPosOrNegOffset.Controls.Add(this.utcAndDstPosOrNegOffset);
            this.rowUtcAndDstPosOrNegOffset.Controls.Add(this.utcAndDstHoursOffset);
            this.rowUtcAndDstPosOrNegOffset.Controls.Add(this.lblUtcAndDstHours);
            this.rowUtcAndDstPosOrNegOffset.Controls.Add(this.utcAndDstMinutesOffset);
            this.rowUtcAndDstPosOrNegOffset.Controls.Add(this.lblUtcAndDstMinutes);
            this.rowUtcAndDstPosOrNegOffset.Margin = new System.Windows.Forms.Padding(0);
            this.rowUtcAndDstPosOrNegOffset.Name = "rowUtcAndDstPosOrNegOffset";
            this.rowUtcAndDstPosOrNegOffset.WrapContents = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label45.MinimumSize = new System.Drawing.Size(144, 0);
            this.label45.Name = "label45";
            this.label45.Text = "Offset from UTC now:";
            this.label45.Click += new System.EventHandler(this.label45_Click);
            this.label45.Click += new System.EventHandler(this.label45_Click_1);
            // 
            // utcAndDstPosOrNegOffset
            // 
            this.utcAndDstPosOrNegOffset.Name = "utcAndDstPosOrNegOffset";
            this.utcAndDstPosOrNegOffset.ReadOnly = true;
            this.utcAndDstPosOrNegOffset.Size = new System.Drawing.Size(25, 20);
            this.utcAndDstPosOrNegOffset.TextChanged += new System.EventHandler(this.utcAndDstPosOrNegOffset_TextChanged);
            // 
            // utcAndDstHoursOffset
            // 
            this.utcAndDstHoursOffset.Name = "utcAndDstHoursOffset";
            this.utcAndDstHoursOffset.ReadOnly = true;
            this.utcAndDstHoursOffset.Size = new System.Drawing.Size(30, 20);
            // 
            // lblUtcAndDstHours
            // 
            this.lblUtcAndDstHours.AutoSize = true;
            this.lblUtcAndDstHours.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblUtcAndDstHours.Name = "lblUtcAndDstHours";
            this.lblUtcAndDstHours.Text = "h";
            // 
            // utcAndDstMinutesOffset
            // 
            this.utcAndDstMinutesOffset.Name = "utcAndDstMinutesOffset";
            this.utcAndDstMinutesOffset.ReadOnly = true;
            this.utcAndDstMinutesOffset.Size = new System.Drawing.Size(30, 20);
            // 
            // lblUtcAndDstMinutes
            // 
            this.lblUtcAndDstMinutes.AutoSize = true;
            this.lblUtcAndDstMinutes.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblUtcAndDstMinutes.Name = "lblUtcAndDstMinutes";
            this.lblUtcAndDstMinutes.Text = "min";
            // 
            // grpClocks
            // 
            this.grpClocks.Controls.Add(this.flowLayoutPanel6);
            this.grpClocks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpClocks.Name = "grpClocks";
            this.grpClocks.Text = "Clocks";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoScroll = true;
            this.flowLayoutPanel6.Controls.Add(this.rowSystemDateTimeTB);
            this.flowLayoutPanel6.Controls.Add(this.rowCustomerLocalTB);
            this.flowLayoutPanel6.Controls.Add(this.rowClockReadTB);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.WrapContents = false;
            this.flowLayoutPanel6.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel6_Paint);
            // 
            // rowSystemDateTimeTB
            // 
            this.rowSystemDateTimeTB.AutoSize = true;
            this.rowSystemDateTimeTB.Controls.Add(this.label24);
            this.rowSystemDateTimeTB.Controls.Add(this.SystemDateTimeTB);
            this.rowSystemDateTimeTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowSystemDateTimeTB.Name = "rowSystemDateTimeTB";
            this.rowSystemDateTimeTB.WrapContents = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label24.MinimumSize = new System.Drawing.Size(151, 0);
            this.label24.Name = "label24";
            this.label24.Text = "PC date and time:";
            this.label24.Click += new System.EventHandler(this.label24_Click);
            // 
            // SystemDateTimeTB
            // 
            this.SystemDateTimeTB.Name = "SystemDateTimeTB";
            this.SystemDateTimeTB.ReadOnly = true;
            this.SystemDateTimeTB.Size = new System.Drawing.Size(150, 20);
            this.SystemDateTimeTB.TextChanged += new System.EventHandler(this.SystemDateTimeTB_TextChanged);
            // 
            // rowCustomerLocalTB
            // 
            this.rowCustomerLocalTB.AutoSize = true;
            this.rowCustomerLocalTB.Controls.Add(this.label20);
            this.rowCustomerLocalTB.Controls.Add(this.CustomerLocalTB);
            this.rowCustomerLocalTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowCustomerLocalTB.Name = "rowCustomerLocalTB";
            this.rowCustomerLocalTB.WrapContents = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label20.MinimumSize = new System.Drawing.Size(151, 0);
            this.label20.Name = "label20";
            this.label20.Text = "Time in selected zone:";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // CustomerLocalTB
            // 
            this.CustomerLocalTB.Name = "CustomerLocalTB";
            this.CustomerLocalTB.ReadOnly = true;
            this.CustomerLocalTB.Size = new System.Drawing.Size(150, 20);
            // 
            // rowClockReadTB
            // 
            this.rowClockReadTB.AutoSize = true;
            this.rowClockReadTB.Controls.Add(this.label18);
            this.rowClockReadTB.Controls.Add(this.clockReadTB);
            this.rowClockReadTB.Controls.Add(this.Get900Clock);
            this.rowClockReadTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowClockReadTB.Name = "rowClockReadTB";
            this.rowClockReadTB.WrapContents = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label18.MinimumSize = new System.Drawing.Size(151, 0);
            this.label18.Name = "label18";
            this.label18.Text = "Instrument clock:";
            this.label18.Click += new System.EventHandler(this.label18_Click);
            this.label18.Click += new System.EventHandler(this.label18_Click_1);
            // 
            // clockReadTB
            // 
            this.clockReadTB.Name = "clockReadTB";
            this.clockReadTB.ReadOnly = true;
            this.clockReadTB.Size = new System.Drawing.Size(150, 20);
            // 
            // Get900Clock
            // 
            this.Get900Clock.AutoSize = true;
            this.Get900Clock.Name = "Get900Clock";
            this.Get900Clock.Text = "Read instrument clock";
            this.Get900Clock.UseVisualStyleBackColor = true;
            this.Get900Clock.Click += new System.EventHandler(this.Get900Clock_Click);
            // 
            // grpSetClock
            // 
            this.grpSetClock.Controls.Add(this.flpSetClock);
            this.grpSetClock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSetClock.Name = "grpSetClock";
            this.grpSetClock.Text = "Set the instrument clock";
            // 
            // flpSetClock
            // 
            this.flpSetClock.AutoScroll = true;
            this.flpSetClock.Controls.Add(this.rowSetTimeZoneAndClock);
            this.flpSetClock.Controls.Add(this.rowUserSelectedTimeAndDate);
            this.flpSetClock.Controls.Add(this.rowSendTimeDateReminder);
            this.flpSetClock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpSetClock.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpSetClock.Name = "flpSetClock";
            this.flpSetClock.WrapContents = false;
            // 
            // rowSetTimeZoneAndClock
            // 
            this.rowSetTimeZoneAndClock.AutoSize = true;
            this.rowSetTimeZoneAndClock.Controls.Add(this.SetTimeZoneAndClock);
            this.rowSetTimeZoneAndClock.Controls.Add(this.SendPCTimeAndDate);
            this.rowSetTimeZoneAndClock.Margin = new System.Windows.Forms.Padding(0);
            this.rowSetTimeZoneAndClock.Name = "rowSetTimeZoneAndClock";
            this.rowSetTimeZoneAndClock.WrapContents = false;
            // 
            // SetTimeZoneAndClock
            // 
            this.SetTimeZoneAndClock.AutoSize = true;
            this.SetTimeZoneAndClock.Name = "SetTimeZoneAndClock";
            this.SetTimeZoneAndClock.Text = "Send time zone and PC clock";
            this.SetTimeZoneAndClock.UseVisualStyleBackColor = true;
            this.SetTimeZoneAndClock.Click += new System.EventHandler(this.SetTimeZoneAndClock_Click);
            // 
            // SendPCTimeAndDate
            // 
            this.SendPCTimeAndDate.AutoSize = true;
            this.SendPCTimeAndDate.Name = "SendPCTimeAndDate";
            this.SendPCTimeAndDate.Text = "Send PC date and time only";
            this.SendPCTimeAndDate.UseVisualStyleBackColor = true;
            this.SendPCTimeAndDate.Click += new System.EventHandler(this.SendPCTimeAndDate_Click);
            // 
            // rowUserSelectedTimeAndDate
            // 
            this.rowUserSelectedTimeAndDate.AutoSize = true;
            this.rowUserSelectedTimeAndDate.Controls.Add(this.label81);
            this.rowUserSelectedTimeAndDate.Controls.Add(this.UserSelectedTimeAndDate);
            this.rowUserSelectedTimeAndDate.Controls.Add(this.UpdateLocalBt);
            this.rowUserSelectedTimeAndDate.Margin = new System.Windows.Forms.Padding(0);
            this.rowUserSelectedTimeAndDate.Name = "rowUserSelectedTimeAndDate";
            this.rowUserSelectedTimeAndDate.WrapContents = false;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label81.MinimumSize = new System.Drawing.Size(144, 0);
            this.label81.Name = "label81";
            this.label81.Text = "Chosen date and time:";
            this.label81.Click += new System.EventHandler(this.label81_Click);
            // 
            // UserSelectedTimeAndDate
            // 
            this.UserSelectedTimeAndDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.UserSelectedTimeAndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.UserSelectedTimeAndDate.Name = "UserSelectedTimeAndDate";
            this.UserSelectedTimeAndDate.Size = new System.Drawing.Size(150, 20);
            // 
            // UpdateLocalBt
            // 
            this.UpdateLocalBt.AutoSize = true;
            this.UpdateLocalBt.Name = "UpdateLocalBt";
            this.UpdateLocalBt.Text = "Send chosen date and time";
            this.UpdateLocalBt.UseVisualStyleBackColor = true;
            this.UpdateLocalBt.Click += new System.EventHandler(this.UpdateLocalBt_Click);
            // 
            // rowSendTimeDateReminder
            // 
            this.rowSendTimeDateReminder.AutoSize = true;
            this.rowSendTimeDateReminder.Controls.Add(this.sendTimeDateWithConfiguration_ReminderBox);
            this.rowSendTimeDateReminder.Margin = new System.Windows.Forms.Padding(0);
            this.rowSendTimeDateReminder.Name = "rowSendTimeDateReminder";
            this.rowSendTimeDateReminder.WrapContents = false;
            // 
            // sendTimeDateWithConfiguration_ReminderBox
            // 
            this.sendTimeDateWithConfiguration_ReminderBox.AutoCheck = false;
            this.sendTimeDateWithConfiguration_ReminderBox.AutoSize = true;
            this.sendTimeDateWithConfiguration_ReminderBox.Name = "sendTimeDateWithConfiguration_ReminderBox";
            this.sendTimeDateWithConfiguration_ReminderBox.Text = "Date and time are sent with each configuration (see Settings)";
            this.sendTimeDateWithConfiguration_ReminderBox.CheckedChanged += new System.EventHandler(this.sendTimeDateWithConfiguration_ReminderBox_CheckedChanged);
            // 
            // grpReadTimeZone
            // 
            this.grpReadTimeZone.Controls.Add(this.readTimeZoneInformationPanel);
            this.grpReadTimeZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpReadTimeZone.Name = "grpReadTimeZone";
            this.grpReadTimeZone.Text = "Time zone stored in the instrument";
            // 
            // readTimeZoneInformationPanel
            // 
            this.readTimeZoneInformationPanel.Controls.Add(this.flpReadTimeZone);
            this.readTimeZoneInformationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.readTimeZoneInformationPanel.Name = "readTimeZoneInformationPanel";
            this.readTimeZoneInformationPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.readTimeZoneInformationPanel_Paint);
            // 
            // flpReadTimeZone
            // 
            this.flpReadTimeZone.AutoScroll = true;
            this.flpReadTimeZone.Controls.Add(this.rowReadTimeZone);
            this.flpReadTimeZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpReadTimeZone.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpReadTimeZone.Name = "flpReadTimeZone";
            this.flpReadTimeZone.WrapContents = false;
            // 
            // rowReadTimeZone
            // 
            this.rowReadTimeZone.AutoSize = true;
            this.rowReadTimeZone.Controls.Add(this.readTimeZoneConfigurationButton);
            this.rowReadTimeZone.Controls.Add(this.readTimeZoneDataButton);
            this.rowReadTimeZone.Margin = new System.Windows.Forms.Padding(0);
            this.rowReadTimeZone.Name = "rowReadTimeZone";
            this.rowReadTimeZone.WrapContents = false;
            // 
            // readTimeZoneConfigurationButton
            // 
            this.readTimeZoneConfigurationButton.AutoSize = true;
            this.readTimeZoneConfigurationButton.Name = "readTimeZoneConfigurationButton";
            this.readTimeZoneConfigurationButton.Text = "Read time zone configuration";
            this.readTimeZoneConfigurationButton.UseVisualStyleBackColor = true;
            this.readTimeZoneConfigurationButton.Click += new System.EventHandler(this.readTimeZoneConfigurationButton_Click);
            // 
            // readTimeZoneDataButton
            // 
            this.readTimeZoneDataButton.AutoSize = true;
            this.readTimeZoneDataButton.Name = "readTimeZoneDataButton";
            this.readTimeZoneDataButton.Text = "Read time zone data";
            this.readTimeZoneDataButton.UseVisualStyleBackColor = true;
            this.readTimeZoneDataButton.Click += new System.EventHandler(this.readTimeZoneDataButton_Click);
            // 
            // Features
            // 
            this.Features.AutoScroll = true;
            this.Features.Controls.Add(this.featuresTLP);
            this.Features.Name = "Features";
            this.Features.Text = "Features";
            this.Features.UseVisualStyleBackColor = true;
            // 
            // featuresTLP
            // 
            this.featuresTLP.AutoSize = true;
            this.featuresTLP.ColumnCount = 2;
            this.featuresTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 452F));
            this.featuresTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 326F));
            this.featuresTLP.Controls.Add(this.groupBox9, 0, 0);
            this.featuresTLP.Controls.Add(this.grpBluetoothBarometric, 1, 0);
            this.featuresTLP.Controls.Add(this.grpPrinterAndDisplay, 0, 1);
            this.featuresTLP.Controls.Add(this.grpCustomOptions, 1, 1);
            this.featuresTLP.Location = new System.Drawing.Point(0, 0);
            this.featuresTLP.Name = "featuresTLP";
            this.featuresTLP.RowCount = 2;
            this.featuresTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 172F));
            this.featuresTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.flpGPS);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Text = "GPS";
            this.groupBox9.Enter += new System.EventHandler(this.groupBox9_Enter);
            // 
            // flpGPS
            // 
            this.flpGPS.AutoScroll = true;
            this.flpGPS.Controls.Add(this.rowGPSEnabled);
            this.flpGPS.Controls.Add(this.rowUpdateRTCfromGPS);
            this.flpGPS.Controls.Add(this.rowRtcMaxDriftFromGps);
            this.flpGPS.Controls.Add(this.rowGeoFenceLat_TB);
            this.flpGPS.Controls.Add(this.rowGeoFenceLong_TB);
            this.flpGPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpGPS.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpGPS.Name = "flpGPS";
            this.flpGPS.WrapContents = false;
            // 
            // rowGPSEnabled
            // 
            this.rowGPSEnabled.AutoSize = true;
            this.rowGPSEnabled.Controls.Add(this.GPSEnabled);
            this.rowGPSEnabled.Margin = new System.Windows.Forms.Padding(0);
            this.rowGPSEnabled.Name = "rowGPSEnabled";
            this.rowGPSEnabled.WrapContents = false;
            // 
            // GPSEnabled
            // 
            this.GPSEnabled.AutoSize = true;
            this.GPSEnabled.Name = "GPSEnabled";
            this.GPSEnabled.Text = "GPS enabled";
            // 
            // rowUpdateRTCfromGPS
            // 
            this.rowUpdateRTCfromGPS.AutoSize = true;
            this.rowUpdateRTCfromGPS.Controls.Add(this.updateRTCfromGPS);
            this.rowUpdateRTCfromGPS.Margin = new System.Windows.Forms.Padding(0);
            this.rowUpdateRTCfromGPS.Name = "rowUpdateRTCfromGPS";
            this.rowUpdateRTCfromGPS.WrapContents = false;
            // 
            // updateRTCfromGPS
            // 
            this.updateRTCfromGPS.AutoSize = true;
            this.updateRTCfromGPS.Name = "updateRTCfromGPS";
            this.updateRTCfromGPS.Text = "Update the clock from GPS";
            this.updateRTCfromGPS.CheckedChanged += new System.EventHandler(this.updateRTCfromGPS_CheckedChanged);
            // 
            // rowRtcMaxDriftFromGps
            // 
            this.rowRtcMaxDriftFromGps.AutoSize = true;
            this.rowRtcMaxDriftFromGps.Controls.Add(this.label121);
            this.rowRtcMaxDriftFromGps.Controls.Add(this.RtcMaxDriftFromGps);
            this.rowRtcMaxDriftFromGps.Margin = new System.Windows.Forms.Padding(0);
            this.rowRtcMaxDriftFromGps.Name = "rowRtcMaxDriftFromGps";
            this.rowRtcMaxDriftFromGps.WrapContents = false;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label121.MinimumSize = new System.Drawing.Size(217, 0);
            this.label121.Name = "label121";
            this.label121.Text = "Clock drift before update (min):";
            this.label121.Click += new System.EventHandler(this.label121_Click);
            // 
            // RtcMaxDriftFromGps
            // 
            this.RtcMaxDriftFromGps.Name = "RtcMaxDriftFromGps";
            this.RtcMaxDriftFromGps.Size = new System.Drawing.Size(60, 20);
            this.RtcMaxDriftFromGps.TextChanged += new System.EventHandler(this.RtcMaxDriftFromGps_TextChanged);
            // 
            // rowGeoFenceLat_TB
            // 
            this.rowGeoFenceLat_TB.AutoSize = true;
            this.rowGeoFenceLat_TB.Controls.Add(this.label46);
            this.rowGeoFenceLat_TB.Controls.Add(this.geoFenceLat_TB);
            this.rowGeoFenceLat_TB.Margin = new System.Windows.Forms.Padding(0);
            this.rowGeoFenceLat_TB.Name = "rowGeoFenceLat_TB";
            this.rowGeoFenceLat_TB.WrapContents = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label46.MinimumSize = new System.Drawing.Size(217, 0);
            this.label46.Name = "label46";
            this.label46.Text = "Geo-fence latitude:";
            this.label46.Click += new System.EventHandler(this.label46_Click);
            // 
            // geoFenceLat_TB
            // 
            this.geoFenceLat_TB.Name = "geoFenceLat_TB";
            this.geoFenceLat_TB.Size = new System.Drawing.Size(80, 20);
            // 
            // rowGeoFenceLong_TB
            // 
            this.rowGeoFenceLong_TB.AutoSize = true;
            this.rowGeoFenceLong_TB.Controls.Add(this.label126);
            this.rowGeoFenceLong_TB.Controls.Add(this.geoFenceLong_TB);
            this.rowGeoFenceLong_TB.Margin = new System.Windows.Forms.Padding(0);
            this.rowGeoFenceLong_TB.Name = "rowGeoFenceLong_TB";
            this.rowGeoFenceLong_TB.WrapContents = false;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label126.MinimumSize = new System.Drawing.Size(217, 0);
            this.label126.Name = "label126";
            this.label126.Text = "Geo-fence longitude:";
            this.label126.Click += new System.EventHandler(this.label126_Click);
            // 
            // geoFenceLong_TB
            // 
            this.geoFenceLong_TB.Name = "geoFenceLong_TB";
            this.geoFenceLong_TB.Size = new System.Drawing.Size(80, 20);
            // 
            // grpBluetoothBarometric
            // 
            this.grpBluetoothBarometric.Controls.Add(this.flpBluetoothBarometric);
            this.grpBluetoothBarometric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBluetoothBarometric.Name = "grpBluetoothBarometric";
            this.grpBluetoothBarometric.Text = "Bluetooth and barometric compensation";
            // 
            // flpBluetoothBarometric
            // 
            this.flpBluetoothBarometric.AutoScroll = true;
            this.flpBluetoothBarometric.Controls.Add(this.rowBluetoothEnabled);
            this.flpBluetoothBarometric.Controls.Add(this.rowBarometricCAL);
            this.flpBluetoothBarometric.Controls.Add(this.rowBarometricCHC);
            this.flpBluetoothBarometric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBluetoothBarometric.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpBluetoothBarometric.Name = "flpBluetoothBarometric";
            this.flpBluetoothBarometric.WrapContents = false;
            // 
            // rowBluetoothEnabled
            // 
            this.rowBluetoothEnabled.AutoSize = true;
            this.rowBluetoothEnabled.Controls.Add(this.BluetoothEnabled);
            this.rowBluetoothEnabled.Margin = new System.Windows.Forms.Padding(0);
            this.rowBluetoothEnabled.Name = "rowBluetoothEnabled";
            this.rowBluetoothEnabled.WrapContents = false;
            // 
            // BluetoothEnabled
            // 
            this.BluetoothEnabled.AutoSize = true;
            this.BluetoothEnabled.Name = "BluetoothEnabled";
            this.BluetoothEnabled.Text = "Bluetooth enabled";
            // 
            // rowBarometricCAL
            // 
            this.rowBarometricCAL.AutoSize = true;
            this.rowBarometricCAL.Controls.Add(this.BarometricCompensationCAL);
            this.rowBarometricCAL.Margin = new System.Windows.Forms.Padding(0);
            this.rowBarometricCAL.Name = "rowBarometricCAL";
            this.rowBarometricCAL.WrapContents = false;
            // 
            // BarometricCompensationCAL
            // 
            this.BarometricCompensationCAL.AutoSize = true;
            this.BarometricCompensationCAL.Name = "BarometricCompensationCAL";
            this.BarometricCompensationCAL.Text = "Barometric compensation on calibration";
            // 
            // rowBarometricCHC
            // 
            this.rowBarometricCHC.AutoSize = true;
            this.rowBarometricCHC.Controls.Add(this.BarometricCompensationCHC);
            this.rowBarometricCHC.Margin = new System.Windows.Forms.Padding(0);
            this.rowBarometricCHC.Name = "rowBarometricCHC";
            this.rowBarometricCHC.WrapContents = false;
            // 
            // BarometricCompensationCHC
            // 
            this.BarometricCompensationCHC.AutoSize = true;
            this.BarometricCompensationCHC.Name = "BarometricCompensationCHC";
            this.BarometricCompensationCHC.Text = "Barometric compensation on check";
            // 
            // grpPrinterAndDisplay
            // 
            this.grpPrinterAndDisplay.Controls.Add(this.flpPrinterAndDisplay);
            this.grpPrinterAndDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPrinterAndDisplay.Name = "grpPrinterAndDisplay";
            this.grpPrinterAndDisplay.Text = "Printer and display";
            // 
            // flpPrinterAndDisplay
            // 
            this.flpPrinterAndDisplay.AutoScroll = true;
            this.flpPrinterAndDisplay.Controls.Add(this.rowDdmmyy_rb);
            this.flpPrinterAndDisplay.Controls.Add(this.rowDisplayCentigradeRB);
            this.flpPrinterAndDisplay.Controls.Add(this.rowPrintFuelCellNumber);
            this.flpPrinterAndDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPrinterAndDisplay.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpPrinterAndDisplay.Name = "flpPrinterAndDisplay";
            this.flpPrinterAndDisplay.WrapContents = false;
            // 
            // rowDdmmyy_rb
            // 
            this.rowDdmmyy_rb.AutoSize = true;
            this.rowDdmmyy_rb.Controls.Add(this.lblDateFormat);
            this.rowDdmmyy_rb.Controls.Add(this.ddmmyy_rb);
            this.rowDdmmyy_rb.Controls.Add(this.mmddyy_rb);
            this.rowDdmmyy_rb.Controls.Add(this.yymmdd_rb);
            this.rowDdmmyy_rb.Margin = new System.Windows.Forms.Padding(0);
            this.rowDdmmyy_rb.Name = "rowDdmmyy_rb";
            this.rowDdmmyy_rb.WrapContents = false;
            // 
            // lblDateFormat
            // 
            this.lblDateFormat.AutoSize = true;
            this.lblDateFormat.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDateFormat.MinimumSize = new System.Drawing.Size(138, 0);
            this.lblDateFormat.Name = "lblDateFormat";
            this.lblDateFormat.Text = "Printed date format:";
            // 
            // ddmmyy_rb
            // 
            this.ddmmyy_rb.AutoSize = true;
            this.ddmmyy_rb.Checked = true;
            this.ddmmyy_rb.Name = "ddmmyy_rb";
            this.ddmmyy_rb.Text = "DD/MM/YY";
            // 
            // mmddyy_rb
            // 
            this.mmddyy_rb.AutoSize = true;
            this.mmddyy_rb.Name = "mmddyy_rb";
            this.mmddyy_rb.Text = "MM/DD/YY";
            // 
            // yymmdd_rb
            // 
            this.yymmdd_rb.AutoSize = true;
            this.yymmdd_rb.Name = "yymmdd_rb";
            this.yymmdd_rb.Text = "YY/MM/DD";
            // 
            // rowDisplayCentigradeRB
            // 
            this.rowDisplayCentigradeRB.AutoSize = true;
            this.rowDisplayCentigradeRB.Controls.Add(this.lblTemperatureUnits);
            this.rowDisplayCentigradeRB.Controls.Add(this.displayCentigradeRB);
            this.rowDisplayCentigradeRB.Controls.Add(this.displayFarenheitRB);
            this.rowDisplayCentigradeRB.Margin = new System.Windows.Forms.Padding(0);
            this.rowDisplayCentigradeRB.Name = "rowDisplayCentigradeRB";
            this.rowDisplayCentigradeRB.WrapContents = false;
            // 
            // lblTemperatureUnits
            // 
            this.lblTemperatureUnits.AutoSize = true;
            this.lblTemperatureUnits.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblTemperatureUnits.MinimumSize = new System.Drawing.Size(138, 0);
            this.lblTemperatureUnits.Name = "lblTemperatureUnits";
            this.lblTemperatureUnits.Text = "Temperature units:";
            // 
            // displayCentigradeRB
            // 
            this.displayCentigradeRB.AutoSize = true;
            this.displayCentigradeRB.Checked = true;
            this.displayCentigradeRB.Name = "displayCentigradeRB";
            this.displayCentigradeRB.Text = "°C";
            // 
            // displayFarenheitRB
            // 
            this.displayFarenheitRB.AutoSize = true;
            this.displayFarenheitRB.Name = "displayFarenheitRB";
            this.displayFarenheitRB.Text = "°F";
            // 
            // rowPrintFuelCellNumber
            // 
            this.rowPrintFuelCellNumber.AutoSize = true;
            this.rowPrintFuelCellNumber.Controls.Add(this.PrintFuelCellNumberCKB);
            this.rowPrintFuelCellNumber.Margin = new System.Windows.Forms.Padding(0);
            this.rowPrintFuelCellNumber.Name = "rowPrintFuelCellNumber";
            this.rowPrintFuelCellNumber.WrapContents = false;
            // 
            // PrintFuelCellNumberCKB
            // 
            this.PrintFuelCellNumberCKB.AutoSize = true;
            this.PrintFuelCellNumberCKB.Name = "PrintFuelCellNumberCKB";
            this.PrintFuelCellNumberCKB.Text = "Print the fuel cell number";
            // 
            // grpCustomOptions
            // 
            this.grpCustomOptions.Controls.Add(this.flpCustomOptions);
            this.grpCustomOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCustomOptions.Name = "grpCustomOptions";
            this.grpCustomOptions.Text = "Custom options";
            // 
            // flpCustomOptions
            // 
            this.flpCustomOptions.AutoScroll = true;
            this.flpCustomOptions.Controls.Add(this.rowCustomOptions);
            this.flpCustomOptions.Controls.Add(this.rowComboBox1);
            this.flpCustomOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCustomOptions.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpCustomOptions.Name = "flpCustomOptions";
            this.flpCustomOptions.WrapContents = false;
            // 
            // rowCustomOptions
            // 
            this.rowCustomOptions.AutoSize = true;
            this.rowCustomOptions.Controls.Add(this.CustomOptions);
            this.rowCustomOptions.Margin = new System.Windows.Forms.Padding(0);
            this.rowCustomOptions.Name = "rowCustomOptions";
            this.rowCustomOptions.WrapContents = false;
            // 
            // CustomOptions
            // 
            this.CustomOptions.AutoSize = true;
            this.CustomOptions.Name = "CustomOptions";
            this.CustomOptions.Text = "Custom options...";
            this.CustomOptions.UseVisualStyleBackColor = true;
            this.CustomOptions.Click += new System.EventHandler(this.CustomOptions_Click);
            // 
            // rowComboBox1
            // 
            this.rowComboBox1.AutoSize = true;
            this.rowComboBox1.Controls.Add(this.lblComboBox1);
            this.rowComboBox1.Controls.Add(this.comboBox1);
            this.rowComboBox1.Margin = new System.Windows.Forms.Padding(0);
            this.rowComboBox1.Name = "rowComboBox1";
            this.rowComboBox1.WrapContents = false;
            // 
            // lblComboBox1
            // 
            this.lblComboBox1.AutoSize = true;
            this.lblComboBox1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblComboBox1.MinimumSize = new System.Drawing.Size(171, 0);
            this.lblComboBox1.Name = "lblComboBox1";
            this.lblComboBox1.Text = "Department name keyboard:";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "en-GB",
            "en-US",
            "zh-TW"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(80, 21);
            // 
            // AdvancedSetup
            // 
            this.AdvancedSetup.AutoScroll = true;
            this.AdvancedSetup.Controls.Add(this.FactorySetUpTLP);
            this.AdvancedSetup.Name = "AdvancedSetup";
            this.AdvancedSetup.Text = "Advanced Setup";
            this.AdvancedSetup.UseVisualStyleBackColor = true;
            // 
            // FactorySetUpTLP
            // 
            this.FactorySetUpTLP.AutoSize = true;
            this.FactorySetUpTLP.ColumnCount = 2;
            this.FactorySetUpTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 626F));
            this.FactorySetUpTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 418F));
            this.FactorySetUpTLP.Controls.Add(this.grpTemperatureCompensation, 0, 0);
            this.FactorySetUpTLP.Controls.Add(this.grpCurveCoefficients, 1, 0);
            this.FactorySetUpTLP.Controls.Add(this.grpFuelCell, 0, 1);
            this.FactorySetUpTLP.Controls.Add(this.grpStability, 1, 1);
            this.FactorySetUpTLP.Controls.Add(this.MinimumCellTimeGroupBox, 0, 2);
            this.FactorySetUpTLP.Controls.Add(this.grpAdvancedMiscellaneous, 1, 2);
            this.FactorySetUpTLP.Location = new System.Drawing.Point(0, 0);
            this.FactorySetUpTLP.Name = "FactorySetUpTLP";
            this.FactorySetUpTLP.RowCount = 3;
            this.FactorySetUpTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 176F));
            this.FactorySetUpTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 314F));
            this.FactorySetUpTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 198F));
            this.FactorySetUpTLP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FactorySetUpTLP_MouseDown);
            this.FactorySetUpTLP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FactorySetUpTLP_MouseMove);
            this.FactorySetUpTLP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FactorySetUpTLP_MouseUp);
            // 
            // grpTemperatureCompensation
            // 
            this.grpTemperatureCompensation.Controls.Add(this.flpTemperatureCompensation);
            this.grpTemperatureCompensation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTemperatureCompensation.Name = "grpTemperatureCompensation";
            this.grpTemperatureCompensation.Text = "Temperature compensation";
            // 
            // flpTemperatureCompensation
            // 
            this.flpTemperatureCompensation.AutoScroll = true;
            this.flpTemperatureCompensation.Controls.Add(this.flpTCOnOff);
            this.flpTemperatureCompensation.Controls.Add(this.rowTCCalibrationUserSelectableRB);
            this.flpTemperatureCompensation.Controls.Add(this.rowTCCheckUserSelectableRB);
            this.flpTemperatureCompensation.Controls.Add(this.rowWetTemperatureLimitsTB);
            this.flpTemperatureCompensation.Controls.Add(this.rowDryTemperatureLimitsTB);
            this.flpTemperatureCompensation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpTemperatureCompensation.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpTemperatureCompensation.Name = "flpTemperatureCompensation";
            this.flpTemperatureCompensation.WrapContents = false;
            // 
            // flpTCOnOff
            // 
            this.flpTCOnOff.AutoSize = true;
            this.flpTCOnOff.Controls.Add(this.TCModesOnRB);
            this.flpTCOnOff.Controls.Add(this.TCAllModesOffRB);
            this.flpTCOnOff.Margin = new System.Windows.Forms.Padding(0);
            this.flpTCOnOff.Name = "flpTCOnOff";
            this.flpTCOnOff.WrapContents = false;
            // 
            // TCModesOnRB
            // 
            this.TCModesOnRB.AutoSize = true;
            this.TCModesOnRB.Checked = true;
            this.TCModesOnRB.Name = "TCModesOnRB";
            this.TCModesOnRB.Text = "Compensation on";
            // 
            // TCAllModesOffRB
            // 
            this.TCAllModesOffRB.AutoSize = true;
            this.TCAllModesOffRB.Name = "TCAllModesOffRB";
            this.TCAllModesOffRB.Text = "All modes off";
            // 
            // rowTCCalibrationUserSelectableRB
            // 
            this.rowTCCalibrationUserSelectableRB.AutoSize = true;
            this.rowTCCalibrationUserSelectableRB.Controls.Add(this.lblTCCalibration);
            this.rowTCCalibrationUserSelectableRB.Controls.Add(this.TCCalibrationUserSelectableRB);
            this.rowTCCalibrationUserSelectableRB.Controls.Add(this.TCCalibrationWetRB);
            this.rowTCCalibrationUserSelectableRB.Controls.Add(this.TCCalibrationDryRB);
            this.rowTCCalibrationUserSelectableRB.Margin = new System.Windows.Forms.Padding(0);
            this.rowTCCalibrationUserSelectableRB.Name = "rowTCCalibrationUserSelectableRB";
            this.rowTCCalibrationUserSelectableRB.WrapContents = false;
            // 
            // lblTCCalibration
            // 
            this.lblTCCalibration.AutoSize = true;
            this.lblTCCalibration.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblTCCalibration.MinimumSize = new System.Drawing.Size(151, 0);
            this.lblTCCalibration.Name = "lblTCCalibration";
            this.lblTCCalibration.Text = "Calibration:";
            // 
            // TCCalibrationUserSelectableRB
            // 
            this.TCCalibrationUserSelectableRB.AutoSize = true;
            this.TCCalibrationUserSelectableRB.Checked = true;
            this.TCCalibrationUserSelectableRB.Name = "TCCalibrationUserSelectableRB";
            this.TCCalibrationUserSelectableRB.Text = "User selectable";
            // 
            // TCCalibrationWetRB
            // 
            this.TCCalibrationWetRB.AutoSize = true;
            this.TCCalibrationWetRB.Name = "TCCalibrationWetRB";
            this.TCCalibrationWetRB.Text = "Wet";
            // 
            // TCCalibrationDryRB
            // 
            this.TCCalibrationDryRB.AutoSize = true;
            this.TCCalibrationDryRB.Name = "TCCalibrationDryRB";
            this.TCCalibrationDryRB.Text = "Dry";
            // 
            // rowTCCheckUserSelectableRB
            // 
            this.rowTCCheckUserSelectableRB.AutoSize = true;
            this.rowTCCheckUserSelectableRB.Controls.Add(this.lblTCCheck);
            this.rowTCCheckUserSelectableRB.Controls.Add(this.TCCheckUserSelectableRB);
            this.rowTCCheckUserSelectableRB.Controls.Add(this.TCCheckWetRB);
            this.rowTCCheckUserSelectableRB.Controls.Add(this.TCCheckDryRB);
            this.rowTCCheckUserSelectableRB.Margin = new System.Windows.Forms.Padding(0);
            this.rowTCCheckUserSelectableRB.Name = "rowTCCheckUserSelectableRB";
            this.rowTCCheckUserSelectableRB.WrapContents = false;
            // 
            // lblTCCheck
            // 
            this.lblTCCheck.AutoSize = true;
            this.lblTCCheck.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblTCCheck.MinimumSize = new System.Drawing.Size(151, 0);
            this.lblTCCheck.Name = "lblTCCheck";
            this.lblTCCheck.Text = "Check:";
            // 
            // TCCheckUserSelectableRB
            // 
            this.TCCheckUserSelectableRB.AutoSize = true;
            this.TCCheckUserSelectableRB.Checked = true;
            this.TCCheckUserSelectableRB.Name = "TCCheckUserSelectableRB";
            this.TCCheckUserSelectableRB.Text = "User selectable";
            // 
            // TCCheckWetRB
            // 
            this.TCCheckWetRB.AutoSize = true;
            this.TCCheckWetRB.Name = "TCCheckWetRB";
            this.TCCheckWetRB.Text = "Wet";
            // 
            // TCCheckDryRB
            // 
            this.TCCheckDryRB.AutoSize = true;
            this.TCCheckDryRB.Name = "TCCheckDryRB";
            this.TCCheckDryRB.Text = "Dry";
            // 
            // rowWetTemperatureLimitsTB
            // 
            this.rowWetTemperatureLimitsTB.AutoSize = true;
            this.rowWetTemperatureLimitsTB.Controls.Add(this.lblWetTemperatureLimitsTB);
            this.rowWetTemperatureLimitsTB.Controls.Add(this.WetTemperatureLimitsTB);
            this.rowWetTemperatureLimitsTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowWetTemperatureLimitsTB.Name = "rowWetTemperatureLimitsTB";
            this.rowWetTemperatureLimitsTB.WrapContents = false;
            // 
            // lblWetTemperatureLimitsTB
            // 
            this.lblWetTemperatureLimitsTB.AutoSize = true;
            this.lblWetTemperatureLimitsTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblWetTemperatureLimitsTB.MinimumSize = new System.Drawing.Size(151, 0);
            this.lblWetTemperatureLimitsTB.Name = "lblWetTemperatureLimitsTB";
            this.lblWetTemperatureLimitsTB.Text = "Wet active below (°C):";
            // 
            // WetTemperatureLimitsTB
            // 
            this.WetTemperatureLimitsTB.Name = "WetTemperatureLimitsTB";
            this.WetTemperatureLimitsTB.Size = new System.Drawing.Size(60, 20);
            this.WetTemperatureLimitsTB.Leave += new System.EventHandler(this.WetTemperatureLimitsTB_Leave);
            this.WetTemperatureLimitsTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WetTemperatureLimitsTB_KeyPress);
            this.WetTemperatureLimitsTB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.WetTemperatureLimitsTB_MouseClick);
            this.WetTemperatureLimitsTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WetTemperatureLimitsTB_MouseDown);
            this.WetTemperatureLimitsTB.MouseLeave += new System.EventHandler(this.WetTemperatureLimitsTB_MouseLeave);
            // 
            // rowDryTemperatureLimitsTB
            // 
            this.rowDryTemperatureLimitsTB.AutoSize = true;
            this.rowDryTemperatureLimitsTB.Controls.Add(this.lblDryTemperatureLimitsTB);
            this.rowDryTemperatureLimitsTB.Controls.Add(this.DryTemperatureLimitsTB);
            this.rowDryTemperatureLimitsTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowDryTemperatureLimitsTB.Name = "rowDryTemperatureLimitsTB";
            this.rowDryTemperatureLimitsTB.WrapContents = false;
            // 
            // lblDryTemperatureLimitsTB
            // 
            this.lblDryTemperatureLimitsTB.AutoSize = true;
            this.lblDryTemperatureLimitsTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDryTemperatureLimitsTB.MinimumSize = new System.Drawing.Size(151, 0);
            this.lblDryTemperatureLimitsTB.Name = "lblDryTemperatureLimitsTB";
            this.lblDryTemperatureLimitsTB.Text = "Dry active below (°C):";
            // 
            // DryTemperatureLimitsTB
            // 
            this.DryTemperatureLimitsTB.Name = "DryTemperatureLimitsTB";
            this.DryTemperatureLimitsTB.Size = new System.Drawing.Size(60, 20);
            this.DryTemperatureLimitsTB.Leave += new System.EventHandler(this.DryTemperatureLimitsTB_Leave);
            this.DryTemperatureLimitsTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DryTemperatureLimitsTB_KeyPress);
            this.DryTemperatureLimitsTB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DryTemperatureLimitsTB_MouseClick);
            this.DryTemperatureLimitsTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DryTemperatureLimitsTB_MouseDown);
            // 
            // grpCurveCoefficients
            // 
            this.grpCurveCoefficients.Controls.Add(this.flpCurveCoefficients);
            this.grpCurveCoefficients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCurveCoefficients.Name = "grpCurveCoefficients";
            this.grpCurveCoefficients.Text = "Curve coefficients";
            // 
            // flpCurveCoefficients
            // 
            this.flpCurveCoefficients.AutoScroll = true;
            this.flpCurveCoefficients.Controls.Add(this.rowWetATB);
            this.flpCurveCoefficients.Controls.Add(this.rowDryATB);
            this.flpCurveCoefficients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCurveCoefficients.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpCurveCoefficients.Name = "flpCurveCoefficients";
            this.flpCurveCoefficients.WrapContents = false;
            // 
            // rowWetATB
            // 
            this.rowWetATB.AutoSize = true;
            this.rowWetATB.Controls.Add(this.lblWetATB);
            this.rowWetATB.Controls.Add(this.WetATB);
            this.rowWetATB.Controls.Add(this.lblWetBTB);
            this.rowWetATB.Controls.Add(this.WetBTB);
            this.rowWetATB.Controls.Add(this.lblWetCTB);
            this.rowWetATB.Controls.Add(this.WetCTB);
            this.rowWetATB.Margin = new System.Windows.Forms.Padding(0);
            this.rowWetATB.Name = "rowWetATB";
            this.rowWetATB.WrapContents = false;
            // 
            // lblWetATB
            // 
            this.lblWetATB.AutoSize = true;
            this.lblWetATB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblWetATB.MinimumSize = new System.Drawing.Size(45, 0);
            this.lblWetATB.Name = "lblWetATB";
            this.lblWetATB.Text = "Wet A:";
            // 
            // WetATB
            // 
            this.WetATB.Name = "WetATB";
            this.WetATB.Size = new System.Drawing.Size(70, 20);
            this.WetATB.Leave += new System.EventHandler(this.WetATB_Leave);
            this.WetATB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WetATB_KeyPress);
            this.WetATB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.WetATB_MouseClick);
            this.WetATB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WetATB_MouseDown);
            // 
            // lblWetBTB
            // 
            this.lblWetBTB.AutoSize = true;
            this.lblWetBTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblWetBTB.Name = "lblWetBTB";
            this.lblWetBTB.Text = "B:";
            // 
            // WetBTB
            // 
            this.WetBTB.Name = "WetBTB";
            this.WetBTB.Size = new System.Drawing.Size(70, 20);
            this.WetBTB.Leave += new System.EventHandler(this.WetBTB_Leave);
            this.WetBTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WetBTB_KeyPress);
            this.WetBTB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.WetBTB_MouseClick);
            this.WetBTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WetBTB_MouseDown);
            // 
            // lblWetCTB
            // 
            this.lblWetCTB.AutoSize = true;
            this.lblWetCTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblWetCTB.Name = "lblWetCTB";
            this.lblWetCTB.Text = "C:";
            // 
            // WetCTB
            // 
            this.WetCTB.Name = "WetCTB";
            this.WetCTB.Size = new System.Drawing.Size(70, 20);
            this.WetCTB.Leave += new System.EventHandler(this.WetCTB_Leave);
            this.WetCTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WetCTB_KeyPress);
            this.WetCTB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.WetCTB_MouseClick);
            this.WetCTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WetCTB_MouseDown);
            // 
            // rowDryATB
            // 
            this.rowDryATB.AutoSize = true;
            this.rowDryATB.Controls.Add(this.lblDryATB);
            this.rowDryATB.Controls.Add(this.DryATB);
            this.rowDryATB.Controls.Add(this.lblDryBTB);
            this.rowDryATB.Controls.Add(this.DryBTB);
            this.rowDryATB.Controls.Add(this.lblDryCTB);
            this.rowDryATB.Controls.Add(this.DryCTB);
            this.rowDryATB.Margin = new System.Windows.Forms.Padding(0);
            this.rowDryATB.Name = "rowDryATB";
            this.rowDryATB.WrapContents = false;
            // 
            // lblDryATB
            // 
            this.lblDryATB.AutoSize = true;
            this.lblDryATB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDryATB.MinimumSize = new System.Drawing.Size(45, 0);
            this.lblDryATB.Name = "lblDryATB";
            this.lblDryATB.Text = "Dry A:";
            // 
            // DryATB
            // 
            this.DryATB.Name = "DryATB";
            this.DryATB.Size = new System.Drawing.Size(70, 20);
            this.DryATB.Leave += new System.EventHandler(this.DryATB_Leave);
            this.DryATB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DryATB_KeyPress);
            this.DryATB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DryATB_MouseClick);
            this.DryATB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DryATB_MouseDown);
            // 
            // lblDryBTB
            // 
            this.lblDryBTB.AutoSize = true;
            this.lblDryBTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDryBTB.Name = "lblDryBTB";
            this.lblDryBTB.Text = "B:";
            // 
            // DryBTB
            // 
            this.DryBTB.Name = "DryBTB";
            this.DryBTB.Size = new System.Drawing.Size(70, 20);
            this.DryBTB.Leave += new System.EventHandler(this.DryBTB_Leave);
            this.DryBTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DryBTB_KeyPress);
            this.DryBTB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DryBTB_MouseClick);
            this.DryBTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DryBTB_MouseDown);
            // 
            // lblDryCTB
            // 
            this.lblDryCTB.AutoSize = true;
            this.lblDryCTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDryCTB.Name = "lblDryCTB";
            this.lblDryCTB.Text = "C:";
            // 
            // DryCTB
            // 
            this.DryCTB.Name = "DryCTB";
            this.DryCTB.Size = new System.Drawing.Size(70, 20);
            this.DryCTB.Leave += new System.EventHandler(this.DryCTB_Leave);
            this.DryCTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DryCTB_KeyPress);
            this.DryCTB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DryCTB_MouseClick);
            this.DryCTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DryCTB_MouseDown);
            // 
            // grpFuelCell
            // 
            this.grpFuelCell.Controls.Add(this.flpFuelCell);
            this.grpFuelCell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFuelCell.Name = "grpFuelCell";
            this.grpFuelCell.Text = "Fuel cell";
            // 
            // flpFuelCell
            // 
            this.flpFuelCell.AutoScroll = true;
            this.flpFuelCell.Controls.Add(this.rowVZLevelTB);
            this.flpFuelCell.Controls.Add(this.rowVZMicrogramPerLitreRB);
            this.flpFuelCell.Controls.Add(this.rowPercentageAreaBelowTB);
            this.flpFuelCell.Controls.Add(this.rowSolinoidPushTimelTB);
            this.flpFuelCell.Controls.Add(this.rowClearFC_HG_TB);
            this.flpFuelCell.Controls.Add(this.rowClearFC_HG_CC_TB);
            this.flpFuelCell.Controls.Add(this.rowShortFactorTB);
            this.flpFuelCell.Controls.Add(this.rowFuelCellFlags);
            this.flpFuelCell.Controls.Add(this.rowOffsetOnReadyRB);
            this.flpFuelCell.Controls.Add(this.rowAnalysisAreaRB);
            this.flpFuelCell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFuelCell.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpFuelCell.Name = "flpFuelCell";
            this.flpFuelCell.WrapContents = false;
            // 
            // rowVZLevelTB
            // 
            this.rowVZLevelTB.AutoSize = true;
            this.rowVZLevelTB.Controls.Add(this.lblVZLevelTB);
            this.rowVZLevelTB.Controls.Add(this.VZLevelTB);
            this.rowVZLevelTB.Controls.Add(this.labUGL);
            this.rowVZLevelTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowVZLevelTB.Name = "rowVZLevelTB";
            this.rowVZLevelTB.WrapContents = false;
            // 
            // lblVZLevelTB
            // 
            this.lblVZLevelTB.AutoSize = true;
            this.lblVZLevelTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblVZLevelTB.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblVZLevelTB.Name = "lblVZLevelTB";
            this.lblVZLevelTB.Text = "Virtual zero level:";
            // 
            // VZLevelTB
            // 
            this.VZLevelTB.Name = "VZLevelTB";
            this.VZLevelTB.Size = new System.Drawing.Size(60, 20);
            this.VZLevelTB.Leave += new System.EventHandler(this.VTFactorTB_Leave);
            // 
            // labUGL
            // 
            this.labUGL.AutoSize = true;
            this.labUGL.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labUGL.Name = "labUGL";
            this.labUGL.Text = "ug/l";
            // 
            // rowVZMicrogramPerLitreRB
            // 
            this.rowVZMicrogramPerLitreRB.AutoSize = true;
            this.rowVZMicrogramPerLitreRB.Controls.Add(this.lblVirtualZeroOutput);
            this.rowVZMicrogramPerLitreRB.Controls.Add(this.VZMicrogramPerLitreRB);
            this.rowVZMicrogramPerLitreRB.Controls.Add(this.VZRawOutputRB);
            this.rowVZMicrogramPerLitreRB.Margin = new System.Windows.Forms.Padding(0);
            this.rowVZMicrogramPerLitreRB.Name = "rowVZMicrogramPerLitreRB";
            this.rowVZMicrogramPerLitreRB.WrapContents = false;
            // 
            // lblVirtualZeroOutput
            // 
            this.lblVirtualZeroOutput.AutoSize = true;
            this.lblVirtualZeroOutput.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblVirtualZeroOutput.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblVirtualZeroOutput.Name = "lblVirtualZeroOutput";
            this.lblVirtualZeroOutput.Text = "Virtual zero output:";
            // 
            // VZMicrogramPerLitreRB
            // 
            this.VZMicrogramPerLitreRB.AutoSize = true;
            this.VZMicrogramPerLitreRB.Checked = true;
            this.VZMicrogramPerLitreRB.Name = "VZMicrogramPerLitreRB";
            this.VZMicrogramPerLitreRB.Text = "ug/l";
            this.VZMicrogramPerLitreRB.CheckedChanged += new System.EventHandler(this.VZMicrogramPerLitre_CheckedChanged);
            // 
            // VZRawOutputRB
            // 
            this.VZRawOutputRB.AutoSize = true;
            this.VZRawOutputRB.Name = "VZRawOutputRB";
            this.VZRawOutputRB.Text = "Raw";
            this.VZRawOutputRB.CheckedChanged += new System.EventHandler(this.VZRawOutputRB_CheckedChanged);
            // 
            // rowPercentageAreaBelowTB
            // 
            this.rowPercentageAreaBelowTB.AutoSize = true;
            this.rowPercentageAreaBelowTB.Controls.Add(this.lblPercentageAreaBelowTB);
            this.rowPercentageAreaBelowTB.Controls.Add(this.PercentageAreaBelowTB);
            this.rowPercentageAreaBelowTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowPercentageAreaBelowTB.Name = "rowPercentageAreaBelowTB";
            this.rowPercentageAreaBelowTB.WrapContents = false;
            // 
            // lblPercentageAreaBelowTB
            // 
            this.lblPercentageAreaBelowTB.AutoSize = true;
            this.lblPercentageAreaBelowTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblPercentageAreaBelowTB.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblPercentageAreaBelowTB.Name = "lblPercentageAreaBelowTB";
            this.lblPercentageAreaBelowTB.Text = "Area below (%):";
            // 
            // PercentageAreaBelowTB
            // 
            this.PercentageAreaBelowTB.Name = "PercentageAreaBelowTB";
            this.PercentageAreaBelowTB.Size = new System.Drawing.Size(60, 20);
            this.PercentageAreaBelowTB.Leave += new System.EventHandler(this.AreaPercentageTB_Leave);
            // 
            // rowSolinoidPushTimelTB
            // 
            this.rowSolinoidPushTimelTB.AutoSize = true;
            this.rowSolinoidPushTimelTB.Controls.Add(this.lblSolinoidPushTimelTB);
            this.rowSolinoidPushTimelTB.Controls.Add(this.SolinoidPushTimelTB);
            this.rowSolinoidPushTimelTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowSolinoidPushTimelTB.Name = "rowSolinoidPushTimelTB";
            this.rowSolinoidPushTimelTB.WrapContents = false;
            // 
            // lblSolinoidPushTimelTB
            // 
            this.lblSolinoidPushTimelTB.AutoSize = true;
            this.lblSolinoidPushTimelTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSolinoidPushTimelTB.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblSolinoidPushTimelTB.Name = "lblSolinoidPushTimelTB";
            this.lblSolinoidPushTimelTB.Text = "Solenoid push time (ms):";
            // 
            // SolinoidPushTimelTB
            // 
            this.SolinoidPushTimelTB.Name = "SolinoidPushTimelTB";
            this.SolinoidPushTimelTB.Size = new System.Drawing.Size(60, 20);
            this.SolinoidPushTimelTB.Leave += new System.EventHandler(this.SolinoidPushTimelTB_Leave);
            // 
            // rowClearFC_HG_TB
            // 
            this.rowClearFC_HG_TB.AutoSize = true;
            this.rowClearFC_HG_TB.Controls.Add(this.lblClearFC_HG_TB);
            this.rowClearFC_HG_TB.Controls.Add(this.ClearFC_HG_TB);
            this.rowClearFC_HG_TB.Margin = new System.Windows.Forms.Padding(0);
            this.rowClearFC_HG_TB.Name = "rowClearFC_HG_TB";
            this.rowClearFC_HG_TB.WrapContents = false;
            // 
            // lblClearFC_HG_TB
            // 
            this.lblClearFC_HG_TB.AutoSize = true;
            this.lblClearFC_HG_TB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblClearFC_HG_TB.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblClearFC_HG_TB.Name = "lblClearFC_HG_TB";
            this.lblClearFC_HG_TB.Text = "Clear cell level HG:";
            // 
            // ClearFC_HG_TB
            // 
            this.ClearFC_HG_TB.Name = "ClearFC_HG_TB";
            this.ClearFC_HG_TB.Size = new System.Drawing.Size(60, 20);
            // 
            // rowClearFC_HG_CC_TB
            // 
            this.rowClearFC_HG_CC_TB.AutoSize = true;
            this.rowClearFC_HG_CC_TB.Controls.Add(this.lblClearFC_HG_CC_TB);
            this.rowClearFC_HG_CC_TB.Controls.Add(this.ClearFC_HG_CC_TB);
            this.rowClearFC_HG_CC_TB.Margin = new System.Windows.Forms.Padding(0);
            this.rowClearFC_HG_CC_TB.Name = "rowClearFC_HG_CC_TB";
            this.rowClearFC_HG_CC_TB.WrapContents = false;
            // 
            // lblClearFC_HG_CC_TB
            // 
            this.lblClearFC_HG_CC_TB.AutoSize = true;
            this.lblClearFC_HG_CC_TB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblClearFC_HG_CC_TB.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblClearFC_HG_CC_TB.Name = "lblClearFC_HG_CC_TB";
            this.lblClearFC_HG_CC_TB.Text = "Clear cell level HG (calibration):";
            // 
            // ClearFC_HG_CC_TB
            // 
            this.ClearFC_HG_CC_TB.Name = "ClearFC_HG_CC_TB";
            this.ClearFC_HG_CC_TB.Size = new System.Drawing.Size(60, 20);
            // 
            // rowShortFactorTB
            // 
            this.rowShortFactorTB.AutoSize = true;
            this.rowShortFactorTB.Controls.Add(this.lblShortFactorTB);
            this.rowShortFactorTB.Controls.Add(this.ShortFactorTB);
            this.rowShortFactorTB.Controls.Add(this.NoShortTB);
            this.rowShortFactorTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowShortFactorTB.Name = "rowShortFactorTB";
            this.rowShortFactorTB.WrapContents = false;
            // 
            // lblShortFactorTB
            // 
            this.lblShortFactorTB.AutoSize = true;
            this.lblShortFactorTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblShortFactorTB.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblShortFactorTB.Name = "lblShortFactorTB";
            this.lblShortFactorTB.Text = "Short factor:";
            // 
            // ShortFactorTB
            // 
            this.ShortFactorTB.Name = "ShortFactorTB";
            this.ShortFactorTB.Size = new System.Drawing.Size(60, 20);
            // 
            // NoShortTB
            // 
            this.NoShortTB.AutoSize = true;
            this.NoShortTB.Name = "NoShortTB";
            this.NoShortTB.Text = "No short";
            // 
            // rowFuelCellFlags
            // 
            this.rowFuelCellFlags.AutoSize = true;
            this.rowFuelCellFlags.Controls.Add(this.StaticOffsetCB);
            this.rowFuelCellFlags.Controls.Add(this.FuelCellLiveOnCB);
            this.rowFuelCellFlags.Controls.Add(this.IngressDetection_CheckBox);
            this.rowFuelCellFlags.Margin = new System.Windows.Forms.Padding(0);
            this.rowFuelCellFlags.Name = "rowFuelCellFlags";
            this.rowFuelCellFlags.WrapContents = false;
            // 
            // StaticOffsetCB
            // 
            this.StaticOffsetCB.AutoSize = true;
            this.StaticOffsetCB.Name = "StaticOffsetCB";
            this.StaticOffsetCB.Text = "Static offset";
            // 
            // FuelCellLiveOnCB
            // 
            this.FuelCellLiveOnCB.AutoSize = true;
            this.FuelCellLiveOnCB.Name = "FuelCellLiveOnCB";
            this.FuelCellLiveOnCB.Text = "Fuel cell live";
            // 
            // IngressDetection_CheckBox
            // 
            this.IngressDetection_CheckBox.AutoSize = true;
            this.IngressDetection_CheckBox.Name = "IngressDetection_CheckBox";
            this.IngressDetection_CheckBox.Text = "Ingress adjustment";
            this.IngressDetection_CheckBox.CheckedChanged += new System.EventHandler(this.IngressDetection_CheckBox_CheckedChanged);
            // 
            // rowOffsetOnReadyRB
            // 
            this.rowOffsetOnReadyRB.AutoSize = true;
            this.rowOffsetOnReadyRB.Controls.Add(this.lblOffsetTaken);
            this.rowOffsetOnReadyRB.Controls.Add(this.OffsetOnReadyRB);
            this.rowOffsetOnReadyRB.Controls.Add(this.OffsetOnSamplePushRB);
            this.rowOffsetOnReadyRB.Controls.Add(this.OffsetOnSamplePullRB);
            this.rowOffsetOnReadyRB.Margin = new System.Windows.Forms.Padding(0);
            this.rowOffsetOnReadyRB.Name = "rowOffsetOnReadyRB";
            this.rowOffsetOnReadyRB.WrapContents = false;
            // 
            // lblOffsetTaken
            // 
            this.lblOffsetTaken.AutoSize = true;
            this.lblOffsetTaken.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblOffsetTaken.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblOffsetTaken.Name = "lblOffsetTaken";
            this.lblOffsetTaken.Text = "Offset taken:";
            // 
            // OffsetOnReadyRB
            // 
            this.OffsetOnReadyRB.AutoSize = true;
            this.OffsetOnReadyRB.Checked = true;
            this.OffsetOnReadyRB.Name = "OffsetOnReadyRB";
            this.OffsetOnReadyRB.Text = "On ready";
            // 
            // OffsetOnSamplePushRB
            // 
            this.OffsetOnSamplePushRB.AutoSize = true;
            this.OffsetOnSamplePushRB.Name = "OffsetOnSamplePushRB";
            this.OffsetOnSamplePushRB.Text = "On sample push";
            // 
            // OffsetOnSamplePullRB
            // 
            this.OffsetOnSamplePullRB.AutoSize = true;
            this.OffsetOnSamplePullRB.Name = "OffsetOnSamplePullRB";
            this.OffsetOnSamplePullRB.Text = "On sample pull";
            // 
            // rowAnalysisAreaRB
            // 
            this.rowAnalysisAreaRB.AutoSize = true;
            this.rowAnalysisAreaRB.Controls.Add(this.lblAnalysis);
            this.rowAnalysisAreaRB.Controls.Add(this.AnalysisAreaRB);
            this.rowAnalysisAreaRB.Controls.Add(this.AnalysisPredictRB);
            this.rowAnalysisAreaRB.Margin = new System.Windows.Forms.Padding(0);
            this.rowAnalysisAreaRB.Name = "rowAnalysisAreaRB";
            this.rowAnalysisAreaRB.WrapContents = false;
            // 
            // lblAnalysis
            // 
            this.lblAnalysis.AutoSize = true;
            this.lblAnalysis.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblAnalysis.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblAnalysis.Name = "lblAnalysis";
            this.lblAnalysis.Text = "Analysis:";
            // 
            // AnalysisAreaRB
            // 
            this.AnalysisAreaRB.AutoSize = true;
            this.AnalysisAreaRB.Checked = true;
            this.AnalysisAreaRB.Name = "AnalysisAreaRB";
            this.AnalysisAreaRB.Text = "Area";
            // 
            // AnalysisPredictRB
            // 
            this.AnalysisPredictRB.AutoSize = true;
            this.AnalysisPredictRB.Name = "AnalysisPredictRB";
            this.AnalysisPredictRB.Text = "Predictive";
            // 
            // grpStability
            // 
            this.grpStability.Controls.Add(this.flpStability);
            this.grpStability.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpStability.Name = "grpStability";
            this.grpStability.Text = "Stability";
            // 
            // flpStability
            // 
            this.flpStability.AutoScroll = true;
            this.flpStability.Controls.Add(this.rowStabilityPeriodMsTB);
            this.flpStability.Controls.Add(this.rowStabilityPeriodMsLowTempeartureTB);
            this.flpStability.Controls.Add(this.rowStabilityPeriodTemperatureSettingMsTB);
            this.flpStability.Controls.Add(this.rowStabilityPeriodTemperatureSettingMsMirrorTB);
            this.flpStability.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpStability.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpStability.Name = "flpStability";
            this.flpStability.WrapContents = false;
            // 
            // rowStabilityPeriodMsTB
            // 
            this.rowStabilityPeriodMsTB.AutoSize = true;
            this.rowStabilityPeriodMsTB.Controls.Add(this.lblStabilityPeriodMsTB);
            this.rowStabilityPeriodMsTB.Controls.Add(this.StabilityPeriodMsTB);
            this.rowStabilityPeriodMsTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowStabilityPeriodMsTB.Name = "rowStabilityPeriodMsTB";
            this.rowStabilityPeriodMsTB.WrapContents = false;
            // 
            // lblStabilityPeriodMsTB
            // 
            this.lblStabilityPeriodMsTB.AutoSize = true;
            this.lblStabilityPeriodMsTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblStabilityPeriodMsTB.MinimumSize = new System.Drawing.Size(283, 0);
            this.lblStabilityPeriodMsTB.Name = "lblStabilityPeriodMsTB";
            this.lblStabilityPeriodMsTB.Text = "Stability period (ms):";
            // 
            // StabilityPeriodMsTB
            // 
            this.StabilityPeriodMsTB.Name = "StabilityPeriodMsTB";
            this.StabilityPeriodMsTB.Size = new System.Drawing.Size(60, 20);
            this.StabilityPeriodMsTB.Leave += new System.EventHandler(this.StabilityPeriodMsTB_Leave);
            // 
            // rowStabilityPeriodMsLowTempeartureTB
            // 
            this.rowStabilityPeriodMsLowTempeartureTB.AutoSize = true;
            this.rowStabilityPeriodMsLowTempeartureTB.Controls.Add(this.lblStabilityPeriodMsLowTempeartureTB);
            this.rowStabilityPeriodMsLowTempeartureTB.Controls.Add(this.StabilityPeriodMsLowTempeartureTB);
            this.rowStabilityPeriodMsLowTempeartureTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowStabilityPeriodMsLowTempeartureTB.Name = "rowStabilityPeriodMsLowTempeartureTB";
            this.rowStabilityPeriodMsLowTempeartureTB.WrapContents = false;
            // 
            // lblStabilityPeriodMsLowTempeartureTB
            // 
            this.lblStabilityPeriodMsLowTempeartureTB.AutoSize = true;
            this.lblStabilityPeriodMsLowTempeartureTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblStabilityPeriodMsLowTempeartureTB.MinimumSize = new System.Drawing.Size(283, 0);
            this.lblStabilityPeriodMsLowTempeartureTB.Name = "lblStabilityPeriodMsLowTempeartureTB";
            this.lblStabilityPeriodMsLowTempeartureTB.Text = "Stability period at low temperature (ms):";
            // 
            // StabilityPeriodMsLowTempeartureTB
            // 
            this.StabilityPeriodMsLowTempeartureTB.Name = "StabilityPeriodMsLowTempeartureTB";
            this.StabilityPeriodMsLowTempeartureTB.Size = new System.Drawing.Size(60, 20);
            this.StabilityPeriodMsLowTempeartureTB.Leave += new System.EventHandler(this.StabilityPeriodMsLowTempeartureTB_Leave);
            // 
            // rowStabilityPeriodTemperatureSettingMsTB
            // 
            this.rowStabilityPeriodTemperatureSettingMsTB.AutoSize = true;
            this.rowStabilityPeriodTemperatureSettingMsTB.Controls.Add(this.lblStabilityPeriodTemperatureSettingMsTB);
            this.rowStabilityPeriodTemperatureSettingMsTB.Controls.Add(this.StabilityPeriodTemperatureSettingMsTB);
            this.rowStabilityPeriodTemperatureSettingMsTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowStabilityPeriodTemperatureSettingMsTB.Name = "rowStabilityPeriodTemperatureSettingMsTB";
            this.rowStabilityPeriodTemperatureSettingMsTB.WrapContents = false;
            // 
            // lblStabilityPeriodTemperatureSettingMsTB
            // 
            this.lblStabilityPeriodTemperatureSettingMsTB.AutoSize = true;
            this.lblStabilityPeriodTemperatureSettingMsTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblStabilityPeriodTemperatureSettingMsTB.MinimumSize = new System.Drawing.Size(283, 0);
            this.lblStabilityPeriodTemperatureSettingMsTB.Name = "lblStabilityPeriodTemperatureSettingMsTB";
            this.lblStabilityPeriodTemperatureSettingMsTB.Text = "Low temperature below (°C):";
            // 
            // StabilityPeriodTemperatureSettingMsTB
            // 
            this.StabilityPeriodTemperatureSettingMsTB.Name = "StabilityPeriodTemperatureSettingMsTB";
            this.StabilityPeriodTemperatureSettingMsTB.Size = new System.Drawing.Size(60, 20);
            this.StabilityPeriodTemperatureSettingMsTB.TextChanged += new System.EventHandler(this.StabilityPeriodTemperatureSettingMsTB_TextChanged);
            // 
            // rowStabilityPeriodTemperatureSettingMsMirrorTB
            // 
            this.rowStabilityPeriodTemperatureSettingMsMirrorTB.AutoSize = true;
            this.rowStabilityPeriodTemperatureSettingMsMirrorTB.Controls.Add(this.lblStabilityPeriodTemperatureSettingMsMirrorTB);
            this.rowStabilityPeriodTemperatureSettingMsMirrorTB.Controls.Add(this.StabilityPeriodTemperatureSettingMsMirrorTB);
            this.rowStabilityPeriodTemperatureSettingMsMirrorTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowStabilityPeriodTemperatureSettingMsMirrorTB.Name = "rowStabilityPeriodTemperatureSettingMsMirrorTB";
            this.rowStabilityPeriodTemperatureSettingMsMirrorTB.WrapContents = false;
            // 
            // lblStabilityPeriodTemperatureSettingMsMirrorTB
            // 
            this.lblStabilityPeriodTemperatureSettingMsMirrorTB.AutoSize = true;
            this.lblStabilityPeriodTemperatureSettingMsMirrorTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblStabilityPeriodTemperatureSettingMsMirrorTB.MinimumSize = new System.Drawing.Size(283, 0);
            this.lblStabilityPeriodTemperatureSettingMsMirrorTB.Name = "lblStabilityPeriodTemperatureSettingMsMirrorTB";
            this.lblStabilityPeriodTemperatureSettingMsMirrorTB.Text = "Low temperature period applies below (°C):";
            // 
            // StabilityPeriodTemperatureSettingMsMirrorTB
            // 
            this.StabilityPeriodTemperatureSettingMsMirrorTB.Name = "StabilityPeriodTemperatureSettingMsMirrorTB";
            this.StabilityPeriodTemperatureSettingMsMirrorTB.ReadOnly = true;
            this.StabilityPeriodTemperatureSettingMsMirrorTB.Size = new System.Drawing.Size(60, 20);
            // 
            // MinimumCellTimeGroupBox
            // 
            this.MinimumCellTimeGroupBox.Controls.Add(this.flowLayoutPanel95);
            this.MinimumCellTimeGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MinimumCellTimeGroupBox.Name = "MinimumCellTimeGroupBox";
            this.MinimumCellTimeGroupBox.Text = "Minimum cell period";
            this.MinimumCellTimeGroupBox.Enter += new System.EventHandler(this.MinimumCellTimeGroupBox_Enter);
            // 
            // flowLayoutPanel95
            // 
            this.flowLayoutPanel95.AutoScroll = true;
            this.flowLayoutPanel95.Controls.Add(this.rowMinCellPeriod_FactorTB);
            this.flowLayoutPanel95.Controls.Add(this.rowMinCellPeriod_ConstantTB);
            this.flowLayoutPanel95.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel95.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel95.Name = "flowLayoutPanel95";
            this.flowLayoutPanel95.WrapContents = false;
            this.flowLayoutPanel95.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel95_Paint);
            // 
            // rowMinCellPeriod_FactorTB
            // 
            this.rowMinCellPeriod_FactorTB.AutoSize = true;
            this.rowMinCellPeriod_FactorTB.Controls.Add(this.lblMinCellPeriod_FactorTB);
            this.rowMinCellPeriod_FactorTB.Controls.Add(this.MinCellPeriod_FactorTB);
            this.rowMinCellPeriod_FactorTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowMinCellPeriod_FactorTB.Name = "rowMinCellPeriod_FactorTB";
            this.rowMinCellPeriod_FactorTB.WrapContents = false;
            // 
            // lblMinCellPeriod_FactorTB
            // 
            this.lblMinCellPeriod_FactorTB.AutoSize = true;
            this.lblMinCellPeriod_FactorTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMinCellPeriod_FactorTB.MinimumSize = new System.Drawing.Size(65, 0);
            this.lblMinCellPeriod_FactorTB.Name = "lblMinCellPeriod_FactorTB";
            this.lblMinCellPeriod_FactorTB.Text = "Factor:";
            // 
            // MinCellPeriod_FactorTB
            // 
            this.MinCellPeriod_FactorTB.Name = "MinCellPeriod_FactorTB";
            this.MinCellPeriod_FactorTB.Size = new System.Drawing.Size(60, 20);
            // 
            // rowMinCellPeriod_ConstantTB
            // 
            this.rowMinCellPeriod_ConstantTB.AutoSize = true;
            this.rowMinCellPeriod_ConstantTB.Controls.Add(this.lblMinCellPeriod_ConstantTB);
            this.rowMinCellPeriod_ConstantTB.Controls.Add(this.MinCellPeriod_ConstantTB);
            this.rowMinCellPeriod_ConstantTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowMinCellPeriod_ConstantTB.Name = "rowMinCellPeriod_ConstantTB";
            this.rowMinCellPeriod_ConstantTB.WrapContents = false;
            // 
            // lblMinCellPeriod_ConstantTB
            // 
            this.lblMinCellPeriod_ConstantTB.AutoSize = true;
            this.lblMinCellPeriod_ConstantTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMinCellPeriod_ConstantTB.MinimumSize = new System.Drawing.Size(65, 0);
            this.lblMinCellPeriod_ConstantTB.Name = "lblMinCellPeriod_ConstantTB";
            this.lblMinCellPeriod_ConstantTB.Text = "Constant:";
            // 
            // MinCellPeriod_ConstantTB
            // 
            this.MinCellPeriod_ConstantTB.Name = "MinCellPeriod_ConstantTB";
            this.MinCellPeriod_ConstantTB.Size = new System.Drawing.Size(60, 20);
            // 
            // grpAdvancedMiscellaneous
            // 
            this.grpAdvancedMiscellaneous.Controls.Add(this.flowLayoutPanel92);
            this.grpAdvancedMiscellaneous.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAdvancedMiscellaneous.Name = "grpAdvancedMiscellaneous";
            this.grpAdvancedMiscellaneous.Text = "Miscellaneous";
            // 
            // flowLayoutPanel92
            // 
            this.flowLayoutPanel92.AutoScroll = true;
            this.flowLayoutPanel92.Controls.Add(this.rowSuckBackLevelTB);
            this.flowLayoutPanel92.Controls.Add(this.rowAutoRepeatTestEnable);
            this.flowLayoutPanel92.Controls.Add(this.rowAutoPauseDelayTB);
            this.flowLayoutPanel92.Controls.Add(this.rowFactoryOn);
            this.flowLayoutPanel92.Controls.Add(this.rowHoldTimeBeforeFix);
            this.flowLayoutPanel92.Controls.Add(this.rowNumberOfPrints);
            this.flowLayoutPanel92.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel92.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel92.Name = "flowLayoutPanel92";
            this.flowLayoutPanel92.WrapContents = false;
            this.flowLayoutPanel92.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel92_Paint);
            // 
            // rowSuckBackLevelTB
            // 
            this.rowSuckBackLevelTB.AutoSize = true;
            this.rowSuckBackLevelTB.Controls.Add(this.lblSuckBackLevelTB);
            this.rowSuckBackLevelTB.Controls.Add(this.SuckBackLevelTB);
            this.rowSuckBackLevelTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowSuckBackLevelTB.Name = "rowSuckBackLevelTB";
            this.rowSuckBackLevelTB.WrapContents = false;
            // 
            // lblSuckBackLevelTB
            // 
            this.lblSuckBackLevelTB.AutoSize = true;
            this.lblSuckBackLevelTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSuckBackLevelTB.MinimumSize = new System.Drawing.Size(197, 0);
            this.lblSuckBackLevelTB.Name = "lblSuckBackLevelTB";
            this.lblSuckBackLevelTB.Text = "Suck back level:";
            // 
            // SuckBackLevelTB
            // 
            this.SuckBackLevelTB.Name = "SuckBackLevelTB";
            this.SuckBackLevelTB.Size = new System.Drawing.Size(60, 20);
            this.SuckBackLevelTB.Leave += new System.EventHandler(this.SuckBackLevelTB_Leave_1);
            // 
            // rowAutoRepeatTestEnable
            // 
            this.rowAutoRepeatTestEnable.AutoSize = true;
            this.rowAutoRepeatTestEnable.Controls.Add(this.AutoRepeatTestEnableCB);
            this.rowAutoRepeatTestEnable.Margin = new System.Windows.Forms.Padding(0);
            this.rowAutoRepeatTestEnable.Name = "rowAutoRepeatTestEnable";
            this.rowAutoRepeatTestEnable.WrapContents = false;
            // 
            // AutoRepeatTestEnableCB
            // 
            this.AutoRepeatTestEnableCB.AutoSize = true;
            this.AutoRepeatTestEnableCB.Name = "AutoRepeatTestEnableCB";
            this.AutoRepeatTestEnableCB.Text = "Auto repeat test";
            // 
            // rowAutoPauseDelayTB
            // 
            this.rowAutoPauseDelayTB.AutoSize = true;
            this.rowAutoPauseDelayTB.Controls.Add(this.lblAutoPauseDelayTB);
            this.rowAutoPauseDelayTB.Controls.Add(this.AutoPauseDelayTB);
            this.rowAutoPauseDelayTB.Margin = new System.Windows.Forms.Padding(0);
            this.rowAutoPauseDelayTB.Name = "rowAutoPauseDelayTB";
            this.rowAutoPauseDelayTB.WrapContents = false;
            // 
            // lblAutoPauseDelayTB
            // 
            this.lblAutoPauseDelayTB.AutoSize = true;
            this.lblAutoPauseDelayTB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblAutoPauseDelayTB.MinimumSize = new System.Drawing.Size(197, 0);
            this.lblAutoPauseDelayTB.Name = "lblAutoPauseDelayTB";
            this.lblAutoPauseDelayTB.Text = "Auto repeat pause (s):";
            // 
            // AutoPauseDelayTB
            // 
            this.AutoPauseDelayTB.Name = "AutoPauseDelayTB";
            this.AutoPauseDelayTB.Size = new System.Drawing.Size(60, 20);
            this.AutoPauseDelayTB.Leave += new System.EventHandler(this.AutoPauseDelayTB_Leave_1);
            // 
            // rowFactoryOn
            // 
            this.rowFactoryOn.AutoSize = true;
            this.rowFactoryOn.Controls.Add(this.FactoryOnCB);
            this.rowFactoryOn.Margin = new System.Windows.Forms.Padding(0);
            this.rowFactoryOn.Name = "rowFactoryOn";
            this.rowFactoryOn.WrapContents = false;
            // 
            // FactoryOnCB
            // 
            this.FactoryOnCB.AutoSize = true;
            this.FactoryOnCB.Name = "FactoryOnCB";
            this.FactoryOnCB.Text = "Factory on";
            // 
            // rowHoldTimeBeforeFix
            // 
            this.rowHoldTimeBeforeFix.AutoSize = true;
            this.rowHoldTimeBeforeFix.Controls.Add(this.lblHoldTimeBeforeFix);
            this.rowHoldTimeBeforeFix.Controls.Add(this.HoldTimeBeforeFix);
            this.rowHoldTimeBeforeFix.Margin = new System.Windows.Forms.Padding(0);
            this.rowHoldTimeBeforeFix.Name = "rowHoldTimeBeforeFix";
            this.rowHoldTimeBeforeFix.WrapContents = false;
            // 
            // lblHoldTimeBeforeFix
            // 
            this.lblHoldTimeBeforeFix.AutoSize = true;
            this.lblHoldTimeBeforeFix.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblHoldTimeBeforeFix.MinimumSize = new System.Drawing.Size(197, 0);
            this.lblHoldTimeBeforeFix.Name = "lblHoldTimeBeforeFix";
            this.lblHoldTimeBeforeFix.Text = "GPS hold time before fix (s):";
            // 
            // HoldTimeBeforeFix
            // 
            this.HoldTimeBeforeFix.Name = "HoldTimeBeforeFix";
            this.HoldTimeBeforeFix.Size = new System.Drawing.Size(60, 20);
            this.HoldTimeBeforeFix.TextChanged += new System.EventHandler(this.HoldTimeBeforeFix_TextChanged);
            this.HoldTimeBeforeFix.Leave += new System.EventHandler(this.HoldTimeBeforeFix_Leave);
            // 
            // rowNumberOfPrints
            // 
            this.rowNumberOfPrints.AutoSize = true;
            this.rowNumberOfPrints.Controls.Add(this.lblNumberOfPrints);
            this.rowNumberOfPrints.Controls.Add(this.NumberOfPrints);
            this.rowNumberOfPrints.Margin = new System.Windows.Forms.Padding(0);
            this.rowNumberOfPrints.Name = "rowNumberOfPrints";
            this.rowNumberOfPrints.WrapContents = false;
            // 
            // lblNumberOfPrints
            // 
            this.lblNumberOfPrints.AutoSize = true;
            this.lblNumberOfPrints.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblNumberOfPrints.MinimumSize = new System.Drawing.Size(197, 0);
            this.lblNumberOfPrints.Name = "lblNumberOfPrints";
            this.lblNumberOfPrints.Text = "Number of prints:";
            // 
            // NumberOfPrints
            // 
            this.NumberOfPrints.Name = "NumberOfPrints";
            this.NumberOfPrints.Size = new System.Drawing.Size(60, 20);
            this.NumberOfPrints.Leave += new System.EventHandler(this.NumberOfPrints_Leave);
            // 
            // nPointCurveTab
            // 
            this.nPointCurveTab.AutoScroll = true;
            this.nPointCurveTab.Controls.Add(this.nPointCurveTLP);
            this.nPointCurveTab.Name = "nPointCurveTab";
            this.nPointCurveTab.Text = "Temperature Curve";
            this.nPointCurveTab.UseVisualStyleBackColor = true;
            // 
            // nPointCurveTLP
            // 
            this.nPointCurveTLP.AutoSize = true;
            this.nPointCurveTLP.ColumnCount = 7;
            this.nPointCurveTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.nPointCurveTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.nPointCurveTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.nPointCurveTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.nPointCurveTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.nPointCurveTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.nPointCurveTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.nPointCurveTLP.Controls.Add(this.lblCurvePoint, 0, 0);
            this.nPointCurveTLP.Controls.Add(this.lblWetActive, 1, 0);
            this.nPointCurveTLP.Controls.Add(this.lblWetTemperature, 2, 0);
            this.nPointCurveTLP.Controls.Add(this.lblWetFactor, 3, 0);
            this.nPointCurveTLP.Controls.Add(this.lblDryActive, 4, 0);
            this.nPointCurveTLP.Controls.Add(this.lblDryTemperature, 5, 0);
            this.nPointCurveTLP.Controls.Add(this.lblDryFactor, 6, 0);
            this.nPointCurveTLP.Controls.Add(this.lblCurvePoint0, 0, 1);
            this.nPointCurveTLP.Controls.Add(this.wetTempCB_0, 1, 1);
            this.nPointCurveTLP.Controls.Add(this.wetTempTB_0, 2, 1);
            this.nPointCurveTLP.Controls.Add(this.wetFactorTB_0, 3, 1);
            this.nPointCurveTLP.Controls.Add(this.dryTempCB_0, 4, 1);
            this.nPointCurveTLP.Controls.Add(this.dryTempTB_0, 5, 1);
            this.nPointCurveTLP.Controls.Add(this.dryFactorTB_0, 6, 1);
            this.nPointCurveTLP.Controls.Add(this.lblCurvePoint1, 0, 2);
            this.nPointCurveTLP.Controls.Add(this.wetTempCB_1, 1, 2);
            this.nPointCurveTLP.Controls.Add(this.wetTempTB_1, 2, 2);
            this.nPointCurveTLP.Controls.Add(this.wetFactorTB_1, 3, 2);
            this.nPointCurveTLP.Controls.Add(this.dryTempCB_1, 4, 2);
            this.nPointCurveTLP.Controls.Add(this.dryTempTB_1, 5, 2);
            this.nPointCurveTLP.Controls.Add(this.dryFactorTB_1, 6, 2);
            this.nPointCurveTLP.Controls.Add(this.lblCurvePoint2, 0, 3);
            this.nPointCurveTLP.Controls.Add(this.wetTempCB_2, 1, 3);
            this.nPointCurveTLP.Controls.Add(this.wetTempTB_2, 2, 3);
            this.nPointCurveTLP.Controls.Add(this.wetFactorTB_2, 3, 3);
            this.nPointCurveTLP.Controls.Add(this.dryTempCB_2, 4, 3);
            this.nPointCurveTLP.Controls.Add(this.dryTempTB_2, 5, 3);
            this.nPointCurveTLP.Controls.Add(this.dryFactorTB_2, 6, 3);
            this.nPointCurveTLP.Controls.Add(this.lblCurvePoint3, 0, 4);
            this.nPointCurveTLP.Controls.Add(this.wetTempCB_3, 1, 4);
            this.nPointCurveTLP.Controls.Add(this.wetTempTB_3, 2, 4);
            this.nPointCurveTLP.Controls.Add(this.wetFactorTB_3, 3, 4);
            this.nPointCurveTLP.Controls.Add(this.dryTempCB_3, 4, 4);
            this.nPointCurveTLP.Controls.Add(this.dryTempTB_3, 5, 4);
            this.nPointCurveTLP.Controls.Add(this.dryFactorTB_3, 6, 4);
            this.nPointCurveTLP.Controls.Add(this.lblCurvePoint4, 0, 5);
            this.nPointCurveTLP.Controls.Add(this.wetTempCB_4, 1, 5);
            this.nPointCurveTLP.Controls.Add(this.wetTempTB_4, 2, 5);
            this.nPointCurveTLP.Controls.Add(this.wetFactorTB_4, 3, 5);
            this.nPointCurveTLP.Controls.Add(this.dryTempCB_4, 4, 5);
            this.nPointCurveTLP.Controls.Add(this.dryTempTB_4, 5, 5);
            this.nPointCurveTLP.Controls.Add(this.dryFactorTB_4, 6, 5);
            this.nPointCurveTLP.Controls.Add(this.lblCurvePoint5, 0, 6);
            this.nPointCurveTLP.Controls.Add(this.wetTempCB_5, 1, 6);
            this.nPointCurveTLP.Controls.Add(this.wetTempTB_5, 2, 6);
            this.nPointCurveTLP.Controls.Add(this.wetFactorTB_5, 3, 6);
            this.nPointCurveTLP.Controls.Add(this.dryTempCB_5, 4, 6);
            this.nPointCurveTLP.Controls.Add(this.dryTempTB_5, 5, 6);
            this.nPointCurveTLP.Controls.Add(this.dryFactorTB_5, 6, 6);
            this.nPointCurveTLP.Controls.Add(this.lblCurvePoint6, 0, 7);
            this.nPointCurveTLP.Controls.Add(this.wetTempCB_6, 1, 7);
            this.nPointCurveTLP.Controls.Add(this.wetTempTB_6, 2, 7);
            this.nPointCurveTLP.Controls.Add(this.wetFactorTB_6, 3, 7);
            this.nPointCurveTLP.Controls.Add(this.dryTempCB_6, 4, 7);
            this.nPointCurveTLP.Controls.Add(this.dryTempTB_6, 5, 7);
            this.nPointCurveTLP.Controls.Add(this.dryFactorTB_6, 6, 7);
            this.nPointCurveTLP.Controls.Add(this.lblCurvePoint7, 0, 8);
            this.nPointCurveTLP.Controls.Add(this.wetTempCB_7, 1, 8);
            this.nPointCurveTLP.Controls.Add(this.wetTempTB_7, 2, 8);
            this.nPointCurveTLP.Controls.Add(this.wetFactorTB_7, 3, 8);
            this.nPointCurveTLP.Controls.Add(this.dryTempCB_7, 4, 8);
            this.nPointCurveTLP.Controls.Add(this.dryTempTB_7, 5, 8);
            this.nPointCurveTLP.Controls.Add(this.dryFactorTB_7, 6, 8);
            this.nPointCurveTLP.Controls.Add(this.lblCurvePoint8, 0, 9);
            this.nPointCurveTLP.Controls.Add(this.wetTempCB_8, 1, 9);
            this.nPointCurveTLP.Controls.Add(this.wetTempTB_8, 2, 9);
            this.nPointCurveTLP.Controls.Add(this.wetFactorTB_8, 3, 9);
            this.nPointCurveTLP.Controls.Add(this.dryTempCB_8, 4, 9);
            this.nPointCurveTLP.Controls.Add(this.dryTempTB_8, 5, 9);
            this.nPointCurveTLP.Controls.Add(this.dryFactorTB_8, 6, 9);
            this.nPointCurveTLP.Controls.Add(this.lblCurvePoint9, 0, 10);
            this.nPointCurveTLP.Controls.Add(this.wetTempCB_9, 1, 10);
            this.nPointCurveTLP.Controls.Add(this.wetTempTB_9, 2, 10);
            this.nPointCurveTLP.Controls.Add(this.wetFactorTB_9, 3, 10);
            this.nPointCurveTLP.Controls.Add(this.dryTempCB_9, 4, 10);
            this.nPointCurveTLP.Controls.Add(this.dryTempTB_9, 5, 10);
            this.nPointCurveTLP.Controls.Add(this.dryFactorTB_9, 6, 10);
            this.nPointCurveTLP.Location = new System.Drawing.Point(0, 0);
            this.nPointCurveTLP.Name = "nPointCurveTLP";
            this.nPointCurveTLP.RowCount = 11;
            this.nPointCurveTLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.nPointCurveTLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.nPointCurveTLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.nPointCurveTLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.nPointCurveTLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.nPointCurveTLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.nPointCurveTLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.nPointCurveTLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.nPointCurveTLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.nPointCurveTLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.nPointCurveTLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // lblCurvePoint
            // 
            this.lblCurvePoint.AutoSize = true;
            this.lblCurvePoint.Name = "lblCurvePoint";
            this.lblCurvePoint.Text = "Point";
            // 
            // lblWetActive
            // 
            this.lblWetActive.AutoSize = true;
            this.lblWetActive.Name = "lblWetActive";
            this.lblWetActive.Text = "Wet active";
            // 
            // lblWetTemperature
            // 
            this.lblWetTemperature.AutoSize = true;
            this.lblWetTemperature.Name = "lblWetTemperature";
            this.lblWetTemperature.Text = "Wet temperature (°C)";
            // 
            // lblWetFactor
            // 
            this.lblWetFactor.AutoSize = true;
            this.lblWetFactor.Name = "lblWetFactor";
            this.lblWetFactor.Text = "Wet factor";
            // 
            // lblDryActive
            // 
            this.lblDryActive.AutoSize = true;
            this.lblDryActive.Name = "lblDryActive";
            this.lblDryActive.Text = "Dry active";
            // 
            // lblDryTemperature
            // 
            this.lblDryTemperature.AutoSize = true;
            this.lblDryTemperature.Name = "lblDryTemperature";
            this.lblDryTemperature.Text = "Dry temperature (°C)";
            // 
            // lblDryFactor
            // 
            this.lblDryFactor.AutoSize = true;
            this.lblDryFactor.Name = "lblDryFactor";
            this.lblDryFactor.Text = "Dry factor";
            // 
            // lblCurvePoint0
            // 
            this.lblCurvePoint0.AutoSize = true;
            this.lblCurvePoint0.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCurvePoint0.Name = "lblCurvePoint0";
            this.lblCurvePoint0.Text = "1";
            // 
            // wetTempCB_0
            // 
            this.wetTempCB_0.AutoSize = true;
            this.wetTempCB_0.Name = "wetTempCB_0";
            this.wetTempCB_0.Text = "Active";
            // 
            // wetTempTB_0
            // 
            this.wetTempTB_0.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.wetTempTB_0.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.wetTempTB_0.Name = "wetTempTB_0";
            this.wetTempTB_0.Size = new System.Drawing.Size(60, 20);
            // 
            // wetFactorTB_0
            // 
            this.wetFactorTB_0.Name = "wetFactorTB_0";
            this.wetFactorTB_0.Size = new System.Drawing.Size(70, 20);
            this.wetFactorTB_0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.wetFactorTB_0_KeyPress);
            // 
            // dryTempCB_0
            // 
            this.dryTempCB_0.AutoSize = true;
            this.dryTempCB_0.Name = "dryTempCB_0";
            this.dryTempCB_0.Text = "Active";
            // 
            // dryTempTB_0
            // 
            this.dryTempTB_0.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.dryTempTB_0.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.dryTempTB_0.Name = "dryTempTB_0";
            this.dryTempTB_0.Size = new System.Drawing.Size(60, 20);
            // 
            // dryFactorTB_0
            // 
            this.dryFactorTB_0.Name = "dryFactorTB_0";
            this.dryFactorTB_0.Size = new System.Drawing.Size(70, 20);
            this.dryFactorTB_0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dryFactorTB_0_KeyPress);
            // 
            // lblCurvePoint1
            // 
            this.lblCurvePoint1.AutoSize = true;
            this.lblCurvePoint1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCurvePoint1.Name = "lblCurvePoint1";
            this.lblCurvePoint1.Text = "2";
            // 
            // wetTempCB_1
            // 
            this.wetTempCB_1.AutoSize = true;
            this.wetTempCB_1.Name = "wetTempCB_1";
            this.wetTempCB_1.Text = "Active";
            // 
            // wetTempTB_1
            // 
            this.wetTempTB_1.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.wetTempTB_1.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.wetTempTB_1.Name = "wetTempTB_1";
            this.wetTempTB_1.Size = new System.Drawing.Size(60, 20);
            // 
            // wetFactorTB_1
            // 
            this.wetFactorTB_1.Name = "wetFactorTB_1";
            this.wetFactorTB_1.Size = new System.Drawing.Size(70, 20);
            this.wetFactorTB_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.wetFactorTB_1_KeyPress);
            // 
            // dryTempCB_1
            // 
            this.dryTempCB_1.AutoSize = true;
            this.dryTempCB_1.Name = "dryTempCB_1";
            this.dryTempCB_1.Text = "Active";
            // 
            // dryTempTB_1
            // 
            this.dryTempTB_1.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.dryTempTB_1.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.dryTempTB_1.Name = "dryTempTB_1";
            this.dryTempTB_1.Size = new System.Drawing.Size(60, 20);
            // 
            // dryFactorTB_1
            // 
            this.dryFactorTB_1.Name = "dryFactorTB_1";
            this.dryFactorTB_1.Size = new System.Drawing.Size(70, 20);
            this.dryFactorTB_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dryFactorTB_1_KeyPress);
            // 
            // lblCurvePoint2
            // 
            this.lblCurvePoint2.AutoSize = true;
            this.lblCurvePoint2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCurvePoint2.Name = "lblCurvePoint2";
            this.lblCurvePoint2.Text = "3";
            // 
            // wetTempCB_2
            // 
            this.wetTempCB_2.AutoSize = true;
            this.wetTempCB_2.Name = "wetTempCB_2";
            this.wetTempCB_2.Text = "Active";
            // 
            // wetTempTB_2
            // 
            this.wetTempTB_2.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.wetTempTB_2.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.wetTempTB_2.Name = "wetTempTB_2";
            this.wetTempTB_2.Size = new System.Drawing.Size(60, 20);
            // 
            // wetFactorTB_2
            // 
            this.wetFactorTB_2.Name = "wetFactorTB_2";
            this.wetFactorTB_2.Size = new System.Drawing.Size(70, 20);
            this.wetFactorTB_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.wetFactorTB_2_KeyPress);
            // 
            // dryTempCB_2
            // 
            this.dryTempCB_2.AutoSize = true;
            this.dryTempCB_2.Name = "dryTempCB_2";
            this.dryTempCB_2.Text = "Active";
            // 
            // dryTempTB_2
            // 
            this.dryTempTB_2.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.dryTempTB_2.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.dryTempTB_2.Name = "dryTempTB_2";
            this.dryTempTB_2.Size = new System.Drawing.Size(60, 20);
            // 
            // dryFactorTB_2
            // 
            this.dryFactorTB_2.Name = "dryFactorTB_2";
            this.dryFactorTB_2.Size = new System.Drawing.Size(70, 20);
            this.dryFactorTB_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dryFactorTB_2_KeyPress);
            // 
            // lblCurvePoint3
            // 
            this.lblCurvePoint3.AutoSize = true;
            this.lblCurvePoint3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCurvePoint3.Name = "lblCurvePoint3";
            this.lblCurvePoint3.Text = "4";
            // 
            // wetTempCB_3
            // 
            this.wetTempCB_3.AutoSize = true;
            this.wetTempCB_3.Name = "wetTempCB_3";
            this.wetTempCB_3.Text = "Active";
            // 
            // wetTempTB_3
            // 
            this.wetTempTB_3.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.wetTempTB_3.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.wetTempTB_3.Name = "wetTempTB_3";
            this.wetTempTB_3.Size = new System.Drawing.Size(60, 20);
            // 
            // wetFactorTB_3
            // 
            this.wetFactorTB_3.Name = "wetFactorTB_3";
            this.wetFactorTB_3.Size = new System.Drawing.Size(70, 20);
            this.wetFactorTB_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.wetFactorTB_3_KeyPress);
            // 
            // dryTempCB_3
            // 
            this.dryTempCB_3.AutoSize = true;
            this.dryTempCB_3.Name = "dryTempCB_3";
            this.dryTempCB_3.Text = "Active";
            // 
            // dryTempTB_3
            // 
            this.dryTempTB_3.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.dryTempTB_3.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.dryTempTB_3.Name = "dryTempTB_3";
            this.dryTempTB_3.Size = new System.Drawing.Size(60, 20);
            // 
            // dryFactorTB_3
            // 
            this.dryFactorTB_3.Name = "dryFactorTB_3";
            this.dryFactorTB_3.Size = new System.Drawing.Size(70, 20);
            this.dryFactorTB_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dryFactorTB_3_KeyPress);
            // 
            // lblCurvePoint4
            // 
            this.lblCurvePoint4.AutoSize = true;
            this.lblCurvePoint4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCurvePoint4.Name = "lblCurvePoint4";
            this.lblCurvePoint4.Text = "5";
            // 
            // wetTempCB_4
            // 
            this.wetTempCB_4.AutoSize = true;
            this.wetTempCB_4.Name = "wetTempCB_4";
            this.wetTempCB_4.Text = "Active";
            // 
            // wetTempTB_4
            // 
            this.wetTempTB_4.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.wetTempTB_4.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.wetTempTB_4.Name = "wetTempTB_4";
            this.wetTempTB_4.Size = new System.Drawing.Size(60, 20);
            // 
            // wetFactorTB_4
            // 
            this.wetFactorTB_4.Name = "wetFactorTB_4";
            this.wetFactorTB_4.Size = new System.Drawing.Size(70, 20);
            // 
            // dryTempCB_4
            // 
            this.dryTempCB_4.AutoSize = true;
            this.dryTempCB_4.Name = "dryTempCB_4";
            this.dryTempCB_4.Text = "Active";
            // 
            // dryTempTB_4
            // 
            this.dryTempTB_4.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.dryTempTB_4.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.dryTempTB_4.Name = "dryTempTB_4";
            this.dryTempTB_4.Size = new System.Drawing.Size(60, 20);
            // 
            // dryFactorTB_4
            // 
            this.dryFactorTB_4.Name = "dryFactorTB_4";
            this.dryFactorTB_4.Size = new System.Drawing.Size(70, 20);
            this.dryFactorTB_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dryFactorTB_4_KeyPress);
            // 
            // lblCurvePoint5
            // 
            this.lblCurvePoint5.AutoSize = true;
            this.lblCurvePoint5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCurvePoint5.Name = "lblCurvePoint5";
            this.lblCurvePoint5.Text = "6";
            // 
            // wetTempCB_5
            // 
            this.wetTempCB_5.AutoSize = true;
            this.wetTempCB_5.Name = "wetTempCB_5";
            this.wetTempCB_5.Text = "Active";
            // 
            // wetTempTB_5
            // 
            this.wetTempTB_5.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.wetTempTB_5.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.wetTempTB_5.Name = "wetTempTB_5";
            this.wetTempTB_5.Size = new System.Drawing.Size(60, 20);
            // 
            // wetFactorTB_5
            // 
            this.wetFactorTB_5.Name = "wetFactorTB_5";
            this.wetFactorTB_5.Size = new System.Drawing.Size(70, 20);
            this.wetFactorTB_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.wetFactorTB_5_KeyPress);
            // 
            // dryTempCB_5
            // 
            this.dryTempCB_5.AutoSize = true;
            this.dryTempCB_5.Name = "dryTempCB_5";
            this.dryTempCB_5.Text = "Active";
            // 
            // dryTempTB_5
            // 
            this.dryTempTB_5.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.dryTempTB_5.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.dryTempTB_5.Name = "dryTempTB_5";
            this.dryTempTB_5.Size = new System.Drawing.Size(60, 20);
            // 
            // dryFactorTB_5
            // 
            this.dryFactorTB_5.Name = "dryFactorTB_5";
            this.dryFactorTB_5.Size = new System.Drawing.Size(70, 20);
            this.dryFactorTB_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dryFactorTB_5_KeyPress);
            // 
            // lblCurvePoint6
            // 
            this.lblCurvePoint6.AutoSize = true;
            this.lblCurvePoint6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCurvePoint6.Name = "lblCurvePoint6";
            this.lblCurvePoint6.Text = "7";
            // 
            // wetTempCB_6
            // 
            this.wetTempCB_6.AutoSize = true;
            this.wetTempCB_6.Name = "wetTempCB_6";
            this.wetTempCB_6.Text = "Active";
            // 
            // wetTempTB_6
            // 
            this.wetTempTB_6.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.wetTempTB_6.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.wetTempTB_6.Name = "wetTempTB_6";
            this.wetTempTB_6.Size = new System.Drawing.Size(60, 20);
            // 
            // wetFactorTB_6
            // 
            this.wetFactorTB_6.Name = "wetFactorTB_6";
            this.wetFactorTB_6.Size = new System.Drawing.Size(70, 20);
            this.wetFactorTB_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.wetFactorTB_6_KeyPress);
            // 
            // dryTempCB_6
            // 
            this.dryTempCB_6.AutoSize = true;
            this.dryTempCB_6.Name = "dryTempCB_6";
            this.dryTempCB_6.Text = "Active";
            // 
            // dryTempTB_6
            // 
            this.dryTempTB_6.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.dryTempTB_6.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.dryTempTB_6.Name = "dryTempTB_6";
            this.dryTempTB_6.Size = new System.Drawing.Size(60, 20);
            // 
            // dryFactorTB_6
            // 
            this.dryFactorTB_6.Name = "dryFactorTB_6";
            this.dryFactorTB_6.Size = new System.Drawing.Size(70, 20);
            this.dryFactorTB_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dryFactorTB_6_KeyPress);
            // 
            // lblCurvePoint7
            // 
            this.lblCurvePoint7.AutoSize = true;
            this.lblCurvePoint7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCurvePoint7.Name = "lblCurvePoint7";
            this.lblCurvePoint7.Text = "8";
            // 
            // wetTempCB_7
            // 
            this.wetTempCB_7.AutoSize = true;
            this.wetTempCB_7.Name = "wetTempCB_7";
            this.wetTempCB_7.Text = "Active";
            // 
            // wetTempTB_7
            // 
            this.wetTempTB_7.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.wetTempTB_7.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.wetTempTB_7.Name = "wetTempTB_7";
            this.wetTempTB_7.Size = new System.Drawing.Size(60, 20);
            // 
            // wetFactorTB_7
            // 
            this.wetFactorTB_7.Name = "wetFactorTB_7";
            this.wetFactorTB_7.Size = new System.Drawing.Size(70, 20);
            this.wetFactorTB_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.wetFactorTB_7_KeyPress);
            // 
            // dryTempCB_7
            // 
            this.dryTempCB_7.AutoSize = true;
            this.dryTempCB_7.Name = "dryTempCB_7";
            this.dryTempCB_7.Text = "Active";
            // 
            // dryTempTB_7
            // 
            this.dryTempTB_7.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.dryTempTB_7.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.dryTempTB_7.Name = "dryTempTB_7";
            this.dryTempTB_7.Size = new System.Drawing.Size(60, 20);
            // 
            // dryFactorTB_7
            // 
            this.dryFactorTB_7.Name = "dryFactorTB_7";
            this.dryFactorTB_7.Size = new System.Drawing.Size(70, 20);
            this.dryFactorTB_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dryFactorTB_7_KeyPress);
            // 
            // lblCurvePoint8
            // 
            this.lblCurvePoint8.AutoSize = true;
            this.lblCurvePoint8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCurvePoint8.Name = "lblCurvePoint8";
            this.lblCurvePoint8.Text = "9";
            // 
            // wetTempCB_8
            // 
            this.wetTempCB_8.AutoSize = true;
            this.wetTempCB_8.Name = "wetTempCB_8";
            this.wetTempCB_8.Text = "Active";
            // 
            // wetTempTB_8
            // 
            this.wetTempTB_8.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.wetTempTB_8.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.wetTempTB_8.Name = "wetTempTB_8";
            this.wetTempTB_8.Size = new System.Drawing.Size(60, 20);
            // 
            // wetFactorTB_8
            // 
            this.wetFactorTB_8.Name = "wetFactorTB_8";
            this.wetFactorTB_8.Size = new System.Drawing.Size(70, 20);
            this.wetFactorTB_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.wetFactorTB_8_KeyPress);
            // 
            // dryTempCB_8
            // 
            this.dryTempCB_8.AutoSize = true;
            this.dryTempCB_8.Name = "dryTempCB_8";
            this.dryTempCB_8.Text = "Active";
            // 
            // dryTempTB_8
            // 
            this.dryTempTB_8.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.dryTempTB_8.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.dryTempTB_8.Name = "dryTempTB_8";
            this.dryTempTB_8.Size = new System.Drawing.Size(60, 20);
            // 
            // dryFactorTB_8
            // 
            this.dryFactorTB_8.Name = "dryFactorTB_8";
            this.dryFactorTB_8.Size = new System.Drawing.Size(70, 20);
            this.dryFactorTB_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dryFactorTB_8_KeyPress);
            // 
            // lblCurvePoint9
            // 
            this.lblCurvePoint9.AutoSize = true;
            this.lblCurvePoint9.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCurvePoint9.Name = "lblCurvePoint9";
            this.lblCurvePoint9.Text = "10";
            // 
            // wetTempCB_9
            // 
            this.wetTempCB_9.AutoSize = true;
            this.wetTempCB_9.Name = "wetTempCB_9";
            this.wetTempCB_9.Text = "Active";
            // 
            // wetTempTB_9
            // 
            this.wetTempTB_9.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.wetTempTB_9.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.wetTempTB_9.Name = "wetTempTB_9";
            this.wetTempTB_9.Size = new System.Drawing.Size(60, 20);
            // 
            // wetFactorTB_9
            // 
            this.wetFactorTB_9.Name = "wetFactorTB_9";
            this.wetFactorTB_9.Size = new System.Drawing.Size(70, 20);
            this.wetFactorTB_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.wetFactorTB_9_KeyPress);
            // 
            // dryTempCB_9
            // 
            this.dryTempCB_9.AutoSize = true;
            this.dryTempCB_9.Name = "dryTempCB_9";
            this.dryTempCB_9.Text = "Active";
            // 
            // dryTempTB_9
            // 
            this.dryTempTB_9.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.dryTempTB_9.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.dryTempTB_9.Name = "dryTempTB_9";
            this.dryTempTB_9.Size = new System.Drawing.Size(60, 20);
            // 
            // dryFactorTB_9
            // 
            this.dryFactorTB_9.Name = "dryFactorTB_9";
            this.dryFactorTB_9.Size = new System.Drawing.Size(70, 20);
            this.dryFactorTB_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dryFactorTB_9_KeyPress);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ftpStatusTX);
            this.panel1.Controls.Add(this.DBProgress);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 22);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // ftpStatusTX
            // 
            this.ftpStatusTX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ftpStatusTX.Name = "ftpStatusTX";
            this.ftpStatusTX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DBProgress
            // 
            this.DBProgress.Dock = System.Windows.Forms.DockStyle.Left;
            this.DBProgress.Name = "DBProgress";
            this.DBProgress.Size = new System.Drawing.Size(200, 22);
            this.DBProgress.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.instrumentToolStripMenuItem,
            this.databaseToolStripMenuItem,
            this.settingToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.menuStrip1_MouseClick);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.printConfigToolStripMenuItem,
            this.printConfigToolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Text = "&Open configuration...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Text = "Save configuration &as...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // printConfigToolStripMenuItem
            // 
            this.printConfigToolStripMenuItem.Name = "printConfigToolStripMenuItem";
            this.printConfigToolStripMenuItem.Text = "Print configuration";
            this.printConfigToolStripMenuItem.Visible = false;
            // 
            // printConfigToolStripMenuItem1
            // 
            this.printConfigToolStripMenuItem1.Name = "printConfigToolStripMenuItem1";
            this.printConfigToolStripMenuItem1.Text = "&Print configuration...";
            this.printConfigToolStripMenuItem1.Click += new System.EventHandler(this.printConfigToolStripMenuItem1_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // instrumentToolStripMenuItem
            // 
            this.instrumentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendConfigurationToDeviceToolStripMenuItem,
            this.requestConfigurationFromDeviceToolStripMenuItem,
            this.setFuelCellNumberToolStripMenuItem,
            this.setInstrumentSerialNumberToolStripMenuItem,
            this.setDepartmentNameToolStripMenuItem,
            this.setLCDContrastToolStripMenuItem,
            this.setFactoryModeToolStripMenuItem,
            this.clearFactoryModeToolStripMenuItem,
            this.setEvaluationModeToolStripMenuItem,
            this.clearEvaluationModeToolStripMenuItem,
            this.resetDefaultsToolStripMenuItem,
            this.reformatDatabaseToolStripMenuItem});
            this.instrumentToolStripMenuItem.Name = "instrumentToolStripMenuItem";
            this.instrumentToolStripMenuItem.Text = "&Instrument";
            // 
            // sendConfigurationToDeviceToolStripMenuItem
            // 
            this.sendConfigurationToDeviceToolStripMenuItem.Name = "sendConfigurationToDeviceToolStripMenuItem";
            this.sendConfigurationToDeviceToolStripMenuItem.Text = "Send configuration to instrument";
            this.sendConfigurationToDeviceToolStripMenuItem.Click += new System.EventHandler(this.writeConfiguration_Click);
            // 
            // requestConfigurationFromDeviceToolStripMenuItem
            // 
            this.requestConfigurationFromDeviceToolStripMenuItem.Name = "requestConfigurationFromDeviceToolStripMenuItem";
            this.requestConfigurationFromDeviceToolStripMenuItem.Text = "Read configuration from instrument";
            this.requestConfigurationFromDeviceToolStripMenuItem.Click += new System.EventHandler(this.requestConfigurationFromDeviceToolStripMenuItem_Click);
            // 
            // setFuelCellNumberToolStripMenuItem
            // 
            this.setFuelCellNumberToolStripMenuItem.Name = "setFuelCellNumberToolStripMenuItem";
            this.setFuelCellNumberToolStripMenuItem.Text = "Set fuel cell number...";
            this.setFuelCellNumberToolStripMenuItem.Click += new System.EventHandler(this.setFuelCellNumberToolStripMenuItem_Click);
            // 
            // setInstrumentSerialNumberToolStripMenuItem
            // 
            this.setInstrumentSerialNumberToolStripMenuItem.Name = "setInstrumentSerialNumberToolStripMenuItem";
            this.setInstrumentSerialNumberToolStripMenuItem.Text = "Set instrument serial number...";
            this.setInstrumentSerialNumberToolStripMenuItem.Click += new System.EventHandler(this.setInstrumentSerialNumberToolStripMenuItem_Click);
            // 
            // setDepartmentNameToolStripMenuItem
            // 
            this.setDepartmentNameToolStripMenuItem.Name = "setDepartmentNameToolStripMenuItem";
            this.setDepartmentNameToolStripMenuItem.Text = "Set department name...";
            this.setDepartmentNameToolStripMenuItem.Click += new System.EventHandler(this.setDepartmentNameToolStripMenuItem_Click);
            // 
            // setLCDContrastToolStripMenuItem
            // 
            this.setLCDContrastToolStripMenuItem.Name = "setLCDContrastToolStripMenuItem";
            this.setLCDContrastToolStripMenuItem.Text = "Set LCD contrast...";
            this.setLCDContrastToolStripMenuItem.Click += new System.EventHandler(this.setLCDContrastToolStripMenuItem_Click);
            // 
            // setFactoryModeToolStripMenuItem
            // 
            this.setFactoryModeToolStripMenuItem.Name = "setFactoryModeToolStripMenuItem";
            this.setFactoryModeToolStripMenuItem.Text = "Set factory mode";
            this.setFactoryModeToolStripMenuItem.Click += new System.EventHandler(this.setFactoryModeToolStripMenuItem_click);
            // 
            // clearFactoryModeToolStripMenuItem
            // 
            this.clearFactoryModeToolStripMenuItem.Name = "clearFactoryModeToolStripMenuItem";
            this.clearFactoryModeToolStripMenuItem.Text = "Clear factory mode";
            this.clearFactoryModeToolStripMenuItem.Click += new System.EventHandler(this.clearFactoryModeToolStripMenuItem_Click);
            // 
            // setEvaluationModeToolStripMenuItem
            // 
            this.setEvaluationModeToolStripMenuItem.Name = "setEvaluationModeToolStripMenuItem";
            this.setEvaluationModeToolStripMenuItem.Text = "Set evaluation mode";
            this.setEvaluationModeToolStripMenuItem.Click += new System.EventHandler(this.setEvaluationModeToolStripMenuItem_click);
            // 
            // clearEvaluationModeToolStripMenuItem
            // 
            this.clearEvaluationModeToolStripMenuItem.Name = "clearEvaluationModeToolStripMenuItem";
            this.clearEvaluationModeToolStripMenuItem.Text = "Clear evaluation mode";
            this.clearEvaluationModeToolStripMenuItem.Click += new System.EventHandler(this.clearEvaluationModeToolStripMenuItem_click);
            // 
            // resetDefaultsToolStripMenuItem
            // 
            this.resetDefaultsToolStripMenuItem.Name = "resetDefaultsToolStripMenuItem";
            this.resetDefaultsToolStripMenuItem.Text = "Reset to factory defaults...";
            this.resetDefaultsToolStripMenuItem.Click += new System.EventHandler(this.resetDefaultsToolStripMenuItem_Click);
            // 
            // reformatDatabaseToolStripMenuItem
            // 
            this.reformatDatabaseToolStripMenuItem.Name = "reformatDatabaseToolStripMenuItem";
            this.reformatDatabaseToolStripMenuItem.Text = "Reformat database...";
            this.reformatDatabaseToolStripMenuItem.Click += new System.EventHandler(this.reformatDatabaseToolStripMenuItem_Click);
            // 
            // databaseToolStripMenuItem
            // 
            this.databaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readServiceDatabaseToolStripMenuItem,
            this.deleteServiceDatabaseToolStripMenuItem,
            this.openExistingCSVToolStripMenuItem,
            this.requestServiceDatabaseToolStripMenuItem,
            this.reformatInstrumentDatabseToolStripMenuItem});
            this.databaseToolStripMenuItem.Name = "databaseToolStripMenuItem";
            this.databaseToolStripMenuItem.Text = "&Database";
            // 
            // readServiceDatabaseToolStripMenuItem
            // 
            this.readServiceDatabaseToolStripMenuItem.Name = "readServiceDatabaseToolStripMenuItem";
            this.readServiceDatabaseToolStripMenuItem.Text = "Read service database";
            this.readServiceDatabaseToolStripMenuItem.Click += new System.EventHandler(this.requestCustomerDatabaseToolStripMenuItem_Click);
            // 
            // deleteServiceDatabaseToolStripMenuItem
            // 
            this.deleteServiceDatabaseToolStripMenuItem.Name = "deleteServiceDatabaseToolStripMenuItem";
            this.deleteServiceDatabaseToolStripMenuItem.Text = "Delete service database";
            this.deleteServiceDatabaseToolStripMenuItem.Click += new System.EventHandler(this.DeleteServiceDatabase);
            // 
            // openExistingCSVToolStripMenuItem
            // 
            this.openExistingCSVToolStripMenuItem.Name = "openExistingCSVToolStripMenuItem";
            this.openExistingCSVToolStripMenuItem.Text = "Open existing CSV...";
            this.openExistingCSVToolStripMenuItem.Click += new System.EventHandler(this.openExistingCSVToolStripMenuItem_Click);
            // 
            // requestServiceDatabaseToolStripMenuItem
            // 
            this.requestServiceDatabaseToolStripMenuItem.Name = "requestServiceDatabaseToolStripMenuItem";
            this.requestServiceDatabaseToolStripMenuItem.Text = "Request service database";
            this.requestServiceDatabaseToolStripMenuItem.Visible = false;
            this.requestServiceDatabaseToolStripMenuItem.Click += new System.EventHandler(this.requestServiceDatabaseToolStripMenuItem_Click);
            // 
            // reformatInstrumentDatabseToolStripMenuItem
            // 
            this.reformatInstrumentDatabseToolStripMenuItem.Name = "reformatInstrumentDatabseToolStripMenuItem";
            this.reformatInstrumentDatabseToolStripMenuItem.Text = "Reformat instrument database";
            this.reformatInstrumentDatabseToolStripMenuItem.Visible = false;
            this.reformatInstrumentDatabseToolStripMenuItem.Click += new System.EventHandler(this.ReFormatInstrumentDatabase);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Text = "&Settings";
            this.settingToolStripMenuItem.Click += new System.EventHandler(this.settingToolStripMenuItem_Click_1);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutSupport900ToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutSupport900ToolStripMenuItem
            // 
            this.aboutSupport900ToolStripMenuItem.Name = "aboutSupport900ToolStripMenuItem";
            this.aboutSupport900ToolStripMenuItem.Text = "&About Support-900";
            this.aboutSupport900ToolStripMenuItem.Click += new System.EventHandler(this.aboutSupport900ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportDownload,
            this.toolStripSeparator4,
            this.writeConfiguration,
            this.toolStripSeparator1,
            this.readConfiguration,
            this.toolStripSeparator2,
            this.LoadConfigurationTS,
            this.toolStripSeparator3,
            this.SaveConfigurationTS,
            this.toolStripSeparator8,
            this.CurrentConfigFileTS,
            this.CALTANORImage,
            this.toolStripSeparator6,
            this.toolStripSeparator7,
            this.factoryModetoolStripStatusIcon,
            this.bluetoothEnabledtoolStripStatusIcon,
            this.toolStripSeparator9,
            this.toolStripSeparator10,
            this.toolStripProgressBar1,
            this.ftpStatusImage});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Stretch = true;
            this.toolStrip1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.toolStrip1_MouseClick);
            // 
            // reportDownload
            // 
            this.reportDownload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.reportDownload.Image = global::Support_900.Properties.Resources.download_not_available_64;
            this.reportDownload.Name = "reportDownload";
            this.reportDownload.Text = "Download the service database";
            this.reportDownload.Click += new System.EventHandler(this.reportDownload_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // writeConfiguration
            // 
            this.writeConfiguration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.writeConfiguration.Image = global::Support_900.Properties.Resources.write_configuration;
            this.writeConfiguration.Name = "writeConfiguration";
            this.writeConfiguration.Text = "Send the configuration to the instrument";
            this.writeConfiguration.MouseHover += new System.EventHandler(this.writeConfiguration_MouseHover);
            this.writeConfiguration.Click += new System.EventHandler(this.writeConfiguration_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // readConfiguration
            // 
            this.readConfiguration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.readConfiguration.Image = global::Support_900.Properties.Resources.read_configuration;
            this.readConfiguration.Name = "readConfiguration";
            this.readConfiguration.Text = "Read the configuration from the instrument";
            this.readConfiguration.Click += new System.EventHandler(this.requestConfigurationFromDeviceToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // LoadConfigurationTS
            // 
            this.LoadConfigurationTS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LoadConfigurationTS.Image = global::Support_900.Properties.Resources.open_file;
            this.LoadConfigurationTS.Name = "LoadConfigurationTS";
            this.LoadConfigurationTS.Text = "Open a configuration file";
            this.LoadConfigurationTS.Click += new System.EventHandler(this.LoadConfigurationTS_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // SaveConfigurationTS
            // 
            this.SaveConfigurationTS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveConfigurationTS.Image = global::Support_900.Properties.Resources.save_file;
            this.SaveConfigurationTS.Name = "SaveConfigurationTS";
            this.SaveConfigurationTS.Text = "Save the configuration to a file";
            this.SaveConfigurationTS.Click += new System.EventHandler(this.SaveConfigurationTS_Click);
            this.SaveConfigurationTS.MouseHover += new System.EventHandler(this.SaveConfigurationTS_MouseHover);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // CurrentConfigFileTS
            // 
            this.CurrentConfigFileTS.Name = "CurrentConfigFileTS";
            this.CurrentConfigFileTS.Text = "No configuration loaded";
            this.CurrentConfigFileTS.Click += new System.EventHandler(this.CurrentConfigFileTS_Click);
            // 
            // CALTANORImage
            // 
            this.CALTANORImage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.CALTANORImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CALTANORImage.Image = global::Support_900.Properties.Resources.CALTANOR_Logo;
            this.CALTANORImage.Name = "CALTANORImage";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // factoryModetoolStripStatusIcon
            // 
            this.factoryModetoolStripStatusIcon.Name = "factoryModetoolStripStatusIcon";
            this.factoryModetoolStripStatusIcon.Text = "Factory mode";
            this.factoryModetoolStripStatusIcon.ToolTipText = "Factory mode (click to refresh)";
            this.factoryModetoolStripStatusIcon.Click += new System.EventHandler(this.factoryModetoolStripButton_click);
            // 
            // bluetoothEnabledtoolStripStatusIcon
            // 
            this.bluetoothEnabledtoolStripStatusIcon.Name = "bluetoothEnabledtoolStripStatusIcon";
            this.bluetoothEnabledtoolStripStatusIcon.Text = "Bluetooth";
            this.bluetoothEnabledtoolStripStatusIcon.ToolTipText = "Bluetooth enabled on the instrument";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            // 
            // ftpStatusImage
            // 
            this.ftpStatusImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ftpStatusImage.Image = global::Support_900.Properties.Resources.ftpUnavailable;
            this.ftpStatusImage.Name = "ftpStatusImage";
            this.ftpStatusImage.ToolTipText = "FTP upload status";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionStatusTS,
            this.communicationStatusTS,
            this.DatabaseProgressSS,
            this.DBProgressStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            // 
            // connectionStatusTS
            // 
            this.connectionStatusTS.Name = "connectionStatusTS";
            this.connectionStatusTS.Text = "Disconnected";
            // 
            // communicationStatusTS
            // 
            this.communicationStatusTS.Name = "communicationStatusTS";
            this.communicationStatusTS.Text = "";
            // 
            // DatabaseProgressSS
            // 
            this.DatabaseProgressSS.Name = "DatabaseProgressSS";
            this.DatabaseProgressSS.Spring = true;
            this.DatabaseProgressSS.Text = "";
            this.DatabaseProgressSS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DBProgressStatus
            // 
            this.DBProgressStatus.Name = "DBProgressStatus";
            this.DBProgressStatus.Text = "";
            // 
            // monitorConnectionBW
            // 
            this.monitorConnectionBW.WorkerReportsProgress = true;
            this.monitorConnectionBW.WorkerSupportsCancellation = true;
            this.monitorConnectionBW.DoWork += new System.ComponentModel.DoWorkEventHandler(this.monitorConnectionBW_DoWork);
            this.monitorConnectionBW.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.monitorConnectionBW_ProgressChanged);
            this.monitorConnectionBW.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.monitorConnectionBW_RunWorkerCompleted);
            // 
            // lookForIncomingDataBW
            // 
            this.lookForIncomingDataBW.WorkerReportsProgress = true;
            this.lookForIncomingDataBW.WorkerSupportsCancellation = true;
            this.lookForIncomingDataBW.DoWork += new System.ComponentModel.DoWorkEventHandler(this.lookForIncomingDataBW_DoWork);
            this.lookForIncomingDataBW.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.lookForIncomingDataBW_ProgressChanged);
            this.lookForIncomingDataBW.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.lookForIncomingDataBW_RunWorkerCompleted);
            // 
            // ftpBW
            // 
            this.ftpBW.WorkerReportsProgress = true;
            this.ftpBW.WorkerSupportsCancellation = true;
            this.ftpBW.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ftpBW_ProgressChanged);
            this.ftpBW.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ftpBW_DoWork);
            this.ftpBW.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ftpBW_RunWorkerCompleted);
            // 
            // commsTimeOut
            // 
            this.commsTimeOut.Tick += new System.EventHandler(this.commsTimeOut_Tick);
            // 
            // timeDateTimer
            // 
            this.timeDateTimer.Enabled = true;
            this.timeDateTimer.Interval = 1000;
            this.timeDateTimer.Tick += new System.EventHandler(this.timeDateTimer_Tick);
            // 
            // animationTimer
            // 
            this.animationTimer.Enabled = true;
            this.animationTimer.Interval = 200;
            this.animationTimer.Tick += new System.EventHandler(this.animationTimer_Tick);
            // 
            // AutoSDBTimer
            // 
            this.AutoSDBTimer.Interval = 2000;
            this.AutoSDBTimer.Tick += new System.EventHandler(this.AutoSDBTimer_Tick);
            // 
            // autoTestTimer
            // 
            // 
            // autoWriteTestTimer
            // 
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // Parent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Parent";
            this.Text = "Support-900";
            this.Load += new System.EventHandler(this.Parent_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Parent_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Parent_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Parent_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Parent_KeyUp);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ConfigurationTabControl.ResumeLayout(false);
            this.ConfigurationTabControl.PerformLayout();
            this.simpleConfiguration.ResumeLayout(false);
            this.simpleConfiguration.PerformLayout();
            this.SimpleSetUpTLP.ResumeLayout(false);
            this.SimpleSetUpTLP.PerformLayout();
            this.grpUnits.ResumeLayout(false);
            this.grpUnits.PerformLayout();
            this.flpUnits.ResumeLayout(false);
            this.flpUnits.PerformLayout();
            this.rowUnitsCB.ResumeLayout(false);
            this.rowUnitsCB.PerformLayout();
            this.rowRatioCB.ResumeLayout(false);
            this.rowRatioCB.PerformLayout();
            this.rowMaskTB.ResumeLayout(false);
            this.rowMaskTB.PerformLayout();
            this.rowStandardValue.ResumeLayout(false);
            this.rowStandardValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StandardValue)).EndInit();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.flpService.ResumeLayout(false);
            this.flpService.PerformLayout();
            this.rowServicePeriodTB.ResumeLayout(false);
            this.rowServicePeriodTB.PerformLayout();
            this.rowServiceOff.ResumeLayout(false);
            this.rowServiceOff.PerformLayout();
            this.flpServiceReset.ResumeLayout(false);
            this.flpServiceReset.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.flpMouthpieceTest.ResumeLayout(false);
            this.flpMouthpieceTest.PerformLayout();
            this.rowMouthpieceOnStart.ResumeLayout(false);
            this.rowMouthpieceOnStart.PerformLayout();
            this.rowBracTriggerFlowTB.ResumeLayout(false);
            this.rowBracTriggerFlowTB.PerformLayout();
            this.rowBracDiscardVolumeTB.ResumeLayout(false);
            this.rowBracDiscardVolumeTB.PerformLayout();
            this.rowBracFlowDropTB.ResumeLayout(false);
            this.rowBracFlowDropTB.PerformLayout();
            this.rowBracLowFlowTB.ResumeLayout(false);
            this.rowBracLowFlowTB.PerformLayout();
            this.rowBracDeratingTB.ResumeLayout(false);
            this.rowBracDeratingTB.PerformLayout();
            this.rowBracManualSampling.ResumeLayout(false);
            this.rowBracManualSampling.PerformLayout();
            this.grpCupTest.ResumeLayout(false);
            this.grpCupTest.PerformLayout();
            this.flpCupTest.ResumeLayout(false);
            this.flpCupTest.PerformLayout();
            this.rowCupTestOn.ResumeLayout(false);
            this.rowCupTestOn.PerformLayout();
            this.rowZtTriggerFlowTB.ResumeLayout(false);
            this.rowZtTriggerFlowTB.PerformLayout();
            this.rowZtDiscardVolumeTB.ResumeLayout(false);
            this.rowZtDiscardVolumeTB.PerformLayout();
            this.rowZtFlowDropTB.ResumeLayout(false);
            this.rowZtFlowDropTB.PerformLayout();
            this.rowZtLowFlowTB.ResumeLayout(false);
            this.rowZtLowFlowTB.PerformLayout();
            this.rowZtCupFactor.ResumeLayout(false);
            this.rowZtCupFactor.PerformLayout();
            this.rowZtManualSampling.ResumeLayout(false);
            this.rowZtManualSampling.PerformLayout();
            this.grpPassiveTest.ResumeLayout(false);
            this.grpPassiveTest.PerformLayout();
            this.flowLayoutPanel80.ResumeLayout(false);
            this.flowLayoutPanel80.PerformLayout();
            this.rowPassiveTestOn.ResumeLayout(false);
            this.rowPassiveTestOn.PerformLayout();
            this.passiveAorB_flowLayoutPanel.ResumeLayout(false);
            this.passiveAorB_flowLayoutPanel.PerformLayout();
            this.rowPassive_N_TB.ResumeLayout(false);
            this.rowPassive_N_TB.PerformLayout();
            this.rowPassive_fail_level_TB.ResumeLayout(false);
            this.rowPassive_fail_level_TB.PerformLayout();
            this.rowPassiveFollowOn.ResumeLayout(false);
            this.rowPassiveFollowOn.PerformLayout();
            this.grpHeater.ResumeLayout(false);
            this.grpHeater.PerformLayout();
            this.flpHeater.ResumeLayout(false);
            this.flpHeater.PerformLayout();
            this.rowHeaterEnabled.ResumeLayout(false);
            this.rowHeaterEnabled.PerformLayout();
            this.rowHeaterUseBelow.ResumeLayout(false);
            this.rowHeaterUseBelow.PerformLayout();
            this.rowHeaterTargetTemperature.ResumeLayout(false);
            this.rowHeaterTargetTemperature.PerformLayout();
            this.rowHeaterForcedReady.ResumeLayout(false);
            this.rowHeaterForcedReady.PerformLayout();
            this.grpMiscellaneous.ResumeLayout(false);
            this.grpMiscellaneous.PerformLayout();
            this.flpMiscellaneous.ResumeLayout(false);
            this.flpMiscellaneous.PerformLayout();
            this.rowAPDTimeCB.ResumeLayout(false);
            this.rowAPDTimeCB.PerformLayout();
            this.rowSupervisorPinTB.ResumeLayout(false);
            this.rowSupervisorPinTB.PerformLayout();
            this.rowOperatorPinTB.ResumeLayout(false);
            this.rowOperatorPinTB.PerformLayout();
            this.rowStatusLEDs.ResumeLayout(false);
            this.rowStatusLEDs.PerformLayout();
            this.rowTorchActive.ResumeLayout(false);
            this.rowTorchActive.PerformLayout();
            this.rowResult2Digit.ResumeLayout(false);
            this.rowResult2Digit.PerformLayout();
            this.rowCalibrationCheck2Digit.ResumeLayout(false);
            this.rowCalibrationCheck2Digit.PerformLayout();
            this.grpTemperatureRanges.ResumeLayout(false);
            this.grpTemperatureRanges.PerformLayout();
            this.flpTemperatureRanges.ResumeLayout(false);
            this.flpTemperatureRanges.PerformLayout();
            this.rowCalibrationTemperatureLowerTB.ResumeLayout(false);
            this.rowCalibrationTemperatureLowerTB.PerformLayout();
            this.rowOperatingTemperatureLowerTB.ResumeLayout(false);
            this.rowOperatingTemperatureLowerTB.PerformLayout();
            this.grpNotes.ResumeLayout(false);
            this.grpNotes.PerformLayout();
            this.flpNotes.ResumeLayout(false);
            this.flpNotes.PerformLayout();
            this.rowMemo.ResumeLayout(false);
            this.rowMemo.PerformLayout();
            this.Bands.ResumeLayout(false);
            this.Bands.PerformLayout();
            this.bandsTLP.ResumeLayout(false);
            this.bandsTLP.PerformLayout();
            this.grpMouthpieceBands.ResumeLayout(false);
            this.grpMouthpieceBands.PerformLayout();
            this.flpMouthpieceBands.ResumeLayout(false);
            this.flpMouthpieceBands.PerformLayout();
            this.rowMouthpieceBand1.ResumeLayout(false);
            this.rowMouthpieceBand1.PerformLayout();
            this.flowLayoutMouthpieceBand1.ResumeLayout(false);
            this.flowLayoutMouthpieceBand1.PerformLayout();
            this.rowMouthpieceBand1Limits.ResumeLayout(false);
            this.rowMouthpieceBand1Limits.PerformLayout();
            this.rowMouthpieceBand1Text.ResumeLayout(false);
            this.rowMouthpieceBand1Text.PerformLayout();
            this.rowMouthpieceBand2.ResumeLayout(false);
            this.rowMouthpieceBand2.PerformLayout();
            this.flowLayoutMouthpieceBand2.ResumeLayout(false);
            this.flowLayoutMouthpieceBand2.PerformLayout();
            this.rowMouthpieceBand2Limits.ResumeLayout(false);
            this.rowMouthpieceBand2Limits.PerformLayout();
            this.rowMouthpieceBand2Text.ResumeLayout(false);
            this.rowMouthpieceBand2Text.PerformLayout();
            this.rowMouthpieceBand3.ResumeLayout(false);
            this.rowMouthpieceBand3.PerformLayout();
            this.flowLayoutMouthpieceBand3.ResumeLayout(false);
            this.flowLayoutMouthpieceBand3.PerformLayout();
            this.rowMouthpieceBand3Limits.ResumeLayout(false);
            this.rowMouthpieceBand3Limits.PerformLayout();
            this.rowMouthpieceBand3Text.ResumeLayout(false);
            this.rowMouthpieceBand3Text.PerformLayout();
            this.rowMouthpieceBand4.ResumeLayout(false);
            this.rowMouthpieceBand4.PerformLayout();
            this.flowLayoutMouthpieceBand4.ResumeLayout(false);
            this.flowLayoutMouthpieceBand4.PerformLayout();
            this.rowMouthpieceBand4Limits.ResumeLayout(false);
            this.rowMouthpieceBand4Limits.PerformLayout();
            this.rowMouthpieceBand4Text.ResumeLayout(false);
            this.rowMouthpieceBand4Text.PerformLayout();
            this.grpCupBands.ResumeLayout(false);
            this.grpCupBands.PerformLayout();
            this.flpCupBands.ResumeLayout(false);
            this.flpCupBands.PerformLayout();
            this.rowCupBand1.ResumeLayout(false);
            this.rowCupBand1.PerformLayout();
            this.flowLayoutCupBand1.ResumeLayout(false);
            this.flowLayoutCupBand1.PerformLayout();
            this.rowCupBand1Limits.ResumeLayout(false);
            this.rowCupBand1Limits.PerformLayout();
            this.rowCupBand1Text.ResumeLayout(false);
            this.rowCupBand1Text.PerformLayout();
            this.rowCupBand2.ResumeLayout(false);
            this.rowCupBand2.PerformLayout();
            this.flowLayoutCupBand2.ResumeLayout(false);
            this.flowLayoutCupBand2.PerformLayout();
            this.rowCupBand2Limits.ResumeLayout(false);
            this.rowCupBand2Limits.PerformLayout();
            this.rowCupBand2Text.ResumeLayout(false);
            this.rowCupBand2Text.PerformLayout();
            this.rowCupBand3.ResumeLayout(false);
            this.rowCupBand3.PerformLayout();
            this.flowLayoutCupBand3.ResumeLayout(false);
            this.flowLayoutCupBand3.PerformLayout();
            this.rowCupBand3Limits.ResumeLayout(false);
            this.rowCupBand3Limits.PerformLayout();
            this.rowCupBand3Text.ResumeLayout(false);
            this.rowCupBand3Text.PerformLayout();
            this.rowCupBand4.ResumeLayout(false);
            this.rowCupBand4.PerformLayout();
            this.flowLayoutCupBand4.ResumeLayout(false);
            this.flowLayoutCupBand4.PerformLayout();
            this.rowCupBand4Limits.ResumeLayout(false);
            this.rowCupBand4Limits.PerformLayout();
            this.rowCupBand4Text.ResumeLayout(false);
            this.rowCupBand4Text.PerformLayout();
            this.EngineeringTools.ResumeLayout(false);
            this.EngineeringTools.PerformLayout();
            this.engineeringToolsTLP.ResumeLayout(false);
            this.engineeringToolsTLP.PerformLayout();
            this.grpConnection.ResumeLayout(false);
            this.grpConnection.PerformLayout();
            this.flpConnection.ResumeLayout(false);
            this.flpConnection.PerformLayout();
            this.rowConnectionButtons.ResumeLayout(false);
            this.rowConnectionButtons.PerformLayout();
            this.rowPowerButtons.ResumeLayout(false);
            this.rowPowerButtons.PerformLayout();
            this.rowDebugButtons.ResumeLayout(false);
            this.rowDebugButtons.PerformLayout();
            this.rowDebugOptions.ResumeLayout(false);
            this.rowDebugOptions.PerformLayout();
            this.rowDebugOptions2.ResumeLayout(false);
            this.rowDebugOptions2.PerformLayout();
            this.grpRemoteCalibration.ResumeLayout(false);
            this.grpRemoteCalibration.PerformLayout();
            this.flpRemoteCalibration.ResumeLayout(false);
            this.flpRemoteCalibration.PerformLayout();
            this.flpRemoteControlLeg.ResumeLayout(false);
            this.flpRemoteControlLeg.PerformLayout();
            this.flpBarometric.ResumeLayout(false);
            this.flpBarometric.PerformLayout();
            this.rowMSenabled.ResumeLayout(false);
            this.rowMSenabled.PerformLayout();
            this.rowCalibrationUnitsCB.ResumeLayout(false);
            this.rowCalibrationUnitsCB.PerformLayout();
            this.rowCalibrationRatioCB.ResumeLayout(false);
            this.rowCalibrationRatioCB.PerformLayout();
            this.rowCalibrationSTD.ResumeLayout(false);
            this.rowCalibrationSTD.PerformLayout();
            this.rowRunCalibration.ResumeLayout(false);
            this.rowRunCalibration.PerformLayout();
            this.rowFlowCalibration.ResumeLayout(false);
            this.rowFlowCalibration.PerformLayout();
            this.rowOnline.ResumeLayout(false);
            this.rowOnline.PerformLayout();
            this.grpFlashAndDatabase.ResumeLayout(false);
            this.grpFlashAndDatabase.PerformLayout();
            this.flpFlashAndDatabase.ResumeLayout(false);
            this.flpFlashAndDatabase.PerformLayout();
            this.rowFlashInfo.ResumeLayout(false);
            this.rowFlashInfo.PerformLayout();
            this.rowSectorNumTextBox.ResumeLayout(false);
            this.rowSectorNumTextBox.PerformLayout();
            this.rowAddServiceRecord.ResumeLayout(false);
            this.rowAddServiceRecord.PerformLayout();
            this.rowServiceMetaData.ResumeLayout(false);
            this.rowServiceMetaData.PerformLayout();
            this.rowDBMode.ResumeLayout(false);
            this.rowDBMode.PerformLayout();
            this.rowAutoWriteRequest.ResumeLayout(false);
            this.rowAutoWriteRequest.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.flpEngineeringInfoPage.ResumeLayout(false);
            this.flpEngineeringInfoPage.PerformLayout();
            this.rowEngineeringInfoPage.ResumeLayout(false);
            this.rowEngineeringInfoPage.PerformLayout();
            this.rowEngineeringToolsClockTB.ResumeLayout(false);
            this.rowEngineeringToolsClockTB.PerformLayout();
            this.rowTextBox1.ResumeLayout(false);
            this.rowTextBox1.PerformLayout();
            this.grpIncoming.ResumeLayout(false);
            this.grpIncoming.PerformLayout();
            this.toolStripIncoming.ResumeLayout(false);
            this.toolStripIncoming.PerformLayout();
            this.grpDebugOutput.ResumeLayout(false);
            this.grpDebugOutput.PerformLayout();
            this.TimeDate.ResumeLayout(false);
            this.TimeDate.PerformLayout();
            this.timeDateTLP.ResumeLayout(false);
            this.timeDateTLP.PerformLayout();
            this.grpTimeZone.ResumeLayout(false);
            this.grpTimeZone.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.rowTimeZoneCB.ResumeLayout(false);
            this.rowTimeZoneCB.PerformLayout();
            this.rowStandardNameTextBox.ResumeLayout(false);
            this.rowStandardNameTextBox.PerformLayout();
            this.rowUtcPosOrNegOffsetTextBox.ResumeLayout(false);
            this.rowUtcPosOrNegOffsetTextBox.PerformLayout();
            this.rowTimeZoneHasDST.ResumeLayout(false);
            this.rowTimeZoneHasDST.PerformLayout();
            this.rowDstFixedDateBox.ResumeLayout(false);
            this.rowDstFixedDateBox.PerformLayout();
            this.rowDstRuleStartBox.ResumeLayout(false);
            this.rowDstRuleStartBox.PerformLayout();
            this.rowDstRuleEndBox.ResumeLayout(false);
            this.rowDstRuleEndBox.PerformLayout();
            this.rowDstOffsetHours.ResumeLayout(false);
            this.rowDstOffsetHours.PerformLayout();
            this.rowUtcAndDstPosOrNegOffset.ResumeLayout(false);
            this.rowUtcAndDstPosOrNegOffset.PerformLayout();
            this.grpClocks.ResumeLayout(false);
            this.grpClocks.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.rowSystemDateTimeTB.ResumeLayout(false);
            this.rowSystemDateTimeTB.PerformLayout();
            this.rowCustomerLocalTB.ResumeLayout(false);
            this.rowCustomerLocalTB.PerformLayout();
            this.rowClockReadTB.ResumeLayout(false);
            this.rowClockReadTB.PerformLayout();
            this.grpSetClock.ResumeLayout(false);
            this.grpSetClock.PerformLayout();
            this.flpSetClock.ResumeLayout(false);
            this.flpSetClock.PerformLayout();
            this.rowSetTimeZoneAndClock.ResumeLayout(false);
            this.rowSetTimeZoneAndClock.PerformLayout();
            this.rowUserSelectedTimeAndDate.ResumeLayout(false);
            this.rowUserSelectedTimeAndDate.PerformLayout();
            this.rowSendTimeDateReminder.ResumeLayout(false);
            this.rowSendTimeDateReminder.PerformLayout();
            this.grpReadTimeZone.ResumeLayout(false);
            this.grpReadTimeZone.PerformLayout();
            this.readTimeZoneInformationPanel.ResumeLayout(false);
            this.readTimeZoneInformationPanel.PerformLayout();
            this.flpReadTimeZone.ResumeLayout(false);
            this.flpReadTimeZone.PerformLayout();
            this.rowReadTimeZone.ResumeLayout(false);
            this.rowReadTimeZone.PerformLayout();
            this.Features.ResumeLayout(false);
            this.Features.PerformLayout();
            this.featuresTLP.ResumeLayout(false);
            this.featuresTLP.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.flpGPS.ResumeLayout(false);
            this.flpGPS.PerformLayout();
            this.rowGPSEnabled.ResumeLayout(false);
            this.rowGPSEnabled.PerformLayout();
            this.rowUpdateRTCfromGPS.ResumeLayout(false);
            this.rowUpdateRTCfromGPS.PerformLayout();
            this.rowRtcMaxDriftFromGps.ResumeLayout(false);
            this.rowRtcMaxDriftFromGps.PerformLayout();
            this.rowGeoFenceLat_TB.ResumeLayout(false);
            this.rowGeoFenceLat_TB.PerformLayout();
            this.rowGeoFenceLong_TB.ResumeLayout(false);
            this.rowGeoFenceLong_TB.PerformLayout();
            this.grpBluetoothBarometric.ResumeLayout(false);
            this.grpBluetoothBarometric.PerformLayout();
            this.flpBluetoothBarometric.ResumeLayout(false);
            this.flpBluetoothBarometric.PerformLayout();
            this.rowBluetoothEnabled.ResumeLayout(false);
            this.rowBluetoothEnabled.PerformLayout();
            this.rowBarometricCAL.ResumeLayout(false);
            this.rowBarometricCAL.PerformLayout();
            this.rowBarometricCHC.ResumeLayout(false);
            this.rowBarometricCHC.PerformLayout();
            this.grpPrinterAndDisplay.ResumeLayout(false);
            this.grpPrinterAndDisplay.PerformLayout();
            this.flpPrinterAndDisplay.ResumeLayout(false);
            this.flpPrinterAndDisplay.PerformLayout();
            this.rowDdmmyy_rb.ResumeLayout(false);
            this.rowDdmmyy_rb.PerformLayout();
            this.rowDisplayCentigradeRB.ResumeLayout(false);
            this.rowDisplayCentigradeRB.PerformLayout();
            this.rowPrintFuelCellNumber.ResumeLayout(false);
            this.rowPrintFuelCellNumber.PerformLayout();
            this.grpCustomOptions.ResumeLayout(false);
            this.grpCustomOptions.PerformLayout();
            this.flpCustomOptions.ResumeLayout(false);
            this.flpCustomOptions.PerformLayout();
            this.rowCustomOptions.ResumeLayout(false);
            this.rowCustomOptions.PerformLayout();
            this.rowComboBox1.ResumeLayout(false);
            this.rowComboBox1.PerformLayout();
            this.AdvancedSetup.ResumeLayout(false);
            this.AdvancedSetup.PerformLayout();
            this.FactorySetUpTLP.ResumeLayout(false);
            this.FactorySetUpTLP.PerformLayout();
            this.grpTemperatureCompensation.ResumeLayout(false);
            this.grpTemperatureCompensation.PerformLayout();
            this.flpTemperatureCompensation.ResumeLayout(false);
            this.flpTemperatureCompensation.PerformLayout();
            this.flpTCOnOff.ResumeLayout(false);
            this.flpTCOnOff.PerformLayout();
            this.rowTCCalibrationUserSelectableRB.ResumeLayout(false);
            this.rowTCCalibrationUserSelectableRB.PerformLayout();
            this.rowTCCheckUserSelectableRB.ResumeLayout(false);
            this.rowTCCheckUserSelectableRB.PerformLayout();
            this.rowWetTemperatureLimitsTB.ResumeLayout(false);
            this.rowWetTemperatureLimitsTB.PerformLayout();
            this.rowDryTemperatureLimitsTB.ResumeLayout(false);
            this.rowDryTemperatureLimitsTB.PerformLayout();
            this.grpCurveCoefficients.ResumeLayout(false);
            this.grpCurveCoefficients.PerformLayout();
            this.flpCurveCoefficients.ResumeLayout(false);
            this.flpCurveCoefficients.PerformLayout();
            this.rowWetATB.ResumeLayout(false);
            this.rowWetATB.PerformLayout();
            this.rowDryATB.ResumeLayout(false);
            this.rowDryATB.PerformLayout();
            this.grpFuelCell.ResumeLayout(false);
            this.grpFuelCell.PerformLayout();
            this.flpFuelCell.ResumeLayout(false);
            this.flpFuelCell.PerformLayout();
            this.rowVZLevelTB.ResumeLayout(false);
            this.rowVZLevelTB.PerformLayout();
            this.rowVZMicrogramPerLitreRB.ResumeLayout(false);
            this.rowVZMicrogramPerLitreRB.PerformLayout();
            this.rowPercentageAreaBelowTB.ResumeLayout(false);
            this.rowPercentageAreaBelowTB.PerformLayout();
            this.rowSolinoidPushTimelTB.ResumeLayout(false);
            this.rowSolinoidPushTimelTB.PerformLayout();
            this.rowClearFC_HG_TB.ResumeLayout(false);
            this.rowClearFC_HG_TB.PerformLayout();
            this.rowClearFC_HG_CC_TB.ResumeLayout(false);
            this.rowClearFC_HG_CC_TB.PerformLayout();
            this.rowShortFactorTB.ResumeLayout(false);
            this.rowShortFactorTB.PerformLayout();
            this.rowFuelCellFlags.ResumeLayout(false);
            this.rowFuelCellFlags.PerformLayout();
            this.rowOffsetOnReadyRB.ResumeLayout(false);
            this.rowOffsetOnReadyRB.PerformLayout();
            this.rowAnalysisAreaRB.ResumeLayout(false);
            this.rowAnalysisAreaRB.PerformLayout();
            this.grpStability.ResumeLayout(false);
            this.grpStability.PerformLayout();
            this.flpStability.ResumeLayout(false);
            this.flpStability.PerformLayout();
            this.rowStabilityPeriodMsTB.ResumeLayout(false);
            this.rowStabilityPeriodMsTB.PerformLayout();
            this.rowStabilityPeriodMsLowTempeartureTB.ResumeLayout(false);
            this.rowStabilityPeriodMsLowTempeartureTB.PerformLayout();
            this.rowStabilityPeriodTemperatureSettingMsTB.ResumeLayout(false);
            this.rowStabilityPeriodTemperatureSettingMsTB.PerformLayout();
            this.rowStabilityPeriodTemperatureSettingMsMirrorTB.ResumeLayout(false);
            this.rowStabilityPeriodTemperatureSettingMsMirrorTB.PerformLayout();
            this.MinimumCellTimeGroupBox.ResumeLayout(false);
            this.MinimumCellTimeGroupBox.PerformLayout();
            this.flowLayoutPanel95.ResumeLayout(false);
            this.flowLayoutPanel95.PerformLayout();
            this.rowMinCellPeriod_FactorTB.ResumeLayout(false);
            this.rowMinCellPeriod_FactorTB.PerformLayout();
            this.rowMinCellPeriod_ConstantTB.ResumeLayout(false);
            this.rowMinCellPeriod_ConstantTB.PerformLayout();
            this.grpAdvancedMiscellaneous.ResumeLayout(false);
            this.grpAdvancedMiscellaneous.PerformLayout();
            this.flowLayoutPanel92.ResumeLayout(false);
            this.flowLayoutPanel92.PerformLayout();
            this.rowSuckBackLevelTB.ResumeLayout(false);
            this.rowSuckBackLevelTB.PerformLayout();
            this.rowAutoRepeatTestEnable.ResumeLayout(false);
            this.rowAutoRepeatTestEnable.PerformLayout();
            this.rowAutoPauseDelayTB.ResumeLayout(false);
            this.rowAutoPauseDelayTB.PerformLayout();
            this.rowFactoryOn.ResumeLayout(false);
            this.rowFactoryOn.PerformLayout();
            this.rowHoldTimeBeforeFix.ResumeLayout(false);
            this.rowHoldTimeBeforeFix.PerformLayout();
            this.rowNumberOfPrints.ResumeLayout(false);
            this.rowNumberOfPrints.PerformLayout();
            this.nPointCurveTab.ResumeLayout(false);
            this.nPointCurveTab.PerformLayout();
            this.nPointCurveTLP.ResumeLayout(false);
            this.nPointCurveTLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wetTempTB_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryTempTB_9)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.TabControl ConfigurationTabControl;
        private System.Windows.Forms.TabPage simpleConfiguration;
        private System.Windows.Forms.TableLayoutPanel SimpleSetUpTLP;
        private System.Windows.Forms.GroupBox grpUnits;
        private System.Windows.Forms.FlowLayoutPanel flpUnits;
        private System.Windows.Forms.FlowLayoutPanel rowUnitsCB;
        private System.Windows.Forms.Label lblUnitsCB;
        private System.Windows.Forms.ComboBox UnitsCB;
        private System.Windows.Forms.FlowLayoutPanel rowRatioCB;
        private System.Windows.Forms.Label lblRatioCB;
        private System.Windows.Forms.ComboBox RatioCB;
        private System.Windows.Forms.FlowLayoutPanel rowMaskTB;
        private System.Windows.Forms.Label lblMaskTB;
        private System.Windows.Forms.TextBox MaskTB;
        private System.Windows.Forms.FlowLayoutPanel rowStandardValue;
        private System.Windows.Forms.Label lblStandardValue;
        private System.Windows.Forms.NumericUpDown StandardValue;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.FlowLayoutPanel flpService;
        private System.Windows.Forms.FlowLayoutPanel rowServicePeriodTB;
        private System.Windows.Forms.Label lblServicePeriodTB;
        private System.Windows.Forms.TextBox ServicePeriodTB;
        private System.Windows.Forms.FlowLayoutPanel rowServiceOff;
        private System.Windows.Forms.CheckBox ServiceOffCB;
        private System.Windows.Forms.FlowLayoutPanel flpServiceReset;
        private System.Windows.Forms.RadioButton serviceResetByCheckRB;
        private System.Windows.Forms.RadioButton serviceResetByCalibrationRB;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.FlowLayoutPanel flpMouthpieceTest;
        private System.Windows.Forms.FlowLayoutPanel rowMouthpieceOnStart;
        private System.Windows.Forms.CheckBox mouthpieceOnStartCheckBox;
        private System.Windows.Forms.FlowLayoutPanel rowBracTriggerFlowTB;
        private System.Windows.Forms.Label lblBracTriggerFlowTB;
        private System.Windows.Forms.TextBox bracTriggerFlowTB;
        private System.Windows.Forms.FlowLayoutPanel rowBracDiscardVolumeTB;
        private System.Windows.Forms.Label lblBracDiscardVolumeTB;
        private System.Windows.Forms.TextBox bracDiscardVolumeTB;
        private System.Windows.Forms.FlowLayoutPanel rowBracFlowDropTB;
        private System.Windows.Forms.Label lblBracFlowDropTB;
        private System.Windows.Forms.TextBox bracFlowDropTB;
        private System.Windows.Forms.FlowLayoutPanel rowBracLowFlowTB;
        private System.Windows.Forms.Label lblBracLowFlowTB;
        private System.Windows.Forms.TextBox bracLowFlowTB;
        private System.Windows.Forms.FlowLayoutPanel rowBracDeratingTB;
        private System.Windows.Forms.Label lblBracDeratingTB;
        private System.Windows.Forms.TextBox bracDeratingTB;
        private System.Windows.Forms.FlowLayoutPanel rowBracManualSampling;
        private System.Windows.Forms.CheckBox bracManualSamplingCB;
        private System.Windows.Forms.GroupBox grpCupTest;
        private System.Windows.Forms.FlowLayoutPanel flpCupTest;
        private System.Windows.Forms.FlowLayoutPanel rowCupTestOn;
        private System.Windows.Forms.CheckBox cupTestOnCheckBox;
        private System.Windows.Forms.FlowLayoutPanel rowZtTriggerFlowTB;
        private System.Windows.Forms.Label lblZtTriggerFlowTB;
        private System.Windows.Forms.TextBox ztTriggerFlowTB;
        private System.Windows.Forms.FlowLayoutPanel rowZtDiscardVolumeTB;
        private System.Windows.Forms.Label lblZtDiscardVolumeTB;
        private System.Windows.Forms.TextBox ztDiscardVolumeTB;
        private System.Windows.Forms.FlowLayoutPanel rowZtFlowDropTB;
        private System.Windows.Forms.Label lblZtFlowDropTB;
        private System.Windows.Forms.TextBox ztFlowDropTB;
        private System.Windows.Forms.FlowLayoutPanel rowZtLowFlowTB;
        private System.Windows.Forms.Label lblZtLowFlowTB;
        private System.Windows.Forms.TextBox ztLowFlowTB;
        private System.Windows.Forms.FlowLayoutPanel rowZtCupFactor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox ztCupFactor;
        private System.Windows.Forms.FlowLayoutPanel rowZtManualSampling;
        private System.Windows.Forms.CheckBox ztManualSamplingCB;
        private System.Windows.Forms.GroupBox grpPassiveTest;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel80;
        private System.Windows.Forms.FlowLayoutPanel rowPassiveTestOn;
        private System.Windows.Forms.CheckBox passiveTestOnCheckBox;
        private System.Windows.Forms.FlowLayoutPanel passiveAorB_flowLayoutPanel;
        private System.Windows.Forms.RadioButton passive_A_RadioButton;
        private System.Windows.Forms.RadioButton passive_B_RadioButton;
        private System.Windows.Forms.FlowLayoutPanel rowPassive_N_TB;
        private System.Windows.Forms.Label lblPassive_N_TB;
        private System.Windows.Forms.TextBox passive_N_TB;
        private System.Windows.Forms.FlowLayoutPanel rowPassive_fail_level_TB;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox passive_fail_level_TB;
        private System.Windows.Forms.FlowLayoutPanel rowPassiveFollowOn;
        private System.Windows.Forms.CheckBox PassiveFollowOnTickBox;
        private System.Windows.Forms.GroupBox grpHeater;
        private System.Windows.Forms.FlowLayoutPanel flpHeater;
        private System.Windows.Forms.FlowLayoutPanel rowHeaterEnabled;
        private System.Windows.Forms.CheckBox HeaterEnabled;
        private System.Windows.Forms.FlowLayoutPanel rowHeaterUseBelow;
        private System.Windows.Forms.Label lblHeaterUseBelow;
        private System.Windows.Forms.TextBox HeaterUseBelow;
        private System.Windows.Forms.FlowLayoutPanel rowHeaterTargetTemperature;
        private System.Windows.Forms.Label lblHeaterTargetTemperature;
        private System.Windows.Forms.TextBox HeaterTargetTemperature;
        private System.Windows.Forms.FlowLayoutPanel rowHeaterForcedReady;
        private System.Windows.Forms.Label lblHeaterForcedReady;
        private System.Windows.Forms.TextBox HeaterForcedReady;
        private System.Windows.Forms.GroupBox grpMiscellaneous;
        private System.Windows.Forms.FlowLayoutPanel flpMiscellaneous;
        private System.Windows.Forms.FlowLayoutPanel rowAPDTimeCB;
        private System.Windows.Forms.Label lblAPDTimeCB;
        private System.Windows.Forms.ComboBox APDTimeCB;
        private System.Windows.Forms.FlowLayoutPanel rowSupervisorPinTB;
        private System.Windows.Forms.Label lblSupervisorPinTB;
        private System.Windows.Forms.TextBox SupervisorPinTB;
        private System.Windows.Forms.CheckBox EnableSupervisorPinCB;
        private System.Windows.Forms.FlowLayoutPanel rowOperatorPinTB;
        private System.Windows.Forms.Label lblOperatorPinTB;
        private System.Windows.Forms.TextBox OperatorPinTB;
        private System.Windows.Forms.CheckBox EnableOperatorPinCB;
        private System.Windows.Forms.FlowLayoutPanel rowStatusLEDs;
        private System.Windows.Forms.CheckBox useStatusLEDs;
        private System.Windows.Forms.CheckBox AirBlankCB;
        private System.Windows.Forms.FlowLayoutPanel rowTorchActive;
        private System.Windows.Forms.CheckBox TorchActiveCB;
        private System.Windows.Forms.CheckBox AutoBrightnessCB;
        private System.Windows.Forms.FlowLayoutPanel rowResult2Digit;
        private System.Windows.Forms.Label lblResultDigits;
        private System.Windows.Forms.RadioButton Result2Digit;
        private System.Windows.Forms.RadioButton Result3Digit;
        private System.Windows.Forms.FlowLayoutPanel rowCalibrationCheck2Digit;
        private System.Windows.Forms.Label lblCalibrationCheckDigits;
        private System.Windows.Forms.RadioButton CalibrationCheck2Digit;
        private System.Windows.Forms.RadioButton CalibrationCheck3Digit;
        private System.Windows.Forms.GroupBox grpTemperatureRanges;
        private System.Windows.Forms.FlowLayoutPanel flpTemperatureRanges;
        private System.Windows.Forms.FlowLayoutPanel rowCalibrationTemperatureLowerTB;
        private System.Windows.Forms.Label lblCalibrationTemperatureLowerTB;
        private System.Windows.Forms.TextBox CalibrationTemperatureLowerTB;
        private System.Windows.Forms.Label lblCalibrationTemperatureTo;
        private System.Windows.Forms.TextBox CalibrationTemperatureHigherTB;
        private System.Windows.Forms.FlowLayoutPanel rowOperatingTemperatureLowerTB;
        private System.Windows.Forms.Label lblOperatingTemperatureLowerTB;
        private System.Windows.Forms.TextBox OperatingTemperatureLowerTB;
        private System.Windows.Forms.Label lblOperatingTemperatureTo;
        private System.Windows.Forms.TextBox OperatingTemperatureHigherTB;
        private System.Windows.Forms.GroupBox grpNotes;
        private System.Windows.Forms.FlowLayoutPanel flpNotes;
        private System.Windows.Forms.FlowLayoutPanel rowMemo;
        private System.Windows.Forms.TextBox memoTB;
        private System.Windows.Forms.TabPage Bands;
        private System.Windows.Forms.TableLayoutPanel bandsTLP;
        private System.Windows.Forms.GroupBox grpMouthpieceBands;
        private System.Windows.Forms.FlowLayoutPanel flpMouthpieceBands;
        private System.Windows.Forms.FlowLayoutPanel rowMouthpieceBand1;
        private System.Windows.Forms.CheckBox chkMouthpieceBand1Active;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutMouthpieceBand1;
        private System.Windows.Forms.FlowLayoutPanel rowMouthpieceBand1Limits;
        private System.Windows.Forms.Label lblMouthpieceBand1Lower;
        private System.Windows.Forms.TextBox txtMouthpieceBand1Lower;
        private System.Windows.Forms.Label lblMouthpieceBand1Higher;
        private System.Windows.Forms.TextBox txtMouthpieceBand1Higher;
        private System.Windows.Forms.Label lblMouthpieceBand1Display;
        private System.Windows.Forms.ComboBox comMouthpieceBand1Display;
        private System.Windows.Forms.Label lblMouthpieceBand1Colour;
        private System.Windows.Forms.ComboBox comMouthpieceBand1Color;
        private System.Windows.Forms.FlowLayoutPanel rowMouthpieceBand1Text;
        private System.Windows.Forms.Label lblMouthpieceBand1Line1;
        private System.Windows.Forms.TextBox txtMouthpieceBand1Line1;
        private System.Windows.Forms.Label lblMouthpieceBand1Line2;
        private System.Windows.Forms.TextBox txtMouthpieceBand1Line2;
        private System.Windows.Forms.FlowLayoutPanel rowMouthpieceBand2;
        private System.Windows.Forms.CheckBox chkMouthpieceBand2Active;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutMouthpieceBand2;
        private System.Windows.Forms.FlowLayoutPanel rowMouthpieceBand2Limits;
        private System.Windows.Forms.Label lblMouthpieceBand2Lower;
        private System.Windows.Forms.TextBox txtMouthpieceBand2Lower;
        private System.Windows.Forms.Label lblMouthpieceBand2Higher;
        private System.Windows.Forms.TextBox txtMouthpieceBand2Higher;
        private System.Windows.Forms.Label lblMouthpieceBand2Display;
        private System.Windows.Forms.ComboBox comMouthpieceBand2Display;
        private System.Windows.Forms.Label lblMouthpieceBand2Colour;
        private System.Windows.Forms.ComboBox comMouthpieceBand2Color;
        private System.Windows.Forms.FlowLayoutPanel rowMouthpieceBand2Text;
        private System.Windows.Forms.Label lblMouthpieceBand2Line1;
        private System.Windows.Forms.TextBox txtMouthpieceBand2Line1;
        private System.Windows.Forms.Label lblMouthpieceBand2Line2;
        private System.Windows.Forms.TextBox txtMouthpieceBand2Line2;
        private System.Windows.Forms.FlowLayoutPanel rowMouthpieceBand3;
        private System.Windows.Forms.CheckBox chkMouthpieceBand3Active;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutMouthpieceBand3;
        private System.Windows.Forms.FlowLayoutPanel rowMouthpieceBand3Limits;
        private System.Windows.Forms.Label lblMouthpieceBand3Lower;
        private System.Windows.Forms.TextBox txtMouthpieceBand3Lower;
        private System.Windows.Forms.Label lblMouthpieceBand3Higher;
        private System.Windows.Forms.TextBox txtMouthpieceBand3Higher;
        private System.Windows.Forms.Label lblMouthpieceBand3Display;
        private System.Windows.Forms.ComboBox comMouthpieceBand3Display;
        private System.Windows.Forms.Label lblMouthpieceBand3Colour;
        private System.Windows.Forms.ComboBox comMouthpieceBand3Color;
        private System.Windows.Forms.FlowLayoutPanel rowMouthpieceBand3Text;
        private System.Windows.Forms.Label lblMouthpieceBand3Line1;
        private System.Windows.Forms.TextBox txtMouthpieceBand3Line1;
        private System.Windows.Forms.Label lblMouthpieceBand3Line2;
        private System.Windows.Forms.TextBox txtMouthpieceBand3Line2;
        private System.Windows.Forms.FlowLayoutPanel rowMouthpieceBand4;
        private System.Windows.Forms.CheckBox chkMouthpieceBand4Active;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutMouthpieceBand4;
        private System.Windows.Forms.FlowLayoutPanel rowMouthpieceBand4Limits;
        private System.Windows.Forms.Label lblMouthpieceBand4Lower;
        private System.Windows.Forms.TextBox txtMouthpieceBand4Lower;
        private System.Windows.Forms.Label lblMouthpieceBand4Higher;
        private System.Windows.Forms.TextBox txtMouthpieceBand4Higher;
        private System.Windows.Forms.Label lblMouthpieceBand4Display;
        private System.Windows.Forms.ComboBox comMouthpieceBand4Display;
        private System.Windows.Forms.Label lblMouthpieceBand4Colour;
        private System.Windows.Forms.ComboBox comMouthpieceBand4Color;
        private System.Windows.Forms.FlowLayoutPanel rowMouthpieceBand4Text;
        private System.Windows.Forms.Label lblMouthpieceBand4Line1;
        private System.Windows.Forms.TextBox txtMouthpieceBand4Line1;
        private System.Windows.Forms.Label lblMouthpieceBand4Line2;
        private System.Windows.Forms.TextBox txtMouthpieceBand4Line2;
        private System.Windows.Forms.GroupBox grpCupBands;
        private System.Windows.Forms.FlowLayoutPanel flpCupBands;
        private System.Windows.Forms.FlowLayoutPanel rowCupBand1;
        private System.Windows.Forms.CheckBox chkCupBand1Active;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutCupBand1;
        private System.Windows.Forms.FlowLayoutPanel rowCupBand1Limits;
        private System.Windows.Forms.Label lblCupBand1Lower;
        private System.Windows.Forms.TextBox txtCupBand1Lower;
        private System.Windows.Forms.Label lblCupBand1Higher;
        private System.Windows.Forms.TextBox txtCupBand1Higher;
        private System.Windows.Forms.Label lblCupBand1Display;
        private System.Windows.Forms.ComboBox comCupBand1Display;
        private System.Windows.Forms.Label lblCupBand1Colour;
        private System.Windows.Forms.ComboBox comCupBand1Colour;
        private System.Windows.Forms.FlowLayoutPanel rowCupBand1Text;
        private System.Windows.Forms.Label lblCupBand1Line1;
        private System.Windows.Forms.TextBox txtCupBand1Line1;
        private System.Windows.Forms.Label lblCupBand1Line2;
        private System.Windows.Forms.TextBox txtCupBand1Line2;
        private System.Windows.Forms.CheckBox chkCupFollowUpTestBand1;
        private System.Windows.Forms.FlowLayoutPanel rowCupBand2;
        private System.Windows.Forms.CheckBox chkCupBand2Active;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutCupBand2;
        private System.Windows.Forms.FlowLayoutPanel rowCupBand2Limits;
        private System.Windows.Forms.Label lblCupBand2Lower;
        private System.Windows.Forms.TextBox txtCupBand2Lower;
        private System.Windows.Forms.Label lblCupBand2Higher;
        private System.Windows.Forms.TextBox txtCupBand2Higher;
        private System.Windows.Forms.Label lblCupBand2Display;
        private System.Windows.Forms.ComboBox comCupBand2Display;
        private System.Windows.Forms.Label lblCupBand2Colour;
        private System.Windows.Forms.ComboBox comCupBand2Colour;
        private System.Windows.Forms.FlowLayoutPanel rowCupBand2Text;
        private System.Windows.Forms.Label lblCupBand2Line1;
        private System.Windows.Forms.TextBox txtCupBand2Line1;
        private System.Windows.Forms.Label lblCupBand2Line2;
        private System.Windows.Forms.TextBox txtCupBand2Line2;
        private System.Windows.Forms.CheckBox chkCupFollowUpTestBand2;
        private System.Windows.Forms.FlowLayoutPanel rowCupBand3;
        private System.Windows.Forms.CheckBox chkCupBand3Active;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutCupBand3;
        private System.Windows.Forms.FlowLayoutPanel rowCupBand3Limits;
        private System.Windows.Forms.Label lblCupBand3Lower;
        private System.Windows.Forms.TextBox txtCupBand3Lower;
        private System.Windows.Forms.Label lblCupBand3Higher;
        private System.Windows.Forms.TextBox txtCupBand3Higher;
        private System.Windows.Forms.Label lblCupBand3Display;
        private System.Windows.Forms.ComboBox comCupBand3Display;
        private System.Windows.Forms.Label lblCupBand3Colour;
        private System.Windows.Forms.ComboBox comCupBand3Colour;
        private System.Windows.Forms.FlowLayoutPanel rowCupBand3Text;
        private System.Windows.Forms.Label lblCupBand3Line1;
        private System.Windows.Forms.TextBox txtCupBand3Line1;
        private System.Windows.Forms.Label lblCupBand3Line2;
        private System.Windows.Forms.TextBox txtCupBand3Line2;
        private System.Windows.Forms.CheckBox chkCupFollowUpTestBand3;
        private System.Windows.Forms.FlowLayoutPanel rowCupBand4;
        private System.Windows.Forms.CheckBox chkCupBand4Active;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutCupBand4;
        private System.Windows.Forms.FlowLayoutPanel rowCupBand4Limits;
        private System.Windows.Forms.Label lblCupBand4Lower;
        private System.Windows.Forms.TextBox txtCupBand4Lower;
        private System.Windows.Forms.Label lblCupBand4Higher;
        private System.Windows.Forms.TextBox txtCupBand4Higher;
        private System.Windows.Forms.Label lblCupBand4Display;
        private System.Windows.Forms.ComboBox comCupBand4Display;
        private System.Windows.Forms.Label lblCupBand4Colour;
        private System.Windows.Forms.ComboBox comCupBand4Colour;
        private System.Windows.Forms.FlowLayoutPanel rowCupBand4Text;
        private System.Windows.Forms.Label lblCupBand4Line1;
        private System.Windows.Forms.TextBox txtCupBand4Line1;
        private System.Windows.Forms.Label lblCupBand4Line2;
        private System.Windows.Forms.TextBox txtCupBand4Line2;
        private System.Windows.Forms.CheckBox chkCupFollowUpTestBand4;
        private System.Windows.Forms.TabPage EngineeringTools;
        private System.Windows.Forms.TableLayoutPanel engineeringToolsTLP;
        private System.Windows.Forms.GroupBox grpConnection;
        private System.Windows.Forms.FlowLayoutPanel flpConnection;
        private System.Windows.Forms.FlowLayoutPanel rowConnectionButtons;
        private System.Windows.Forms.Button Testbtn;
        private System.Windows.Forms.Button getVersion;
        private System.Windows.Forms.FlowLayoutPanel rowPowerButtons;
        private System.Windows.Forms.Button handsetOffbtn;
        private System.Windows.Forms.Button powerOff;
        private System.Windows.Forms.FlowLayoutPanel rowDebugButtons;
        private System.Windows.Forms.Button DebugOn;
        private System.Windows.Forms.Button DebugOff;
        private System.Windows.Forms.FlowLayoutPanel rowDebugOptions;
        private System.Windows.Forms.CheckBox RawDebugCB;
        private System.Windows.Forms.CheckBox vcpdebugCB;
        private System.Windows.Forms.FlowLayoutPanel rowDebugOptions2;
        private System.Windows.Forms.CheckBox showDriverDetailsCB;
        private System.Windows.Forms.CheckBox packageDebugCB;
        private System.Windows.Forms.GroupBox grpRemoteCalibration;
        private System.Windows.Forms.FlowLayoutPanel flpRemoteCalibration;
        private System.Windows.Forms.FlowLayoutPanel flpRemoteControlLeg;
        private System.Windows.Forms.RadioButton remoteControlDryRB;
        private System.Windows.Forms.RadioButton remoteControlWetRB;
        private System.Windows.Forms.RadioButton remoteControlBothRB;
        private System.Windows.Forms.FlowLayoutPanel flpBarometric;
        private System.Windows.Forms.RadioButton baroOnRB;
        private System.Windows.Forms.RadioButton baroOffRB;
        private System.Windows.Forms.FlowLayoutPanel rowMSenabled;
        private System.Windows.Forms.CheckBox MSenabled;
        private System.Windows.Forms.FlowLayoutPanel rowCalibrationUnitsCB;
        private System.Windows.Forms.Label lblCalibrationUnitsCB;
        private System.Windows.Forms.ComboBox calibrationUnitsCB;
        private System.Windows.Forms.FlowLayoutPanel rowCalibrationRatioCB;
        private System.Windows.Forms.Label lblCalibrationRatioCB;
        private System.Windows.Forms.ComboBox calibrationRatioCB;
        private System.Windows.Forms.FlowLayoutPanel rowCalibrationSTD;
        private System.Windows.Forms.Label lblCalibrationSTD;
        private System.Windows.Forms.TextBox calibrationSTD;
        private System.Windows.Forms.FlowLayoutPanel rowRunCalibration;
        private System.Windows.Forms.Button runCalibration;
        private System.Windows.Forms.Button runCalibrationCheck;
        private System.Windows.Forms.FlowLayoutPanel rowFlowCalibration;
        private System.Windows.Forms.Button calibrationFlow;
        private System.Windows.Forms.Button flowCheck;
        private System.Windows.Forms.FlowLayoutPanel rowOnline;
        private System.Windows.Forms.Button online;
        private System.Windows.Forms.Button MSSample;
        private System.Windows.Forms.Button RCExitFunction;
        private System.Windows.Forms.GroupBox grpFlashAndDatabase;
        private System.Windows.Forms.FlowLayoutPanel flpFlashAndDatabase;
        private System.Windows.Forms.FlowLayoutPanel rowFlashInfo;
        private System.Windows.Forms.Button FlashInfo;
        private System.Windows.Forms.Button AllSectorInfo;
        private System.Windows.Forms.FlowLayoutPanel rowSectorNumTextBox;
        private System.Windows.Forms.Label lblSectorNumTextBox;
        private System.Windows.Forms.TextBox sectorNumTextBox;
        private System.Windows.Forms.Button SectorNumberInfo;
        private System.Windows.Forms.FlowLayoutPanel rowAddServiceRecord;
        private System.Windows.Forms.Button AddServiceRecord;
        private System.Windows.Forms.CheckBox autoWriteSDBRecordCB;
        private System.Windows.Forms.FlowLayoutPanel rowServiceMetaData;
        private System.Windows.Forms.Button InitialiseServiceMetaData;
        private System.Windows.Forms.Button GetServiceMetaData;
        private System.Windows.Forms.FlowLayoutPanel rowDBMode;
        private System.Windows.Forms.CheckBox DBModeCheckBox;
        private System.Windows.Forms.FlowLayoutPanel rowAutoWriteRequest;
        private System.Windows.Forms.CheckBox autoWriteRequestCB;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.FlowLayoutPanel flpEngineeringInfoPage;
        private System.Windows.Forms.FlowLayoutPanel rowEngineeringInfoPage;
        private System.Windows.Forms.Button getEngineerinInfoPage;
        private System.Windows.Forms.Button clearEngineerinInfoPage;
        private System.Windows.Forms.FlowLayoutPanel rowEngineeringToolsClockTB;
        private System.Windows.Forms.Label lblEngineeringToolsClockTB;
        private System.Windows.Forms.TextBox engineeringToolsClockTB;
        private System.Windows.Forms.FlowLayoutPanel rowTextBox1;
        private System.Windows.Forms.Label lblTextBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox grpIncoming;
        private System.Windows.Forms.RichTextBox rtbIncoming;
        private System.Windows.Forms.ToolStrip toolStripIncoming;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.GroupBox grpDebugOutput;
        private System.Windows.Forms.RichTextBox debugOutputRTB;
        private System.Windows.Forms.Button ClearDebugWindowRightPane;
        private System.Windows.Forms.TabPage TimeDate;
        private System.Windows.Forms.TableLayoutPanel timeDateTLP;
        private System.Windows.Forms.GroupBox grpTimeZone;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private System.Windows.Forms.FlowLayoutPanel rowTimeZoneCB;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ComboBox TimeZoneCB;
        private System.Windows.Forms.FlowLayoutPanel rowStandardNameTextBox;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox standardNameTextBox;
        private System.Windows.Forms.FlowLayoutPanel rowUtcPosOrNegOffsetTextBox;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox utcPosOrNegOffsetTextBox;
        private System.Windows.Forms.TextBox utcOffsetHoursReadBackTB;
        private System.Windows.Forms.Label lblUtcOffsetHours;
        private System.Windows.Forms.TextBox utcOffsetMinutesReadBackTB;
        private System.Windows.Forms.Label lblUtcOffsetMinutes;
        private System.Windows.Forms.FlowLayoutPanel rowTimeZoneHasDST;
        private System.Windows.Forms.CheckBox timeZoneHasDSTcheckBox;
        private System.Windows.Forms.FlowLayoutPanel rowDstFixedDateBox;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox dstFixedDateBox;
        private System.Windows.Forms.FlowLayoutPanel rowDstRuleStartBox;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox dstRuleStartBox;
        private System.Windows.Forms.FlowLayoutPanel rowDstRuleEndBox;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox dstRuleEndBox;
        private System.Windows.Forms.FlowLayoutPanel rowDstOffsetHours;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox dstOffsetHours;
        private System.Windows.Forms.Label lblDstOffsetHours;
        private System.Windows.Forms.TextBox dstOffsetMinutes;
        private System.Windows.Forms.Label lblDstOffsetMinutes;
        private System.Windows.Forms.FlowLayoutPanel rowUtcAndDstPosOrNegOffset;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox utcAndDstPosOrNegOffset;
        private System.Windows.Forms.TextBox utcAndDstHoursOffset;
        private System.Windows.Forms.Label lblUtcAndDstHours;
        private System.Windows.Forms.TextBox utcAndDstMinutesOffset;
        private System.Windows.Forms.Label lblUtcAndDstMinutes;
        private System.Windows.Forms.GroupBox grpClocks;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.FlowLayoutPanel rowSystemDateTimeTB;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox SystemDateTimeTB;
        private System.Windows.Forms.FlowLayoutPanel rowCustomerLocalTB;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox CustomerLocalTB;
        private System.Windows.Forms.FlowLayoutPanel rowClockReadTB;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox clockReadTB;
        private System.Windows.Forms.Button Get900Clock;
        private System.Windows.Forms.GroupBox grpSetClock;
        private System.Windows.Forms.FlowLayoutPanel flpSetClock;
        private System.Windows.Forms.FlowLayoutPanel rowSetTimeZoneAndClock;
        private System.Windows.Forms.Button SetTimeZoneAndClock;
        private System.Windows.Forms.Button SendPCTimeAndDate;
        private System.Windows.Forms.FlowLayoutPanel rowUserSelectedTimeAndDate;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.DateTimePicker UserSelectedTimeAndDate;
        private System.Windows.Forms.Button UpdateLocalBt;
        private System.Windows.Forms.FlowLayoutPanel rowSendTimeDateReminder;
        private System.Windows.Forms.CheckBox sendTimeDateWithConfiguration_ReminderBox;
        private System.Windows.Forms.GroupBox grpReadTimeZone;
        private System.Windows.Forms.Panel readTimeZoneInformationPanel;
        private System.Windows.Forms.FlowLayoutPanel flpReadTimeZone;
        private System.Windows.Forms.FlowLayoutPanel rowReadTimeZone;
        private System.Windows.Forms.Button readTimeZoneConfigurationButton;
        private System.Windows.Forms.Button readTimeZoneDataButton;
        private System.Windows.Forms.TabPage Features;
        private System.Windows.Forms.TableLayoutPanel featuresTLP;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.FlowLayoutPanel flpGPS;
        private System.Windows.Forms.FlowLayoutPanel rowGPSEnabled;
        private System.Windows.Forms.CheckBox GPSEnabled;
        private System.Windows.Forms.FlowLayoutPanel rowUpdateRTCfromGPS;
        private System.Windows.Forms.CheckBox updateRTCfromGPS;
        private System.Windows.Forms.FlowLayoutPanel rowRtcMaxDriftFromGps;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox RtcMaxDriftFromGps;
        private System.Windows.Forms.FlowLayoutPanel rowGeoFenceLat_TB;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox geoFenceLat_TB;
        private System.Windows.Forms.FlowLayoutPanel rowGeoFenceLong_TB;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.TextBox geoFenceLong_TB;
        private System.Windows.Forms.GroupBox grpBluetoothBarometric;
        private System.Windows.Forms.FlowLayoutPanel flpBluetoothBarometric;
        private System.Windows.Forms.FlowLayoutPanel rowBluetoothEnabled;
        private System.Windows.Forms.CheckBox BluetoothEnabled;
        private System.Windows.Forms.FlowLayoutPanel rowBarometricCAL;
        private System.Windows.Forms.CheckBox BarometricCompensationCAL;
        private System.Windows.Forms.FlowLayoutPanel rowBarometricCHC;
        private System.Windows.Forms.CheckBox BarometricCompensationCHC;
        private System.Windows.Forms.GroupBox grpPrinterAndDisplay;
        private System.Windows.Forms.FlowLayoutPanel flpPrinterAndDisplay;
        private System.Windows.Forms.FlowLayoutPanel rowDdmmyy_rb;
        private System.Windows.Forms.Label lblDateFormat;
        private System.Windows.Forms.RadioButton ddmmyy_rb;
        private System.Windows.Forms.RadioButton mmddyy_rb;
        private System.Windows.Forms.RadioButton yymmdd_rb;
        private System.Windows.Forms.FlowLayoutPanel rowDisplayCentigradeRB;
        private System.Windows.Forms.Label lblTemperatureUnits;
        private System.Windows.Forms.RadioButton displayCentigradeRB;
        private System.Windows.Forms.RadioButton displayFarenheitRB;
        private System.Windows.Forms.FlowLayoutPanel rowPrintFuelCellNumber;
        private System.Windows.Forms.CheckBox PrintFuelCellNumberCKB;
        private System.Windows.Forms.GroupBox grpCustomOptions;
        private System.Windows.Forms.FlowLayoutPanel flpCustomOptions;
        private System.Windows.Forms.FlowLayoutPanel rowCustomOptions;
        private System.Windows.Forms.Button CustomOptions;
        private System.Windows.Forms.FlowLayoutPanel rowComboBox1;
        private System.Windows.Forms.Label lblComboBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TabPage AdvancedSetup;
        private System.Windows.Forms.TableLayoutPanel FactorySetUpTLP;
        private System.Windows.Forms.GroupBox grpTemperatureCompensation;
        private System.Windows.Forms.FlowLayoutPanel flpTemperatureCompensation;
        private System.Windows.Forms.FlowLayoutPanel flpTCOnOff;
        private System.Windows.Forms.RadioButton TCModesOnRB;
        private System.Windows.Forms.RadioButton TCAllModesOffRB;
        private System.Windows.Forms.FlowLayoutPanel rowTCCalibrationUserSelectableRB;
        private System.Windows.Forms.Label lblTCCalibration;
        private System.Windows.Forms.RadioButton TCCalibrationUserSelectableRB;
        private System.Windows.Forms.RadioButton TCCalibrationWetRB;
        private System.Windows.Forms.RadioButton TCCalibrationDryRB;
        private System.Windows.Forms.FlowLayoutPanel rowTCCheckUserSelectableRB;
        private System.Windows.Forms.Label lblTCCheck;
        private System.Windows.Forms.RadioButton TCCheckUserSelectableRB;
        private System.Windows.Forms.RadioButton TCCheckWetRB;
        private System.Windows.Forms.RadioButton TCCheckDryRB;
        private System.Windows.Forms.FlowLayoutPanel rowWetTemperatureLimitsTB;
        private System.Windows.Forms.Label lblWetTemperatureLimitsTB;
        private System.Windows.Forms.TextBox WetTemperatureLimitsTB;
        private System.Windows.Forms.FlowLayoutPanel rowDryTemperatureLimitsTB;
        private System.Windows.Forms.Label lblDryTemperatureLimitsTB;
        private System.Windows.Forms.TextBox DryTemperatureLimitsTB;
        private System.Windows.Forms.GroupBox grpCurveCoefficients;
        private System.Windows.Forms.FlowLayoutPanel flpCurveCoefficients;
        private System.Windows.Forms.FlowLayoutPanel rowWetATB;
        private System.Windows.Forms.Label lblWetATB;
        private System.Windows.Forms.TextBox WetATB;
        private System.Windows.Forms.Label lblWetBTB;
        private System.Windows.Forms.TextBox WetBTB;
        private System.Windows.Forms.Label lblWetCTB;
        private System.Windows.Forms.TextBox WetCTB;
        private System.Windows.Forms.FlowLayoutPanel rowDryATB;
        private System.Windows.Forms.Label lblDryATB;
        private System.Windows.Forms.TextBox DryATB;
        private System.Windows.Forms.Label lblDryBTB;
        private System.Windows.Forms.TextBox DryBTB;
        private System.Windows.Forms.Label lblDryCTB;
        private System.Windows.Forms.TextBox DryCTB;
        private System.Windows.Forms.GroupBox grpFuelCell;
        private System.Windows.Forms.FlowLayoutPanel flpFuelCell;
        private System.Windows.Forms.FlowLayoutPanel rowVZLevelTB;
        private System.Windows.Forms.Label lblVZLevelTB;
        private System.Windows.Forms.TextBox VZLevelTB;
        private System.Windows.Forms.Label labUGL;
        private System.Windows.Forms.FlowLayoutPanel rowVZMicrogramPerLitreRB;
        private System.Windows.Forms.Label lblVirtualZeroOutput;
        private System.Windows.Forms.RadioButton VZMicrogramPerLitreRB;
        private System.Windows.Forms.RadioButton VZRawOutputRB;
        private System.Windows.Forms.FlowLayoutPanel rowPercentageAreaBelowTB;
        private System.Windows.Forms.Label lblPercentageAreaBelowTB;
        private System.Windows.Forms.TextBox PercentageAreaBelowTB;
        private System.Windows.Forms.FlowLayoutPanel rowSolinoidPushTimelTB;
        private System.Windows.Forms.Label lblSolinoidPushTimelTB;
        private System.Windows.Forms.TextBox SolinoidPushTimelTB;
        private System.Windows.Forms.FlowLayoutPanel rowClearFC_HG_TB;
        private System.Windows.Forms.Label lblClearFC_HG_TB;
        private System.Windows.Forms.TextBox ClearFC_HG_TB;
        private System.Windows.Forms.FlowLayoutPanel rowClearFC_HG_CC_TB;
        private System.Windows.Forms.Label lblClearFC_HG_CC_TB;
        private System.Windows.Forms.TextBox ClearFC_HG_CC_TB;
        private System.Windows.Forms.FlowLayoutPanel rowShortFactorTB;
        private System.Windows.Forms.Label lblShortFactorTB;
        private System.Windows.Forms.TextBox ShortFactorTB;
        private System.Windows.Forms.CheckBox NoShortTB;
        private System.Windows.Forms.FlowLayoutPanel rowFuelCellFlags;
        private System.Windows.Forms.CheckBox StaticOffsetCB;
        private System.Windows.Forms.CheckBox FuelCellLiveOnCB;
        private System.Windows.Forms.CheckBox IngressDetection_CheckBox;
        private System.Windows.Forms.FlowLayoutPanel rowOffsetOnReadyRB;
        private System.Windows.Forms.Label lblOffsetTaken;
        private System.Windows.Forms.RadioButton OffsetOnReadyRB;
        private System.Windows.Forms.RadioButton OffsetOnSamplePushRB;
        private System.Windows.Forms.RadioButton OffsetOnSamplePullRB;
        private System.Windows.Forms.FlowLayoutPanel rowAnalysisAreaRB;
        private System.Windows.Forms.Label lblAnalysis;
        private System.Windows.Forms.RadioButton AnalysisAreaRB;
        private System.Windows.Forms.RadioButton AnalysisPredictRB;
        private System.Windows.Forms.GroupBox grpStability;
        private System.Windows.Forms.FlowLayoutPanel flpStability;
        private System.Windows.Forms.FlowLayoutPanel rowStabilityPeriodMsTB;
        private System.Windows.Forms.Label lblStabilityPeriodMsTB;
        private System.Windows.Forms.TextBox StabilityPeriodMsTB;
        private System.Windows.Forms.FlowLayoutPanel rowStabilityPeriodMsLowTempeartureTB;
        private System.Windows.Forms.Label lblStabilityPeriodMsLowTempeartureTB;
        private System.Windows.Forms.TextBox StabilityPeriodMsLowTempeartureTB;
        private System.Windows.Forms.FlowLayoutPanel rowStabilityPeriodTemperatureSettingMsTB;
        private System.Windows.Forms.Label lblStabilityPeriodTemperatureSettingMsTB;
        private System.Windows.Forms.TextBox StabilityPeriodTemperatureSettingMsTB;
        private System.Windows.Forms.FlowLayoutPanel rowStabilityPeriodTemperatureSettingMsMirrorTB;
        private System.Windows.Forms.Label lblStabilityPeriodTemperatureSettingMsMirrorTB;
        private System.Windows.Forms.TextBox StabilityPeriodTemperatureSettingMsMirrorTB;
        private System.Windows.Forms.GroupBox MinimumCellTimeGroupBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel95;
        private System.Windows.Forms.FlowLayoutPanel rowMinCellPeriod_FactorTB;
        private System.Windows.Forms.Label lblMinCellPeriod_FactorTB;
        private System.Windows.Forms.TextBox MinCellPeriod_FactorTB;
        private System.Windows.Forms.FlowLayoutPanel rowMinCellPeriod_ConstantTB;
        private System.Windows.Forms.Label lblMinCellPeriod_ConstantTB;
        private System.Windows.Forms.TextBox MinCellPeriod_ConstantTB;
        private System.Windows.Forms.GroupBox grpAdvancedMiscellaneous;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel92;
        private System.Windows.Forms.FlowLayoutPanel rowSuckBackLevelTB;
        private System.Windows.Forms.Label lblSuckBackLevelTB;
        private System.Windows.Forms.TextBox SuckBackLevelTB;
        private System.Windows.Forms.FlowLayoutPanel rowAutoRepeatTestEnable;
        private System.Windows.Forms.CheckBox AutoRepeatTestEnableCB;
        private System.Windows.Forms.FlowLayoutPanel rowAutoPauseDelayTB;
        private System.Windows.Forms.Label lblAutoPauseDelayTB;
        private System.Windows.Forms.TextBox AutoPauseDelayTB;
        private System.Windows.Forms.FlowLayoutPanel rowFactoryOn;
        private System.Windows.Forms.CheckBox FactoryOnCB;
        private System.Windows.Forms.FlowLayoutPanel rowHoldTimeBeforeFix;
        private System.Windows.Forms.Label lblHoldTimeBeforeFix;
        private System.Windows.Forms.TextBox HoldTimeBeforeFix;
        private System.Windows.Forms.FlowLayoutPanel rowNumberOfPrints;
        private System.Windows.Forms.Label lblNumberOfPrints;
        private System.Windows.Forms.TextBox NumberOfPrints;
        private System.Windows.Forms.TabPage nPointCurveTab;
        private System.Windows.Forms.TableLayoutPanel nPointCurveTLP;
        private System.Windows.Forms.Label lblCurvePoint;
        private System.Windows.Forms.Label lblWetActive;
        private System.Windows.Forms.Label lblWetTemperature;
        private System.Windows.Forms.Label lblWetFactor;
        private System.Windows.Forms.Label lblDryActive;
        private System.Windows.Forms.Label lblDryTemperature;
        private System.Windows.Forms.Label lblDryFactor;
        private System.Windows.Forms.Label lblCurvePoint0;
        private System.Windows.Forms.CheckBox wetTempCB_0;
        private System.Windows.Forms.NumericUpDown wetTempTB_0;
        private System.Windows.Forms.TextBox wetFactorTB_0;
        private System.Windows.Forms.CheckBox dryTempCB_0;
        private System.Windows.Forms.NumericUpDown dryTempTB_0;
        private System.Windows.Forms.TextBox dryFactorTB_0;
        private System.Windows.Forms.Label lblCurvePoint1;
        private System.Windows.Forms.CheckBox wetTempCB_1;
        private System.Windows.Forms.NumericUpDown wetTempTB_1;
        private System.Windows.Forms.TextBox wetFactorTB_1;
        private System.Windows.Forms.CheckBox dryTempCB_1;
        private System.Windows.Forms.NumericUpDown dryTempTB_1;
        private System.Windows.Forms.TextBox dryFactorTB_1;
        private System.Windows.Forms.Label lblCurvePoint2;
        private System.Windows.Forms.CheckBox wetTempCB_2;
        private System.Windows.Forms.NumericUpDown wetTempTB_2;
        private System.Windows.Forms.TextBox wetFactorTB_2;
        private System.Windows.Forms.CheckBox dryTempCB_2;
        private System.Windows.Forms.NumericUpDown dryTempTB_2;
        private System.Windows.Forms.TextBox dryFactorTB_2;
        private System.Windows.Forms.Label lblCurvePoint3;
        private System.Windows.Forms.CheckBox wetTempCB_3;
        private System.Windows.Forms.NumericUpDown wetTempTB_3;
        private System.Windows.Forms.TextBox wetFactorTB_3;
        private System.Windows.Forms.CheckBox dryTempCB_3;
        private System.Windows.Forms.NumericUpDown dryTempTB_3;
        private System.Windows.Forms.TextBox dryFactorTB_3;
        private System.Windows.Forms.Label lblCurvePoint4;
        private System.Windows.Forms.CheckBox wetTempCB_4;
        private System.Windows.Forms.NumericUpDown wetTempTB_4;
        private System.Windows.Forms.TextBox wetFactorTB_4;
        private System.Windows.Forms.CheckBox dryTempCB_4;
        private System.Windows.Forms.NumericUpDown dryTempTB_4;
        private System.Windows.Forms.TextBox dryFactorTB_4;
        private System.Windows.Forms.Label lblCurvePoint5;
        private System.Windows.Forms.CheckBox wetTempCB_5;
        private System.Windows.Forms.NumericUpDown wetTempTB_5;
        private System.Windows.Forms.TextBox wetFactorTB_5;
        private System.Windows.Forms.CheckBox dryTempCB_5;
        private System.Windows.Forms.NumericUpDown dryTempTB_5;
        private System.Windows.Forms.TextBox dryFactorTB_5;
        private System.Windows.Forms.Label lblCurvePoint6;
        private System.Windows.Forms.CheckBox wetTempCB_6;
        private System.Windows.Forms.NumericUpDown wetTempTB_6;
        private System.Windows.Forms.TextBox wetFactorTB_6;
        private System.Windows.Forms.CheckBox dryTempCB_6;
        private System.Windows.Forms.NumericUpDown dryTempTB_6;
        private System.Windows.Forms.TextBox dryFactorTB_6;
        private System.Windows.Forms.Label lblCurvePoint7;
        private System.Windows.Forms.CheckBox wetTempCB_7;
        private System.Windows.Forms.NumericUpDown wetTempTB_7;
        private System.Windows.Forms.TextBox wetFactorTB_7;
        private System.Windows.Forms.CheckBox dryTempCB_7;
        private System.Windows.Forms.NumericUpDown dryTempTB_7;
        private System.Windows.Forms.TextBox dryFactorTB_7;
        private System.Windows.Forms.Label lblCurvePoint8;
        private System.Windows.Forms.CheckBox wetTempCB_8;
        private System.Windows.Forms.NumericUpDown wetTempTB_8;
        private System.Windows.Forms.TextBox wetFactorTB_8;
        private System.Windows.Forms.CheckBox dryTempCB_8;
        private System.Windows.Forms.NumericUpDown dryTempTB_8;
        private System.Windows.Forms.TextBox dryFactorTB_8;
        private System.Windows.Forms.Label lblCurvePoint9;
        private System.Windows.Forms.CheckBox wetTempCB_9;
        private System.Windows.Forms.NumericUpDown wetTempTB_9;
        private System.Windows.Forms.TextBox wetFactorTB_9;
        private System.Windows.Forms.CheckBox dryTempCB_9;
        private System.Windows.Forms.NumericUpDown dryTempTB_9;
        private System.Windows.Forms.TextBox dryFactorTB_9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ftpStatusTX;
        private System.Windows.Forms.ProgressBar DBProgress;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printConfigToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instrumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendConfigurationToDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem requestConfigurationFromDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setFuelCellNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setInstrumentSerialNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setDepartmentNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setLCDContrastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setFactoryModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearFactoryModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setEvaluationModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearEvaluationModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetDefaultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reformatDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readServiceDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteServiceDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openExistingCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem requestServiceDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reformatInstrumentDatabseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutSupport900ToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton reportDownload;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton writeConfiguration;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton readConfiguration;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton LoadConfigurationTS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton SaveConfigurationTS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel CurrentConfigFileTS;
        private System.Windows.Forms.ToolStripLabel CALTANORImage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton factoryModetoolStripStatusIcon;
        private System.Windows.Forms.ToolStripButton bluetoothEnabledtoolStripStatusIcon;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripLabel ftpStatusImage;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel connectionStatusTS;
        private System.Windows.Forms.ToolStripStatusLabel communicationStatusTS;
        private System.Windows.Forms.ToolStripStatusLabel DatabaseProgressSS;
        private System.Windows.Forms.ToolStripStatusLabel DBProgressStatus;
        private System.ComponentModel.BackgroundWorker monitorConnectionBW;
        private System.ComponentModel.BackgroundWorker lookForIncomingDataBW;
        private System.ComponentModel.BackgroundWorker ftpBW;
        private System.Windows.Forms.Timer commsTimeOut;
        private System.Windows.Forms.Timer timeDateTimer;
        private System.Windows.Forms.Timer animationTimer;
        private System.Windows.Forms.Timer AutoSDBTimer;
        private System.Windows.Forms.Timer autoTestTimer;
        private System.Windows.Forms.Timer autoWriteTestTimer;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
