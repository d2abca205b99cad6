/*
 * Draws a calendar app with Unity's immediate-mode GUILayout for logging daily basal temperature,
 * weight, a memo and the start and end days of each cycle. It also has screens for settings, a
 * monthly graph and a history list. OnGUI picks one action method from iModeType each GUI event,
 * and buttons, plus the Android Escape key in Update, change that mode and call initializeCalendar
 * to reload what the calendar shows. Data sits in small text files under persistentDataPath plus
 * "/data/": one "key=value" file and one memo file per day, and two files listing start and end
 * dates. Several read helpers return their results by overwriting shared fields (iKisoTaion,
 * iTaiju, strMemo, isSeiriStart, isSeiriEnd), so the order of read, copy and write calls matters.
 * Start loads the saved calendar type, the settings and the last input before the first
 * initializeCalendar.
 */
using UnityEngine;
using System.Collections;
using System.IO; //System.IO.FileInfoの使用

/// <summary>
/// Most screens share this class's fields. The GUI styles in particular are assigned only when the
/// calendar screen is drawn, and the other screens only adjust them.
/// </summary>
public class scriptCanendarDummy : MonoBehaviour {

	// {{{ Define
	// FixedUpdate の呼出回数でカウントし，この回数に達するまで再入力を受け付けない
	private const int iKomaOnTouchMax = 50;

	/// <summary>
	/// Multiplied by fontSizeChange for the text fields, labels and buttons on the settings,
	/// detail, graph and history screens. It is also the default for fontSizeBaseButton.
	/// </summary>
	private const int fontSizeBasic = 20;

	/// <summary>
	/// These values are also the indexes of the "自動", "縦", "横" options in the settings
	/// SelectionGrid, so that option order must stay 0, 1, 2. Update maps them to AutoRotation,
	/// Portrait and LandscapeLeft.
	/// </summary>
	private const int iMuki_Auto = 0;
	private const int iMuki_Tate = 1;
	private const int iMuki_Yoko = 2;

	/// <summary>
	/// These are SelectionGrid indexes, not DayOfWeek numbers. Saturday is 2 here but 6 as a
	/// DayOfWeek, and the grid header converts by adding 1 for Monday or 6 for Saturday, modulo 7.
	/// </summary>
	private const int startYoubi_Sunday = 0;
	private const int startYoubi_Monday = 1;
	private const int startYoubi_Saturday = 2;

	/// <summary>
	/// Index into the weight-unit SelectionGrid. commonGetTani_Taiju maps it to "kg" or "lb"; only
	/// the unit label changes, not the stored number.
	/// </summary>
	private const int hyojiTaiju_kg = 0;
	private const int hyojiTaiju_lb = 1;

	/// <summary>
	/// Index into the temperature-unit SelectionGrid. commonGetTani_Taion turns it into the unit
	/// suffix; stored values are not converted.
	/// </summary>
	private const int hyojiTaion_C = 0;
	private const int hyojiTaion_F = 1;

	/// <summary>
	/// Passed to commonGetFormatYyyyMmDd. Display only: file names and hashtable keys always use
	/// "yyyy/MM/dd".
	/// </summary>
	private const int dateFormatSetup_yyyyMMdd = 0;
	private const int dateFormatSetup_MMddyyyy = 1;
	private const int dateFormatSetup_ddMMyyyy = 2;

	/// <summary>
	/// OnGUI and Update both switch on these values. Adding a screen needs a case in each, or it
	/// will draw nothing or ignore Escape.
	/// </summary>
	private const int iModeTypeCalendar = 0;
	private const int iModeTypeSetting = 1;
	private const int iModeTypeInputDaysDetail = 2;
	private const int iModeTypeGraphs = 3;
	private const int iModeTypeHistory = 4;

	/// <summary>
	/// Saved as a bare integer in defaultCalendarType.txt. Code elsewhere tests only for
	/// iCalendarTypeMonth, so any other stored number behaves as the week view.
	/// </summary>
	private const int iCalendarTypeMonth = 0;
	private const int iCalendarTypeWeek = 1;
	
	// File出力関連
	private const string fileRoot = "/data/";
	// 設定値格納ファイル
	private const string fileNameSetting = "setting.txt";
	// 最終入力値格納ファイル
	private const string fileNameLastInput = "lastInput.txt";
	// データ格納ファイル ファイル名の前に日付が付与される，フルパス＋yyyy.MM.dd＋data.txt
	private const string fileNameData = "data.txt";
	/// <summary>
	/// Gets the same "yyyy.MM.dd" prefix as fileNameData, so each day has its own memo file next to
	/// its data file.
	/// </summary>
	private const string fileNameDataMemo = "memo.txt";
	// 生理日（開始）
	private const string fileNameSeiribiStart = "seiribiStart.txt";
	// 生理日（終了）
	private const string fileNameSeiribiEnd = "seiribiEnd.txt";
	// 前回起動カレンダーモード
	private const string fileNameDefaultCalendarType = "defaultCalendarType.txt";

	// }}} Define

	// Graph Setup

	// GameObject
	public GameObject uir;
	/// <summary>
	/// Shown and hidden together by setupGraph, so the graphs are visible only while the graph
	/// screen is active.
	/// </summary>
	public GameObject lineWMG_Axis_GraphTaiju;
	public GameObject lineWMG_Axis_GraphKisoTaion;
	// ScriptObject
	public WMG_Axis_Graph scriptWMG_Axis_GraphTaiju;
	public WMG_Axis_Graph scriptWMG_Axis_GraphKisoTaion;
	public WMG_Series scriptWMG_SeriesTaiju;
	public WMG_Series scriptWMG_SeriesKisoTaion;


	/// <summary>
	/// Assigned from GUI.skin.GetStyle in actionCalendar. GUIStyle is a reference type, so changing
	/// alignment, fontSize or fixedWidth here changes the skin's own Label, Button, Box and
	/// TextField styles for every later control. That is why each screen restores the values it
	/// changed.
	/// </summary>
	GUIStyle labelCenteredStyle;
	GUIStyle buttonCenteredStyle;
	GUIStyle boxCenteredStyle;
	GUIStyle textFieldCenteredStyle;

	// 年月 (yyyy/MM)
	string nowYyyyMmConvert; // カレンダー用年月yyyy年MM月
	/// <summary>
	/// The displayed month as "yyyy/MM". The month view and the graph build dates by adding "/01"
	/// or "/" plus a day number to it.
	/// </summary>
	string nowYyyyMm {
		get; set;
	}
	/// <summary>
	/// Start sets this to the shorter screen side whatever the orientation, so fontSizeChange does
	/// not jump when the device rotates.
	/// </summary>
	int screenWidth {
		get; set;
	}
	/// <summary>
	/// The longer screen side, set together with screenWidth in Start.
	/// </summary>
	int screenHeight {
		get; set;
	}

	// 月初の曜日
	System.DayOfWeek startWeekday;

	/// <summary>
	/// First and last date of the displayed month as "yyyy/MM/dd". initializeCalendar sets them,
	/// and setupGraph reads them to load the whole month.
	/// </summary>
	string startYyyyMmDd;
	string endYyyyMmDd;
	/// <summary>
	/// Number of days in the displayed month. It stops the month grid and sets the graph's x-axis
	/// maximum.
	/// </summary>
	int endDd = 0;

	/// <summary>
	/// Running day number while the month grid is drawn; actionCalendar resets it to 0 before each
	/// pass.
	/// </summary>
	int iDay = 0; // カレンダー表示用
	/// <summary>
	/// Shared result of Split('=') used by every "key=value" reader.
	/// </summary>
	string[] strTemp2;

	/// <summary>
	/// First day of the displayed month, set in initializeCalendar.
	/// </summary>
	System.DateTime dt;
	/// <summary>
	/// Scratch date used when stepping months, weeks or days from a button.
	/// </summary>
	System.DateTime dtTemp;

	// FixedUpDate 呼出回数をカウント
	int iKoma = 0;
	
	// 設定項目 初期値
	int iKomaOnTouch = iKomaOnTouchMax;

	// 画面サイズ 基本的に 縦 横 とする 基準
	int baseWidth = 480;
	int baseHeight = 800;
	/// <summary>
	/// seiriTerm is the cycle length in days used for wrapping day counts and predicting the next
	/// period. seiriDays is how many days from the predicted start are tinted.
	/// </summary>
	int seiriTerm = 28;
	int seiriDays = 3;
	/// <summary>
	/// Base font sizes, editable on the settings screen and saved to setting.txt. Drawn sizes are
	/// these values times fontSizeChange.
	/// </summary>
	int fontSizeBaseLabelLittle = 15;
	int fontSizeBaseLabelNormal = 22;
	int fontSizeBaseBox = 15;
	int fontSizeBaseButton = fontSizeBasic;
	/// <summary>
	/// Font scale factor, the short screen side divided by baseWidth. It is computed once in Start.
	/// </summary>
	float fontSizeChange {
		get; set;
	}
	/// <summary>
	/// Month-cell divisors for portrait. A 480-pixel-wide screen gives 480 / 7.15 ≈ 67 pixels per
	/// cell, a little less than one seventh to leave room for margins.
	/// </summary>
	float iMonthWaruYoko = 7.15f; // 月の時 の 横
	float iMonthWaruTate = 7.4f; // 月の時 の 縦
	/// <summary>
	/// The same divisors for landscape.
	/// </summary>
	float iMonthWaruYokoYokomochi = 7.09f; // 月の時 の 横
	float iMonthWaruTateYokomochi = 7.9f; // 月の時 の 縦

	/// <summary>
	/// Divisors for the header and footer bands. In portrait on an 800-pixel screen, 800 / 13 ≈
	/// 61.5 pixels are split into two rows of about 30.8 pixels each, one for navigation and one
	/// for the title.
	/// </summary>
	float iTateHoseiTate = 13f;
	float iTateHoseiYoko = 9f;

	/// <summary>
	/// Current settings. commonReadSetting loads them and commonWriteSetting saves them.
	/// </summary>
	int iMuki = iMuki_Auto;
	int startYoubi = startYoubi_Sunday;
	int hyojiTaiju = hyojiTaiju_kg;
	int hyojiTaion = hyojiTaion_C;
	int dateFormatSetup = dateFormatSetup_yyyyMMdd;

	/// <summary>
	/// The date the calendar centres on, as "yyyy/MM/dd". The week view and dtToday are derived
	/// from it, so it can differ from the real today.
	/// </summary>
	string nowYyyyMmDd;
	/// <summary>
	/// The real current date, refreshed each time the grid is drawn. Only this date gets
	/// colorToday.
	/// </summary>
	string todayYyyyMmdd;

	/// <summary>
	/// colorDefault holds the skin background color captured in Start. It is restored after tinting
	/// the day buttons so later controls are not colored.
	/// </summary>
	Color colorDefault;
	Color colorToday;
	Color colorSeiriTerm;
	Color colorSeiriTermYosoku;

	// カレンダーのモード
	int iModeType = iModeTypeCalendar; 
	int iCalendarType = iCalendarTypeMonth;

	// 文字・スクロールバー関連
	Vector2 scrollPositionStartYoubi;
	Vector2 scrollPositionHyojiTaion;
	Vector2 scrollPositionHyojiTaiju;
	Vector2 scrollPositionYyyyMmDd;
	Vector2 scrollPositionHistory;

	float fscrollPositionStartYoubi = 0;
	float fscrollPositionHyojiTaion = 0;
	float fscrollPositionHyojiTaiju = 0;
	float fscrollPositionYyyyMmDd = 0;
	/// <summary>
	/// Height of each settings selection box in text-field line heights, so about one and a half
	/// options are visible and the rest need scrolling.
	/// </summary>
	const float fSelectionBoxHeight = 1.5f; 
	
	/// <summary>
	/// dtToday is nowYyyyMmDd parsed. The three "Last" dates are the most recent Sunday, Monday and
	/// Saturday on or before it, and dtStartDay picks one by startYoubi, with dtWeekEndDay six days
	/// later.
	/// </summary>
	System.DateTime dtToday;
	System.DateTime dtLastSunday;
	System.DateTime dtLastMonday;
	System.DateTime dtLastSaturday;
	System.DateTime dtStartDay;
	System.DateTime dtWeekEndDay;

	// カレンダー表示用データ
	System.Collections.Hashtable cKisoTaion = new System.Collections.Hashtable();
	System.Collections.Hashtable cTaiju = new System.Collections.Hashtable();
	System.Collections.Hashtable cMemo = new System.Collections.Hashtable();
	
	// デバッグ用 ファイル読み込み確認
	int outTitle = 0;
	string outTitleStr = string.Empty;

	// 生データ格納モードでファイルから読み込んだ値格納用
	ArrayList cData = new ArrayList();
	// String.Split(メソッド)で分割する際の値を格納する
	string strTemp = string.Empty;

	// その日の入力データ
	float iKisoTaion = 36.51f;
	float iTaiju = 51.2f;

	// 初期値は標準より
	float iKisoTaionDefault = 36.51f;
	float iTaijuDefault = 51.2f;

	/// <summary>
	/// Whether the focused day is in the start and end lists. They are filled on read and applied
	/// to htSeiribiStart and htSeiribiEnd only when the day is saved.
	/// </summary>
	bool isSeiriStart;
	bool isSeiriEnd;

	/// <summary>
	/// The day open on the detail screen. Every save on that screen uses this key.
	/// </summary>
	string strInputDayYyyyMmDd = string.Empty;
	string strMemo = string.Empty;

	/// <summary>
	/// SortedList ordering by key string matches date order, because keys are zero-padded
	/// "yyyy/MM/dd"; so index 0 is the oldest and Count-1 the newest. htSeiribiTermKeyStartBi maps
	/// each start date to a comma-joined list of its period days, and htSeiribiTermKeyEndBi maps it
	/// to its matched end date, or to an empty string.
	/// </summary>
	SortedList htSeiribiStart = new SortedList();
	SortedList htSeiribiEnd = new SortedList();
	SortedList htSeiribiTermKeyStartBi = new SortedList();
	SortedList htSeiribiTermKeyEndBi = new SortedList();

	// debug用
	bool isOutPrint = true;
	bool isDebug;

	// FixedUpdate 毎にカウントする
	void FixedUpdate () {
		// iKoma wraps to 0 after 200000 so it never reaches int overflow.
		iKoma++;
		if (iKoma > 200000)
		{
			iKoma = 0;
		}
		// Counts back up to iKomaOnTouchMax after an Escape press. At Unity's default 0.02 s fixed
		// step, 50 calls is about one second.
		if (iKomaOnTouch < iKomaOnTouchMax)
		{
			iKomaOnTouch++;
		}
	}

