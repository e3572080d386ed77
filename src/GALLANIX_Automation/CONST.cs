/*
 * Holds the app's shared compile-time constants: its own device identity and UDP packet layout,
 * buffer sizes and delays, license-check result codes, command codes for each subsystem, user
 * message texts, page and screen sizes, and codes that link music-zone display fields to data.
 * Every member is a const, so its value is copied into the calling code when that code is
 * compiled, and a changed value only takes effect in code rebuilt against this class. Most groups
 * are plain numbered codes, and the values within one group must stay distinct.
 */
namespace GALLANIX_Automation
{
    /// <summary>
    /// Static-style container with no instance members; every value is read as CONST.Name.
    /// </summary>
    public class CONST
    {
        public const string CONST_VERSION = "V1.6";
        public const string CONST_APP_NAME = "GALLANIX Automation";
        /// <summary>
        /// This subnet ID and the device ID below are the app's own address bytes; the two type
        /// bytes after them give its device type as high byte then low byte.
        /// </summary>
        public const byte CONST_SELF_SUBNET_ID = 0xFD;                  //253
        public const byte CONST_SELF_DEVICE_ID = 0xFE;                  //254
        public const byte CONST_SELF_DEVICE_TYPE_H = 0xFF;              //高位设备类型
        public const byte CONST_SELF_DEVICE_TYPE_L = 0xFE;              //低位设备类型
        /// <summary>
        /// Port used for UDP traffic; both sides must agree on it.
        /// </summary>
        public const int CONST_UDP_PORT = 6000;
        public const int CONST_MIN_DELAY_MILLISECONDS = 67;
        /// <summary>
        /// Send buffer limit of 1024 bytes is four times the 256-byte receive limit, so a received
        /// packet always fits within a send buffer.
        /// </summary>
        public const int CONST_MAX_LEN_OF_UDP_SEND = 1024;              //发送缓冲区最大长度
        public const int CONST_MAX_LEN_OF_UDP_RECEIVE = 256;            //接收缓冲区最大长度
        /// <summary>
        /// A packet with no additional data is 27 bytes, and additional data in a full packet
        /// starts at index 25, so two bytes still follow that start position when the data is
        /// empty.
        /// </summary>
        public const int CONST_MIN_LEN_OF_UDP = 27;                     //最小报文长度（无额外的附带数据）
        /// <summary>
        /// The full-packet data start (25) is 16 bytes past the start without the frame head (9),
        /// so converting between the two layouts shifts each data index by 16.
        /// </summary>
        public const byte CONST_START_PST_OF_ADDITIONAL_DATA_IN_FULL_PACKETS = 25;     //标准格式报文中 附带数据的起始位置（从0开始，非0无效）
        public const byte CONST_START_PST_OF_ADDITIONAL_DATA_WITHOUT_AA_PACKETS = 9;    //无帧头标准格式报文中 附带数据的起始位置（从0开始，非0无效）
        /// <summary>
        /// Index 16 comes before the data start at 25, so the length field is read before the data
        /// it describes.
        /// </summary>
        public const byte CONST_START_PST_OF_DATA_LEN_IN_FULL_PACKETS = 16;             //报文中标识附带数据长度的起始位置（从0开始）
        public const int CONST_INTERVAL_OF_CURRENT_DATE_TIME = 1000;    //返回当系统时间的时间间隔
        public const int CONST_DELAY_OF_CAMERA = 15;                    //摄像头拍照的延时时间
        public const int CONST_DELAY_OF_UDP_RECEIVE = 1;                //接收报文的延时时间

        /// <summary>
        /// Written as 1000 * 1, which the compiler folds to 1000 milliseconds; changing the
        /// multiplier gives whole seconds.
        /// </summary>
        public const int CONST_DELAY_OF_READ_MUSIC_STATUS = (1000 * 1);        //读取音乐播放状态的延时时间

