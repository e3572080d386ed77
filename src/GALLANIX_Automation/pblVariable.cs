/*
 * Holds program-wide state in static fields that any class reads and writes directly, along with
 * plain record structs for AC settings, security areas, cameras, pumps, floors, music zones and
 * sources, systems and macros.
 */
namespace GALLANIX_Automation
{
	public class pblVariable
	{
		#region Program variables
		/// <summary>
		/// The reference-typed fields stay null until some code assigns them, so a reader must not
		/// assume they are set.
		/// </summary>
		public static string gstrRootPath = null;
		public static string gstrRootPathOfIcon = null;
		public static bool gblnRunOnEmulator = false;
		public static string gstrLocalIPAddress = null;
		/// <summary>
		/// This is a reference to an array, so assigning it elsewhere shares the same four bytes
		/// rather than copying them.
		/// </summary>
		public static byte[] garrayLocalIP = null;
		public static string gstrBroadcastIPAddress = null;
		public static myUDP goUDP = null;
		public static Sqlite goSqlite = null;
		public static bool gblnIsCloseApp = false;
		public static bool gblnNeedReadMusicAblum = false;
		public static bool gblnNeedReadMusicZonePower = false;
		public static bool gblnPowerOnOfCurZone = false;
		public static byte gbyteCurZoneIDOfMusic = 0;
		public static byte gbyteSourceIDOfMusic = 0;
		public static int gintCount = 0;
		public static int gintCurSystemID = 0;
		public static int gintGenerationNo = 4;
		public static string gstrLCS = null;
		public static string gstrMachine = null;
		#endregion

		#region Structs
		/// <summary>
		/// Every struct here is a value type: taking one from a List gives a copy, so changing that
		/// copy leaves the stored element unchanged until it is written back.
		/// </summary>
		public struct StructACBaseSettings
		{
			public byte CoolFrom;
			public byte CoolTo;
			public bool ExistHeat;
			public byte HeatFrom;
			public byte HeatTo;
			/// <summary>
			/// In a default-constructed struct the string fields are null, not empty, and the bool
			/// fields are false.
			/// </summary>
			public string Unit;
			public byte DefaultCoolTemperature;
			public byte DefaultHeatTemperature;
		}

		public struct StructSecurity
		{
			public byte ID;
			/// <summary>
			/// Name and the icon names start as null until they are assigned, so code that formats
			/// or concatenates them should allow for that.
			/// </summary>
			public string Name;
			public string IconNormalName;
			public string IconSelectedName;
			public bool NeedPassword;
		}

		public struct StructCamera
		{
			public int ID;
			public string Name;
			public string URLOfJPEG;
			public string UserName;
			public string Password;
		}

		public struct StructPump
		{
			public int PumpID;
			public string PumpName;
			public string PicName;
		}

		public struct StructFloor
		{
			public int ID;
			public string Name;
			public bool HasLight;
			public bool HasAC;
			public bool hasShade;
			public bool HasFunctionOfShadeStop;
		}

		public struct StructMusicZone
		{
			public byte ZoneID;
			public string ZoneName;
		}

		public struct StructMusicSource
		{
			public byte SourceID;
			public string SourceName;
		}

		public struct StructSystem
		{
			public int ID;
			public string Name;
			public string IconNormalName;
			public string IconSelectedName;
		}

		public struct StructMacro
		{
			public int ID;
			public string Name;
			public string IconNormalName;
			public string IconSelectedName;
		}
		#endregion
	}
}
