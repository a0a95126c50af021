namespace ModbusRTUClient
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.updateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.updateAllRegistersToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clearRegisterValuesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllHighlightedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unselectAllHighlightedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._ctrlStatusLine = new System.Windows.Forms.StatusStrip();
            this._ctrlStatusBar = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenProject = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveProject = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveProjectAs = new System.Windows.Forms.ToolStripMenuItem();
            this.closeProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentProjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.portScannerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickReadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugLogFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mBSimulatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wiPOM20ToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startPollingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopPollingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateAllRegistersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.clearRegisterValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.presentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutModbusRTUClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this._mmHelp_CheckForUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this._btnOpenProject = new System.Windows.Forms.ToolStripButton();
            this._btnSaveProject = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this._btnStartPoll = new System.Windows.Forms.ToolStripButton();
            this._btnStopPoll = new System.Windows.Forms.ToolStripButton();
            this._btnUpdateSelectedValues = new System.Windows.Forms.ToolStripButton();
            this._btnUpdateValues = new System.Windows.Forms.ToolStripButton();
            this._btnWriteRegister = new System.Windows.Forms.ToolStripButton();
            this._btnClearRegistersValues = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this._btnSetupRtu = new System.Windows.Forms.ToolStripButton();
            this._btnSetupRegisters = new System.Windows.Forms.ToolStripButton();
            this._btnSetupGroups = new System.Windows.Forms.ToolStripButton();
            this._btnSetupPresentation = new System.Windows.Forms.ToolStripButton();
            this._btnSetupLogging = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this._btnToggleLog = new System.Windows.Forms.ToolStripButton();
            this._ctrlSplitHorizontal = new System.Windows.Forms.SplitContainer();
            this._ctrlRegistersDisplay = new ModbusRTUClient.ListViewNF();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this._ctrlCommandsLog = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPin = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.revisionHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this._ctrlStatusLine.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlSplitHorizontal)).BeginInit();
            this._ctrlSplitHorizontal.Panel1.SuspendLayout();
            this._ctrlSplitHorizontal.Panel2.SuspendLayout();
            this._ctrlSplitHorizontal.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateToolStripMenuItem1,
            this.updateAllRegistersToolStripMenuItem1,
            this.clearRegisterValuesToolStripMenuItem1,
            this.toolStripSeparator6,
            this.selectAllToolStripMenuItem,
            this.selectAllHighlightedToolStripMenuItem,
            this.unselectAllHighlightedToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(289, 154);
            // 
            // updateToolStripMenuItem1
            // 
            this.updateToolStripMenuItem1.Name = "updateToolStripMenuItem1";
            this.updateToolStripMenuItem1.Size = new System.Drawing.Size(288, 24);
            this.updateToolStripMenuItem1.Text = "Update Highlighted Register";
            this.updateToolStripMenuItem1.Click += new System.EventHandler(this.ButtonUpdateSelectedValues_OnClick);
            // 
            // updateAllRegistersToolStripMenuItem1
            // 
            this.updateAllRegistersToolStripMenuItem1.Name = "updateAllRegistersToolStripMenuItem1";
            this.updateAllRegistersToolStripMenuItem1.Size = new System.Drawing.Size(288, 24);
            this.updateAllRegistersToolStripMenuItem1.Text = "Update Selected Registers";
            this.updateAllRegistersToolStripMenuItem1.Click += new System.EventHandler(this.ButtonUpdateValues_OnClick);
            // 
            // clearRegisterValuesToolStripMenuItem1
            // 
            this.clearRegisterValuesToolStripMenuItem1.Name = "clearRegisterValuesToolStripMenuItem1";
            this.clearRegisterValuesToolStripMenuItem1.Size = new System.Drawing.Size(288, 24);
            this.clearRegisterValuesToolStripMenuItem1.Text = "Clear Register Values";
            this.clearRegisterValuesToolStripMenuItem1.Click += new System.EventHandler(this.MM_Commands_ClearRegistersValues_OnClick);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(285, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(288, 24);
            this.selectAllToolStripMenuItem.CheckOnClick = true;
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.SelectAll_OnClick);
            // 
            // selectAllHighlightedToolStripMenuItem
            // 
            this.selectAllHighlightedToolStripMenuItem.Name = "selectAllHighlightedToolStripMenuItem";
            this.selectAllHighlightedToolStripMenuItem.Size = new System.Drawing.Size(288, 24);
            this.selectAllHighlightedToolStripMenuItem.Text = "Select All Highlighted";
            this.selectAllHighlightedToolStripMenuItem.Click += new System.EventHandler(this.SelectAllHighlightedToolStripMenuItem_Click);
            // 
            // unselectAllHighlightedToolStripMenuItem
            // 
            this.unselectAllHighlightedToolStripMenuItem.Name = "unselectAllHighlightedToolStripMenuItem";
            this.unselectAllHighlightedToolStripMenuItem.Size = new System.Drawing.Size(288, 24);
            this.unselectAllHighlightedToolStripMenuItem.Text = "Unselect All Highlighted";
            this.unselectAllHighlightedToolStripMenuItem.Click += new System.EventHandler(this.UnselectAllHighlightedToolStripMenuItem_Click);
            // 
            // _ctrlStatusLine
            // 
            this._ctrlStatusLine.ImageScalingSize = new System.Drawing.Size(20, 20);
            this._ctrlStatusLine.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ctrlStatusBar});
            this._ctrlStatusLine.Location = new System.Drawing.Point(0, 813);
            this._ctrlStatusLine.Name = "_ctrlStatusLine";
            this._ctrlStatusLine.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this._ctrlStatusLine.Size = new System.Drawing.Size(1529, 26);
            this._ctrlStatusLine.TabIndex = 9;
            this._ctrlStatusLine.Text = "statusStrip1";
            // 
            // _ctrlStatusBar
            // 
            this._ctrlStatusBar.Name = "_ctrlStatusBar";
            this._ctrlStatusBar.Size = new System.Drawing.Size(196, 20);
            this._ctrlStatusBar.Text = "RTU: 1  COM1  9600,8,N,1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.commandsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.projectToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1529, 28);
            this.menuStrip1.TabIndex = 11;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripMenuItem,
            this.menuOpenProject,
            this.menuSaveProject,
            this.menuSaveProjectAs,
            this.closeProjectToolStripMenuItem,
            this.recentProjectsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(48, 24);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newProjectToolStripMenuItem
            // 
            this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
            this.newProjectToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.newProjectToolStripMenuItem.Text = "New Project";
            this.newProjectToolStripMenuItem.Click += new System.EventHandler(this.MM_File_NewProject_OnClick);
            // 
            // menuOpenProject
            // 
            this.menuOpenProject.Name = "menuOpenProject";
            this.menuOpenProject.Size = new System.Drawing.Size(206, 26);
            this.menuOpenProject.Text = "Open Project";
            this.menuOpenProject.Click += new System.EventHandler(this.MM_File_OpenProject_OnClick);
            // 
            // menuSaveProject
            // 
            this.menuSaveProject.Name = "menuSaveProject";
            this.menuSaveProject.Size = new System.Drawing.Size(206, 26);
            this.menuSaveProject.Text = "Save Project";
            this.menuSaveProject.Click += new System.EventHandler(this.MM_File_SaveProject_OnClick);
            // 
            // menuSaveProjectAs
            // 
            this.menuSaveProjectAs.Name = "menuSaveProjectAs";
            this.menuSaveProjectAs.Size = new System.Drawing.Size(206, 26);
            this.menuSaveProjectAs.Text = "Save Project As";
            this.menuSaveProjectAs.Click += new System.EventHandler(this.MM_File_SaveProjectAs_OnClick);
            // 
            // closeProjectToolStripMenuItem
            // 
            this.closeProjectToolStripMenuItem.Name = "closeProjectToolStripMenuItem";
            this.closeProjectToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.closeProjectToolStripMenuItem.Text = "Close Project";
            this.closeProjectToolStripMenuItem.Click += new System.EventHandler(this.MM_File_CloseProject_OnClick);
            // 
            // recentProjectsToolStripMenuItem
            // 
            this.recentProjectsToolStripMenuItem.Name = "recentProjectsToolStripMenuItem";
            this.recentProjectsToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.recentProjectsToolStripMenuItem.Text = "Recent Projects";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.MM_File_Exit_OnClick);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem1,
            this.portScannerToolStripMenuItem,
            this.quickReadToolStripMenuItem,
            this.debugLogFileToolStripMenuItem,
            this.toolStripMenuItem1,
            this.mBSimulatorToolStripMenuItem,
            this.wiPOM20ToolsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(63, 24);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // optionsToolStripMenuItem1
            // 
            this.optionsToolStripMenuItem1.Name = "optionsToolStripMenuItem1";
            this.optionsToolStripMenuItem1.Size = new System.Drawing.Size(246, 26);
            this.optionsToolStripMenuItem1.Text = "Options";
            this.optionsToolStripMenuItem1.Click += new System.EventHandler(this.MM_Tools_Options_OnClick);
            // 
            // portScannerToolStripMenuItem
            // 
            this.portScannerToolStripMenuItem.Name = "portScannerToolStripMenuItem";
            this.portScannerToolStripMenuItem.Size = new System.Drawing.Size(246, 26);
            this.portScannerToolStripMenuItem.Text = "Port Scanner";
            this.portScannerToolStripMenuItem.Click += new System.EventHandler(this.MM_Tools_PortScanner_OnClick);
            // 
            // quickReadToolStripMenuItem
            // 
            this.quickReadToolStripMenuItem.Name = "quickReadToolStripMenuItem";
            this.quickReadToolStripMenuItem.Size = new System.Drawing.Size(246, 26);
            this.quickReadToolStripMenuItem.Text = "Quick Read Registers";
            this.quickReadToolStripMenuItem.Click += new System.EventHandler(this.MM_Tools_QuickReadRegisters_OnClick);
            // 
            // debugLogFileToolStripMenuItem
            // 
            this.debugLogFileToolStripMenuItem.Name = "debugLogFileToolStripMenuItem";
            this.debugLogFileToolStripMenuItem.Size = new System.Drawing.Size(246, 26);
            this.debugLogFileToolStripMenuItem.Text = "Debug Log File";
            this.debugLogFileToolStripMenuItem.Click += new System.EventHandler(this.MM_Tools_DebugLogFile_OnClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(243, 6);
            // 
            // mBSimulatorToolStripMenuItem
            // 
            this.mBSimulatorToolStripMenuItem.Name = "mBSimulatorToolStripMenuItem";
            this.mBSimulatorToolStripMenuItem.Size = new System.Drawing.Size(246, 26);
            this.mBSimulatorToolStripMenuItem.Text = "MB Simulator ...";
            this.mBSimulatorToolStripMenuItem.Click += new System.EventHandler(this.MM_Tools_MBSimulator_OnClick);
            // 
            // wiPOM20ToolsToolStripMenuItem
            // 
            this.wiPOM20ToolsToolStripMenuItem.Name = "wiPOM20ToolsToolStripMenuItem";
            this.wiPOM20ToolsToolStripMenuItem.Size = new System.Drawing.Size(246, 26);
            this.wiPOM20ToolsToolStripMenuItem.Text = "WiPOM 2.0 Tools";
            this.wiPOM20ToolsToolStripMenuItem.Click += new System.EventHandler(this.MM_Tools_Wipom2Tools_OnClick);
            // 
            // commandsToolStripMenuItem
            // 
            this.commandsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startPollingToolStripMenuItem,
            this.stopPollingToolStripMenuItem,
            this.toolStripSeparator1,
            this.updateToolStripMenuItem,
            this.updateAllRegistersToolStripMenuItem,
            this.setRegisterToolStripMenuItem,
            this.toolStripSeparator2,
            this.clearRegisterValuesToolStripMenuItem});
            this.commandsToolStripMenuItem.Name = "commandsToolStripMenuItem";
            this.commandsToolStripMenuItem.Size = new System.Drawing.Size(105, 24);
            this.commandsToolStripMenuItem.Text = "Commands";
            // 
            // startPollingToolStripMenuItem
            // 
            this.startPollingToolStripMenuItem.Name = "startPollingToolStripMenuItem";
            this.startPollingToolStripMenuItem.Size = new System.Drawing.Size(302, 26);
            this.startPollingToolStripMenuItem.Text = "Start polling";
            this.startPollingToolStripMenuItem.Click += new System.EventHandler(this.ButtonStartPoll_OnClick);
            // 
            // stopPollingToolStripMenuItem
            // 
            this.stopPollingToolStripMenuItem.Enabled = false;
            this.stopPollingToolStripMenuItem.Name = "stopPollingToolStripMenuItem";
            this.stopPollingToolStripMenuItem.Size = new System.Drawing.Size(302, 26);
            this.stopPollingToolStripMenuItem.Text = "Stop polling";
            this.stopPollingToolStripMenuItem.Click += new System.EventHandler(this.ButtonStopPoll_OnClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(299, 6);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Enabled = false;
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(302, 26);
            this.updateToolStripMenuItem.Text = "Update Highlighted Register";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.ButtonUpdateSelectedValues_OnClick);
            // 
            // updateAllRegistersToolStripMenuItem
            // 
            this.updateAllRegistersToolStripMenuItem.Name = "updateAllRegistersToolStripMenuItem";
            this.updateAllRegistersToolStripMenuItem.Size = new System.Drawing.Size(302, 26);
            this.updateAllRegistersToolStripMenuItem.Text = "Update Selected Registers";
            this.updateAllRegistersToolStripMenuItem.Click += new System.EventHandler(this.ButtonUpdateValues_OnClick);
            // 
            // setRegisterToolStripMenuItem
            // 
            this.setRegisterToolStripMenuItem.Name = "setRegisterToolStripMenuItem";
            this.setRegisterToolStripMenuItem.Size = new System.Drawing.Size(302, 26);
            this.setRegisterToolStripMenuItem.Text = "Write Register";
            this.setRegisterToolStripMenuItem.Click += new System.EventHandler(this.ButtonWriteRegister_OnClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(299, 6);
            // 
            // clearRegisterValuesToolStripMenuItem
            // 
            this.clearRegisterValuesToolStripMenuItem.Name = "clearRegisterValuesToolStripMenuItem";
            this.clearRegisterValuesToolStripMenuItem.Size = new System.Drawing.Size(302, 26);
            this.clearRegisterValuesToolStripMenuItem.Text = "Clear Register Values";
            this.clearRegisterValuesToolStripMenuItem.Click += new System.EventHandler(this.MM_Commands_ClearRegistersValues_OnClick);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.communicationLogToolStripMenuItem,
            this.clearLogsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(58, 24);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // communicationLogToolStripMenuItem
            // 
            this.communicationLogToolStripMenuItem.Name = "communicationLogToolStripMenuItem";
            this.communicationLogToolStripMenuItem.Size = new System.Drawing.Size(239, 26);
            this.communicationLogToolStripMenuItem.Text = "Communication Log";
            this.communicationLogToolStripMenuItem.Click += new System.EventHandler(this.MM_View_CommunicationLog_OnClick);
            // 
            // clearLogsToolStripMenuItem
            // 
            this.clearLogsToolStripMenuItem.Name = "clearLogsToolStripMenuItem";
            this.clearLogsToolStripMenuItem.Size = new System.Drawing.Size(239, 26);
            this.clearLogsToolStripMenuItem.Text = "Clear Logs";
            this.clearLogsToolStripMenuItem.Click += new System.EventHandler(this.MM_View_ClearLogs_OnClick);
            // 
            // projectToolStripMenuItem
            // 
            this.projectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionToolStripMenuItem,
            this.registersToolStripMenuItem,
            this.groupsToolStripMenuItem,
            this.presentationToolStripMenuItem,
            this.loggingToolStripMenuItem});
            this.projectToolStripMenuItem.Name = "projectToolStripMenuItem";
            this.projectToolStripMenuItem.Size = new System.Drawing.Size(75, 24);
            this.projectToolStripMenuItem.Text = "Project";
            // 
            // connectionToolStripMenuItem
            // 
            this.connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
            this.connectionToolStripMenuItem.Size = new System.Drawing.Size(184, 26);
            this.connectionToolStripMenuItem.Text = "Connection";
            this.connectionToolStripMenuItem.Click += new System.EventHandler(this.connectionToolStripMenuItem_Click);
            // 
            // registersToolStripMenuItem
            // 
            this.registersToolStripMenuItem.Name = "registersToolStripMenuItem";
            this.registersToolStripMenuItem.Size = new System.Drawing.Size(184, 26);
            this.registersToolStripMenuItem.Text = "Registers";
            this.registersToolStripMenuItem.Click += new System.EventHandler(this.registersToolStripMenuItem_Click);
            // 
            // groupsToolStripMenuItem
            // 
            this.groupsToolStripMenuItem.Name = "groupsToolStripMenuItem";
            this.groupsToolStripMenuItem.Size = new System.Drawing.Size(184, 26);
            this.groupsToolStripMenuItem.Text = "Groups";
            this.groupsToolStripMenuItem.Click += new System.EventHandler(this.groupsToolStripMenuItem_Click);
            // 
            // presentationToolStripMenuItem
            // 
            this.presentationToolStripMenuItem.Name = "presentationToolStripMenuItem";
            this.presentationToolStripMenuItem.Size = new System.Drawing.Size(184, 26);
            this.presentationToolStripMenuItem.Text = "Presentation";
            this.presentationToolStripMenuItem.Click += new System.EventHandler(this.presentationToolStripMenuItem_Click);
            // 
            // loggingToolStripMenuItem
            // 
            this.loggingToolStripMenuItem.Name = "loggingToolStripMenuItem";
            this.loggingToolStripMenuItem.Size = new System.Drawing.Size(184, 26);
            this.loggingToolStripMenuItem.Text = "Logging";
            this.loggingToolStripMenuItem.Click += new System.EventHandler(this.loggingToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutModbusRTUClientToolStripMenuItem,
            this.registrationToolStripMenuItem,
            this.toolStripMenuItem2,
            this._mmHelp_CheckForUpdate,
            this.revisionHistoryToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(58, 24);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutModbusRTUClientToolStripMenuItem
            // 
            this.aboutModbusRTUClientToolStripMenuItem.Name = "aboutModbusRTUClientToolStripMenuItem";
            this.aboutModbusRTUClientToolStripMenuItem.Size = new System.Drawing.Size(235, 26);
            this.aboutModbusRTUClientToolStripMenuItem.Text = "About MB Client ...";
            this.aboutModbusRTUClientToolStripMenuItem.Click += new System.EventHandler(this.MM_Help_About_OnClick);
            // 
            // registrationToolStripMenuItem
            // 
            this.registrationToolStripMenuItem.Name = "registrationToolStripMenuItem";
            this.registrationToolStripMenuItem.Size = new System.Drawing.Size(235, 26);
            this.registrationToolStripMenuItem.Text = "Registration ...";
            this.registrationToolStripMenuItem.Click += new System.EventHandler(this.MM_Help_Registration_OnClick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(232, 6);
            // 
            // _mmHelp_CheckForUpdate
            // 
            this._mmHelp_CheckForUpdate.Name = "_mmHelp_CheckForUpdate";
            this._mmHelp_CheckForUpdate.Size = new System.Drawing.Size(235, 26);
            this._mmHelp_CheckForUpdate.Text = "Check for Update ...";
            this._mmHelp_CheckForUpdate.Click += new System.EventHandler(this.CheckForUpdate_OnClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._btnOpenProject,
            this._btnSaveProject,
            this.toolStripSeparator5,
            this._btnStartPoll,
            this._btnStopPoll,
            this._btnUpdateSelectedValues,
            this._btnUpdateValues,
            this._btnWriteRegister,
            this._btnClearRegistersValues,
            this.toolStripSeparator4,
            this._btnSetupRtu,
            this._btnSetupRegisters,
            this._btnSetupGroups,
            this._btnSetupPresentation,
            this._btnSetupLogging,
            this.toolStripSeparator3,
            this._btnToggleLog});
            this.toolStrip1.Location = new System.Drawing.Point(0, 28);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1529, 31);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // _btnOpenProject
            // 
            this._btnOpenProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnOpenProject.Image = ((System.Drawing.Image)(resources.GetObject("_btnOpenProject.Image")));
            this._btnOpenProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnOpenProject.Name = "_btnOpenProject";
            this._btnOpenProject.Size = new System.Drawing.Size(29, 28);
            this._btnOpenProject.Text = "Load Project";
            this._btnOpenProject.Click += new System.EventHandler(this.MM_File_OpenProject_OnClick);
            // 
            // _btnSaveProject
            // 
            this._btnSaveProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnSaveProject.Image = ((System.Drawing.Image)(resources.GetObject("_btnSaveProject.Image")));
            this._btnSaveProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnSaveProject.Name = "_btnSaveProject";
            this._btnSaveProject.Size = new System.Drawing.Size(29, 28);
            this._btnSaveProject.Text = "Save Project";
            this._btnSaveProject.Click += new System.EventHandler(this.MM_File_SaveProject_OnClick);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 31);
            // 
            // _btnStartPoll
            // 
            this._btnStartPoll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnStartPoll.Image = ((System.Drawing.Image)(resources.GetObject("_btnStartPoll.Image")));
            this._btnStartPoll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnStartPoll.Name = "_btnStartPoll";
            this._btnStartPoll.Size = new System.Drawing.Size(29, 28);
            this._btnStartPoll.Text = "Start Poll";
            this._btnStartPoll.Click += new System.EventHandler(this.ButtonStartPoll_OnClick);
            // 
            // _btnStopPoll
            // 
            this._btnStopPoll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnStopPoll.Enabled = false;
            this._btnStopPoll.Image = ((System.Drawing.Image)(resources.GetObject("_btnStopPoll.Image")));
            this._btnStopPoll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnStopPoll.Name = "_btnStopPoll";
            this._btnStopPoll.Size = new System.Drawing.Size(29, 28);
            this._btnStopPoll.Text = "Stop Poll";
            this._btnStopPoll.ToolTipText = "Stop polling";
            this._btnStopPoll.Click += new System.EventHandler(this.ButtonStopPoll_OnClick);
            // 
            // _btnUpdateSelectedValues
            // 
            this._btnUpdateSelectedValues.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnUpdateSelectedValues.Enabled = false;
            this._btnUpdateSelectedValues.Image = ((System.Drawing.Image)(resources.GetObject("_btnUpdateSelectedValues.Image")));
            this._btnUpdateSelectedValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnUpdateSelectedValues.Name = "_btnUpdateSelectedValues";
            this._btnUpdateSelectedValues.Size = new System.Drawing.Size(29, 28);
            this._btnUpdateSelectedValues.Text = "Update Highlighted Register";
            this._btnUpdateSelectedValues.Click += new System.EventHandler(this.ButtonUpdateSelectedValues_OnClick);
            // 
            // _btnUpdateValues
            // 
            this._btnUpdateValues.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnUpdateValues.Image = ((System.Drawing.Image)(resources.GetObject("_btnUpdateValues.Image")));
            this._btnUpdateValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnUpdateValues.Name = "_btnUpdateValues";
            this._btnUpdateValues.Size = new System.Drawing.Size(29, 28);
            this._btnUpdateValues.Text = "Update Selected Registers";
            this._btnUpdateValues.Click += new System.EventHandler(this.ButtonUpdateValues_OnClick);
            // 
            // _btnWriteRegister
            // 
            this._btnWriteRegister.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnWriteRegister.Image = ((System.Drawing.Image)(resources.GetObject("_btnWriteRegister.Image")));
            this._btnWriteRegister.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnWriteRegister.Name = "_btnWriteRegister";
            this._btnWriteRegister.Size = new System.Drawing.Size(29, 28);
            this._btnWriteRegister.Text = "Write Register";
            this._btnWriteRegister.Click += new System.EventHandler(this.ButtonWriteRegister_OnClick);
            // 
            // _btnClearRegistersValues
            // 
            this._btnClearRegistersValues.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnClearRegistersValues.Image = ((System.Drawing.Image)(resources.GetObject("_btnClearRegistersValues.Image")));
            this._btnClearRegistersValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnClearRegistersValues.Name = "_btnClearRegistersValues";
            this._btnClearRegistersValues.Size = new System.Drawing.Size(29, 28);
            this._btnClearRegistersValues.Text = "Clear Register Values";
            this._btnClearRegistersValues.Click += new System.EventHandler(this.MM_Commands_ClearRegistersValues_OnClick);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // _btnSetupRtu
            // 
            this._btnSetupRtu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnSetupRtu.Image = ((System.Drawing.Image)(resources.GetObject("_btnSetupRtu.Image")));
            this._btnSetupRtu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnSetupRtu.Name = "_btnSetupRtu";
            this._btnSetupRtu.Size = new System.Drawing.Size(29, 28);
            this._btnSetupRtu.Text = "Connection";
            this._btnSetupRtu.Click += new System.EventHandler(this.ButtonSetupRTU_OnClick);
            // 
            // _btnSetupRegisters
            // 
            this._btnSetupRegisters.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnSetupRegisters.Image = ((System.Drawing.Image)(resources.GetObject("_btnSetupRegisters.Image")));
            this._btnSetupRegisters.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnSetupRegisters.Name = "_btnSetupRegisters";
            this._btnSetupRegisters.Size = new System.Drawing.Size(29, 28);
            this._btnSetupRegisters.Text = "Registers";
            this._btnSetupRegisters.Click += new System.EventHandler(this.ButtonSetupRegisters_OnClick);
            // 
            // _btnSetupGroups
            // 
            this._btnSetupGroups.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnSetupGroups.Image = ((System.Drawing.Image)(resources.GetObject("_btnSetupGroups.Image")));
            this._btnSetupGroups.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnSetupGroups.Name = "_btnSetupGroups";
            this._btnSetupGroups.Size = new System.Drawing.Size(29, 28);
            this._btnSetupGroups.Text = "Groups";
            this._btnSetupGroups.Click += new System.EventHandler(this._btnSetupGroups_Click);
            // 
            // _btnSetupPresentation
            // 
            this._btnSetupPresentation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnSetupPresentation.Image = ((System.Drawing.Image)(resources.GetObject("_btnSetupPresentation.Image")));
            this._btnSetupPresentation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnSetupPresentation.Name = "_btnSetupPresentation";
            this._btnSetupPresentation.Size = new System.Drawing.Size(29, 28);
            this._btnSetupPresentation.Text = "Presentation";
            this._btnSetupPresentation.Click += new System.EventHandler(this._btnSetupPresentation_Click);
            // 
            // _btnSetupLogging
            // 
            this._btnSetupLogging.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnSetupLogging.Image = ((System.Drawing.Image)(resources.GetObject("_btnSetupLogging.Image")));
            this._btnSetupLogging.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnSetupLogging.Name = "_btnSetupLogging";
            this._btnSetupLogging.Size = new System.Drawing.Size(29, 28);
            this._btnSetupLogging.Text = "Logging";
            this._btnSetupLogging.Click += new System.EventHandler(this._btnSetupLogging_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // _btnToggleLog
            // 
            this._btnToggleLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnToggleLog.Image = ((System.Drawing.Image)(resources.GetObject("_btnToggleLog.Image")));
            this._btnToggleLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnToggleLog.Name = "_btnToggleLog";
            this._btnToggleLog.Size = new System.Drawing.Size(29, 28);
            this._btnToggleLog.Text = "Show Command Log";
            this._btnToggleLog.ToolTipText = "Show Communication Log";
            this._btnToggleLog.Click += new System.EventHandler(this.ButtonToggleLog_OnClick);
            // 
            // _ctrlSplitHorizontal
            // 
            this._ctrlSplitHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrlSplitHorizontal.Location = new System.Drawing.Point(0, 59);
            this._ctrlSplitHorizontal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlSplitHorizontal.Name = "_ctrlSplitHorizontal";
            this._ctrlSplitHorizontal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // _ctrlSplitHorizontal.Panel1
            // 
            this._ctrlSplitHorizontal.Panel1.Controls.Add(this._ctrlRegistersDisplay);
            // 
            // _ctrlSplitHorizontal.Panel2
            // 
            this._ctrlSplitHorizontal.Panel2.Controls.Add(this._ctrlCommandsLog);
            this._ctrlSplitHorizontal.Panel2.Controls.Add(this.panel1);
            this._ctrlSplitHorizontal.Size = new System.Drawing.Size(1529, 754);
            this._ctrlSplitHorizontal.SplitterDistance = 477;
            this._ctrlSplitHorizontal.SplitterWidth = 5;
            this._ctrlSplitHorizontal.TabIndex = 13;
            // 
            // _ctrlRegistersDisplay
            // 
            this._ctrlRegistersDisplay.CheckBoxes = true;
            this._ctrlRegistersDisplay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this._ctrlRegistersDisplay.ContextMenuStrip = this.contextMenuStrip1;
            this._ctrlRegistersDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrlRegistersDisplay.FullRowSelect = true;
            this._ctrlRegistersDisplay.HideSelection = false;
            this._ctrlRegistersDisplay.Location = new System.Drawing.Point(0, 0);
            this._ctrlRegistersDisplay.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlRegistersDisplay.Name = "_ctrlRegistersDisplay";
            this._ctrlRegistersDisplay.Size = new System.Drawing.Size(1529, 477);
            this._ctrlRegistersDisplay.TabIndex = 0;
            this._ctrlRegistersDisplay.UseCompatibleStateImageBehavior = false;
            this._ctrlRegistersDisplay.View = System.Windows.Forms.View.Details;
            this._ctrlRegistersDisplay.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.RegistersDisplay_OnColumnClick);
            this._ctrlRegistersDisplay.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.RegistersDisplay_OnItemCheck);
            this._ctrlRegistersDisplay.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.RegistersDisplay_OnItemChecked);
            this._ctrlRegistersDisplay.SelectedIndexChanged += new System.EventHandler(this.ListRegisters_OnSelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Alias (name)";
            this.columnHeader1.Width = 96;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Register Address";
            this.columnHeader2.Width = 128;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Value";
            this.columnHeader3.Width = 150;
            // 
            // _ctrlCommandsLog
            // 
            this._ctrlCommandsLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrlCommandsLog.Location = new System.Drawing.Point(0, 25);
            this._ctrlCommandsLog.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlCommandsLog.Multiline = true;
            this._ctrlCommandsLog.Name = "_ctrlCommandsLog";
            this._ctrlCommandsLog.ReadOnly = true;
            this._ctrlCommandsLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._ctrlCommandsLog.Size = new System.Drawing.Size(1529, 247);
            this._ctrlCommandsLog.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel1.Controls.Add(this.btnPin);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1529, 25);
            this.panel1.TabIndex = 3;
            // 
            // btnPin
            // 
            this.btnPin.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPin.FlatAppearance.BorderSize = 0;
            this.btnPin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPin.Image = global::ModbusRTUClient.Properties.Resources.pin1;
            this.btnPin.Location = new System.Drawing.Point(1504, 0);
            this.btnPin.Name = "btnPin";
            this.btnPin.Size = new System.Drawing.Size(25, 25);
            this.btnPin.TabIndex = 0;
            this.btnPin.UseVisualStyleBackColor = true;
            this.btnPin.Click += new System.EventHandler(this.ButtonPin_Click);
            // 
            // revisionHistoryToolStripMenuItem
            // 
            this.revisionHistoryToolStripMenuItem.Name = "revisionHistoryToolStripMenuItem";
            this.revisionHistoryToolStripMenuItem.Size = new System.Drawing.Size(235, 26);
            this.revisionHistoryToolStripMenuItem.Text = "Revision History ...";
            this.revisionHistoryToolStripMenuItem.Click += new System.EventHandler(this.MM_Help_RevisionHistory_OnClick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1529, 839);
            this.Controls.Add(this._ctrlSplitHorizontal);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this._ctrlStatusLine);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FormMain";
            this.Text = "MB Client";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.OnLoad);
            this.contextMenuStrip1.ResumeLayout(false);
            this._ctrlStatusLine.ResumeLayout(false);
            this._ctrlStatusLine.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this._ctrlSplitHorizontal.Panel1.ResumeLayout(false);
            this._ctrlSplitHorizontal.Panel2.ResumeLayout(false);
            this._ctrlSplitHorizontal.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlSplitHorizontal)).EndInit();
            this._ctrlSplitHorizontal.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem updateAllRegistersToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem clearRegisterValuesToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selectAllHighlightedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem unselectAllHighlightedToolStripMenuItem;
		private System.Windows.Forms.StatusStrip _ctrlStatusLine;
		private System.Windows.Forms.ToolStripStatusLabel _ctrlStatusBar;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuOpenProject;
		private System.Windows.Forms.ToolStripMenuItem menuSaveProject;
		private System.Windows.Forms.ToolStripMenuItem menuSaveProjectAs;
		private System.Windows.Forms.ToolStripMenuItem closeProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem recentProjectsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem portScannerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem quickReadToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem debugLogFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem mBSimulatorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem wiPOM20ToolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem commandsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem startPollingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem stopPollingToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem updateAllRegistersToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem setRegisterToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem clearRegisterValuesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem communicationLogToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clearLogsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem projectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem connectionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem registersToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem groupsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem presentationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loggingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutModbusRTUClientToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem registrationToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem _mmHelp_CheckForUpdate;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton _btnOpenProject;
		private System.Windows.Forms.ToolStripButton _btnSaveProject;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton _btnStartPoll;
		private System.Windows.Forms.ToolStripButton _btnStopPoll;
		private System.Windows.Forms.ToolStripButton _btnUpdateSelectedValues;
		private System.Windows.Forms.ToolStripButton _btnUpdateValues;
		private System.Windows.Forms.ToolStripButton _btnWriteRegister;
		private System.Windows.Forms.ToolStripButton _btnClearRegistersValues;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton _btnSetupRtu;
		private System.Windows.Forms.ToolStripButton _btnSetupRegisters;
		private System.Windows.Forms.ToolStripButton _btnSetupGroups;
		private System.Windows.Forms.ToolStripButton _btnSetupPresentation;
		private System.Windows.Forms.ToolStripButton _btnSetupLogging;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton _btnToggleLog;
		private System.Windows.Forms.SplitContainer _ctrlSplitHorizontal;
		private ModbusRTUClient.ListViewNF _ctrlRegistersDisplay;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.TextBox _ctrlCommandsLog;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnPin;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolStripMenuItem revisionHistoryToolStripMenuItem;
	}
}