        /// <summary>
        /// Result codes 0 to 4 returned by LCS.IsReg; only 4 means the stored license matched the
        /// computed one, and 0 is also what IsReg returns when an exception occurs before any other
        /// code is chosen.
        /// </summary>
        public const byte CONST_REG_OF_UNKNOWN = 0;                     //未知
        public const byte CONST_REG_OF_REG_FAIL_TO_GET_CODE = 1;        //获取机器码（MAC）失败
        public const byte CONST_REG_OF_REG_NOT_EXISTED_LICENSE_IN_DB = 2;//license为空
        public const byte CONST_REG_OF_REG_WRONG_LICENSE = 3;           //license不正确
        public const byte CONST_REG_OF_REG_CORRECT_LICENSE = 4;         //license正确

        /// <summary>
        /// Count of failures in a row that is still tolerated.
        /// </summary>
        public const int CONST_MAX_TIMES_OF_FAILURE = 4;                //最大允许连续失败的次数

         //const 系统使用的无线关电器命令类型定义
        public const byte CONST_CMD_TYPE_SCENE = 0;
        /// <summary>
        /// Command-type codes run from 0 to 12 without gaps; code 3 marks an invalid command and
        /// sits in the middle of the range, so a new type must use a value above 12.
        /// </summary>
        public const byte CONST_CMD_TYPE_SEQUENCE = 1;
        public const byte CONST_CMD_TYPE_UNIVERSAL_SWITCH = 2;
        public const byte CONST_CMD_TYPE_INVALID = 3;
        public const byte CONST_CMD_TYPE_SINGLE_CH = 4;
        public const byte CONST_CMD_TYPE_BR_SCENE = 5;
        public const byte CONST_CMD_TYPE_BR_CH = 6;
        public const byte CONST_CMD_TYPE_CURTAIN = 7;
        public const byte CONST_CMD_TYPE_TIMER = 8;
        public const byte CONST_CMD_TYPE_GPRS = 9;
        public const byte CONST_CMD_TYPE_PANEL = 10;
        public const byte CONST_CMD_TYPE_SECURITY_MODE = 11;
        public const byte CONST_CMD_TYPE_SECURITY_ALARM = 12;

        //消息
        public const string CONST_MSG_OP_EXCUTED = "Executed";
        /// <summary>
        /// User-facing message texts; the shown strings are English, and some of them quote other
        /// constants, so keep the two in step.
        /// </summary>
        public const string CONST_MSG_OP_FAIL = "Sorry!Failed!";
        public const string CONST_MSG_NO_DATA = "OOps! Check Configuration!";
        public const string CONST_MSG_EXCUTING = "Executing,please wait...";
        public const string CONST_MSG_NO_SETTINGS_OF_AC = "Missing Some AC Settings!";
        public const string CONST_MSG_NO_ADDRESS_SETTINGS_OF_AC = "AC address Missing!";
        public const string CONST_MSG_INVAID_DATA = "Invalid Data!";
        public const string CONST_MSG_UNKNOWN = "Unknown";
        public const string CONST_MSG_NO_ADDRESS_SETTINGS_OF_MUSIC = "Music Address Missing!";
        public const string CONST_MSG_SECURITY_PSW_MISSING = "Security Passwod Missing!Check Configuration!";
        /// <summary>
        /// The text states 4 digits, which matches CONST_SECURITY_LEN_OF_PSW; if that length
        /// changes, this message must change with it.
        /// </summary>
        public const string CONST_MSG_SECURITY_WRONG_PSW_LEN = "Length of Security Passwod should be 4 digits!";
        public const string CONST_MSG_SECURITY_SELECT_MODE = "Please select mode!";
        public const string CONST_MSG_WRONG_PSW = "Wrong password!";
        public const string CONST_MSG_REQUEST_SENT = "Your request has been sent!";
        public const string CONST_MSG_NOT_PLAYING_SONG = "Please play first!";

