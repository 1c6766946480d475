#pragma warning disable 1591

namespace Check_In.Droid
{
	// Resource ids as aapt assigns them (0x7f TT NNNN: package, type, entry) for the files in
	// Resources/; the values follow Resources/ and change when a resource is added there.
	public partial class Resource
	{
		public partial class Color
		{
			// aapt resource value: 0x7F070001
			public const int Gray = 2131165185;
			// aapt resource value: 0x7F070000
			public const int Red = 2131165184;
		}

		public partial class Drawable
		{
			// aapt resource value: 0x7F020000
			public const int baseline_cancel_24 = 2130837504;
			// aapt resource value: 0x7F020001
			public const int baseline_check_circle_24 = 2130837505;
			// aapt resource value: 0x7F020002
			public const int blackcheck = 2130837506;
			// aapt resource value: 0x7F020003
			public const int blackcheckbold = 2130837507;
			// aapt resource value: 0x7F020004
			public const int btnScanDenied = 2130837508;
			// aapt resource value: 0x7F020005
			public const int btnScanIn = 2130837509;
			// aapt resource value: 0x7F020006
			public const int btnScanInGreen = 2130837510;
			// aapt resource value: 0x7F020007
			public const int btnScanOut = 2130837511;
			// aapt resource value: 0x7F020008
			public const int btnScanOutGreen = 2130837512;
			// aapt resource value: 0x7F020009
			public const int details = 2130837513;
			// aapt resource value: 0x7F02000A
			public const int ic_settings_backup_restore_black_18dp = 2130837514;
			// aapt resource value: 0x7F02000B
			public const int ic_sqlite_logo = 2130837515;
			// aapt resource value: 0x7F02000C
			public const int iconmale = 2130837516;
			// aapt resource value: 0x7F02000D
			public const int id = 2130837517;
			// aapt resource value: 0x7F02000E
			public const int logo1 = 2130837518;
			// aapt resource value: 0x7F02000F
			public const int qrscan = 2130837519;
			// aapt resource value: 0x7F020010
			public const int sync4 = 2130837520;
		}

		public partial class Id
		{
			// aapt resource value: 0x7F090017
			public const int RCI = 2131296279;
			// aapt resource value: 0x7F09000F
			public const int attendeeImage = 2131296271;
			// aapt resource value: 0x7F090010
			public const int btnAllow = 2131296272;
			// aapt resource value: 0x7F090022
			public const int btnAppt = 2131296290;
			// aapt resource value: 0x7F090020
			public const int btnECheckIn = 2131296288;
			// aapt resource value: 0x7F090023
			public const int btnRefresh = 2131296291;
			// aapt resource value: 0x7F090021
			public const int btnSCheckIn = 2131296289;
			// aapt resource value: 0x7F09002B
			public const int checkin = 2131296299;
			// aapt resource value: 0x7F090026
			public const int clearButton = 2131296294;
			// aapt resource value: 0x7F090028
			public const int imageView1 = 2131296296;
			// aapt resource value: 0x7F09001B
			public const int lblChecked = 2131296283;
			// aapt resource value: 0x7F090018
			public const int lblEvent = 2131296280;
			// aapt resource value: 0x7F09001A
			public const int lblEventDate = 2131296282;
			// aapt resource value: 0x7F090019
			public const int lblEventDesc = 2131296281;
			// aapt resource value: 0x7F09001D
			public const int lblLastSync = 2131296285;
			// aapt resource value: 0x7F090011
			public const int listViewBT = 2131296273;
			// aapt resource value: 0x7F090008
			public const int lvDetail = 2131296264;
			// aapt resource value: 0x7F09002E
			public const int menu_Exit = 2131296302;
			// aapt resource value: 0x7F09002D
			public const int menu_ScanSettings = 2131296301;
			// aapt resource value: 0x7F09002C
			public const int menu_liveScan = 2131296300;
			// aapt resource value: 0x7F090007
			public const int pbDetProspect = 2131296263;
			// aapt resource value: 0x7F09001C
			public const int pbEvent = 2131296284;
			// aapt resource value: 0x7F09001E
			public const int pbWait = 2131296286;
			// aapt resource value: 0x7F09000D
			public const int pbarScanProg = 2131296269;
			// aapt resource value: 0x7F090027
			public const int saveButton = 2131296295;
			// aapt resource value: 0x7F090025
			public const int signatureView = 2131296293;
			// aapt resource value: 0x7F09002A
			public const int subtitle = 2131296298;
			// aapt resource value: 0x7F090016
			public const int timeScan = 2131296278;
			// aapt resource value: 0x7F090029
			public const int title = 2131296297;
			// aapt resource value: 0x7F090002
			public const int toolbar = 2131296258;
			// aapt resource value: 0x7F090004
			public const int tvGvCompany = 2131296260;
			// aapt resource value: 0x7F090005
			public const int tvGvEmail = 2131296261;
			// aapt resource value: 0x7F090003
			public const int tvGvName = 2131296259;
			// aapt resource value: 0x7F09001F
			public const int txtESSInnerMessage = 2131296287;
			// aapt resource value: 0x7F090006
			public const int txtError = 2131296262;
			// aapt resource value: 0x7F090000
			public const int txtField = 2131296256;
			// aapt resource value: 0x7F090012
			public const int txtLastSync = 2131296274;
			// aapt resource value: 0x7F090024
			public const int txtListItem = 2131296292;
			// aapt resource value: 0x7F09000B
			public const int txtLocation = 2131296267;
			// aapt resource value: 0x7F090014
			public const int txtName = 2131296276;
			// aapt resource value: 0x7F09000C
			public const int txtScanCount = 2131296268;
			// aapt resource value: 0x7F09000E
			public const int txtStatus = 2131296270;
			// aapt resource value: 0x7F09000A
			public const int txtTime = 2131296266;
			// aapt resource value: 0x7F090009
			public const int txtTopic = 2131296265;
			// aapt resource value: 0x7F090015
			public const int txtType = 2131296277;
			// aapt resource value: 0x7F090001
			public const int txtValue = 2131296257;
			// aapt resource value: 0x7F090013
			public const int userIcon = 2131296275;
			// aapt resource value: 0x7F090100
			public const int lvEvents = 2131296512;
			// aapt resource value: 0x7F090101
			public const int txtSerial = 2131296513;
			// aapt resource value: 0x7F090102
			public const int btnAddEvent = 2131296514;
			// aapt resource value: 0x7F090103
			public const int lvSessions = 2131296515;
			// aapt resource value: 0x7F090104
			public const int btnRFID = 2131296516;
			// aapt resource value: 0x7F090105
			public const int btnSerial = 2131296517;
			// aapt resource value: 0x7F090106
			public const int btnKeyboard = 2131296518;
			// aapt resource value: 0x7F090107
			public const int lvDevices = 2131296519;
			// aapt resource value: 0x7F090108
			public const int chkMust = 2131296520;
			// aapt resource value: 0x7F090109
			public const int chkLive = 2131296521;
			// aapt resource value: 0x7F09010A
			public const int txtAccess = 2131296522;
			// aapt resource value: 0x7F09010B
			public const int txtAllowed = 2131296523;
			// aapt resource value: 0x7F09010C
			public const int btnSave = 2131296524;
			// aapt resource value: 0x7F090200
			public const int txtSearch = 2131296768;
			// aapt resource value: 0x7F090201
			public const int lvAttendees = 2131296769;
			// aapt resource value: 0x7F090202
			public const int lvRegistered = 2131296770;
			// aapt resource value: 0x7F090203
			public const int imgQRCode = 2131296771;
			// aapt resource value: 0x7F090204
			public const int txtQRName = 2131296772;
			// aapt resource value: 0x7F090205
			public const int texture = 2131296773;
			// aapt resource value: 0x7F090206
			public const int btnCapture = 2131296774;
		}