	// Use this for initialization
	void Start () {
		// 画面の向き指定
		UnityEngine.Screen.orientation = ScreenOrientation.AutoRotation;

		// Captured before any tinting, so it is the skin's untouched background color that later
		// resets return to.
		colorDefault = GUI.backgroundColor;
		colorToday = Color.red;
		colorSeiriTerm = Color.magenta;
		colorSeiriTermYosoku = Color.red;

		// Must run before initializeCalendar, since iCalendarType decides whether a month or a
		// week of data is loaded.
		commonReadDefaultCalendarType();

		UnityEngine.Screen.orientation = ScreenOrientation.AutoRotation;
		nowYyyyMm = System.DateTime.Now.ToString("yyyy/MM");
		nowYyyyMmDd = System.DateTime.Now.ToString("yyyy/MM/dd");

		// Takes the smaller side as the width, so a landscape launch scales fonts the same way as
		// a portrait one.
		if (UnityEngine.Screen.width < UnityEngine.Screen.height)
		{
			screenWidth = UnityEngine.Screen.width;
			screenHeight = UnityEngine.Screen.height;
		}
		else
		{
			screenWidth = UnityEngine.Screen.height;
			screenHeight = UnityEngine.Screen.width;
		}

		// 文字サイズは基準画面(480*800)に対する短辺の比率で拡大縮小する
		fontSizeChange = (float)screenWidth / baseWidth;

		// Settings must be in place before initializeCalendar, because startYoubi decides the week
		// start and seiriTerm the prediction.
		commonReadSetting();

		// 前回の最終入力値を読み込む
		commonReadLastInput(nowYyyyMmDd);

		// Fills the date range, the data hashtables and the period lists the first OnGUI pass
		// needs.
		initializeCalendar();

		// グラフはグラフ画面でのみ表示する
		setupGraph(false);
	}
	