        //系统功能类型
        public const byte CONST_SYS_LIGHT = 0x01;
        /// <summary>
        /// Subsystem codes start at 1 and run to 9, so 0 is never a valid subsystem.
        /// </summary>
        public const byte CONST_SYS_HVAC = 0x02;
        public const byte CONST_SYS_MUSIC = 0x03;
        public const byte CONST_SYS_SECURITY = 0x04;
        public const byte CONST_SYS_MACRO = 0x05;
        public const byte CONST_SYS_SHADE = 0x06;
        public const byte CONST_SYS_CAMERA = 0x07;
        public const byte CONST_SYS_SERVICE = 0x08;
        public const byte CONST_SYS_PUMP = 0x09;

        //const 窗口显示的最大值
        //const 每页最大显示系统个数
        public const byte CONST_MAX_SYSTEM_EACH_PAGE = 6;
        //const 每页最大显示音乐来源个数
        public const byte CONST_MAX_MUSIC_SOURCE_EACH_PAGE = 4;
        //const 每页最大安防模式个数
        public const byte CONST_MAX_SECURITY_MODE_EACH_PAGE = 6;
        //const 每页最大宏个数
        public const byte CONST_MAX_MACRO_EACH_PAGE = 6;
        //const 每页最大摄像头个数
        public const byte CONST_MAX_CAMERA_EACH_PAGE = 2;
        //const 每页最大水泵个数
        public const byte CONST_MAX_PUMPS_EACH_PAGE = 4;

        //const 窗口大小
        public const int CONST_SCREEN_WIDTH = 800;
        public const int CONST_SCREEN_HEIGHT = 480;

        //const 灯光亮度类型
        public const byte CONST_LIGHT_LEVEL_TYPE_ID_100_PERCENT = 100;
        /// <summary>
        /// Each light level code is the brightness percentage itself, so a code can be used
        /// directly as a percent value from 0 to 100.
        /// </summary>
        public const byte CONST_LIGHT_LEVEL_TYPE_ID_75_PERCENT = 75;
        public const byte CONST_LIGHT_LEVEL_TYPE_ID_50_PERCENT = 50;
        public const byte CONST_LIGHT_LEVEL_TYPE_ID_30_PERCENT = 30;
        public const byte CONST_LIGHT_LEVEL_TYPE_ID_0_PERCENT = 0;

        //const 冷气 工作类型
        public const byte CONST_AC_OPERATION_TYPE_COOL = 1;//冷气
        /// <summary>
        /// Operation types use 0 to 2 and the AC command types below start at 3, so the two sets
        /// never share a value.
        /// </summary>
        public const byte CONST_AC_OPERATION_TYPE_HEAT = 2;//暖气
        public const byte CONST_AC_OPERATION_TYPE_ALL_OFF = 0;//全关
        //const 冷气 命令类型
        public const byte CONST_AC_CMD_TYPE_SET_ON_OFF = 3;
        /// <summary>
        /// AC command codes continue from 3 up to 8.
        /// </summary>
        public const byte CONST_AC_CMD_TYPE_SET_COOL_TEMP = 4;
        public const byte CONST_AC_CMD_TYPE_SET_FAN_SPEED = 5;
        public const byte CONST_AC_CMD_TYPE_SET_MODE = 6;
        public const byte CONST_AC_CMD_TYPE_SET_HEAT_TEMP = 7;
        public const byte CONST_AC_CMD_TYPE_SET_AUTO_TEMP = 8;
        //const 冷气 工作模式
        public const byte CONST_AC_MODE_COOL = 0;
        /// <summary>
        /// Mode codes and fan-speed codes both use 0 to 3, so a value only has meaning together
        /// with the command type it is sent with.
        /// </summary>
        public const byte CONST_AC_MODE_HEAT = 1;
        public const byte CONST_AC_MODE_FAN = 2;
        public const byte CONST_AC_MODE_AUTO = 3;
        //风速类型
        public const byte CONST_AC_FAN_SPEED_AUTO = 0;
        /// <summary>
        /// Fan speed 0 is auto, and 1 to 3 go from high down to low.
        /// </summary>
        public const byte CONST_AC_FAN_SPEED_HIGH = 1;
        public const byte CONST_AC_FAN_SPEED_MEDIUM = 2;
        public const byte CONST_AC_FAN_SPEED_LOW = 3;

