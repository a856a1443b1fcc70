/*
 * A shared table of names, paths and keys, gathered in one static class with nested classes and
 * enums. Most entries are compile-time consts, whose values are copied into calling assemblies
 * when those are built. The static readonly and writable static fields are read at run time, and
 * several of them are built from the running assembly's folder before first use. The string values
 * (endpoint names, config keys, error keys, JWT keys) must match whatever reads or sends them, so
 * changing a value has effects that renaming the constant does not. Apart from building paths,
 * nothing here holds logic.
 */
using System;
using System.IO;
using System.Reflection;

namespace Step.Model
{
	public static class Constants
	{
		/// <summary>
		/// This is a writable static rather than a const, so its value can be changed at run time
		/// and is shared by all code in the process.
		/// </summary>
		public static bool IS_BETA = false;

		/// <summary>
		/// This is the folder that holds the running assembly file, and the BASE_PATH-based paths
		/// below are built from it. Static readonly initializers run in textual order, so BASE_PATH
		/// must stay above the fields that use it, or they would see null.
		/// </summary>
		public static readonly string BASE_PATH = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		/// <summary>
		/// CLIENT_EXE_NAME is a const, so using it before its declaration is fine. With BASE_PATH
		/// C:\App this gives C:\App\Client_Debug\x64\Active_Client.exe.
		/// </summary>
		public static readonly string CLIENT_PATH_64 = BASE_PATH + "\\" + "Client_Debug\\x64\\" + CLIENT_EXE_NAME;
		public static readonly string CLIENT_PATH_86 = BASE_PATH + "\\" + "Client_Debug\\x86\\" + CLIENT_EXE_NAME;

		/// <summary>
		/// Path.Combine keeps the .. segment as it is, so the result names a wwwroot folder beside
		/// BASE_PATH's folder without being normalized.
		/// </summary>
		public static string WEBSITE_DIRECTORY = Path.Combine(BASE_PATH, "..", "wwwroot");
		/// <summary>
		/// This is built by plain concatenation with a trailing backslash, so callers can append a
		/// file name directly. Unlike WEBSITE_DIRECTORY, it writes Windows separators by hand.
		/// </summary>
		public static string LANGUAGE_PACK_DIRECTORY = BASE_PATH + @"\languages\";
		public static string LANGUAGE_SCHEMA_PATH = BASE_PATH + @"\LanguageValidator.xsd";
		public static string CANDY_DUMMYFILE_PATH = BASE_PATH + @"\dll.dll";

		/// <summary>
		/// These are composite format strings where {0} receives the alarm id: string.Format with
		/// 42 yields Alarm_id_42 : Message not found.
		/// </summary>
		public static string NOT_FOUND_ALARM_MESSAGE = "Alarm_id_{0} : Message not found";
		public static string NOT_CONFIGURATED_ALARM_MESSAGE = "Alarm_id_{0} : Message not configurated";
		public static string CMS_CONNECT_SETUP_ALARM_MESSAGE = "Error during CMS-Connect setup: Redis Db Not Found";

		public static int DATABASE_PROCESS_TIMEOUT = 5;//in seconds

        public const string RADIUS_METRIC = "RADIUS";
        public const string DIAM_METRIC = "DIAMETER";

        public const string DEFAULT_FAM_NAME = "Family";

        public const int MIN_CMS_ROLE = 100; //The minimum value for CMS roles.
        public const int MIN_ADMIN_ROLE = 30; //The minimun value for the Administrator customer role.
        public const int MAX_NUM_OF_WATCHDOG_ERROR = 4;

        public const string DATABASE_USER = "root";
		public const string DATABASE_PWD = "<DATABASE_PASSWORD>";
        public const string DATABASE_NAME = "step";
		        public const string REGISTER_MACHINE_ID_KEY_NAME = "MachineUniqueId";

		#region JWT Token field names
		/// <summary>
		/// This is the scheme name plus the claim keys read from and written to the token. A key
		/// changed on one side only makes the lookup miss.
		/// </summary>
		public const string AUTHENTICATION_TYPE = "Bearer";
		public const string MACHINE_ID_KEY = "machineId";
		public const string ROLE_LEVEL_KEY = "roleLevel";
		public const string USERNAME_KEY = "username";
		public const string USER_ID_KEY = "id";
		#endregion