	// Update is called once per frame
	// iKomaOnTouch が iKomaOnTouchMax に達するまでは再入力できない
	void Update () {

		// 設定された画面の向きを毎フレーム反映する
		switch (iMuki)
		{
			case iMuki_Auto:
				UnityEngine.Screen.orientation = ScreenOrientation.AutoRotation;
				break;
			case iMuki_Tate:
				UnityEngine.Screen.orientation = ScreenOrientation.Portrait;
				break;
			case iMuki_Yoko:
				UnityEngine.Screen.orientation = ScreenOrientation.LandscapeLeft;
				break;
		}

		// While the counter is below the maximum, the Escape checks below are skipped. A held
		// Escape key therefore acts once per second instead of racing through several screens.
		if (iKomaOnTouch < iKomaOnTouchMax)
		{
			return;
		}

		switch (iModeType)
		{
			// Escape on the calendar quits; on every other screen it returns to the calendar after
			// saving or cleaning up.
			case iModeTypeCalendar:
				if ( (Application.platform == RuntimePlatform.Android) 
					    && Input.GetKey(KeyCode.Escape))
				{
					iKomaOnTouch = 0;

					Application.Quit();
				}
				break;
			case iModeTypeSetting:
				if ( (Application.platform == RuntimePlatform.Android) 
					    && Input.GetKey(KeyCode.Escape))
				{
					iKomaOnTouch = 0;

					iModeType = iModeTypeCalendar;

					// Write then read back so the calendar runs on exactly what was saved, then
					// rebuild it for a new week start or cycle length.
					commonWriteSetting();
					commonReadSetting();
					initializeCalendar();
				}
				break;
			case iModeTypeInputDaysDetail:
				if ( (Application.platform == RuntimePlatform.Android) 
				    && Input.GetKey(KeyCode.Escape))
				{
					iKomaOnTouch = 0;

					iModeType = iModeTypeCalendar;

					// Saves the open day's values and memo before the calendar reloads, so the new
					// values show in the grid.
					commonWriteInputDaysDetail(strInputDayYyyyMmDd);
					commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd);
					initializeCalendar();
				}
				break;
			case iModeTypeGraphs:
				if ( (Application.platform == RuntimePlatform.Android) 
				    && Input.GetKey(KeyCode.Escape))
				{
					iKomaOnTouch = 0;

					iModeType = iModeTypeCalendar;

					// Hide the graph and reload, since setupGraph replaced the hashtables with the
					// whole month even in week view.
					setupGraph(false); // グラフ終了
					initializeCalendar(); // カレンダーの表示範囲を読み直す
				}
				break;
			case iModeTypeHistory:
				if ( (Application.platform == RuntimePlatform.Android) 
				    && Input.GetKey(KeyCode.Escape))
				{
					iKomaOnTouch = 0;

					iModeType = iModeTypeCalendar;
				}
				break;
		}
	}

	// カレンダーモード初期化 設定を読み込んで，設定値に従った状態にする
	void initializeCalendar()
	{
		debugPrint("initializeCalendar start!");

		// YYYY/MMを変換する
		dt = System.DateTime.ParseExact(nowYyyyMm + "/01", "yyyy/MM/dd", null);

		// 日本語版のみUnityのパラメータをそのまま使用
		if (Application.systemLanguage == SystemLanguage.Japanese)
		{
			nowYyyyMmConvert = dt.ToString("yyyy年MM月");
		}
		else
		{
			nowYyyyMmConvert = dt.ToString("yyyy/MM"); 
		}

		// 最初の日が何曜日か
		startWeekday = dt.DayOfWeek;

		// 表示する月の１日
		startYyyyMmDd = nowYyyyMm + "/01";
		// 表示する月の最後の日
		endYyyyMmDd = dt.AddMonths(1).AddDays(-1).ToString("yyyy/MM/dd");

		endDd = int.Parse(dt.AddMonths(1).AddDays(-1).ToString("dd"));

		// Based on the focused date, not the real today, so week navigation moves this anchor.
		dtToday       = System.DateTime.ParseExact(nowYyyyMmDd, "yyyy/MM/dd", null);
		// Subtracts the weekday number: a Wednesday (3) goes back three days to Sunday, and a
		// Sunday stays put.
		dtLastSunday  = dtToday.AddDays(0 - dtToday.DayOfWeek);
		// Worked values: Wednesday (3) gives (4 % 7) - 6 = -2, the Monday before. Monday (1) gives
		// 6 - 6 = 0, today. Sunday (0) gives (7 % 7) - 6 = -6, the Monday six days earlier.
		dtLastMonday  = dtToday.AddDays((7 - (int)dtToday.DayOfWeek) % 7 - 6);
		// Worked values: Wednesday (3) gives -(4%7) = -4, the Saturday before. Saturday (6) gives
		// -(7%7) = 0, today. Sunday (0) gives -(1%7) = -1, the day before.
		dtLastSaturday= dtToday.AddDays(-(((int)dtToday.DayOfWeek + 1) % 7));

		// Default in case startYoubi holds a value outside the three cases, for example from a
		// hand-edited settings file.
		dtStartDay    = dtLastSunday;
		switch(startYoubi)
		{
			case startYoubi_Sunday:
				dtStartDay = dtLastSunday;
				break;
			case startYoubi_Monday:
				dtStartDay = dtLastMonday;
				break;
			case startYoubi_Saturday:
				dtStartDay = dtLastSaturday;
				break;
		}
		dtWeekEndDay = dtStartDay.AddDays(6);

		// The range read clears and refills cKisoTaion, cTaiju and cMemo. It also overwrites
		// iKisoTaion, iTaiju, strMemo and the period flags as side effects.
		if (iCalendarType == iCalendarTypeMonth)
		{
			commonReadCalendarDataByTerm(startYyyyMmDd, endYyyyMmDd);
		}
		else
		{
			commonReadCalendarDataByTerm(dtStartDay.ToString("yyyy/MM/dd"), dtWeekEndDay.ToString("yyyy/MM/dd"));
		}

		// Start dates must be loaded before end dates, because commonReadSeiribiEnd pairs each
		// start in htSeiribiStart with an end to build the period lists.
		commonReadSeiribiStart();
		commonReadSeiribiEnd();

	}

	// カレンダーのアクション
	void actionCalendar()
	{
		// These three styles are first assigned here. The other screens depend on this screen
		// having been drawn once, which holds because iModeType starts at the calendar.
		labelCenteredStyle = GUI.skin.GetStyle("Label");
		labelCenteredStyle.alignment = TextAnchor.MiddleCenter;
		labelCenteredStyle.fontSize = (int)(fontSizeBaseLabelNormal * fontSizeChange);

		buttonCenteredStyle = GUI.skin.GetStyle("Button");
		buttonCenteredStyle.alignment = TextAnchor.MiddleCenter;
		buttonCenteredStyle.fontSize = (int)(fontSizeBaseButton * fontSizeChange);
		// A fixedWidth of 0 lets GUILayout size the buttons to fit, so the three navigation
		// buttons share the row.
		buttonCenteredStyle.fixedWidth = 0;

		boxCenteredStyle = GUI.skin.GetStyle("Box");
		boxCenteredStyle.alignment = TextAnchor.UpperLeft;
		boxCenteredStyle.fontSize = (int)(fontSizeBaseBox * fontSizeChange);

		// カレンダーのボックスのセットアップ
		// カレンダーは列が７つ ６段

		iDay = 0;	
		float iHosei = 0;

		// Portrait and landscape use different cell divisors and band heights; iHosei is the
		// divisor of the screen height that sizes the top and bottom bands.
		if (Screen.width < Screen.height)
		{
			iHosei = iTateHoseiTate;
			boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYoko;
			boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTate;
		}
		else
		{
			iHosei = iTateHoseiYoko;
			boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYokoYokomochi;
			boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTateYokomochi;
		}
		labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;

		// The week view has one row instead of six, so cells are made six times taller to fill the
		// same space.
		if (iCalendarType == iCalendarTypeWeek)
		{
			boxCenteredStyle.fixedHeight = boxCenteredStyle.fixedHeight * 6; // 月カレンダーは６段
		}

		// カレンダー操作部分
		if (iCalendarType == iCalendarTypeMonth) {

			GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height/iHosei/2));
			GUILayout.BeginHorizontal();

			// 前月
			if (GUILayout.Button(commonGetYaku_ZengetsuKongetsuRaigetsu(-1), buttonCenteredStyle))
			{
				// Steps from the first of the month, so month ends do not clamp; nowYyyyMmDd also
				// moves to the first, so switching to week view lands in that month.
				dtTemp = System.DateTime.ParseExact(nowYyyyMm + "/01", "yyyy/MM/dd", null);
				nowYyyyMm    =  dtTemp.AddMonths(-1).ToString("yyyy/MM");
				nowYyyyMmDd  =  dtTemp.AddMonths(-1).ToString("yyyy/MM/dd");
				// Reloads at once and returns, so nothing further in this event is drawn from the
				// old range.
				initializeCalendar();
				return;
			}

			// 今月
			if (GUILayout.Button(commonGetYaku_ZengetsuKongetsuRaigetsu(0), buttonCenteredStyle))
			{
				nowYyyyMm   = System.DateTime.Now.ToString("yyyy/MM");
				nowYyyyMmDd = System.DateTime.Now.ToString("yyyy/MM/dd");
				initializeCalendar();
				return;
			}

			// 翌月
			if (GUILayout.Button(commonGetYaku_ZengetsuKongetsuRaigetsu(1), buttonCenteredStyle))
			{
				dtTemp = System.DateTime.ParseExact(nowYyyyMm + "/01", "yyyy/MM/dd", null);
				nowYyyyMm   =  dtTemp.AddMonths(1).ToString("yyyy/MM");
				nowYyyyMmDd =  dtTemp.AddMonths(1).ToString("yyyy/MM/dd");
				initializeCalendar();
				return;
			}

			GUILayout.EndHorizontal();
			GUILayout.EndArea();

			GUILayout.BeginArea(new Rect(0, Screen.height/iHosei/2, Screen.width, Screen.height/iHosei/2));
			GUILayout.BeginHorizontal();
			// Box等の終了を待たずにLabelセットしても，Boxの後ろに隠れてしまう → 強制 FixedWidth=0にセットして表示する

			labelCenteredStyle.fixedWidth = 0;

			GUILayout.Label(nowYyyyMmConvert);

			labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;

			GUILayout.EndHorizontal();
			GUILayout.EndArea();
		}
		else {

			// Week navigation moves only nowYyyyMmDd by seven days; initializeCalendar then works
			// out the week that contains it.
			GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height/iHosei/2));
			GUILayout.BeginHorizontal();

			//先週
			if (GUILayout.Button(commonGetYaku_SensyuKonsyuRaisyu(-7), buttonCenteredStyle))
			{
				dtTemp = System.DateTime.ParseExact(nowYyyyMmDd, "yyyy/MM/dd", null);
				nowYyyyMmDd =  dtTemp.AddDays(-7).ToString("yyyy/MM/dd");
				initializeCalendar();
				return;
			}
			// 今週
			if (GUILayout.Button(commonGetYaku_SensyuKonsyuRaisyu(0), buttonCenteredStyle))
			{
				nowYyyyMmDd = System.DateTime.Now.ToString("yyyy/MM/dd");
				initializeCalendar();
				return;
			}
			// 来週
			if (GUILayout.Button(commonGetYaku_SensyuKonsyuRaisyu(7), buttonCenteredStyle))
			{
				dtTemp = System.DateTime.ParseExact(nowYyyyMmDd, "yyyy/MM/dd", null);
				nowYyyyMmDd =  dtTemp.AddDays(7).ToString("yyyy/MM/dd");
				initializeCalendar();
				return;
			}

			GUILayout.EndHorizontal();
			GUILayout.EndArea();

			GUILayout.BeginArea(new Rect(0, Screen.height/iHosei/2, Screen.width, Screen.height/iHosei/2));
			GUILayout.BeginHorizontal();
			// Box等の終了を待たずにLabelセットしても，Boxの後ろに隠れてしまう → 強制 FixedWidth=0にセットして表示する

			labelCenteredStyle.fixedWidth = 0;

			GUILayout.Label(dtStartDay.ToString(commonGetFormatYyyyMmDd(dateFormatSetup)) + " - " + dtWeekEndDay.ToString(commonGetFormatYyyyMmDd(dateFormatSetup)));
			
			labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;

			GUILayout.EndHorizontal();
			GUILayout.EndArea();
		}

		// Body area between the header bands and the footer.
		GUILayout.BeginArea(new Rect(0, Screen.height/iHosei, Screen.width, Screen.height-Screen.height/iHosei));
		GUILayout.BeginVertical();

		// Small fixed-size lines showing the data folder path and the result of the file-read
		// button below.
		labelCenteredStyle.fixedWidth = 0;
		labelCenteredStyle.fontSize = 10;
		GUILayout.Label("データパス" + Application.persistentDataPath);
		GUILayout.Label(outTitleStr);
		// Pressing this button reads the saved calendar type as commonReadDefaultCalendarType does.
		// It shows the result in outTitleStr and then returns, skipping the rest of the frame.
		if (GUILayout.Button(outTitle.ToString()))
		{
			outTitle++;

			try
			{
				FileInfo fi = new FileInfo(Application.persistentDataPath + fileRoot + fileNameDefaultCalendarType); 

				// Status text is overwritten at each stage, so the shown value tells how far the
				// read got or the exception text.
				outTitleStr = "成功したし";
				//ファイルを開く
				//StreamReaderを使って、ファイルを1行ずつ読む
				//ファイルを閉じる
				try
				{
					StreamReader sr = new StreamReader(fi.OpenRead());
					while (sr.Peek() > -1) {
						// ファイルを読み書きする為に，Fileクラス（System.IO）を使用
						strTemp = sr.ReadLine();
						// Each line overwrites iCalendarType, so only the last line of the file
						// counts; a parse error leaves the previous value and shows the exception.
						iCalendarType = int.Parse(strTemp);
					}
					sr.Close();

					outTitleStr = "全成功？";
				}
				catch(System.Exception e2)
				{
					outTitleStr = " 2 " + e2.ToString();
				}
			}
			catch (System.Exception e)
			{
				outTitleStr = e.ToString();
			}
			return;
		}

		//
		// header
		//
		int iGetDaysOfWeek;
		// Weekday header. iY is the column, and the switch shifts it to a DayOfWeek number: with a
		// Saturday start, column 0 becomes 6 (Sat) and column 1 becomes 7 % 7 = 0 (Sun).
		GUILayout.BeginHorizontal();
		for (int iY = 0; iY <= 6; iY++) {
			iGetDaysOfWeek = iY;
			switch(startYoubi)
			{
				case startYoubi_Monday:
					iGetDaysOfWeek++;
					break;
				case startYoubi_Saturday:
					iGetDaysOfWeek += 6;
					break;
			}
			iGetDaysOfWeek = iGetDaysOfWeek % 7;
			GUILayout.Label(commonGetYoubiTitle(iGetDaysOfWeek), labelCenteredStyle);
		}
		GUILayout.EndHorizontal();

		string strBtnLabel = string.Empty;

		bool isSeiriterm = false;

		// Month grid of six rows by seven columns, enough for any month layout.
		if (iCalendarType == iCalendarTypeMonth) {

			// カレンダーのボタン部分

			labelCenteredStyle.alignment = TextAnchor.UpperLeft;
			labelCenteredStyle.fixedWidth = 0f;
			// 0だと０桁表示になるので，指数を単純に挿入する
			buttonCenteredStyle.fontSize = (int)(fontSizeBaseBox * fontSizeChange);

			// The real today, so only that date is red even when another month or week is
			// displayed.
			todayYyyyMmdd = System.DateTime.Now.ToString("yyyy/MM/dd");

			string strBtnYyyyMmDd = string.Empty;
			string strBtnTitle = string.Empty;
			string strBtnTitleAfterSeiri = string.Empty;

			for (int iR = 1; iR <= 6; iR++) { 

				GUILayout.BeginHorizontal();

				for (int iY = 0; iY <= 6; iY++) { 

					iGetDaysOfWeek = iY;
					switch(startYoubi)
					{
						case startYoubi_Monday:
							iGetDaysOfWeek++;
							break;
						case startYoubi_Saturday:
							iGetDaysOfWeek += 6;
							break;
					}
					iGetDaysOfWeek = iGetDaysOfWeek % 7;

					// A cell gets a day unless it is in the first row before the month's first
					// weekday has been reached, or the month's last day is already placed.
					// Example: a month starting on Wednesday with a Sunday start leaves Sun, Mon
					// and Tue blank in row one and puts day 1 under Wed.
					if ((false == ((iR == 1) && ((iDay <= 0) && (iGetDaysOfWeek != (int)startWeekday))))
					     &&(false == (iDay >= endDd)))
					{

						iDay++;

						try{
							// Parse turns "yyyy/MM/d" into the zero-padded key format. If it
							// fails, the catch logs it and the cell reuses the previous
							// strBtnYyyyMmDd.
							strBtnYyyyMmDd = System.DateTime.Parse(nowYyyyMm + "/" + iDay).ToString("yyyy/MM/dd");
						}catch (System.Exception ex) {
							debugPrint("error point 1 = " + nowYyyyMm + "/" + iDay + " e=" + ex.ToString());
						}

						isSeiriterm = false;
						// Each value is a comma-joined list of dates in one period, so a substring
						// search over all periods finds whether this date lies in any of them.
						for (int j = 0; j < htSeiribiTermKeyStartBi.Count; j++)
						{
							strTemp = (string)htSeiribiTermKeyStartBi.GetByIndex(j);
							if (-1 != strTemp.IndexOf(strBtnYyyyMmDd))
							{
								isSeiriterm = true;
								break;
							}
						}

						int workAfterSeiri = getSeiribiAfterCount(strBtnYyyyMmDd);

						// The checks are ordered so today's color wins over a period, and a period
						// wins over a predicted one.
						if (todayYyyyMmdd.Equals(strBtnYyyyMmDd))
						{
							GUI.backgroundColor = colorToday;
						}
						else if (isSeiriterm)
						{
							GUI.backgroundColor = colorSeiriTerm;
						}
						else if ((isSeiriAfter(strBtnYyyyMmDd))&&(getSeiribiAfterCountByMod(strBtnYyyyMmDd) <= seiriDays))
						{
							GUI.backgroundColor = colorSeiriTermYosoku;
						}
						else
						{
							GUI.backgroundColor = colorDefault;
						}

						strBtnLabel = iDay.ToString();
						// Portrait shows only the day number. Landscape adds the wrapped cycle day
						// in brackets when there is one.
						if (Screen.width < Screen.height)
						{
							strBtnLabel = strBtnLabel + "";
						}
						else
						{
							strBtnLabel = strBtnLabel + " " + getBtnTitleAfterCount(strBtnYyyyMmDd);
						}

						// The "Box" vertical group frames each cell around its button and value
						// label.
						GUILayout.BeginVertical("Box");
						labelCenteredStyle.fontSize = (int)(fontSizeBaseLabelLittle * fontSizeChange);
						// Tapping a day opens the detail screen and loads that day's values and
						// memo into the shared fields before the screen is first drawn.
						if (GUILayout.Button(strBtnLabel))
						{
							iModeType = iModeTypeInputDaysDetail;
							strInputDayYyyyMmDd = strBtnYyyyMmDd;
							commonReadInputDaysDetail(strInputDayYyyyMmDd);
							commonReadInputDaysDetailMemo(strInputDayYyyyMmDd);
							return;
						}

						labelCenteredStyle.fontSize = (int)(fontSizeBaseLabelLittle * fontSizeChange);

						strBtnTitle = string.Empty;
						// Only a stored temperature above zero is shown; days without a file hold
						// "0" and show nothing.
						if ((cKisoTaion.ContainsKey (strBtnYyyyMmDd)) && (float.Parse(cKisoTaion[strBtnYyyyMmDd].ToString()) > 0f))
						{
							strBtnTitle = strBtnTitle + cKisoTaion[strBtnYyyyMmDd].ToString() + commonGetTani_Taion(hyojiTaion);
						}

						// Portrait cells are too narrow for both values, so weight is appended
						// only in landscape.
						if (Screen.width < Screen.height)
						{
						}
						else
						{
							if ((cTaiju.ContainsKey (strBtnYyyyMmDd)) && (float.Parse(cTaiju[strBtnYyyyMmDd].ToString()) > 0f))
							{
								strBtnTitle = strBtnTitle + " " + cTaiju[strBtnYyyyMmDd].ToString() + commonGetTani_Taiju(hyojiTaiju);
							}
						}


						GUILayout.Label(strBtnTitle);
						GUILayout.EndVertical();

					}
					else
					{
						// An empty label fills a blank cell so the later days stay under the right
						// weekday column.
						GUILayout.Label(string.Empty);
					}
				}
				GUILayout.EndHorizontal();
			}

			// Puts back the shared styles and the background color for the footer and for other
			// screens.
			labelCenteredStyle.alignment = TextAnchor.MiddleCenter;
			labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;
			// 0だと０桁表示になるので，指数を単純に挿入する
			buttonCenteredStyle.fontSize = (int)(fontSizeBaseButton * fontSizeChange);
			GUI.backgroundColor = colorDefault;
			
		} else {

			// カレンダーのボタン部分

			labelCenteredStyle.alignment = TextAnchor.UpperLeft;
			labelCenteredStyle.fixedWidth = 0f;
			// 0だと０桁表示になるので，指数を単純に挿入する
			buttonCenteredStyle.fontSize = (int)(fontSizeBaseBox * fontSizeChange);

			todayYyyyMmdd = System.DateTime.Now.ToString("yyyy/MM/dd");

			string strBtnYyyyMmDd = string.Empty;
			string strBtnTitle = string.Empty;
			string strBtnTitleAfterSeiri = string.Empty;

			GUILayout.BeginHorizontal();

			// Week view: a single row of seven consecutive days from dtStartDay, so it can span
			// two months, unlike the month grid.
			for (int iY = 0; iY <= 6; iY++) { 

				iGetDaysOfWeek = iY;
				switch(startYoubi)
				{
					case startYoubi_Monday:
						iGetDaysOfWeek++;
						break;
					case startYoubi_Saturday:
						iGetDaysOfWeek += 6;
						break;
				}

				System.DateTime dtWorkWeek = dtStartDay.AddDays(iY);
				strBtnYyyyMmDd = dtWorkWeek.ToString("yyyy/MM/dd");

				isSeiriterm = false;
				for (int j = 0; j < htSeiribiTermKeyStartBi.Count; j++)
				{
					strTemp = (string)htSeiribiTermKeyStartBi.GetByIndex(j);
					if (-1 != strTemp.IndexOf(strBtnYyyyMmDd))
					{
						isSeiriterm = true;
						break;
					}
				}

				int workAfterSeiri = getSeiribiAfterCount(strBtnYyyyMmDd);

				if (todayYyyyMmdd.Equals(strBtnYyyyMmDd))
				{
					GUI.backgroundColor = colorToday;
				}
				else if (isSeiriterm)
				{
					GUI.backgroundColor = colorSeiriTerm;
				}
				else if ((isSeiriAfter(strBtnYyyyMmDd))&&(getSeiribiAfterCountByMod(strBtnYyyyMmDd) <= seiriDays))
				{
					GUI.backgroundColor = colorSeiriTermYosoku;
				}
				else
				{
					GUI.backgroundColor = colorDefault;
				}

				// The variable is reused here to hold the day of the month for the button caption,
				// not a weekday.
				iGetDaysOfWeek = int.Parse(dtWorkWeek.ToString("dd"));
				strBtnLabel = iGetDaysOfWeek.ToString();
				if (Screen.width < Screen.height)
				{
					strBtnLabel = strBtnLabel + "";
				}
				else
				{
					strBtnLabel = strBtnLabel + " " + getBtnTitleAfterCount(strBtnYyyyMmDd);
				}

				GUILayout.BeginVertical("Box");
				labelCenteredStyle.fontSize = (int)(fontSizeBaseLabelLittle * fontSizeChange);
				if (GUILayout.Button(strBtnLabel))
				{
					iModeType = iModeTypeInputDaysDetail;
					strInputDayYyyyMmDd = strBtnYyyyMmDd;
					commonReadInputDaysDetail(strInputDayYyyyMmDd);
					commonReadInputDaysDetailMemo(strInputDayYyyyMmDd);
					return;
				}

				labelCenteredStyle.fontSize = (int)(fontSizeBaseLabelLittle * fontSizeChange);

				strBtnTitle = string.Empty;
				// In portrait the raw count since the latest start is shown, not the wrapped one;
				// landscape puts the wrapped count in the button caption instead.
				if (workAfterSeiri > 0)
				{
					if (Screen.width < Screen.height)
					{
						GUILayout.Label("[" + getSeiribiAfterCount(strBtnYyyyMmDd) + "]");
					}
				}
				if ((cKisoTaion.ContainsKey (strBtnYyyyMmDd)) && (float.Parse(cKisoTaion[strBtnYyyyMmDd].ToString()) > 0f))
				{
					strBtnTitle = cKisoTaion[strBtnYyyyMmDd].ToString() + commonGetTani_Taion(hyojiTaion);
					GUILayout.Label(strBtnTitle);
				}
				if ((cTaiju.ContainsKey (strBtnYyyyMmDd)) && (float.Parse(cTaiju[strBtnYyyyMmDd].ToString()) > 0f))
				{
					strBtnTitle = cTaiju[strBtnYyyyMmDd].ToString() + commonGetTani_Taiju(hyojiTaiju);
					GUILayout.Label(strBtnTitle);
				}
				// Memos are shown only in the week view, where cells are tall enough. Every loaded
				// day has an entry, possibly empty.
				if ((cMemo.ContainsKey (strBtnYyyyMmDd)))
				{
					GUILayout.Label(cMemo[strBtnYyyyMmDd].ToString());
				}
				GUILayout.EndVertical();

			}
			GUILayout.EndHorizontal();

			labelCenteredStyle.alignment = TextAnchor.MiddleCenter;
			labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;
			// 0だと０桁表示になるので，指数を単純に挿入する
			buttonCenteredStyle.fontSize = (int)(fontSizeBaseButton * fontSizeChange);
			GUI.backgroundColor = colorDefault;
			
		}
		GUILayout.EndVertical();
		GUILayout.EndArea();

		// カレンダー設定操作部分
		GUILayout.BeginArea(new Rect(0, Screen.height-(Screen.height/iHosei/2), Screen.width, Screen.height/iHosei));
		GUILayout.BeginHorizontal();
		if (GUILayout.Button((commonGetButtonTitle_SeiriRireki()), buttonCenteredStyle))
		{
			iModeType = iModeTypeHistory;
			return;
		}
		// setupGraph(true) reloads the whole displayed month and rebuilds both graphs before the
		// graph screen draws.
		if (GUILayout.Button((commonGetButtonTitle_Graph()), buttonCenteredStyle))
		{
			iModeType = iModeTypeGraphs;
			setupGraph(true); // グラフセット
			return;
		}
		if (iCalendarType == iCalendarTypeMonth)
		{
			// Switching the view is saved at once, so the next launch opens in the same view, and
			// initializeCalendar reloads the matching range.
			if (GUILayout.Button((commonGetButtonTitle_Hyoji_Syu()), buttonCenteredStyle))
			{
				iCalendarType = iCalendarTypeWeek;
				commonWriteDefaultCalendarType();
				initializeCalendar();
				return;
			}
		}
		else
		{
			if (GUILayout.Button((commonGetButtonTitle_Hyoji_Tsuki()), buttonCenteredStyle))
			{
				iCalendarType = iCalendarTypeMonth;
				commonWriteDefaultCalendarType();
				initializeCalendar();
				return;
			}
		}
		if (GUILayout.Button((commonGetButtonTitle_Settei()), buttonCenteredStyle))
		{
			iModeType = iModeTypeSetting;
			return;
		}
		GUILayout.EndHorizontal();
		GUILayout.EndArea();

	}

	// 設定のアクション
	void actionSetting()
	{
		// The same portrait and landscape band sizing as the calendar screen, repeated so this
		// screen does not depend on values left from elsewhere.
		float iHosei = 0;

		if (Screen.width < Screen.height)
		{
			iHosei = iTateHoseiTate;
			boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYoko;
			boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTate;
		}
		else
		{
			iHosei = iTateHoseiYoko;
			boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYokoYokomochi;
			boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTateYokomochi;
		}
	
		textFieldCenteredStyle = GUI.skin.GetStyle("TextField");
		textFieldCenteredStyle.alignment = TextAnchor.MiddleLeft;
		textFieldCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
		labelCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
		buttonCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);

		// Labels take half the width, right-aligned against their inputs; inputs are 90% of that
		// in portrait and 75% in landscape.
		labelCenteredStyle.fixedWidth = Screen.width / 2;
		labelCenteredStyle.alignment = TextAnchor.MiddleRight;

		if (Screen.width < Screen.height)
		{
			textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.9f;
		}
		else
		{
			textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.75f;
		}

		GUILayout.BeginArea(new Rect(0, Screen.height/iHosei/2, Screen.width, Screen.height/iHosei/2));
		GUILayout.BeginHorizontal();
		GUILayout.Label((commonGetButtonTitle_Settei()));
		GUILayout.EndHorizontal();
		GUILayout.EndArea();

		GUILayout.BeginArea(new Rect(0, Screen.height/iHosei, Screen.width, Screen.height-Screen.height/iHosei));
		GUILayout.BeginVertical();
		try
		{
			GUILayout.BeginHorizontal();

			GUILayout.Label((commonGetInputTitle_SeiriKikan()));
			// Parsed every event. An empty or non-numeric entry makes int.Parse throw, the catch
			// below logs it, the setting keeps its old value, and the rows after it are not drawn
			// in that event.
			seiriTerm = int.Parse(GUILayout.TextField(seiriTerm.ToString()));
			
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();

			GUILayout.Label((commonGetInputTitle_SeiriNissuu()));
			seiriDays = int.Parse(GUILayout.TextField(seiriDays.ToString()));
			
			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal();

			GUILayout.Label("画面の向き");
			scrollPositionHyojiTaion = GUILayout.BeginScrollView(scrollPositionHyojiTaion, GUILayout.Width(textFieldCenteredStyle.fixedWidth), GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight));
			// Option order matches iMuki_Auto, iMuki_Tate and iMuki_Yoko, so the selected index is
			// stored directly.
			iMuki = GUILayout.SelectionGrid (iMuki, new string[]{ "自動", "縦" , "横"}, 1);
			fscrollPositionHyojiTaion = scrollPositionHyojiTaion.y;
			GUILayout.EndScrollView();
			
			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal();

			GUILayout.Label((commonGetInputTitle_Taion_Tan_i()));
			scrollPositionHyojiTaion = GUILayout.BeginScrollView(scrollPositionHyojiTaion, GUILayout.Width(textFieldCenteredStyle.fixedWidth), GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight));
			// The two options are built from the unit helper, so the labels match what the
			// calendar appends to values.
			hyojiTaion = GUILayout.SelectionGrid (hyojiTaion, new string[]{ commonGetTani_Taion(hyojiTaion_C) , commonGetTani_Taion(hyojiTaion_F)}, 1);		
			fscrollPositionHyojiTaion = scrollPositionHyojiTaion.y;
			GUILayout.EndScrollView();
			
			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal();

			GUILayout.Label((commonGetInputTitle_Taiju_Tan_i()));
			scrollPositionHyojiTaiju = GUILayout.BeginScrollView(scrollPositionHyojiTaiju, GUILayout.Width(textFieldCenteredStyle.fixedWidth), GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight));
			hyojiTaiju = GUILayout.SelectionGrid (hyojiTaiju, new string[]{ commonGetTani_Taiju(hyojiTaiju_kg) , commonGetTani_Taiju(hyojiTaiju_lb)}, 1);		
			fscrollPositionHyojiTaiju = scrollPositionHyojiTaiju.y;
			GUILayout.EndScrollView();
			
			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal();

			GUILayout.Label((commonGetInputTitle_MojiSize()));
			fontSizeBaseLabelNormal = int.Parse(GUILayout.TextField(fontSizeBaseLabelNormal.ToString()));
			
			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal();

			GUILayout.Label((commonGetInputTitle_MojiSizeSyo()));
			fontSizeBaseLabelLittle = int.Parse(GUILayout.TextField(fontSizeBaseLabelLittle.ToString()));
			
			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal();

			GUILayout.Label((commonGetInputTitle_HidukeSize()));
			fontSizeBaseBox = int.Parse(GUILayout.TextField(fontSizeBaseBox.ToString()));
			
			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal();

			GUILayout.Label((commonGetInputTitle_ButtonSize()));
			fontSizeBaseButton = int.Parse(GUILayout.TextField(fontSizeBaseButton.ToString()));
			
			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal();

			GUILayout.Label((commonGetInputTitle_SyuNoKaishi()));
			scrollPositionStartYoubi = GUILayout.BeginScrollView(scrollPositionStartYoubi, GUILayout.Width(textFieldCenteredStyle.fixedWidth), GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight));
			// Shows the names for DayOfWeek 0, 1 and 6; the grid index 0, 1 or 2 matches the
			// startYoubi constants, not those weekday numbers.
			startYoubi = GUILayout.SelectionGrid (startYoubi, new string[]{ commonGetYoubiTitle(0) , commonGetYoubiTitle(1),commonGetYoubiTitle(6)}, 1);
			fscrollPositionStartYoubi = scrollPositionStartYoubi.y;
			GUILayout.EndScrollView();
			
			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal();

			GUILayout.Label((commonGetInputTitle_HidukeKeisiki()));
			scrollPositionYyyyMmDd = GUILayout.BeginScrollView(scrollPositionYyyyMmDd, GUILayout.Width(textFieldCenteredStyle.fixedWidth), GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight));
			// Each option shows the current date in that format, so the choice is visible as an
			// example.
			dateFormatSetup = GUILayout.SelectionGrid (dateFormatSetup, 
			                                           new string[]
			                                           { 
				System.DateTime.Now.ToString(commonGetFormatYyyyMmDd(dateFormatSetup_yyyyMMdd)) ,
				System.DateTime.Now.ToString(commonGetFormatYyyyMmDd(dateFormatSetup_MMddyyyy)),
				System.DateTime.Now.ToString(commonGetFormatYyyyMmDd(dateFormatSetup_ddMMyyyy))
			}, 1);
			fscrollPositionYyyyMmDd = scrollPositionYyyyMmDd.y;
			GUILayout.EndScrollView();
			
			GUILayout.EndHorizontal();



		}catch(System.Exception e)
		{
			debugPrint(e.ToString());
		}

		GUILayout.EndVertical();
		GUILayout.EndArea();

		// カレンダー設定操作部分
		GUILayout.BeginArea(new Rect(0, Screen.height-(Screen.height/iHosei/2), Screen.width, Screen.height/iHosei));
		GUILayout.BeginHorizontal();
		// Every exit from settings writes, reads back and reinitializes, as Escape does, so
		// leaving by any route saves the edits.
		if (GUILayout.Button((commonGetButtonTitle_SeiriRireki()), buttonCenteredStyle))
		{
			commonWriteSetting();
			commonReadSetting();
			initializeCalendar();
			
			iModeType = iModeTypeHistory;
			return;
		}
		if (GUILayout.Button((commonGetButtonTitle_Graph()), buttonCenteredStyle))
		{
			commonWriteSetting();
			commonReadSetting();
			initializeCalendar();

			iModeType = iModeTypeGraphs;
			setupGraph(true); // グラフセット
			return;
		}
		if (GUILayout.Button((commonGetButtonTitle_Calendar()), buttonCenteredStyle))
		{
			iModeType = iModeTypeCalendar;
			commonWriteSetting();
			commonReadSetting();
			initializeCalendar();
			return;
		}
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}

	// 入力日詳細のアクション
	void actionInputDaysDetail()
	{
		// Same band sizing as the other screens; the detail screen needs iHosei for its header and
		// footer rows.
		float iHosei = 0;

		if (Screen.width < Screen.height)
		{
			iHosei = iTateHoseiTate;
			boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYoko;
			boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTate;
		}
		else
		{
			iHosei = iTateHoseiYoko;
			boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYokoYokomochi;
			boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTateYokomochi;
		}
	
		textFieldCenteredStyle = GUI.skin.GetStyle("TextField");
		textFieldCenteredStyle.alignment = TextAnchor.MiddleLeft;
		textFieldCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
		labelCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
		buttonCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);

		labelCenteredStyle.fixedWidth = Screen.width / 2;
		labelCenteredStyle.alignment = TextAnchor.MiddleCenter;

		if (Screen.width < Screen.height)
		{
			textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.9f;
		}
		else
		{
			textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.75f;
		}

		GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height/iHosei/2));
		GUILayout.BeginHorizontal();
		// Each day step saves the open day's values and memo before moving, so edits are not lost,
		// then loads the new day's data into the shared fields.
		if (GUILayout.Button((commonGetYaku_ZenjitsuToujitsuYokujitsu(-1)), buttonCenteredStyle))
		{
			commonWriteInputDaysDetail(strInputDayYyyyMmDd);
			commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd);

			dtTemp = System.DateTime.ParseExact(strInputDayYyyyMmDd, "yyyy/MM/dd", null);
			strInputDayYyyyMmDd = dtTemp.AddDays(-1).ToString("yyyy/MM/dd");
			commonReadInputDaysDetail(strInputDayYyyyMmDd);
			commonReadInputDaysDetailMemo(strInputDayYyyyMmDd);

			return;
		}
		if (GUILayout.Button((commonGetYaku_ZenjitsuToujitsuYokujitsu(0)), buttonCenteredStyle))
		{
			commonWriteInputDaysDetail(strInputDayYyyyMmDd);
			commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd);

			// Jumps to the real today rather than to the calendar's focused date.
			strInputDayYyyyMmDd = System.DateTime.Now.ToString("yyyy/MM/dd");
			commonReadInputDaysDetail(strInputDayYyyyMmDd);
			commonReadInputDaysDetailMemo(strInputDayYyyyMmDd);

			return;
		}
		if (GUILayout.Button((commonGetYaku_ZenjitsuToujitsuYokujitsu(1)), buttonCenteredStyle))
		{
			commonWriteInputDaysDetail(strInputDayYyyyMmDd);
			commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd);

			dtTemp = System.DateTime.ParseExact(strInputDayYyyyMmDd, "yyyy/MM/dd", null);
			strInputDayYyyyMmDd = dtTemp.AddDays(1).ToString("yyyy/MM/dd");
			commonReadInputDaysDetail(strInputDayYyyyMmDd);
			commonReadInputDaysDetailMemo(strInputDayYyyyMmDd);

			return;
		}
		GUILayout.EndHorizontal();
		GUILayout.EndArea();

		GUILayout.BeginArea(new Rect(0, Screen.height/iHosei/2, Screen.width, Screen.height/iHosei/2));
		GUILayout.BeginHorizontal();
		labelCenteredStyle.fixedWidth = 0;
		// The open day is stored as "yyyy/MM/dd" and shown here in the user's chosen date format.
		GUILayout.Label(System.DateTime.Parse(strInputDayYyyyMmDd).ToString(commonGetFormatYyyyMmDd(dateFormatSetup)));
		labelCenteredStyle.fixedWidth = Screen.width / 2;
		GUILayout.EndHorizontal();
		GUILayout.EndArea();

		labelCenteredStyle.alignment = TextAnchor.MiddleRight;

		GUILayout.BeginArea(new Rect(0, Screen.height/iHosei, Screen.width, Screen.height-Screen.height/iHosei));
		GUILayout.BeginVertical();
		try
		{
			labelCenteredStyle.fixedWidth = 0;
			labelCenteredStyle.alignment = TextAnchor.MiddleCenter;
			GUILayout.BeginHorizontal();
			// Shows the wrapped cycle day only when the day is on or after some start date.
			if (getSeiribiAfterCount(strInputDayYyyyMmDd) > 0)
			{
				GUILayout.Label(" " + getBtnTitleAfterCount(strInputDayYyyyMmDd));
			}
			GUILayout.EndHorizontal();
			
			labelCenteredStyle.fixedWidth = Screen.width / 2;
			labelCenteredStyle.alignment = TextAnchor.MiddleRight;

			GUILayout.BeginHorizontal();
			GUILayout.Label((commonGetInputTitle_KisoTaion()));
			// Reparsed every event. Text that does not parse throws; the catch logs it, the value
			// stays unchanged and the later controls are skipped for that event.
			iKisoTaion = float.Parse(GUILayout.TextField(iKisoTaion.ToString()));
			
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();

			GUILayout.Label((commonGetInputTitle_Taiju()));
			iTaiju = float.Parse(GUILayout.TextField(iTaiju.ToString()));
			
			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal();
			GUILayout.Label((commonGetInputTitle_Seiri_Kaishi()));
			// The toggles change only the flags. The start and end lists and their files are
			// updated when the day is saved by commonWriteInputDaysDetail.
			isSeiriStart = GUILayout.Toggle(isSeiriStart, string.Empty);
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			GUILayout.Label((commonGetInputTitle_Seiri_Syuryou()));
			isSeiriEnd = GUILayout.Toggle(isSeiriEnd, string.Empty);
			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal();
			GUILayout.Label((commonGetInputTitle_Memo()));
			// A TextArea allows line breaks; commonWriteInputDaysDetailMemo writes the text as is
			// and the reader keeps those line breaks.
			strMemo = GUILayout.TextArea(strMemo);
			GUILayout.EndHorizontal();

		}catch(System.Exception e)
		{
			debugPrint(e.ToString());
		}
		
		GUILayout.EndVertical();
		GUILayout.EndArea();

		// カレンダー設定操作部分
		GUILayout.BeginArea(new Rect(0, Screen.height-(Screen.height/iHosei/2), Screen.width, Screen.height/iHosei));
		GUILayout.BeginHorizontal();
		// Leaving by any footer button saves the day, then reinitializes, so the lists and data
		// reloaded from disk include this edit.
		if (GUILayout.Button((commonGetButtonTitle_SeiriRireki()), buttonCenteredStyle))
		{
			commonWriteInputDaysDetail(strInputDayYyyyMmDd);
			commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd);
			initializeCalendar();
			iModeType = iModeTypeHistory;
			return;
		}
		if (GUILayout.Button((commonGetButtonTitle_Graph()), buttonCenteredStyle))
		{
			commonWriteInputDaysDetail(strInputDayYyyyMmDd);
			commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd);
			initializeCalendar();
			iModeType = iModeTypeGraphs;
			setupGraph(true); // グラフセット
			return;
		}
		if (GUILayout.Button((commonGetButtonTitle_Calendar()), buttonCenteredStyle))
		{
			commonWriteInputDaysDetail(strInputDayYyyyMmDd);
			commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd);
			initializeCalendar();
			iModeType = iModeTypeCalendar;
			return;
		}
		if (GUILayout.Button((commonGetButtonTitle_Settei()), buttonCenteredStyle))
		{
			commonWriteInputDaysDetail(strInputDayYyyyMmDd);
			commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd);
			initializeCalendar();
			iModeType = iModeTypeSetting;
			return;
		}
		GUILayout.EndHorizontal();
		GUILayout.EndArea();

	}

	// グラフセットアップ
	void setupGraph(bool isOn_Off)
	{
		// Activate or deactivate both graph objects first; with false, nothing else is touched.
		lineWMG_Axis_GraphKisoTaion.SetActive(isOn_Off);
		lineWMG_Axis_GraphTaiju.SetActive(isOn_Off);

		if (isOn_Off == false)
		{
			return;
		}

		debugPrint("test" + scriptWMG_Axis_GraphTaiju.yAxisLabels.Count);

		// 週表示でもグラフは表示月の全日分を読み込む(グラフ終了時に initializeCalendar で読み直す)
		commonReadCalendarDataByTerm(startYyyyMmDd, endYyyyMmDd);

		// Arrow flags on both ends of each axis are turned off on both graphs.
		scriptWMG_Axis_GraphTaiju.yAxisArrows[0] = false;
		scriptWMG_Axis_GraphTaiju.yAxisArrows[1] = false;
		scriptWMG_Axis_GraphTaiju.xAxisArrows[0] = false;
		scriptWMG_Axis_GraphTaiju.xAxisArrows[1] = false;
		scriptWMG_Axis_GraphKisoTaion.xAxisArrows[0] = false;
		scriptWMG_Axis_GraphKisoTaion.xAxisArrows[1] = false;
		scriptWMG_Axis_GraphKisoTaion.yAxisArrows[0] = false;
		scriptWMG_Axis_GraphKisoTaion.yAxisArrows[1] = false;

		// The x axis ends at the month's day count. xAxisLabels must already hold at least seven
		// entries, since index 6 is overwritten with that last day.
		scriptWMG_Axis_GraphTaiju.xAxisMaxValue = endDd;
		scriptWMG_Axis_GraphKisoTaion.xAxisMaxValue = endDd;

		scriptWMG_Axis_GraphTaiju.xAxisLabels[6] = endDd.ToString();
		scriptWMG_Axis_GraphKisoTaion.xAxisLabels[6] = endDd.ToString();

		// 基礎体温の最高
		int iKTemperatureMaxMon = 38;
		// 基礎体温の最低
		int iKTemperatureMinMon = 35;
		// 体重の最高
		int iTaijuMaxMon = 0;
		// 体重の最低
		int iTaijuMinMon = 9999;

		float iAverageTaijuMon = 0f;
		int iAverageCount = 0;

		// Both point lists are rebuilt from scratch each time, so old months do not linger.
		scriptWMG_SeriesKisoTaion.pointValues.Clear();
		scriptWMG_SeriesTaiju.pointValues.Clear();

		string strWork;

		// Always adds 31 points to each series. Days past endDd and days with no positive value
		// get (0, 0), so each list holds one point per day slot.
		for (int iW = 0; iW < 31; iW++)
		{
			// 01 ~ xx まで
			if (endDd < (iW + 1))
			{
				scriptWMG_SeriesKisoTaion.pointValues.Add(new Vector2(0, 0));
				scriptWMG_SeriesTaiju.pointValues.Add(new Vector2(0, 0));
			}
			else
			{
				strWork = System.DateTime.Parse(nowYyyyMm + "/" + (iW+1)).ToString("yyyy/MM/dd");
				// Weight minimum, maximum and the sum for the average are gathered only on days
				// with a positive temperature. cTaiju has an entry for every loaded day, so the
				// lookup finds a value.
				if ((true == cKisoTaion.ContainsKey (strWork))&&(float.Parse(cKisoTaion[strWork].ToString()) > 0))
				{
					scriptWMG_SeriesKisoTaion.pointValues.Add(new Vector2(0, float.Parse(cKisoTaion[strWork].ToString())));

					// 最大表示 基礎体温
					if (iKTemperatureMaxMon < float.Parse(cKisoTaion[strWork].ToString()))
					{
						// Rounds outward to whole degrees: a reading of 38.2 makes the top 39,
						// giving labels 35 to 39.
						iKTemperatureMaxMon = Mathf.CeilToInt(float.Parse(cKisoTaion[strWork].ToString()));
					}
					// 最小表示 基礎体温
					if (float.Parse(cKisoTaion[strWork].ToString()) < iKTemperatureMinMon)
					{
						iKTemperatureMinMon = Mathf.FloorToInt(float.Parse(cKisoTaion[strWork].ToString()));
					}
					// 最大表示 体重
					if (float.Parse(cTaiju[strWork].ToString()) > iTaijuMaxMon)
					{
						iTaijuMaxMon = Mathf.CeilToInt(float.Parse(cTaiju[strWork].ToString()));
					}
					// 最小表示 体重
					if (float.Parse(cTaiju[strWork].ToString()) < iTaijuMinMon)
					{
						iTaijuMinMon = Mathf.FloorToInt(float.Parse(cTaiju[strWork].ToString()));
					}
					// 平均を出す為に，合計を取っておく
					iAverageTaijuMon = iAverageTaijuMon + float.Parse(cTaiju[strWork].ToString());
					iAverageCount++;
				}
				else
				{
					scriptWMG_SeriesKisoTaion.pointValues.Add(new Vector2(0, 0));
				}

				if ((true == cTaiju.ContainsKey (strWork))&&(float.Parse(cTaiju[strWork].ToString()) > 0))
				{
					scriptWMG_SeriesTaiju.pointValues.Add(new Vector2(0, float.Parse(cTaiju[strWork].ToString())));
				}
				else
				{
					scriptWMG_SeriesTaiju.pointValues.Add(new Vector2(0, 0));
				}
			}
		}

		// One label per whole degree, both ends included: 35 to 38 gives 4 labels and 4 ticks.
		int iWorkLabelCount = iKTemperatureMaxMon - iKTemperatureMinMon + 1;

		scriptWMG_Axis_GraphKisoTaion.yAxisLabels.Clear();
		scriptWMG_Axis_GraphKisoTaion.yAxisLabels = new System.Collections.Generic.List<string>();
		for (int iLbl = 0; iLbl < iWorkLabelCount; iLbl++)
		{
			scriptWMG_Axis_GraphKisoTaion.yAxisLabels.Add((iKTemperatureMinMon + iLbl).ToString());
		}
		scriptWMG_Axis_GraphKisoTaion.yAxisMaxValue = iKTemperatureMaxMon;
		scriptWMG_Axis_GraphKisoTaion.yAxisMinValue = iKTemperatureMinMon;
		scriptWMG_Axis_GraphKisoTaion.yAxisNumTicks = iWorkLabelCount;

		// With no usable day, the weight axis falls back to 50 to 60.
		if (iAverageCount == 0)
		{
			iTaijuMaxMon = 60;
			iTaijuMinMon = 50;
		}
		else
		{
			// The axis also reaches five units each side of the average: an average of 51.2 lifts
			// the top to at least ceil(56.2) = 57 and drops the bottom to at most floor(46.2) =
			// 46.
			iAverageTaijuMon = iAverageTaijuMon / iAverageCount;
			if ((iAverageTaijuMon + 5f) > iTaijuMaxMon)
			{
				iTaijuMaxMon = Mathf.CeilToInt(iAverageTaijuMon + 5f);
			}
			if ((iAverageTaijuMon - 5f) < iTaijuMinMon)
			{
				iTaijuMinMon = Mathf.FloorToInt(iAverageTaijuMon - 5f);
			}
		}

		// One label per whole unit from min to max inclusive; 46 to 57 gives 12 labels.
		int iWorkTaijuCount = iTaijuMaxMon - iTaijuMinMon + 1;
		scriptWMG_Axis_GraphTaiju.yAxisLabels.Clear();
		scriptWMG_Axis_GraphTaiju.yAxisLabels = new System.Collections.Generic.List<string>();
		for (int iLbl = 0; iLbl < iWorkTaijuCount; iLbl++)
		{
			scriptWMG_Axis_GraphTaiju.yAxisLabels.Add((iTaijuMinMon + iLbl).ToString());
		}
		scriptWMG_Axis_GraphTaiju.yAxisMaxValue = iTaijuMaxMon;
		scriptWMG_Axis_GraphTaiju.yAxisMinValue = iTaijuMinMon;
		scriptWMG_Axis_GraphTaiju.yAxisNumTicks = iWorkTaijuCount;

		// Redraws both graphs after their settings and points have been replaced.
		scriptWMG_Axis_GraphKisoTaion.refreshGraph();
		scriptWMG_Axis_GraphTaiju.refreshGraph();
	}

	// グラフのアクション
	void actionGraphs()
	{
		// Graph position, axis lengths and the side of the y-axis ticks are set each frame for the
		// current orientation, so rotating while on this screen relays the graphs out.
		if (Screen.width < Screen.height)
		{
			uir.transform.position = new Vector3(0.25f, 0.5f, 0);
			scriptWMG_Axis_GraphKisoTaion.yAxisLength = 230;
			scriptWMG_Axis_GraphKisoTaion.xAxisLength = 160;
			scriptWMG_Axis_GraphKisoTaion.yAxisTicksRight = true;
			scriptWMG_Axis_GraphTaiju.yAxisTicksRight = false;

			scriptWMG_Axis_GraphKisoTaion.yAxisLabelSpacingX = -5;
			scriptWMG_Axis_GraphTaiju.yAxisLabelSpacingX = -5;
		}
		else
		{
			uir.transform.position = new Vector3(0.0f, 0.5f, 0);
			scriptWMG_Axis_GraphKisoTaion.yAxisLength = 210;
			scriptWMG_Axis_GraphKisoTaion.xAxisLength = 280;
			scriptWMG_Axis_GraphKisoTaion.yAxisTicksRight = false;
			scriptWMG_Axis_GraphTaiju.yAxisTicksRight = true;

			scriptWMG_Axis_GraphKisoTaion.yAxisLabelSpacingX = 5;
			scriptWMG_Axis_GraphTaiju.yAxisLabelSpacingX = 5;
		}
		// The weight graph copies the temperature graph's axis lengths so both graphs are the same
		// size.
		scriptWMG_Axis_GraphTaiju.yAxisLength = scriptWMG_Axis_GraphKisoTaion.yAxisLength;
		scriptWMG_Axis_GraphTaiju.xAxisLength = scriptWMG_Axis_GraphKisoTaion.xAxisLength;

		float iHosei = 0;

		if (Screen.width < Screen.height)
		{
			iHosei = iTateHoseiTate;
			boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYoko;
			boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTate;
		}
		else
		{
			iHosei = iTateHoseiYoko;
			boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYokoYokomochi;
			boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTateYokomochi;
		}
	
		textFieldCenteredStyle = GUI.skin.GetStyle("TextField");
		textFieldCenteredStyle.alignment = TextAnchor.MiddleLeft;
		textFieldCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
		labelCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
		buttonCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);

		labelCenteredStyle.fixedWidth = Screen.width / 2;
		labelCenteredStyle.alignment = TextAnchor.MiddleCenter;

		if (Screen.width < Screen.height)
		{
			textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.9f;
		}
		else
		{
			textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.75f;
		}

		GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height/iHosei/2));
		GUILayout.BeginHorizontal();

		// 前月
		if (GUILayout.Button(commonGetYaku_ZengetsuKongetsuRaigetsu(-1), buttonCenteredStyle))
		{
			dtTemp = System.DateTime.ParseExact(nowYyyyMm + "/01", "yyyy/MM/dd", null);
			nowYyyyMm    =  dtTemp.AddMonths(-1).ToString("yyyy/MM");
			nowYyyyMmDd  =  dtTemp.AddMonths(-1).ToString("yyyy/MM/dd");
			initializeCalendar();
			setupGraph(true);
			return;
		}

		// 今月
		if (GUILayout.Button(commonGetYaku_ZengetsuKongetsuRaigetsu(0), buttonCenteredStyle))
		{
			nowYyyyMm   = System.DateTime.Now.ToString("yyyy/MM");
			nowYyyyMmDd = System.DateTime.Now.ToString("yyyy/MM/dd");
			initializeCalendar();
			setupGraph(true);
			return;
		}

		// 翌月
		if (GUILayout.Button(commonGetYaku_ZengetsuKongetsuRaigetsu(1), buttonCenteredStyle))
		{
			dtTemp = System.DateTime.ParseExact(nowYyyyMm + "/01", "yyyy/MM/dd", null);
			nowYyyyMm   =  dtTemp.AddMonths(1).ToString("yyyy/MM");
			nowYyyyMmDd =  dtTemp.AddMonths(1).ToString("yyyy/MM/dd");
			initializeCalendar();
			setupGraph(true);
			return;
		}

		GUILayout.EndHorizontal();
		GUILayout.EndArea();

		GUILayout.BeginArea(new Rect(0, Screen.height/iHosei/2, Screen.width, Screen.height/iHosei/2));
		GUILayout.BeginHorizontal();
		labelCenteredStyle.fixedWidth = 0;
		// Title row: the graph caption followed by the displayed month in the same format as the
		// calendar title.
		GUILayout.Label(commonGetButtonTitle_Graph() + " " + nowYyyyMmConvert, labelCenteredStyle);
		labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;
		GUILayout.EndHorizontal();
		GUILayout.EndArea();

		// カレンダー設定操作部分
		GUILayout.BeginArea(new Rect(0, Screen.height-(Screen.height/iHosei/2), Screen.width, Screen.height/iHosei));
		GUILayout.BeginHorizontal();
		// Leaving the graph hides it and reloads the calendar range, since setupGraph loaded the
		// whole month into the shared hashtables.
		if (GUILayout.Button((commonGetButtonTitle_SeiriRireki()), buttonCenteredStyle))
		{
			iModeType = iModeTypeHistory;
			setupGraph(false); // グラフ終了
			initializeCalendar(); // カレンダーの表示範囲を読み直す
			return;
		}
		if (GUILayout.Button((commonGetButtonTitle_Calendar()), buttonCenteredStyle))
		{
			iModeType = iModeTypeCalendar;
			setupGraph(false); // グラフ終了
			initializeCalendar(); // カレンダーの表示範囲を読み直す
			return;
		}
		if (GUILayout.Button((commonGetButtonTitle_Settei()), buttonCenteredStyle))
		{
			iModeType = iModeTypeSetting;
			setupGraph(false); // グラフ終了
			initializeCalendar(); // カレンダーの表示範囲を読み直す
			return;
		}
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}

	// 履歴のアクション
	void actionHistory()
	{
		// Same band sizing as the other screens, for the title row and footer.
		float iHosei = 0;

		if (Screen.width < Screen.height)
		{
			iHosei = iTateHoseiTate;
			boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYoko;
			boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTate;
		}
		else
		{
			iHosei = iTateHoseiYoko;
			boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYokoYokomochi;
			boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTateYokomochi;
		}
	
		textFieldCenteredStyle = GUI.skin.GetStyle("TextField");
		textFieldCenteredStyle.alignment = TextAnchor.MiddleLeft;
		textFieldCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
		labelCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
		buttonCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);

		labelCenteredStyle.fixedWidth = Screen.width / 2;
		labelCenteredStyle.alignment = TextAnchor.MiddleCenter;

		if (Screen.width < Screen.height)
		{
			textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.9f;
		}
		else
		{
			textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.75f;
		}

		GUILayout.BeginArea(new Rect(0, Screen.height/iHosei/2, Screen.width, Screen.height/iHosei/2));
		GUILayout.BeginHorizontal();
		labelCenteredStyle.fixedWidth = 0;
		GUILayout.Label((commonGetButtonTitle_SeiriRireki()));
		labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;
		GUILayout.EndHorizontal();
		GUILayout.EndArea();

		labelCenteredStyle.fixedWidth = 0;

		GUILayout.BeginArea(new Rect(0, Screen.height/iHosei, Screen.width, Screen.height-Screen.height/iHosei));
		// The list scrolls inside the body area; its height leaves out a top and a bottom band.
		scrollPositionHistory = GUILayout.BeginScrollView(scrollPositionHistory, 
		                                                  GUILayout.Width(Screen.width), 
		                                                  GUILayout.Height(Screen.height-(Screen.height/iHosei*2)));

		string workStrValueStart;
		System.TimeSpan workTerm;

		// Walks the start list from the last index down, so the newest period is listed first.
		for (int i = htSeiribiStart.Count; i > 0; i--)
		{
			workStrValueStart = (string)htSeiribiStart.GetByIndex(i-1);
			debugPrint("workStrValueStart = " + workStrValueStart);

			// 生理の終了を確認
			if ((true == htSeiribiTermKeyEndBi.ContainsKey(workStrValueStart))&&(false == string.Empty.Equals(htSeiribiTermKeyEndBi[workStrValueStart].ToString())))
			{
				// The day count includes both ends: a start followed by an end four days later is
				// shown as 5 days.
				workTerm = System.DateTime.Parse(htSeiribiTermKeyEndBi[workStrValueStart].ToString()) - System.DateTime.Parse(workStrValueStart);
				GUILayout.Label(System.DateTime.Parse(workStrValueStart).ToString(commonGetFormatYyyyMmDd(dateFormatSetup)) + " - " + System.DateTime.Parse(htSeiribiTermKeyEndBi[workStrValueStart].ToString()).ToString(commonGetFormatYyyyMmDd(dateFormatSetup)) + "   " + (workTerm.Days + 1)+ commonGetOutLabel_Seiri_NichiKan());
			}

		}

		GUILayout.EndScrollView();
		GUILayout.EndArea();

		GUILayout.BeginArea(new Rect(0, Screen.height-(Screen.height/iHosei/2), Screen.width, Screen.height/iHosei));
		GUILayout.BeginHorizontal();
		if (GUILayout.Button((commonGetButtonTitle_Graph()), buttonCenteredStyle))
		{
			iModeType = iModeTypeGraphs;
			setupGraph(true); // グラフセット
			return;
		}
		if (GUILayout.Button((commonGetButtonTitle_Calendar()), buttonCenteredStyle))
		{
			iModeType = iModeTypeCalendar;
			return;
		}
		if (GUILayout.Button((commonGetButtonTitle_Settei()), buttonCenteredStyle))
		{
			iModeType = iModeTypeSetting;
			return;
		}
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}

	/// <summary>
	/// Unity may call OnGUI several times per frame, once for each GUI event such as layout and
	/// repaint. Each call redraws the whole active screen, and button presses are seen in those
	/// calls.
	/// </summary>
	void OnGUI() {

		switch (iModeType)
		{
			case iModeTypeCalendar:
				actionCalendar();
				break;
			case iModeTypeSetting:
				actionSetting();
				break;
			case iModeTypeInputDaysDetail:
				actionInputDaysDetail();
				break;
			case iModeTypeGraphs:
				actionGraphs();
				break;
			case iModeTypeHistory:
				actionHistory();
				break;
		}
	}

	// 指定期間の各日付をキーとしてファイル読み込みを行う
	public void commonReadCalendarDataByTerm(string fromYyyysMmsDd, string toYyyysMmsDd)
	{
		// Every day from the first date to the last, both included, gets one entry in each
		// hashtable. A 30-day month gives Days = 29 and 30 iterations.
		debugPrint("commonReadCalendarDataByTerm fromYyyysMmsDd = " + fromYyyysMmsDd + " toYyyysMmsDd = " + toYyyysMmsDd);

		System.DateTime dtWorkFrom = System.DateTime.Parse(fromYyyysMmsDd);
		System.DateTime dtWorkTo = System.DateTime.Parse(toYyyysMmsDd);

		System.TimeSpan workTerm = dtWorkTo - dtWorkFrom;

		// Cleared first, because Hashtable.Add throws on a key that is already present.
		cKisoTaion.Clear();
		cTaiju.Clear();
		cMemo.Clear();

		System.DateTime workDtStrYmd;

		for (int i = 0; i <= workTerm.Days; i++)
		{
			workDtStrYmd = dtWorkFrom.AddDays(i);
			// This read overwrites iKisoTaion, iTaiju and the period flags. The values are copied
			// into the hashtables straight away, and after the loop the shared fields hold the
			// last day's data.
			if (commonReadInputDaysDetail(workDtStrYmd.ToString("yyyy/MM/dd")))
			{
				cKisoTaion.Add(workDtStrYmd.ToString("yyyy/MM/dd"), iKisoTaion.ToString());
				cTaiju.Add(workDtStrYmd.ToString("yyyy/MM/dd"), iTaiju.ToString());
			}
			else
			{
				// Days without a file are stored as "0", which every display and graph check
				// treats as no value.
				cKisoTaion.Add(workDtStrYmd.ToString("yyyy/MM/dd"), 0.ToString());
				cTaiju.Add(workDtStrYmd.ToString("yyyy/MM/dd"), 0.ToString());
			}

			// strMemo ends the loop holding the last day's memo, so callers that need a specific
			// day's memo reread it afterwards.
			commonReadInputDaysDetailMemo(workDtStrYmd.ToString("yyyy/MM/dd"));
			cMemo.Add(workDtStrYmd.ToString("yyyy/MM/dd"), strMemo);
		}
	}
	/// <summary>
	/// 日付をキーとしてファイル読み込み 基礎体温，体重
	/// </summary>
	/// <returns><c>true</c>, if the file was read, <c>false</c> otherwise.</returns>
	/// <param name="paramYyyyMmDdStr">Param yyyy mm dd string.</param>
	public bool commonReadInputDaysDetail(string paramYyyyMmDdStr)
	{
		// Slashes become dots so the date can be part of a file name, giving "yyyy.MM.dd" followed
		// by "data.txt".
		string pYyyyMmDdStr = paramYyyyMmDdStr.Replace("/", ".");
		debugPrint("commonReadInputDaysDetail.Path=" + Application.persistentDataPath + fileRoot + pYyyyMmDdStr + fileNameData);

		FileInfo fiData = new FileInfo(Application.persistentDataPath + fileRoot + pYyyyMmDdStr + fileNameData); 

		// The flags are set from the in-memory lists before the file check, so they are right even
		// for a day that has no data file yet.
		isSeiriStart = false;
		isSeiriEnd = false;
		foreach (string startYmd in htSeiribiStart.Keys)
		{
			if (paramYyyyMmDdStr.Equals(startYmd))
			{
				isSeiriStart = true;
				break;
			}
		}
		foreach (string endYmd in htSeiribiEnd.Keys)
		{
			if (paramYyyyMmDdStr.Equals(endYmd))
			{
				isSeiriEnd = true;
				break;
			}
		}

		// A missing file gives the day the last saved values as defaults and returns false, so
		// callers store "0" for it.
		if (false == fiData.Exists)
		{
			// カレントデータを初期化
			iKisoTaion = iKisoTaionDefault;
			iTaiju = iTaijuDefault;
			debugPrint("file not found commonReadInputDaysDetail");
			return false;
		}

		try
		{
			StreamReader srData = new StreamReader(fiData.OpenRead());
			while (srData.Peek() > -1) {
				// ファイルを読み書きする為に，Fileクラス（System.IO）を使用
				strTemp = srData.ReadLine();
				debugPrint(strTemp);
				// Lines are "key=value". A line that does not split into exactly two parts is
				// skipped, and unknown keys are ignored, so the key order in the file does not
				// matter.
				strTemp2 = strTemp.Split('=');

				if (strTemp2.Length != 2)
				{
					debugPrint("commonReadInputDaysDetail not data type A=B");
				}
				else if (strTemp2[0].Equals("iKisoTaion"))
				{
					iKisoTaion= float.Parse(strTemp2[1]);
				}
				else if (strTemp2[0].Equals("iTaiju"))
				{
					iTaiju = float.Parse(strTemp2[1]);
				}
			}

			srData.Close();
			// A parse error on any line jumps to the catch and returns false; lines already read
			// have already changed iKisoTaion or iTaiju.
			return true;
		}
		catch(System.Exception e2)
		{
			debugPrint(e2.ToString());
		}
		return false;
	}
	/// <summary>
	/// 入力日詳細データをファイルに書き込む １行目 基礎体温，２行目 体重
	/// </summary>
	/// <param name="paramYyyyMmDdStr">Param yyyy mm dd string.</param>
	public void commonWriteInputDaysDetail(string paramYyyyMmDdStr)
	{
		try
		{

			string pYyyyMmDdStr = paramYyyyMmDdStr.Replace("/", ".");
			FileInfo fiData = new FileInfo(Application.persistentDataPath + fileRoot + pYyyyMmDdStr + fileNameData); 

			// Deleting and then opening with AppendText replaces the file's contents. For a new
			// file the data directory is created first.
			if (fiData.Exists)
			{
				//ファイルを完全に削除
				fiData.Delete(); 
			}
			else
			{
				// ディレクトリを作らないで書き込みを行うとたまに失敗するので，追記
				fiData.Directory.Create();
			}

			StreamWriter swData = fiData.AppendText();
			// Written in the same "key=value" form that commonReadInputDaysDetail reads, using the
			// current culture's number format.
			swData.WriteLine("iKisoTaion=" + iKisoTaion.ToString());
			swData.WriteLine("iTaiju=" + iTaiju.ToString());
			swData.Flush();
			swData.Close();

			// 値を最終的に入力した値に合わせる(次の入力の時，デフォルト値として使用される)
			iKisoTaionDefault = iKisoTaion;
			iTaijuDefault = iTaiju;

			// Applies the start toggle to the list, adding the key when set and absent and
			// removing it when cleared and present, so each date is in the list at most once.
			if ((isSeiriStart == true)&&(false == htSeiribiStart.ContainsKey(paramYyyyMmDdStr)))
			{
				htSeiribiStart.Add(paramYyyyMmDdStr, paramYyyyMmDdStr);
			}
			else if ((isSeiriStart == false)&&(true == htSeiribiStart.ContainsKey(paramYyyyMmDdStr)))
			{
				htSeiribiStart.Remove(paramYyyyMmDdStr);
			}

			if ((isSeiriEnd == true)&&(false == htSeiribiEnd.ContainsKey(paramYyyyMmDdStr)))
			{
				htSeiribiEnd.Add(paramYyyyMmDdStr, paramYyyyMmDdStr);
			}
			else if ((isSeiriEnd == false)&&(true == htSeiribiEnd.ContainsKey(paramYyyyMmDdStr)))
			{
				htSeiribiEnd.Remove(paramYyyyMmDdStr);
			}

			// Both list files and the last-input file are rewritten on every save, even when
			// nothing changed. They rely on this method having created the data directory above.
			commonWriteSeiribiStart();
			commonWriteSeiribiEnd();

			// 最後の入力を保存
			commonWriteLastInput();
		}
		catch(System.Exception e2)
		{
			debugPrint(e2.ToString());
		}

	}
	/// <summary>
	/// 入力日詳細Memoをファイルから読み込む
	/// </summary>
	/// <returns><c>true</c>, if the memo file was read, <c>false</c> otherwise.</returns>
	/// <param name="paramYyyyMmDdStr">Param yyyy mm dd string.</param>
	public bool commonReadInputDaysDetailMemo(string paramYyyyMmDdStr)
	{
		string pYyyyMmDdStr = paramYyyyMmDdStr.Replace("/", ".");
		debugPrint("commonReadInputDaysDetailMemo.Path=" + Application.persistentDataPath + fileRoot + pYyyyMmDdStr + fileNameDataMemo);

		FileInfo fiData = new FileInfo(Application.persistentDataPath + fileRoot + pYyyyMmDdStr + fileNameDataMemo); 

		// A missing memo file clears strMemo and returns false, so the previous day's memo does
		// not carry over.
		if (false == fiData.Exists)
		{
			strMemo = string.Empty;
			debugPrint("file not found commonReadInputDaysDetailMemo");
			return false;
		}

		try
		{
			StreamReader srData = new StreamReader(fiData.OpenRead());
			// ファイルを読み書きする為に，Fileクラス（System.IO）を使用
			strMemo = srData.ReadToEnd(); // 改行を含めてすべて取得

			srData.Close();
			return true;
		}
		catch(System.Exception e2)
		{
			debugPrint(e2.ToString());
		}
		return false;
	}
	/// <summary>
	/// 入力日詳細Memoをファイルに書き込む
	/// </summary>
	/// <param name="paramYyyyMmDdStr">Param yyyy mm dd string.</param>
	public void commonWriteInputDaysDetailMemo(string paramYyyyMmDdStr)
	{
		try
		{
			string pYyyyMmDdStr = paramYyyyMmDdStr.Replace("/", ".");
			FileInfo fiData = new FileInfo(Application.persistentDataPath + fileRoot + pYyyyMmDdStr + fileNameDataMemo); 

			// Same delete-then-AppendText overwrite. An empty memo still creates an empty file.
			if (fiData.Exists)
			{
				//ファイルを完全に削除
				fiData.Delete(); 
			}
			else
			{
				// ディレクトリを作らないで書き込みを行うとたまに失敗するので，追記
				fiData.Directory.Create();
			}

			StreamWriter swData = fiData.AppendText();
			swData.Write(strMemo);
			swData.Flush();
			swData.Close();
		}
		catch(System.Exception e2)
		{
			debugPrint(e2.ToString());
		}

	}
	/// <summary>
	/// 前回デフォルトカレンダータイプを読み込む
	/// </summary>
	public void commonReadDefaultCalendarType()
	{
		// No file leaves iCalendarType as it is, which is the month view on first launch.
		FileInfo fiDeta = new FileInfo(Application.persistentDataPath + fileRoot + fileNameDefaultCalendarType); 

		if (false == fiDeta.Exists)
		{
			return;
		}

		try
		{
			StreamReader srDeta = new StreamReader(fiDeta.OpenRead());
			while (srDeta.Peek() > -1) {
				// ファイルを読み書きする為に，Fileクラス（System.IO）を使用
				strTemp = srDeta.ReadLine();
				// The last line read wins. int.Parse failure is caught and leaves the previous
				// value; the number is not range-checked.
				iCalendarType = int.Parse(strTemp);
			}
			srDeta.Close();
		}
		catch(System.Exception e2)
		{
			debugPrint(e2.ToString());
		}
	}
	/// <summary>
	/// 前回デフォルトカレンダータイプを書き込む
	/// </summary>
	public void commonWriteDefaultCalendarType()
	{
		try
		{
			FileInfo fiData = new FileInfo(Application.persistentDataPath + fileRoot + fileNameDefaultCalendarType); 

			if (fiData.Exists)
			{
				//ファイルを完全に削除
				fiData.Delete(); 
			}
			else
			{
				// ディレクトリを作らないで書き込みを行うとたまに失敗するので，追記
				fiData.Directory.Create();
			}

			StreamWriter swData = fiData.AppendText();
			// Writes the number with no line break; the reader takes the last line, so a single
			// value is all it needs.
			swData.Write(iCalendarType);
			swData.Flush();
			swData.Close();
		}
		catch(System.Exception e2)
		{
			debugPrint(e2.ToString());
		}
	}
	/// <summary>
	/// 設定情報をリード
	/// </summary>
	public void commonReadSetting()
	{
		debugPrint("commonReadSetting.Path=" + Application.persistentDataPath + fileRoot + fileNameSetting);

		FileInfo fiData = new FileInfo(Application.persistentDataPath + fileRoot + fileNameSetting); 

		// With no settings file every setting is reset to the same values as the field
		// initializers.
		if (false == fiData.Exists)
		{
			// カレントデータを初期化
			fontSizeBaseLabelLittle = 15;
			fontSizeBaseLabelNormal = 22;
			fontSizeBaseBox = 15;
			fontSizeBaseButton = fontSizeBasic;
			seiriTerm = 28;
			seiriDays = 3;
			startYoubi = startYoubi_Sunday;
			hyojiTaion = hyojiTaion_C;
			hyojiTaiju = hyojiTaiju_kg;
			iMuki = iMuki_Auto;
			dateFormatSetup = dateFormatSetup_yyyyMMdd;
			debugPrint("file not found commonReadSetting");
			return;
		}



		try
		{
			StreamReader srData = new StreamReader(fiData.OpenRead());
			// Each known key sets its field as soon as its line is read. A parse error stops the
			// loop, keeping the lines already applied and leaving the rest at their earlier
			// values.
			while (srData.Peek() > -1) {
				// ファイルを読み書きする為に，Fileクラス（System.IO）を使用
				strTemp = srData.ReadLine();
				debugPrint(strTemp);
				strTemp2 = strTemp.Split('=');

				if (strTemp2.Length != 2)
				{
					debugPrint("not data type A=B");
				}
				else if (strTemp2[0].Equals("fontSizeBaseLabelLittle"))
				{
					fontSizeBaseLabelLittle = int.Parse(strTemp2[1]);
				}
				else if (strTemp2[0].Equals("fontSizeBaseLabelNormal"))
				{
					fontSizeBaseLabelNormal = int.Parse(strTemp2[1]);
				}
				else if (strTemp2[0].Equals("fontSizeBaseBox"))
				{
					fontSizeBaseBox = int.Parse(strTemp2[1]);
				}
				else if (strTemp2[0].Equals("fontSizeBaseButton"))
				{
					fontSizeBaseButton = int.Parse(strTemp2[1]);
				}
				else if (strTemp2[0].Equals("startYoubi"))
				{
					startYoubi = int.Parse(strTemp2[1]);
				}
				else if (strTemp2[0].Equals("seiriTerm"))
				{
					seiriTerm = int.Parse(strTemp2[1]);
				}
				else if (strTemp2[0].Equals("seiriDays"))
				{
					seiriDays = int.Parse(strTemp2[1]);
				}
				else if (strTemp2[0].Equals("iMuki"))
				{
					iMuki = int.Parse(strTemp2[1]);
				}
				else if (strTemp2[0].Equals("hyojiTaion"))
				{
					hyojiTaion = int.Parse(strTemp2[1]);
				}
				else if (strTemp2[0].Equals("hyojiTaiju"))
				{
					hyojiTaiju = int.Parse(strTemp2[1]);
				}
				else if (strTemp2[0].Equals("dateFormatSetup"))
				{
					dateFormatSetup = int.Parse(strTemp2[1]);
				}
				else if (strTemp2[0].Equals("fscrollPositionStartYoubi"))
				{
					// Only the vertical offset is saved, so each selection box reopens scrolled to
					// where it was left.
					scrollPositionStartYoubi = new Vector2(0, float.Parse(strTemp2[1]));
					debugPrint("scrollPositionStartYoubi is setted : " + scrollPositionStartYoubi);
				}
				else if (strTemp2[0].Equals("fscrollPositionHyojiTaion"))
				{
					scrollPositionHyojiTaion = new Vector2(0, float.Parse(strTemp2[1]));
				}
				else if (strTemp2[0].Equals("fscrollPositionHyojiTaiju"))
				{
					scrollPositionHyojiTaiju = new Vector2(0, float.Parse(strTemp2[1]));
				}
				else if (strTemp2[0].Equals("fscrollPositionYyyyMmDd"))
				{
					scrollPositionYyyyMmDd = new Vector2(0, float.Parse(strTemp2[1]));
				}
			}

			srData.Close();
		}
		catch(System.Exception e2)
		{
			debugPrint(e2.ToString());
		}
	}
	/// <summary>
	/// 設定情報をライト
	/// </summary>
	public void commonWriteSetting()
	{
		try
		{
			// Same delete-then-AppendText overwrite as the other writers; keys match those
			// commonReadSetting accepts.
			FileInfo fiData = new FileInfo(Application.persistentDataPath + fileRoot + fileNameSetting); 

			if (fiData.Exists)
			{
				//ファイルを完全に削除
				fiData.Delete(); 
			}
			else
			{
				// ディレクトリを作らないで書き込みを行うとたまに失敗するので，追記
				fiData.Directory.Create();
			}

			StreamWriter swData = fiData.AppendText();
			swData.WriteLine("fontSizeBaseLabelLittle=" + fontSizeBaseLabelLittle);
			swData.WriteLine("fontSizeBaseLabelNormal=" + fontSizeBaseLabelNormal);
			swData.WriteLine("fontSizeBaseBox=" + fontSizeBaseBox);
			swData.WriteLine("fontSizeBaseButton=" + fontSizeBaseButton);
			swData.WriteLine("startYoubi=" + startYoubi);
			swData.WriteLine("seiriTerm=" + seiriTerm);
			swData.WriteLine("seiriDays=" + seiriDays);
			swData.WriteLine("iMuki=" + iMuki);
			swData.WriteLine("hyojiTaion=" + hyojiTaion);
			swData.WriteLine("hyojiTaiju=" + hyojiTaiju);
			swData.WriteLine("dateFormatSetup=" + dateFormatSetup);
			// The f-prefixed floats are updated each time the settings screen draws, so they hold
			// the last scroll offsets seen there.
			swData.WriteLine("fscrollPositionStartYoubi=" + fscrollPositionStartYoubi.ToString());
			swData.WriteLine("fscrollPositionHyojiTaion=" + fscrollPositionHyojiTaion.ToString());
			swData.WriteLine("fscrollPositionHyojiTaiju=" + fscrollPositionHyojiTaiju.ToString());
			swData.WriteLine("fscrollPositionYyyyMmDd=" + fscrollPositionYyyyMmDd.ToString());
			swData.Flush();
			swData.Close();
		}
		catch(System.Exception e2)
		{
			debugPrint(e2.ToString());
		}
	}
	/// <summary>
	/// 入力最終データをリード
	/// </summary>
	public bool commonReadLastInput(string paramYyyyMmDdStr)
	{
		FileInfo fiData = new FileInfo(Application.persistentDataPath + fileRoot + fileNameLastInput); 

		// Falls back to the same defaults as the field initializers when the file is missing.
		if (false == fiData.Exists)
		{
			// カレントデータを初期化
			iKisoTaionDefault = 36.51f;
			iTaijuDefault = 51.2f;
			return false;
		}

		try
		{
			StreamReader srData = new StreamReader(fiData.OpenRead());
			while (srData.Peek() > -1) {
				// ファイルを読み書きする為に，Fileクラス（System.IO）を使用
				strTemp = srData.ReadLine();
				strTemp2 = strTemp.Split('=');

				// Lines that are not "key=value" are skipped without logging.
				if (strTemp2.Length != 2)
				{
				}
				else if (strTemp2[0].Equals("iKisoTaionDefault"))
				{
					iKisoTaionDefault = float.Parse(strTemp2[1]);
				}
				else if (strTemp2[0].Equals("iTaijuDefault"))
				{
					iTaijuDefault = float.Parse(strTemp2[1]);
				}
			}

			srData.Close();
			return true;
		}
		catch(System.Exception e2)
		{
			debugPrint(e2.ToString());
		}
		return false;
	}
	/// <summary>
	/// 入力最終データをライト
	/// </summary>
	public void commonWriteLastInput()
	{
		try
		{
			FileInfo fiData = new FileInfo(Application.persistentDataPath + fileRoot + fileNameLastInput); 

			if (fiData.Exists)
			{
				//ファイルを完全に削除
				fiData.Delete(); 
			}
			else
			{
				// ディレクトリを作らないで書き込みを行うとたまに失敗するので，追記
				fiData.Directory.Create();
			}

			// Stores the defaults that commonWriteInputDaysDetail just updated, so the next launch
			// prefills new days with the last entry.
			StreamWriter swData = fiData.AppendText();
			swData.WriteLine("iKisoTaionDefault=" + iKisoTaionDefault.ToString());
			swData.WriteLine("iTaijuDefault=" + iTaijuDefault.ToString());
			swData.Flush();
			swData.Close();
		}
		catch(System.Exception e2)
		{
			debugPrint(e2.ToString());
		}
	}

	/// <summary>
	/// 直近の生理開始日から経過した日数を返す（開始日を1日目とする）
	/// </summary>
	/// <returns>経過日数，該当する開始日が無い場合は0</returns>
	private int getSeiribiAfterCount(string strTargetYyyyMmDd)
	{
		int iAfterCount = 0; // 生理開始から経過した日数を返す

		string workStrValueStart;
		System.TimeSpan workTerm;

		// Walks starts from newest to oldest and stops at the first start on or before the target.
		// A target before every start returns 0.
		for (int i = htSeiribiStart.Count; i > 0; i--)
		{
			workStrValueStart = (string)htSeiribiStart.GetByIndex(i-1);
			workTerm = System.DateTime.Parse(strTargetYyyyMmDd) - System.DateTime.Parse(workStrValueStart);
			if (workTerm.Days >= 0)
			{
				// Counts the start day as day 1: a target four days after the start gives 5.
				iAfterCount = workTerm.Days + 1;
				break;
			}
		}

		return iAfterCount;
	}

	/// <summary>
	/// GetSeiribiAfterCount 経過日数を生理周期に対してmod演算で補正して，補正値を日数として取得
	/// </summary>
	/// <returns>The seiribi termed before with after btn title.</returns>
	private string getBtnTitleAfterCount(string strTargetYyyyMmDd)
	{
		// Builds the "[n]" caption used in landscape cells and on the detail screen; a count of 0
		// gives an empty string.
		int iBtnTitle = getSeiribiAfterCountByMod(strTargetYyyyMmDd);
		string strBtnTitleAfterSeiri = string.Empty;
				
		if (iBtnTitle != 0)
		{
			strBtnTitleAfterSeiri = "[" + iBtnTitle + "]";
		}		

		return strBtnTitleAfterSeiri;
	}
	
	/// <summary>
	/// 経過日数を生理周期で補正した値を数値で返す ボタン表示と生理予測の判定に使う
	/// </summary>
	/// <returns>補正した経過日数，該当する開始日が無い場合は0</returns>
	private int getSeiribiAfterCountByMod(string strTargetYyyyMmDd)
	{
		int iAfterCount = getSeiribiAfterCount(strTargetYyyyMmDd);

		string workStrValueEnd;
		System.TimeSpan workTerm;

		// Wrapping applies only to dates after the newest end date in the list; dates on or before
		// it keep the raw count from the latest start.
		if (htSeiribiEnd.Count > 0)
		{
			workStrValueEnd = (string)htSeiribiEnd.GetByIndex(htSeiribiEnd.Count-1);
			workTerm = System.DateTime.Parse(strTargetYyyyMmDd) - System.DateTime.Parse(workStrValueEnd);
			if (workTerm.Days > 0 && seiriTerm > 0)
			{
				// Wraps the count into 1..seiriTerm. With seiriTerm 28, day 29 shows 1 and day 28
				// gives 0, which is turned back into 28. A seiriTerm of 0 from the settings leaves
				// the count unwrapped.
				iAfterCount = iAfterCount % seiriTerm;
				if (iAfterCount == 0)
				{
					iAfterCount = seiriTerm;
				}
			}
		}

		return iAfterCount;
	}

	/// <summary>
	/// 生理予測の対象となる日か 生理終了日が無い場合は予測しない
	/// </summary>
	/// <returns>直近の生理開始日から生理周期以上経過していれば true</returns>
	private bool isSeiriAfter(string strTargetYyyyMmDd)
	{
		// With no end dates recorded, no day is predicted.
		if (htSeiribiEnd.Count == 0)
		{
			return false;
		}

		// 開始日を1日目とするので，周期分経過した日は seiriTerm + 1 日目
		return getSeiribiAfterCount(strTargetYyyyMmDd) > seiriTerm;
	}

	/// <summary>
	/// Commons the write seiribi start.
	/// </summary>
	public void commonWriteSeiribiStart()
	{
		try
		{
			// No directory is created here. It is called only from commonWriteInputDaysDetail
			// after that method has written a file in the same directory.
			FileInfo fiData = new FileInfo(Application.persistentDataPath + fileRoot + fileNameSeiribiStart); 

			if (fiData.Exists)
			{
				//ファイルを完全に削除
				fiData.Delete(); 
			}

			StreamWriter swData = fiData.AppendText();
			string workStrValueStart;
			// Keys and values are the same date string, so the file is one date per line in
			// ascending order.
			foreach (string workStrKeyStart in htSeiribiStart.Keys)
			{
				workStrValueStart = (string)htSeiribiStart[workStrKeyStart];
				swData.WriteLine(workStrValueStart);
			}

			swData.Flush();
			swData.Close();
		}
		catch(System.Exception e2)
		{
			debugPrint(e2.ToString());
		}
	}

	/// <summary>
	/// Commons the write seiribi end.
	/// </summary>
	public void commonWriteSeiribiEnd()
	{
		try
		{
			// The same assumption as commonWriteSeiribiStart: the data directory already exists
			// when this is called.
			FileInfo fiData = new FileInfo(Application.persistentDataPath + fileRoot + fileNameSeiribiEnd); 

			if (fiData.Exists)
			{
				//ファイルを完全に削除
				fiData.Delete(); 
			}

			StreamWriter swData = fiData.AppendText();
			string workStrValueEnd;
			foreach (string workStrKeyEnd in htSeiribiEnd.Keys)
			{
				workStrValueEnd = (string)htSeiribiEnd[workStrKeyEnd];
				swData.WriteLine(workStrValueEnd);
			}

			swData.Flush();
			swData.Close();
		}
		catch(System.Exception e2)
		{
			debugPrint(e2.ToString());
		}
	}

	/// <summary>
	/// Commons the read seiribi start.
	/// </summary>
	public bool commonReadSeiribiStart()
	{
		FileInfo fiData = new FileInfo(Application.persistentDataPath + fileRoot + fileNameSeiribiStart); 

		// Cleared before the existence check, so a missing file leaves an empty list and no stale
		// dates.
		htSeiribiStart.Clear();
		if (false == fiData.Exists)
		{
			return false;
		}
		try
		{
			StreamReader srData = new StreamReader(fiData.OpenRead());
			while (srData.Peek() > -1) {
				// ファイルを読み書きする為に，Fileクラス（System.IO）を使用
				strTemp = srData.ReadLine();
				// SortedList.Add throws on a repeated line; the catch logs it, keeps the dates
				// read so far, and returns false.
				htSeiribiStart.Add(strTemp, strTemp);
			}

			srData.Close();
			return true;
		}
		catch(System.Exception e2)
		{
			debugPrint(e2.ToString());
		}
		return false;
	}

	/// <summary>
	/// Commons the read seiribi end.
	/// </summary>
	public bool commonReadSeiribiEnd()
	{
		debugPrint("*****************************************************************************************************");
		FileInfo fiData = new FileInfo(Application.persistentDataPath + fileRoot + fileNameSeiribiEnd); 

		// All three lists are cleared first. Without an end-date file the period lists stay empty,
		// so no day, not even a start day, is tinted as a period.
		htSeiribiEnd.Clear();
		htSeiribiTermKeyStartBi.Clear();
		htSeiribiTermKeyEndBi.Clear();
		if (false == fiData.Exists)
		{
			return false;
		}

		try
		{
			StreamReader srData = new StreamReader(fiData.OpenRead());
			while (srData.Peek() > -1) {
				// ファイルを読み書きする為に，Fileクラス（System.IO）を使用
				strTemp = srData.ReadLine();
				htSeiribiEnd.Add(strTemp, strTemp);
			}

			srData.Close();

			string workStrValueStart;
			string workStrValueEnd;
			string workStrTermKeyEnd;
			string workStrTermValueEnd = string.Empty;
			System.TimeSpan workTerm;
			// Pairs starts with ends in date order. Each start takes the earliest end on or after
			// it that no earlier start has used. A start with no such end gets a period of just
			// its own date and an empty end.
			for (int i = 0; i < htSeiribiStart.Count; i++)
			{
				workStrValueStart = (string)htSeiribiStart.GetByIndex(i);

				strTemp = workStrValueStart;
				workStrTermKeyEnd = string.Empty;

				debugPrint("*for loop start i = [" + i + "] ! workStrValueStart = " + workStrValueStart);

				for (int j = 0; j < htSeiribiEnd.Count; j++)
				{
					workStrValueEnd = (string)htSeiribiEnd.GetByIndex(j);

					workTerm = System.DateTime.Parse(workStrValueEnd) - System.DateTime.Parse(workStrValueStart);
					debugPrint("***for loop End start j [" + j + "]! workStrValueEnd = " + workStrValueEnd);

					// 既に他の開始日に割り当て済みの終了日は使用しない
					if (-1 != workStrTermValueEnd.IndexOf(workStrValueEnd))
					{
						debugPrint("*** continue if (strCheckEndDte.IndexOf(workStrValueEnd) != -1) { workStrValueStart = " + workStrValueStart + " workStrValueEnd = " + workStrValueEnd + " strCheckEndDte = " + workStrTermValueEnd);
						continue;
					}
					else if (workTerm.Days >= 0)
					{
						// 開始日から終了日までの日付を生理期間として格納する
						for (int k = 1; k <= workTerm.Days; k++)
						{
							System.DateTime dtWorkTemp = System.DateTime.Parse(workStrValueStart);
							dtWorkTemp = dtWorkTemp.AddDays(k);
							strTemp= strTemp + "," + dtWorkTemp.ToString("yyyy/MM/dd");
						}

						workStrTermKeyEnd = htSeiribiEnd.GetKey(j).ToString();

						workStrTermValueEnd = workStrTermValueEnd + "," + htSeiribiEnd.GetKey(j);
						debugPrint("strCheckEndDte = " + workStrTermValueEnd);
						break;
					}
				}

				// The list is keyed by start date; the calendar uses the joined string to tint
				// period days, and the history uses the matched end to show the span.
				htSeiribiTermKeyStartBi.Add(workStrValueStart, strTemp);
				htSeiribiTermKeyEndBi.Add(workStrValueStart, workStrTermKeyEnd);
				debugPrint("workStrValueStart Key = " + workStrValueStart + "  Value = " + strTemp);
			}
			return true;
		}
		catch(System.Exception e2)
		{
			debugPrint(e2.ToString());
		}
		return false;
	}
	// ----------------------------------
	// dateFormatSetup_yyyyMMdd = 0;
	// dateFormatSetup_MMddyyyy = 1;
	// dateFormatSetup_ddMMyyyy = 2;
	// ----------------------------------
	/// <summary>
	/// Commons the get format yyyy mm dd.
	/// </summary>
	/// <returns>The get format yyyy mm dd.</returns>
	// 日付の形式を表示
	public string commonGetFormatYyyyMmDd(int pDateFormatSetup)
	{
		// Any value other than the two listed, including 0 or a hand-edited setting, falls back to
		// "yyyy/MM/dd".
		switch(pDateFormatSetup)
		{
			case dateFormatSetup_MMddyyyy:
				return "MM/dd/yyyy";
			case dateFormatSetup_ddMMyyyy:
				return "dd/MM/yyyy";
			default:
				return "yyyy/MM/dd";
		}
	}

	// ---------------------------------------
	// hyojiTaion_C = 0
	// hyojiTaion_F = 1
	// ---------------------------------------
	/// <summary>
	/// 体温表示
	/// </summary>
	/// <returns>The get tani_ taion.</returns>
	/// <param name="pHyojiTaion">Hyouji taion.</param>
	public string commonGetTani_Taion(int pHyojiTaion)
	{
		// Unknown values fall back to the Celsius suffix; only the label changes, the number is
		// shown as stored.
		switch(pHyojiTaion)
		{
			case hyojiTaion_C:
				return "ºC";
			case hyojiTaion_F:
				return "ºF";
			default:
				return "ºC";
		}
	}

	// ---------------------------------------
	// int hyojiTaiju_kg = 0
	// int hyojiTaiju_lb = 1
	// ---------------------------------------
	/// <summary>
	/// 体重表示
	/// </summary>
	/// <returns>The get tani_ taiju.</returns>
	/// <param name="pHyojiTaiju">Hyouji kg.</param>
	public string commonGetTani_Taiju(int pHyojiTaiju)
	{
		// Unknown values fall back to "kg"; stored weights are not converted.
		switch(pHyojiTaiju)
		{
			case hyojiTaiju_kg:
				return "kg";
			case hyojiTaiju_lb:
				return "lb";
			default:
				return "kg";
		}
	}

	/// <summary>
	/// デバッグ表示
	/// </summary>
	/// <param name="strValue">String value.</param>
	void debugPrint(string strValue)
	{
		// print goes to the Unity console; with isDebug false every call is a no-op, including the
		// string building done by its callers.
		if (isDebug)
		{
			print(strValue);
		}
	}
	
	/// <summary>
	/// 画面全体にstrValueを表示
	/// </summary>
	/// <param name="strValue">String value.</param>
	void debugOutLabelPrint(string strValue)
	{
		if (isOutPrint)
		{
			// Draws one label over the whole screen with GUI.Label, so it must be called from
			// inside OnGUI.
			GUI.Label(new Rect(0f, 0f, Screen.width, Screen.height), strValue);
		}
	}
	
	/// <summary>
	/// 曜日を取得
	/// </summary>
	/// <returns>曜日名</returns>
	/// <param name="iY">Index y.</param>
	public string commonGetYoubiTitle(int iY)
	{
		// iY is a DayOfWeek number, 0 for Sunday to 6 for Saturday; any other value is logged and
		// returns "***".
		SystemLanguage curLanguage = Application.systemLanguage;

		if (curLanguage != SystemLanguage.Japanese)
		{
			switch(iY)
			{
				case 0:
					return "Sun";
				case 1:
					return "Mon";
				case 2:
					return "Tue";
				case 3:
					return "Wed";
				case 4:
					return "Thu";
				case 5:
					return "Fri";
				case 6:
					return "Sat";
			}
		}
		else
		{
			switch(iY)
			{
				case 0:
					return "日";
				case 1:
					return "月";
				case 2:
					return "火";
				case 3:
					return "水";
				case 4:
					return "木";
				case 5:
					return "金";
				case 6:
					return "土";
			}

		}

		debugPrint("unmatch? commonGetYoubiTitle iY = " + iY);
		return "***";
	}
	//Language

	public string commonGetYaku_ZengetsuKongetsuRaigetsu(int iY)
	{
		// iY is the month offset used by the navigation buttons: -1, 0 or 1. Any other offset
		// returns "***".
		SystemLanguage curLanguage = Application.systemLanguage;

		if (curLanguage != SystemLanguage.Japanese)
		{
			switch(iY)
			{
				case -1:
					return "前月";
				case 0:
					return "今月";
				case 1:
					return "翌月";
			}
		}
		else
		{
			switch(iY)
			{
				case -1:
					return "前月";
				case 0:
					return "今月";
				case 1:
					return "翌月";
			}
		}

		return "***";
	}
	public string commonGetYaku_SensyuKonsyuRaisyu(int iY)
	{
		// iY is the day offset of the week buttons: -7, 0 or 7, matching the AddDays steps in
		// actionCalendar. Other values return "***".
		SystemLanguage curLanguage = Application.systemLanguage;

		if (curLanguage != SystemLanguage.Japanese)
		{
			switch(iY)
			{
				case -7:
					return "先週";
				case 0:
					return "今週";
				case 7:
					return "来週";
			}
		}
		else
		{
			switch(iY)
			{
				case -7:
					return "先週";
				case 0:
					return "今週";
				case 7:
					return "来週";
			}
		}
		
		return "***";
	}
	public string commonGetYaku_ZenjitsuToujitsuYokujitsu(int iY)
	{
		// iY is the day offset of the detail screen's navigation: -1, 0 or 1. Other values return
		// "***".
		SystemLanguage curLanguage = Application.systemLanguage;

		if (curLanguage != SystemLanguage.Japanese)
		{
			switch(iY)
			{
				case -1:
					return "前日";
				case 0:
					return "今日";
				case 1:
					return "翌日";
			}
		}
		else
		{
			switch(iY)
			{
				case -1:
					return "前日";
				case 0:
					return "今日";
				case 1:
					return "翌日";
			}
		}
		
		return "***";
	}
	// ボタン
	public string commonGetButtonTitle_SeiriRireki()
	{
		// Footer label used by the calendar, settings, detail and graph screens, and as the title
		// of the history screen.
		SystemLanguage curLanguage = Application.systemLanguage;

		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "生理履歴";
		}

		return "生理履歴";
	}
	// ボタン
	public string commonGetButtonTitle_Graph()
	{
		// Also used in the graph screen title together with the displayed month.
		SystemLanguage curLanguage = Application.systemLanguage;

		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "グラフ";
		}

		return "グラフ";
	}
	// ボタン
	public string commonGetButtonTitle_Hyoji_Syu()
	{
		// Shown in the footer while the month view is active, to switch to the week view.
		SystemLanguage curLanguage = Application.systemLanguage;

		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "週表示";
		}

		return "週表示";
	}
	// ボタン
	public string commonGetButtonTitle_Hyoji_Tsuki()
	{
		// Shown in the footer while the week view is active, to switch back to the month view.
		SystemLanguage curLanguage = Application.systemLanguage;

		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "月表示";
		}

		return "月表示";
	}
	// ボタン
	public string commonGetButtonTitle_Settei()
	{
		// Footer button on most screens and the title of the settings screen.
		SystemLanguage curLanguage = Application.systemLanguage;

		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "設定";
		}

		return "設定";
	}
	// ボタン
	public string commonGetButtonTitle_Calendar()
	{
		// Footer label that returns to the calendar from the other screens.
		SystemLanguage curLanguage = Application.systemLanguage;

		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "カレンダー";
		}

		return "カレンダー";
	}
	public string commonGetInputTitle_SeiriKikan()
	{
		// Label of the seiriTerm field, the cycle length used for wrapping and prediction.
		SystemLanguage curLanguage = Application.systemLanguage;

		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "生理期間";
		}

		return "生理期間";
	}
	public string commonGetInputTitle_SeiriNissuu()
	{
		// Label of the seiriDays field, the number of predicted days to tint.
		SystemLanguage curLanguage = Application.systemLanguage;

		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "生理日数";
		}

		return "生理日数";
	}
	public string commonGetInputTitle_Taion_Tan_i()
	{
		// Label of the temperature-unit selection box on the settings screen.
		SystemLanguage curLanguage = Application.systemLanguage;

		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "体温の単位";
		}

		return "体温の単位";
	}
	public string commonGetInputTitle_Taiju_Tan_i()
	{
		// Label of the weight-unit selection box on the settings screen.
		SystemLanguage curLanguage = Application.systemLanguage;
		
		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "体重の単位";
		}

		return "体重の単位";
	}
	public string commonGetInputTitle_MojiSize()
	{
		// Label of the fontSizeBaseLabelNormal field, which sizes the calendar title text.
		SystemLanguage curLanguage = Application.systemLanguage;
		
		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "文字サイズ";
		}

		return "文字サイズ";
	}
	public string commonGetInputTitle_MojiSizeSyo()
	{
		// Label of the fontSizeBaseLabelLittle field, which sizes the text inside calendar cells.
		SystemLanguage curLanguage = Application.systemLanguage;
		
		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "文字サイズ(小)";
		}

		return "文字サイズ(小)";
	}
	public string commonGetInputTitle_HidukeSize()
	{
		// Label of the fontSizeBaseBox field, which sizes the Box style and the day buttons in the
		// grid.
		SystemLanguage curLanguage = Application.systemLanguage;
		
		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "日付サイズ";
		}

		return "日付サイズ";
	}
	public string commonGetInputTitle_ButtonSize()
	{
		// Label of the fontSizeBaseButton field, which sizes the navigation and footer buttons on
		// the calendar screen.
		SystemLanguage curLanguage = Application.systemLanguage;
		
		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "ボタンサイズ";
		}

		return "ボタンサイズ";
	}
	public string commonGetInputTitle_SyuNoKaishi()
	{
		// Label of the week-start selection box, whose index is stored in startYoubi.
		SystemLanguage curLanguage = Application.systemLanguage;
		
		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "週の開始";
		}

		return "週の開始";
	}
	public string commonGetInputTitle_HidukeKeisiki()
	{
		// Label of the date-format selection box, whose index is stored in dateFormatSetup.
		SystemLanguage curLanguage = Application.systemLanguage;
		
		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "日付形式";
		}

		return "日付形式";
	}
	public string commonGetInputTitle_KisoTaion()
	{
		// Label of the temperature field on the detail screen.
		SystemLanguage curLanguage = Application.systemLanguage;
		
		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "基礎体温";
		}

		return "基礎体温";
	}
	public string commonGetInputTitle_Taiju()
	{
		// Label of the weight field on the detail screen.
		SystemLanguage curLanguage = Application.systemLanguage;
		
		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "体重";
		}

		return "体重";
	}
	public string commonGetInputTitle_Seiri_Kaishi()
	{
		// Label of the toggle that puts the open day into htSeiribiStart when the day is saved.
		SystemLanguage curLanguage = Application.systemLanguage;
		
		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "生理開始";
		}

		return "生理開始";
	}
	public string commonGetInputTitle_Seiri_Syuryou()
	{
		// Label of the toggle that puts the open day into htSeiribiEnd when the day is saved.
		SystemLanguage curLanguage = Application.systemLanguage;
		
		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "生理終了";
		}

		return "生理終了";
	}
	public string commonGetInputTitle_Memo()
	{
		// Label of the memo TextArea; its text is saved to the day's memo file.
		SystemLanguage curLanguage = Application.systemLanguage;
		
		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "メモ(改行可)";
		}

		return "メモ(改行可)";
	}
	public string commonGetOutLabel_Seiri_NichiKan()
	{
		// Suffix after each period's day count in the history list.
		SystemLanguage curLanguage = Application.systemLanguage;
		
		if (curLanguage != SystemLanguage.Japanese)
		{
		}
		else
		{
			return "日間";
		}

		return "日間";
	}

}
