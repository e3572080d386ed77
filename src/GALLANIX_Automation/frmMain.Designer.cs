namespace GALLANIX_Automation
{
	public partial class frmMain
	{
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.panFullScreenCamera = new System.Windows.Forms.Panel();
			this.picFullScreenCamera = new System.Windows.Forms.PictureBox();
			this.panReg = new System.Windows.Forms.Panel();
			this.panBlank = new System.Windows.Forms.Panel();
			this.panLight = new System.Windows.Forms.Panel();
			this.panHVAC = new System.Windows.Forms.Panel();
			this.panMusic = new System.Windows.Forms.Panel();
			this.panSecurity = new System.Windows.Forms.Panel();
			this.panMacro = new System.Windows.Forms.Panel();
			this.panShade = new System.Windows.Forms.Panel();
			this.panCamera = new System.Windows.Forms.Panel();
			this.panService = new System.Windows.Forms.Panel();
			this.panPumps = new System.Windows.Forms.Panel();
			this.picLogoOfSmartRENVETO = new System.Windows.Forms.PictureBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblCurDateTime = new System.Windows.Forms.Label();
			this.lblLocalIP = new System.Windows.Forms.Label();
			this.panLine1 = new System.Windows.Forms.Panel();
			this.picPreviousPageInSystem = new System.Windows.Forms.PictureBox();
			this.picSystem1 = new System.Windows.Forms.PictureBox();
			this.lblSystem1 = new System.Windows.Forms.Label();
			this.lblSystem1ID = new System.Windows.Forms.Label();
			this.picSystem2 = new System.Windows.Forms.PictureBox();
			this.lblSystem2 = new System.Windows.Forms.Label();
			this.lblSystem2ID = new System.Windows.Forms.Label();
			this.picSystem3 = new System.Windows.Forms.PictureBox();
			this.lblSystem3 = new System.Windows.Forms.Label();
			this.lblSystem3ID = new System.Windows.Forms.Label();
			this.picSystem4 = new System.Windows.Forms.PictureBox();
			this.lblSystem4 = new System.Windows.Forms.Label();
			this.lblSystem4ID = new System.Windows.Forms.Label();
			this.picSystem5 = new System.Windows.Forms.PictureBox();
			this.lblSystem5 = new System.Windows.Forms.Label();
			this.lblSystem5ID = new System.Windows.Forms.Label();
			this.picSystem6 = new System.Windows.Forms.PictureBox();
			this.lblSystem6 = new System.Windows.Forms.Label();
			this.lblSystem6ID = new System.Windows.Forms.Label();
			this.picNextPageInSystem = new System.Windows.Forms.PictureBox();
			this.lblPageOfSystem = new System.Windows.Forms.Label();
			this.panLine2 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.picPreviousFloorInLight = new System.Windows.Forms.PictureBox();
			this.cboFloorOfLight = new System.Windows.Forms.ComboBox();
			this.picNextFloorInLight = new System.Windows.Forms.PictureBox();
			this.btnLightAllOn = new System.Windows.Forms.Button();
			this.btnLight75Perecnt = new System.Windows.Forms.Button();
			this.btnLight50Percent = new System.Windows.Forms.Button();
			this.btnLight30Percent = new System.Windows.Forms.Button();
			this.btnLightAllOff = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.btnLevelMinus = new System.Windows.Forms.Button();
			this.lblLevel = new System.Windows.Forms.Label();
			this.btnLevelPlus = new System.Windows.Forms.Button();
			this.btnExceCurLevel = new System.Windows.Forms.Button();
			this.scrollbarLight = new System.Windows.Forms.VScrollBar();
			this.lblResultOfLight = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.picPreviousFloorInAC = new System.Windows.Forms.PictureBox();
			this.cboFloorOfHVAC = new System.Windows.Forms.ComboBox();
			this.picNextFloorInAC = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.picCoolDown = new System.Windows.Forms.PictureBox();
			this.cboCooTemp = new System.Windows.Forms.ComboBox();
			this.picCoolUp = new System.Windows.Forms.PictureBox();
			this.lblUnitOfTemp1 = new System.Windows.Forms.Label();
			this.btnExecuteCool = new System.Windows.Forms.Button();
			this.lblHeat = new System.Windows.Forms.Label();
			this.picHeatDown = new System.Windows.Forms.PictureBox();
			this.cboHeatTemp = new System.Windows.Forms.ComboBox();
			this.picHeatUp = new System.Windows.Forms.PictureBox();
			this.lblUnitOfTemp2 = new System.Windows.Forms.Label();
			this.btnExecuteHeat = new System.Windows.Forms.Button();
			this.btnAllACOff = new System.Windows.Forms.Button();
			this.lblResultOfAC = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.picPreviousZoneInMusic = new System.Windows.Forms.PictureBox();
			this.cboZoneInMusic = new System.Windows.Forms.ComboBox();
			this.picNextZoneInMusic = new System.Windows.Forms.PictureBox();
			this.label13 = new System.Windows.Forms.Label();
			this.picPreviousPageOfSource = new System.Windows.Forms.PictureBox();
			this.btnSource1 = new System.Windows.Forms.Button();
			this.btnSource2 = new System.Windows.Forms.Button();
			this.btnSource3 = new System.Windows.Forms.Button();
			this.btnSource4 = new System.Windows.Forms.Button();
			this.picNextPageOfSource = new System.Windows.Forms.PictureBox();
			this.lblPageOfMusicSource = new System.Windows.Forms.Label();
			this.lblTitleOfZonePower = new System.Windows.Forms.Label();
			this.lblZonePower = new System.Windows.Forms.Label();
			this.lblTitleOfSource = new System.Windows.Forms.Label();
			this.lblCurSource = new System.Windows.Forms.Label();
			this.lblTitleOfPlayStatus = new System.Windows.Forms.Label();
			this.lblPlayStatus = new System.Windows.Forms.Label();
			this.lblTitleOfTrack = new System.Windows.Forms.Label();
			this.lblTrackNo = new System.Windows.Forms.Label();
			this.lblTitleOfSong = new System.Windows.Forms.Label();
			this.lblSongName = new System.Windows.Forms.Label();
			this.lblTitleOfSinger = new System.Windows.Forms.Label();
			this.lblSinger = new System.Windows.Forms.Label();
			this.lblTitelOfAlbum = new System.Windows.Forms.Label();
			this.lblAlbum = new System.Windows.Forms.Label();
			this.lblTitleOfDuration = new System.Windows.Forms.Label();
			this.lblCurPlayingTime = new System.Windows.Forms.Label();
			this.probarDuration = new System.Windows.Forms.ProgressBar();
			this.lblDuration = new System.Windows.Forms.Label();
			this.picPREVSong = new System.Windows.Forms.PictureBox();
			this.picPlayPause = new System.Windows.Forms.PictureBox();
			this.picNextSong = new System.Windows.Forms.PictureBox();
			this.picMusicPowerOff = new System.Windows.Forms.PictureBox();
			this.lblVOLTitle = new System.Windows.Forms.Label();
			this.btnVOLMinus = new System.Windows.Forms.Button();
			this.btnVOLPlus = new System.Windows.Forms.Button();
			this.lblVOL = new System.Windows.Forms.Label();
			this.scrVOL = new System.Windows.Forms.VScrollBar();
			this.btnMusicAllOff = new System.Windows.Forms.Button();
			this.lblMusicStatus = new System.Windows.Forms.Label();
			this.lblResultOfMusic = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.picPrevPageOfSecurity = new System.Windows.Forms.PictureBox();
			this.picSecurity1 = new System.Windows.Forms.PictureBox();
			this.lblSecurity1 = new System.Windows.Forms.Label();
			this.lblSecurity1ID = new System.Windows.Forms.Label();
			this.picSecurity2 = new System.Windows.Forms.PictureBox();
			this.lblSecurity2 = new System.Windows.Forms.Label();
			this.lblSecurity2ID = new System.Windows.Forms.Label();
			this.picSecurity3 = new System.Windows.Forms.PictureBox();
			this.lblSecurity3 = new System.Windows.Forms.Label();
			this.lblSecurity3ID = new System.Windows.Forms.Label();
			this.picSecurity4 = new System.Windows.Forms.PictureBox();
			this.lblSecurity4 = new System.Windows.Forms.Label();
			this.lblSecurity4ID = new System.Windows.Forms.Label();
			this.picSecurity5 = new System.Windows.Forms.PictureBox();
			this.lblSecurity5 = new System.Windows.Forms.Label();
			this.lblSecurity5ID = new System.Windows.Forms.Label();
			this.picSecurity6 = new System.Windows.Forms.PictureBox();
			this.lblSecurity6 = new System.Windows.Forms.Label();
			this.lblSecurity6ID = new System.Windows.Forms.Label();
			this.picNextPageOfSecurity = new System.Windows.Forms.PictureBox();
			this.lblCuPageOfSecurity = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.lblCurSecurityMode = new System.Windows.Forms.Label();
			this.lblEnterPassword = new System.Windows.Forms.Label();
			this.panPassword = new System.Windows.Forms.Panel();
			this.txtPasswordOfSecurity = new System.Windows.Forms.TextBox();
			this.btnNo1 = new System.Windows.Forms.Button();
			this.btnNo2 = new System.Windows.Forms.Button();
			this.btnNo3 = new System.Windows.Forms.Button();
			this.btnNo4 = new System.Windows.Forms.Button();
			this.btnNo5 = new System.Windows.Forms.Button();
			this.btnNo6 = new System.Windows.Forms.Button();
			this.btnNo7 = new System.Windows.Forms.Button();
			this.btnNo8 = new System.Windows.Forms.Button();
			this.btnNo9 = new System.Windows.Forms.Button();
			this.btnBackSpace = new System.Windows.Forms.Button();
			this.btnNo0 = new System.Windows.Forms.Button();
			this.btnClearPassword = new System.Windows.Forms.Button();
			this.panSecurityConfirm = new System.Windows.Forms.Panel();
			this.label37 = new System.Windows.Forms.Label();
			this.btnConfirmSecurity = new System.Windows.Forms.Button();
			this.lblResultOfSecurity = new System.Windows.Forms.Label();
			this.picPREVPageOfMacro = new System.Windows.Forms.PictureBox();
			this.picMacro1 = new System.Windows.Forms.PictureBox();
			this.lblMacro1 = new System.Windows.Forms.Label();
			this.lblMacroID1 = new System.Windows.Forms.Label();
			this.picMacro2 = new System.Windows.Forms.PictureBox();
			this.lblMacro2 = new System.Windows.Forms.Label();
			this.lblMacroID2 = new System.Windows.Forms.Label();
			this.picMacro3 = new System.Windows.Forms.PictureBox();
			this.lblMacro3 = new System.Windows.Forms.Label();
			this.lblMacroID3 = new System.Windows.Forms.Label();
			this.picMacro4 = new System.Windows.Forms.PictureBox();
			this.lblMacro4 = new System.Windows.Forms.Label();
			this.lblMacroID4 = new System.Windows.Forms.Label();
			this.picMacro5 = new System.Windows.Forms.PictureBox();
			this.lblMacro5 = new System.Windows.Forms.Label();
			this.lblMacroID5 = new System.Windows.Forms.Label();
			this.picMacro6 = new System.Windows.Forms.PictureBox();
			this.lblMacro6 = new System.Windows.Forms.Label();
			this.lblMacroID6 = new System.Windows.Forms.Label();
			this.picNextPageOfMacro = new System.Windows.Forms.PictureBox();
			this.lblPageOfMacro = new System.Windows.Forms.Label();
			this.lblResultOfMacro = new System.Windows.Forms.Label();
			this.lblTitleOfShade = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.picPREVFloorInShade = new System.Windows.Forms.PictureBox();
			this.cboFloorOfShade = new System.Windows.Forms.ComboBox();
			this.picNextFloorInShade = new System.Windows.Forms.PictureBox();
			this.picShadeOpen = new System.Windows.Forms.PictureBox();
			this.lblShadeOpen = new System.Windows.Forms.Label();
			this.picShadeClose = new System.Windows.Forms.PictureBox();
			this.lblShadeClose = new System.Windows.Forms.Label();
			this.picShadeStop = new System.Windows.Forms.PictureBox();
			this.lblShadeStop = new System.Windows.Forms.Label();
			this.lblResultOfShade = new System.Windows.Forms.Label();
			this.lblTitleOfCamera = new System.Windows.Forms.Label();
			this.picPREVCamera = new System.Windows.Forms.PictureBox();
			this.panCameraFrame1 = new System.Windows.Forms.Panel();
			this.picCamera1 = new System.Windows.Forms.PictureBox();
			this.lblCameraName1 = new System.Windows.Forms.Label();
			this.panCameraFrame2 = new System.Windows.Forms.Panel();
			this.picCamera2 = new System.Windows.Forms.PictureBox();
			this.lblCameraName2 = new System.Windows.Forms.Label();
			this.picNextCamera = new System.Windows.Forms.PictureBox();
			this.lblCurPageNoOfCamera = new System.Windows.Forms.Label();
			this.lblTitleOfService = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.picPREVService = new System.Windows.Forms.PictureBox();
			this.cboService = new System.Windows.Forms.ComboBox();
			this.picNextService = new System.Windows.Forms.PictureBox();
			this.btnRequest = new System.Windows.Forms.Button();
			this.lblResultOfService = new System.Windows.Forms.Label();
			this.lblTitleOfPump = new System.Windows.Forms.Label();
			this.picPREVPageInPump = new System.Windows.Forms.PictureBox();
			this.label16 = new System.Windows.Forms.Label();
			this.picPump1 = new System.Windows.Forms.PictureBox();
			this.lblPump1 = new System.Windows.Forms.Label();
			this.picPumpStatus1 = new System.Windows.Forms.PictureBox();
			this.lblPumpStatus1 = new System.Windows.Forms.Label();
			this.picPump2 = new System.Windows.Forms.PictureBox();
			this.lblPump2 = new System.Windows.Forms.Label();
			this.picPumpStatus2 = new System.Windows.Forms.PictureBox();
			this.lblPumpStatus2 = new System.Windows.Forms.Label();
			this.picPump3 = new System.Windows.Forms.PictureBox();
			this.lblPump3 = new System.Windows.Forms.Label();
			this.picPumpStatus3 = new System.Windows.Forms.PictureBox();
			this.lblPumpStatus3 = new System.Windows.Forms.Label();
			this.picPump4 = new System.Windows.Forms.PictureBox();
			this.lblPump4 = new System.Windows.Forms.Label();
			this.picPumpStatus4 = new System.Windows.Forms.PictureBox();
			this.lblPumpStatus4 = new System.Windows.Forms.Label();
			this.picNextPageInPump = new System.Windows.Forms.PictureBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.lblMachineCode = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.txtLicense = new System.Windows.Forms.TextBox();
			this.btnRegister = new System.Windows.Forms.Button();
			this.lblHint = new System.Windows.Forms.Label();
			this.timeCurDateTime = new System.Windows.Forms.Timer();
			this.panFullScreenCamera.SuspendLayout();
			this.panReg.SuspendLayout();
			this.panLight.SuspendLayout();
			this.panHVAC.SuspendLayout();
			this.panMusic.SuspendLayout();
			this.panSecurity.SuspendLayout();
			this.panMacro.SuspendLayout();
			this.panShade.SuspendLayout();
			this.panCamera.SuspendLayout();
			this.panService.SuspendLayout();
			this.panPumps.SuspendLayout();
			this.panPassword.SuspendLayout();
			this.panSecurityConfirm.SuspendLayout();
			this.panCameraFrame1.SuspendLayout();
			this.panCameraFrame2.SuspendLayout();
			this.SuspendLayout();
			//
			// panFullScreenCamera
			//
			this.panFullScreenCamera.Controls.Add(this.picFullScreenCamera);
			this.panFullScreenCamera.Location = new System.Drawing.Point(0, 0);
			this.panFullScreenCamera.Name = "panFullScreenCamera";
			this.panFullScreenCamera.Size = new System.Drawing.Size(800, 480);
			this.panFullScreenCamera.Visible = false;
			//
			// picFullScreenCamera
			//
			this.picFullScreenCamera.Location = new System.Drawing.Point(0, 0);
			this.picFullScreenCamera.Name = "picFullScreenCamera";
			this.picFullScreenCamera.Size = new System.Drawing.Size(800, 480);
			this.picFullScreenCamera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			//
			// panReg
			//
			this.panReg.Controls.Add(this.label5);
			this.panReg.Controls.Add(this.label15);
			this.panReg.Controls.Add(this.label19);
			this.panReg.Controls.Add(this.label20);
			this.panReg.Controls.Add(this.label21);
			this.panReg.Controls.Add(this.label22);
			this.panReg.Controls.Add(this.label23);
			this.panReg.Controls.Add(this.label24);
			this.panReg.Controls.Add(this.label25);
			this.panReg.Controls.Add(this.label9);
			this.panReg.Controls.Add(this.lblMachineCode);
			this.panReg.Controls.Add(this.label14);
			this.panReg.Controls.Add(this.txtLicense);
			this.panReg.Controls.Add(this.btnRegister);
			this.panReg.Controls.Add(this.lblHint);
			this.panReg.Location = new System.Drawing.Point(0, 62);
			this.panReg.Name = "panReg";
			this.panReg.Size = new System.Drawing.Size(800, 418);
			//
			// panBlank
			//
			this.panBlank.Location = new System.Drawing.Point(0, 62);
			this.panBlank.Name = "panBlank";
			this.panBlank.Size = new System.Drawing.Size(800, 418);
			//
			// panLight
			//
			this.panLight.Controls.Add(this.label1);
			this.panLight.Controls.Add(this.label6);
			this.panLight.Controls.Add(this.picPreviousFloorInLight);
			this.panLight.Controls.Add(this.cboFloorOfLight);
			this.panLight.Controls.Add(this.picNextFloorInLight);
			this.panLight.Controls.Add(this.btnLightAllOn);
			this.panLight.Controls.Add(this.btnLight75Perecnt);
			this.panLight.Controls.Add(this.btnLight50Percent);
			this.panLight.Controls.Add(this.btnLight30Percent);
			this.panLight.Controls.Add(this.btnLightAllOff);
			this.panLight.Controls.Add(this.label3);
			this.panLight.Controls.Add(this.btnLevelMinus);
			this.panLight.Controls.Add(this.lblLevel);
			this.panLight.Controls.Add(this.btnLevelPlus);
			this.panLight.Controls.Add(this.btnExceCurLevel);
			this.panLight.Controls.Add(this.scrollbarLight);
			this.panLight.Controls.Add(this.lblResultOfLight);
			this.panLight.Location = new System.Drawing.Point(0, 152);
			this.panLight.Name = "panLight";
			this.panLight.Size = new System.Drawing.Size(800, 328);
			//
			// panHVAC
			//
			this.panHVAC.Controls.Add(this.label7);
			this.panHVAC.Controls.Add(this.label10);
			this.panHVAC.Controls.Add(this.picPreviousFloorInAC);
			this.panHVAC.Controls.Add(this.cboFloorOfHVAC);
			this.panHVAC.Controls.Add(this.picNextFloorInAC);
			this.panHVAC.Controls.Add(this.label2);
			this.panHVAC.Controls.Add(this.picCoolDown);
			this.panHVAC.Controls.Add(this.cboCooTemp);
			this.panHVAC.Controls.Add(this.picCoolUp);
			this.panHVAC.Controls.Add(this.lblUnitOfTemp1);
			this.panHVAC.Controls.Add(this.btnExecuteCool);
			this.panHVAC.Controls.Add(this.lblHeat);
			this.panHVAC.Controls.Add(this.picHeatDown);
			this.panHVAC.Controls.Add(this.cboHeatTemp);
			this.panHVAC.Controls.Add(this.picHeatUp);
			this.panHVAC.Controls.Add(this.lblUnitOfTemp2);
			this.panHVAC.Controls.Add(this.btnExecuteHeat);
			this.panHVAC.Controls.Add(this.btnAllACOff);
			this.panHVAC.Controls.Add(this.lblResultOfAC);
			this.panHVAC.Location = new System.Drawing.Point(0, 152);
			this.panHVAC.Name = "panHVAC";
			this.panHVAC.Size = new System.Drawing.Size(800, 328);
			//
			// panMusic
			//
			this.panMusic.Controls.Add(this.label11);
			this.panMusic.Controls.Add(this.label12);
			this.panMusic.Controls.Add(this.picPreviousZoneInMusic);
			this.panMusic.Controls.Add(this.cboZoneInMusic);
			this.panMusic.Controls.Add(this.picNextZoneInMusic);
			this.panMusic.Controls.Add(this.label13);
			this.panMusic.Controls.Add(this.picPreviousPageOfSource);
			this.panMusic.Controls.Add(this.btnSource1);
			this.panMusic.Controls.Add(this.btnSource2);
			this.panMusic.Controls.Add(this.btnSource3);
			this.panMusic.Controls.Add(this.btnSource4);
			this.panMusic.Controls.Add(this.picNextPageOfSource);
			this.panMusic.Controls.Add(this.lblPageOfMusicSource);
			this.panMusic.Controls.Add(this.lblTitleOfZonePower);
			this.panMusic.Controls.Add(this.lblZonePower);
			this.panMusic.Controls.Add(this.lblTitleOfSource);
			this.panMusic.Controls.Add(this.lblCurSource);
			this.panMusic.Controls.Add(this.lblTitleOfPlayStatus);
			this.panMusic.Controls.Add(this.lblPlayStatus);
			this.panMusic.Controls.Add(this.lblTitleOfTrack);
			this.panMusic.Controls.Add(this.lblTrackNo);
			this.panMusic.Controls.Add(this.lblTitleOfSong);
			this.panMusic.Controls.Add(this.lblSongName);
			this.panMusic.Controls.Add(this.lblTitleOfSinger);
			this.panMusic.Controls.Add(this.lblSinger);
			this.panMusic.Controls.Add(this.lblTitelOfAlbum);
			this.panMusic.Controls.Add(this.lblAlbum);
			this.panMusic.Controls.Add(this.lblTitleOfDuration);
			this.panMusic.Controls.Add(this.lblCurPlayingTime);
			this.panMusic.Controls.Add(this.probarDuration);
			this.panMusic.Controls.Add(this.lblDuration);
			this.panMusic.Controls.Add(this.picPREVSong);
			this.panMusic.Controls.Add(this.picPlayPause);
			this.panMusic.Controls.Add(this.picNextSong);
			this.panMusic.Controls.Add(this.picMusicPowerOff);
			this.panMusic.Controls.Add(this.lblVOLTitle);
			this.panMusic.Controls.Add(this.btnVOLMinus);
			this.panMusic.Controls.Add(this.btnVOLPlus);
			this.panMusic.Controls.Add(this.lblVOL);
			this.panMusic.Controls.Add(this.scrVOL);
			this.panMusic.Controls.Add(this.btnMusicAllOff);
			this.panMusic.Controls.Add(this.lblMusicStatus);
			this.panMusic.Controls.Add(this.lblResultOfMusic);
			this.panMusic.Location = new System.Drawing.Point(0, 152);
			this.panMusic.Name = "panMusic";
			this.panMusic.Size = new System.Drawing.Size(800, 328);
			//
			// panSecurity
			//
			this.panSecurity.Controls.Add(this.label40);
			this.panSecurity.Controls.Add(this.picPrevPageOfSecurity);
			this.panSecurity.Controls.Add(this.picSecurity1);
			this.panSecurity.Controls.Add(this.lblSecurity1);
			this.panSecurity.Controls.Add(this.lblSecurity1ID);
			this.panSecurity.Controls.Add(this.picSecurity2);
			this.panSecurity.Controls.Add(this.lblSecurity2);
			this.panSecurity.Controls.Add(this.lblSecurity2ID);
			this.panSecurity.Controls.Add(this.picSecurity3);
			this.panSecurity.Controls.Add(this.lblSecurity3);
			this.panSecurity.Controls.Add(this.lblSecurity3ID);
			this.panSecurity.Controls.Add(this.picSecurity4);
			this.panSecurity.Controls.Add(this.lblSecurity4);
			this.panSecurity.Controls.Add(this.lblSecurity4ID);
			this.panSecurity.Controls.Add(this.picSecurity5);
			this.panSecurity.Controls.Add(this.lblSecurity5);
			this.panSecurity.Controls.Add(this.lblSecurity5ID);
			this.panSecurity.Controls.Add(this.picSecurity6);
			this.panSecurity.Controls.Add(this.lblSecurity6);
			this.panSecurity.Controls.Add(this.lblSecurity6ID);
			this.panSecurity.Controls.Add(this.picNextPageOfSecurity);
			this.panSecurity.Controls.Add(this.lblCuPageOfSecurity);
			this.panSecurity.Controls.Add(this.label18);
			this.panSecurity.Controls.Add(this.lblCurSecurityMode);
			this.panSecurity.Controls.Add(this.lblEnterPassword);
			this.panSecurity.Controls.Add(this.panPassword);
			this.panSecurity.Controls.Add(this.panSecurityConfirm);
			this.panSecurity.Controls.Add(this.lblResultOfSecurity);
			this.panSecurity.Location = new System.Drawing.Point(0, 152);
			this.panSecurity.Name = "panSecurity";
			this.panSecurity.Size = new System.Drawing.Size(800, 328);
			//
			// panMacro
			//
			this.panMacro.Controls.Add(this.picPREVPageOfMacro);
			this.panMacro.Controls.Add(this.picMacro1);
			this.panMacro.Controls.Add(this.lblMacro1);
			this.panMacro.Controls.Add(this.lblMacroID1);
			this.panMacro.Controls.Add(this.picMacro2);
			this.panMacro.Controls.Add(this.lblMacro2);
			this.panMacro.Controls.Add(this.lblMacroID2);
			this.panMacro.Controls.Add(this.picMacro3);
			this.panMacro.Controls.Add(this.lblMacro3);
			this.panMacro.Controls.Add(this.lblMacroID3);
			this.panMacro.Controls.Add(this.picMacro4);
			this.panMacro.Controls.Add(this.lblMacro4);
			this.panMacro.Controls.Add(this.lblMacroID4);
			this.panMacro.Controls.Add(this.picMacro5);
			this.panMacro.Controls.Add(this.lblMacro5);
			this.panMacro.Controls.Add(this.lblMacroID5);
			this.panMacro.Controls.Add(this.picMacro6);
			this.panMacro.Controls.Add(this.lblMacro6);
			this.panMacro.Controls.Add(this.lblMacroID6);
			this.panMacro.Controls.Add(this.picNextPageOfMacro);
			this.panMacro.Controls.Add(this.lblPageOfMacro);
			this.panMacro.Controls.Add(this.lblResultOfMacro);
			this.panMacro.Location = new System.Drawing.Point(0, 152);
			this.panMacro.Name = "panMacro";
			this.panMacro.Size = new System.Drawing.Size(800, 328);
			//
			// panShade
			//
			this.panShade.Controls.Add(this.lblTitleOfShade);
			this.panShade.Controls.Add(this.label17);
			this.panShade.Controls.Add(this.picPREVFloorInShade);
			this.panShade.Controls.Add(this.cboFloorOfShade);
			this.panShade.Controls.Add(this.picNextFloorInShade);
			this.panShade.Controls.Add(this.picShadeOpen);
			this.panShade.Controls.Add(this.lblShadeOpen);
			this.panShade.Controls.Add(this.picShadeClose);
			this.panShade.Controls.Add(this.lblShadeClose);
			this.panShade.Controls.Add(this.picShadeStop);
			this.panShade.Controls.Add(this.lblShadeStop);
			this.panShade.Controls.Add(this.lblResultOfShade);
			this.panShade.Location = new System.Drawing.Point(0, 152);
			this.panShade.Name = "panShade";
			this.panShade.Size = new System.Drawing.Size(800, 328);
			//
			// panCamera
			//
			this.panCamera.Controls.Add(this.lblTitleOfCamera);
			this.panCamera.Controls.Add(this.picPREVCamera);
			this.panCamera.Controls.Add(this.panCameraFrame1);
			this.panCamera.Controls.Add(this.lblCameraName1);
			this.panCamera.Controls.Add(this.panCameraFrame2);
			this.panCamera.Controls.Add(this.lblCameraName2);
			this.panCamera.Controls.Add(this.picNextCamera);
			this.panCamera.Controls.Add(this.lblCurPageNoOfCamera);
			this.panCamera.Location = new System.Drawing.Point(0, 152);
			this.panCamera.Name = "panCamera";
			this.panCamera.Size = new System.Drawing.Size(800, 328);
			//
			// panService
			//
			this.panService.Controls.Add(this.lblTitleOfService);
			this.panService.Controls.Add(this.label8);
			this.panService.Controls.Add(this.picPREVService);
			this.panService.Controls.Add(this.cboService);
			this.panService.Controls.Add(this.picNextService);
			this.panService.Controls.Add(this.btnRequest);
			this.panService.Controls.Add(this.lblResultOfService);
			this.panService.Location = new System.Drawing.Point(0, 152);
			this.panService.Name = "panService";
			this.panService.Size = new System.Drawing.Size(800, 328);
			//
			// panPumps
			//
			this.panPumps.Controls.Add(this.lblTitleOfPump);
			this.panPumps.Controls.Add(this.picPREVPageInPump);
			this.panPumps.Controls.Add(this.label16);
			this.panPumps.Controls.Add(this.picPump1);
			this.panPumps.Controls.Add(this.lblPump1);
			this.panPumps.Controls.Add(this.picPumpStatus1);
			this.panPumps.Controls.Add(this.lblPumpStatus1);
			this.panPumps.Controls.Add(this.picPump2);
			this.panPumps.Controls.Add(this.lblPump2);
			this.panPumps.Controls.Add(this.picPumpStatus2);
			this.panPumps.Controls.Add(this.lblPumpStatus2);
			this.panPumps.Controls.Add(this.picPump3);
			this.panPumps.Controls.Add(this.lblPump3);
			this.panPumps.Controls.Add(this.picPumpStatus3);
			this.panPumps.Controls.Add(this.lblPumpStatus3);
			this.panPumps.Controls.Add(this.picPump4);
			this.panPumps.Controls.Add(this.lblPump4);
			this.panPumps.Controls.Add(this.picPumpStatus4);
			this.panPumps.Controls.Add(this.lblPumpStatus4);
			this.panPumps.Controls.Add(this.picNextPageInPump);
			this.panPumps.Location = new System.Drawing.Point(0, 152);
			this.panPumps.Name = "panPumps";
			this.panPumps.Size = new System.Drawing.Size(800, 328);
			//
			// picLogoOfSmartRENVETO
			//
			this.picLogoOfSmartRENVETO.Location = new System.Drawing.Point(5, 5);
			this.picLogoOfSmartRENVETO.Name = "picLogoOfSmartRENVETO";
			this.picLogoOfSmartRENVETO.Size = new System.Drawing.Size(110, 50);
			this.picLogoOfSmartRENVETO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picLogoOfSmartRENVETO.Click += new System.EventHandler(this.picLogoOfSmartRENVETO_Click);
			//
			// lblTitle
			//
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(125, 6);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(330, 26);
			this.lblTitle.Text = "GALLANIX Automation";
			//
			// lblVersion
			//
			this.lblVersion.Location = new System.Drawing.Point(125, 36);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(150, 20);
			this.lblVersion.Text = "V1.6";
			//
			// lblCurDateTime
			//
			this.lblCurDateTime.Location = new System.Drawing.Point(470, 8);
			this.lblCurDateTime.Name = "lblCurDateTime";
			this.lblCurDateTime.Size = new System.Drawing.Size(320, 20);
			//
			// lblLocalIP
			//
			this.lblLocalIP.Location = new System.Drawing.Point(470, 36);
			this.lblLocalIP.Name = "lblLocalIP";
			this.lblLocalIP.Size = new System.Drawing.Size(320, 20);
			this.lblLocalIP.Text = "IP:";
			//
			// panLine1
			//
			this.panLine1.BackColor = System.Drawing.Color.Gray;
			this.panLine1.Location = new System.Drawing.Point(0, 60);
			this.panLine1.Name = "panLine1";
			this.panLine1.Size = new System.Drawing.Size(800, 2);
			//
			// picPreviousPageInSystem
			//
			this.picPreviousPageInSystem.Location = new System.Drawing.Point(5, 70);
			this.picPreviousPageInSystem.Name = "picPreviousPageInSystem";
			this.picPreviousPageInSystem.Size = new System.Drawing.Size(40, 40);
			this.picPreviousPageInSystem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPreviousPageInSystem.Click += new System.EventHandler(this.picPreviousPageInSystem_Click);
			this.picPreviousPageInSystem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPreviousPageInSystem_MouseDown);
			this.picPreviousPageInSystem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPreviousPageInSystem_MouseUp);
			//
			// picSystem1
			//
			this.picSystem1.Location = new System.Drawing.Point(77, 65);
			this.picSystem1.Name = "picSystem1";
			this.picSystem1.Size = new System.Drawing.Size(56, 50);
			this.picSystem1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSystem1.Click += new System.EventHandler(this.picSystem1_Click);
			//
			// lblSystem1
			//
			this.lblSystem1.Location = new System.Drawing.Point(50, 117);
			this.lblSystem1.Name = "lblSystem1";
			this.lblSystem1.Size = new System.Drawing.Size(108, 16);
			//
			// lblSystem1ID
			//
			this.lblSystem1ID.Location = new System.Drawing.Point(50, 135);
			this.lblSystem1ID.Name = "lblSystem1ID";
			this.lblSystem1ID.Size = new System.Drawing.Size(30, 13);
			this.lblSystem1ID.Visible = false;
			//
			// picSystem2
			//
			this.picSystem2.Location = new System.Drawing.Point(189, 65);
			this.picSystem2.Name = "picSystem2";
			this.picSystem2.Size = new System.Drawing.Size(56, 50);
			this.picSystem2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSystem2.Click += new System.EventHandler(this.picSystem2_Click);
			//
			// lblSystem2
			//
			this.lblSystem2.Location = new System.Drawing.Point(162, 117);
			this.lblSystem2.Name = "lblSystem2";
			this.lblSystem2.Size = new System.Drawing.Size(108, 16);
			//
			// lblSystem2ID
			//
			this.lblSystem2ID.Location = new System.Drawing.Point(162, 135);
			this.lblSystem2ID.Name = "lblSystem2ID";
			this.lblSystem2ID.Size = new System.Drawing.Size(30, 13);
			this.lblSystem2ID.Visible = false;
			//
			// picSystem3
			//
			this.picSystem3.Location = new System.Drawing.Point(301, 65);
			this.picSystem3.Name = "picSystem3";
			this.picSystem3.Size = new System.Drawing.Size(56, 50);
			this.picSystem3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSystem3.Click += new System.EventHandler(this.picSystem3_Click);
			//
			// lblSystem3
			//
			this.lblSystem3.Location = new System.Drawing.Point(274, 117);
			this.lblSystem3.Name = "lblSystem3";
			this.lblSystem3.Size = new System.Drawing.Size(108, 16);
			//
			// lblSystem3ID
			//
			this.lblSystem3ID.Location = new System.Drawing.Point(274, 135);
			this.lblSystem3ID.Name = "lblSystem3ID";
			this.lblSystem3ID.Size = new System.Drawing.Size(30, 13);
			this.lblSystem3ID.Visible = false;
			//
			// picSystem4
			//
			this.picSystem4.Location = new System.Drawing.Point(413, 65);
			this.picSystem4.Name = "picSystem4";
			this.picSystem4.Size = new System.Drawing.Size(56, 50);
			this.picSystem4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSystem4.Click += new System.EventHandler(this.picSystem4_Click);
			//
			// lblSystem4
			//
			this.lblSystem4.Location = new System.Drawing.Point(386, 117);
			this.lblSystem4.Name = "lblSystem4";
			this.lblSystem4.Size = new System.Drawing.Size(108, 16);
			//
			// lblSystem4ID
			//
			this.lblSystem4ID.Location = new System.Drawing.Point(386, 135);
			this.lblSystem4ID.Name = "lblSystem4ID";
			this.lblSystem4ID.Size = new System.Drawing.Size(30, 13);
			this.lblSystem4ID.Visible = false;
			//
			// picSystem5
			//
			this.picSystem5.Location = new System.Drawing.Point(525, 65);
			this.picSystem5.Name = "picSystem5";
			this.picSystem5.Size = new System.Drawing.Size(56, 50);
			this.picSystem5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSystem5.Click += new System.EventHandler(this.picSystem5_Click);
			//
			// lblSystem5
			//
			this.lblSystem5.Location = new System.Drawing.Point(498, 117);
			this.lblSystem5.Name = "lblSystem5";
			this.lblSystem5.Size = new System.Drawing.Size(108, 16);
			//
			// lblSystem5ID
			//
			this.lblSystem5ID.Location = new System.Drawing.Point(498, 135);
			this.lblSystem5ID.Name = "lblSystem5ID";
			this.lblSystem5ID.Size = new System.Drawing.Size(30, 13);
			this.lblSystem5ID.Visible = false;
			//
			// picSystem6
			//
			this.picSystem6.Location = new System.Drawing.Point(637, 65);
			this.picSystem6.Name = "picSystem6";
			this.picSystem6.Size = new System.Drawing.Size(56, 50);
			this.picSystem6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSystem6.Click += new System.EventHandler(this.picSystem6_Click);
			//
			// lblSystem6
			//
			this.lblSystem6.Location = new System.Drawing.Point(610, 117);
			this.lblSystem6.Name = "lblSystem6";
			this.lblSystem6.Size = new System.Drawing.Size(108, 16);
			//
			// lblSystem6ID
			//
			this.lblSystem6ID.Location = new System.Drawing.Point(610, 135);
			this.lblSystem6ID.Name = "lblSystem6ID";
			this.lblSystem6ID.Size = new System.Drawing.Size(30, 13);
			this.lblSystem6ID.Visible = false;
			//
			// picNextPageInSystem
			//
			this.picNextPageInSystem.Location = new System.Drawing.Point(755, 70);
			this.picNextPageInSystem.Name = "picNextPageInSystem";
			this.picNextPageInSystem.Size = new System.Drawing.Size(40, 40);
			this.picNextPageInSystem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picNextPageInSystem.Click += new System.EventHandler(this.picNextPageInSystem_Click);
			this.picNextPageInSystem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNextPageInSystem_MouseDown);
			this.picNextPageInSystem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNextPageInSystem_MouseUp);
			//
			// lblPageOfSystem
			//
			this.lblPageOfSystem.Location = new System.Drawing.Point(725, 117);
			this.lblPageOfSystem.Name = "lblPageOfSystem";
			this.lblPageOfSystem.Size = new System.Drawing.Size(72, 16);
			//
			// panLine2
			//
			this.panLine2.BackColor = System.Drawing.Color.Gray;
			this.panLine2.Location = new System.Drawing.Point(0, 150);
			this.panLine2.Name = "panLine2";
			this.panLine2.Size = new System.Drawing.Size(800, 2);
			//
			// label1
			//
			this.label1.Location = new System.Drawing.Point(10, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(150, 20);
			this.label1.Text = "Lighting";
			//
			// label6
			//
			this.label6.Location = new System.Drawing.Point(10, 40);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(60, 20);
			this.label6.Text = "Floor:";
			//
			// picPreviousFloorInLight
			//
			this.picPreviousFloorInLight.Location = new System.Drawing.Point(75, 35);
			this.picPreviousFloorInLight.Name = "picPreviousFloorInLight";
			this.picPreviousFloorInLight.Size = new System.Drawing.Size(30, 30);
			this.picPreviousFloorInLight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPreviousFloorInLight.Click += new System.EventHandler(this.picPreviousFloorInLight_Click);
			this.picPreviousFloorInLight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPreviousFloorInLight_MouseDown);
			this.picPreviousFloorInLight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPreviousFloorInLight_MouseUp);
			//
			// cboFloorOfLight
			//
			this.cboFloorOfLight.BackColor = System.Drawing.Color.White;
			this.cboFloorOfLight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFloorOfLight.ForeColor = System.Drawing.Color.Black;
			this.cboFloorOfLight.Location = new System.Drawing.Point(110, 39);
			this.cboFloorOfLight.Name = "cboFloorOfLight";
			this.cboFloorOfLight.Size = new System.Drawing.Size(250, 21);
			this.cboFloorOfLight.SelectedIndexChanged += new System.EventHandler(this.cboFloorOfLight_SelectedIndexChanged);
			//
			// picNextFloorInLight
			//
			this.picNextFloorInLight.Location = new System.Drawing.Point(365, 35);
			this.picNextFloorInLight.Name = "picNextFloorInLight";
			this.picNextFloorInLight.Size = new System.Drawing.Size(30, 30);
			this.picNextFloorInLight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picNextFloorInLight.Click += new System.EventHandler(this.picNextFloorInLight_Click);
			this.picNextFloorInLight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNextFloorInLight_MouseDown);
			this.picNextFloorInLight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNextFloorInLight_MouseUp);
			//
			// btnLightAllOn
			//
			this.btnLightAllOn.BackColor = System.Drawing.Color.DimGray;
			this.btnLightAllOn.ForeColor = System.Drawing.Color.White;
			this.btnLightAllOn.Location = new System.Drawing.Point(10, 80);
			this.btnLightAllOn.Name = "btnLightAllOn";
			this.btnLightAllOn.Size = new System.Drawing.Size(100, 40);
			this.btnLightAllOn.Text = "All On";
			this.btnLightAllOn.Click += new System.EventHandler(this.btnLightAllOn_Click);
			//
			// btnLight75Perecnt
			//
			this.btnLight75Perecnt.BackColor = System.Drawing.Color.DimGray;
			this.btnLight75Perecnt.ForeColor = System.Drawing.Color.White;
			this.btnLight75Perecnt.Location = new System.Drawing.Point(120, 80);
			this.btnLight75Perecnt.Name = "btnLight75Perecnt";
			this.btnLight75Perecnt.Size = new System.Drawing.Size(100, 40);
			this.btnLight75Perecnt.Text = "75%";
			this.btnLight75Perecnt.Click += new System.EventHandler(this.btnLight75Perecnt_Click);
			//
			// btnLight50Percent
			//
			this.btnLight50Percent.BackColor = System.Drawing.Color.DimGray;
			this.btnLight50Percent.ForeColor = System.Drawing.Color.White;
			this.btnLight50Percent.Location = new System.Drawing.Point(230, 80);
			this.btnLight50Percent.Name = "btnLight50Percent";
			this.btnLight50Percent.Size = new System.Drawing.Size(100, 40);
			this.btnLight50Percent.Text = "50%";
			this.btnLight50Percent.Click += new System.EventHandler(this.btnLight50Percent_Click);
			//
			// btnLight30Percent
			//
			this.btnLight30Percent.BackColor = System.Drawing.Color.DimGray;
			this.btnLight30Percent.ForeColor = System.Drawing.Color.White;
			this.btnLight30Percent.Location = new System.Drawing.Point(340, 80);
			this.btnLight30Percent.Name = "btnLight30Percent";
			this.btnLight30Percent.Size = new System.Drawing.Size(100, 40);
			this.btnLight30Percent.Text = "30%";
			this.btnLight30Percent.Click += new System.EventHandler(this.btnLight30Percent_Click);
			//
			// btnLightAllOff
			//
			this.btnLightAllOff.BackColor = System.Drawing.Color.DimGray;
			this.btnLightAllOff.ForeColor = System.Drawing.Color.White;
			this.btnLightAllOff.Location = new System.Drawing.Point(450, 80);
			this.btnLightAllOff.Name = "btnLightAllOff";
			this.btnLightAllOff.Size = new System.Drawing.Size(100, 40);
			this.btnLightAllOff.Text = "All Off";
			this.btnLightAllOff.Click += new System.EventHandler(this.btnLightAllOff_Click);
			//
			// label3
			//
			this.label3.Location = new System.Drawing.Point(10, 145);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 20);
			this.label3.Text = "Level:";
			//
			// btnLevelMinus
			//
			this.btnLevelMinus.BackColor = System.Drawing.Color.DimGray;
			this.btnLevelMinus.ForeColor = System.Drawing.Color.White;
			this.btnLevelMinus.Location = new System.Drawing.Point(75, 138);
			this.btnLevelMinus.Name = "btnLevelMinus";
			this.btnLevelMinus.Size = new System.Drawing.Size(40, 32);
			this.btnLevelMinus.Text = "-";
			this.btnLevelMinus.Click += new System.EventHandler(this.btnLevelMinus_Click);
			//
			// lblLevel
			//
			this.lblLevel.Location = new System.Drawing.Point(120, 145);
			this.lblLevel.Name = "lblLevel";
			this.lblLevel.Size = new System.Drawing.Size(60, 20);
			//
			// btnLevelPlus
			//
			this.btnLevelPlus.BackColor = System.Drawing.Color.DimGray;
			this.btnLevelPlus.ForeColor = System.Drawing.Color.White;
			this.btnLevelPlus.Location = new System.Drawing.Point(185, 138);
			this.btnLevelPlus.Name = "btnLevelPlus";
			this.btnLevelPlus.Size = new System.Drawing.Size(40, 32);
			this.btnLevelPlus.Text = "+";
			this.btnLevelPlus.Click += new System.EventHandler(this.btnLevelPlus_Click);
			//
			// btnExceCurLevel
			//
			this.btnExceCurLevel.BackColor = System.Drawing.Color.DimGray;
			this.btnExceCurLevel.ForeColor = System.Drawing.Color.White;
			this.btnExceCurLevel.Location = new System.Drawing.Point(235, 135);
			this.btnExceCurLevel.Name = "btnExceCurLevel";
			this.btnExceCurLevel.Size = new System.Drawing.Size(100, 38);
			this.btnExceCurLevel.Text = "Execute";
			this.btnExceCurLevel.Click += new System.EventHandler(this.btnExceCurLevel_Click);
			//
			// scrollbarLight
			//
			this.scrollbarLight.Location = new System.Drawing.Point(720, 10);
			this.scrollbarLight.Name = "scrollbarLight";
			this.scrollbarLight.Size = new System.Drawing.Size(30, 260);
			this.scrollbarLight.ValueChanged += new System.EventHandler(this.scrollbarLight_ValueChanged);
			//
			// lblResultOfLight
			//
			this.lblResultOfLight.Location = new System.Drawing.Point(10, 290);
			this.lblResultOfLight.Name = "lblResultOfLight";
			this.lblResultOfLight.Size = new System.Drawing.Size(700, 24);
			//
			// label7
			//
			this.label7.Location = new System.Drawing.Point(10, 5);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(150, 20);
			this.label7.Text = "HVAC";
			//
			// label10
			//
			this.label10.Location = new System.Drawing.Point(10, 40);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(60, 20);
			this.label10.Text = "Floor:";
			//
			// picPreviousFloorInAC
			//
			this.picPreviousFloorInAC.Location = new System.Drawing.Point(75, 35);
			this.picPreviousFloorInAC.Name = "picPreviousFloorInAC";
			this.picPreviousFloorInAC.Size = new System.Drawing.Size(30, 30);
			this.picPreviousFloorInAC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPreviousFloorInAC.Click += new System.EventHandler(this.picPreviousFloorInAC_Click);
			//
			// cboFloorOfHVAC
			//
			this.cboFloorOfHVAC.BackColor = System.Drawing.Color.White;
			this.cboFloorOfHVAC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFloorOfHVAC.ForeColor = System.Drawing.Color.Black;
			this.cboFloorOfHVAC.Location = new System.Drawing.Point(110, 39);
			this.cboFloorOfHVAC.Name = "cboFloorOfHVAC";
			this.cboFloorOfHVAC.Size = new System.Drawing.Size(250, 21);
			this.cboFloorOfHVAC.SelectedIndexChanged += new System.EventHandler(this.cboFloorOfHVAC_SelectedIndexChanged);
			//
			// picNextFloorInAC
			//
			this.picNextFloorInAC.Location = new System.Drawing.Point(365, 35);
			this.picNextFloorInAC.Name = "picNextFloorInAC";
			this.picNextFloorInAC.Size = new System.Drawing.Size(30, 30);
			this.picNextFloorInAC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picNextFloorInAC.Click += new System.EventHandler(this.picNextFloorInAC_Click);
			//
			// label2
			//
			this.label2.Location = new System.Drawing.Point(10, 95);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 20);
			this.label2.Text = "Cool:";
			//
			// picCoolDown
			//
			this.picCoolDown.Location = new System.Drawing.Point(75, 90);
			this.picCoolDown.Name = "picCoolDown";
			this.picCoolDown.Size = new System.Drawing.Size(30, 30);
			this.picCoolDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picCoolDown.Click += new System.EventHandler(this.picCoolDown_Click);
			//
			// cboCooTemp
			//
			this.cboCooTemp.BackColor = System.Drawing.Color.White;
			this.cboCooTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCooTemp.ForeColor = System.Drawing.Color.Black;
			this.cboCooTemp.Location = new System.Drawing.Point(110, 94);
			this.cboCooTemp.Name = "cboCooTemp";
			this.cboCooTemp.Size = new System.Drawing.Size(80, 21);
			this.cboCooTemp.SelectedIndexChanged += new System.EventHandler(this.cboCooTemp_SelectedIndexChanged);
			//
			// picCoolUp
			//
			this.picCoolUp.Location = new System.Drawing.Point(195, 90);
			this.picCoolUp.Name = "picCoolUp";
			this.picCoolUp.Size = new System.Drawing.Size(30, 30);
			this.picCoolUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picCoolUp.Click += new System.EventHandler(this.picCoolUp_Click);
			//
			// lblUnitOfTemp1
			//
			this.lblUnitOfTemp1.Location = new System.Drawing.Point(230, 95);
			this.lblUnitOfTemp1.Name = "lblUnitOfTemp1";
			this.lblUnitOfTemp1.Size = new System.Drawing.Size(80, 20);
			//
			// btnExecuteCool
			//
			this.btnExecuteCool.BackColor = System.Drawing.Color.DimGray;
			this.btnExecuteCool.ForeColor = System.Drawing.Color.White;
			this.btnExecuteCool.Location = new System.Drawing.Point(320, 87);
			this.btnExecuteCool.Name = "btnExecuteCool";
			this.btnExecuteCool.Size = new System.Drawing.Size(100, 36);
			this.btnExecuteCool.Text = "Cool";
			this.btnExecuteCool.Click += new System.EventHandler(this.btnExecuteCool_Click);
			//
			// lblHeat
			//
			this.lblHeat.Location = new System.Drawing.Point(10, 145);
			this.lblHeat.Name = "lblHeat";
			this.lblHeat.Size = new System.Drawing.Size(60, 20);
			this.lblHeat.Text = "Heat:";
			//
			// picHeatDown
			//
			this.picHeatDown.Location = new System.Drawing.Point(75, 140);
			this.picHeatDown.Name = "picHeatDown";
			this.picHeatDown.Size = new System.Drawing.Size(30, 30);
			this.picHeatDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picHeatDown.Click += new System.EventHandler(this.picHeatDown_Click);
			//
			// cboHeatTemp
			//
			this.cboHeatTemp.BackColor = System.Drawing.Color.White;
			this.cboHeatTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHeatTemp.ForeColor = System.Drawing.Color.Black;
			this.cboHeatTemp.Location = new System.Drawing.Point(110, 144);
			this.cboHeatTemp.Name = "cboHeatTemp";
			this.cboHeatTemp.Size = new System.Drawing.Size(80, 21);
			this.cboHeatTemp.SelectedIndexChanged += new System.EventHandler(this.cboHeatTemp_SelectedIndexChanged);
			//
			// picHeatUp
			//
			this.picHeatUp.Location = new System.Drawing.Point(195, 140);
			this.picHeatUp.Name = "picHeatUp";
			this.picHeatUp.Size = new System.Drawing.Size(30, 30);
			this.picHeatUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picHeatUp.Click += new System.EventHandler(this.picHeatUp_Click);
			//
			// lblUnitOfTemp2
			//
			this.lblUnitOfTemp2.Location = new System.Drawing.Point(230, 145);
			this.lblUnitOfTemp2.Name = "lblUnitOfTemp2";
			this.lblUnitOfTemp2.Size = new System.Drawing.Size(80, 20);
			//
			// btnExecuteHeat
			//
			this.btnExecuteHeat.BackColor = System.Drawing.Color.DimGray;
			this.btnExecuteHeat.ForeColor = System.Drawing.Color.White;
			this.btnExecuteHeat.Location = new System.Drawing.Point(320, 137);
			this.btnExecuteHeat.Name = "btnExecuteHeat";
			this.btnExecuteHeat.Size = new System.Drawing.Size(100, 36);
			this.btnExecuteHeat.Text = "Heat";
			this.btnExecuteHeat.Click += new System.EventHandler(this.btnExecuteHeat_Click);
			//
			// btnAllACOff
			//
			this.btnAllACOff.BackColor = System.Drawing.Color.DimGray;
			this.btnAllACOff.ForeColor = System.Drawing.Color.White;
			this.btnAllACOff.Location = new System.Drawing.Point(10, 195);
			this.btnAllACOff.Name = "btnAllACOff";
			this.btnAllACOff.Size = new System.Drawing.Size(100, 40);
			this.btnAllACOff.Text = "All Off";
			this.btnAllACOff.Click += new System.EventHandler(this.btnAllACOff_Click);
			//
			// lblResultOfAC
			//
			this.lblResultOfAC.Location = new System.Drawing.Point(10, 290);
			this.lblResultOfAC.Name = "lblResultOfAC";
			this.lblResultOfAC.Size = new System.Drawing.Size(780, 24);
			//
			// label11
			//
			this.label11.Location = new System.Drawing.Point(10, 5);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(100, 20);
			this.label11.Text = "Music";
			//
			// label12
			//
			this.label12.Location = new System.Drawing.Point(10, 36);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(60, 20);
			this.label12.Text = "Zone:";
			//
			// picPreviousZoneInMusic
			//
			this.picPreviousZoneInMusic.Location = new System.Drawing.Point(75, 31);
			this.picPreviousZoneInMusic.Name = "picPreviousZoneInMusic";
			this.picPreviousZoneInMusic.Size = new System.Drawing.Size(30, 30);
			this.picPreviousZoneInMusic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPreviousZoneInMusic.Click += new System.EventHandler(this.picPreviousZoneInMusic_Click);
			//
			// cboZoneInMusic
			//
			this.cboZoneInMusic.BackColor = System.Drawing.Color.White;
			this.cboZoneInMusic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboZoneInMusic.ForeColor = System.Drawing.Color.Black;
			this.cboZoneInMusic.Location = new System.Drawing.Point(110, 35);
			this.cboZoneInMusic.Name = "cboZoneInMusic";
			this.cboZoneInMusic.Size = new System.Drawing.Size(250, 21);
			this.cboZoneInMusic.SelectedIndexChanged += new System.EventHandler(this.cboZoneInMusic_SelectedIndexChanged);
			//
			// picNextZoneInMusic
			//
			this.picNextZoneInMusic.Location = new System.Drawing.Point(365, 31);
			this.picNextZoneInMusic.Name = "picNextZoneInMusic";
			this.picNextZoneInMusic.Size = new System.Drawing.Size(30, 30);
			this.picNextZoneInMusic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picNextZoneInMusic.Click += new System.EventHandler(this.picNextZoneInMusic_Click);
			//
			// label13
			//
			this.label13.Location = new System.Drawing.Point(10, 75);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(70, 20);
			this.label13.Text = "Sources:";
			//
			// picPreviousPageOfSource
			//
			this.picPreviousPageOfSource.Location = new System.Drawing.Point(85, 70);
			this.picPreviousPageOfSource.Name = "picPreviousPageOfSource";
			this.picPreviousPageOfSource.Size = new System.Drawing.Size(30, 30);
			this.picPreviousPageOfSource.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPreviousPageOfSource.Click += new System.EventHandler(this.picPreviousPageOfSource_Click);
			//
			// btnSource1
			//
			this.btnSource1.BackColor = System.Drawing.Color.DimGray;
			this.btnSource1.ForeColor = System.Drawing.Color.White;
			this.btnSource1.Location = new System.Drawing.Point(120, 68);
			this.btnSource1.Name = "btnSource1";
			this.btnSource1.Size = new System.Drawing.Size(90, 34);
			this.btnSource1.Click += new System.EventHandler(this.btnSource1_Click);
			//
			// btnSource2
			//
			this.btnSource2.BackColor = System.Drawing.Color.DimGray;
			this.btnSource2.ForeColor = System.Drawing.Color.White;
			this.btnSource2.Location = new System.Drawing.Point(215, 68);
			this.btnSource2.Name = "btnSource2";
			this.btnSource2.Size = new System.Drawing.Size(90, 34);
			this.btnSource2.Click += new System.EventHandler(this.btnSource2_Click);
			//
			// btnSource3
			//
			this.btnSource3.BackColor = System.Drawing.Color.DimGray;
			this.btnSource3.ForeColor = System.Drawing.Color.White;
			this.btnSource3.Location = new System.Drawing.Point(310, 68);
			this.btnSource3.Name = "btnSource3";
			this.btnSource3.Size = new System.Drawing.Size(90, 34);
			this.btnSource3.Click += new System.EventHandler(this.btnSource3_Click);
			//
			// btnSource4
			//
			this.btnSource4.BackColor = System.Drawing.Color.DimGray;
			this.btnSource4.ForeColor = System.Drawing.Color.White;
			this.btnSource4.Location = new System.Drawing.Point(405, 68);
			this.btnSource4.Name = "btnSource4";
			this.btnSource4.Size = new System.Drawing.Size(90, 34);
			this.btnSource4.Click += new System.EventHandler(this.btnSource4_Click);
			//
			// picNextPageOfSource
			//
			this.picNextPageOfSource.Location = new System.Drawing.Point(500, 70);
			this.picNextPageOfSource.Name = "picNextPageOfSource";
			this.picNextPageOfSource.Size = new System.Drawing.Size(30, 30);
			this.picNextPageOfSource.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picNextPageOfSource.Click += new System.EventHandler(this.picNextPageOfSource_Click);
			//
			// lblPageOfMusicSource
			//
			this.lblPageOfMusicSource.Location = new System.Drawing.Point(535, 75);
			this.lblPageOfMusicSource.Name = "lblPageOfMusicSource";
			this.lblPageOfMusicSource.Size = new System.Drawing.Size(130, 20);
			//
			// lblTitleOfZonePower
			//
			this.lblTitleOfZonePower.Location = new System.Drawing.Point(10, 112);
			this.lblTitleOfZonePower.Name = "lblTitleOfZonePower";
			this.lblTitleOfZonePower.Size = new System.Drawing.Size(70, 20);
			this.lblTitleOfZonePower.Text = "Power:";
			//
			// lblZonePower
			//
			this.lblZonePower.Location = new System.Drawing.Point(85, 112);
			this.lblZonePower.Name = "lblZonePower";
			this.lblZonePower.Size = new System.Drawing.Size(405, 20);
			//
			// lblTitleOfSource
			//
			this.lblTitleOfSource.Location = new System.Drawing.Point(10, 134);
			this.lblTitleOfSource.Name = "lblTitleOfSource";
			this.lblTitleOfSource.Size = new System.Drawing.Size(70, 20);
			this.lblTitleOfSource.Text = "Source:";
			//
			// lblCurSource
			//
			this.lblCurSource.Location = new System.Drawing.Point(85, 134);
			this.lblCurSource.Name = "lblCurSource";
			this.lblCurSource.Size = new System.Drawing.Size(405, 20);
			//
			// lblTitleOfPlayStatus
			//
			this.lblTitleOfPlayStatus.Location = new System.Drawing.Point(10, 156);
			this.lblTitleOfPlayStatus.Name = "lblTitleOfPlayStatus";
			this.lblTitleOfPlayStatus.Size = new System.Drawing.Size(70, 20);
			this.lblTitleOfPlayStatus.Text = "Status:";
			//
			// lblPlayStatus
			//
			this.lblPlayStatus.Location = new System.Drawing.Point(85, 156);
			this.lblPlayStatus.Name = "lblPlayStatus";
			this.lblPlayStatus.Size = new System.Drawing.Size(405, 20);
			//
			// lblTitleOfTrack
			//
			this.lblTitleOfTrack.Location = new System.Drawing.Point(10, 178);
			this.lblTitleOfTrack.Name = "lblTitleOfTrack";
			this.lblTitleOfTrack.Size = new System.Drawing.Size(70, 20);
			this.lblTitleOfTrack.Text = "Track:";
			//
			// lblTrackNo
			//
			this.lblTrackNo.Location = new System.Drawing.Point(85, 178);
			this.lblTrackNo.Name = "lblTrackNo";
			this.lblTrackNo.Size = new System.Drawing.Size(405, 20);
			//
			// lblTitleOfSong
			//
			this.lblTitleOfSong.Location = new System.Drawing.Point(10, 200);
			this.lblTitleOfSong.Name = "lblTitleOfSong";
			this.lblTitleOfSong.Size = new System.Drawing.Size(70, 20);
			this.lblTitleOfSong.Text = "Song:";
			//
			// lblSongName
			//
			this.lblSongName.Location = new System.Drawing.Point(85, 200);
			this.lblSongName.Name = "lblSongName";
			this.lblSongName.Size = new System.Drawing.Size(405, 20);
			//
			// lblTitleOfSinger
			//
			this.lblTitleOfSinger.Location = new System.Drawing.Point(10, 222);
			this.lblTitleOfSinger.Name = "lblTitleOfSinger";
			this.lblTitleOfSinger.Size = new System.Drawing.Size(70, 20);
			this.lblTitleOfSinger.Text = "Singer:";
			//
			// lblSinger
			//
			this.lblSinger.Location = new System.Drawing.Point(85, 222);
			this.lblSinger.Name = "lblSinger";
			this.lblSinger.Size = new System.Drawing.Size(405, 20);
			//
			// lblTitelOfAlbum
			//
			this.lblTitelOfAlbum.Location = new System.Drawing.Point(10, 244);
			this.lblTitelOfAlbum.Name = "lblTitelOfAlbum";
			this.lblTitelOfAlbum.Size = new System.Drawing.Size(70, 20);
			this.lblTitelOfAlbum.Text = "Album:";
			//
			// lblAlbum
			//
			this.lblAlbum.Location = new System.Drawing.Point(85, 244);
			this.lblAlbum.Name = "lblAlbum";
			this.lblAlbum.Size = new System.Drawing.Size(405, 20);
			//
			// lblTitleOfDuration
			//
			this.lblTitleOfDuration.Location = new System.Drawing.Point(10, 268);
			this.lblTitleOfDuration.Name = "lblTitleOfDuration";
			this.lblTitleOfDuration.Size = new System.Drawing.Size(70, 20);
			this.lblTitleOfDuration.Text = "Time:";
			//
			// lblCurPlayingTime
			//
			this.lblCurPlayingTime.Location = new System.Drawing.Point(85, 268);
			this.lblCurPlayingTime.Name = "lblCurPlayingTime";
			this.lblCurPlayingTime.Size = new System.Drawing.Size(70, 20);
			//
			// probarDuration
			//
			this.probarDuration.Location = new System.Drawing.Point(160, 270);
			this.probarDuration.Name = "probarDuration";
			this.probarDuration.Size = new System.Drawing.Size(250, 16);
			//
			// lblDuration
			//
			this.lblDuration.Location = new System.Drawing.Point(415, 268);
			this.lblDuration.Name = "lblDuration";
			this.lblDuration.Size = new System.Drawing.Size(75, 20);
			//
			// picPREVSong
			//
			this.picPREVSong.Location = new System.Drawing.Point(510, 110);
			this.picPREVSong.Name = "picPREVSong";
			this.picPREVSong.Size = new System.Drawing.Size(50, 50);
			this.picPREVSong.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPREVSong.Click += new System.EventHandler(this.picPREVSong_Click);
			this.picPREVSong.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPREVSong_MouseDown);
			this.picPREVSong.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPREVSong_MouseUp);
			//
			// picPlayPause
			//
			this.picPlayPause.Location = new System.Drawing.Point(570, 110);
			this.picPlayPause.Name = "picPlayPause";
			this.picPlayPause.Size = new System.Drawing.Size(50, 50);
			this.picPlayPause.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPlayPause.Click += new System.EventHandler(this.picPlayPause_Click);
			this.picPlayPause.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPlayPause_MouseDown);
			this.picPlayPause.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPlayPause_MouseUp);
			//
			// picNextSong
			//
			this.picNextSong.Location = new System.Drawing.Point(630, 110);
			this.picNextSong.Name = "picNextSong";
			this.picNextSong.Size = new System.Drawing.Size(50, 50);
			this.picNextSong.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picNextSong.Click += new System.EventHandler(this.picNextSong_Click);
			this.picNextSong.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNextSong_MouseDown);
			this.picNextSong.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNextSong_MouseUp);
			//
			// picMusicPowerOff
			//
			this.picMusicPowerOff.Location = new System.Drawing.Point(690, 110);
			this.picMusicPowerOff.Name = "picMusicPowerOff";
			this.picMusicPowerOff.Size = new System.Drawing.Size(50, 50);
			this.picMusicPowerOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picMusicPowerOff.Click += new System.EventHandler(this.picMusicPowerOff_Click);
			this.picMusicPowerOff.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMusicPowerOff_MouseDown);
			this.picMusicPowerOff.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picMusicPowerOff_MouseUp);
			//
			// lblVOLTitle
			//
			this.lblVOLTitle.Location = new System.Drawing.Point(510, 180);
			this.lblVOLTitle.Name = "lblVOLTitle";
			this.lblVOLTitle.Size = new System.Drawing.Size(70, 20);
			this.lblVOLTitle.Text = "Volume:";
			//
			// btnVOLMinus
			//
			this.btnVOLMinus.BackColor = System.Drawing.Color.DimGray;
			this.btnVOLMinus.ForeColor = System.Drawing.Color.White;
			this.btnVOLMinus.Location = new System.Drawing.Point(585, 174);
			this.btnVOLMinus.Name = "btnVOLMinus";
			this.btnVOLMinus.Size = new System.Drawing.Size(40, 32);
			this.btnVOLMinus.Text = "-";
			this.btnVOLMinus.Click += new System.EventHandler(this.btnVOLMinus_Click);
			//
			// btnVOLPlus
			//
			this.btnVOLPlus.BackColor = System.Drawing.Color.DimGray;
			this.btnVOLPlus.ForeColor = System.Drawing.Color.White;
			this.btnVOLPlus.Location = new System.Drawing.Point(630, 174);
			this.btnVOLPlus.Name = "btnVOLPlus";
			this.btnVOLPlus.Size = new System.Drawing.Size(40, 32);
			this.btnVOLPlus.Text = "+";
			this.btnVOLPlus.Click += new System.EventHandler(this.btnVOLPlus_Click);
			//
			// lblVOL
			//
			this.lblVOL.Location = new System.Drawing.Point(675, 180);
			this.lblVOL.Name = "lblVOL";
			this.lblVOL.Size = new System.Drawing.Size(65, 20);
			//
			// scrVOL
			//
			this.scrVOL.Location = new System.Drawing.Point(755, 110);
			this.scrVOL.Name = "scrVOL";
			this.scrVOL.Size = new System.Drawing.Size(30, 170);
			this.scrVOL.ValueChanged += new System.EventHandler(this.scrVOL_ValueChanged);
			//
			// btnMusicAllOff
			//
			this.btnMusicAllOff.BackColor = System.Drawing.Color.DimGray;
			this.btnMusicAllOff.ForeColor = System.Drawing.Color.White;
			this.btnMusicAllOff.Location = new System.Drawing.Point(510, 225);
			this.btnMusicAllOff.Name = "btnMusicAllOff";
			this.btnMusicAllOff.Size = new System.Drawing.Size(100, 40);
			this.btnMusicAllOff.Text = "All Off";
			this.btnMusicAllOff.Click += new System.EventHandler(this.btnMusicAllOff_Click);
			//
			// lblMusicStatus
			//
			this.lblMusicStatus.Location = new System.Drawing.Point(510, 270);
			this.lblMusicStatus.Name = "lblMusicStatus";
			this.lblMusicStatus.Size = new System.Drawing.Size(230, 20);
			//
			// lblResultOfMusic
			//
			this.lblResultOfMusic.Location = new System.Drawing.Point(10, 298);
			this.lblResultOfMusic.Name = "lblResultOfMusic";
			this.lblResultOfMusic.Size = new System.Drawing.Size(780, 24);
			//
			// label40
			//
			this.label40.Location = new System.Drawing.Point(10, 5);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(150, 20);
			this.label40.Text = "Security";
			//
			// picPrevPageOfSecurity
			//
			this.picPrevPageOfSecurity.Location = new System.Drawing.Point(5, 95);
			this.picPrevPageOfSecurity.Name = "picPrevPageOfSecurity";
			this.picPrevPageOfSecurity.Size = new System.Drawing.Size(30, 30);
			this.picPrevPageOfSecurity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPrevPageOfSecurity.Click += new System.EventHandler(this.picPrevPageOfSecurity_Click);
			//
			// picSecurity1
			//
			this.picSecurity1.Location = new System.Drawing.Point(64, 30);
			this.picSecurity1.Name = "picSecurity1";
			this.picSecurity1.Size = new System.Drawing.Size(60, 50);
			this.picSecurity1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSecurity1.Click += new System.EventHandler(this.picSecurity1_Click);
			//
			// lblSecurity1
			//
			this.lblSecurity1.Location = new System.Drawing.Point(40, 82);
			this.lblSecurity1.Name = "lblSecurity1";
			this.lblSecurity1.Size = new System.Drawing.Size(108, 16);
			//
			// lblSecurity1ID
			//
			this.lblSecurity1ID.Location = new System.Drawing.Point(40, 99);
			this.lblSecurity1ID.Name = "lblSecurity1ID";
			this.lblSecurity1ID.Size = new System.Drawing.Size(30, 13);
			this.lblSecurity1ID.Visible = false;
			//
			// picSecurity2
			//
			this.picSecurity2.Location = new System.Drawing.Point(176, 30);
			this.picSecurity2.Name = "picSecurity2";
			this.picSecurity2.Size = new System.Drawing.Size(60, 50);
			this.picSecurity2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSecurity2.Click += new System.EventHandler(this.picSecurity2_Click);
			//
			// lblSecurity2
			//
			this.lblSecurity2.Location = new System.Drawing.Point(152, 82);
			this.lblSecurity2.Name = "lblSecurity2";
			this.lblSecurity2.Size = new System.Drawing.Size(108, 16);
			//
			// lblSecurity2ID
			//
			this.lblSecurity2ID.Location = new System.Drawing.Point(152, 99);
			this.lblSecurity2ID.Name = "lblSecurity2ID";
			this.lblSecurity2ID.Size = new System.Drawing.Size(30, 13);
			this.lblSecurity2ID.Visible = false;
			//
			// picSecurity3
			//
			this.picSecurity3.Location = new System.Drawing.Point(288, 30);
			this.picSecurity3.Name = "picSecurity3";
			this.picSecurity3.Size = new System.Drawing.Size(60, 50);
			this.picSecurity3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSecurity3.Click += new System.EventHandler(this.picSecurity3_Click);
			//
			// lblSecurity3
			//
			this.lblSecurity3.Location = new System.Drawing.Point(264, 82);
			this.lblSecurity3.Name = "lblSecurity3";
			this.lblSecurity3.Size = new System.Drawing.Size(108, 16);
			//
			// lblSecurity3ID
			//
			this.lblSecurity3ID.Location = new System.Drawing.Point(264, 99);
			this.lblSecurity3ID.Name = "lblSecurity3ID";
			this.lblSecurity3ID.Size = new System.Drawing.Size(30, 13);
			this.lblSecurity3ID.Visible = false;
			//
			// picSecurity4
			//
			this.picSecurity4.Location = new System.Drawing.Point(64, 130);
			this.picSecurity4.Name = "picSecurity4";
			this.picSecurity4.Size = new System.Drawing.Size(60, 50);
			this.picSecurity4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSecurity4.Click += new System.EventHandler(this.picSecurity4_Click);
			//
			// lblSecurity4
			//
			this.lblSecurity4.Location = new System.Drawing.Point(40, 182);
			this.lblSecurity4.Name = "lblSecurity4";
			this.lblSecurity4.Size = new System.Drawing.Size(108, 16);
			//
			// lblSecurity4ID
			//
			this.lblSecurity4ID.Location = new System.Drawing.Point(40, 199);
			this.lblSecurity4ID.Name = "lblSecurity4ID";
			this.lblSecurity4ID.Size = new System.Drawing.Size(30, 13);
			this.lblSecurity4ID.Visible = false;
			//
			// picSecurity5
			//
			this.picSecurity5.Location = new System.Drawing.Point(176, 130);
			this.picSecurity5.Name = "picSecurity5";
			this.picSecurity5.Size = new System.Drawing.Size(60, 50);
			this.picSecurity5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSecurity5.Click += new System.EventHandler(this.picSecurity5_Click);
			//
			// lblSecurity5
			//
			this.lblSecurity5.Location = new System.Drawing.Point(152, 182);
			this.lblSecurity5.Name = "lblSecurity5";
			this.lblSecurity5.Size = new System.Drawing.Size(108, 16);
			//
			// lblSecurity5ID
			//
			this.lblSecurity5ID.Location = new System.Drawing.Point(152, 199);
			this.lblSecurity5ID.Name = "lblSecurity5ID";
			this.lblSecurity5ID.Size = new System.Drawing.Size(30, 13);
			this.lblSecurity5ID.Visible = false;
			//
			// picSecurity6
			//
			this.picSecurity6.Location = new System.Drawing.Point(288, 130);
			this.picSecurity6.Name = "picSecurity6";
			this.picSecurity6.Size = new System.Drawing.Size(60, 50);
			this.picSecurity6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSecurity6.Click += new System.EventHandler(this.picSecurity6_Click);
			//
			// lblSecurity6
			//
			this.lblSecurity6.Location = new System.Drawing.Point(264, 182);
			this.lblSecurity6.Name = "lblSecurity6";
			this.lblSecurity6.Size = new System.Drawing.Size(108, 16);
			//
			// lblSecurity6ID
			//
			this.lblSecurity6ID.Location = new System.Drawing.Point(264, 199);
			this.lblSecurity6ID.Name = "lblSecurity6ID";
			this.lblSecurity6ID.Size = new System.Drawing.Size(30, 13);
			this.lblSecurity6ID.Visible = false;
			//
			// picNextPageOfSecurity
			//
			this.picNextPageOfSecurity.Location = new System.Drawing.Point(380, 95);
			this.picNextPageOfSecurity.Name = "picNextPageOfSecurity";
			this.picNextPageOfSecurity.Size = new System.Drawing.Size(30, 30);
			this.picNextPageOfSecurity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picNextPageOfSecurity.Click += new System.EventHandler(this.picNextPageOfSecurity_Click);
			//
			// lblCuPageOfSecurity
			//
			this.lblCuPageOfSecurity.Location = new System.Drawing.Point(150, 216);
			this.lblCuPageOfSecurity.Name = "lblCuPageOfSecurity";
			this.lblCuPageOfSecurity.Size = new System.Drawing.Size(130, 18);
			//
			// label18
			//
			this.label18.Location = new System.Drawing.Point(10, 242);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(55, 20);
			this.label18.Text = "Mode:";
			//
			// lblCurSecurityMode
			//
			this.lblCurSecurityMode.Location = new System.Drawing.Point(70, 242);
			this.lblCurSecurityMode.Name = "lblCurSecurityMode";
			this.lblCurSecurityMode.Size = new System.Drawing.Size(340, 20);
			//
			// lblEnterPassword
			//
			this.lblEnterPassword.Location = new System.Drawing.Point(430, 5);
			this.lblEnterPassword.Name = "lblEnterPassword";
			this.lblEnterPassword.Size = new System.Drawing.Size(100, 20);
			this.lblEnterPassword.Text = "Password:";
			//
			// panPassword
			//
			this.panPassword.Controls.Add(this.txtPasswordOfSecurity);
			this.panPassword.Controls.Add(this.btnNo1);
			this.panPassword.Controls.Add(this.btnNo2);
			this.panPassword.Controls.Add(this.btnNo3);
			this.panPassword.Controls.Add(this.btnNo4);
			this.panPassword.Controls.Add(this.btnNo5);
			this.panPassword.Controls.Add(this.btnNo6);
			this.panPassword.Controls.Add(this.btnNo7);
			this.panPassword.Controls.Add(this.btnNo8);
			this.panPassword.Controls.Add(this.btnNo9);
			this.panPassword.Controls.Add(this.btnBackSpace);
			this.panPassword.Controls.Add(this.btnNo0);
			this.panPassword.Controls.Add(this.btnClearPassword);
			this.panPassword.Location = new System.Drawing.Point(430, 28);
			this.panPassword.Name = "panPassword";
			this.panPassword.Size = new System.Drawing.Size(220, 220);
			//
			// txtPasswordOfSecurity
			//
			this.txtPasswordOfSecurity.BackColor = System.Drawing.Color.White;
			this.txtPasswordOfSecurity.ForeColor = System.Drawing.Color.Black;
			this.txtPasswordOfSecurity.Location = new System.Drawing.Point(10, 5);
			this.txtPasswordOfSecurity.Name = "txtPasswordOfSecurity";
			this.txtPasswordOfSecurity.PasswordChar = '*';
			this.txtPasswordOfSecurity.Size = new System.Drawing.Size(190, 20);
			this.txtPasswordOfSecurity.TextChanged += new System.EventHandler(this.txtPasswordOfSecurity_TextChanged);
			//
			// btnNo1
			//
			this.btnNo1.BackColor = System.Drawing.Color.DimGray;
			this.btnNo1.ForeColor = System.Drawing.Color.White;
			this.btnNo1.Location = new System.Drawing.Point(10, 35);
			this.btnNo1.Name = "btnNo1";
			this.btnNo1.Size = new System.Drawing.Size(60, 40);
			this.btnNo1.Text = "1";
			this.btnNo1.Click += new System.EventHandler(this.btnNo1_Click);
			//
			// btnNo2
			//
			this.btnNo2.BackColor = System.Drawing.Color.DimGray;
			this.btnNo2.ForeColor = System.Drawing.Color.White;
			this.btnNo2.Location = new System.Drawing.Point(75, 35);
			this.btnNo2.Name = "btnNo2";
			this.btnNo2.Size = new System.Drawing.Size(60, 40);
			this.btnNo2.Text = "2";
			this.btnNo2.Click += new System.EventHandler(this.btnNo2_Click);
			//
			// btnNo3
			//
			this.btnNo3.BackColor = System.Drawing.Color.DimGray;
			this.btnNo3.ForeColor = System.Drawing.Color.White;
			this.btnNo3.Location = new System.Drawing.Point(140, 35);
			this.btnNo3.Name = "btnNo3";
			this.btnNo3.Size = new System.Drawing.Size(60, 40);
			this.btnNo3.Text = "3";
			this.btnNo3.Click += new System.EventHandler(this.btnNo3_Click);
			//
			// btnNo4
			//
			this.btnNo4.BackColor = System.Drawing.Color.DimGray;
			this.btnNo4.ForeColor = System.Drawing.Color.White;
			this.btnNo4.Location = new System.Drawing.Point(10, 80);
			this.btnNo4.Name = "btnNo4";
			this.btnNo4.Size = new System.Drawing.Size(60, 40);
			this.btnNo4.Text = "4";
			this.btnNo4.Click += new System.EventHandler(this.btnNo4_Click);
			//
			// btnNo5
			//
			this.btnNo5.BackColor = System.Drawing.Color.DimGray;
			this.btnNo5.ForeColor = System.Drawing.Color.White;
			this.btnNo5.Location = new System.Drawing.Point(75, 80);
			this.btnNo5.Name = "btnNo5";
			this.btnNo5.Size = new System.Drawing.Size(60, 40);
			this.btnNo5.Text = "5";
			this.btnNo5.Click += new System.EventHandler(this.btnNo5_Click);
			//
			// btnNo6
			//
			this.btnNo6.BackColor = System.Drawing.Color.DimGray;
			this.btnNo6.ForeColor = System.Drawing.Color.White;
			this.btnNo6.Location = new System.Drawing.Point(140, 80);
			this.btnNo6.Name = "btnNo6";
			this.btnNo6.Size = new System.Drawing.Size(60, 40);
			this.btnNo6.Text = "6";
			this.btnNo6.Click += new System.EventHandler(this.btnNo6_Click);
			//
			// btnNo7
			//
			this.btnNo7.BackColor = System.Drawing.Color.DimGray;
			this.btnNo7.ForeColor = System.Drawing.Color.White;
			this.btnNo7.Location = new System.Drawing.Point(10, 125);
			this.btnNo7.Name = "btnNo7";
			this.btnNo7.Size = new System.Drawing.Size(60, 40);
			this.btnNo7.Text = "7";
			this.btnNo7.Click += new System.EventHandler(this.btnNo7_Click);
			//
			// btnNo8
			//
			this.btnNo8.BackColor = System.Drawing.Color.DimGray;
			this.btnNo8.ForeColor = System.Drawing.Color.White;
			this.btnNo8.Location = new System.Drawing.Point(75, 125);
			this.btnNo8.Name = "btnNo8";
			this.btnNo8.Size = new System.Drawing.Size(60, 40);
			this.btnNo8.Text = "8";
			this.btnNo8.Click += new System.EventHandler(this.btnNo8_Click);
			//
			// btnNo9
			//
			this.btnNo9.BackColor = System.Drawing.Color.DimGray;
			this.btnNo9.ForeColor = System.Drawing.Color.White;
			this.btnNo9.Location = new System.Drawing.Point(140, 125);
			this.btnNo9.Name = "btnNo9";
			this.btnNo9.Size = new System.Drawing.Size(60, 40);
			this.btnNo9.Text = "9";
			this.btnNo9.Click += new System.EventHandler(this.btnNo9_Click);
			//
			// btnBackSpace
			//
			this.btnBackSpace.BackColor = System.Drawing.Color.DimGray;
			this.btnBackSpace.ForeColor = System.Drawing.Color.White;
			this.btnBackSpace.Location = new System.Drawing.Point(10, 170);
			this.btnBackSpace.Name = "btnBackSpace";
			this.btnBackSpace.Size = new System.Drawing.Size(60, 40);
			this.btnBackSpace.Text = "<-";
			this.btnBackSpace.Click += new System.EventHandler(this.btnBackSpace_Click);
			//
			// btnNo0
			//
			this.btnNo0.BackColor = System.Drawing.Color.DimGray;
			this.btnNo0.ForeColor = System.Drawing.Color.White;
			this.btnNo0.Location = new System.Drawing.Point(75, 170);
			this.btnNo0.Name = "btnNo0";
			this.btnNo0.Size = new System.Drawing.Size(60, 40);
			this.btnNo0.Text = "0";
			this.btnNo0.Click += new System.EventHandler(this.btnNo0_Click);
			//
			// btnClearPassword
			//
			this.btnClearPassword.BackColor = System.Drawing.Color.DimGray;
			this.btnClearPassword.ForeColor = System.Drawing.Color.White;
			this.btnClearPassword.Location = new System.Drawing.Point(140, 170);
			this.btnClearPassword.Name = "btnClearPassword";
			this.btnClearPassword.Size = new System.Drawing.Size(60, 40);
			this.btnClearPassword.Text = "Clear";
			this.btnClearPassword.Click += new System.EventHandler(this.btnClearPassword_Click);
			//
			// panSecurityConfirm
			//
			this.panSecurityConfirm.Controls.Add(this.label37);
			this.panSecurityConfirm.Controls.Add(this.btnConfirmSecurity);
			this.panSecurityConfirm.Location = new System.Drawing.Point(660, 28);
			this.panSecurityConfirm.Name = "panSecurityConfirm";
			this.panSecurityConfirm.Size = new System.Drawing.Size(135, 110);
			//
			// label37
			//
			this.label37.Location = new System.Drawing.Point(5, 10);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(125, 20);
			this.label37.Text = "Run this mode?";
			//
			// btnConfirmSecurity
			//
			this.btnConfirmSecurity.BackColor = System.Drawing.Color.DimGray;
			this.btnConfirmSecurity.ForeColor = System.Drawing.Color.White;
			this.btnConfirmSecurity.Location = new System.Drawing.Point(17, 50);
			this.btnConfirmSecurity.Name = "btnConfirmSecurity";
			this.btnConfirmSecurity.Size = new System.Drawing.Size(100, 40);
			this.btnConfirmSecurity.Text = "Yes";
			this.btnConfirmSecurity.Click += new System.EventHandler(this.btnYesOfSecurity_Click);
			//
			// lblResultOfSecurity
			//
			this.lblResultOfSecurity.Location = new System.Drawing.Point(10, 290);
			this.lblResultOfSecurity.Name = "lblResultOfSecurity";
			this.lblResultOfSecurity.Size = new System.Drawing.Size(780, 24);
			//
			// picPREVPageOfMacro
			//
			this.picPREVPageOfMacro.Location = new System.Drawing.Point(5, 100);
			this.picPREVPageOfMacro.Name = "picPREVPageOfMacro";
			this.picPREVPageOfMacro.Size = new System.Drawing.Size(40, 40);
			this.picPREVPageOfMacro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPREVPageOfMacro.Click += new System.EventHandler(this.picPREVPageOfMacro_Click);
			this.picPREVPageOfMacro.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPREVPageOfMacro_MouseDown);
			this.picPREVPageOfMacro.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPREVPageOfMacro_MouseUp);
			//
			// picMacro1
			//
			this.picMacro1.Location = new System.Drawing.Point(132, 10);
			this.picMacro1.Name = "picMacro1";
			this.picMacro1.Size = new System.Drawing.Size(66, 60);
			this.picMacro1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picMacro1.Click += new System.EventHandler(this.picMacro1_Click);
			//
			// lblMacro1
			//
			this.lblMacro1.Location = new System.Drawing.Point(52, 74);
			this.lblMacro1.Name = "lblMacro1";
			this.lblMacro1.Size = new System.Drawing.Size(226, 18);
			//
			// lblMacroID1
			//
			this.lblMacroID1.Location = new System.Drawing.Point(52, 94);
			this.lblMacroID1.Name = "lblMacroID1";
			this.lblMacroID1.Size = new System.Drawing.Size(30, 13);
			this.lblMacroID1.Visible = false;
			//
			// picMacro2
			//
			this.picMacro2.Location = new System.Drawing.Point(365, 10);
			this.picMacro2.Name = "picMacro2";
			this.picMacro2.Size = new System.Drawing.Size(66, 60);
			this.picMacro2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picMacro2.Click += new System.EventHandler(this.picMacro2_Click);
			//
			// lblMacro2
			//
			this.lblMacro2.Location = new System.Drawing.Point(285, 74);
			this.lblMacro2.Name = "lblMacro2";
			this.lblMacro2.Size = new System.Drawing.Size(226, 18);
			//
			// lblMacroID2
			//
			this.lblMacroID2.Location = new System.Drawing.Point(285, 94);
			this.lblMacroID2.Name = "lblMacroID2";
			this.lblMacroID2.Size = new System.Drawing.Size(30, 13);
			this.lblMacroID2.Visible = false;
			//
			// picMacro3
			//
			this.picMacro3.Location = new System.Drawing.Point(598, 10);
			this.picMacro3.Name = "picMacro3";
			this.picMacro3.Size = new System.Drawing.Size(66, 60);
			this.picMacro3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picMacro3.Click += new System.EventHandler(this.picMacro3_Click);
			//
			// lblMacro3
			//
			this.lblMacro3.Location = new System.Drawing.Point(518, 74);
			this.lblMacro3.Name = "lblMacro3";
			this.lblMacro3.Size = new System.Drawing.Size(226, 18);
			//
			// lblMacroID3
			//
			this.lblMacroID3.Location = new System.Drawing.Point(518, 94);
			this.lblMacroID3.Name = "lblMacroID3";
			this.lblMacroID3.Size = new System.Drawing.Size(30, 13);
			this.lblMacroID3.Visible = false;
			//
			// picMacro4
			//
			this.picMacro4.Location = new System.Drawing.Point(132, 125);
			this.picMacro4.Name = "picMacro4";
			this.picMacro4.Size = new System.Drawing.Size(66, 60);
			this.picMacro4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picMacro4.Click += new System.EventHandler(this.picMacro4_Click);
			//
			// lblMacro4
			//
			this.lblMacro4.Location = new System.Drawing.Point(52, 189);
			this.lblMacro4.Name = "lblMacro4";
			this.lblMacro4.Size = new System.Drawing.Size(226, 18);
			//
			// lblMacroID4
			//
			this.lblMacroID4.Location = new System.Drawing.Point(52, 209);
			this.lblMacroID4.Name = "lblMacroID4";
			this.lblMacroID4.Size = new System.Drawing.Size(30, 13);
			this.lblMacroID4.Visible = false;
			//
			// picMacro5
			//
			this.picMacro5.Location = new System.Drawing.Point(365, 125);
			this.picMacro5.Name = "picMacro5";
			this.picMacro5.Size = new System.Drawing.Size(66, 60);
			this.picMacro5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picMacro5.Click += new System.EventHandler(this.picMacro5_Click);
			//
			// lblMacro5
			//
			this.lblMacro5.Location = new System.Drawing.Point(285, 189);
			this.lblMacro5.Name = "lblMacro5";
			this.lblMacro5.Size = new System.Drawing.Size(226, 18);
			//
			// lblMacroID5
			//
			this.lblMacroID5.Location = new System.Drawing.Point(285, 209);
			this.lblMacroID5.Name = "lblMacroID5";
			this.lblMacroID5.Size = new System.Drawing.Size(30, 13);
			this.lblMacroID5.Visible = false;
			//
			// picMacro6
			//
			this.picMacro6.Location = new System.Drawing.Point(598, 125);
			this.picMacro6.Name = "picMacro6";
			this.picMacro6.Size = new System.Drawing.Size(66, 60);
			this.picMacro6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picMacro6.Click += new System.EventHandler(this.picMacro6_Click);
			//
			// lblMacro6
			//
			this.lblMacro6.Location = new System.Drawing.Point(518, 189);
			this.lblMacro6.Name = "lblMacro6";
			this.lblMacro6.Size = new System.Drawing.Size(226, 18);
			//
			// lblMacroID6
			//
			this.lblMacroID6.Location = new System.Drawing.Point(518, 209);
			this.lblMacroID6.Name = "lblMacroID6";
			this.lblMacroID6.Size = new System.Drawing.Size(30, 13);
			this.lblMacroID6.Visible = false;
			//
			// picNextPageOfMacro
			//
			this.picNextPageOfMacro.Location = new System.Drawing.Point(755, 100);
			this.picNextPageOfMacro.Name = "picNextPageOfMacro";
			this.picNextPageOfMacro.Size = new System.Drawing.Size(40, 40);
			this.picNextPageOfMacro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picNextPageOfMacro.Click += new System.EventHandler(this.picNextPageOfMacro_Click);
			this.picNextPageOfMacro.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNextPageOfMacro_MouseDown);
			this.picNextPageOfMacro.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNextPageOfMacro_MouseUp);
			//
			// lblPageOfMacro
			//
			this.lblPageOfMacro.Location = new System.Drawing.Point(335, 240);
			this.lblPageOfMacro.Name = "lblPageOfMacro";
			this.lblPageOfMacro.Size = new System.Drawing.Size(130, 20);
			//
			// lblResultOfMacro
			//
			this.lblResultOfMacro.Location = new System.Drawing.Point(10, 290);
			this.lblResultOfMacro.Name = "lblResultOfMacro";
			this.lblResultOfMacro.Size = new System.Drawing.Size(780, 24);
			//
			// lblTitleOfShade
			//
			this.lblTitleOfShade.Location = new System.Drawing.Point(10, 5);
			this.lblTitleOfShade.Name = "lblTitleOfShade";
			this.lblTitleOfShade.Size = new System.Drawing.Size(150, 20);
			this.lblTitleOfShade.Text = "Shades";
			//
			// label17
			//
			this.label17.Location = new System.Drawing.Point(10, 40);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(60, 20);
			this.label17.Text = "Floor:";
			//
			// picPREVFloorInShade
			//
			this.picPREVFloorInShade.Location = new System.Drawing.Point(75, 35);
			this.picPREVFloorInShade.Name = "picPREVFloorInShade";
			this.picPREVFloorInShade.Size = new System.Drawing.Size(30, 30);
			this.picPREVFloorInShade.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPREVFloorInShade.Click += new System.EventHandler(this.picPREVFloorInShade_Click);
			//
			// cboFloorOfShade
			//
			this.cboFloorOfShade.BackColor = System.Drawing.Color.White;
			this.cboFloorOfShade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFloorOfShade.ForeColor = System.Drawing.Color.Black;
			this.cboFloorOfShade.Location = new System.Drawing.Point(110, 39);
			this.cboFloorOfShade.Name = "cboFloorOfShade";
			this.cboFloorOfShade.Size = new System.Drawing.Size(250, 21);
			this.cboFloorOfShade.SelectedIndexChanged += new System.EventHandler(this.cboFloorOfShade_SelectedIndexChanged);
			//
			// picNextFloorInShade
			//
			this.picNextFloorInShade.Location = new System.Drawing.Point(365, 35);
			this.picNextFloorInShade.Name = "picNextFloorInShade";
			this.picNextFloorInShade.Size = new System.Drawing.Size(30, 30);
			this.picNextFloorInShade.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picNextFloorInShade.Click += new System.EventHandler(this.picNextFloorInShade_Click);
			//
			// picShadeOpen
			//
			this.picShadeOpen.Location = new System.Drawing.Point(60, 90);
			this.picShadeOpen.Name = "picShadeOpen";
			this.picShadeOpen.Size = new System.Drawing.Size(80, 80);
			this.picShadeOpen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picShadeOpen.Click += new System.EventHandler(this.picShadeOpen_Click);
			//
			// lblShadeOpen
			//
			this.lblShadeOpen.Location = new System.Drawing.Point(60, 175);
			this.lblShadeOpen.Name = "lblShadeOpen";
			this.lblShadeOpen.Size = new System.Drawing.Size(80, 20);
			this.lblShadeOpen.Text = "Open";
			//
			// picShadeClose
			//
			this.picShadeClose.Location = new System.Drawing.Point(200, 90);
			this.picShadeClose.Name = "picShadeClose";
			this.picShadeClose.Size = new System.Drawing.Size(80, 80);
			this.picShadeClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picShadeClose.Click += new System.EventHandler(this.picShadeClose_Click);
			//
			// lblShadeClose
			//
			this.lblShadeClose.Location = new System.Drawing.Point(200, 175);
			this.lblShadeClose.Name = "lblShadeClose";
			this.lblShadeClose.Size = new System.Drawing.Size(80, 20);
			this.lblShadeClose.Text = "Close";
			//
			// picShadeStop
			//
			this.picShadeStop.Location = new System.Drawing.Point(340, 90);
			this.picShadeStop.Name = "picShadeStop";
			this.picShadeStop.Size = new System.Drawing.Size(80, 80);
			this.picShadeStop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picShadeStop.Click += new System.EventHandler(this.picShadeStop_Click);
			//
			// lblShadeStop
			//
			this.lblShadeStop.Location = new System.Drawing.Point(340, 175);
			this.lblShadeStop.Name = "lblShadeStop";
			this.lblShadeStop.Size = new System.Drawing.Size(80, 20);
			this.lblShadeStop.Text = "Stop";
			//
			// lblResultOfShade
			//
			this.lblResultOfShade.Location = new System.Drawing.Point(10, 290);
			this.lblResultOfShade.Name = "lblResultOfShade";
			this.lblResultOfShade.Size = new System.Drawing.Size(780, 24);
			//
			// lblTitleOfCamera
			//
			this.lblTitleOfCamera.Location = new System.Drawing.Point(10, 5);
			this.lblTitleOfCamera.Name = "lblTitleOfCamera";
			this.lblTitleOfCamera.Size = new System.Drawing.Size(150, 20);
			this.lblTitleOfCamera.Text = "Cameras";
			//
			// picPREVCamera
			//
			this.picPREVCamera.Location = new System.Drawing.Point(5, 135);
			this.picPREVCamera.Name = "picPREVCamera";
			this.picPREVCamera.Size = new System.Drawing.Size(40, 40);
			this.picPREVCamera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPREVCamera.Click += new System.EventHandler(this.picPREVCamera_Click);
			//
			// panCameraFrame1
			//
			this.panCameraFrame1.Controls.Add(this.picCamera1);
			this.panCameraFrame1.BackColor = System.Drawing.Color.Gray;
			this.panCameraFrame1.Location = new System.Drawing.Point(55, 28);
			this.panCameraFrame1.Name = "panCameraFrame1";
			this.panCameraFrame1.Size = new System.Drawing.Size(342, 252);
			//
			// picCamera1
			//
			this.picCamera1.Location = new System.Drawing.Point(1, 1);
			this.picCamera1.Name = "picCamera1";
			this.picCamera1.Size = new System.Drawing.Size(340, 250);
			this.picCamera1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			//
			// lblCameraName1
			//
			this.lblCameraName1.Location = new System.Drawing.Point(55, 283);
			this.lblCameraName1.Name = "lblCameraName1";
			this.lblCameraName1.Size = new System.Drawing.Size(342, 20);
			//
			// panCameraFrame2
			//
			this.panCameraFrame2.Controls.Add(this.picCamera2);
			this.panCameraFrame2.BackColor = System.Drawing.Color.Gray;
			this.panCameraFrame2.Location = new System.Drawing.Point(403, 28);
			this.panCameraFrame2.Name = "panCameraFrame2";
			this.panCameraFrame2.Size = new System.Drawing.Size(342, 252);
			//
			// picCamera2
			//
			this.picCamera2.Location = new System.Drawing.Point(1, 1);
			this.picCamera2.Name = "picCamera2";
			this.picCamera2.Size = new System.Drawing.Size(340, 250);
			this.picCamera2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			//
			// lblCameraName2
			//
			this.lblCameraName2.Location = new System.Drawing.Point(403, 283);
			this.lblCameraName2.Name = "lblCameraName2";
			this.lblCameraName2.Size = new System.Drawing.Size(342, 20);
			//
			// picNextCamera
			//
			this.picNextCamera.Location = new System.Drawing.Point(755, 135);
			this.picNextCamera.Name = "picNextCamera";
			this.picNextCamera.Size = new System.Drawing.Size(40, 40);
			this.picNextCamera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picNextCamera.Click += new System.EventHandler(this.picNextCamera_Click);
			//
			// lblCurPageNoOfCamera
			//
			this.lblCurPageNoOfCamera.Location = new System.Drawing.Point(335, 305);
			this.lblCurPageNoOfCamera.Name = "lblCurPageNoOfCamera";
			this.lblCurPageNoOfCamera.Size = new System.Drawing.Size(130, 20);
			//
			// lblTitleOfService
			//
			this.lblTitleOfService.Location = new System.Drawing.Point(10, 5);
			this.lblTitleOfService.Name = "lblTitleOfService";
			this.lblTitleOfService.Size = new System.Drawing.Size(150, 20);
			this.lblTitleOfService.Text = "Service";
			//
			// label8
			//
			this.label8.Location = new System.Drawing.Point(10, 40);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(70, 20);
			this.label8.Text = "Request:";
			//
			// picPREVService
			//
			this.picPREVService.Location = new System.Drawing.Point(85, 35);
			this.picPREVService.Name = "picPREVService";
			this.picPREVService.Size = new System.Drawing.Size(30, 30);
			this.picPREVService.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPREVService.Click += new System.EventHandler(this.picPREVService_Click);
			//
			// cboService
			//
			this.cboService.BackColor = System.Drawing.Color.White;
			this.cboService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboService.ForeColor = System.Drawing.Color.Black;
			this.cboService.Location = new System.Drawing.Point(120, 39);
			this.cboService.Name = "cboService";
			this.cboService.Size = new System.Drawing.Size(300, 21);
			this.cboService.SelectedIndexChanged += new System.EventHandler(this.cboService_SelectedIndexChanged);
			//
			// picNextService
			//
			this.picNextService.Location = new System.Drawing.Point(425, 35);
			this.picNextService.Name = "picNextService";
			this.picNextService.Size = new System.Drawing.Size(30, 30);
			this.picNextService.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picNextService.Click += new System.EventHandler(this.picNextService_Click);
			//
			// btnRequest
			//
			this.btnRequest.BackColor = System.Drawing.Color.DimGray;
			this.btnRequest.ForeColor = System.Drawing.Color.White;
			this.btnRequest.Location = new System.Drawing.Point(470, 30);
			this.btnRequest.Name = "btnRequest";
			this.btnRequest.Size = new System.Drawing.Size(110, 40);
			this.btnRequest.Text = "Request";
			this.btnRequest.Click += new System.EventHandler(this.btnRequest_Click);
			//
			// lblResultOfService
			//
			this.lblResultOfService.Location = new System.Drawing.Point(10, 290);
			this.lblResultOfService.Name = "lblResultOfService";
			this.lblResultOfService.Size = new System.Drawing.Size(780, 24);
			//
			// lblTitleOfPump
			//
			this.lblTitleOfPump.Location = new System.Drawing.Point(10, 5);
			this.lblTitleOfPump.Name = "lblTitleOfPump";
			this.lblTitleOfPump.Size = new System.Drawing.Size(150, 20);
			this.lblTitleOfPump.Text = "Pumps";
			//
			// picPREVPageInPump
			//
			this.picPREVPageInPump.Location = new System.Drawing.Point(5, 120);
			this.picPREVPageInPump.Name = "picPREVPageInPump";
			this.picPREVPageInPump.Size = new System.Drawing.Size(40, 40);
			this.picPREVPageInPump.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			//
			// label16
			//
			this.label16.Location = new System.Drawing.Point(0, 182);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(60, 18);
			this.label16.Text = "Status:";
			//
			// picPump1
			//
			this.picPump1.Location = new System.Drawing.Point(107, 35);
			this.picPump1.Name = "picPump1";
			this.picPump1.Size = new System.Drawing.Size(80, 80);
			this.picPump1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			//
			// lblPump1
			//
			this.lblPump1.Location = new System.Drawing.Point(65, 122);
			this.lblPump1.Name = "lblPump1";
			this.lblPump1.Size = new System.Drawing.Size(165, 20);
			//
			// picPumpStatus1
			//
			this.picPumpStatus1.Location = new System.Drawing.Point(127, 170);
			this.picPumpStatus1.Name = "picPumpStatus1";
			this.picPumpStatus1.Size = new System.Drawing.Size(40, 40);
			this.picPumpStatus1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			//
			// lblPumpStatus1
			//
			this.lblPumpStatus1.Location = new System.Drawing.Point(65, 215);
			this.lblPumpStatus1.Name = "lblPumpStatus1";
			this.lblPumpStatus1.Size = new System.Drawing.Size(165, 20);
			//
			// picPump2
			//
			this.picPump2.Location = new System.Drawing.Point(277, 35);
			this.picPump2.Name = "picPump2";
			this.picPump2.Size = new System.Drawing.Size(80, 80);
			this.picPump2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			//
			// lblPump2
			//
			this.lblPump2.Location = new System.Drawing.Point(235, 122);
			this.lblPump2.Name = "lblPump2";
			this.lblPump2.Size = new System.Drawing.Size(165, 20);
			//
			// picPumpStatus2
			//
			this.picPumpStatus2.Location = new System.Drawing.Point(297, 170);
			this.picPumpStatus2.Name = "picPumpStatus2";
			this.picPumpStatus2.Size = new System.Drawing.Size(40, 40);
			this.picPumpStatus2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			//
			// lblPumpStatus2
			//
			this.lblPumpStatus2.Location = new System.Drawing.Point(235, 215);
			this.lblPumpStatus2.Name = "lblPumpStatus2";
			this.lblPumpStatus2.Size = new System.Drawing.Size(165, 20);
			//
			// picPump3
			//
			this.picPump3.Location = new System.Drawing.Point(447, 35);
			this.picPump3.Name = "picPump3";
			this.picPump3.Size = new System.Drawing.Size(80, 80);
			this.picPump3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			//
			// lblPump3
			//
			this.lblPump3.Location = new System.Drawing.Point(405, 122);
			this.lblPump3.Name = "lblPump3";
			this.lblPump3.Size = new System.Drawing.Size(165, 20);
			//
			// picPumpStatus3
			//
			this.picPumpStatus3.Location = new System.Drawing.Point(467, 170);
			this.picPumpStatus3.Name = "picPumpStatus3";
			this.picPumpStatus3.Size = new System.Drawing.Size(40, 40);
			this.picPumpStatus3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			//
			// lblPumpStatus3
			//
			this.lblPumpStatus3.Location = new System.Drawing.Point(405, 215);
			this.lblPumpStatus3.Name = "lblPumpStatus3";
			this.lblPumpStatus3.Size = new System.Drawing.Size(165, 20);
			//
			// picPump4
			//
			this.picPump4.Location = new System.Drawing.Point(617, 35);
			this.picPump4.Name = "picPump4";
			this.picPump4.Size = new System.Drawing.Size(80, 80);
			this.picPump4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			//
			// lblPump4
			//
			this.lblPump4.Location = new System.Drawing.Point(575, 122);
			this.lblPump4.Name = "lblPump4";
			this.lblPump4.Size = new System.Drawing.Size(165, 20);
			//
			// picPumpStatus4
			//
			this.picPumpStatus4.Location = new System.Drawing.Point(637, 170);
			this.picPumpStatus4.Name = "picPumpStatus4";
			this.picPumpStatus4.Size = new System.Drawing.Size(40, 40);
			this.picPumpStatus4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			//
			// lblPumpStatus4
			//
			this.lblPumpStatus4.Location = new System.Drawing.Point(575, 215);
			this.lblPumpStatus4.Name = "lblPumpStatus4";
			this.lblPumpStatus4.Size = new System.Drawing.Size(165, 20);
			//
			// picNextPageInPump
			//
			this.picNextPageInPump.Location = new System.Drawing.Point(755, 120);
			this.picNextPageInPump.Name = "picNextPageInPump";
			this.picNextPageInPump.Size = new System.Drawing.Size(40, 40);
			this.picNextPageInPump.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			//
			// label5
			//
			this.label5.Location = new System.Drawing.Point(10, 10);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(200, 24);
			this.label5.Text = "Registration";
			//
			// label15
			//
			this.label15.Location = new System.Drawing.Point(10, 45);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(780, 20);
			this.label15.Text = "This panel is not registered yet.";
			//
			// label19
			//
			this.label19.Location = new System.Drawing.Point(10, 67);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(780, 20);
			this.label19.Text = "To register it:";
			//
			// label20
			//
			this.label20.Location = new System.Drawing.Point(10, 89);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(780, 20);
			this.label20.Text = "1. Note the machine code shown below.";
			//
			// label21
			//
			this.label21.Location = new System.Drawing.Point(10, 111);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(780, 20);
			this.label21.Text = "2. Send the machine code to your dealer.";
			//
			// label22
			//
			this.label22.Location = new System.Drawing.Point(10, 133);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(780, 20);
			this.label22.Text = "3. The dealer sends back a license for this panel.";
			//
			// label23
			//
			this.label23.Location = new System.Drawing.Point(10, 155);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(780, 20);
			this.label23.Text = "4. Enter the license in the box below.";
			//
			// label24
			//
			this.label24.Location = new System.Drawing.Point(10, 177);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(780, 20);
			this.label24.Text = "5. Tap Register.";
			//
			// label25
			//
			this.label25.Location = new System.Drawing.Point(10, 199);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(780, 20);
			this.label25.Text = "The panel opens once the license is accepted.";
			//
			// label9
			//
			this.label9.Location = new System.Drawing.Point(10, 235);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(120, 20);
			this.label9.Text = "Machine code:";
			//
			// lblMachineCode
			//
			this.lblMachineCode.Location = new System.Drawing.Point(135, 235);
			this.lblMachineCode.Name = "lblMachineCode";
			this.lblMachineCode.Size = new System.Drawing.Size(420, 20);
			//
			// label14
			//
			this.label14.Location = new System.Drawing.Point(10, 265);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(120, 20);
			this.label14.Text = "License:";
			//
			// txtLicense
			//
			this.txtLicense.BackColor = System.Drawing.Color.White;
			this.txtLicense.ForeColor = System.Drawing.Color.Black;
			this.txtLicense.Location = new System.Drawing.Point(135, 263);
			this.txtLicense.Name = "txtLicense";
			this.txtLicense.Size = new System.Drawing.Size(420, 20);
			this.txtLicense.TextChanged += new System.EventHandler(this.txtLicense_TextChanged);
			//
			// btnRegister
			//
			this.btnRegister.BackColor = System.Drawing.Color.DimGray;
			this.btnRegister.ForeColor = System.Drawing.Color.White;
			this.btnRegister.Location = new System.Drawing.Point(135, 300);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.Size = new System.Drawing.Size(120, 40);
			this.btnRegister.Text = "Register";
			this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
			//
			// lblHint
			//
			this.lblHint.Location = new System.Drawing.Point(10, 355);
			this.lblHint.Name = "lblHint";
			this.lblHint.Size = new System.Drawing.Size(780, 24);
			//
			// timeCurDateTime
			//
			this.timeCurDateTime.Tick += new System.EventHandler(this.timeCurDateTime_Tick);
			//
			// frmMain
			//
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(800, 480);
			this.Controls.Add(this.panFullScreenCamera);
			this.Controls.Add(this.panReg);
			this.Controls.Add(this.panBlank);
			this.Controls.Add(this.panLight);
			this.Controls.Add(this.panHVAC);
			this.Controls.Add(this.panMusic);
			this.Controls.Add(this.panSecurity);
			this.Controls.Add(this.panMacro);
			this.Controls.Add(this.panShade);
			this.Controls.Add(this.panCamera);
			this.Controls.Add(this.panService);
			this.Controls.Add(this.panPumps);
			this.Controls.Add(this.picLogoOfSmartRENVETO);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblCurDateTime);
			this.Controls.Add(this.lblLocalIP);
			this.Controls.Add(this.panLine1);
			this.Controls.Add(this.picPreviousPageInSystem);
			this.Controls.Add(this.picSystem1);
			this.Controls.Add(this.lblSystem1);
			this.Controls.Add(this.lblSystem1ID);
			this.Controls.Add(this.picSystem2);
			this.Controls.Add(this.lblSystem2);
			this.Controls.Add(this.lblSystem2ID);
			this.Controls.Add(this.picSystem3);
			this.Controls.Add(this.lblSystem3);
			this.Controls.Add(this.lblSystem3ID);
			this.Controls.Add(this.picSystem4);
			this.Controls.Add(this.lblSystem4);
			this.Controls.Add(this.lblSystem4ID);
			this.Controls.Add(this.picSystem5);
			this.Controls.Add(this.lblSystem5);
			this.Controls.Add(this.lblSystem5ID);
			this.Controls.Add(this.picSystem6);
			this.Controls.Add(this.lblSystem6);
			this.Controls.Add(this.lblSystem6ID);
			this.Controls.Add(this.picNextPageInSystem);
			this.Controls.Add(this.lblPageOfSystem);
			this.Controls.Add(this.panLine2);
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = CONST.CONST_APP_NAME;
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
			this.panFullScreenCamera.ResumeLayout(false);
			this.panReg.ResumeLayout(false);
			this.panLight.ResumeLayout(false);
			this.panHVAC.ResumeLayout(false);
			this.panMusic.ResumeLayout(false);
			this.panSecurity.ResumeLayout(false);
			this.panMacro.ResumeLayout(false);
			this.panShade.ResumeLayout(false);
			this.panCamera.ResumeLayout(false);
			this.panService.ResumeLayout(false);
			this.panPumps.ResumeLayout(false);
			this.panPassword.ResumeLayout(false);
			this.panSecurityConfirm.ResumeLayout(false);
			this.panCameraFrame1.ResumeLayout(false);
			this.panCameraFrame2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