		#region Config Directory
		public const string SERVER_CONFIG_KEY = "serverConfig";
		public const string NC_CONFIG_KEY = "ncConfig";
		public const string PROD_SFT_CONFIG_KEY = "softwareProdConfig";
		public const string AREAS_CONFIG_KEY = "areasConfig";
		/// <summary>
		/// This is a relative folder with a trailing backslash. The *_CONFIG_PATH entries below
		/// repeat this prefix literally rather than building on it, so a change here has to be
		/// copied into each of them.
		/// </summary>
		public const string CONFIG_DIRECTORY = @"Config\";
		/// <summary>
		/// This is a dot-separated prefix in the form .NET uses for embedded resource names, and
		/// every *_SCHEMA_PATH entry begins with it. The *_CONFIG_PATH entries are file paths
		/// instead.
		/// </summary>
		public const string RESOURCE_DIRECTORY = @"Step.Config.Config.";
		public const string SERVER_CONFIG_SCHEMA_PATH = @"Step.Config.Config.serverConfigValidator.xsd";
		public const string SERVER_CONFIG_PATH = @"Config\serverConfig.xml";
		public const string AREAS_CONFIG_SCHEMA_PATH = @"Step.Config.Config.areasConfigValidator.xsd";
		public const string AREAS_CONFIG_PATH = @"Config\areasConfig.xml";
		public const string M156_SCHEMA_PATH = @"Step.Config.Config.inputOperatorConfigValidator.xsd";
		public const string M156_CONFIG_PATH = @"Config\inputOperatorConfig.xml";
		public const string MAINTENANCES_CONFIG_SCHEMA_PATH = @"Step.Config.Config.maintenancesConfigValidator.xsd";
		public const string CUSTOMER_CONTACTS_CONFIG_SCHEMA_PATH = @"Step.Config.Config.customerContactConfigValidator.xsd";
		public const string MAINTENANCES_CONFIG_PATH = @"Config\maintenancesConfig.xml";
		/// <summary>
		/// This is an absolute path, unlike the neighbouring relative config paths, which resolve
		/// against the current working folder.
		/// </summary>
		public const string CUSTOMER_CONTACTS = @"C:\CMS\ContactInfo.xml";
		public const string USER_SOFTKEYS_CONFIG_SCHEMA_PATH = @"Step.Config.Config.userSoftKeyConfigValidator.xsd";
		public const string USER_SOFTKEYS_CONFIG_PATH = @"Config\userSoftKeyConfig.xml";
		public const string ALARMS_CONFIG_SCHEMA_PATH = @"Step.Config.Config.alarmsConfigValidator.xsd";
		public const string ALARMS_CONFIG_PATH = @"Config\alarmsConfig.xml";
		public const string HEADS_CONFIG_SCHEMA_PATH = @"Step.Config.Config.headsConfigValidator.xsd";
		public const string HEADS_CONFIG_PATH = @"Config\headsConfig.xml";
		public const string NC_SOFTKEYS_CONFIG_SCHEMA_PATH = @"Step.Config.Config.ncSoftKeyConfigValidator.xsd";
		public const string NC_SOFTKEYS_CONFIG_PATH = @"Config\ncSoftKeyConfig.xml";
		public const string TOOL_MANAGER_CONFIG_SCHEMA_PATH = @"Step.Config.Config.toolManagerConfigValidator.xsd";
		public const string TOOL_MANAGER_CONFIG_PATH = @"Config\toolManagerConfig.xml";
		public const string CMS_CONNECT_CONFIG_SCHEMA_PATH = @"Step.Config.Config.cmsConnectConfigValidator.xsd";
		public const string CMS_CONNECT_CONFIG_PATH = @"Config\cmsConnectConfig.xml";
		public const string MACROS_CONFIG_SCHEMA_PATH = @"Step.Config.Config.macrosConfigValidator.xsd";
		public const string MACROS_CONFIG_PATH = @"Config\macrosConfig.xml";
		/// <summary>
		/// This one is a text file rather than XML and has no schema entry.
		/// </summary>
		public const string MAIN_PROGRAM_CONFIG_PATH = @"Config\customMainProgram.txt";

		public const string SCADA_PAGES_SCHEMA_PATH = @"Step.Config.Config.scadaValidator.xsd";
		#endregion


		#region Websocket endpoint names
		/// <summary>
		/// The string value, not the constant name, is the endpoint name. Several differ from their
		/// constant; for example, SEND_PROCESSES_DATA holds SEND_PROCESSES_STATUS and
		/// SEND_FUNCTIONALITY_DATA holds SEND_FUNCTION_DATA.
		/// </summary>
		public const string SEND_STOP_SERVER = "STOP_SERVER";
        public const string SEND_MESSAGE = "SEND_MESSAGE";
        public const string SEND_STOP_THREADS = "SEND_STOP_THREADS";
        public const string SEND_NC_STATUS = "NC_STATUS";
        public const string SEND_NC_STATUS_TO_UI = "NC_STATUS_TO_UI";
        public const string SEND_THREADS_STATUS = "THREAD_STATUS";
        public const string SEND_CMSCONNECT_GW_REBOOT_STATUS = "SEND_CMSCONNECT_GW_REBOOT_STATUS";
        public const string SHOW_MSG_UI = "SHOW_MSG_UI";