        //const 音乐 命令类型
        public const byte CONST_MUSIC_CMD_TYPE_POWER_OFF = 0;
        /// <summary>
        /// Music command codes run from 0 to 12; 8 to 10 read status or track data, and the others
        /// are controls.
        /// </summary>
        public const byte CONST_MUSIC_CMD_TYPE_POWER_ON = 1;
        public const byte CONST_MUSIC_CMD_TYPE_SOURCE = 2;
        public const byte CONST_MUSIC_CMD_TYPE_PREV_SONG = 3;
        public const byte CONST_MUSIC_CMD_TYPE_NEXT_SONG = 4;
        public const byte CONST_MUSIC_CMD_TYPE_PLAY_PAUSE = 5;
        public const byte CONST_MUSIC_CMD_TYPE_VOL_UP = 6;
        public const byte CONST_MUSIC_CMD_TYPE_VOL_DOWN = 7;
        public const byte CONST_MUSIC_CMD_TYPE_READ_ZONE_STATUS = 8;
        public const byte CONST_MUSIC_CMD_TYPE_READ_PLAYING_INFO = 9;
        public const byte CONST_MUSIC_CMD_TYPE_READ_ALBUM_INFO = 10;
        public const byte CONST_MUSIC_CMD_TYPE_VOL_CONTROL = 11;
        public const byte CONST_MUSIC_CMD_TYPE_ALL_OFF = 12;

        //const 安防
        public const byte CONST_SECURITY_LEN_OF_PSW = 4;

        //const 窗帘类型定义
        public const byte CONST_SHADE_OPEN = 1;
        /// <summary>
        /// Stop is 0, so a zero-initialized shade command means stop.
        /// </summary>
        public const byte CONST_SHADE_CLOSE = 2;
        public const byte CONST_SHADE_STOP = 0;

        //Const结果
        public const byte CONST_RESULT_FAIL = 0;            //失败
        /// <summary>
        /// Generic result codes 0 to 3; only 1 means success.
        /// </summary>
        public const byte CONST_RESULT_SUCCESS = 1;         //成功
        public const byte CONST_RESULT_NO_DATA = 2;         //数据不存在
        public const byte CONST_RESULT_INVALID_DATA = 3;    //数据非法

        //Const 关联到的控件类型定义
        public const int CONST_INVOLE_TYPE_MUSIC_ZONE_POWER = 1;    //'Const 关联到音乐声区的电源 类型
        public const int CONST_INVOLE_TYPE_MUSIC_CURRENT_SOURCE = 2;    //Const 关联到音乐源 类型
        public const int CONST_INVOLE_TYPE_MUSIC_TRACK_NO = 3;  //Const 关联到音乐声区的歌曲编号 类型
        public const int CONST_INVOLE_TYPE_MUSIC_SONG_NAME = 4; //Const 关联到音乐声区的歌曲名称 类型
        public const int CONST_INVOLE_TYPE_MUSIC_SINGER = 5;    //Const 关联到音乐声区的歌手 类型
        public const int CONST_INVOLE_TYPE_MUSIC_ALBUM = 6; //Const 关联到音乐声区的专辑 类型
        public const int CONST_INVOLE_TYPE_MUSIC_STATUS = 7;    //Const 关联到音乐声区的播放状态(已暂停) 类型
        public const int CONST_INVOLE_TYPE_MUSIC_VOL = 8;   //Const 关联到音乐声区的音量 类型
        public const int CONST_INVOLE_TYPE_MUSIC_POS_DURATION = 9;  //Const 关联到音乐声区的时间进度 类型
        public const int CONST_INVOLE_TYPE_MUSIC_CONTROL_VISIBLE = 10;  //Const 关联到音乐声区的控制窗口是否可见

        //Const 音乐播放状态标记
        public const string CONST_PLAY_STATUS_PAUSE = "Paused";
        /// <summary>
        /// The play-status text must match the exact pause label it is compared with; the dash is
        /// used as filler text.
        /// </summary>
        public const string CONST_SPACE_MARK = "-";
    }
}