		public partial class Layout
		{
			// aapt resource value: 0x7F040001
			public const int AttendeeDetail = 2130968577;
			// aapt resource value: 0x7F040002
			public const int BTScan = 2130968578;
			// aapt resource value: 0x7F040003
			public const int CheckINListLayout = 2130968579;
			// aapt resource value: 0x7F040000
			public const int attendee_detail_item = 2130968576;
			// aapt resource value: 0x7F040004
			public const int eventstats = 2130968580;
			// aapt resource value: 0x7F040005
			public const int listviewitem = 2130968581;
			// aapt resource value: 0x7F040006
			public const int shiny_signature = 2130968582;
			// aapt resource value: 0x7F040007
			public const int swipable_item = 2130968583;
			// aapt resource value: 0x7F040100
			public const int Main = 2130968832;
			// aapt resource value: 0x7F040101
			public const int eventitem = 2130968833;
			// aapt resource value: 0x7F040102
			public const int sessions = 2130968834;
			// aapt resource value: 0x7F040103
			public const int sessionitem = 2130968835;
			// aapt resource value: 0x7F040104
			public const int listbt = 2130968836;
			// aapt resource value: 0x7F040105
			public const int ssettings = 2130968837;
			// aapt resource value: 0x7F040200
			public const int CheckIn = 2130969088;
			// aapt resource value: 0x7F040201
			public const int SCheckIn = 2130969089;
			// aapt resource value: 0x7F040202
			public const int QRCode = 2130969090;
			// aapt resource value: 0x7F040203
			public const int Experience = 2130969091;
		}

		public partial class Menu
		{
			// aapt resource value: 0x7F080000
			public const int session_scan_menu = 2131230720;
		}

		public partial class Mipmap
		{
			// aapt resource value: 0x7F030000
			public const int nouser = 2130903040;
		}

		public partial class Raw
		{
			// aapt resource value: 0x7F060000
			public const int Deny = 2131099648;
			// aapt resource value: 0x7F060001
			public const int In = 2131099649;
			// aapt resource value: 0x7F060002
			public const int NewScan = 2131099650;
			// aapt resource value: 0x7F060003
			public const int Out = 2131099651;
		}
	}
}
#pragma warning restore 1591