        public const string SEND_ERROR_TO_UI= "SEND_ERROR_TO_UI";
        public const string SEND_ALARMS = "SEND_ALARMS";
        public const string SEND_POWER_ON_DATA = "SEND_POWER_ON_DATA";
        public const string SEND_GENERIC_DATA = "SEND_GENERIC_DATA";
        public const string SEND_AXES = "SEND_AXES";
        public const string SEND_PROCESSES_DATA = "SEND_PROCESSES_STATUS";
        public const string SEND_FUNCTIONALITY_DATA = "SEND_FUNCTION_DATA";
        public const string SEND_EXPIRED_MAINTENANCES_DATA = "SEND_EXPIRED_MAINTENANCES_DATA";
        public const string SEND_USER_SOFTKEYS_DATA = "SEND_USER_SOFTKEYS_DATA";
        public const string SEND_NC_SOFTKEYS_DATA = "SEND_NC_SOFTKEYS_DATA";
        public const string SEND_HEADS_DATA = "SEND_HEADS_DATA";
        public const string SEND_AXIS_NAMES_DATA = "SEND_AXIS_NAMES_DATA";
        public const string SEND_MAGAZINES_STATUS = "SEND_MAGAZINES_STATUS";
        public const string SEND_ACTIVE_PROGRAM_DATA = "SEND_ACTIVE_PROGRAM_DATA";
        public const string UPDATE_TOOLS_DATA = "UPDATE_TOOLS_DATA";
        /// <summary>
        /// The constant name and value differ here: the endpoint is UPDATE_NC_MAGAZINE_STATUS.
        /// </summary>
        public const string NC_MAGAZINE_IS_ACTIVE = "UPDATE_NC_MAGAZINE_STATUS";
        public const string SEND_QUEUE_DATA = "SEND_QUEUE_DATA";
		public const string SEND_M155_DATA = "SEND_M155_DATA";
		public const string SEND_M156_DATA = "SEND_M156_DATA";
		public const string SEND_M157_DATA = "SEND_M157_DATA";
		public const string SEND_SCADA_DATA = "SEND_SCADA_DATA";

		public const string ASSISTED_TOOLING_DATA = "ASSISTED_TOOLING_DATA";
		public const string MOVEMENT_TOOLING_DATA = "MOVEMENT_TOOLING_DATA";

		#region CMS Connect Websocket endpoint names
		public const string CONNECT_ACTIVATION_NOTIFICATIONS = "CONNECT_ACTIVATION_NOTIFICATIONS";
		/// <summary>
		/// The value is CONNECT_CONNECTION_DATA, not CONNECT_GENERAL_DATA.
		/// </summary>
		public const string CONNECT_GENERAL_DATA = "CONNECT_CONNECTION_DATA";
		public const string BROADCAST_DATA = "BROADCAST_DATA";
		#endregion
		#endregion

		#region Id prefix
		/// <summary>
		/// maint_ is itself a prefix of maint_desc_, so a StartsWith check for maint_ also accepts
		/// a description id such as maint_desc_7. Test the longer prefix first when telling the two
		/// apart.
		/// </summary>
		public const string MAINTENANCE_PREFIX_ID = "maint_";
		public const string MAINTENANCE_DESC_PREFIX_ID = "maint_desc_";
		public const string SOFTKEY_PREFIX_ID = "softkey_";
		public const string SOFTKEY_HEAD_ID = "Head_";
		public const string ALARM_PREFIX = "alarm_";
		#endregion

		#region Client app
		/// <summary>
		/// CLIENT_PATH_64 and CLIENT_PATH_86 above use this name. CLIENT_EXE_NAME_NOEXT must stay
		/// equal to it without .exe.
		/// </summary>
		public const string CLIENT_EXE_NAME = "Active_Client.exe";
		public const string CLIENT_EXE_NAME_NOEXT = "Active_Client";
		#endregion

