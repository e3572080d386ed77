/*
 * Declares the main form of a building-control program as one part of a partial Form class. It
 * holds native imports for window and registry calls, the controls for the lighting, HVAC, music,
 * security, macro, shade, camera, service, pump and registration panels, and the state those
 * panels share. Most list-driven panels keep an ArrayList of entries with a current page and a
 * total page count, and their selection fields start at -1. Music and camera each have a Thread
 * field next to cached status text, a JPEG URL and credentials. The constructor only calls
 * InitializeComponent, and disposing the form also ends the application.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace GALLANIX_Automation
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region Windows API Functions
		/// <summary>
		/// Window functions are imported from coredll.dll, the Windows CE system library. Each
		/// DllImport is bound on its first call, so a library the device lacks raises
		/// DllNotFoundException only at that call, not when the form loads. CharSet.Auto lets the
		/// string arguments marshal in the platform's native character set. Under the Win32
		/// contract, FindWindow returns 0 when no window matches the class and title.
		/// </summary>
		[DllImport("coredll.dll", CharSet = CharSet.Auto)]   
		public static extern int FindWindow(string lpClassName,string lpWindowName);   
		/// <summary>
		/// Window handles go in as int, matching the int that FindWindow returns, so a FindWindow
		/// result can be passed here directly; nCmdShow takes the standard SW_ show constants.
		/// </summary>
		[DllImport("coredll.dll", CharSet = CharSet.Auto)]
		public static extern bool ShowWindow(int hwnd,int nCmdShow);
		/// <summary>
		/// Passing false stops the window from taking mouse and keyboard input, and true restores
		/// it; the returned bool reports the window's previous disabled state, not success.
		/// </summary>
		[DllImport("coredll.dll", CharSet = CharSet.Auto)]
		public static extern bool EnableWindow(int hwnd,bool enabled);
		/// <summary>
		/// Unlike the three imports above, this one comes from advapi32.dll. The return value is a
		/// Win32 status code, where 0 means success. hkResult receives the opened key handle only
		/// in that case, and an opened key is expected to be closed with RegCloseKey.
		/// </summary>
		[DllImport("advapi32.dll", CharSet = CharSet.Auto)]
		public static extern int RegOpenKeyEx(UIntPtr hKey, string subKey, int ulOptions, int samDesired, out UIntPtr hkResult);
		#endregion

		#region UI components
		/// <summary>
		/// Controls for every panel follow, grouped by feature in declaration order. The designer
		/// part of this partial class is expected to create them, so they are null until
		/// InitializeComponent has run.
		/// </summary>
		private System.Windows.Forms.Label lblLocalIP;
		private System.Windows.Forms.PictureBox picLogoOfSmartRENVETO;
		private System.Windows.Forms.Label lblCurDateTime;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Panel panLine2;
		private System.Windows.Forms.Panel panLight;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnLightAllOn;
		private System.Windows.Forms.Button btnLight75Perecnt;
		private System.Windows.Forms.Button btnLight50Percent;
		private System.Windows.Forms.Button btnLightAllOff;
		private System.Windows.Forms.ComboBox cboFloorOfLight;
		private System.Windows.Forms.Panel panHVAC;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Panel panMusic;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Shows the page position in the system list, paired with mintCurPageNoOfSystem and
		/// mintTotalPagesOfSystem declared at the end of this region.
		/// </summary>
		private System.Windows.Forms.Label lblPageOfSystem;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblResultOfLight;
		private System.Windows.Forms.PictureBox picNextFloorInLight;
		private System.Windows.Forms.Label lblLevel;
		private System.Windows.Forms.Button btnExceCurLevel;
		private System.Windows.Forms.ComboBox cboFloorOfHVAC;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblUnitOfTemp2;
		private System.Windows.Forms.PictureBox picHeatUp;
		private System.Windows.Forms.PictureBox picHeatDown;
		private System.Windows.Forms.ComboBox cboHeatTemp;
		private System.Windows.Forms.Button btnExecuteHeat;
		private System.Windows.Forms.Label lblUnitOfTemp1;
		private System.Windows.Forms.PictureBox picCoolUp;
		private System.Windows.Forms.PictureBox picCoolDown;
		private System.Windows.Forms.ComboBox cboCooTemp;
		private System.Windows.Forms.Button btnExecuteCool;
		private System.Windows.Forms.Button btnAllACOff;
		private System.Windows.Forms.PictureBox picNextFloorInAC;
		private System.Windows.Forms.PictureBox picPreviousFloorInAC;
		private System.Windows.Forms.PictureBox picPreviousFloorInLight;
		private System.Windows.Forms.Label lblResultOfAC;
		private System.Windows.Forms.Timer timeCurDateTime;
		private System.Windows.Forms.Label lblVOL;
		private System.Windows.Forms.PictureBox picNextPageOfSource;
		private System.Windows.Forms.PictureBox picPreviousPageOfSource;
		private System.Windows.Forms.Button btnSource4;
		private System.Windows.Forms.Button btnSource3;
		private System.Windows.Forms.Button btnSource2;
		private System.Windows.Forms.Button btnSource1;
		private System.Windows.Forms.ComboBox cboZoneInMusic;
		private System.Windows.Forms.PictureBox picNextZoneInMusic;
		private System.Windows.Forms.PictureBox picPreviousZoneInMusic;
		private System.Windows.Forms.Label lblPageOfMusicSource;
		private System.Windows.Forms.Label lblResultOfMusic;
		private System.Windows.Forms.Label lblTrackNo;
		private System.Windows.Forms.Label lblAlbum;
		private System.Windows.Forms.Label lblSinger;
		private System.Windows.Forms.Label lblSongName;
		private System.Windows.Forms.Label lblZonePower;
		private System.Windows.Forms.Label lblPlayStatus;
		private System.Windows.Forms.Label lblCurSource;
		private System.Windows.Forms.Button btnVOLMinus;
		private System.Windows.Forms.Button btnVOLPlus;
		private System.Windows.Forms.Button btnMusicAllOff;
		private System.Windows.Forms.Panel panSecurity;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Panel panPassword;
		/// <summary>
		/// Holds the code typed on the security keypad. It is declared alongside
		/// mstrSecurityPassword, which starts null.
		/// </summary>
		private System.Windows.Forms.TextBox txtPasswordOfSecurity;
		private System.Windows.Forms.PictureBox picSecurity1;
		private System.Windows.Forms.PictureBox picSecurity2;
		private System.Windows.Forms.PictureBox picSecurity3;
		private System.Windows.Forms.PictureBox picSecurity4;
		private System.Windows.Forms.PictureBox picSecurity5;
		private System.Windows.Forms.PictureBox picSecurity6;
		private System.Windows.Forms.Button btnLevelPlus;
		private System.Windows.Forms.Button btnLevelMinus;
		private System.Windows.Forms.Label lblSecurity1;
		private System.Windows.Forms.Label lblSecurity4;
		private System.Windows.Forms.Label lblSecurity5;
		private System.Windows.Forms.Label lblSecurity6;
		private System.Windows.Forms.Label lblSecurity2;
		private System.Windows.Forms.Label lblSecurity3;
		private System.Windows.Forms.PictureBox picNextPageOfSecurity;
		private System.Windows.Forms.PictureBox picPrevPageOfSecurity;
		private System.Windows.Forms.Label lblCuPageOfSecurity;
		private System.Windows.Forms.Button btnClearPassword;
		/// <summary>
		/// The digit buttons, Backspace and Clear form an on-screen keypad for
		/// txtPasswordOfSecurity.
		/// </summary>
		private System.Windows.Forms.Button btnNo0;
		private System.Windows.Forms.Button btnBackSpace;
		private System.Windows.Forms.Button btnNo9;
		private System.Windows.Forms.Button btnNo8;
		private System.Windows.Forms.Button btnNo7;
		private System.Windows.Forms.Button btnNo6;
		private System.Windows.Forms.Button btnNo5;
		private System.Windows.Forms.Button btnNo4;
		private System.Windows.Forms.Button btnNo3;
		private System.Windows.Forms.Button btnNo2;
		private System.Windows.Forms.Button btnNo1;
		private System.Windows.Forms.Label lblResultOfSecurity;
		private System.Windows.Forms.Label lblSecurity1ID;
		private System.Windows.Forms.Label lblSecurity2ID;
		private System.Windows.Forms.Label lblSecurity3ID;
		private System.Windows.Forms.Label lblSecurity4ID;
		private System.Windows.Forms.Label lblSecurity5ID;
		private System.Windows.Forms.Label lblSecurity6ID;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label lblCurSecurityMode;
		/// <summary>
		/// This is the only control here declared protected internal rather than private, so code
		/// elsewhere in the assembly or in a derived form can show or hide the confirmation panel.
		/// </summary>
		protected internal System.Windows.Forms.Panel panSecurityConfirm;
		private System.Windows.Forms.Label lblEnterPassword;
		private System.Windows.Forms.Button btnConfirmSecurity;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Panel panMacro;
		private System.Windows.Forms.Label lblMacro1;
		private System.Windows.Forms.PictureBox picMacro1;
		private System.Windows.Forms.PictureBox picMacro2;
		private System.Windows.Forms.Label lblMacro2;
		private System.Windows.Forms.PictureBox picMacro3;
		private System.Windows.Forms.Label lblMacro3;
		private System.Windows.Forms.PictureBox picMacro4;
		private System.Windows.Forms.Label lblMacro4;
		private System.Windows.Forms.PictureBox picMacro5;
		private System.Windows.Forms.Label lblMacro5;
		private System.Windows.Forms.PictureBox picMacro6;
		private System.Windows.Forms.Label lblMacro6;
		private System.Windows.Forms.Label lblPageOfMacro;
		private System.Windows.Forms.PictureBox picPREVPageOfMacro;
		private System.Windows.Forms.PictureBox picNextPageOfMacro;
		private System.Windows.Forms.Label lblMacroID1;
		private System.Windows.Forms.Label lblMacroID2;
		private System.Windows.Forms.Label lblMacroID3;
		private System.Windows.Forms.Label lblMacroID4;
		private System.Windows.Forms.Label lblMacroID5;
		private System.Windows.Forms.Label lblMacroID6;
		private System.Windows.Forms.Label lblHeat;
		private System.Windows.Forms.Label lblResultOfMacro;
		private System.Windows.Forms.Panel panShade;
		private System.Windows.Forms.ComboBox cboFloorOfShade;
		private System.Windows.Forms.PictureBox picNextFloorInShade;
		private System.Windows.Forms.PictureBox picPREVFloorInShade;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label lblTitleOfShade;
		private System.Windows.Forms.Label lblResultOfShade;
		private System.Windows.Forms.PictureBox picShadeOpen;
		private System.Windows.Forms.PictureBox picShadeClose;
		private System.Windows.Forms.PictureBox picShadeStop;
		private System.Windows.Forms.Label lblShadeOpen;
		private System.Windows.Forms.Label lblShadeClose;
		private System.Windows.Forms.Label lblShadeStop;
		private System.Windows.Forms.Panel panCamera;
		private System.Windows.Forms.Label lblTitleOfCamera;
		private System.Windows.Forms.PictureBox picNextCamera;
		private System.Windows.Forms.PictureBox picPREVCamera;
		private System.Windows.Forms.Panel panFullScreenCamera;
		private System.Windows.Forms.PictureBox picFullScreenCamera;
		private System.Windows.Forms.Panel panService;
		private System.Windows.Forms.Label lblTitleOfService;
		private System.Windows.Forms.ComboBox cboService;
		private System.Windows.Forms.PictureBox picNextService;
		private System.Windows.Forms.PictureBox picPREVService;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnRequest;
		private System.Windows.Forms.PictureBox picSystem5;
		private System.Windows.Forms.Label lblSystem5;
		private System.Windows.Forms.Label lblSystem1;
		private System.Windows.Forms.PictureBox picSystem1;
		private System.Windows.Forms.Label lblSystem2;
		private System.Windows.Forms.PictureBox picSystem2;
		private System.Windows.Forms.Label lblSystem3;
		private System.Windows.Forms.PictureBox picSystem3;
		private System.Windows.Forms.Label lblSystem6;
		private System.Windows.Forms.PictureBox picSystem6;
		private System.Windows.Forms.Label lblSystem4;
		private System.Windows.Forms.PictureBox picSystem4;
		private System.Windows.Forms.PictureBox picNextPageInSystem;
		private System.Windows.Forms.PictureBox picPreviousPageInSystem;
		private System.Windows.Forms.Label lblSystem1ID;
		private System.Windows.Forms.Label lblSystem2ID;
		private System.Windows.Forms.Label lblSystem3ID;
		private System.Windows.Forms.Label lblSystem4ID;
		private System.Windows.Forms.Label lblSystem5ID;
		private System.Windows.Forms.Label lblSystem6ID;
		private System.Windows.Forms.Label lblResultOfService;
		private System.Windows.Forms.Label lblCameraName1;
		private System.Windows.Forms.Panel panCameraFrame1;
		private System.Windows.Forms.PictureBox picCamera1;
		private System.Windows.Forms.Panel panCameraFrame2;
		private System.Windows.Forms.PictureBox picCamera2;
		private System.Windows.Forms.Label lblCameraName2;
		private System.Windows.Forms.Label lblCurPageNoOfCamera;
		private System.Windows.Forms.Button btnLight30Percent;
		private System.Windows.Forms.Panel panPumps;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label lblPump1;
		private System.Windows.Forms.PictureBox picNextPageInPump;
		private System.Windows.Forms.PictureBox picPREVPageInPump;
		private System.Windows.Forms.Label lblTitleOfPump;
		private System.Windows.Forms.PictureBox picPump1;
		private System.Windows.Forms.PictureBox picPumpStatus1;
		private System.Windows.Forms.Label lblPumpStatus1;
		private System.Windows.Forms.Label lblPumpStatus2;
		private System.Windows.Forms.PictureBox picPumpStatus2;
		private System.Windows.Forms.PictureBox picPump2;
		private System.Windows.Forms.Label lblPump2;
		private System.Windows.Forms.Label lblPumpStatus3;
		private System.Windows.Forms.PictureBox picPumpStatus3;
		private System.Windows.Forms.PictureBox picPump3;
		private System.Windows.Forms.Label lblPump3;
		private System.Windows.Forms.Label lblPumpStatus4;
		private System.Windows.Forms.PictureBox picPumpStatus4;
		private System.Windows.Forms.PictureBox picPump4;
		private System.Windows.Forms.Label lblPump4;
		/// <summary>
		/// Volume scroll bar. Its value changes are gated by mblnNeedToHandleVOLEvent, so code that
		/// moves the bar programmatically can clear that flag first to keep the change from being
		/// handled as user input.
		/// </summary>
		private System.Windows.Forms.VScrollBar scrVOL;
		private System.Windows.Forms.Label lblTitleOfPlayStatus;
		private System.Windows.Forms.Label lblTitleOfZonePower;
		private System.Windows.Forms.Label lblTitleOfSource;
		private System.Windows.Forms.Label lblTitleOfTrack;
		private System.Windows.Forms.Label lblTitelOfAlbum;
		private System.Windows.Forms.Label lblTitleOfSinger;
		private System.Windows.Forms.Label lblTitleOfSong;
		private System.Windows.Forms.Label lblMusicStatus;
		private System.Windows.Forms.Label lblCurPlayingTime;
		/// <summary>
		/// Playback progress bar, declared next to lblDuration and lblCurPlayingTime and driven by
		/// the duration and position counters in the music state below.
		/// </summary>
		private System.Windows.Forms.ProgressBar probarDuration;
		private System.Windows.Forms.Label lblDuration;
		private System.Windows.Forms.Label lblTitleOfDuration;
		private System.Windows.Forms.PictureBox picPREVSong;
		private System.Windows.Forms.PictureBox picNextSong;
		private System.Windows.Forms.PictureBox picPlayPause;
		private System.Windows.Forms.PictureBox picMusicPowerOff;
		private System.Windows.Forms.Label lblVOLTitle;
		private System.Windows.Forms.VScrollBar scrollbarLight;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblMachineCode;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel panReg;
		/// <summary>
		/// Receives the license text for the registration panel, which also shows lblMachineCode.
		/// </summary>
		private System.Windows.Forms.TextBox txtLicense;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Button btnRegister;
		private System.Windows.Forms.Label lblHint;
		private System.Windows.Forms.Panel panBlank;
		private System.Windows.Forms.Panel panLine1;
		/// <summary>
		/// Paging state for the system list starts at page 0 with 0 total pages until the list is
		/// loaded. These fields sit inside the UI region even though they are plain state.
		/// </summary>
		private int mintCurPageNoOfSystem = 0;
		private int mintTotalPagesOfSystem = 0;//Total pages of systems
		/// <summary>
		/// Holds the base HVAC settings and keeps its default value until it is assigned elsewhere
		/// in the class.
		/// </summary>
		private pblVariable.StructACBaseSettings moACBaseSettings;
		#endregion

		//for music and source source
		private ArrayList marrayListFloorAndArea = new ArrayList();
		/// <summary>
		/// ArrayList stores its items as object, so every read from these lists needs a cast to the
		/// stored type, and a wrong cast fails only at run time.
		/// </summary>
		private ArrayList marrayListSystem = new ArrayList();
		private ArrayList marrayListMusicZone = new ArrayList();
		private ArrayList marrayListMusicSource = new ArrayList();
		/// <summary>
		/// Paging counters for music sources, in the same pattern as the system list.
		/// </summary>
		private int mintCurPageNoOfMusicSource = 0;
		private int mintTotalPagesOfMusicSource = 0;//Total pages of mast source
		/// <summary>
		/// Both selection fields start at -1 and keep it until a system is chosen.
		/// </summary>
		private int mintCurSystemID = -1;//Current SystemID
		private int mintCurSystemNo = -1;//Current system No
		
		//for the status of music play
		private byte mbyteSubnetIDOfMusic = 0;
		/// <summary>
		/// Subnet, device and zone IDs of the music target are bytes, so each one is limited to 0
		/// through 255. All three start at 0.
		/// </summary>
		private byte mbyteDeviceIDOfMusic = 0;
		private byte mbyteZoneIDOfMusic = 0;
		/// <summary>
		/// Cached playback text starts null. Code that shows it in labels needs to handle null
		/// until the first status has been read.
		/// </summary>
		private string mstrMusicPlayStatus = null;
		private string mstrMusicStrackNo = null;
		private string mstrMusicAlbum = null;
		private string mstrMusicSongName = null;
		private string mstrMusicSinger = null;
		/// <summary>
		/// Duration, current position and volume percent all start at 0. Any progress calculation
		/// that divides by the duration must handle 0 until a real duration has been read.
		/// </summary>
		private int mintDuration10thOfSeconds = 0;
		private int mintPST10thOfSeconds = 0;
		private int mintMusicVOLPercent = 0;
		/// <summary>
		/// Starts true, so volume changes are handled by default.
		/// </summary>
		private bool mblnNeedToHandleVOLEvent = true;//if to handle the vol change event

		//for the security 
		private ArrayList marrayListSecurityMode = new ArrayList();
		/// <summary>
		/// Paging counters for the security mode list, in the same pattern as systems and music
		/// sources.
		/// </summary>
		private int mintCurPageNoOfSecurity = 0;
		private int mintTotalPagesOfSecurity = 0;//Total pages of security
		/// <summary>
		/// Both security selection fields start at -1 and keep it until a mode is chosen.
		/// </summary>
		private int mintCurSecurityModeID = -1;
		private int mintCurSecurityModeNo = -1;
		/// <summary>
		/// Starts null and stays null until a password is stored.
		/// </summary>
		private string mstrSecurityPassword = null;

		//for macro
		ArrayList marrayListMacro = new ArrayList();
		/// <summary>
		/// Paging counters for the macro list.
		/// </summary>
		private int mintCurPageNoOfMacro = 0;
		private int mintTotalPagesOfMacro = 0;//Total pages of macro
		/// <summary>
		/// Both macro selection fields start at -1 and keep it until a macro is chosen.
		/// </summary>
		private int mintCurMacroID = -1;
		private int mintCurMacroNo = -1;

		//for camera
		private ArrayList marrayListCamera = new ArrayList();
		/// <summary>
		/// Paging counters for the camera list, shown through lblCurPageNoOfCamera.
		/// </summary>
		private int mintCurPageNoOfCamera = 0;
		private int mintTotalPagesOfCamera = 0;//Total pages of cameras
		/// <summary>
		/// Starts null. Any worker thread placed here must not touch the picture boxes directly,
		/// because WinForms controls may only be updated from the thread that created them, through
		/// Control.Invoke.
		/// </summary>
		private System.Threading.Thread moThreadOfCamera = null;
		/// <summary>
		/// The fields numbered 1 and 2, a JPEG URL plus a user name and password, line up with
		/// picCamera1 and picCamera2. They start null until a camera page is loaded.
		/// </summary>
		private string mstrCurURLOfJPEG1 = null;
		private string mstrUserNameOfCamera1 = null;
		private string mstrPSWOfCamera1 = null;
		private string mstrCurURLOfJPEG2 = null;
		private string mstrUserNameOfCamera2 = null;
		private string mstrPSWOfCamera2 = null;

		//for thread of music
		private System.Threading.Thread moThreadForReadMusicStatus = null;

		//for the pump
		ArrayList marrayListPumps = new ArrayList();
		/// <summary>
		/// Pumps keep only a total page count here. Unlike the other lists, there is no
		/// current-page field among these fields.
		/// </summary>
		private int mintTotalPagesOfPumps = 0;//Total pages of pump

		/// <summary>
		/// Starts false.
		/// </summary>
		private bool mblnIsCancelExcute = false;
		
		//for register
		private bool mblnReg = false;
		/// <summary>
		/// Registration state starts unregistered, with a counter at 0.
		/// </summary>
		private int mintTimesOfReg = 0;

		/// <summary>
		/// C# runs field initializers, such as the ArrayLists and the -1 selections, before the
		/// constructor body, so they are already set when InitializeComponent runs.
		/// </summary>
		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Base disposal runs first, then Application.Exit closes the program's message loops.
		/// Because of that, disposing this form shuts down the whole application, and Exit runs
		/// whether disposing is true or false.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Runs before the exit call, so the form's own resources are released first.
			base.Dispose (disposing);
			System.Windows.Forms.Application.Exit();
		}
	}
}
