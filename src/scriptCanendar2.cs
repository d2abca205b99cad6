/*
 * Runs a menstrual-cycle diary as one Unity MonoBehaviour that draws every screen with
 * immediate-mode GUILayout: a month or week calendar, a per-day entry form for basal temperature,
 * weight, start and end flags and a memo, a settings form, two line charts and a history list.
 * OnGUI dispatches on iModeType to one action method per screen. Buttons change iModeType and
 * usually call initializeCalendar, which rebuilds the shown date range from nowYyyyMm and
 * nowYyyyMmDd and reloads the cached day values and the start/end date lists from text files under
 * Application.persistentDataPath plus "/data/". Start must load the calendar type, settings and
 * last input before the first initializeCalendar. Update applies orientation and handles the
 * Android back key, debounced by a counter that FixedUpdate refills.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Keeps all screen, date and cached-data state in fields that the GUI methods read and overwrite
/// directly, so the order in which a button handler writes files, reloads data and switches mode
/// decides what the next frame shows.
/// </summary>
public class scriptCanendar2 : MonoBehaviour {

    /// <summary>
    /// Set every frame in Update to the shorter screen side whatever the orientation, with
    /// screenHeight as the longer side.
    /// </summary>
    private int screenWidth { get; set; }
    private int screenHeight { get; set; }

    /// <summary>
    /// Number of FixedUpdate ticks Update waits after a back-key action before it reacts again;
    /// with a fixed timestep of 0.02 s this is about one second.
    /// </summary>
    private const int iKomaOnTouchMax = 50;     //アンドロイドACTIONDOWNで1画面に複数回反応してしまう対策

    /// <summary>
    /// Base sizes in points for a 480 by 800 layout; every use multiplies them by fontSizeChange,
    /// and the settings screen lets the user edit the non-constant ones.
    /// </summary>
    private const int fontSizeBasic = 20;       // 文字フォントサイズは20が基準
    private int fontSizeBaseLabelLittle = 15;   // 文字フォントサイズ（小）は15が標準
    private int fontSizeBaseLabelNormal = 22;   // 文字フォントサイズは22が標準
    private int fontSizeBaseBox = 15;           // 文字フォントサイズ（Box）は15が標準
    /// <summary>
    /// Starts from the constant but is overwritten by commonReadSetting and by the settings screen,
    /// so only fontSizeBasic stays fixed.
    /// </summary>
    private int fontSizeBaseButton = fontSizeBasic; // ボタンサイズは20が標準

    /// <summary>
    /// Counts FixedUpdate ticks and wraps to 0 past 200000 so it never overflows.
    /// </summary>
    private int iKoma = 0;
    /// <summary>
    /// First day of the shown month, rebuilt by initializeCalendar from nowYyyyMm plus "/01".
    /// </summary>
    private DateTime dt;
    /// <summary>
    /// Scratch date parsed by the navigation buttons before they step a month, week or day.
    /// </summary>
    private DateTime dtTemp;
    /// <summary>
    /// Shown month as "yyyy/MM"; every reload appends "/01" to it, so it must keep exactly this
    /// format.
    /// </summary>
    private string nowYyyyMm { get; set; }
    private string nowYyyyMmConvert = string.Empty;
    /// <summary>
    /// Anchor date as "yyyy/MM/dd"; the week view is the week that contains it, and month
    /// navigation resets it to the 1st of the new month.
    /// </summary>
    private string nowYyyyMmDd { get; set; }
    /// <summary>
    /// Refreshed from the clock on every draw so the red "today" cell follows midnight without a
    /// reload.
    /// </summary>
    private string todayYyyyMmdd = string.Empty;
    /// <summary>
    /// Weekday of the 1st of the shown month; the first grid row starts drawing day numbers at the
    /// column with this weekday.
    /// </summary>
    private System.DayOfWeek startWeekday;      //先頭曜日
    private string startYyyyMmDd = string.Empty;//先頭日
    private string endYyyyMmDd = string.Empty;  //末日
    /// <summary>
    /// Last day number of the shown month, 28 to 31; it stops the month grid and sets the chart
    /// x-axis maximum.
    /// </summary>
    private int endDd = 0;                      //末日の日
    /// <summary>
    /// Root object that actionGraphs moves to fit the charts into portrait or landscape.
    /// </summary>
    public GameObject uir;                      //グラフ用シーン
    public GameObject lineWMG_Axis_GraphTaiju;                      //グラフ用シーン Axisは軸の意
    public GameObject lineWMG_Axis_GraphKisoTaion;                  //グラフ用シーン
    public WMG_Axis_Graph scriptWMG_Axis_GraphTaiju;                //Graphは蛇行グラフ描画の意
    public WMG_Axis_Graph scriptWMG_Axis_GraphKisoTaion;            //Graphは蛇行グラフ描画の意
    public WMG_Series scriptWMG_SeriesTaiju;                        ///Serieは折れ線グラフ情報にプロットする点の意
    public WMG_Series scriptWMG_SeriesKisoTaion;                    //Serieは折れ線グラフ情報にプロットする点の意            
    /// <summary>
    /// Running day number while the month grid is drawn; reset to 0 at the start of each
    /// actionCalendar call.
    /// </summary>
    private int iDay = 0;                       //カレンダー日付
    /// <summary>
    /// These styles are the skin's own GUIStyle objects fetched by GetStyle, so every change to
    /// them also changes how plain GUILayout labels, buttons, boxes and text fields look;
    /// actionCalendar is where label, button and box are fetched, and it runs first because
    /// iModeType starts at the calendar.
    /// </summary>
    private GUIStyle labelCenteredStyle;
    private GUIStyle buttonCenteredStyle;
    private GUIStyle boxCenteredStyle;
    private GUIStyle textFieldCenteredStyle;
    private GUIStyle textAreaStyle;

    /// <summary>
    /// Screen selector read by OnGUI and Update; one of the five iModeType constants below.
    /// </summary>
    private int iModeType = iModeTypeCalendar;  //0:カレンダー, 1:設定, 2:生理日入力詳細, 3:グラフ, 4:履歴
    /// <summary>
    /// Month or week layout; persisted in its own file by commonWriteDefaultCalendarType and
    /// restored in Start.
    /// </summary>
    private int iCalendarType = iCalendarTypeMonth; //0:月表示, 1:週表示
    private const int iModeTypeCalendar = 0;
    private const int iModeTypeSetting = 1;
    private const int iModeTypeInputDaysDetail = 2;
    private const int iModeTypeGraphs = 3;
    private const int iModeTypeHistory = 4;
    private const int iCalendarTypeMonth = 0;
    private const int iCalendarTypeWeek = 1;
    
    /// <summary>
    /// Captured in Start before any cell is tinted, so every draw can put the background back.
    /// </summary>
    private Color colorDefault;
    private Color colorToday = Color.red;               //今日
    private Color colorSeiriTerm = Color.magenta;       //過去 生理日
    private Color colorSeiriTermYosoku = Color.red;     //予測 生理日

    /// <summary>
    /// Gates debugPrint; while false every diagnostic message is dropped.
    /// </summary>
    private bool isDebug = false;               //debugモード

    /// <summary>
    /// Despite its role as "today", this is parsed from the anchor nowYyyyMmDd, so it moves when
    /// the week or month is stepped.
    /// </summary>
    private DateTime dtToday;
    /// <summary>
    /// Sunday on or before the anchor: DayOfWeek counts Sunday as 0, so subtracting it goes back,
    /// for a Wednesday, 3 days.
    /// </summary>
    private DateTime dtLastSunday;              //直近前日曜日
    /// <summary>
    /// Monday on or before the anchor. For Sunday (0): (7-0)%7-6 = -6, the Monday before; for
    /// Wednesday (3): 4-6 = -2; for Monday (1): 6-6 = 0, the same day.
    /// </summary>
    private DateTime dtLastMonday;              //直近前月曜日
    private DateTime dtLastSaturday;            //直近前土曜日
    /// <summary>
    /// First day of the shown week, chosen from the three dates above by startYoubi.
    /// </summary>
    private DateTime dtStartDay;                //開始日付
    private DateTime dtWeekEndDay;              //週終了日付

    /// <summary>
    /// Scroll offsets of the settings selection lists; the float copies below hold only the y part
    /// so commonWriteSetting can save it and commonReadSetting can restore it.
    /// </summary>
    private Vector2 scrollPositionStartYoubi;
    private Vector2 scrollPositionHyojiTaion;
    private Vector2 scrollPositionHyojiTaiju;
    private Vector2 scrollPositionYyyyMmDd;
    private Vector2 scrollPositionMuki;
    /// <summary>
    /// Shared by the settings page and the history list, so a scroll position in one carries over
    /// to the other.
    /// </summary>
    private Vector2 scrollPositionHistory;
    private float fscrollPositionStartYoubi = 0;
    private float fscrollPositionHyojiTaion = 0;
    private float fscrollPositionHyojiTaiju = 0;
    private float fscrollPositionYyyyMmDd = 0;
    private float fscrollPositionMuki = 0;
    /// <summary>
    /// Multiplier on a selection list's height: lineHeight × 1.5 × 3 gives a box about four and a
    /// half text lines tall.
    /// </summary>
    private float iScrollHaba = 3;              //scrollの幅の倍精度 スクロールの高さを2倍にするのに利用
    /// <summary>
    /// Pixels kept free on the right of scroll views and subtracted from label widths on the
    /// settings screen.
    /// </summary>
    private int iScrollLeftHosei = 15;          //スクロール左側移動補正
    private const float fSelectionBoxHeight = 1.5f;          //選択ボックスの高さの倍精度 高さの倍率
    /// <summary>
    /// Day caches keyed by "yyyy/MM/dd" with string values, filled by commonReadCalendarDataByTerm
    /// for the shown range; a value of "0" marks a day with no saved file and is never displayed.
    /// </summary>
    private Hashtable cKisoTaion = new Hashtable();
    private Hashtable cTaiju = new Hashtable();
    private Hashtable cMemo = new Hashtable();
    private ArrayList cData = new ArrayList();  //カレンダー1か月分の日別データArrayList
    /// <summary>
    /// Starts at the maximum so the first back-key press after launch is handled at once.
    /// </summary>
    private int iKomaOnTouch = iKomaOnTouchMax;         //タッチや、ボタンを押したとき画面遷移が繰り返し動くのを防ぐ
    private string strTemp = string.Empty;      //ファイル読み込み一時的に格納する文字列
    /// <summary>
    /// Reference portrait size for fontSizeChange. On a 1080×1920 portrait screen Update gives
    /// 1920/800 = 2.4, so size 22 becomes 52; in landscape it uses the short side, 1080/480 = 2.25,
    /// giving 49.
    /// </summary>
    private int baseWidth = 480;                //基本幅  静止画サイズがMEDIUM 480＊800のときを基準とする
    private int baseHeight = 800;               //基本高さ
    private float fontSizeChange = 1f;          //フォントサイズ 
    /// <summary>
    /// Cycle length in days; used as a modulus for cycle-day numbers and as the gap after the
    /// latest start where predicted days begin. A value of 0 switches the wrapping off.
    /// </summary>
    private int seiriTerm = 28;     //生理周期
    /// <summary>
    /// Number of cycle days, counted from the predicted start, that are tinted as predicted.
    /// </summary>
    private int seiriDays = 5;      //生理日数 日数未入力でもこの日数経れば、前日寄りの1日のみ赤色(生理予定日)
    private SystemLanguage pSystemLanguage;     //言語
    /// <summary>
    /// Every file lives under Application.persistentDataPath plus this folder; per-day files are
    /// named by the date with dots, directly followed by the file name, for example "yyyy.MM.dd"
    /// then "data.txt".
    /// </summary>
    private const string fileRoot = "/data/";
    private const string fileNameSetting = "setting.txt";
    private const string fileNameLastInput = "lastInput.txt";
    private const string fileNameData = "data.txt";
    private const string fileNameDataMemo = "memo.txt";
    private const string fileNameSeiribiStart = "seiribiStart.txt";
    private const string fileNameSeiribiEnd = "seiribiEnd.txt";
    private const string fileNameDefaultCalendarType = "defaultCalendarType.txt";
    /// <summary>
    /// Saved values of the week-start setting; they are list positions in the settings grid, so 2
    /// means Saturday here, not a DayOfWeek number.
    /// </summary>
    private const int startYoubi_Sunday = 0;        //半固定   テキスト住み分けで使用する
    private const int startYoubi_Monday = 1;        //半固定   テキスト住み分けで使用する
    private const int startYoubi_Saturday = 2;       //半固定   テキスト住み分けで使用する
    private int startYoubi = startYoubi_Sunday;     //設定値   
    /// <summary>
    /// Unit indexes; they only pick the suffix shown after stored numbers, which are displayed
    /// unchanged.
    /// </summary>
    private const int hyojiTaiju_kg = 0;            //半固定   テキスト住み分けで使用する
    private const int hyojiTaiju_lb = 1;            //半固定   テキスト住み分けで使用する
    private const int hyojiTaion_C = 0;             //半固定   テキスト住み分けで使用する
    private const int hyojiTaion_F = 1;             //半固定   テキスト住み分けで使用する
    /// <summary>
    /// Date-format indexes matching the cases of commonGetFormatYyyyMmDd and the order of the
    /// settings grid.
    /// </summary>
    private const int dateFormatSetup_yyyyMMdd = 0; //半固定   テキスト住み分けで使用する
    private const int dateFormatSetup_MMddyyyy = 1; //半固定   テキスト住み分けで使用する
    private const int dateFormatSetup_ddMMyyyy = 2; //半固定   テキスト住み分けで使用する


    //日付の間のツメ具合 2つずつの小数点第2位で処理する
    private float iMonthWaruYoko          = 7.15f;
    /// <summary>
    /// Divisors that turn the screen size into one calendar cell: portrait width/7.15 and
    /// height/7.4, landscape width/7.09 and height/7.9. A 1080×1920 portrait screen gives cells of
    /// about 151×259 pixels.
    /// </summary>
    private float iMonthWaruTate          = 7.4f;
    private float iMonthWaruYokoYokomochi = 7.09f;
    private float iMonthWaruTateYokomochi = 7.9f;

    /// <summary>
    /// Header fraction: the area above the grid is Screen.height/iTateHosei tall, split into a
    /// button half and a title half. On a 1920-pixel portrait screen that is about 148 pixels, 74
    /// per half.
    /// </summary>
    private float iTateHoseiTate         = 13f;
    private float iTateHoseiYoko         = 9f;

    private int hyojiTaiju = hyojiTaiju_kg;         //設定値   
    private int hyojiTaion = hyojiTaion_C;          //設定値   
    private int dateFormatSetup = dateFormatSetup_yyyyMMdd; //設定値
    /// <summary>
    /// Screen orientation setting, applied every frame in Update; the SelectionGrid order on the
    /// settings screen matches these values.
    /// </summary>
    private int iMuki = iMuki_Auto;           //設定値  0:Auto              1:Portrait             2:Lansdscape
    private const int iMuki_Auto = 0;               //半固定   テキスト住み分けで使用する
    private const int iMuki_Tate = 1;               //半固定   テキスト住み分けで使用する
    private const int iMuki_Yoko = 2;               //半固定   テキスト住み分けで使用する

    /// <summary>
    /// Date being edited on the entry screen, as "yyyy/MM/dd"; set by the day buttons before the
    /// mode switches, and used as the file key on every save.
    /// </summary>
    private string strInputDayYyyyMmDd = string.Empty;//入力日付
    /// <summary>
    /// Edit buffer for the entry screen, but also overwritten for every day read by
    /// commonReadCalendarDataByTerm, so a range reload replaces whatever is being edited; this is
    /// why the handlers save before calling initializeCalendar.
    /// </summary>
    private float iKisoTaion = 36.51f;                   //入力日付の基礎体温    キーにしている
    private float iTaiju = 51.2f;                       //入力日付の体重       キーにしている
    /// <summary>
    /// Value offered for a day that has no file; updated after each save and persisted by
    /// commonWriteLastInput.
    /// </summary>
    private float iKisoTaionDefault = 36.51f;            //直近の最終入力日の基礎体温  初期値は1カ月前
    private float iTaijuDefault = 51.2f;                //直近の最終入力日の体重  
    /// <summary>
    /// Memo buffer, refilled by commonReadInputDaysDetailMemo for every day of a range read, like
    /// the value buffers above.
    /// </summary>
    private string strMemo = string.Empty;            //入力日付のメモ
    /// <summary>
    /// Checkbox state on the entry screen; set from htSeiribiStart/htSeiribiEnd on each day read
    /// and copied back into those lists only on save.
    /// </summary>
    private bool isSeiriStart = false;              //true:生理開始日 false:無し
    private bool isSeiriEnd = false;                //true:生理終了日 false:無し
    /// <summary>
    /// Start and end dates, key and value both "yyyy/MM/dd"; SortedList orders them by string,
    /// which for this fixed format is also date order, so the last index is the latest date.
    /// </summary>
    private SortedList htSeiribiStart = new SortedList();
    private SortedList htSeiribiEnd = new SortedList();
    /// <summary>
    /// Built by commonReadSeiribiEnd: per start date, a comma-joined list of every date from start
    /// to matched end, and the matched end date or an empty string.
    /// </summary>
    private SortedList htSeiribiTermKeyStartBi = new SortedList();
    private SortedList htSeiribiTermKeyEndBi = new SortedList();
    /// <summary>
    /// Two-decimal format used for the entry fields and the cached display values.
    /// </summary>
    private string formatStr2 = "0.00";

    /// <summary>
    /// Runs on the fixed physics step rather than per frame, so the debounce time does not depend
    /// on the frame rate.
    /// </summary>
    private void FixedUpdate() {
        // タッチ反応までの時間を制御する 値が1秒以下の状態であるとき、
        // Android実機では1画面で複数回ACTIONDOWNを判定してしまいbackキーで遷移が安定しなかった。
        iKoma += 1;
        if (iKoma > 200000) {
            iKoma = 0; //0に戻しキープ
        }
        // Counts back up to the maximum after Update resets iKomaOnTouch to 0, then stops.
        if (iKomaOnTouch < iKomaOnTouchMax) {
            iKomaOnTouch += 1;
        }
    }
    
    /// <summary>
    /// Order matters: the calendar type and settings must be loaded before initializeCalendar
    /// builds the range, and the last input before any day is read, so empty days get the saved
    /// defaults.
    /// </summary>
    void Start() {
        //言語コードを取得する　日本語はSystemLanguage.Japanese  中国語に対応しています。その他繁体字はTraditionalChinese 簡体字はChinese
        this.pSystemLanguage = Application.systemLanguage;
        // GUI.backgroundColor here is still the untouched default because no cell has been tinted
        // yet.
        colorDefault = GUI.backgroundColor;

        // カレンダー部分のデフォルトの色を記録しておく

        commonReadDefaultCalendarType();

        // 最初の画面の向き
        Screen.orientation = ScreenOrientation.AutoRotation;

        // Both anchors come from the clock so the app opens on the current month and week.
        nowYyyyMm = System.DateTime.Now.ToString("yyyy/MM");             //今月をデフォルト初期値にしておく
        nowYyyyMmDd = System.DateTime.Now.ToString("yyyy/MM/dd");             //今日をデフォルト初期値にしておく

        commonReadSetting();
        // Loads iKisoTaionDefault and iTaijuDefault, the values commonReadInputDaysDetail puts
        // into the form for a day with no file.
        commonReadLastInput(nowYyyyMmDd);    //前回の最終入力値を読み込む
        initializeCalendar();
        // Hides the two chart objects; only the graph screen shows them.
        setupGraph(false);
    }

    /// <summary>
    /// Runs before OnGUI each frame, so fontSizeChange and the orientation are up to date when the
    /// screens are drawn.
    /// </summary>
    void Update() {
        // 画面の向きに合わせて基準の幅・高さとフォント倍率を決める
        if (Screen.width < Screen.height) {
            // Portrait: scale by the long side against 800.
            screenWidth = Screen.width;
            screenHeight = Screen.height;
            fontSizeChange = (float)screenHeight / baseHeight;
        } else {
            // Landscape: swap so screenWidth is still the short side, and scale that against 480.
            screenWidth = Screen.height;
            screenHeight = Screen.width;
            fontSizeChange = (float)screenWidth / baseWidth;
        }

        // 設定された画面の向き
        switch (iMuki) {
        // Applied every frame, so a changed setting takes effect as soon as the settings screen
        // returns a new iMuki.
        case (iMuki_Auto):
            Screen.orientation = ScreenOrientation.AutoRotation;
            break;
        case (iMuki_Tate):
            Screen.orientation = ScreenOrientation.Portrait;
            break;
        case (iMuki_Yoko):
            Screen.orientation = ScreenOrientation.LandscapeLeft;
            break;
        }

        // Leaves the back-key handling until FixedUpdate has refilled the debounce counter; the
        // orientation work above still runs every frame.
        if (iKomaOnTouch < iKomaOnTouchMax) {
            return;
        }

        // Androidのbackキー
        switch (iModeType) {
        case (iModeTypeCalendar):
            // GetKey stays true for every frame the key is held, so without resetting iKomaOnTouch
            // one press would trigger many times.
            if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape)) {
                // Resetting the counter first blocks further back-key handling for about
                // iKomaOnTouchMax fixed ticks.
                iKomaOnTouch = 0;
                Application.Quit();
            }
            break;
        case (iModeTypeSetting):
            if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape)) {
                iKomaOnTouch = 0;
                // Writes the edited settings, reads them back, then rebuilds the calendar so a
                // changed week start or cycle length is used at once.
                commonWriteSetting();
                commonReadSetting();
                iModeType = iModeTypeCalendar;
                initializeCalendar();  //カレンダーセット初期化
            }
            break;
        case (iModeTypeInputDaysDetail):
            if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape)) {
                iKomaOnTouch = 0;
                // Saves the form for the day being edited, values and memo, before leaving; the
                // reload that follows would otherwise overwrite the buffers.
                commonWriteInputDaysDetail(this.strInputDayYyyyMmDd);
                commonWriteInputDaysDetailMemo(this.strInputDayYyyyMmDd);
                iModeType = iModeTypeCalendar;
                initializeCalendar();  //カレンダーセット初期化
            }
            break;
        case (iModeTypeGraphs):
            if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape)) {
                iKomaOnTouch = 0;
                iModeType = iModeTypeCalendar;
                // Hides the charts before returning; initializeCalendar then restores the week
                // range that setupGraph replaced with the full month.
                setupGraph(false);
                initializeCalendar();  //カレンダーセット初期化
            }
            break;
        case (iModeTypeHistory):
            if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape)) {
                iKomaOnTouch = 0;
                iModeType = iModeTypeCalendar;
                initializeCalendar();  //カレンダーセット初期化
            }
            break;
        }
    }

    //カレンダーの情報の初期設定
    private void initializeCalendar() {

        debugPrint("initializeCalendar start!");
        
        // Parses the 1st of the shown month with an exact format, so nowYyyyMm must be "yyyy/MM".
        dt = DateTime.ParseExact(nowYyyyMm + "/01", "yyyy/MM/dd", null); //先頭日付のオブジェクトを入れる  yyyy/M/dで1桁とかを受け取れる

        // 現在月のタイトル表記　画面の上部中央に年月で表示するため
        if (pSystemLanguage == SystemLanguage.Japanese) {
            // Title text for the month header; Japanese uses year and month characters, all other
            // languages "yyyy/MM".
            nowYyyyMmConvert = dt.ToString("yyyy年MM月");
        } else {
            nowYyyyMmConvert = dt.ToString("yyyy/MM");
        }

        startWeekday = dt.DayOfWeek;//先頭の曜日

        // 日付で遡るとき、1日ごとandDays(1)で遡るとき、他の月に行きつけていくのでtmarrivalDateは別途nowYyyyMmDdに保存しておく
        startYyyyMmDd = nowYyyyMm + "/01";                       //先頭の年月日を入れておく
        // Last day: the 1st plus one month minus one day, so for a 30-day month this gives the
        // 30th and endDd 30.
        endYyyyMmDd = dt.AddMonths(1).AddDays(-1).ToString("yyyy/MM/dd");   //最終日を入れる
        endDd = int.Parse(dt.AddMonths(1).AddDays(-1).ToString("dd"));

        // Built from the anchor date, not the clock, so the week view follows the week buttons.
        dtToday = DateTime.ParseExact(nowYyyyMmDd , "yyyy/MM/dd", null);            //今日をオブジェクトにする  データベースを参照するため
        dtLastSunday = dtToday.AddDays(0 - (int)dtToday.DayOfWeek);            //今日から前週の日曜日をオブジェクトにする
        dtLastMonday = dtToday.AddDays(((7 - (int)dtToday.DayOfWeek) % 7) - 6);//今日から前週の月曜日をオブジェクトにする
        // Moves back to the most recent Saturday; when today is a Saturday it stays on today. For a
        // Wednesday, -(3+1)%7 = -4, the Saturday four days earlier.
        dtLastSaturday = dtToday.AddDays(-(((int)dtToday.DayOfWeek + 1) % 7));//今日から前週の土曜日をオブジェクトにする
        // Sunday is the default start; the switch replaces it for Monday or Saturday, and any
        // other stored value keeps Sunday.
        dtStartDay = dtLastSunday;                                             //基準は日曜日
        switch (startYoubi) {
        case (startYoubi_Monday):
            dtStartDay = dtLastMonday;
            break;
        case (startYoubi_Saturday):
            dtStartDay = dtLastSaturday;
            break;
        }
        // Week range is seven days inclusive, from the start day to six days later.
        dtWeekEndDay = dtStartDay.AddDays(6); //週終了日

        //月表示か週表示によって、取得範囲を変える
        if (iCalendarType == iCalendarTypeMonth) {
            // Loads the day caches for the whole month in month view and only for the seven days
            // in week view; this also overwrites the form buffers.
            commonReadCalendarDataByTerm(startYyyyMmDd, endYyyyMmDd);
        } else {
            commonReadCalendarDataByTerm(dtStartDay.ToString("yyyy/MM/dd"), dtWeekEndDay.ToString("yyyy/MM/dd"));
        }
        // Starts must be read before ends, because commonReadSeiribiEnd pairs each loaded start
        // with an end to build the period lists.
        commonReadSeiribiStart();
        commonReadSeiribiEnd();
    }

    /// <summary>
    /// Draws the calendar screen: header buttons and title, a weekday row, then either up to six
    /// week rows of day boxes or one row of seven tall boxes, and finally the footer buttons. Every
    /// button handler changes state and returns at once; the next OnGUI call redraws with the new
    /// data.
    /// </summary>
    private void actionCalendar() {               //カレンダーを描く

        // Styles are set again on every draw because the other screens change the same shared skin
        // styles.
        labelCenteredStyle = GUI.skin.GetStyle("Label");
        labelCenteredStyle.alignment = TextAnchor.MiddleCenter;         //曜日の表示位置を真ん中固定
        labelCenteredStyle.fontSize = (int)(fontSizeBaseLabelNormal * fontSizeChange);

        buttonCenteredStyle = GUI.skin.GetStyle("Button");
        buttonCenteredStyle.alignment = TextAnchor.MiddleCenter;        //くり返しボタンの位置を真ん中固定
        buttonCenteredStyle.fontSize = (int)(fontSizeBaseButton * fontSizeChange);
        buttonCenteredStyle.fixedWidth = 0;
        
        boxCenteredStyle = GUI.skin.GetStyle("Box");
        boxCenteredStyle.alignment = TextAnchor.UpperLeft;              //日付の中の表示位置を左上固定
        boxCenteredStyle.fontSize = (int)(fontSizeBaseBox * fontSizeChange);

        this.iDay = 0;                      //日付の初期化

        // Boxの横幅指定 画面の向きで分けている   
        float iTateHosei = 0;
        // Chooses the header fraction and cell size by the current width and height, so rotating
        // the device changes the layout on the next frame.
        if (Screen.width < Screen.height) { //画面の幅が高さより狭い時 (縦長で確認したかった)
            iTateHosei = iTateHoseiTate;
            boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYoko;
            boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTate;
        } else {
            iTateHosei = iTateHoseiYoko;
            boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYokoYokomochi;
            boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTateYokomochi;
        }
        // Weekday labels get the cell width so the seven names line up over the seven columns.
        labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;
        if (iCalendarType == iCalendarTypeWeek) {
            // In week view a single row of cells is drawn, so each cell is made six times taller
            // to fill the space six month rows would use.
            boxCenteredStyle.fixedHeight *= 6;  //決め打ち 日付が7個あることを期待している
        }

        if (iCalendarType == iCalendarTypeMonth) {
            // Top half of the header: the previous, current and next month buttons.
            GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height / iTateHosei / 2));
            GUILayout.BeginHorizontal();    //月表示

            if (GUILayout.Button(commonGetYaku_ZengetsuKongetsuRaigetsu(-1), buttonCenteredStyle)) {
                // Always steps from the 1st of the month, so adding a month never runs into a
                // shorter month's end.
                dtTemp = DateTime.ParseExact(nowYyyyMm + "/01", "yyyy/MM/dd", null); //先頭日付のオブジェクトを入れる
                nowYyyyMm = dtTemp.AddMonths(-1).ToString("yyyy/MM");     //性能の悪いスマホ対策 とくにAndroid2.3のスマホがエラーを出した「System.AmbiguousMatchException: Ambiguous match found.」エラー対策
                this.nowYyyyMmDd = dtTemp.AddMonths(-1).ToString("yyyy/MM/dd");
                initializeCalendar();  //カレンダーセット初期化
                return;
            } else if (GUILayout.Button(commonGetYaku_ZengetsuKongetsuRaigetsu(0), buttonCenteredStyle)) { //当月押したときは本日の日付
                // "This month" goes to the clock's month and today's date, not just the month
                // start.
                nowYyyyMm = DateTime.Now.ToString("yyyy/MM");     //性能の悪いスマホ対策 とくにAndroid2.3のスマホがエラーを出した「System.AmbiguousMatchException: Ambiguous match found.」エラー対策
                this.nowYyyyMmDd = DateTime.Now.ToString("yyyy/MM/dd");
                initializeCalendar();  //カレンダーセット初期化
                return;
            } else if (GUILayout.Button(commonGetYaku_ZengetsuKongetsuRaigetsu(1), buttonCenteredStyle)) {
                dtTemp = DateTime.ParseExact(nowYyyyMm + "/01", "yyyy/MM/dd", null); //先頭日付のオブジェクトを入れる
                nowYyyyMm = dtTemp.AddMonths(1).ToString("yyyy/MM");     //性能の悪いスマホ対策 とくにAndroid2.3のスマホがエラーを出した「System.AmbiguousMatchException: Ambiguous match found.」エラー対策
                this.nowYyyyMmDd = dtTemp.AddMonths(1).ToString("yyyy/MM/dd");
                initializeCalendar();  //カレンダーセット初期化
                return;
            }
            GUILayout.EndHorizontal();
            GUILayout.EndArea();

            //月表示用日付文言
            GUILayout.BeginArea(new Rect(0, Screen.height / iTateHosei / 2, Screen.width, Screen.height / iTateHosei / 2));
            GUILayout.BeginHorizontal();
            // Label calls without an explicit style use this same skin style, so its fixed width
            // is cleared for the title and then put back to the cell width.
            labelCenteredStyle.fixedWidth = 0;
            GUILayout.Label(nowYyyyMmConvert);
            labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;
            GUILayout.EndHorizontal();
            GUILayout.EndArea();

        } else {
            GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height / iTateHosei / 2));
            GUILayout.BeginHorizontal();    //週表示 前週当週来週ボタン

            // Week buttons move the anchor date by seven days from the anchor; nowYyyyMm follows
            // so month-based lookups stay in step.
            if (GUILayout.Button(commonGetYaku_SensyuKonsyuRaisyu(-7), buttonCenteredStyle)) {
                dtTemp = DateTime.ParseExact(nowYyyyMmDd, "yyyy/MM/dd", null); //先頭日付のオブジェクトを入れる
                nowYyyyMm = dtTemp.AddDays(-7).ToString("yyyy/MM");     //性能の悪いスマホ対策 とくにAndroid2.3のスマホがエラーを出した「System.AmbiguousMatchException: Ambiguous match found.」エラー対策
                nowYyyyMmDd = dtTemp.AddDays(-7).ToString("yyyy/MM/dd");
                initializeCalendar();  //カレンダーセット初期化
                return;
            } else if (GUILayout.Button(commonGetYaku_SensyuKonsyuRaisyu(0), buttonCenteredStyle)) { //当週押したときは本日の日付
                nowYyyyMm = DateTime.Now.ToString("yyyy/MM");     //性能の悪いスマホ対策 とくにAndroid2.3のスマホがエラーを出した「System.AmbiguousMatchException: Ambiguous match found.」エラー対策
                nowYyyyMmDd = DateTime.Now.ToString("yyyy/MM/dd");
                initializeCalendar();  //カレンダーセット初期化
                return;
            } else if (GUILayout.Button(commonGetYaku_SensyuKonsyuRaisyu(7), buttonCenteredStyle)) {
                dtTemp = DateTime.ParseExact(nowYyyyMmDd, "yyyy/MM/dd", null); //先頭日付のオブジェクトを入れる
                nowYyyyMm = dtTemp.AddDays(7).ToString("yyyy/MM");     //性能の悪いスマホ対策 とくにAndroid2.3のスマホがエラーを出した「System.AmbiguousMatchException: Ambiguous match found.」エラー対策
                nowYyyyMmDd = dtTemp.AddDays(7).ToString("yyyy/MM/dd");
                initializeCalendar();  //カレンダーセット初期化
                return;
            }
            GUILayout.EndHorizontal();
            GUILayout.EndArea();

            //週表示用日付文言
            GUILayout.BeginArea(new Rect(0, Screen.height / iTateHosei / 2, Screen.width, Screen.height / iTateHosei / 2));
            GUILayout.BeginHorizontal();

            labelCenteredStyle.fixedWidth = 0;
            // Shows the week range in the chosen date format, for example start and end joined by
            // " - ".
            GUILayout.Label(dtStartDay.ToString(commonGetFormatYyyyMmDd(dateFormatSetup)) + " - " + dtWeekEndDay.ToString(commonGetFormatYyyyMmDd(dateFormatSetup)));
            labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;

            GUILayout.EndHorizontal();
            GUILayout.EndArea();
        }

        // Body area starts below the header and takes the rest of the screen height.
        GUILayout.BeginArea(new Rect(0, Screen.height / iTateHosei, Screen.width, Screen.height - (Screen.height / iTateHosei)));
        GUILayout.BeginVertical();

        GUILayout.BeginHorizontal();
        // Weekday header rotated by the start setting: Sunday keeps 0..6, Monday shifts by 1 to
        // 1..6,0, and Saturday shifts by 6, giving 6,0,1,…,5 after the modulo.
        for (int i = 0; i <= 6; i++) {
            int iY = i;
            switch (startYoubi) {
                case (startYoubi_Sunday):
                    break;
                case (startYoubi_Monday):
                    iY += 1;
                    break;
                case (startYoubi_Saturday):
                    iY += 6;
                    break;
            }
            iY %= 7;
            GUILayout.Label(commonGetYoubiTitle(iY), labelCenteredStyle);
        }
        GUILayout.EndHorizontal();

        // data holds one period list at a time while a cell is checked; checkSeiribi records
        // whether the cell's date is in any recorded period.
        var data = String.Empty;
        var checkSeiribi = false; //lineColor red
        if (iCalendarType == iCalendarTypeMonth) {
            labelCenteredStyle.alignment = TextAnchor.UpperLeft;
            labelCenteredStyle.fixedWidth = 0;
            buttonCenteredStyle.fontSize = (int)(fontSizeBaseBox * fontSizeChange);
            // Today as "yyyy/MM/dd", compared as a string with each cell's key.
            this.todayYyyyMmdd = System.DateTime.Now.ToString("yyyy/MM/dd");  //月解析の範囲を狭くするためreturn GUStrYyyyMmにしてdaysで解析するように変更
            string workYyyyMmDd = string.Empty;
            string workYyyyMmDdJp = string.Empty;
            string workYyyyMmDdTaion = string.Empty;
            // Six rows cover every month: a 31-day month whose 1st falls in the last column needs
            // 1 + 30/7, rounded up to 6 rows.
            for (int week = 1; week <= 6; week++) { //先頭曜日に関わらず、最大毎月6週で月間カレンダーを閉区間で表示

                GUILayout.BeginHorizontal();        //月内の当日開始位置を調整

                // Same weekday rotation as the header, so iY is the weekday of the column being
                // drawn.
                for (int i = 0; i <= 6; i++) {
                    int iY = i;
                    switch (startYoubi) {
                        case (startYoubi_Sunday):
                            break;
                        case (startYoubi_Monday):
                            iY += 1;
                            break;
                        case (startYoubi_Saturday):
                            iY += 6;
                            break;
                    }
                    iY %= 7;
                    // The first row begins drawing at the cell whose weekday matches the 1st of
                    // the month, and later rows draw until endDd.
                    if (
                           (week == 1 && (this.iDay > 0 || iY == (int)startWeekday))
                        || (week != 1 && (this.iDay < endDd)))
                    {
                        // Day numbers advance only in cells that draw a box, so iDay is always the
                        // day shown in the current cell.
                        this.iDay += 1;                                    //日付をインクリメントして表示を始める
                        try {
                            // Parsing "yyyy/MM/d" and formatting again pads the day to two digits,
                            // giving the same key format as the caches and date lists; if parsing
                            // fails the previous key is kept.
                            workYyyyMmDd = System.DateTime.Parse(nowYyyyMm + "/" + this.iDay).ToString("yyyy/MM/dd");
                        } catch (System.Exception e) {
                            debugPrint("error point 1 = " + nowYyyyMm + "/" + this.iDay + " e=" + e.ToString());
                        }

                        //isSectionHyoji
                        checkSeiribi = false;
                        for (int ikey = 0; ikey < htSeiribiTermKeyStartBi.Count; ikey++) {
                            data = (String)htSeiribiTermKeyStartBi.GetByIndex(ikey);
                            if (data.IndexOf(workYyyyMmDd) != -1) {
                                checkSeiribi = true;
                                break;
                            }
                        }

                        int iSeiribiAfterCount = getSeiribiAfterCount(workYyyyMmDd);
                        // Colour priority: today, then recorded period days, then predicted days,
                        // then the default. With cycle 28 and 5 days, the predicted days after
                        // latest start S are S+28 to S+32: at S+28 the count is 29, 29 % 28 = 1;
                        // at S+33 it is 34 % 28 = 6, past 5.
                        if (todayYyyyMmdd.Equals(workYyyyMmDd)) {
                            GUI.backgroundColor = colorToday;
                        } else if (checkSeiribi == true) {
                            GUI.backgroundColor = colorSeiriTerm;
                        } else if (isSeiriAfter(workYyyyMmDd) == true && getSeiribiAfterCountByMod(workYyyyMmDd) <= seiriDays) { // for seiriday
                            GUI.backgroundColor = colorSeiriTermYosoku;
                        } else {
                            GUI.backgroundColor = colorDefault;
                        }

                        // Landscape puts the cycle-day tag next to the day number on the button;
                        // portrait shows it on the line below.
                        workYyyyMmDdJp = iDay.ToString();
                        if (Screen.width < Screen.height) {
                            //縦持ちは別行に出力
                        } else {
                            workYyyyMmDdJp = workYyyyMmDdJp + " " + getBtnTitleAfterCount(workYyyyMmDd);
                        }

                        // Groups the day button and the value line into one box so each cell reads
                        // as a unit.
                        GUILayout.BeginVertical("Box");////表示領域の開始+タイトル左寄せ と日付どこかを押したら入力画面遷移ボタン+文言中央寄せ
                        
                        labelCenteredStyle.fontSize = (int)(fontSizeBaseLabelLittle * fontSizeChange);
                        // Tapping a day loads that day's values and memo into the form before
                        // switching mode, so the entry screen opens with them already set.
                        if (GUILayout.Button(workYyyyMmDdJp)) {// 各日付ボタン（透明）
                            this.iModeType = iModeTypeInputDaysDetail;
                            this.strInputDayYyyyMmDd = workYyyyMmDd;
                            commonReadInputDaysDetail(this.strInputDayYyyyMmDd);
                            commonReadInputDaysDetailMemo(this.strInputDayYyyyMmDd);
                            return;
                        }

                        labelCenteredStyle.fontSize = (int)(fontSizeBaseLabelLittle * fontSizeChange);
                        // Builds the value line: the cycle-day tag in portrait, then the
                        // temperature and the weight, each only when its cached value is above 0.
                        workYyyyMmDdTaion = string.Empty;
                        if (Screen.width < Screen.height) {
                            workYyyyMmDdTaion += getBtnTitleAfterCount(workYyyyMmDd);
                        }

                        if (cKisoTaion.ContainsKey(workYyyyMmDd) && float.Parse(cKisoTaion[workYyyyMmDd].ToString()) > 0) {
                            workYyyyMmDdTaion = workYyyyMmDdTaion + cKisoTaion[workYyyyMmDd] + commonGetTani_Taion(hyojiTaion);
                        }

                        if (cTaiju.ContainsKey(workYyyyMmDd) && float.Parse(cTaiju[workYyyyMmDd].ToString()) > 0) {
                            workYyyyMmDdTaion += " " + cTaiju[workYyyyMmDd] + commonGetTani_Taiju(hyojiTaiju);
                        }

                        GUILayout.Label(workYyyyMmDdTaion);

                        GUILayout.EndVertical();
                    } else {
                        // Cells before the 1st and after endDd get an empty label instead of a day
                        // box.
                        GUILayout.Label(string.Empty);
                    }
                }

                GUILayout.EndHorizontal();
            }

            // Puts back the centred alignment, cell width, button size and default colour that
            // later controls and the other screens expect.
            labelCenteredStyle.alignment = TextAnchor.MiddleCenter;         //曜日の表示位置を真ん中固定
            labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;
            buttonCenteredStyle.fontSize = (int)(fontSizeBaseButton * fontSizeChange);

            GUI.backgroundColor = colorDefault;

        } else { //週表示

            labelCenteredStyle.alignment = TextAnchor.UpperLeft;
            labelCenteredStyle.fixedWidth = 0;
            buttonCenteredStyle.fontSize = (int)(fontSizeBaseBox * fontSizeChange);
            this.todayYyyyMmdd = System.DateTime.Now.ToString("yyyy/MM/dd");
            string workYyyyMmDd = string.Empty;
            string workYyyyMmDdJp = string.Empty;
            string workYyyyMmDdTaion = string.Empty;
            
            GUILayout.BeginHorizontal();        //日表示開始
            for (int i = 0; i <= 6; i++) {
                
                int iY = i;
                switch (startYoubi) {
                    case (startYoubi_Sunday):
                        break;
                    case (startYoubi_Monday):
                        iY += 1;
                        break;
                    case (startYoubi_Saturday):
                        iY += 6;
                        break;
                }

                // Each of the seven columns is the week start plus i days, so days from the next
                // or previous month appear without special handling.
                var dtEach = dtStartDay.AddDays(i); //ここは7決め打ち

                workYyyyMmDd = dtEach.ToString("yyyy/MM/dd");

                checkSeiribi = false;
                for (int ikey = 0; ikey < htSeiribiTermKeyStartBi.Count; ikey++) {
                    data = (String)htSeiribiTermKeyStartBi.GetByIndex(ikey);
                    if (data.IndexOf(workYyyyMmDd) != -1) {
                        checkSeiribi = true;
                        break;
                    }
                }

                int iSeiribiAfterCount = getSeiribiAfterCount(workYyyyMmDd);
                if (todayYyyyMmdd.Equals(workYyyyMmDd)) {
                    GUI.backgroundColor = colorToday;
                } else if (checkSeiribi == true) {
                    GUI.backgroundColor = colorSeiriTerm;
                } else if (isSeiriAfter(workYyyyMmDd) == true && getSeiribiAfterCountByMod(workYyyyMmDd) <= seiriDays) { // for seiriday
                    GUI.backgroundColor = colorSeiriTermYosoku;
                } else {
                    GUI.backgroundColor = colorDefault;
                }

                // Day number without a leading zero, read from the two-digit "dd" text.
                workYyyyMmDdJp = int.Parse(dtEach.ToString("dd")).ToString();
                if (Screen.width < Screen.height) {
                    //縦持ちは別行に出力
                } else {
                    workYyyyMmDdJp = workYyyyMmDdJp + " " + getBtnTitleAfterCount(workYyyyMmDd);
                }

                GUILayout.BeginVertical("Box");////表示領域の開始+タイトル左寄せ と日付どこかを押したら入力画面遷移ボタン+文言中央寄せ
                
                labelCenteredStyle.fontSize = (int)(fontSizeBaseLabelLittle * fontSizeChange);
                if (GUILayout.Button(workYyyyMmDdJp)) {// 各日付ボタン（透明）
                    this.iModeType = iModeTypeInputDaysDetail;
                    this.strInputDayYyyyMmDd = workYyyyMmDd;
                    commonReadInputDaysDetail(this.strInputDayYyyyMmDd);
                    commonReadInputDaysDetailMemo(this.strInputDayYyyyMmDd);
                    return;
                }

                labelCenteredStyle.fontSize = (int)(fontSizeBaseLabelLittle * fontSizeChange);
                workYyyyMmDdTaion = string.Empty;
                // The cycle-day tag appears only when a start date lies on or before this day,
                // because getSeiribiAfterCount returns 0 otherwise.
                if (iSeiribiAfterCount > 0 && Screen.width < Screen.height) {
                    GUILayout.Label(getBtnTitleAfterCount(workYyyyMmDd));
                }
                // Week cells show the temperature, weight and memo each on its own line instead of
                // joining them.
                if (cKisoTaion.ContainsKey(workYyyyMmDd) && float.Parse(cKisoTaion[workYyyyMmDd].ToString()) > 0) {
                    workYyyyMmDdTaion = cKisoTaion[workYyyyMmDd] + commonGetTani_Taion(hyojiTaion);
                    GUILayout.Label(workYyyyMmDdTaion);
                }
                if (cTaiju.ContainsKey(workYyyyMmDd) && float.Parse(cTaiju[workYyyyMmDd].ToString()) > 0) {
                    workYyyyMmDdTaion = cTaiju[workYyyyMmDd] + commonGetTani_Taiju(hyojiTaiju);
                    GUILayout.Label(workYyyyMmDdTaion);
                }
                // Every day in the loaded range has a memo entry, an empty string when no memo was
                // saved, so this label is drawn for each day.
                if (cMemo.ContainsKey(workYyyyMmDd)) {
                    GUILayout.Label(cMemo[workYyyyMmDd].ToString());
                }

                GUILayout.EndVertical();
            }

            GUILayout.EndHorizontal();  // 行連続表示

            labelCenteredStyle.alignment = TextAnchor.MiddleCenter;         //曜日の表示位置を真ん中固定
            labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;
            buttonCenteredStyle.fontSize = (int)(fontSizeBaseButton * fontSizeChange);

            GUI.backgroundColor = colorDefault;
        }

        GUILayout.EndVertical();
        GUILayout.EndArea();

        // ボタンの表示位置を端末の向きを変えても変わらないように手動でレイアウトする
        GUILayout.BeginArea(new Rect(0, Screen.height - (Screen.height / iTateHosei / 2), Screen.width, Screen.height / iTateHosei));
        GUILayout.BeginHorizontal();

        // History is drawn from the start and end lists loaded by the last initializeCalendar, so
        // no reload happens here.
        if (GUILayout.Button(commonGetButtonTitle_SeiriRireki(), buttonCenteredStyle)) {
            this.iModeType = iModeTypeHistory;
            return;
        } else if (GUILayout.Button(commonGetButtonTitle_Graph(), buttonCenteredStyle)) {
            // setupGraph(true) shows the charts and loads the whole month before the graph screen
            // first draws.
            this.iModeType = iModeTypeGraphs;
            setupGraph(true);
            return;
        } else if (iCalendarType == iCalendarTypeMonth) {
            if (GUILayout.Button(commonGetButtonTitle_Hyoji_Syu(), buttonCenteredStyle)) {
                this.iCalendarType = iCalendarTypeWeek;
                commonWriteDefaultCalendarType();
                initializeCalendar();  //カレンダーセット初期化
                return;
            }
        } else if (GUILayout.Button(commonGetButtonTitle_Hyoji_Tsuki(), buttonCenteredStyle)) {
            this.iCalendarType = iCalendarTypeMonth;
            commonWriteDefaultCalendarType();
            initializeCalendar();  //カレンダーセット初期化
            return;
        }


        if (GUILayout.Button(commonGetButtonTitle_Settei(), buttonCenteredStyle)) {
            this.iModeType = iModeTypeSetting;
            return;
        }
        
        GUILayout.EndHorizontal();
        GUILayout.EndArea();

    }

    //設定画面のアクション
    private void actionSetting() {
        
        // for display part
        //　それぞれのコンポーネントに個別の作法・命名でスタイルを定義する方法もあるが、行数が長くなり、読む人にはわかりやすくない点から、ｐ共通化した。
        //　処理を横用、縦用で定義すればよさそうではあるが、初見に処理がよく見えないので、画面上の地点を指定してそれぞれの表示を定義して画面の向きを判定する方にした。
        // Boxの横幅指定 画面の向きで分けている   
        float iTateHosei = 0;
        // Portrait narrows the box width to 80% of a calendar cell; landscape uses the full cell
        // width.
        if (Screen.width < Screen.height) { //画面の幅が高さより狭い時 (縦長で確認したかった)
            iTateHosei = iTateHoseiTate;
            boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYoko * 0.8f; //leftUpper固定なので、centerにしたいので指定する
            boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTate;
        } else {
            iTateHosei = iTateHoseiYoko;
            boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYokoYokomochi;
            boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTateYokomochi;
        }

        // Fetches the skin's text field style, so these settings also apply to text fields on the
        // other screens until they set their own.
        textFieldCenteredStyle = GUI.skin.GetStyle("TextField");  //一回作るともとに戻すのが面倒なので、以後の設定は無視して1回設定する
        textFieldCenteredStyle.alignment = TextAnchor.MiddleLeft;

        textFieldCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
        labelCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
        buttonCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);

        // Labels take half the screen minus the scroll margin and align right so they end next to
        // the inputs; on a 1080-pixel-wide screen that is 525 pixels, and the text field gets 80%
        // of it, 420, in portrait.
        labelCenteredStyle.fixedWidth = (Screen.width / 2 - iScrollLeftHosei);
        labelCenteredStyle.alignment = TextAnchor.MiddleRight;
        if (Screen.width < Screen.height) {
            textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.8f;
        } else {
            textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.75f;
        }

        // 画像、テキスト、ボタンの順
        GUILayout.BeginArea(new Rect(0, Screen.height / iTateHosei / 2, Screen.width, Screen.height / iTateHosei / 2));
        GUILayout.BeginHorizontal();    //デフォルト（日付に個別に上書きできる）
        GUILayout.Label(commonGetButtonTitle_Settei());
        GUILayout.EndHorizontal();
        GUILayout.EndArea();

        GUILayout.BeginArea(new Rect(0, Screen.height / iTateHosei, Screen.width, Screen.height - (Screen.height / iTateHosei)));
        // The scroll view height leaves one header height at the top and one at the bottom for the
        // footer: on a 1920-pixel portrait screen about 1920 − 2×148 ≈ 1625 pixels.
        scrollPositionHistory = GUILayout.BeginScrollView(scrollPositionHistory, GUILayout.Width(Screen.width - iScrollLeftHosei), GUILayout.Height(Screen.height - (Screen.height / iTateHosei * 2)));
        GUILayout.BeginVertical();

        // A text field that does not parse as an integer, such as one emptied while typing, throws
        // here; the field keeps its old value and is shown from it again on the next frame, and
        // the rest of the rows are skipped for that frame.
        try {
            GUILayout.BeginHorizontal();    //月経周期
            GUILayout.Label(commonGetInputTitle_SeiriKikan());
            // Cycle length; 0 is accepted and turns off the wrapping of cycle-day numbers.
            this.seiriTerm = int.Parse(GUILayout.TextField(this.seiriTerm.ToString()));
            GUILayout.EndHorizontal();

            GUILayout.BeginHorizontal();    //生理日数
            GUILayout.Label(commonGetInputTitle_SeiriNissuu());
            this.seiriDays = int.Parse(GUILayout.TextField(this.seiriDays.ToString()));
            GUILayout.EndHorizontal();

            //画面の向き
            GUILayout.BeginHorizontal();    //画面の向き
            GUILayout.Label(commonGetOutLabel_GamenNoMuki());

            // Each option list sits in a small scroll view sized from the text field width and
            // about four and a half lines of height.
            scrollPositionMuki = GUILayout.BeginScrollView(scrollPositionMuki, GUILayout.Width(textFieldCenteredStyle.fixedWidth), GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight * iScrollHaba));
            // The grid index is the iMuki value itself because the options are listed in constant
            // order: auto, portrait, landscape.
            iMuki = GUILayout.SelectionGrid(iMuki, new string[] { 
                commonGetYaku_GamenMuki(iMuki_Auto), 
                commonGetYaku_GamenMuki(iMuki_Tate), 
                commonGetYaku_GamenMuki(iMuki_Yoko) 
                }, 1);
            // Keeps the list's scroll offset so commonWriteSetting can save it and the list
            // reopens at the same place.
            fscrollPositionMuki = scrollPositionMuki.y;
            GUILayout.EndScrollView();
            GUILayout.EndHorizontal();

            //体温単位
            GUILayout.BeginHorizontal();    //体温単位
            GUILayout.Label(commonGetInputTitle_Taion_Tan_i());
            scrollPositionHyojiTaion = GUILayout.BeginScrollView(scrollPositionHyojiTaion, GUILayout.Width(textFieldCenteredStyle.fixedWidth), GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight * iScrollHaba));
            // Index 0 and 1 match hyojiTaion_C and hyojiTaion_F; changing the unit only changes
            // the suffix shown after the stored temperatures.
            hyojiTaion = GUILayout.SelectionGrid(hyojiTaion, new string[] { commonGetTani_Taion(hyojiTaion_C), commonGetTani_Taion(hyojiTaion_F) }, 1);
            fscrollPositionHyojiTaion = scrollPositionHyojiTaion.y;
            GUILayout.EndScrollView();
            GUILayout.EndHorizontal();

            //体重単位
            GUILayout.BeginHorizontal();    //体重単位
            GUILayout.Label(commonGetInputTitle_Taiju_Tan_i());
            scrollPositionHyojiTaiju = GUILayout.BeginScrollView(scrollPositionHyojiTaiju, GUILayout.Width(textFieldCenteredStyle.fixedWidth), GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight * iScrollHaba));
            hyojiTaiju = GUILayout.SelectionGrid(hyojiTaiju, new string[] { commonGetTani_Taiju(hyojiTaiju_kg), commonGetTani_Taiju(hyojiTaiju_lb) }, 1);
            fscrollPositionHyojiTaiju = scrollPositionHyojiTaiju.y;
            GUILayout.EndScrollView();
            GUILayout.EndHorizontal();

            //文字サイズ
            GUILayout.BeginHorizontal();    //文字サイズ
            GUILayout.Label(commonGetInputTitle_MojiSize());
            // Font sizes are stored in base points and multiplied by fontSizeChange wherever they
            // are used.
            this.fontSizeBaseLabelNormal = int.Parse(GUILayout.TextField(this.fontSizeBaseLabelNormal.ToString()));
            GUILayout.EndHorizontal();

            GUILayout.BeginHorizontal();    //小さめの文字サイズ リストなど
            GUILayout.Label(commonGetInputTitle_MojiSizeSyo());
            this.fontSizeBaseLabelLittle = int.Parse(GUILayout.TextField(this.fontSizeBaseLabelLittle.ToString()));
            GUILayout.EndHorizontal();

            GUILayout.BeginHorizontal();    //日付の枠の中の文字サイズ
            GUILayout.Label(commonGetInputTitle_HidukeSize());
            this.fontSizeBaseBox = int.Parse(GUILayout.TextField(this.fontSizeBaseBox.ToString()));
            GUILayout.EndHorizontal();

            GUILayout.BeginHorizontal();    //ボタンの文字サイズ
            GUILayout.Label(commonGetInputTitle_ButtonSize());
            this.fontSizeBaseButton = int.Parse(GUILayout.TextField(this.fontSizeBaseButton.ToString()));
            GUILayout.EndHorizontal();

            GUILayout.BeginHorizontal();    //週の開始
            GUILayout.Label(commonGetInputTitle_SyuNoKaishi());

            scrollPositionStartYoubi = GUILayout.BeginScrollView(scrollPositionStartYoubi, GUILayout.Width(textFieldCenteredStyle.fixedWidth), GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight * iScrollHaba));
            // Options are Sunday, Monday and Saturday (weekday titles 0, 1 and 6), so grid index 2
            // is startYoubi_Saturday.
            startYoubi = GUILayout.SelectionGrid(startYoubi, new string[] { commonGetYoubiTitle(0), commonGetYoubiTitle(1), commonGetYoubiTitle(6) }, 1);
            fscrollPositionStartYoubi = scrollPositionStartYoubi.y;
            GUILayout.EndScrollView();

            GUILayout.EndHorizontal();

            //日付形式
            GUILayout.BeginHorizontal();    //日付形式
            GUILayout.Label(commonGetInputTitle_HidukeKeisiki());

            scrollPositionYyyyMmDd = GUILayout.BeginScrollView(scrollPositionYyyyMmDd,
                GUILayout.Width(textFieldCenteredStyle.fixedWidth),
                GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight * iScrollHaba));
            // Each option shows the current date in one of the three formats, in the same order as
            // the dateFormatSetup constants.
            dateFormatSetup = GUILayout.SelectionGrid(dateFormatSetup,
                new string[] { System.DateTime.Now.ToString(commonGetFormatYyyyMmDd(dateFormatSetup_yyyyMMdd)),
                    System.DateTime.Now.ToString(commonGetFormatYyyyMmDd(dateFormatSetup_MMddyyyy)),
                    System.DateTime.Now.ToString(commonGetFormatYyyyMmDd(dateFormatSetup_ddMMyyyy))
                }, 1);
            fscrollPositionYyyyMmDd = scrollPositionYyyyMmDd.y;
            GUILayout.EndScrollView();

            GUILayout.EndHorizontal();
        } catch (System.Exception e) {
            debugPrint(e.ToString());
        }

        GUILayout.EndVertical();
        GUILayout.EndScrollView();
        GUILayout.EndArea();

        //ボタン
        buttonCenteredStyle.fontSize = (int)(fontSizeBaseButton * fontSizeChange);
        GUILayout.BeginArea(new Rect(0, Screen.height - (Screen.height / iTateHosei / 2), Screen.width, Screen.height / iTateHosei));
        GUILayout.BeginHorizontal();

        // Every exit writes the settings, reads them back and rebuilds the calendar before
        // switching, so the next screen uses the new week start, cycle length and sizes.
        if (GUILayout.Button(commonGetButtonTitle_SeiriRireki(), buttonCenteredStyle)) { //生理日一覧
            commonWriteSetting();
            commonReadSetting();
            initializeCalendar();  //カレンダーセット初期化
            this.iModeType = iModeTypeHistory;
            return;
        } else if (GUILayout.Button(commonGetButtonTitle_Graph(), buttonCenteredStyle)) { //グラフ
            commonWriteSetting();
            commonReadSetting();
            initializeCalendar();  //カレンダーセット初期化
            this.iModeType = iModeTypeGraphs;
            // setupGraph runs after initializeCalendar because it needs the month range and endDd
            // that initializeCalendar sets.
            setupGraph(true);
            return;
        } else if (GUILayout.Button(commonGetButtonTitle_Calendar(), buttonCenteredStyle)) { //カレンダー反映と戻りボタン
            this.iModeType = iModeTypeCalendar;
            commonWriteSetting();
            commonReadSetting();
            initializeCalendar();  //カレンダーセット初期化
            return;
        }

        GUILayout.EndHorizontal();
        GUILayout.EndArea();
    }

    //生理入力日を入力する
    private void actionInputDaysDetail() {

        // Same header fraction and cell size as the calendar; the cell width also sizes the two
        // checkbox buttons below.
        float iTateHosei = 0;
        if (Screen.width < Screen.height) { //画面の幅が高さより狭い時 (縦長で確認したかった)
            iTateHosei = iTateHoseiTate;
            boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYoko;
            boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTate;
        } else {
            iTateHosei = iTateHoseiYoko;
            boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYokoYokomochi;
            boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTateYokomochi;
        }

        textFieldCenteredStyle = GUI.skin.GetStyle("TextField");  //左寄せ
        textFieldCenteredStyle.alignment = TextAnchor.MiddleLeft;

        textFieldCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
        labelCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
        buttonCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);


        // Labels take half the screen and stay centred until the form rows switch them to
        // right-aligned.
        labelCenteredStyle.fixedWidth = (Screen.width / 2);
        labelCenteredStyle.alignment = TextAnchor.MiddleCenter;

        // The memo text area uses the label font size so it matches the form text.
        textAreaStyle = GUI.skin.GetStyle("TextArea");
        boxCenteredStyle.fontSize = labelCenteredStyle.fontSize;
        textAreaStyle.fontSize = labelCenteredStyle.fontSize;

        if (Screen.width < Screen.height) {
            textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.9f;
        } else {
            textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.75f;
        }

        //day label front action
        GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height / iTateHosei / 2));
        GUILayout.BeginHorizontal();
        // Day stepping saves the current day first, then moves the edit date by one day and loads
        // that day into the form, so edits are never lost when browsing days.
        if (GUILayout.Button(commonGetYaku_ZenjitsuToujitsuYokujitsu(-1) , buttonCenteredStyle)) {
            commonWriteInputDaysDetail(this.strInputDayYyyyMmDd);
            commonWriteInputDaysDetailMemo(this.strInputDayYyyyMmDd);

            dtTemp = DateTime.ParseExact(this.strInputDayYyyyMmDd , "yyyy/MM/dd", null); //先頭日付のオブジェクトを入れる
            this.strInputDayYyyyMmDd = dtTemp.AddDays(-1).ToString("yyyy/MM/dd");
            commonReadInputDaysDetail(this.strInputDayYyyyMmDd);
            commonReadInputDaysDetailMemo(this.strInputDayYyyyMmDd);
            return;

        } else if (GUILayout.Button(commonGetYaku_ZenjitsuToujitsuYokujitsu(0), buttonCenteredStyle)) { //当日押したときは本日の日付
            commonWriteInputDaysDetail(this.strInputDayYyyyMmDd);
            commonWriteInputDaysDetailMemo(this.strInputDayYyyyMmDd);

            // "Today" jumps to the clock date after saving the current one.
            this.strInputDayYyyyMmDd = DateTime.Now.ToString("yyyy/MM/dd");
            commonReadInputDaysDetail(this.strInputDayYyyyMmDd);
            commonReadInputDaysDetailMemo(this.strInputDayYyyyMmDd);
            return;

        } else if (GUILayout.Button(commonGetYaku_ZenjitsuToujitsuYokujitsu(1), buttonCenteredStyle)) {
            commonWriteInputDaysDetail(this.strInputDayYyyyMmDd);
            commonWriteInputDaysDetailMemo(this.strInputDayYyyyMmDd);

            dtTemp = DateTime.ParseExact(this.strInputDayYyyyMmDd , "yyyy/MM/dd", null); //先頭日付のオブジェクトを入れる
            this.strInputDayYyyyMmDd = dtTemp.AddDays(1).ToString("yyyy/MM/dd");
            commonReadInputDaysDetail(this.strInputDayYyyyMmDd);
            commonReadInputDaysDetailMemo(this.strInputDayYyyyMmDd);
            return;
        }
        GUILayout.EndHorizontal();
        GUILayout.EndArea();

        //day label
        GUILayout.BeginArea(new Rect(0, Screen.height / iTateHosei / 2, Screen.width, Screen.height / iTateHosei / 2));
        GUILayout.BeginHorizontal();    //day label
        labelCenteredStyle.fixedWidth = 0;
        // Shows the edit date in the chosen display format; files and lists always use
        // "yyyy/MM/dd".
        GUILayout.Label(System.DateTime.Parse(this.strInputDayYyyyMmDd).ToString(commonGetFormatYyyyMmDd(dateFormatSetup)));
        labelCenteredStyle.fixedWidth = Screen.width / 2;
        GUILayout.EndHorizontal();
        GUILayout.EndArea();

        //setting val action
        labelCenteredStyle.alignment = TextAnchor.MiddleRight;
        GUILayout.BeginArea(new Rect(0, Screen.height / iTateHosei, Screen.width, Screen.height - (Screen.height / iTateHosei)));
        GUILayout.BeginVertical();
        // A field that does not parse as a float, such as an empty one, throws; the value keeps
        // its last good number and the field is rebuilt from it, always with two decimals, on the
        // next frame.
        try {
            labelCenteredStyle.fixedWidth = 0;
            labelCenteredStyle.alignment = TextAnchor.MiddleCenter;
            GUILayout.BeginHorizontal();
            // Shows this day's cycle-day tag only when some start date lies on or before it.
            if (getSeiribiAfterCount(strInputDayYyyyMmDd) > 0) {
                GUILayout.Label(" " + getBtnTitleAfterCount(strInputDayYyyyMmDd));
            }
            GUILayout.EndHorizontal();

            labelCenteredStyle.fixedWidth = (Screen.width / 2);
            labelCenteredStyle.alignment = TextAnchor.MiddleRight;

            GUILayout.BeginHorizontal();    //基礎体温
            GUILayout.Label(commonGetInputTitle_KisoTaion());
            // Extra decimals typed beyond two stay in the float and are saved at full precision,
            // but the field shows them rounded to two.
            this.iKisoTaion = float.Parse(GUILayout.TextField(this.iKisoTaion.ToString(formatStr2)));
            GUILayout.EndHorizontal();

            GUILayout.BeginHorizontal();    //体重
            GUILayout.Label(commonGetInputTitle_Taiju());
            this.iTaiju = float.Parse(GUILayout.TextField(this.iTaiju.ToString(formatStr2)));
            GUILayout.EndHorizontal();

            // Checkbox buttons get the cell width; the shared button style is put back to
            // automatic width before the footer.
            buttonCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;
            GUILayout.BeginHorizontal();    //生理開始
            GUILayout.Label(commonGetInputTitle_Seiri_Kaishi());
            string chk1 = string.Empty;
            // The checkboxes are text buttons showing a filled square or a full-width space; a tap
            // flips the flag, and the start and end lists change only when the day is saved.
            if (this.isSeiriStart == true) {
                chk1 = "■";
            } else {
                chk1 = "　"; //全角を入れる
            }
            if (GUILayout.Button(chk1)) {
                this.isSeiriStart = !this.isSeiriStart; //反転させる
            }
            GUILayout.EndHorizontal();

            GUILayout.BeginHorizontal();    //生理終了
            GUILayout.Label(commonGetInputTitle_Seiri_Syuryou());
            string chk2 = string.Empty;
            if (this.isSeiriEnd == true) {
                chk2 = "■";
            } else {
                chk2 = "　";  //全角を入れる
            }
            if (GUILayout.Button(chk2)) {
                this.isSeiriEnd = !this.isSeiriEnd; //反転させる
            }
            GUILayout.EndHorizontal();

            GUILayout.BeginHorizontal();    //備考
            GUILayout.Label(commonGetInputTitle_Memo());
            // The memo may contain line breaks; it is saved verbatim to the day's memo file.
            this.strMemo = GUILayout.TextArea(this.strMemo);
            GUILayout.EndHorizontal();
        } catch (System.Exception e) {
            debugPrint(e.ToString());
        }
        GUILayout.EndVertical();
        GUILayout.EndArea();

        //button
        buttonCenteredStyle.fixedWidth = 0;
        buttonCenteredStyle.fontSize = (int)(fontSizeBaseButton * fontSizeChange);
        GUILayout.BeginArea(new Rect(0, Screen.height - (Screen.height / iTateHosei / 2), Screen.width, Screen.height / iTateHosei));
        GUILayout.BeginHorizontal();
        // Every exit saves values and memo, then calls initializeCalendar, which reloads the
        // start, end and period lists from the files just written, and only then switches mode.
        if (GUILayout.Button(commonGetButtonTitle_SeiriRireki(), buttonCenteredStyle)) {
            commonWriteInputDaysDetail(this.strInputDayYyyyMmDd);
            commonWriteInputDaysDetailMemo(this.strInputDayYyyyMmDd);
            initializeCalendar();  //カレンダーセット初期化
            this.iModeType = iModeTypeHistory;
            return;
        } else if (GUILayout.Button(commonGetButtonTitle_Graph(), buttonCenteredStyle)) {
            commonWriteInputDaysDetail(this.strInputDayYyyyMmDd);
            commonWriteInputDaysDetailMemo(this.strInputDayYyyyMmDd);
            initializeCalendar();  //カレンダーセット初期化
            this.iModeType = iModeTypeGraphs;
            setupGraph(true);
            return;
        } else if (GUILayout.Button(commonGetButtonTitle_Calendar(), buttonCenteredStyle)) {
            commonWriteInputDaysDetail(this.strInputDayYyyyMmDd);
            commonWriteInputDaysDetailMemo(this.strInputDayYyyyMmDd);
            initializeCalendar();  //カレンダーセット初期化
            this.iModeType = iModeTypeCalendar;
            return;
        } else if (GUILayout.Button(commonGetButtonTitle_Settei(), buttonCenteredStyle)) {
            commonWriteInputDaysDetail(this.strInputDayYyyyMmDd);
            commonWriteInputDaysDetailMemo(this.strInputDayYyyyMmDd);
            initializeCalendar();  //カレンダーセット初期化
            this.iModeType = iModeTypeSetting;
            return;
        }
        GUILayout.EndHorizontal();
        GUILayout.EndArea();
    }


    //グラフをセットする
    private void setupGraph(bool isOn_Off) {
        // オンオフをつけるとキレイに描けるようになった。
        lineWMG_Axis_GraphKisoTaion.SetActive(isOn_Off);
        // Both chart objects are turned on or off together; off returns at once without touching
        // any chart data.
        lineWMG_Axis_GraphTaiju.SetActive(isOn_Off);
        if (isOn_Off == false) {
            return;
        }

        debugPrint("test" + scriptWMG_Axis_GraphTaiju.yAxisLabels.Count);
        // Loads every day of the shown month even in week view, replacing the week's caches; each
        // way out of the graph screen calls initializeCalendar, which loads the week range again.
        commonReadCalendarDataByTerm(startYyyyMmDd, endYyyyMmDd);   //週表示でもグラフは表示月の全日分を読み込む
        // Hides the axis arrows on both ends of both axes of both charts.
        scriptWMG_Axis_GraphTaiju.yAxisArrows[0] = false;   //矢印非表示画面端の誤魔化し用だが、画面の作りに合わせて常に非表示にすることにした
        scriptWMG_Axis_GraphTaiju.yAxisArrows[1] = false;
        scriptWMG_Axis_GraphTaiju.xAxisArrows[0] = false;
        scriptWMG_Axis_GraphTaiju.xAxisArrows[1] = false;
        scriptWMG_Axis_GraphKisoTaion.xAxisArrows[0] = false;
        scriptWMG_Axis_GraphKisoTaion.xAxisArrows[1] = false;
        scriptWMG_Axis_GraphKisoTaion.yAxisArrows[0] = false;
        scriptWMG_Axis_GraphKisoTaion.yAxisArrows[1] = false;

        // X axis spans 1 to endDd, and the seventh x label, index 6, is set to the last day so the
        // axis ends at 28, 29, 30 or 31.
        scriptWMG_Axis_GraphTaiju.xAxisMaxValue = endDd;                    //今月の最終日を入れる
        scriptWMG_Axis_GraphKisoTaion.xAxisMaxValue = endDd;                //今月の最終日を入れる
        scriptWMG_Axis_GraphTaiju.xAxisLabels[6] = this.endDd.ToString();   //グラフのX軸の最後のラベル
        scriptWMG_Axis_GraphKisoTaion.xAxisLabels[6] = this.endDd.ToString();   //グラフのX軸の最後のラベル

        // 臨界値の設定
        int iTaionMax = 38;    //基礎体温の最高値を勝手に定めない
        int iTaionMin = 35;    //基礎体温の最小値を勝手に定めない
        int iTaijuMax = 0;        //体重の最高値を勝手に定めない
        int iTaijuMin = 9999;        //体重の最小値を勝手に定めない
        float iTaijuCountTotal = 0;             //
        int iTaijuCount = 0;             //

        // Point lists are rebuilt from scratch each time so a month change leaves no points from
        // the previous month.
        scriptWMG_SeriesKisoTaion.pointValues.Clear();
        scriptWMG_SeriesTaiju.pointValues.Clear();

        string workStrTermHitsuyousei = string.Empty;
        // Always adds 31 points per chart; days past endDd and days without a value above 0 are
        // added as 0.
        for (int i = 0; i < 31; i++) {                                          //月の日数に満たない分は0で埋める
            if (this.endDd < i + 1) {
                scriptWMG_SeriesKisoTaion.pointValues.Add(new Vector2(0, 0));   //基礎体温グラフ
                scriptWMG_SeriesTaiju.pointValues.Add(new Vector2(0, 0));       //体重グラフ
            } else {
                // Builds the cache key from nowYyyyMm and the day number, padded by Parse and
                // format to "yyyy/MM/dd".
                workStrTermHitsuyousei = System.DateTime.Parse(nowYyyyMm + "/" + (i + 1)).ToString("yyyy/MM/dd");
                if (cKisoTaion.ContainsKey(workStrTermHitsuyousei) && float.Parse(cKisoTaion[workStrTermHitsuyousei].ToString()) > 0) {
                    scriptWMG_SeriesKisoTaion.pointValues.Add(new Vector2(0, float.Parse(cKisoTaion[workStrTermHitsuyousei].ToString())));
                    // Bounds widen to whole degrees: 38.2 raises the maximum to 39, and 34.8
                    // lowers the minimum to 34.
                    if (float.Parse(cKisoTaion[workStrTermHitsuyousei].ToString()) > iTaionMax) {
                        iTaionMax = Mathf.CeilToInt(float.Parse(cKisoTaion[workStrTermHitsuyousei].ToString()));
                    }
                    if (float.Parse(cKisoTaion[workStrTermHitsuyousei].ToString()) < iTaionMin) {
                        iTaionMin = Mathf.FloorToInt(float.Parse(cKisoTaion[workStrTermHitsuyousei].ToString()));
                    }
                } else {
                    scriptWMG_SeriesKisoTaion.pointValues.Add(new Vector2(0, 0));
                }

                if (cTaiju.ContainsKey(workStrTermHitsuyousei) && float.Parse(cTaiju[workStrTermHitsuyousei].ToString()) > 0) {
                    // Counts and sums the weights present so their average can centre the weight
                    // axis.
                    iTaijuCount += 1;
                    scriptWMG_SeriesTaiju.pointValues.Add(new Vector2(0, float.Parse(cTaiju[workStrTermHitsuyousei].ToString())));
                    if (float.Parse(cTaiju[workStrTermHitsuyousei].ToString()) > iTaijuMax) {
                        iTaijuMax = Mathf.CeilToInt(float.Parse(cTaiju[workStrTermHitsuyousei].ToString()));
                    }
                    if (float.Parse(cTaiju[workStrTermHitsuyousei].ToString()) < iTaijuMin) {
                        iTaijuMin = Mathf.FloorToInt(float.Parse(cTaiju[workStrTermHitsuyousei].ToString()));
                    }
                    iTaijuCountTotal += float.Parse(cTaiju[workStrTermHitsuyousei].ToString());
                } else {
                    scriptWMG_SeriesTaiju.pointValues.Add(new Vector2(0, 0));
                }
            }
        }

        // 折れ線グラフ　基礎体温グラフ
        int iTaionMemori = iTaionMax - iTaionMin + 1;            //先頭は目盛りの最高値＋1
        scriptWMG_Axis_GraphKisoTaion.yAxisLabels.Clear();
        scriptWMG_Axis_GraphKisoTaion.yAxisLabels = new List<string>();
        for (int i = 0; i < iTaionMemori; i++) {                //決め打ちで目盛りの最高値＋1まで塗りつぶす
            scriptWMG_Axis_GraphKisoTaion.yAxisLabels.Add((iTaionMin + i).ToString());
        }
        scriptWMG_Axis_GraphKisoTaion.yAxisMaxValue = iTaionMax;      //折れ線グラフ内に出力されているの矢印と、右の目盛り
        scriptWMG_Axis_GraphKisoTaion.yAxisMinValue = iTaionMin;      //折れ線グラフ内に出力されているの矢印と、右の目盛り
        scriptWMG_Axis_GraphKisoTaion.yAxisNumTicks = iTaionMemori;    //左 軸の目盛り数

        // 折れ線グラフ　体重グラフ
        if (iTaijuCount == 0) {
            iTaijuMax = 60;
            iTaijuMin = 50;
        } else {
            // The axis is widened to at least the average ±5. Weights 51.2 and 52.0 give bounds 51
            // and 52 and average 51.6; then 56.6 raises the maximum to 57 and 46.6 lowers the
            // minimum to 46, giving 12 labels.
            iTaijuCountTotal = iTaijuCountTotal / iTaijuCount;
            if (iTaijuCountTotal + 5 > iTaijuMax) {
                iTaijuMax = Mathf.CeilToInt(iTaijuCountTotal + 5); //一旦大雑把に平均値からのプラスマイナスのめもり固定で表示する。
            }

            if (iTaijuCountTotal - 5 < iTaijuMin) {
                iTaijuMin = Mathf.FloorToInt(iTaijuCountTotal - 5); //一旦大雑把に平均値からのプラスマイナスのめもり固定で表示する。
            }
        }

        // Same label rule as the temperature axis: maximum − minimum + 1 labels, one per unit.
        int iTaijuMemori = iTaijuMax - iTaijuMin + 1;            //先頭は目盛りの最高値＋1
        scriptWMG_Axis_GraphTaiju.yAxisLabels.Clear();
        scriptWMG_Axis_GraphTaiju.yAxisLabels = new List<string>();
        for (int i = 0; i < iTaijuMemori; i++) {                //決め打ちで目盛りの最高値＋1まで塗りつぶす
            scriptWMG_Axis_GraphTaiju.yAxisLabels.Add((iTaijuMin + i).ToString());
        }
        scriptWMG_Axis_GraphTaiju.yAxisMaxValue = iTaijuMax;      //折れ線グラフ内に出力されているの矢印と、右の目盛り
        scriptWMG_Axis_GraphTaiju.yAxisMinValue = iTaijuMin;      //折れ線グラフ内に出力されているの矢印と、右の目盛り
        scriptWMG_Axis_GraphTaiju.yAxisNumTicks = iTaijuMemori;    //左 軸の目盛り数

        // Redraws both charts with the new points, labels and bounds.
        scriptWMG_Axis_GraphKisoTaion.refreshGraph();   // grahpのupdateしてくれます
        scriptWMG_Axis_GraphTaiju.refreshGraph();   // grahpのupdateしてくれます
    }

    //グラフのアクション
    private void actionGraphs() {

        //グラフを画面内に描けるようにする
        if (Screen.width < Screen.height) {
            // Portrait moves the chart root and uses a tall, narrow plot; the two charts keep
            // their y ticks on opposite sides, and these sides swap in landscape.
            uir.transform.position = new Vector3(0.25f, 0.5f, 0); //gameObjectの表示位置を移動
            scriptWMG_Axis_GraphKisoTaion.yAxisLength = 230;    //line sizeら
            scriptWMG_Axis_GraphKisoTaion.xAxisLength = 160;    //line sizeら
            scriptWMG_Axis_GraphKisoTaion.yAxisTicksRight = true;//目盛りの寄せ先の変更
            scriptWMG_Axis_GraphTaiju.yAxisTicksRight = false;


            scriptWMG_Axis_GraphKisoTaion.yAxisLabelSpacingX = -5f;
            scriptWMG_Axis_GraphTaiju.yAxisLabelSpacingX = -5f;
        } else {
            uir.transform.position = new Vector3(0, 0.5f, 0); //gameObjectの表示位置を移動
            scriptWMG_Axis_GraphKisoTaion.yAxisLength = 210;    //line sizeら
            scriptWMG_Axis_GraphKisoTaion.xAxisLength = 280;    //line sizeら
            scriptWMG_Axis_GraphKisoTaion.yAxisTicksRight = false;//目盛りの寄せ先の変更
            scriptWMG_Axis_GraphTaiju.yAxisTicksRight = true;

            scriptWMG_Axis_GraphKisoTaion.yAxisLabelSpacingX = 5f;
            scriptWMG_Axis_GraphTaiju.yAxisLabelSpacingX = 5f;
        }

        // The weight chart copies the temperature chart's axis lengths so both plots have the same
        // size.
        scriptWMG_Axis_GraphTaiju.yAxisLength = scriptWMG_Axis_GraphKisoTaion.yAxisLength;
        scriptWMG_Axis_GraphTaiju.xAxisLength = scriptWMG_Axis_GraphKisoTaion.xAxisLength;

        //基本はカレンダー描画と同じ
        float iTateHosei = 0;
        if (Screen.width < Screen.height) { //画面の幅が高さより狭い時 (縦長で確認したかった)
            iTateHosei = iTateHoseiTate;
            boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYoko;
            boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTate;
        } else {
            iTateHosei = iTateHoseiYoko;
            boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYokoYokomochi;
            boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTateYokomochi;
        }

        textFieldCenteredStyle = GUI.skin.GetStyle("TextField");  //左寄せ
        textFieldCenteredStyle.alignment = TextAnchor.MiddleLeft;

        textFieldCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
        labelCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
        buttonCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
        
        labelCenteredStyle.fixedWidth = (Screen.width / 2);
        labelCenteredStyle.alignment = TextAnchor.MiddleCenter;

        if (Screen.width < Screen.height) {
            textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.9f;
        } else {
            textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.75f;
        }

        GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height / iTateHosei / 2));
        GUILayout.BeginHorizontal();
        // Month stepping on the graph screen reloads the calendar first and then the charts,
        // because setupGraph reads the range and endDd that initializeCalendar sets.
        if (GUILayout.Button(commonGetYaku_ZengetsuKongetsuRaigetsu(-1), buttonCenteredStyle)) {
            dtTemp = DateTime.ParseExact(nowYyyyMm + "/01", "yyyy/MM/dd", null); //先頭日付のオブジェクトを入れる
            this.nowYyyyMm = dtTemp.AddMonths(-1).ToString("yyyy/MM");     //性能の悪いスマホ対策 とくにAndroid2.3のスマホがエラーを出した「System.AmbiguousMatchException: Ambiguous match found.」エラー対策 まことしやかに言われていた「long 型を datetime 型に変換しても例外になる」問題の懸念を払拭できなかった。
            this.nowYyyyMmDd = dtTemp.AddMonths(-1).ToString("yyyy/MM/dd");  
            this.initializeCalendar();  //カレンダーセット初期化
            setupGraph(true);
            return;
        } else if (GUILayout.Button(commonGetYaku_ZengetsuKongetsuRaigetsu(0), buttonCenteredStyle)) { //当月押したときは本日の日付
            this.nowYyyyMm = DateTime.Now.ToString("yyyy/MM");     //性能の悪いスマホ対策 とくにAndroid2.3のスマホがエラーを出した「System.AmbiguousMatchException: Ambiguous match found.」エラー対策
            this.nowYyyyMmDd = DateTime.Now.ToString("yyyy/MM/dd");  
            this.initializeCalendar();  //カレンダーセット初期化
            setupGraph(true);
            return;
        } else if (GUILayout.Button(commonGetYaku_ZengetsuKongetsuRaigetsu(1), buttonCenteredStyle)) {
            dtTemp = DateTime.ParseExact(nowYyyyMm + "/01", "yyyy/MM/dd", null); //先頭日付のオブジェクトを入れる
            this.nowYyyyMm = dtTemp.AddMonths(1).ToString("yyyy/MM");     //性能の悪いスマホ対策 とくにAndroid2.3のスマホがエラーを出した「System.AmbiguousMatchException: Ambiguous match found.」エラー対策
            this.nowYyyyMmDd = dtTemp.AddMonths(1).ToString("yyyy/MM/dd");  
            this.initializeCalendar();  //カレンダーセット初期化
            setupGraph(true);
            return;
        }
        GUILayout.EndHorizontal();
        GUILayout.EndArea();

        //月表示用日付文言
        GUILayout.BeginArea(new Rect(0, Screen.height / iTateHosei / 2, Screen.width, Screen.height / iTateHosei / 2));
        GUILayout.BeginHorizontal();
        labelCenteredStyle.fixedWidth = 0;

        // Title combines the graph word and the month title built by initializeCalendar.
        GUILayout.Label(commonGetButtonTitle_Graph() + " " + this.nowYyyyMmConvert, labelCenteredStyle);
        labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;
        GUILayout.EndHorizontal();
        GUILayout.EndArea();

        //ボタン
        buttonCenteredStyle.fontSize = (int)(fontSizeBaseButton * fontSizeChange);
        GUILayout.BeginArea(new Rect(0, Screen.height - (Screen.height / iTateHosei / 2), Screen.width, Screen.height / iTateHosei));
        GUILayout.BeginHorizontal();

        // Each exit hides the charts and reloads the calendar, which restores the week range in
        // week view.
        if (GUILayout.Button(commonGetButtonTitle_SeiriRireki(), buttonCenteredStyle)) {
            this.iModeType = iModeTypeHistory;
            setupGraph(false);
            initializeCalendar();  //カレンダーセット初期化
            return;
        } else if (GUILayout.Button(commonGetButtonTitle_Calendar(), buttonCenteredStyle)) {
            this.iModeType = iModeTypeCalendar;
            setupGraph(false);
            initializeCalendar();  //カレンダーセット初期化
            return;
        } else if (GUILayout.Button(commonGetButtonTitle_Settei(), buttonCenteredStyle)) {
            this.iModeType = iModeTypeSetting;
            setupGraph(false);
            initializeCalendar();  //カレンダーセット初期化
            return;
        }
        GUILayout.EndHorizontal();
        GUILayout.EndArea();
        
    }

    //履歴画面のアクション
    private void actionHistory() {

        // The list is drawn from the start and end lists loaded by the last initializeCalendar;
        // this screen reads no files.
        float iTateHosei = 0;
        if (Screen.width < Screen.height) { //画面の幅が高さより狭い時 (縦長で確認したかった)
            iTateHosei = iTateHoseiTate;
            boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYoko;
            boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTate;
        } else {
            iTateHosei = iTateHoseiYoko;
            boxCenteredStyle.fixedWidth = Screen.width / iMonthWaruYokoYokomochi;
            boxCenteredStyle.fixedHeight = Screen.height / iMonthWaruTateYokomochi;
        }

        textFieldCenteredStyle = GUI.skin.GetStyle("TextField");  //左寄せ
        textFieldCenteredStyle.alignment = TextAnchor.MiddleLeft;

        textFieldCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
        labelCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
        buttonCenteredStyle.fontSize = (int)(fontSizeBasic * fontSizeChange);
        
        labelCenteredStyle.fixedWidth = (Screen.width / 2);
        labelCenteredStyle.alignment = TextAnchor.MiddleCenter;

        if (Screen.width < Screen.height) {
            textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.9f;
        } else {
            textFieldCenteredStyle.fixedWidth = labelCenteredStyle.fixedWidth * 0.75f;
        }

        GUILayout.BeginArea(new Rect(0, Screen.height / iTateHosei / 2, Screen.width, Screen.height / iTateHosei / 2));
        GUILayout.BeginHorizontal();
        labelCenteredStyle.fixedWidth = 0;

        // Header title reuses the history button's text.
        GUILayout.Label(commonGetButtonTitle_SeiriRireki());
        labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth;
        GUILayout.EndHorizontal();
        GUILayout.EndArea();

        //list
        labelCenteredStyle.fixedWidth = 0;
        GUILayout.BeginArea(new Rect(0, Screen.height / iTateHosei, Screen.width, Screen.height - (Screen.height / iTateHosei)));
        scrollPositionHistory = GUILayout.BeginScrollView(scrollPositionHistory, GUILayout.Width(Screen.width - iScrollLeftHosei), GUILayout.Height(Screen.height - (Screen.height / iTateHosei * 2)));
        // Walks the sorted starts from the last index down, so the latest period is listed first.
        for (int i = htSeiribiStart.Count; i > 0; i--) {            //最終日を先頭にする

            string workStrValueStart = (String)htSeiribiStart.GetByIndex(i - 1);
            debugPrint("workStrValueStart = " + workStrValueStart);

            // Only starts that commonReadSeiribiEnd paired with an end date are listed; with no
            // end file the pairing map is empty and the list stays blank.
            if (htSeiribiTermKeyEndBi.ContainsKey(workStrValueStart) && htSeiribiTermKeyEndBi[workStrValueStart].ToString() != string.Empty) {
                // Length counts both ends: start and end on the same day give 0 + 1 = 1 day, the
                // 5th to the 9th gives 4 + 1 = 5.
                TimeSpan datespan = DateTime.Parse(htSeiribiTermKeyEndBi[workStrValueStart].ToString()) - DateTime.Parse(workStrValueStart);
                // Builds "start - end   " plus the language's prefix, the day count and suffix,
                // for example "Day 5" in English or "5日間" in Japanese.
                GUILayout.Label(
                    DateTime.Parse(workStrValueStart).ToString(commonGetFormatYyyyMmDd(dateFormatSetup)) +
                    " - " +
                    DateTime.Parse(htSeiribiTermKeyEndBi[workStrValueStart].ToString()).ToString(commonGetFormatYyyyMmDd(dateFormatSetup)) + 
                    "   " + commonGetOutLabel_Seiri_NichiKan_Front() + (datespan.Days + 1) + commonGetOutLabel_Seiri_NichiKan()
                );
            }
        }
        GUILayout.EndScrollView();
        GUILayout.EndArea();

        //ボタン
        buttonCenteredStyle.fontSize = (int)(fontSizeBaseButton * fontSizeChange);
        GUILayout.BeginArea(new Rect(0, Screen.height - (Screen.height / iTateHosei / 2), Screen.width, Screen.height / iTateHosei));
        GUILayout.BeginHorizontal();
        // Going to the graph shows the charts and loads the month through setupGraph; the calendar
        // and settings buttons only switch mode.
        if (GUILayout.Button(commonGetButtonTitle_Graph(), buttonCenteredStyle)) {
            this.iModeType = iModeTypeGraphs;
            setupGraph(true);
            return;
        } else if (GUILayout.Button(commonGetButtonTitle_Calendar(), buttonCenteredStyle)) {
            this.iModeType = iModeTypeCalendar;
            return;
        } else if (GUILayout.Button(commonGetButtonTitle_Settei(), buttonCenteredStyle)) {
            this.iModeType = iModeTypeSetting;
            return;
        }

        GUILayout.EndHorizontal();
        GUILayout.EndArea();
    }

    /// <summary>
    /// Unity calls OnGUI several times per frame, for layout and for each input event; a
    /// GUILayout.Button returns true only during the event of the click, which is where mode
    /// changes happen.
    /// </summary>
    void OnGUI() {

        switch (this.iModeType) {
        case (iModeTypeCalendar):
            actionCalendar();
            break;
        case (iModeTypeSetting):
            actionSetting();
            break;
        case (iModeTypeInputDaysDetail):
            actionInputDaysDetail();
            break;
        case (iModeTypeGraphs):
            actionGraphs();
            break;
        case (iModeTypeHistory):
            actionHistory();
            break;
        }
    }

    //指定した期間のカレンダーデータを記憶する
    public void commonReadCalendarDataByTerm(string fromYyyysMmsDd, string toYyyysMmsDd) {

        // Fills the three day caches for an inclusive range; it also leaves the form buffers
        // holding the last day read.
        debugPrint("commonReadCalendarDataByTerm fromYyyysMmsDd = " + fromYyyysMmsDd + " toYyyysMmsDd = " + toYyyysMmsDd);
        // Both bounds are parsed as dates, so the loop runs datespan.Days + 1 times: seven times
        // for a week and the full month length for a month.
        DateTime baseDte = DateTime.Parse(fromYyyysMmsDd);
        TimeSpan datespan = DateTime.Parse(toYyyysMmsDd) - baseDte;
        // Clearing first keeps Hashtable.Add from throwing on keys left over from an earlier
        // range.
        this.cKisoTaion.Clear();
        this.cTaiju.Clear();
        this.cMemo.Clear();

        DateTime workDate = baseDte;
        for (int i = 0; i <= datespan.Days; i++) {
            workDate = baseDte.AddDays(i);

            // A day with a readable file caches its values with two decimals; any other day caches
            // "0", which the screens and charts treat as no data.
            if (commonReadInputDaysDetail(workDate.ToString("yyyy/MM/dd"))) {
                // データ内と指定
                this.cKisoTaion.Add(workDate.ToString("yyyy/MM/dd"), this.iKisoTaion.ToString(formatStr2));
                this.cTaiju.Add(workDate.ToString("yyyy/MM/dd"), this.iTaiju.ToString(formatStr2));
            } else {
                // データ内ではないは、日付部分のみ追加
                this.cKisoTaion.Add(workDate.ToString("yyyy/MM/dd"), "0");
                this.cTaiju.Add(workDate.ToString("yyyy/MM/dd"), "0");
            }

            // The memo is cached for every day, as an empty string when there is no memo file, so
            // each key in the range has a memo entry.
            commonReadInputDaysDetailMemo(workDate.ToString("yyyy/MM/dd"));//メモが入力済の場合にのみデータを取得する
            this.cMemo.Add(workDate.ToString("yyyy/MM/dd"), this.strMemo); 
        }
    }

    //指定した日付のデータを読む
    public bool commonReadInputDaysDetail(string paramYyyyMmDdStr) {
        
        // yyyy/MM/ddはWindowsのフォルダ名の制約が伴うので、変数値を再設定・再利用しない方針にした。
        string workStrAdd = paramYyyyMmDdStr.Replace("/", ".");

        debugPrint("commonReadInputDaysDetail.Path=" + Application.persistentDataPath + scriptCanendar2.fileRoot + workStrAdd + scriptCanendar2.fileNameData);

        FileInfo reader = new FileInfo(Application.persistentDataPath + scriptCanendar2.fileRoot + workStrAdd + scriptCanendar2.fileNameData);

        // The checkbox flags come from the in-memory start and end lists, not from the day file,
        // and are set even when the day has no file.
        this.isSeiriStart = false;
        this.isSeiriEnd = false;
        foreach (string k in htSeiribiStart.Keys) {
            if (paramYyyyMmDdStr.Equals(k)) {
                this.isSeiriStart = true;
                break;
            }
        }

        foreach (string k in htSeiribiEnd.Keys) {
            if (paramYyyyMmDdStr.Equals(k)) {
                this.isSeiriEnd = true;
                break;
            }
        }

        // A day without a file gets the last saved values as its form defaults and returns false,
        // so callers cache "0" for it.
        if (!reader.Exists) {
            this.iKisoTaion = this.iKisoTaionDefault;
            this.iTaiju = this.iTaijuDefault;
            debugPrint("file not found commonReadInputDaysDetail");
            return false;
        } else {
            try {
                StreamReader sr = new StreamReader(reader.OpenRead());
                // Reads "key=value" lines; lines that do not split into exactly two parts are
                // skipped, and keys other than the two known ones are ignored.
                while(sr.Peek() != -1) {
                    this.strTemp = sr.ReadLine();
                    debugPrint(this.strTemp);
                    string[] array2 = this.strTemp.Split('=');
                    if (array2.Length != 2) {
                        debugPrint("commonReadInputDaysDetail not data type A=B");
                        continue;
                    } else {
                        if (array2[0].Equals("iKisoTaion")) {
                            this.iKisoTaion = float.Parse(array2[1]);
                        } else if(array2[0].Equals("iTaiju")){
                            this.iTaiju = float.Parse(array2[1]);
                        }
                    }
                }
                // Returns true only after the whole file was read; a parse error goes to the catch
                // and returns false, keeping the values read up to that point.
                sr.Close();
                return true;
            } catch (System.Exception e) {
                debugPrint(e.ToString());
            }
        }

        return false;
    }

    //指定した日付の書き込み
    public void commonWriteInputDaysDetail(string paramYyyyMmDdStr) {
        try {
            // yyyy/MM/ddはWindowsのフォルダ名の制約が伴うので、変数値を再設定・再利用しない方針にした。
            string workStrAdd = paramYyyyMmDdStr.Replace("/", ".");

            // The whole file is rewritten: deleted if present, and otherwise the folder is
            // created, before AppendText opens a new file.
            FileInfo writer = new FileInfo(Application.persistentDataPath + scriptCanendar2.fileRoot + workStrAdd + scriptCanendar2.fileNameData);
            if (writer.Exists) {
                writer.Delete();
            } else {
                writer.Directory.Create();
            }
            StreamWriter sw = writer.AppendText();
            // Writes the floats at full precision with no format string, so values typed beyond
            // two decimals are kept.
            sw.WriteLine("iKisoTaion=" + this.iKisoTaion.ToString());
            sw.WriteLine("iTaiju=" + this.iTaiju.ToString());
            sw.Flush();
            sw.Close();

            // The saved values become the defaults for days with no file and are persisted below
            // through commonWriteLastInput.
            this.iKisoTaionDefault = this.iKisoTaion;
            this.iTaijuDefault = this.iTaiju;

            // 生理開始終了の記録
            if (isSeiriStart == true && htSeiribiStart.ContainsKey(paramYyyyMmDdStr) == false) {
                htSeiribiStart.Add(paramYyyyMmDdStr, paramYyyyMmDdStr);
            } else if (isSeiriStart == false && htSeiribiStart.ContainsKey(paramYyyyMmDdStr) == true) {
                htSeiribiStart.Remove(paramYyyyMmDdStr);
            }

            // Same rule for end dates.
            if (isSeiriEnd == true && htSeiribiEnd.ContainsKey(paramYyyyMmDdStr) == false) {
                htSeiribiEnd.Add(paramYyyyMmDdStr, paramYyyyMmDdStr);
            } else if(isSeiriEnd == false && htSeiribiEnd.ContainsKey(paramYyyyMmDdStr) == true) {
                htSeiribiEnd.Remove(paramYyyyMmDdStr);
            }

            // The start and end files are rewritten after each save; the per-period lists are
            // rebuilt only when initializeCalendar runs commonReadSeiribiEnd.
            commonWriteSeiribiStart();
            commonWriteSeiribiEnd();

            commonWriteLastInput();

        } catch (System.Exception e) {
            debugPrint(e.ToString());
        }
    }

    //備考を読む
    public bool commonReadInputDaysDetailMemo(string paramYyyyMmDdStr) {
        // yyyy/MM/ddはWindowsのフォルダ名の制約が伴うので、変数値を再設定・再利用しない方針にした。
        string workStrAdd = paramYyyyMmDdStr.Replace("/", ".");

        // Memo files use the same dotted date prefix as the value files, with the memo file name.
        debugPrint("commonReadInputDaysDetailMemo.Path=" + Application.persistentDataPath + scriptCanendar2.fileRoot + workStrAdd + scriptCanendar2.fileNameDataMemo);

        FileInfo reader = new FileInfo(Application.persistentDataPath + scriptCanendar2.fileRoot + workStrAdd + scriptCanendar2.fileNameDataMemo);
        if (!reader.Exists) {
            this.strMemo = string.Empty;
            debugPrint("file not found commonReadInputDaysDetailMemo");
            return false;
        } else {
            try {
                StreamReader sr = new StreamReader(reader.OpenRead());
                // Reads the whole file, line breaks included, as the memo text.
                this.strMemo = sr.ReadToEnd();
                sr.Close();
                return true;
            } catch (System.Exception e) {
                debugPrint(e.ToString());
            }

            return false;
        }
    }

    //指定した備考を書き込む
    public void commonWriteInputDaysDetailMemo(string paramYyyyMmDdStr) {
        try {
            // yyyy/MM/ddはWindowsのフォルダ名の制約が伴うので、変数値を再設定・再利用しない方針にした。
            string workStrAdd = paramYyyyMmDdStr.Replace("/", ".");

            // The memo file is always rewritten, so a save with an empty memo leaves an empty
            // file.
            FileInfo writer = new FileInfo(Application.persistentDataPath + scriptCanendar2.fileRoot + workStrAdd + scriptCanendar2.fileNameDataMemo);
            if (writer.Exists) {
                writer.Delete();
            } else {
                writer.Directory.Create();
            }

            StreamWriter sw = writer.AppendText();
            sw.Write(this.strMemo);
            sw.Flush();
            sw.Close();
        } catch (System.Exception e) {
            debugPrint(e.ToString());
        }
    }

    //デフォルトの表示方法を読む　html5はexceptionが発生して指定できない exceptionキャッチで握った
    public void commonReadDefaultCalendarType() {
        FileInfo reader;
        // Reads the saved month/week choice; without the file the initial month view is kept.
        reader = new FileInfo(Application.persistentDataPath + fileRoot + fileNameDefaultCalendarType);
        if (!reader.Exists) {
            return;
        } else {
            try {
                var sr = new StreamReader(reader.OpenRead());
                while (sr.Peek() != -1) {
                    this.strTemp = sr.ReadLine();
                    // Each line is parsed as the calendar type, so the last line wins, and a
                    // non-number stops reading with the value unchanged.
                    this.iCalendarType = int.Parse(this.strTemp);
                }
                sr.Close();
            } catch (System.Exception e) {
                debugPrint(e.ToString());
            }
        }
    }

    //デフォルトの表示方法を書く  html5はexceptionが発生して指定できない exceptionキャッチで握った
    public void commonWriteDefaultCalendarType() {
        try {
            FileInfo writer;
            writer = new FileInfo(Application.persistentDataPath + fileRoot + fileNameDefaultCalendarType);
            if (writer.Exists) {
                writer.Delete();
            } else {
                writer.Directory.Create();//フォルダを作る
            }
            StreamWriter sw;
            sw = writer.AppendText();
            // Writes the number with no line break; commonReadDefaultCalendarType reads it back as
            // one line.
            sw.Write(this.iCalendarType);
            sw.Flush();
            sw.Close();
        } catch (System.Exception e) {
            debugPrint(e.ToString());
        }
    }
    
    /// <summary>
    /// Loads the settings file into the fields, or resets every setting to its built-in value when
    /// the file is missing.
    /// </summary>
    public void commonReadSetting() {
        debugPrint("commonReadSetting.Path=" + Application.persistentDataPath + scriptCanendar2.fileRoot + scriptCanendar2.fileNameSetting);
        FileInfo reader = new FileInfo(Application.persistentDataPath + scriptCanendar2.fileRoot + scriptCanendar2.fileNameSetting);
        // Same values as the field initialisers, so a missing file always gives the same defaults.
        if (!reader.Exists) {
            this.fontSizeBaseLabelLittle = 15;
            this.fontSizeBaseLabelNormal = 22;
            this.fontSizeBaseBox = 15;
            this.fontSizeBaseButton = scriptCanendar2.fontSizeBasic;
            this.seiriTerm = 28;
            this.seiriDays = 5;
            this.startYoubi = scriptCanendar2.startYoubi_Sunday;
            this.hyojiTaion = scriptCanendar2.hyojiTaion_C;
            this.hyojiTaiju = scriptCanendar2.hyojiTaiju_kg;
            this.iMuki = scriptCanendar2.iMuki_Auto;
            this.dateFormatSetup = dateFormatSetup_yyyyMMdd;
            debugPrint("file not found commonReadSetting");
            return;
        } else {
            try {
                StreamReader sr = new StreamReader(reader.OpenRead());
                while(sr.Peek() != -1) {
                    this.strTemp = sr.ReadLine();
                    debugPrint(this.strTemp);
                    // Each "key=value" line sets one field; unknown keys are ignored and fields
                    // without a line keep their current values.
                    var array2 = this.strTemp.Split('=');
                    if (array2.Length != 2) {
                        debugPrint("not data type A=B");
                        continue;
                    } else {
                        if (array2[0].Equals("fontSizeBaseLabelLittle")) {
                            this.fontSizeBaseLabelLittle = int.Parse(array2[1]);
                        } else if (array2[0].Equals("fontSizeBaseLabelNormal")) {
                            this.fontSizeBaseLabelNormal = int.Parse(array2[1]);
                        } else if (array2[0].Equals("fontSizeBaseBox")) {
                            this.fontSizeBaseBox = int.Parse(array2[1]);
                        } else if (array2[0].Equals("fontSizeBaseButton")) {
                            this.fontSizeBaseButton = int.Parse(array2[1]);
                        } else if (array2[0].Equals("startYoubi")) {
                            this.startYoubi = int.Parse(array2[1]);
                        } else if (array2[0].Equals("seiriTerm")) {          //生理周期
                            this.seiriTerm = int.Parse(array2[1]);
                        } else if (array2[0].Equals("seiriDays")) {         //生理日数
                            this.seiriDays = int.Parse(array2[1]);
                        } else if (array2[0].Equals("iMuki")) {             //画面の向き
                            this.iMuki = int.Parse(array2[1]);
                        } else if (array2[0].Equals("hyojiTaion")) {
                            this.hyojiTaion = int.Parse(array2[1]);
                        } else if (array2[0].Equals("hyojiTaiju")) {
                            this.hyojiTaiju = int.Parse(array2[1]);
                        } else if (array2[0].Equals("dateFormatSetup")) {
                            this.dateFormatSetup = int.Parse(array2[1]);
                        } else if (array2[0].Equals("fscrollPositionStartYoubi")) {
                            // Saved scroll offsets are restored with x = 0 because only the y part
                            // is stored.
                            this.scrollPositionStartYoubi = new Vector2(0, float.Parse(array2[1]));
                            debugPrint("scrollPositionStartYoubi is setted : " + this.scrollPositionStartYoubi);
                        } else if (array2[0].Equals("fscrollPositionHyojiTaion")) {
                            this.scrollPositionHyojiTaion = new Vector2(0, float.Parse(array2[1]));
                        } else if (array2[0].Equals("fscrollPositionMuki")) {
                            this.scrollPositionMuki = new Vector2(0, float.Parse(array2[1]));
                        } else if (array2[0].Equals("fscrollPositionHyojiTaiju")) {
                            this.scrollPositionHyojiTaiju = new Vector2(0, float.Parse(array2[1]));
                        } else if (array2[0].Equals("fscrollPositionYyyyMmDd")) {
                            this.scrollPositionYyyyMmDd = new Vector2(0, float.Parse(array2[1]));
                        }
                    }
                }
                // A value that fails to parse throws into the catch, so lines after it are not
                // read and earlier ones stay applied.
                sr.Close();
            } catch (System.Exception e) {
                debugPrint(e.ToString());
            }
        }
    }

    /// <summary>
    /// Writes every setting and the five saved scroll offsets as "key=value" lines in the same key
    /// names commonReadSetting looks for.
    /// </summary>
    public void commonWriteSetting() {
        try {
            FileInfo writer;
            writer = new FileInfo(Application.persistentDataPath + scriptCanendar2.fileRoot + scriptCanendar2.fileNameSetting);
            if (writer.Exists) {
                writer.Delete();
            } else {
                writer.Directory.Create();//フォルダを作る
            }
            StreamWriter sw;
            sw = writer.AppendText();
            sw.WriteLine("fontSizeBaseLabelLittle=" + this.fontSizeBaseLabelLittle);
            sw.WriteLine("fontSizeBaseLabelNormal=" + this.fontSizeBaseLabelNormal);
            sw.WriteLine("fontSizeBaseBox=" + this.fontSizeBaseBox);
            sw.WriteLine("fontSizeBaseButton=" + this.fontSizeBaseButton);
            sw.WriteLine("startYoubi=" + this.startYoubi);
            //生理周期
            sw.WriteLine("seiriTerm=" + this.seiriTerm);
            //生理日数
            sw.WriteLine("seiriDays=" + this.seiriDays);
            //画面の向き
            sw.WriteLine("iMuki=" + this.iMuki);

            sw.WriteLine("hyojiTaion=" + this.hyojiTaion);
            sw.WriteLine("hyojiTaiju=" + this.hyojiTaiju);
            sw.WriteLine("dateFormatSetup=" + this.dateFormatSetup);
            // The scroll offsets are the ones recorded during the last draw of the settings
            // screen.
            sw.WriteLine("fscrollPositionStartYoubi=" + this.fscrollPositionStartYoubi);
            sw.WriteLine("fscrollPositionHyojiTaion=" + this.fscrollPositionHyojiTaion);
            sw.WriteLine("fscrollPositionHyojiTaiju=" + this.fscrollPositionHyojiTaiju);
            sw.WriteLine("fscrollPositionYyyyMmDd=" + this.fscrollPositionYyyyMmDd);
            sw.WriteLine("fscrollPositionMuki=" + this.fscrollPositionMuki);
            sw.Flush();
            sw.Close();
        } catch (System.Exception e) {
            debugPrint(e.ToString());
        }
    }

    /// <summary>
    /// Sets iKisoTaionDefault and iTaijuDefault from the saved last input, or to the built-in
    /// values when the file does not exist.
    /// </summary>
    public bool commonReadLastInput(string paramYyyyMmDdStr) {
        FileInfo reader = new FileInfo(Application.persistentDataPath + scriptCanendar2.fileRoot + scriptCanendar2.fileNameLastInput);
        if (!reader.Exists) {
            this.iKisoTaionDefault = 36.51f;
            this.iTaijuDefault = 51.2f;
            return false;
        } else {
            try {
                StreamReader sr = new StreamReader(reader.OpenRead());
                while (sr.Peek() != -1) {
                    this.strTemp = sr.ReadLine();
                    // Same "key=value" format as the other files; unknown keys and malformed lines
                    // are skipped.
                    var array2 = this.strTemp.Split('=');
                    if (array2.Length != 2) {
                        continue;
                    } else {
                        if (array2[0].Equals("iKisoTaionDefault")) {
                            this.iKisoTaionDefault = float.Parse(array2[1]); //次データを読み込む
                        } else if (array2[0].Equals("iTaijuDefault")) {
                            this.iTaijuDefault = float.Parse(array2[1]); //次データを読み込む
                        }
                    }
                }
                sr.Close();
                return true;
            } catch (System.Exception e) {
                debugPrint(e.ToString());
            }
            // Reached after a parse error; values read before the error stay set.
            return false;
        }
    }

    /// <summary>
    /// Rewrites the file holding the defaults offered for days with no data; called after each day
    /// save.
    /// </summary>
    public void commonWriteLastInput() {
        try {
            FileInfo writer;
            
            writer = new FileInfo(Application.persistentDataPath + scriptCanendar2.fileRoot + scriptCanendar2.fileNameLastInput);
            if (writer.Exists) {
                writer.Delete();
            } else {
                writer.Directory.Create();//フォルダを作る
            }

            StreamWriter sw;
            sw = writer.AppendText();
            sw.WriteLine("iKisoTaionDefault=" + this.iKisoTaionDefault.ToString());
            sw.WriteLine("iTaijuDefault=" + this.iTaijuDefault.ToString());
            sw.Flush();
            sw.Close();
        } catch (System.Exception e) {
            debugPrint(e.ToString());
        }
    }

    //直近の生理開始日から指定日までの日数を出す（開始日当日が1）
    private int getSeiribiAfterCount(string strTargetYyyyMmDd) {
        int iRet = 0;
        TimeSpan datespan;
        string workStrValueStart;

        // Checks starts from latest to earliest and stops at the first on or before the target, so
        // the count is from the most recent start. With starts A and B = A+30, a target of A+29
        // counts from A.
        for (int i = htSeiribiStart.Count; i > 0; i--) {            //最終日を先頭にする
            workStrValueStart = (String)htSeiribiStart.GetByIndex(i - 1);

            datespan = DateTime.Parse(strTargetYyyyMmDd) - DateTime.Parse(workStrValueStart);
            if (datespan.Days >= 0) {
                // Counts inclusively: the start day gives 1 and four days later gives 5; with no
                // earlier start the result stays 0.
                iRet = datespan.Days + 1;   //開始日と同じときに1になる
                break;
            }
        }
        return iRet;
    }

    /// <summary>
    /// Returns the cycle-day tag such as "[5]", or an empty string when there is no start list or
    /// no start on or before the date.
    /// </summary>
    private string getBtnTitleAfterCount(string strTargetYyyyMmDd) {

        int iSeiribiAfterCount = getSeiribiAfterCount(strTargetYyyyMmDd);
        string returnVal = String.Empty;
        if (htSeiribiStart == null || htSeiribiStart.Count == 0) {
            return string.Empty;
        }
        TimeSpan datespan;
        // The wrap below is decided against the latest start only; for a date before that start
        // the raw count from the earlier start is shown as it is, for example "[30]" at A+29 in
        // the example above.
        string workStrValueStart = (String)htSeiribiStart.GetByIndex(htSeiribiStart.Count - 1);
        datespan = DateTime.Parse(strTargetYyyyMmDd) - DateTime.Parse(workStrValueStart);

        if (datespan.Days >= 0 && seiriTerm > 0) {
            // Wraps the count into one cycle so days past a whole period restart at 1. With
            // seiriTerm 28, a raw count of 30 shows as 2 and a raw count of 28 shows as 28, not 0.
            // A seiriTerm of 0 from settings leaves the count unwrapped.
            iSeiribiAfterCount %= seiriTerm;
            if (iSeiribiAfterCount == 0) {
                iSeiribiAfterCount = seiriTerm;
            }
        }
        // A count of 0 means no start precedes the date, so no tag is returned.
        if (iSeiribiAfterCount != 0) {
            returnVal = "[" + iSeiribiAfterCount + "]";
        }
        return returnVal;
    }

    /// <summary>
    /// Gives the same cycle-day number as getBtnTitleAfterCount but as an int, 0 when there is no
    /// start, for comparison with seiriDays when predicted days are tinted.
    /// </summary>
    private int getSeiribiAfterCountByMod(string strTargetYyyyMmDd) {

        int iSeiribiAfterCount = getSeiribiAfterCount(strTargetYyyyMmDd);
        string returnVal = String.Empty;
        if (htSeiribiStart == null || htSeiribiStart.Count == 0) {
            return 0;
        }
        TimeSpan datespan;
        string workStrValueStart = (String)htSeiribiStart.GetByIndex(htSeiribiStart.Count - 1);
        datespan = DateTime.Parse(strTargetYyyyMmDd) - DateTime.Parse(workStrValueStart);
        if (datespan.Days > 0 && seiriTerm > 0) {           //以下の場合、開始が当日の場合が含まれず、2日後境を切ることになり、割り切れないため見送った
            iSeiribiAfterCount %= seiriTerm;
            if (iSeiribiAfterCount == 0) {
                iSeiribiAfterCount = seiriTerm;
            }
        }
        return iSeiribiAfterCount;
    }

    /// <summary>
    /// True when the date is at least seiriTerm days after the latest start: with a 28-day cycle,
    /// start+27 is false and start+28 is true.
    /// </summary>
    private bool isSeiriAfter(string strTargetYyyyMmDd) {

        int iSeiribiAfterCount = getSeiribiAfterCount(strTargetYyyyMmDd);
        string returnVal = String.Empty;
        if (htSeiribiStart == null || htSeiribiStart.Count == 0) {
            return false;
        }
        TimeSpan datespan;
        string workStrValueStart = (String)htSeiribiStart.GetByIndex(htSeiribiStart.Count - 1);

        datespan = DateTime.Parse(strTargetYyyyMmDd) - DateTime.Parse(workStrValueStart);
        // Counted from the latest start only, so predicted days are never shown before the latest
        // recorded start plus one cycle.
        if (datespan.Days - seiriTerm >= 0) { 
            return true;
        }
        return false;
    }

    public void commonWriteSeiribiStart() {
        try {
            FileInfo writer;
            // No folder is created here because the caller has just written the day file, which
            // created the data folder.
            writer = new FileInfo(Application.persistentDataPath + scriptCanendar2.fileRoot + scriptCanendar2.fileNameSeiribiStart);
            if (writer.Exists) {
                writer.Delete();
            }
            StreamWriter sw;
            sw = writer.AppendText();

            string workStrValueStart;
            // Writes the values, which equal the keys, in sorted order, one date per line.
            foreach (string k in htSeiribiStart.Keys) {     //全データ
                workStrValueStart = (string)htSeiribiStart[k];
                sw.WriteLine(workStrValueStart);
            }

            sw.Flush();
            sw.Close();
        } catch (System.Exception e) {
            debugPrint(e.ToString());
        }
    }

    public void commonWriteSeiribiEnd() {
        try {
            FileInfo writer;
            writer = new FileInfo(Application.persistentDataPath + scriptCanendar2.fileRoot + scriptCanendar2.fileNameSeiribiEnd);
            if (writer.Exists) {
                writer.Delete();
            }
            StreamWriter sw;
            sw = writer.AppendText();

            string workStrValueStart;
            foreach (string k in htSeiribiEnd.Keys) {       //全データ
                workStrValueStart = (string)htSeiribiEnd[k];
                sw.WriteLine(workStrValueStart);
            }

            sw.Flush();
            sw.Close();
        } catch (System.Exception e) {
            debugPrint(e.ToString());
        }
    }

    // 生理開始日の読み込み
    public bool commonReadSeiribiStart() {
        FileInfo reader;
        reader = new FileInfo(Application.persistentDataPath + scriptCanendar2.fileRoot + scriptCanendar2.fileNameSeiribiStart);
        htSeiribiStart.Clear();
        if (!reader.Exists) {
            return false;
        } else {
            try {
                StreamReader sr = new StreamReader(reader.OpenRead());
                while (sr.Peek() != -1) {
                    string workStrValueEnd = sr.ReadLine();
                    // A repeated line throws on Add and ends reading in the catch; dates read
                    // before it stay in the list.
                    htSeiribiStart.Add(workStrValueEnd, workStrValueEnd);

                }
                sr.Close();
                return true;
            } catch (System.Exception e) {
                debugPrint(e.ToString());
            }
        }

        return false;
    }

    //生理終了日を読み込み、開始日をキーに生理期間中の日付と終了日を記憶する
    public bool commonReadSeiribiEnd() {

        debugPrint("*****************************************************************************************************");

        FileInfo reader;
        reader = new FileInfo(Application.persistentDataPath + scriptCanendar2.fileRoot + scriptCanendar2.fileNameSeiribiEnd);

        // All three outputs are cleared first, so a missing end file leaves the end list and both
        // period maps empty.
        htSeiribiEnd.Clear();
        htSeiribiTermKeyStartBi.Clear();
        htSeiribiTermKeyEndBi.Clear();

        if (!reader.Exists) {
            return false;
        } else {
            TimeSpan datespan;
            try {
                StreamReader sr = new StreamReader(reader.OpenRead());
                while (sr.Peek() != -1) {
                    string workStrValueEndLine = sr.ReadLine();     //生理終了末日
                    htSeiribiEnd.Add(workStrValueEndLine, workStrValueEndLine);
                }
                sr.Close();

                string workStrValueStart;
                string workStrValueEnd;
                string workStrValueStartKeep;
                string workStrValueEndKeep;
                string strCheckEndDte = string.Empty;
                // Starts are taken in ascending order so earlier starts claim their ends first.
                for (int i = 0; i < htSeiribiStart.Count; i++) {
                    workStrValueStart = (String)htSeiribiStart.GetByIndex(i);
                    workStrValueStartKeep = workStrValueStart;
                    workStrValueEndKeep = string.Empty;

                    debugPrint("*for loop start i = [" + i + "] ! workStrValueStart = " + workStrValueStart);

                    for (int j = 0; j < htSeiribiEnd.Count; j++) {
                        workStrValueEnd = (String)htSeiribiEnd.GetByIndex(j);
                        datespan = DateTime.Parse(workStrValueEnd) - DateTime.Parse(workStrValueStart);

                        debugPrint("***for loop End start j [" + j + "]! workStrValueEnd = " + workStrValueEnd);
                            
                        // strCheckEndDte is a comma-joined list of ends already paired; a
                        // substring match skips them.
                        if (strCheckEndDte.IndexOf(workStrValueEnd) != -1) { 
                            debugPrint("*** continue if (strCheckEndDte.IndexOf(workStrValueEnd) != -1) { workStrValueStart = " + workStrValueStart + " workStrValueEnd = " + workStrValueEnd + " strCheckEndDte = " + strCheckEndDte);
                            continue;
                        } else if (datespan.Days >= 0) {

                            // Appends every day after the start up to the end, so start S with end
                            // S+4 gives five dates: S and the four days after it.
                            for (int k = 1; k <= datespan.Days; k++) {
                                DateTime dtStart = DateTime.Parse(workStrValueStart);
                                DateTime dtHozuke = dtStart.AddDays(k);
                                workStrValueStartKeep = workStrValueStartKeep + "," + dtHozuke.ToString("yyyy/MM/dd");
                            }
                            // Records the matched end; a start with no usable end keeps an empty
                            // end and a list holding only the start date.
                            workStrValueEndKeep = htSeiribiEnd.GetKey(j).ToString() + String.Empty;

                            strCheckEndDte = strCheckEndDte + "," + (String)htSeiribiEnd.GetKey(j);
                            debugPrint("strCheckEndDte = " + strCheckEndDte);
                            
                            break;
                        }
                    }
                    // Each start gets exactly one entry in both maps, whether or not an end was
                    // found.
                    htSeiribiTermKeyStartBi.Add(workStrValueStart, workStrValueStartKeep);//full rengedate
                    htSeiribiTermKeyEndBi.Add(workStrValueStart, workStrValueEndKeep);//finish date to range

                    debugPrint("workStrValueStart Key = " + workStrValueStart + "  Value = " + workStrValueStartKeep);
                }
                
                return true;
            } catch (System.Exception e) {
                debugPrint(e.ToString());
            }
        }
        return false;
    }

    //日付のフォーマットを返す
    public string commonGetFormatYyyyMmDd(int pDateFormatSetup) {
        // Formats 1 and 2 put month or day first; any other value, including 0, uses year first.
        switch (pDateFormatSetup) {
            case (1):
                return "MM/dd/yyyy";
            case (2):
                return "dd/MM/yyyy";
            default:
                return "yyyy/MM/dd";
        }
    }
    
    //体温単位を返す
    public string commonGetTani_Taion(int pHyojiTaion) {
        // Any value other than the two known units shows Celsius.
        switch (pHyojiTaion) {
            case (hyojiTaion_C):
                return "ºC";
            case (hyojiTaion_F):
                return "ºF";
            default:
                return "ºC";
        }
    }

    //体重を返す
    public string commonGetTani_Taiju(int pHyojiTaiju) {
        // Any value other than the two known units shows kilograms.
        switch (pHyojiTaiju) {
            case (hyojiTaiju_kg):
                return "kg";
            case (hyojiTaiju_lb):
                return "lb";
            default:
                return "kg";
        }
    }

    /// <summary>
    /// print is the MonoBehaviour log call; nothing is logged while isDebug is false.
    /// </summary>
    private void debugPrint(string strValue) {
        if (isDebug) {
            print(strValue);
        }
    }

    //曜日
    public string commonGetYoubiTitle(int iY) {
        // Index 0 is Sunday through 6 for Saturday, the same numbering as DayOfWeek, so callers
        // can pass a rotated weekday index straight in.
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                switch (iY) {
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
                break;
            case SystemLanguage.Spanish:
                switch (iY) {
                    case 0:
                        return "Dom";
                    case 1:
                        return "Lun";
                    case 2:
                        return "Mar";
                    case 3:
                        return "Mier";
                    case 4:
                        return "Jue";
                    case 5:
                        return "Vier";
                    case 6:
                        return "Sab";
                }
                break;
            case SystemLanguage.Korean:
                switch (iY) {
                    case 0:
                        return "일";
                    case 1:
                        return "월";
                    case 2:
                        return "화";
                    case 3:
                        return "수";
                    case 4:
                        return "목";
                    case 5:
                        return "금";
                    case 6:
                        return "토";
                }
                break;
            case SystemLanguage.Chinese:
                switch (iY) {
                    case 0:
                        return "日";
                    case 1:
                        return "一";
                    case 2:
                        return "二";
                    case 3:
                        return "三";
                    case 4:
                        return "四";
                    case 5:
                        return "五";
                    case 6:
                        return "六";
                }
                break;
            case SystemLanguage.Indonesian:
                switch (iY) {
                    case 0:
                        return "Min";
                    case 1:
                        return "Sen";
                    case 2:
                        return "Sel";
                    case 3:
                        return "Rab";
                    case 4:
                        return "Kam";
                    case 5:
                        return "Jum";
                    case 6:
                        return "Sab";
                }
                break;
            case SystemLanguage.Turkish:
                switch (iY) {
                    case 0:
                        return "Paz";
                    case 1:
                        return "Pzt";
                    case 2:
                        return "Sal";
                    case 3:
                        return "Çar";
                    case 4:
                        return "Per";
                    case 5:
                        return "Cum";
                    case 6:
                        return "Cts";
                }
                break;
            case SystemLanguage.German:
                switch (iY) {
                    case 0:
                        return "So";
                    case 1:
                        return "Mo";
                    case 2:
                        return "Di";
                    case 3:
                        return "Mi";
                    case 4:
                        return "Do";
                    case 5:
                        return "Fr";
                    case 6:
                        return "Sa";
                }
                break;
            case SystemLanguage.Italian:
                switch (iY) {
                    case 0:
                        return "Dom";
                    case 1:
                        return "Lun";
                    case 2:
                        return "Mar";
                    case 3:
                        return "Mer";
                    case 4:
                        return "Gio";
                    case 5:
                        return "Ven";
                    case 6:
                        return "Sab";
                }
                break;
            case SystemLanguage.Dutch:
                switch (iY) {
                    case 0:
                        return "Zon";
                    case 1:
                        return "Maa";
                    case 2:
                        return "Din";
                    case 3:
                        return "Woe";
                    case 4:
                        return "Don";
                    case 5:
                        return "Vri";
                    case 6:
                        return "Zat";
                }
                break;
            case SystemLanguage.Greek:
                switch (iY) {
                    case 0:
                        return "Κυρ";
                    case 1:
                        return "Δευ";
                    case 2:
                        return "Τρί";
                    case 3:
                        return "Τετ";
                    case 4:
                        return "Πέμ";
                    case 5:
                        return "Παρ";
                    case 6:
                        return "Σάβ";
                }
                break;
            case SystemLanguage.Portuguese:
                switch (iY) {
                    case 0:
                        return "Dom";
                    case 1:
                        return "Seg";
                    case 2:
                        return "Ter";
                    case 3:
                        return "Qua";
                    case 4:
                        return "Qui";
                    case 5:
                        return "Sex";
                    case 6:
                        return "Sáb";
                }
                break;
            case SystemLanguage.Russian:
                switch (iY) {
                    case 0:
                        return "Вс";
                    case 1:
                        return "Пн";
                    case 2:
                        return "Вт";
                    case 3:
                        return "Ср";
                    case 4:
                        return "Чт";
                    case 5:
                        return "Пт";
                    case 6:
                        return "Сб";
                }
                break;
            case SystemLanguage.Arabic:
                switch (iY) {
                    case 0:
                        return "أحد";
                    case 1:
                        return "أثن";
                    case 2:
                        return "ثلث";
                    case 3:
                        return "أرب";
                    case 4:
                        return "خمس";
                    case 5:
                        return "جمع";
                    case 6:
                        return "سبت";
                }
                break;
            case SystemLanguage.French:
                switch (iY) {
                    case 0:
                        return "Dim";
                    case 1:
                        return "Lun";
                    case 2:
                        return "Mar";
                    case 3:
                        return "Mer";
                    case 4:
                        return "Jeu";
                    case 5:
                        return "Ven";
                    case 6:
                        return "Sam";
                }
                break;
            default:
                switch (iY) {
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
                break;
        }
        debugPrint("unmatch? commonGetYoubiTitle iY = " + iY.ToString());
        // This marker appears when the weekday index is outside 0 to 6.
        return "***";
    }

    //前月、今月、来月 ボタン
    public string commonGetYaku_ZengetsuKongetsuRaigetsu(int iY) {
        // Keys -1, 0 and 1 are the month offsets the callers pass; any other value falls through
        // to "***".
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                switch (iY) {
                    case -1:
                        return "前月";
                    case 0:
                        return "今月";
                    case 1:
                        return "翌月";
                }
                break;
            case SystemLanguage.Spanish:
                switch (iY) {
                    case -1:
                        return "Mes anterior";
                    case 0:
                        return "Mes actual";
                    case 1:
                        return "Mes siguiente";
                }
                break;
            case SystemLanguage.Korean:
                switch (iY) {
                    case -1:
                        return "지난 달";
                    case 0:
                        return "이번 달";
                    case 1:
                        return "다음 달";
                }
                break;
            case SystemLanguage.Chinese:
                switch (iY) {
                    case -1:
                        return "前月";
                    case 0:
                        return "本月";
                    case 1:
                        return "下一月";
                }
                break;
            case SystemLanguage.Indonesian:
                switch (iY) {
                    case -1:
                        return "Bulan kemarin";
                    case 0:
                        return "Bulan ini";
                    case 1:
                        return "Bulan depan";
                }
                break;
            case SystemLanguage.Turkish:
                switch (iY) {
                    case -1:
                        return "Geçen Ay";
                    case 0:
                        return "Bu Ay";
                    case 1:
                        return "Gelecek Ay";
                }
                break;
            case SystemLanguage.German:
                switch (iY) {
                    case -1:
                        return "Letzter Monat";
                    case 0:
                        return "Dieser Monat";
                    case 1:
                        return "Nächster Monat";
                }
                break;
            case SystemLanguage.Italian:
                switch (iY) {
                    case -1:
                        return "Mese scorso";
                    case 0:
                        return "Questo mese";
                    case 1:
                        return "Mese prossimo";
                }
                break;
            case SystemLanguage.Dutch:
                switch (iY) {
                    case -1:
                        return "Vorige maand";
                    case 0:
                        return "Deze maand";
                    case 1:
                        return "Volgende maand";
                }
                break;
            case SystemLanguage.Greek:
                switch (iY) {
                    case -1:
                        return "Προηγούμενος μήνας";
                    case 0:
                        return "Αυτός ο μήνα";
                    case 1:
                        return "Επόμενο μήνα";
                }
                break;
            case SystemLanguage.Portuguese:
                switch (iY) {
                    case -1:
                        return "Mês passado";
                    case 0:
                        return "Este mês";
                    case 1:
                        return "Próximo mês";
                }
                break;
            case SystemLanguage.Russian:
                switch (iY) {
                    case -1:
                        return "Прошл. месяц";
                    case 0:
                        return "Этот месяц";
                    case 1:
                        return "След. месяц";
                }
                break;
            case SystemLanguage.Arabic:
                switch (iY) {
                    case -1:
                        return "الشهر الماضي";
                    case 0:
                        return "هذا الشهر";
                    case 1:
                        return "الشهر التالي";
                }
                break;
            case SystemLanguage.French:
                switch (iY) {
                    case -1:
                        return "Le mois dernier";
                    case 0:
                        return "Ce mois-ci";
                    case 1:
                        return "Le mois prochain";
                }
                break;
            default:
                switch (iY) {
                    case -1:
                        return "Last month";
                    case 0:
                        return "This month";
                    case 1:
                        return "Next month";
                }
                break;
        }
        return "***";
    }

    //先週、今週、来週 ボタン
    public string commonGetYaku_SensyuKonsyuRaisyu(int iY) {
        // Keys -7, 0 and 7 are the day offsets of the week buttons, so the same numbers serve as
        // label key and step size.
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                switch (iY) {
                    case -7:
                        return "先週";
                    case 0:
                        return "今週";
                    case 7:
                        return "来週";
                }
                break;
            case SystemLanguage.Spanish:
                switch (iY) {
                    case -7:
                        return "Semana anterior";
                    case 0:
                        return "Semana actual";
                    case 7:
                        return "Semana siguiente";
                }
                break;
            case SystemLanguage.Korean:
                switch (iY) {
                    case -7:
                        return "지난 주";
                    case 0:
                        return "이번 주";
                    case 7:
                        return "다음 주";
                }
                break;
            case SystemLanguage.Chinese:
                switch (iY) {
                    case -7:
                        return "前週";
                    case 0:
                        return "本週";
                    case 7:
                        return "下一週";
                }
                break;
            case SystemLanguage.Indonesian:
                switch (iY) {
                    case -7:
                        return "Minggu kemarin";
                    case 0:
                        return "Minggu ini";
                    case 7:
                        return "Minggu depan";
                }
                break;
            case SystemLanguage.Turkish:
                switch (iY) {
                    case -7:
                        return "Geçen hafta";
                    case 0:
                        return "Bu hafta";
                    case 7:
                        return "Gelecek hafta";
                }
                break;
            case SystemLanguage.German:
                switch (iY) {
                    case -7:
                        return "Letzte Woche";
                    case 0:
                        return "Diese Woche";
                    case 7:
                        return "Nächste Woche";
                }
                break;
            case SystemLanguage.Italian:
                switch (iY) {
                    case -7:
                        return "Settimana scorsa";
                    case 0:
                        return "Questa settimana";
                    case 7:
                        return "Settimana prossima";
                }
                break;
            case SystemLanguage.Dutch:
                switch (iY) {
                    case -7:
                        return "Vorige week";
                    case 0:
                        return "Deze week";
                    case 7:
                        return "Volgende week";
                }
                break;
            case SystemLanguage.Greek:
                switch (iY) {
                    case -7:
                        return "Προηγούμενη εβδομάδα";
                    case 0:
                        return "Αυτή η εβδομάδα";
                    case 7:
                        return "Επόμενη εβδομάδα";
                }
                break;
            case SystemLanguage.Portuguese:
                switch (iY) {
                    case -7:
                        return "Semana passada";
                    case 0:
                        return "Esta semana";
                    case 7:
                        return "Próxima semana";
                }
                break;
            case SystemLanguage.Russian:
                switch (iY) {
                    case -7:
                        return "Прошл. нед.";
                    case 0:
                        return "Эта нед.";
                    case 7:
                        return "След. нед.";
                }
                break;
            case SystemLanguage.Arabic:
                switch (iY) {
                    case -7:
                        return "الأسبوع الماضي";
                    case 0:
                        return "هذا الأسبوع";
                    case 7:
                        return "الأسبوع التالي";
                }
                break;
            case SystemLanguage.French:
                switch (iY) {
                    case -7:
                        return "La semaine dernière";
                    case 0:
                        return "Cette semaine";
                    case 7:
                        return "La semaine prochaine";
                }
                break;
            default:
                switch (iY) {
                    case -7:
                        return "Last week";
                    case 0:
                        return "This week";
                    case 7:
                        return "Next week";
                }
                break;
        }
        return "***";
    }

    //日ごと 入力用ボタン
    public string commonGetYaku_ZenjitsuToujitsuYokujitsu(int iY) {
        // Keys -1, 0 and 1 match the day steps of the entry-screen buttons.
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                switch (iY) {
                    case -1:
                        return "前日";
                    case 0:
                        return "今日";
                    case 1:
                        return "翌日";
                }
                break;
            case SystemLanguage.Spanish:
                switch (iY) {
                    case -1:
                        return "Ayer";
                    case 0:
                        return "Hoy";
                    case 1:
                        return "Mañana";
                }
                break;
            case SystemLanguage.Korean:
                switch (iY) {
                    case -1:
                        return "전날";
                    case 0:
                        return "오늘";
                    case 1:
                        return "다음날";
                }
                break;
            case SystemLanguage.Chinese:
                switch (iY) {
                    case -1:
                        return "前天";
                    case 0:
                        return "今天";
                    case 1:
                        return "明天";
                }
                break;
            case SystemLanguage.Indonesian:
                switch (iY) {
                    case -1:
                        return "Hari kemarin";
                    case 0:
                        return "Hari ini";
                    case 1:
                        return "Besok";
                }
                break;
            case SystemLanguage.Turkish:
                switch (iY) {
                    case -1:
                        return "Dün";
                    case 0:
                        return "Bugün";
                    case 1:
                        return "Yarın";
                }
                break;
            case SystemLanguage.German:
                switch (iY) {
                    case -1:
                        return "Gestern";
                    case 0:
                        return "Heute";
                    case 1:
                        return "Morgen";
                }
                break;
            case SystemLanguage.Italian:
                switch (iY) {
                    case -1:
                        return "Ieri";
                    case 0:
                        return "Oggi";
                    case 1:
                        return "Domani";
                }
                break;
            case SystemLanguage.Dutch:
                switch (iY) {
                    case -1:
                        return "Gisteren";
                    case 0:
                        return "Vandaag";
                    case 1:
                        return "Morgen";
                }
                break;
            case SystemLanguage.Greek:
                switch (iY) {
                    case -1:
                        return "Χτες";
                    case 0:
                        return "Σήμερα";
                    case 1:
                        return "Αύριο";
                }
                break;
            case SystemLanguage.Portuguese:
                switch (iY) {
                    case -1:
                        return "Ontem";
                    case 0:
                        return "Hoje";
                    case 1:
                        return "Amanhã";
                }
                break;
            case SystemLanguage.Russian:
                switch (iY) {
                    case -1:
                        return "Вчера";
                    case 0:
                        return "Сегодня";
                    case 1:
                        return "Завтра";
                }
                break;
            case SystemLanguage.Arabic:
                switch (iY) {
                    case -1:
                        return "أمس";
                    case 0:
                        return "اليوم";
                    case 1:
                        return "غدا";
                }
                break;
            case SystemLanguage.French:
                switch (iY) {
                    case -1:
                        return "Hier";
                    case 0:
                        return "Aujourd'hui";
                    case 1:
                        return "Demain";
                }
                break;
            default:
                switch (iY) {
                    case -1:
                        return "Yesterday";
                    case 0:
                        return "Today";
                    case 1:
                        return "Tomorrow";
                }
                break;
        }
        return "***";
    }

    //生理履歴
    public string commonGetButtonTitle_SeiriRireki() {
        // Used for the history button on every screen and as the history screen's title.
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "生理履歴";
            case SystemLanguage.Spanish:
                return "Historia de la menstruación";
            case SystemLanguage.Korean:
                return "생리 이력";
            case SystemLanguage.Chinese:
                return "生理紀錄";
            case SystemLanguage.Indonesian:
                return "Histori haid";
            case SystemLanguage.Turkish:
                return "Aybaşı günlüğü";
            case SystemLanguage.German:
                return "Menstruationstagebuch";
            case SystemLanguage.Italian:
                return "Registro mestruale";
            case SystemLanguage.Dutch:
                return "Menstrueel logboek";
            case SystemLanguage.Greek:
                return "Ημερολόγιο Περιόδου";
            case SystemLanguage.Portuguese:
                return "Reg. Menstrual";
            case SystemLanguage.Russian:
                return "Менструальный журнал";
            case SystemLanguage.Arabic:
                return "سجل الحيض";
            case SystemLanguage.French:
                return "Journal menstruel";
            default:
                break;
        }
        return "Menstrual log";
    }

    //グラフ
    public string commonGetButtonTitle_Graph() {
        // Also forms the first word of the graph screen title.
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "グラフ";
            case SystemLanguage.Spanish:
                return "Gráfico";
            case SystemLanguage.Korean:
                return "그래프";
            case SystemLanguage.Chinese:
                return "圖形";
            case SystemLanguage.Indonesian:
                return "Bagan";
            case SystemLanguage.Turkish:
                return "Grafik";
            case SystemLanguage.German:
                return "Diagramm";
            case SystemLanguage.Italian:
                return "Grafico";
            case SystemLanguage.Dutch:
                return "Grafiek";
            case SystemLanguage.Greek:
                return "Γραφική παράσταση";
            case SystemLanguage.Portuguese:
                return "Gráf.";
            case SystemLanguage.Russian:
                return "График";
            case SystemLanguage.Arabic:
                return "الرسم البياني";
            case SystemLanguage.French:
                return "Graphique";
            default:
                break;
        }
        return "Graph";
    }

    //表示方法を切り替える
    public string commonGetButtonTitle_Hyoji_Syu() {
        // Shown only in month view, as the toggle to the week layout.
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "週表示";
            case SystemLanguage.Spanish:
                return "Formato semanal";
            case SystemLanguage.Korean:
                return "주 표시";
            case SystemLanguage.Chinese:
                return "以週顯示";
            case SystemLanguage.Indonesian:
                return "Tampilan minggu";
            case SystemLanguage.Turkish:
                return "Haftayı görüntüle";
            case SystemLanguage.German:
                return "Woche anzeigen";
            case SystemLanguage.Italian:
                return "Visualizza settimana";
            case SystemLanguage.Dutch:
                return "Weergave van de week";
            case SystemLanguage.Greek:
                return "Εμφάνιση εβδομάδας";
            case SystemLanguage.Portuguese:
                return "Mostrar sem.";
            case SystemLanguage.Russian:
                return "Показать неделю";
            case SystemLanguage.Arabic:
                return "عرض الأسبوع";
            case SystemLanguage.French:
                return "Afficher semaine";
            default:
                break;
        }
        return "Display week";
    }

    //表示方法を切り替える
    public string commonGetButtonTitle_Hyoji_Tsuki() {
        // Shown only in week view, as the toggle back to the month layout.
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "月表示";
            case SystemLanguage.Spanish:
                return "Formato mensual";
            case SystemLanguage.Korean:
                return "월 표시";
            case SystemLanguage.Chinese:
                return "以月顯示";
            case SystemLanguage.Indonesian:
                return "Tampilan bulan";
            case SystemLanguage.Turkish:
                return "Ayı görüntüle";
            case SystemLanguage.German:
                return "Monat anzeigen";
            case SystemLanguage.Italian:
                return "Visualizza mese";
            case SystemLanguage.Dutch:
                return "Weergave van de maand";
            case SystemLanguage.Greek:
                return "Εμφάνιση μήνα";
            case SystemLanguage.Portuguese:
                return "Mostrar mês";
            case SystemLanguage.Russian:
                return "Показать месяц";
            case SystemLanguage.Arabic:
                return "عرض الشهر";
            case SystemLanguage.French:
                return "Afficher mois";
            default:
                break;
        }
        return "Display month";
    }

    //設定
    public string commonGetButtonTitle_Settei() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "設定";
            case SystemLanguage.Spanish:
                return "Configuración";
            case SystemLanguage.Korean:
                return "설정";
            case SystemLanguage.Chinese:
                return "設定";
            case SystemLanguage.Indonesian:
                return "Pengaturan";
            case SystemLanguage.Turkish:
                return "Ayarlar";
            case SystemLanguage.German:
                return "Einstellungen";
            case SystemLanguage.Italian:
                return "Impostazioni";
            case SystemLanguage.Dutch:
                return "Instellingen";
            case SystemLanguage.Greek:
                return "Ρυθμίσεις";
            case SystemLanguage.Portuguese:
                return "Config.";
            case SystemLanguage.Russian:
                return "Параметры";
            case SystemLanguage.Arabic:
                return "الإعدادات";
            case SystemLanguage.French:
                return "Paramètres";
            default:
                break;
        }
        return "Settings";
    }

    //カレンダー
    public string commonGetButtonTitle_Calendar() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "カレンダー";
            case SystemLanguage.Spanish:
                return "Calendario";
            case SystemLanguage.Korean:
                return "달력";
            case SystemLanguage.Chinese:
                return "行事曆";
            case SystemLanguage.Indonesian:
                return "Kalender";
            case SystemLanguage.Turkish:
                return "Takvim";
            case SystemLanguage.German:
                return "Kalender";
            case SystemLanguage.Italian:
                return "Calendario";
            case SystemLanguage.Dutch:
                return "Kalender";
            case SystemLanguage.Greek:
                return "Ημερολόγιο";
            case SystemLanguage.Portuguese:
                return "Calendário";
            case SystemLanguage.Russian:
                return "Календарь";
            case SystemLanguage.Arabic:
                return "التقويم";
            case SystemLanguage.French:
                return "Calendrier";
            default:
                break;
        }
        return "Calendar";
    }

    //生理期間
    public string commonGetInputTitle_SeiriKikan() {
        // Label for the cycle-length field on the settings screen.
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "生理期間";
            case SystemLanguage.Spanish:
                return "Período de la menstruación";
            case SystemLanguage.Korean:
                return "생리 기간";
            case SystemLanguage.Chinese:
                return "生理期間";
            case SystemLanguage.Indonesian:
                return "Periode haid";
            case SystemLanguage.Turkish:
                return "Adet dönemi";
            case SystemLanguage.German:
                return "Monatsblutung";
            case SystemLanguage.Italian:
                return "Periodo mestruale";
            case SystemLanguage.Dutch:
                return "Menstruele periode";
            case SystemLanguage.Greek:
                return "Έμμηνο ρύση";
            case SystemLanguage.Portuguese:
                return "Período menstrual";
            case SystemLanguage.Russian:
                return "Менструальный цикл";
            case SystemLanguage.Arabic:
                return "فترة الحيض";
            case SystemLanguage.French:
                return "Période menstruelle";
            default:
                break;
        }
        return "Menstrual period";
    }

    //生理日数
    public string commonGetInputTitle_SeiriNissuu() {
        // Label for the cycle-days field that limits how many predicted days are tinted.
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "生理日数";
            case SystemLanguage.Spanish:
                return "Número de días de la menstruación";
            case SystemLanguage.Korean:
                return "생리 일수";
            case SystemLanguage.Chinese:
                return "生理天數";
            case SystemLanguage.Indonesian:
                return "Durasi haid";
            case SystemLanguage.Turkish:
                return "Adet görülen günler";
            case SystemLanguage.German:
                return "Dauer der Menstruation";
            case SystemLanguage.Italian:
                return "Da quanti giorni hai le mestruazioni";
            case SystemLanguage.Dutch:
                return "Aantal dagen van de menstruatie";
            case SystemLanguage.Greek:
                return "Ημέρες περιόδου";
            case SystemLanguage.Portuguese:
                return "Dias menstruação";
            case SystemLanguage.Russian:
                return "Дни менструации";
            case SystemLanguage.Arabic:
                return "ايام الحيض";
            case SystemLanguage.French:
                return "Jours de menstruations";
            default:
                break;
        }
        return "Days menstruating";
    }

    //体温単位
    public string commonGetInputTitle_Taion_Tan_i() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "体温の単位";
            case SystemLanguage.Spanish:
                return "Unidades de temperatura";
            case SystemLanguage.Korean:
                return "체온 단위";
            case SystemLanguage.Chinese:
                return "體溫的單位";
            case SystemLanguage.Indonesian:
                return "Satuan suhu";
            case SystemLanguage.Turkish:
                return "Vücut sıcaklığı birimi";
            case SystemLanguage.German:
                return "Einheit für Körpertemperatur";
            case SystemLanguage.Italian:
                return "Unità di misura della temperatura corporea";
            case SystemLanguage.Dutch:
                return "Eenheid voor lichaamstemperatuur";
            case SystemLanguage.Greek:
                return "Μονάδα θερμοκρασίας του σώματος";
            case SystemLanguage.Portuguese:
                return "Unidade temperatura corporal";
            case SystemLanguage.Russian:
                return "Единица температуры тела";
            case SystemLanguage.Arabic:
                return "وحدة قياس درجة حرارة الجسم";
            case SystemLanguage.French:
                return "Unité Température";
            default:
                break;
        }
        return "Body temperature unit";
    }

    //体重単位
    public string commonGetInputTitle_Taiju_Tan_i() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "体重の単位";
            case SystemLanguage.Spanish:
                return "Unidades de peso";
            case SystemLanguage.Korean:
                return "체중 단위";
            case SystemLanguage.Chinese:
                return "體重的單位";
            case SystemLanguage.Indonesian:
                return "Satuan berat";
            case SystemLanguage.Turkish:
                return "Vücut ağırlığı birimi";
            case SystemLanguage.German:
                return "Einheit für Körpergewicht";
            case SystemLanguage.Italian:
                return "Unità di misura del peso corporeo";
            case SystemLanguage.Dutch:
                return "Eenheid voor lichaamsgewicht";
            case SystemLanguage.Greek:
                return "Μονάδα σωματικού βάρους";
            case SystemLanguage.Portuguese:
                return "Unidade peso";
            case SystemLanguage.Russian:
                return "Единица веса тела";
            case SystemLanguage.Arabic:
                return "وحدة قياس وزن الجسم";
            case SystemLanguage.French:
                return "Unité Poids";
            default:
                break;
        }
        return "Body weight unit";
    }

    //文字サイズ
    public string commonGetInputTitle_MojiSize() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "文字サイズ";
            case SystemLanguage.Spanish:
                return "Tamaño de letras";
            case SystemLanguage.Korean:
                return "문자 크기";
            case SystemLanguage.Chinese:
                return "文字大小";
            case SystemLanguage.Indonesian:
                return "Ukuran huruf";
            case SystemLanguage.Turkish:
                return "Yazı tipi boyutu";
            case SystemLanguage.German:
                return "Schriftgröße";
            case SystemLanguage.Italian:
                return "Dimensione del carattere";
            case SystemLanguage.Dutch:
                return "Lettergrootte";
            case SystemLanguage.Greek:
                return "Μέγεθος γραμματοσειράς";
            case SystemLanguage.Portuguese:
                return "Tamanho tipo letra";
            case SystemLanguage.Russian:
                return "Размер шрифта";
            case SystemLanguage.Arabic:
                return "حجم الخط";
            case SystemLanguage.French:
                return "Taille de la police";
            default:
                break;
        }
        return "Font size";
    }


    //文字サイズ（小）
    public string commonGetInputTitle_MojiSizeSyo() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "文字サイズ(小)";
            case SystemLanguage.Spanish:
                return "Tamaño de letras (pequeño)";
            case SystemLanguage.Korean:
                return "문자 크기(소)";
            case SystemLanguage.Chinese:
                return "文字大小（小）";
            case SystemLanguage.Indonesian:
                return "Ukuran huruf (kecil)";
            case SystemLanguage.Turkish:
                return "Yazı tipi boyutu (küçük)";
            case SystemLanguage.German:
                return "Schriftgröße (klein)";
            case SystemLanguage.Italian:
                return "Dimensione del carattere (piccola)";
            case SystemLanguage.Dutch:
                return "Lettergrootte (klein)";
            case SystemLanguage.Greek:
                return "Μέγεθος γραμματοσειράς (μικρό)";
            case SystemLanguage.Portuguese:
                return "Tamanho tipo letra (pequeno)";
            case SystemLanguage.Russian:
                return "Размер шрифта (малый)";
            case SystemLanguage.Arabic:
                return "حجم الخط (صغير)";
            case SystemLanguage.French:
                return "Taille de la police (petite)";
            default:
                break;
        }
        return "Font size (small)";
    }

    //日付の枠の中の文字サイズ
    public string commonGetInputTitle_HidukeSize() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "日付サイズ";
            case SystemLanguage.Spanish:
                return "Tamaño de la fecha";
            case SystemLanguage.Korean:
                return "날짜 크기";
            case SystemLanguage.Chinese:
                return "日期大小";
            case SystemLanguage.Indonesian:
                return "Ukuran tanggal";
            case SystemLanguage.Turkish:
                return "Tarih boyutu";
            case SystemLanguage.German:
                return "Datumsgröße";
            case SystemLanguage.Italian:
                return "Dimensione delle date";
            case SystemLanguage.Dutch:
                return "Datumgrootte";
            case SystemLanguage.Greek:
                return "Μέγεθος ημερομηνίας";
            case SystemLanguage.Portuguese:
                return "Tamanho data";
            case SystemLanguage.Russian:
                return "Размер даты";
            case SystemLanguage.Arabic:
                return "حجم التاريخ";
            case SystemLanguage.French:
                return "Taille de la date";
            default:
                break;
        }
        return "Date size";
    }

    //ボタンの文字サイズ
    public string commonGetInputTitle_ButtonSize() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "ボタンサイズ";
            case SystemLanguage.Spanish:
                return "Tamaño del botón";
            case SystemLanguage.Korean:
                return "버튼 크기";
            case SystemLanguage.Chinese:
                return "按鈕大小";
            case SystemLanguage.Indonesian:
                return "Ukuran tombol";
            case SystemLanguage.Turkish:
                return "Düğme boyutu";
            case SystemLanguage.German:
                return "Schaltflächengröße";
            case SystemLanguage.Italian:
                return "Dimensione dei pulsanti";
            case SystemLanguage.Dutch:
                return "Knopgrootte";
            case SystemLanguage.Greek:
                return "Μέγεθος κουμπιού";
            case SystemLanguage.Portuguese:
                return "Tamanho botão";
            case SystemLanguage.Russian:
                return "Размер кнопок";
            case SystemLanguage.Arabic:
                return "حجم الزر";
            case SystemLanguage.French:
                return "Taille des boutons";
            default:
                break;
        }
        return "Button size";
    }

    //週の開始
    public string commonGetInputTitle_SyuNoKaishi() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "週の開始";
            case SystemLanguage.Spanish:
                return "Comienzo de la semana";
            case SystemLanguage.Korean:
                return "주의 시작";
            case SystemLanguage.Chinese:
                return "每週的開始";
            case SystemLanguage.Indonesian:
                return "Awal minggu";
            case SystemLanguage.Turkish:
                return "Haftanın başı";
            case SystemLanguage.German:
                return "Wochenanfang";
            case SystemLanguage.Italian:
                return "Inizio della settimana";
            case SystemLanguage.Dutch:
                return "Begin van de week";
            case SystemLanguage.Greek:
                return "Έναρξη της εβδομάδας";
            case SystemLanguage.Portuguese:
                return "Início semana";
            case SystemLanguage.Russian:
                return "Начало недели";
            case SystemLanguage.Arabic:
                return "بداية الأسبوع";
            case SystemLanguage.French:
                return "Début de la semaine";
            default:
                break;
        }
        return "Start of the week";
    }

    //日付形式
    public string commonGetInputTitle_HidukeKeisiki() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "日付形式";
            case SystemLanguage.Spanish:
                return "Formato de fecha";
            case SystemLanguage.Korean:
                return "날짜 형식";
            case SystemLanguage.Chinese:
                return "日期形式";
            case SystemLanguage.Indonesian:
                return "Format tanggal";
            case SystemLanguage.Turkish:
                return "Tarih biçimi";
            case SystemLanguage.German:
                return "Datumsformat";
            case SystemLanguage.Italian:
                return "Formato della data";
            case SystemLanguage.Dutch:
                return "Datumformaat";
            case SystemLanguage.Greek:
                return "Μορφή ημερομηνίας";
            case SystemLanguage.Portuguese:
                return "Formato data";
            case SystemLanguage.Russian:
                return "Формат даты";
            case SystemLanguage.Arabic:
                return "صيغة التاريخ";
            case SystemLanguage.French:
                return "Format de la date";
            default:
                break;
        }
        return "Date format";
    }

    //基礎体温
    public string commonGetInputTitle_KisoTaion() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "基礎体温";
            case SystemLanguage.Spanish:
                return "Temperatura basal";
            case SystemLanguage.Korean:
                return "기초 체온";
            case SystemLanguage.Chinese:
                return "基礎體溫";
            case SystemLanguage.Indonesian:
                return "Suhu tubuh dasar";
            case SystemLanguage.Turkish:
                return "Bazal vücut sıcaklığı";
            case SystemLanguage.German:
                return "Basaltemperatur";
            case SystemLanguage.Italian:
                return "Temperatura corporea basale";
            case SystemLanguage.Dutch:
                return "Basis-lichaamstemperatuur";
            case SystemLanguage.Greek:
                return "Βασική θερμοκρασία σώματος";
            case SystemLanguage.Portuguese:
                return "Temperatura corporal basal";
            case SystemLanguage.Russian:
                return "Базальная темп. тела";
            case SystemLanguage.Arabic:
                return "درجة حرارة الجسم القياسية";
            case SystemLanguage.French:
                return "Température basale";
            default:
                break;
        }
        return "Basal body temperature";
    }

    //体重
    public string commonGetInputTitle_Taiju() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "体重";
            case SystemLanguage.Spanish:
                return "Peso corporal";
            case SystemLanguage.Korean:
                return "체중";
            case SystemLanguage.Chinese:
                return "體重";
            case SystemLanguage.Indonesian:
                return "Berat badan";
            case SystemLanguage.Turkish:
                return "Vücut ağırlığı";
            case SystemLanguage.German:
                return "Körpergewicht";
            case SystemLanguage.Italian:
                return "Peso corporeo";
            case SystemLanguage.Dutch:
                return "Lichaamsgewicht";
            case SystemLanguage.Greek:
                return "Σωματικό βάρος";
            case SystemLanguage.Portuguese:
                return "Peso";
            case SystemLanguage.Russian:
                return "Вес тела";
            case SystemLanguage.Arabic:
                return "وزن الجسم";
            case SystemLanguage.French:
                return "Poids";
            default:
                break;
        }
        return "Body weight";
    }

    //生理開始
    public string commonGetInputTitle_Seiri_Kaishi() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "生理開始";
            case SystemLanguage.Spanish:
                return "Comienzo de la menstruación";
            case SystemLanguage.Korean:
                return "생리 시작";
            case SystemLanguage.Chinese:
                return "生理開始";
            case SystemLanguage.Indonesian:
                return "Awal haid";
            case SystemLanguage.Turkish:
                return "Adet başlangıcı";
            case SystemLanguage.German:
                return "Beginn der Menstruation";
            case SystemLanguage.Italian:
                return "Inizio delle mestruazioni";
            case SystemLanguage.Dutch:
                return "Begin van menstruatie";
            case SystemLanguage.Greek:
                return "Έναρξη της έμμηνου ρύσεως";
            case SystemLanguage.Portuguese:
                return "Início menstruação";
            case SystemLanguage.Russian:
                return "Начало менструации";
            case SystemLanguage.Arabic:
                return "بداية الحيض";
            case SystemLanguage.French:
                return "Début des règles";
            default:
                break;
        }
        return "Start of menstruation";
    }

    //生理終了
    public string commonGetInputTitle_Seiri_Syuryou() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "生理終了";
            case SystemLanguage.Spanish:
                return "Fin de la menstruación";
            case SystemLanguage.Korean:
                return "생리 종료";
            case SystemLanguage.Chinese:
                return "生理結束";
            case SystemLanguage.Indonesian:
                return "Akhir haid";
            case SystemLanguage.Turkish:
                return "Adet bitişi";
            case SystemLanguage.German:
                return "Ende der Menstruation";
            case SystemLanguage.Italian:
                return "Fine delle mestruazioni";
            case SystemLanguage.Dutch:
                return "Einde van menstruatie";
            case SystemLanguage.Greek:
                return "Τέλος της έμμηνου ρύσεως";
            case SystemLanguage.Portuguese:
                return "Fim menstruação";
            case SystemLanguage.Russian:
                return "Конец менструации";
            case SystemLanguage.Arabic:
                return "نهاية الحيض";
            case SystemLanguage.French:
                return "Fin des règles";
            default:
                break;
        }
        return "End of menstruation";
    }

    //備考
    public string commonGetInputTitle_Memo() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "メモ(改行可)";
            case SystemLanguage.Spanish:
                return "Notas (puede comenzar una nueva línea)";
            case SystemLanguage.Korean:
                return "메모(줄 바꿈 가능)";
            case SystemLanguage.Chinese:
                return "附註（可改行）";
            case SystemLanguage.Indonesian:
                return "Memo (multi paragraf)";
            case SystemLanguage.Turkish:
                return "Not (Yeni satır)";
            case SystemLanguage.German:
                return "Notiz (Neue Zeile)";
            case SystemLanguage.Italian:
                return "Appunto (Nuova riga)";
            case SystemLanguage.Dutch:
                return "Memo (nieuwe lijn)";
            case SystemLanguage.Greek:
                return "Υπόμνημα (Νέα γραμμή)";
            case SystemLanguage.Portuguese:
                return "Nota (Nova linha)";
            case SystemLanguage.Russian:
                return "Памятка (новая строка)";
            case SystemLanguage.Arabic:
                return "مذكرة (سطر جديد)";
            case SystemLanguage.French:
                return "Mémo (Nouvelle ligne)";
            default:
                break;
        }
        return "Memo (New line)";
    }
    
    //「日間」前
    public string commonGetOutLabel_Seiri_NichiKan_Front() {
        // Text placed before the day count in a history line; languages that write the count first
        // return an empty string.
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return string.Empty;
            case SystemLanguage.Spanish:
                return string.Empty;
            case SystemLanguage.Korean:
                return string.Empty;
            case SystemLanguage.Chinese:
                return "每";
            case SystemLanguage.Indonesian:
                return string.Empty;
            case SystemLanguage.Turkish:
                return string.Empty;
            case SystemLanguage.German:
                return "Tag ";
            case SystemLanguage.Italian:
                return "Giorno n. ";
            case SystemLanguage.Dutch:
                return "Dag ";
            case SystemLanguage.Greek:
                return "Ημέρα ";
            case SystemLanguage.Portuguese:
                return string.Empty;
            case SystemLanguage.Russian:
                return "День ";
            case SystemLanguage.Arabic:
                return string.Empty;
            case SystemLanguage.French:
                return "Jour ";
            default:
                break;
        }
        return "Day ";
    }

    //「日間」
    public string commonGetOutLabel_Seiri_NichiKan() {
        // Text placed after the day count in a history line; together with the prefix this gives
        // "Day 5" in English and "5日間" in Japanese.
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "日間";
            case SystemLanguage.Spanish:
                return "día";
            case SystemLanguage.Korean:
                return "일간";
            case SystemLanguage.Chinese:
                return "日";
            case SystemLanguage.Indonesian:
                return "hari";
            case SystemLanguage.Turkish:
                return ". Gün";
            case SystemLanguage.German:
                return string.Empty;
            case SystemLanguage.Italian:
                return string.Empty;
            case SystemLanguage.Dutch:
                return string.Empty;
            case SystemLanguage.Greek:
                return string.Empty;
            case SystemLanguage.Portuguese:
                return "º dia";
            case SystemLanguage.Russian:
                return string.Empty;
            case SystemLanguage.Arabic:
                return "اليوم ";
            case SystemLanguage.French:
                return string.Empty;
            default:
                break;
        }
        return string.Empty;
    }
    
    //画面の向き
    public string commonGetOutLabel_GamenNoMuki() {
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                return "画面の向き";
            case SystemLanguage.Spanish:
                return "Orientación de la pantalla";
            case SystemLanguage.Korean:
                return "화면의 방향";
            case SystemLanguage.Chinese:
                return "畫面方向";
            case SystemLanguage.Indonesian:
                return "Orientasi layar";
            case SystemLanguage.Turkish:
                return "Ekran yönü";
            case SystemLanguage.German:
                return "Bildschirmausrichtung";
            case SystemLanguage.Italian:
                return "Orientamento dello schermo";
            case SystemLanguage.Dutch:
                return "Oriëntatie van het scherm";
            case SystemLanguage.Greek:
                return "Προσανατολισμού οθόνης";
            case SystemLanguage.Portuguese:
                return "Orient. ecrã";
            case SystemLanguage.Russian:
                return "Ориентация экрана";
            case SystemLanguage.Arabic:
                return "اتجاه الشاشة";
            case SystemLanguage.French:
                return "Orientation de l'écran";
            default:
                break;
        }
        return "Screen orientation";
    }

    //画面の向きの選択肢
    public string commonGetYaku_GamenMuki(int iParamMuki) {
        // Option texts for the orientation grid, keyed by the iMuki constants in the same order as
        // the grid, so the chosen index is the saved iMuki value.
        switch (this.pSystemLanguage) {
            case SystemLanguage.Japanese:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "自動";
                    case scriptCanendar2.iMuki_Tate:
                        return "縦";
                    case scriptCanendar2.iMuki_Yoko:
                        return "横";
                }
                break;
            case SystemLanguage.Spanish:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "Automática";
                    case scriptCanendar2.iMuki_Tate:
                        return "Longitudinal";
                    case scriptCanendar2.iMuki_Yoko:
                        return "Transversal";
                }
                break;
            case SystemLanguage.Korean:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "자동";
                    case scriptCanendar2.iMuki_Tate:
                        return "세로";
                    case scriptCanendar2.iMuki_Yoko:
                        return "가로";
                }
                break;
            case SystemLanguage.Chinese:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "自動";
                    case scriptCanendar2.iMuki_Tate:
                        return "直";
                    case scriptCanendar2.iMuki_Yoko:
                        return "橫";
                }
                break;
            case SystemLanguage.Indonesian:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "Otomatis";
                    case scriptCanendar2.iMuki_Tate:
                        return "Vertikal";
                    case scriptCanendar2.iMuki_Yoko:
                        return "Horizontal";
                }
                break;
            case SystemLanguage.Turkish:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "Otomatik";
                    case scriptCanendar2.iMuki_Tate:
                        return "Dikey";
                    case scriptCanendar2.iMuki_Yoko:
                        return "Yatay";
                }
                break;
            case SystemLanguage.German:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "Automatisch";
                    case scriptCanendar2.iMuki_Tate:
                        return "Porträt";
                    case scriptCanendar2.iMuki_Yoko:
                        return "Landschaft";
                }
                break;
            case SystemLanguage.Italian:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "Automatico";
                    case scriptCanendar2.iMuki_Tate:
                        return "Verticale";
                    case scriptCanendar2.iMuki_Yoko:
                        return "Orizzontale";
                }
                break;
            case SystemLanguage.Dutch:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "Automatisch";
                    case scriptCanendar2.iMuki_Tate:
                        return "portret";
                    case scriptCanendar2.iMuki_Yoko:
                        return "panorama";
                }
                break;
            case SystemLanguage.Greek:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "Αυτόματη";
                    case scriptCanendar2.iMuki_Tate:
                        return "Πορτραίτο";
                    case scriptCanendar2.iMuki_Yoko:
                        return "Τοπίο";
                }
                break;
            case SystemLanguage.Portuguese:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "Auto";
                    case scriptCanendar2.iMuki_Tate:
                        return "Retrato";
                    case scriptCanendar2.iMuki_Yoko:
                        return "Paisagem";
                }
                break;
            case SystemLanguage.Russian:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "Авто";
                    case scriptCanendar2.iMuki_Tate:
                        return "Портрет";
                    case scriptCanendar2.iMuki_Yoko:
                        return "Альбом";
                }
                break;
            case SystemLanguage.Arabic:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "اوتوماتيكي";
                    case scriptCanendar2.iMuki_Tate:
                        return "بورتريه";
                    case scriptCanendar2.iMuki_Yoko:
                        return "منظر طبيعي";
                }
                break;
            case SystemLanguage.French:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "Auto";
                    case scriptCanendar2.iMuki_Tate:
                        return "Portrait";
                    case scriptCanendar2.iMuki_Yoko:
                        return "Paysage";
                }
                break;
            default:
                switch (iParamMuki) {
                    case scriptCanendar2.iMuki_Auto:
                        return "Auto";
                    case scriptCanendar2.iMuki_Tate:
                        return "Portrait";
                    case scriptCanendar2.iMuki_Yoko:
                        return "Landscape";
                }
                break;
        }
        return "***";
    }
}