		#region Files paths
		/// <summary>
		/// These are fixed absolute Windows folders, each ending in a backslash so a file name can
		/// be appended. The TMP entries nest: pp is inside TMP, and job and queue are inside pp.
		/// </summary>
		public const string MAINTENANCE_ATTACHMENT_PATH = @"C:\CMS\Active\attachment\maintenance\";
		public const string CMS_FOLDER_PATH = @"C:\CMS\";
		public const string ALARM_ATTACHMENT_PATH = @"C:\CMS\Active\attachment\alarm\";
		public const string TEMP_FOLDER = @"C:\CMS\Active\TMP\";
		public const string TEMP_PP_FOLDER = @"C:\CMS\Active\TMP\pp\";
        public const string JOB_TMP_DIRECTORY = @"C:\CMS\Active\TMP\pp\job\";
        public const string QUEUE_TMP_FOLDER = @"C:\CMS\Active\TMP\pp\queue\";
		/// <summary>
		/// pp_img is a sibling of pp inside TMP, not a child of it.
		/// </summary>
		public const string PART_PRG_IMAGES = @"C:\CMS\Active\TMP\pp_img\";
		public const string SCADA_DIRECTORY = @"C:\CMS\Active\scada\";
		#endregion

		/// <summary>
		/// DTOAxesModel uses this as its tolerance when comparing axis values: a difference that
		/// rounds to 0.001 or more counts as a change.
		/// </summary>
		public const double EPSILON = 0.001;

        #region Software's usage
        /// <summary>
        /// These are string keys for the software areas, reached as Constants.AREAS.PRODUCTION_KEY
        /// and so on.
        /// </summary>
        public class AREAS {
            public const string PRODUCTION_KEY = "production";
            public const string TOOLING_KEY = "tooling";
            public const string REPORT_KEY = "report";
            public const string ALARMS_KEY = "alarms";
            public const string MAINTENANCE_KEY = "maintenance";
            public const string UTILITIES_KEY = "utilities";
			public const string SCADA_KEY = "scada";
			public const string GENERAL_KEY = "general";
			public const string UNDER_HOOD = "underHood";
			public const string JOBEDITOR_KEY = "jobeditor";
			public const string USERS_KEY = "users";

		}
        /// <summary>
        /// The extensions are lower case with a leading dot, so a case-sensitive lookup will not
        /// match .TXT or .JPG.
        /// </summary>
        public static readonly string[] VALID_FILE_EXTENSIONS = { "", ".txt", ".cnc", ".ini", ".mpf", ".spf" };
		public static readonly string[] VALID_IMAGE_EXTENSIONS = { ".jpg", ".jpeg", ".png", ".bmp", ".gif" };

		public static string PARTPRG_LIST_FILE = "activePP.list";
        public static string QUEUE_FILE_NAME = "pp";
        public const string JOB_MAIN_FILENAME = "main.cnc";
        public const string JOB_METADATA_FILENAME = "metadata.json";
        public static string[] JOB_EXTENSIONS = { ".job", ".zip" };

        /// <summary>
        /// All entries use a 24-hour HH:mm time. An input such as 03-04-2020 10:00 fits more than
        /// one layout, so wherever these are tried in order, the earlier entry decides the reading.
        /// </summary>
        public static string[] DATE_TIME_FORMATS = { "M-d-yyyy HH:mm", 
            "dd-MM-yyyy HH:mm", 
            "MM-dd-yyyy HH:mm",
            "M/d/yyyy HH:mm",
            "dd/MM/yyyy HH:mm",
            "MM/dd/yyyy HH:mm"

        };
        /// <summary>
        /// Unlike DATE_TIME_FORMATS, this list also has dot-separated layouts.
        /// </summary>
        public static string[] DATE_FORMATS = { "M-d-yyyy",
            "dd-MM-yyyy",
            "MM-dd-yyyy",
            "M/d/yyyy",
            "dd/MM/yyyy",
            "MM/dd/yyyy",
            "dd.MM.yyyy",
            "MM.dd.yyyy"
        };

        /// <summary>
        /// READ and WRITE are writable statics, not consts. ACTIONS below has the same two verbs as
        /// an enum.
        /// </summary>
        public struct SCADA_ACTION
		{
			public static string READ = "read";
			public static string WRITE = "write";
		}

        public enum ALARM_SOURCE
        {
            NC,
            PLC
        }

        public enum ALARM_TYPE
        {
            ERROR,
            WARNING
        }

        /// <summary>
        /// Each value is a fixed key string. CUSTOMER_FILE_INVALID is the one entry without the
        /// error_ prefix.
        /// </summary>
        public static class API_ERROR_KEYS
        {
            public const string INCORRECT_PARAMETERS = "error_incorrect_parameters";
            public const string MAGAZINE_POSITION_OCCUPIED = "error_magazine_position_occupied";
            public const string TOOL_IS_MOUNTED = "error_tool_mounted";
            public const string OPTION_NOT_ACTIVE = "error_option_not_active";
            public const string MAG_POS_DISABLED = "error_mag_pos_disabled";
            public const string ID_ALREADY_EXIST = "error_id_already_exist";
            public const string PASSWORD_IS_INVALID = "error_password_is_invalid";
            public const string IMPORT_FILE_NOT_VALID = "error_import_file_not_valid";
			public const string DUPLICATED_USERNAME = "error_duplicated_username";
			public const string CUSTOMER_FILE_INVALID = "contactinfo_error_customer_configfile";
		}


        /// <summary>
        /// The values are camelCase. AXES_SELECTION holds axesSoftkeys, which is not a form of its
        /// constant name.
        /// </summary>
        public static class FUNCTIONALITY_NAMES
        {
            public const string GENERAL = "general";
            public const string USER_FUNCTIONS = "userFunctions";
            public const string NC_DATA = "ncData";
            public const string ALARM_CMD = "alarmCmd";
            public const string STARTUP_ICONS = "startupIcons";
            public const string PROCESS_CMD = "processCmd";
            public const string NC_SOFTKEY = "ncSoftkeys";
            public const string USER_SOFTKEY = "userSoftkeys";
            public const string HEADS_CMD = "headsCmd";
            public const string TOOL_MANAGER = "toolManager";
            public const string MAINTENANCE = "maintenance";
            public const string AXES_SELECTION = "axesSoftkeys";
        }

        /// <summary>
        /// Each member has a like-named DTOHeadModel subclass in DTOHeadsModel.cs. Values are
        /// implicit from 0 in declaration order, so inserting a member mid-list shifts the numbers
        /// of all members after it.
        /// </summary>
        public enum HEAD_TYPE
        {
            SPINDLE,
            WJ,
            AWJ,
            LASER,
            ADDITIVE,
            CUTTING_GLASS
        }

        public enum ACTIONS
        {
            READ,
            WRITE
        }


        public enum MAINTENANCE_TYPE
        {
            EXP_DATE,
            MACHINE_INTERVAL,
            TIME_INTERVAL
        }
        public enum MAINTENANCE_UNIT_OF_MEASURE {
            mm,
            D,
            H,
            M
        }

        public static class NC_VENDOR {
            public const string DEMO = "DEMO";
            public const string FANUC = "FANUC";
            public const string SIEMENS = "SIEMENS";
            public const string OSAI = "OSAI";
        }

        /// <summary>
        /// The ids are explicit from 1 to 5, so casting a stored 3 to ROLE_IDS gives
        /// CUSTOMER_ADMIN. These ids are separate from the MIN_CMS_ROLE and MIN_ADMIN_ROLE
        /// thresholds above.
        /// </summary>
        public enum ROLE_IDS
        {
            CMS_SERVICE = 1,
            CMS_UT = 2,
            CUSTOMER_ADMIN = 3,
            CUSTOMER_OPERATOR = 4,
            CUSTOMER_MAINTAINER = 5
        }

        /// <summary>
        /// Values rise with severity, so level &gt;= ERROR_LEVEL.WARNING selects WARNING, ERROR and
        /// FATAL. ErrorMessageModel carries one of these.
        /// </summary>
        public enum ERROR_LEVEL
        {
            INFO = 1,
            WARNING = 2,
            ERROR = 3,
            FATAL = 4
        }

        /// <summary>
        /// DTOQueueModel.Status uses this enum, and Status is part of that class's equality.
        /// NOT_ACTIVE is 0, so it is the value of a Status that was never set.
        /// </summary>
        public enum QUEUE_ITEM_STATUS
        {
            NOT_ACTIVE,
            RUNNING,
            WAITING_OPERATOR,
            FINISHED
        }

        public enum SOFTKEY_TYPE
        {
            /// <summary>
            /// Type TOGGLE in softkey configuration file
            /// </summary>
            TOGGLE,
            /// <summary>
            /// Type PROCEDURE in softkey configuration file
            /// </summary>
            PROCEDURE,
            /// <summary>
            /// Type GROUP in softkey configuration file
            /// </summary>
            GROUP
        }

		public enum SCADA_ELEMENT_TYPE
		{
			BUTTON,
			IMAGE,
			INPUT,
			PROGRESS_BAR,
			LABEL,
			NEGATE_IMAGE,
		}

		#endregion
	}
}
