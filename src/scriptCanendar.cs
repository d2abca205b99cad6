/*
 * Runs a cycle-tracking calendar as one Unity component drawn with immediate-mode GUI. OnGUI draws
 * one of five screens (month or week calendar, day entry, settings, graphs, period history) chosen
 * by iModeType, and buttons or the Android back key in Update switch that mode. Per-day basal
 * temperature, weight and memo, the recorded period start and end dates, the settings, the last
 * entered values and the calendar type are each kept as small UTF-8 text files under the
 * persistent data path, and every save rewrites its file whole. initializeCalendar derives the
 * shown month or week from nowYyyyMm and nowYyyyMmDd, loads that range into the cKisoTaion, cTaiju
 * and cMemo caches and rebuilds the period tables, so it has to run after any change to those
 * dates, to the settings or to saved data. The entry screen and the range loader share the same
 * editing fields (iKisoTaion, iTaiju, isSeiriStart, isSeiriEnd, strMemo), so a day's edits must be
 * written before initializeCalendar or any other reload runs.
 */
using UnityEngine;
using System.Collections;

using System;
using System.IO;
using System.Linq;

public class scriptCanendar : MonoBehaviour
{
	/// <summary>
	/// Starts at the limit so the first back-key press is accepted. Setting it to 0 makes Update
	/// ignore the key until FixedUpdate has counted it back up to iKomaOnTouchMax, so one held
	/// press is not handled again on the following frames.
	/// </summary>
	private int iKomaOnTouch = iKomaOnTouchMax ;
	/// <summary>
	/// Counting happens at the fixed timestep, so the back-key cooldown lasts 50 fixed steps
	/// whatever the frame rate is.
	/// </summary>
	private void FixedUpdate(){
		iKoma++ ;
		if(iKoma > 200000){ iKoma = 0 ; }

		if(iKomaOnTouch < iKomaOnTouchMax){
			iKomaOnTouch ++ ;
		}
	}

    //タッチ反応を抑止するコマ数
    private const int iKomaOnTouchMax = 50;

	private int baseWidth = 480 ;
	private int baseHeight = 800 ;


	/// <summary>
	/// Order matters here: the skin's background color is captured before any cell tints it, and
	/// the calendar type and settings are loaded before initializeCalendar, which reads
	/// iCalendarType, startYoubi and the cycle values. setupGraph(false) hides the graph objects
	/// until the graph screen opens.
	/// </summary>
	void Start ()
	{
		// colorDefault keeps the skin's starting background so each cell, and the end of each grid
		// pass, can put it back after tinting.
		colorDefault = GUI.backgroundColor ;
		colorToday = Color.red ;
		colorSeiriTerm = Color.magenta ;
		colorSeiriTermYosoku = Color.red ;

		commonReadDefaultCalendarType() ;

        //画面の向きは自動回転
        Screen.orientation = ScreenOrientation.AutoRotation;

        // Both start at the current date. nowYyyyMm picks the month grid and the graph month;
        // nowYyyyMmDd picks the week shown in week view and is the base for stepping by weeks.
        nowYyyyMm = System.DateTime.Now.ToString("yyyy/MM");
        nowYyyyMmDd = System.DateTime.Now.ToString("yyyy/MM/dd");

        // screenWidth and screenHeight hold the short and the long side whatever the orientation,
        // so the font scale does not change on rotation. Example: a 1280 by 720 landscape screen
        // gives screenWidth 720, so fontSizeChange is 720 / 480 = 1.5 and the normal label size 22
        // becomes 33.
        if(Screen.width < Screen.height){
            //縦向いてたら、変わらず
            screenWidth = Screen.width ;
            screenHeight = Screen.height ;
        }else{
            //横向いていたら、縦と横を入れ替えて考える
            screenWidth = Screen.height ;
            screenHeight = Screen.width ;
        }

		// Font sizes scale with the short side against the 480 by 800 reference screen.
		fontSizeChange = (float)screenWidth / baseWidth;


		// Settings are read before the last input and before initializeCalendar, because the week
		// start and the cycle length feed the calendar being built.
		commonReadSetting() ;
		// A day without data opens with the last values entered, also after a restart.
		commonReadLastInput(nowYyyyMmDd) ;
		initializeCalendar() ;
		setupGraph(false);
	}
	/// <summary>
	/// Applies the chosen orientation on every frame, then handles the Android back key for the
	/// current screen once the cooldown has passed. Each branch does the same saving and reloading
	/// as that screen's Calendar button.
	/// </summary>
	void Update ()
	{
        // iMuki values 0, 1 and 2 select auto-rotation, portrait and landscape-left; any other
        // value leaves the orientation as it is.
        switch(iMuki){
        case iMuki_Auto :
            Screen.orientation = ScreenOrientation.AutoRotation ;
            break ;
        case iMuki_Tate :
            Screen.orientation = ScreenOrientation.Portrait ;
            break ;
        case iMuki_Yoko :
            Screen.orientation = ScreenOrientation.LandscapeLeft ;
            break ;
        }
        
		// While the cooldown runs, only the orientation is applied and the back key is ignored.
		if(iKomaOnTouch < iKomaOnTouchMax){
			return ;
		}

		switch(iModeType){
		case iModeTypeCalendar :
			// 戻るキーを押したらアプリ終了
			if( Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape) ){
				// The cooldown is reset before quitting so a repeat of the key in the next frames
				// does nothing more.
				iKomaOnTouch = 0 ;
				Application.Quit();
			}
			break;
		case iModeTypeSetting :
			// 戻るキーを押したらアプリ設定から戻る
			if( Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape) ){
				iKomaOnTouch = 0 ;
				// Leaving settings writes the file and reads it back, so the saved scroll offsets
				// are restored from what was written, then initializeCalendar rebuilds the view
				// with the new week start and cycle values.
				iModeType =  iModeTypeCalendar ;
				commonWriteSetting();
				commonReadSetting();
				initializeCalendar() ;
			}
			break;
		case iModeTypeInputDaysDetail :
			// 戻るキーを押したらアプリ明細から戻る
			if( Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape) ){
				iKomaOnTouch = 0 ;
				iModeType =  iModeTypeCalendar ;
				// The day's values and memo are written before initializeCalendar, which reloads
				// the range through the same editing fields and would otherwise replace the
				// unsaved input.
				commonWriteInputDaysDetail( strInputDayYyyyMmDd ) ;
				commonWriteInputDaysDetailMemo( strInputDayYyyyMmDd ) ;
				initializeCalendar() ;
			}
			break;
		case iModeTypeGraphs :
			// 戻るキーを押したらグラフから戻る
			if( Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape) ){
				iKomaOnTouch = 0 ;
				iModeType =  iModeTypeCalendar ;
				// setupGraph(false) hides the graph objects; initializeCalendar then reloads the
				// calendar's own range, since the graph had loaded the whole month.
				setupGraph(false) ;
				initializeCalendar() ;
			}
			break;
		case iModeTypeHistory :
			// 戻るキーを押したら履歴から戻る
			if( Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape) ){
				iKomaOnTouch = 0 ;
				// The history screen only reads tables already loaded, so nothing is saved or
				// reloaded when leaving it.
				iModeType =  iModeTypeCalendar ;
			}
			break;
		}
	}

	/// <summary>
	/// Rebuilds every derived date value from nowYyyyMm, nowYyyyMmDd, startYoubi and iCalendarType,
	/// reloads the day caches for the month or week in view, and rereads the period lists. Callers
	/// run it after any change to those inputs or to saved data.
	/// </summary>
	private void initializeCalendar(){
		debugPrint("initializeCalendar start!") ;
        // dt is the first day of the shown month. ParseExact needs nowYyyyMm to stay in "yyyy/MM"
        // form, which every assignment in this class keeps.
        dt = System.DateTime.ParseExact((nowYyyyMm + "/01"), "yyyy/MM/dd", null);
        
        //月表示切り替え(英語と日本語)
        if(Application.systemLanguage == SystemLanguage.Japanese){
            nowYyyyMmConvert = dt.ToString("yyyy年MM月");
        }else{
            nowYyyyMmConvert = dt.ToString("yyyy/MM");
        }

		// startWeekday decides in which column of the first grid row day 1 is placed.
		startWeekday = dt.DayOfWeek;
		startYyyyMmDd = nowYyyyMm + "/01" ;
        // One month ahead of the first, minus one day, lands on the last day of the month, so
        // endDd is 28 or 29 in February and 31 in a 31-day month.
        endYyyyMmDd = dt.AddMonths(1).AddDays(-1).ToString("yyyy/MM/dd");
        endDd = int.Parse( dt.AddMonths(1).AddDays(-1).ToString("dd") );


		// 今日
		dtToday = System.DateTime.ParseExact(nowYyyyMmDd, "yyyy/MM/dd", null);
		// 先週
		dtLastSunday   = dtToday.AddDays(      0  - (int)dtToday.DayOfWeek );
		// Steps to the Monday on or before the focus date: Wednesday (3) gives (4 % 7) - 6 = -2,
		// Monday (1) gives 6 - 6 = 0, Sunday (0) gives (7 % 7) - 6 = -6. dtToday is the focus date
		// nowYyyyMmDd, not necessarily the real today, and the Sunday line subtracts the weekday
		// number directly since Sunday is 0.
		dtLastMonday   = dtToday.AddDays(((7 - (int)dtToday.DayOfWeek) % 7) - 6);
		// Steps back to the Saturday on or before this day. Wednesday (3): -(4%7) = -4. Saturday
		// (6): -(7%7) = 0, the same day.
		dtLastSaturday = dtToday.AddDays(-(((int)dtToday.DayOfWeek + 1) % 7));


		// 週の開始チェック
		dtStartDay = dtLastSunday;
		// startYoubi holds the option indices 0, 1 and 2 from the settings grid, not DayOfWeek
		// numbers; an unknown value keeps the Sunday start set just above.
		switch(startYoubi){
		case startYoubi_Sunday:
			dtStartDay = dtLastSunday;
			break ;
		case startYoubi_Monday:
			dtStartDay = dtLastMonday;
			break ;
		case startYoubi_Saturday:
			dtStartDay = dtLastSaturday;
			break ;
		}


		// 終了日
		dtWeekEndDay = dtStartDay.AddDays(6);


		// Month view loads every day of the month; week view loads the seven days from dtStartDay,
		// which can cross into the next or previous month. Either call replaces the caches
		// completely. The start list is read before the end list because commonReadSeiribiEnd
		// pairs the ends with the starts already loaded.
		if(iCalendarType == iCalendarTypeMonth){
			//月単位

			// N月度の、生理日数明細取得
			commonReadCalendarDataByTerm(startYyyyMmDd, endYyyyMmDd);

		}else{
			//週単位
			// N週度の、生理日数明細取得
			commonReadCalendarDataByTerm(dtStartDay.ToString("yyyy/MM/dd"),dtWeekEndDay.ToString("yyyy/MM/dd")) ;

		}


		// 名日、生理開始
		commonReadSeiribiStart() ;
		// 名日、生理終了
		commonReadSeiribiEnd() ;
	}
	/// <summary>
	/// Draws the calendar in one OnGUI pass: a two-row header, a weekday row, the month grid or the
	/// week row, and a bottom button bar. A button that changes state returns right away, skipping
	/// the rest of this pass; the next pass draws from the new state.
	/// </summary>
	private void actionCalendar(){
		// GetStyle hands back the skin's own style objects, so the alignment, sizes and widths set
		// on them also apply wherever the skin's Label, Button and Box styles are used later. Each
		// screen therefore sets the fields it relies on before drawing.
		labelCenteredStyle = GUI.skin.GetStyle("Label");
		labelCenteredStyle.alignment = TextAnchor.MiddleCenter;
		labelCenteredStyle.fontSize = (int)( fontSizeBaseLabelNormal * fontSizeChange ) ;

		buttonCenteredStyle = GUI.skin.GetStyle("Button");
		buttonCenteredStyle.alignment = TextAnchor.MiddleCenter;
		buttonCenteredStyle.fontSize = (int)( fontSizeBaseButton * fontSizeChange ) ;
		// A fixed width of 0 lets the layout size each button itself.
		buttonCenteredStyle.fixedWidth = 0 ;

		boxCenteredStyle = GUI.skin.GetStyle("Box");
		boxCenteredStyle.alignment = TextAnchor.UpperLeft;
		boxCenteredStyle.fontSize = (int)( fontSizeBaseBox * fontSizeChange ) ;


		// iDay counts the day numbers already placed in the month grid; it starts at 0 on every
		// pass because OnGUI runs more than once per frame.
		iDay = 0 ;
        float fTateHosei = 0f ;
		// The box cell size is the screen divided by numbers a little above 7. fTateHosei makes
		// the header a 13th of the height in portrait or a 9th in landscape, drawn as two half
		// rows: an 800-pixel-high portrait screen gives about 61.5 pixels, two rows of about 30.8.
		if(Screen.width < Screen.height){
            fTateHosei = iTateHoseiTate ;
            boxCenteredStyle.fixedWidth = Screen.width /iMonthWaruYoko ;
            boxCenteredStyle.fixedHeight = Screen.height /iMonthWaruTate ;
		}else{
            fTateHosei = iTateHoseiYoko ;
            boxCenteredStyle.fixedWidth = Screen.width /iMonthWaruYokoYokomochi ;
            boxCenteredStyle.fixedHeight = Screen.height /iMonthWaruTateYokomochi ;
		}

        labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth ;
        if(iCalendarType == iCalendarTypeWeek){
            //週表示は枠の高さを6倍にする
            boxCenteredStyle.fixedHeight = boxCenteredStyle.fixedHeight * 6 ;
        }

        //月単位と週単位で上部の表示を切り替える
        if(iCalendarType == iCalendarTypeMonth){
            //上端
            GUILayout.BeginArea( new Rect(0, 0, Screen.width, Screen.height /fTateHosei /2f)) ;
                GUILayout.BeginHorizontal();
                    // 前月へ
                    if( GUILayout.Button( commonGetYaku_ZengetsuKongetsuRaigetsu(-1) , buttonCenteredStyle) )
                    {
                        // Months are stepped from the first of the month, so a short month never
                        // shifts the day. nowYyyyMmDd moves to that first day as well, so the week
                        // view and the graph follow the new month.
                        dtTemp = System.DateTime.ParseExact((nowYyyyMm + "/01"), "yyyy/MM/dd", null);
                        nowYyyyMm = dtTemp.AddMonths(-1).ToString("yyyy/MM");
                        nowYyyyMmDd = dtTemp.AddMonths(-1).ToString("yyyy/MM/dd");
                        initializeCalendar() ;
                        return ;
                    }
                    // 今月へ
                    if( GUILayout.Button( commonGetYaku_ZengetsuKongetsuRaigetsu(0) , buttonCenteredStyle) )
                    {
                        // Both fields go back to the real current month and date.
                        nowYyyyMm = System.DateTime.Now.ToString("yyyy/MM");
                        nowYyyyMmDd = System.DateTime.Now.ToString("yyyy/MM/dd");
                        initializeCalendar() ;
                        return ;
                    }
                    // 翌月へ
                    if( GUILayout.Button( commonGetYaku_ZengetsuKongetsuRaigetsu(1) , buttonCenteredStyle) )
                    {
                        dtTemp = System.DateTime.ParseExact((nowYyyyMm + "/01"), "yyyy/MM/dd", null);
                        nowYyyyMm = dtTemp.AddMonths(1).ToString("yyyy/MM");
                        nowYyyyMmDd = dtTemp.AddMonths(1).ToString("yyyy/MM/dd");
                        initializeCalendar() ;
                        return ;
                    }
                GUILayout.EndHorizontal();
            GUILayout.EndArea();

            //下端
            GUILayout.BeginArea( new Rect(0, Screen.height /fTateHosei /2f, Screen.width, Screen.height /fTateHosei /2f)) ;
                GUILayout.BeginHorizontal();
                    // 年月 表示
                    labelCenteredStyle.fixedWidth = 0 ;
                    // With no style passed, Label uses the skin's Label style, which is the same
                    // object as labelCenteredStyle; its fixed width is cleared around this call so
                    // the month text is not cut to a cell's width.
                    GUILayout.Label( nowYyyyMmConvert);
                    labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth ;
                GUILayout.EndHorizontal();
            GUILayout.EndArea();
        }else{
            //上端
            GUILayout.BeginArea( new Rect(0, 0, Screen.width, Screen.height /fTateHosei /2f)) ;
                GUILayout.BeginHorizontal();
                    // 前週へ
                    if( GUILayout.Button( commonGetYaku_SensyuKonsyuRaisyu(-7) , buttonCenteredStyle) )
                    {
                        // Week steps move the focus date by seven days and initializeCalendar
                        // recomputes dtStartDay from it. nowYyyyMm is not changed here, so the
                        // month view, the month header and the graph stay on the month they showed
                        // before.
                        dtTemp = System.DateTime.ParseExact(nowYyyyMmDd, "yyyy/MM/dd", null);
                        nowYyyyMmDd = dtTemp.AddDays(-7 ).ToString("yyyy/MM/dd");
                        initializeCalendar() ;
                        return ;
                    }
                    // 今週へ
                    if( GUILayout.Button( commonGetYaku_SensyuKonsyuRaisyu(0) , buttonCenteredStyle) )
                    {
                        // Only the focus date is reset; nowYyyyMm keeps its month.
                        nowYyyyMmDd = System.DateTime.Now.ToString("yyyy/MM/dd");
                        initializeCalendar() ;
                        return ;
                    }
                    // 翌週へ
                    if( GUILayout.Button( commonGetYaku_SensyuKonsyuRaisyu(7) , buttonCenteredStyle) )
                    {
                        dtTemp = System.DateTime.ParseExact(nowYyyyMmDd, "yyyy/MM/dd", null);
                        nowYyyyMmDd = dtTemp.AddDays(7).ToString("yyyy/MM/dd");
                        initializeCalendar() ;
                        return ;
                    }
                GUILayout.EndHorizontal();
            GUILayout.EndArea();

            //下端
            GUILayout.BeginArea( new Rect(0, Screen.height /fTateHosei /2f, Screen.width, Screen.height /fTateHosei /2f)) ;
                GUILayout.BeginHorizontal();
                    // 日付 表示
                    labelCenteredStyle.fixedWidth = 0 ;
                    // The week range label uses the date format chosen in settings, while every
                    // stored key stays in yyyy/MM/dd form.
                    GUILayout.Label( dtStartDay.ToString(commonGetFormatYyyyMmDd(dateFormatSetup)) + " - " + dtWeekEndDay.ToString(commonGetFormatYyyyMmDd(dateFormatSetup) ) );
                    labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth ;
                GUILayout.EndHorizontal();
            GUILayout.EndArea();
        }


        //暦部分
		GUILayout.BeginArea( new Rect(0, Screen.height /fTateHosei, Screen.width, Screen.height - Screen.height /fTateHosei)) ;
			GUILayout.BeginVertical();

				//１週間
				GUILayout.BeginHorizontal();
					// 月～日
					int iY3 ;
					// Maps each column to a weekday number: a Monday start adds 1 and a Saturday
					// start adds 6 before taking mod 7, so with a Saturday start column 0 is 6
					// (Saturday) and column 1 is 0 (Sunday). The numbers match DayOfWeek and
					// commonGetYoubiTitle.
					for(int iY2 = 0 ; iY2 <= 6 ; iY2 ++){
						iY3 = iY2 ;
						switch(startYoubi){
						case startYoubi_Sunday:
							break ;
						case startYoubi_Monday:
							iY3 ++ ;
							break ;
						case startYoubi_Saturday:
							iY3 = iY3 + 6 ;
							break ;
						}
						iY3 = iY3 % 7 ;
						GUILayout.Label( commonGetYoubiTitle(iY3) , labelCenteredStyle);
					}
				GUILayout.EndHorizontal();

				////////////////////////////
				//日付文字列
				string workStrValueStart = string.Empty ;
				// hiduke and workStrValueStart are reused for each cell; workStrValueStart ends up
				// as the zero-padded yyyy/MM/dd key used by every table.
				string hiduke = string.Empty;
				bool isSeiriTerm ;
				isSeiriTerm = false ;

                // Month view: day buttons take the box font size while the grid is drawn, and the
                // styles are restored after the loops.
                if(iCalendarType == iCalendarTypeMonth){
                    //月の場合

                    labelCenteredStyle.alignment = TextAnchor.UpperLeft;
                    labelCenteredStyle.fixedWidth = 0 ;
					buttonCenteredStyle.fontSize = (int)( fontSizeBaseBox * fontSizeChange ) ;

                    //今日
				    todayYyyyMmdd = System.DateTime.Now.ToString("yyyy/MM/dd");
                    //日付文字
					string strBi = string.Empty ;

					// Six rows of seven cells hold any month, even a 31-day month whose first day
					// falls in the last column.
					for(int iYY = 1 ; iYY <= 6 ; iYY ++){
						GUILayout.BeginHorizontal();
							for(int iXX = 0 ; iXX <= 6 ; iXX ++){
								iY3 = iXX ;
								switch(startYoubi){
								case startYoubi_Sunday:
									break ;
								case startYoubi_Monday:
									iY3 ++ ;
									break ;
								case startYoubi_Saturday:
									iY3 = iY3 + 6 ;
									break ;
								}
								iY3 = iY3 % 7 ;
								// In the first row a cell gets a day from the column whose weekday
								// equals that of the 1st onward; later rows fill while iDay is
								// below endDd and leave blanks after the last day. Example: Sunday
								// start and a month beginning on Wednesday leave columns 0 to 2
								// empty, put 1 in column 3 and end the row with 4.
								if( ( iYY == 1 && ( iDay > 0 || iY3 == (int)startWeekday) ) || (iYY != 1 && iDay < endDd ) ){
									// 表示日(dd)
									iDay ++ ;

                                    //日付
									    hiduke = nowYyyyMm + "/" + iDay;
									    // Parsing and reformatting turns a day such as "5" into
									    // the zero-padded "05" form the tables use. If parsing
									    // throws, workStrValueStart keeps the previous cell's
									    // date.
									    try{
										    workStrValueStart = System.DateTime.Parse(hiduke).ToString("yyyy/MM/dd") ;
									    }catch(Exception e3){
										    debugPrint("error point 1 = " + nowYyyyMm + "/" + iDay + " e=" + e3.ToString() );
									    }

									    //生理パターン
									    string strCheckWorkStrValueStart ;
									    isSeiriTerm = false ;
									    // A day belongs to a recorded period when its date string
									    // is found inside any comma-joined date list of
									    // htSeiribiTermKeyStartBi; the substring test works
									    // because every date has the same fixed width.
									    for(int dictAfter = 0 ; dictAfter < htSeiribiTermKeyStartBi.Count ; dictAfter ++){
										    strCheckWorkStrValueStart = (string)htSeiribiTermKeyStartBi.GetByIndex(dictAfter) ;
										    if(strCheckWorkStrValueStart.IndexOf(workStrValueStart) != -1){
											    isSeiriTerm = true ;
											    break ;
										    }
									    }
									    int iWorkRet = getSeiribiAfterCount(workStrValueStart) ;
									    // 月日の色設定
									    if(todayYyyyMmdd.Equals(workStrValueStart)){
										    GUI.backgroundColor = colorToday;
									    }else if(isSeiriTerm){
										    GUI.backgroundColor = colorSeiriTerm;
									    }else if(isSeiriAfter(workStrValueStart) && getSeiribiAfterCountByMod(workStrValueStart) <= seiriDays ){
										    GUI.backgroundColor = colorSeiriTermYosoku;
									    }else{
										    GUI.backgroundColor = colorDefault;
									    }
									    strBi = iDay.ToString() ;

                                        //日付表示部分の文字列
									    if(Screen.width < Screen.height){
                                            //縦向いてたときは日付で終了
									    }else{
                                            // In landscape the button also carries the bracketed
                                            // day count since the latest start; in portrait it
                                            // shows only the day number.
                                            strBi = strBi + " " + getBtnTitleAfterCount(workStrValueStart) ;
                                        }

									// タップされると、入力画面への遷移
									GUILayout.BeginVertical("Box");
									labelCenteredStyle.fontSize = (int)( fontSizeBaseLabelLittle * fontSizeChange ) ;
									// Tapping a day loads its values and memo into the editing
									// fields and opens the entry screen for that date.
									if( GUILayout.Button( strBi) )
									{
										iModeType = iModeTypeInputDaysDetail ;
										strInputDayYyyyMmDd = workStrValueStart ;
										commonReadInputDaysDetail(strInputDayYyyyMmDd) ;
										commonReadInputDaysDetailMemo(strInputDayYyyyMmDd) ;
										return ;
									}
                                    //基礎体温、体重の表示
									labelCenteredStyle.fontSize = (int)( fontSizeBaseLabelLittle * fontSizeChange ) ;
									strBi = string.Empty ;
									// The cache holds "0" for days without a data file, so the
									// check above 0 keeps those cells blank.
									if(cKisoTaion.ContainsKey(workStrValueStart) && float.Parse(cKisoTaion[workStrValueStart].ToString()) > 0 ){
										strBi = strBi + cKisoTaion[workStrValueStart].ToString() + commonGetTani_Taion(hyojiTaion);
									}
                                    //縦向きでは体重を表示しない
									if(Screen.width >= Screen.height){
										if(cTaiju.ContainsKey(workStrValueStart) && float.Parse(cTaiju[workStrValueStart].ToString()) > 0 ){
											strBi = strBi + " " + cTaiju[workStrValueStart].ToString() + commonGetTani_Taiju(hyojiTaiju);
										}
									}
									GUILayout.Label( strBi );

									GUILayout.EndVertical();
								}else{
									// 空表示
									GUILayout.Label( string.Empty );
								}
							}
						GUILayout.EndHorizontal();
					}
                    //ここまで月の場合

                    labelCenteredStyle.alignment = TextAnchor.MiddleCenter;
                    // Restores the style values the header and the other screens draw with, and
                    // the background color for everything drawn after the grid.
                    labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth ;
					buttonCenteredStyle.fontSize = (int)( fontSizeBaseButton * fontSizeChange ) ;
					GUI.backgroundColor = colorDefault ;
                }else{
                    //週の場合

                    labelCenteredStyle.alignment = TextAnchor.UpperLeft;
                    labelCenteredStyle.fixedWidth = 0 ;
					buttonCenteredStyle.fontSize = (int)( fontSizeBaseBox * fontSizeChange ) ;

                    //今日
				    todayYyyyMmdd = System.DateTime.Now.ToString("yyyy/MM/dd");
                    //日付文字
					string strBi = string.Empty ;

                    //週表示では開始日基準
                    DateTime dtWork ;
					GUILayout.BeginHorizontal();
					// Week view: seven cells, each dated dtStartDay plus the column index, so the
					// dates line up with the weekday row above.
					for(int iXX = 0 ; iXX <= 6 ; iXX ++){
						iY3 = iXX ;
						switch(startYoubi){
						case startYoubi_Sunday:
							break ;
						case startYoubi_Monday:
							iY3 ++ ;
							break ;
						case startYoubi_Saturday:
							iY3 = iY3 + 6 ;
							break ;
						}

                        //日付
                        dtWork = dtStartDay.AddDays(iXX) ;
						// Same zero-padded key form as the tables and file names use.
						workStrValueStart = dtWork.ToString("yyyy/MM/dd") ;

						//生理パターン
						string strCheckWorkStrValueStart ;
						isSeiriTerm = false ;
						for(int dictAfter = 0 ; dictAfter < htSeiribiTermKeyStartBi.Count ; dictAfter ++){
							strCheckWorkStrValueStart = (string)htSeiribiTermKeyStartBi.GetByIndex(dictAfter) ;
							if(strCheckWorkStrValueStart.IndexOf(workStrValueStart) != -1){
								isSeiriTerm = true ;
								break ;
							}
						}
						int iWorkRet = getSeiribiAfterCount(workStrValueStart) ;

						// 月日の色設定
						if(todayYyyyMmdd.Equals(workStrValueStart)){
							GUI.backgroundColor = colorToday;
						}else if(isSeiriTerm){
							GUI.backgroundColor = colorSeiriTerm;
						}else if(isSeiriAfter(workStrValueStart) && getSeiribiAfterCountByMod(workStrValueStart) <= seiriDays ){
							GUI.backgroundColor = colorSeiriTermYosoku;
						}else{
							GUI.backgroundColor = colorDefault;
						}

						// 月日の表示
                        int iDd = int.Parse(dtWork.ToString("dd")) ;
						strBi = iDd.ToString() ;

                        //日付表示部分の文字列
						if(Screen.width < Screen.height){
                            //縦向いてたときは日付で終了
						}else{
                            strBi = strBi + " " + getBtnTitleAfterCount(workStrValueStart) ;
                        }

						// タップされると、入力画面への遷移
						GUILayout.BeginVertical("Box");

						labelCenteredStyle.fontSize = (int)( fontSizeBaseLabelLittle * fontSizeChange ) ;
						if( GUILayout.Button( strBi) )
						{
							iModeType = iModeTypeInputDaysDetail ;
							strInputDayYyyyMmDd = workStrValueStart ;
							commonReadInputDaysDetail(strInputDayYyyyMmDd) ;
							commonReadInputDaysDetailMemo(strInputDayYyyyMmDd) ;
							return ;
						}

                        //基礎体温、体重、メモの表示
						labelCenteredStyle.fontSize = (int)( fontSizeBaseLabelLittle * fontSizeChange ) ;
						strBi = string.Empty ;
                        //縦向きなら経過日数を表示する
						if( iWorkRet > 0 && Screen.width < Screen.height){
							GUILayout.Label("[" + iWorkRet + "]" );
						}
						if(cKisoTaion.ContainsKey(workStrValueStart) && float.Parse(cKisoTaion[workStrValueStart].ToString()) > 0 ){
							strBi = cKisoTaion[workStrValueStart].ToString() + commonGetTani_Taion(hyojiTaion) ;
							GUILayout.Label( strBi );
						}
						if(cTaiju.ContainsKey(workStrValueStart) && float.Parse(cTaiju[workStrValueStart].ToString()) > 0 ){
							strBi = cTaiju[workStrValueStart].ToString() + commonGetTani_Taiju(hyojiTaiju) ;
							GUILayout.Label( strBi );
						}
						//memo表示
						if(cMemo.ContainsKey(workStrValueStart)){
							GUILayout.Label( cMemo[workStrValueStart].ToString() );
						}

						GUILayout.EndVertical();
					}
					GUILayout.EndHorizontal();

                    //ここまで週の場合

                    labelCenteredStyle.alignment = TextAnchor.MiddleCenter;
                    labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth ;
					buttonCenteredStyle.fontSize = (int)( fontSizeBaseButton * fontSizeChange ) ;
					GUI.backgroundColor = colorDefault ;
                }

			GUILayout.EndVertical();
		GUILayout.EndArea();






		//下部分の半分
		GUILayout.BeginArea( new Rect(0, 
										Screen.height - Screen.height /fTateHosei /2f, 
										Screen.width, 
										Screen.height /fTateHosei)) ;
			GUILayout.BeginHorizontal();

				// 履歴画面へ
				if( GUILayout.Button( commonGetButtonTitle_SeiriRireki() , buttonCenteredStyle) )
				{
					iModeType = iModeTypeHistory ;
					return ;
				}

				// グラフ画面へ
				if( GUILayout.Button( commonGetButtonTitle_Graph() , buttonCenteredStyle) )
				{
					iModeType = iModeTypeGraphs ;
					// setupGraph(true) shows the graph objects and loads the whole shown month
					// into the caches before filling the series.
					setupGraph(true) ;
					return ;
				}

                if(iCalendarType == iCalendarTypeMonth){
					// 週表示へ
					if( GUILayout.Button( commonGetButtonTitle_Hyoji_Syu() , buttonCenteredStyle) )
					{
						// The new view type is written at once so the next launch opens the same
						// view; initializeCalendar then reloads the range for that view.
						iCalendarType = iCalendarTypeWeek ;
						commonWriteDefaultCalendarType();
						initializeCalendar();
						return ;
					}
                }else{
					// 月表示へ
					if( GUILayout.Button( commonGetButtonTitle_Hyoji_Tsuki() , buttonCenteredStyle) )
					{
						iCalendarType = iCalendarTypeMonth ;
						commonWriteDefaultCalendarType();
						initializeCalendar();
						return ;
					}
                }

				// 設定画面へ
				if( GUILayout.Button( commonGetButtonTitle_Settei() , buttonCenteredStyle) )
				{
					// The settings screen edits the fields directly; nothing is written until it
					// is left.
					iModeType = iModeTypeSetting ;
					return ;
				}

			GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}
	/// <summary>
	/// Draws the settings form, binding each text field and selection grid straight to its field on
	/// every pass; the values are written only by the buttons at the bottom or the back key.
	/// </summary>
	private void actionSetting ()
	{
		float fTateHoseiCal = 0f ;
        if(Screen.width < Screen.height){
            fTateHoseiCal = iTateHoseiTate ;
            boxCenteredStyle.fixedWidth = Screen.width /iMonthWaruYoko ;
            boxCenteredStyle.fixedHeight = Screen.height /iMonthWaruTate ;
        }else{
            fTateHoseiCal = iTateHoseiYoko ;
            boxCenteredStyle.fixedWidth = Screen.width /iMonthWaruYokoYokomochi ;
            boxCenteredStyle.fixedHeight = Screen.height /iMonthWaruTateYokomochi ;
        }

		textFieldCenteredStyle = GUI.skin.GetStyle("TextField");
		textFieldCenteredStyle.alignment = TextAnchor.MiddleLeft;
		textFieldCenteredStyle.fontSize = (int)( fontSizeBasic * fontSizeChange ) ;
		labelCenteredStyle.fontSize = (int)( fontSizeBasic * fontSizeChange ) ;
		buttonCenteredStyle.fontSize = (int)( fontSizeBasic * fontSizeChange ) ;

		// Labels take half the screen width; inputs take 90 percent of that in portrait and 75
		// percent in landscape.
		labelCenteredStyle.fixedWidth = Screen.width /2 ;
		labelCenteredStyle.alignment = TextAnchor.MiddleRight;
		if(Screen.width < Screen.height){
			textFieldCenteredStyle.fixedWidth = (float)(labelCenteredStyle.fixedWidth * 0.9) ;
		}else{
			textFieldCenteredStyle.fixedWidth = (float)(labelCenteredStyle.fixedWidth * 0.75) ;
		}





		//上の半分
		GUILayout.BeginArea( new Rect(0, 
										Screen.height - Screen.height /fTateHoseiCal /2f - Screen.height + Screen.height /fTateHoseiCal, 
										Screen.width, 
										Screen.height /fTateHoseiCal /2f)) ;
			// The area opened above has a y that reduces to Screen.height / fTateHoseiCal / 2, the
			// lower header row, where the calendar shows its month.
			GUILayout.BeginHorizontal();
				GUILayout.Label( commonGetButtonTitle_Settei() );
			GUILayout.EndHorizontal();
		GUILayout.EndArea();
		
		//下の半分
		GUILayout.BeginArea( new Rect(0, Screen.height /fTateHoseiCal, Screen.width, Screen.height - Screen.height /fTateHoseiCal)) ;
			GUILayout.BeginVertical();

			// If a text field holds something int.Parse rejects, the exception skips the remaining
			// rows for this pass and that field keeps its previous value.
			try{
				// 生理期間
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_SeiriKikan() );
					// seiriTerm is the cycle length in days; the day-count wrapping only happens
					// when it is above 0.
					seiriTerm = int.Parse(	GUILayout.TextField( seiriTerm.ToString() ) );
				GUILayout.EndHorizontal();

				// 生理日数
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_SeiriNissuu() );
					// seiriDays is the number of predicted days per cycle, compared against the
					// wrapped day count.
					seiriDays = int.Parse(	GUILayout.TextField( seiriDays.ToString() ) );
				GUILayout.EndHorizontal();

				// 画面の向き。
				GUILayout.BeginHorizontal();
					GUILayout.Label( "画面の向き" );
					// Each option list is a one-column grid inside a scroll view about one and a
					// half lines high; the vertical offset is copied to its f field so
					// commonWriteSetting can store it.
					scrollPositionHyojiTaion = GUILayout.BeginScrollView(scrollPositionHyojiTaion, GUILayout.Width(textFieldCenteredStyle.fixedWidth ), GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight));
					// Indices 0, 1 and 2 match iMuki_Auto, iMuki_Tate and iMuki_Yoko.
					iMuki = GUILayout.SelectionGrid (iMuki, new string[]{"自動", "縦", "横"}, 1, new GUILayoutOption[0]);
					fscrollPositionHyojiTaion = scrollPositionHyojiTaion.y ;
					GUILayout.EndScrollView();
				GUILayout.EndHorizontal();
				// 体温の単位
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_Taion_Tan_i() );
					scrollPositionHyojiTaion = GUILayout.BeginScrollView(scrollPositionHyojiTaion, GUILayout.Width(textFieldCenteredStyle.fixedWidth ), GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight));
					// Indices 0 and 1 match hyojiTaion_C and hyojiTaion_F; the choice only changes
					// the unit suffix shown after values.
					hyojiTaion = GUILayout.SelectionGrid (hyojiTaion, new string[]{commonGetTani_Taion( hyojiTaion_C ), commonGetTani_Taion( hyojiTaion_F )}, 1, new GUILayoutOption[0]);
					fscrollPositionHyojiTaion = scrollPositionHyojiTaion.y ;
					GUILayout.EndScrollView();
				GUILayout.EndHorizontal();
				// 体重の単位
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_Taiju_Tan_i() );
					scrollPositionHyojiTaiju = GUILayout.BeginScrollView(scrollPositionHyojiTaiju, GUILayout.Width(textFieldCenteredStyle.fixedWidth ), GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight));
					hyojiTaiju = GUILayout.SelectionGrid (hyojiTaiju, new string[]{commonGetTani_Taiju( hyojiTaiju_kg), commonGetTani_Taiju( hyojiTaiju_lb)}, 1, new GUILayoutOption[0]);
					fscrollPositionHyojiTaiju = scrollPositionHyojiTaiju.y ;
					GUILayout.EndScrollView();
				GUILayout.EndHorizontal();
				// 標準の文字サイズ
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_MojiSize() );
					// These font sizes are base values; each is multiplied by fontSizeChange when
					// a style is set up.
					fontSizeBaseLabelNormal = int.Parse(	GUILayout.TextField( fontSizeBaseLabelNormal.ToString() ) );
				GUILayout.EndHorizontal();
				// 小さめの文字サイズ
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_MojiSizeSyo() );
					fontSizeBaseLabelLittle = int.Parse(	GUILayout.TextField( fontSizeBaseLabelLittle.ToString() ) );
				GUILayout.EndHorizontal();
				// 日付の文字サイズ
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_HidukeSize() );
					fontSizeBaseBox = int.Parse(	GUILayout.TextField( fontSizeBaseBox.ToString() ) );
				GUILayout.EndHorizontal();
				// ボタンの文字サイズ
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_ButtonSize() );
					fontSizeBaseButton = int.Parse(	GUILayout.TextField( fontSizeBaseButton.ToString() ) );
				GUILayout.EndHorizontal();
				// 週の開始
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_SyuNoKaishi() );
					scrollPositionStartYoubi = GUILayout.BeginScrollView(scrollPositionStartYoubi, GUILayout.Width(textFieldCenteredStyle.fixedWidth ), GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight));
					// The options are listed as Sunday, Monday, Saturday to match startYoubi
					// constants 0, 1 and 2, while the titles use weekday numbers 0, 1 and 6.
					startYoubi = GUILayout.SelectionGrid (startYoubi, new string[]{commonGetYoubiTitle( 0 ), commonGetYoubiTitle( 1 ), commonGetYoubiTitle( 6 )}, 1, new GUILayoutOption[0]);
					fscrollPositionStartYoubi = scrollPositionStartYoubi.y ;
					GUILayout.EndScrollView();
				GUILayout.EndHorizontal();
				// 日付形式
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_HidukeKeisiki() );
					scrollPositionYyyyMmDd = GUILayout.BeginScrollView(scrollPositionYyyyMmDd, GUILayout.Width(textFieldCenteredStyle.fixedWidth ), GUILayout.Height(textFieldCenteredStyle.lineHeight * fSelectionBoxHeight));
					// Each option previews the current date in that format, in the order of the
					// dateFormatSetup constants.
					dateFormatSetup = GUILayout.SelectionGrid (dateFormatSetup, 
						new string[]{
							System.DateTime.Now.ToString(commonGetFormatYyyyMmDd( dateFormatSetup_yyyyMMdd )), 
							System.DateTime.Now.ToString(commonGetFormatYyyyMmDd( dateFormatSetup_MMddyyyy )), 
							System.DateTime.Now.ToString(commonGetFormatYyyyMmDd( dateFormatSetup_ddMMyyyy )) }, 1, new GUILayoutOption[0]);
					fscrollPositionYyyyMmDd = scrollPositionYyyyMmDd.y ;
					GUILayout.EndScrollView();
				GUILayout.EndHorizontal();
			}catch(Exception e){
				//数値を変更している途中でエラーがでる場合もある(スマホ画面でキーボード入力中など)
				debugPrint(e.ToString());
			}

			GUILayout.EndVertical();
		GUILayout.EndArea();


		//下端
		GUILayout.BeginArea( new Rect(0, Screen.height - Screen.height /fTateHoseiCal /2f, Screen.width, Screen.height /fTateHoseiCal)) ;
			GUILayout.BeginHorizontal();
				// 生理履歴へ
				if( GUILayout.Button( commonGetButtonTitle_SeiriRireki() , buttonCenteredStyle) )
				{
					// Writing, then reading back, then initializeCalendar makes the next screen
					// use exactly what was saved.
					commonWriteSetting() ;
					commonReadSetting() ;
					initializeCalendar() ;
					iModeType = iModeTypeHistory ;
					return ;
				}
				//グラフ画面へ
				if( GUILayout.Button( commonGetButtonTitle_Graph() , buttonCenteredStyle) )
				{
					commonWriteSetting() ;
					commonReadSetting() ;
					initializeCalendar() ;
					iModeType = iModeTypeGraphs ;
					setupGraph(true) ;
					return ;
				}
				// カレンダー画面へ
				if( GUILayout.Button( commonGetButtonTitle_Calendar() , buttonCenteredStyle) )
				{
					// Same save and reload order as the other exits, so the calendar shows the new
					// week start and cycle values.
					iModeType = iModeTypeCalendar ;
					commonWriteSetting() ;
					commonReadSetting() ;
					initializeCalendar() ;
					return ;
				}
			GUILayout.EndHorizontal();
		GUILayout.EndArea();

	}
	/// <summary>
	/// Edits one day, strInputDayYyyyMmDd. Each day step and each exit writes the values and memo
	/// first, so any day shown here gets saved files, holding the last-entered defaults when
	/// nothing was typed.
	/// </summary>
	private void actionInputDaysDetail ()
	{
		float fTateHoseiCal = 0f ;
        if(Screen.width < Screen.height){
            fTateHoseiCal = iTateHoseiTate ;
            boxCenteredStyle.fixedWidth = Screen.width /iMonthWaruYoko ;
            boxCenteredStyle.fixedHeight = Screen.height /iMonthWaruTate ;
        }else{
            fTateHoseiCal = iTateHoseiYoko ;
            boxCenteredStyle.fixedWidth = Screen.width /iMonthWaruYokoYokomochi ;
            boxCenteredStyle.fixedHeight = Screen.height /iMonthWaruTateYokomochi ;
        }

		textFieldCenteredStyle = GUI.skin.GetStyle("TextField");
		textFieldCenteredStyle.alignment = TextAnchor.MiddleLeft;
		textFieldCenteredStyle.fontSize = (int)( fontSizeBasic * fontSizeChange ) ;
		labelCenteredStyle.fontSize = (int)( fontSizeBasic * fontSizeChange ) ;
		buttonCenteredStyle.fontSize = (int)( fontSizeBasic * fontSizeChange ) ;

		labelCenteredStyle.fixedWidth = Screen.width /2 ;
		labelCenteredStyle.alignment = TextAnchor.MiddleCenter;
		if(Screen.width < Screen.height){
			textFieldCenteredStyle.fixedWidth = (float)(labelCenteredStyle.fixedWidth * 0.9) ;
		}else{
			textFieldCenteredStyle.fixedWidth = (float)(labelCenteredStyle.fixedWidth * 0.75) ;
		}





		//上の半分
		GUILayout.BeginArea( new Rect(0, 0, Screen.width, Screen.height /fTateHoseiCal /2f)) ;
			GUILayout.BeginHorizontal();
				// 前日へ
				if( GUILayout.Button( commonGetYaku_ZenjitsuToujitsuYokujitsu(-1) , buttonCenteredStyle) )
				{
					// 日付け書き換え前の画面内容を保存
					commonWriteInputDaysDetail(strInputDayYyyyMmDd) ;
					commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd) ;
					// Steps from the date just saved; the new day's values are loaded into the
					// same fields, falling back to the last-entered values when it has no file.
					dtTemp = System.DateTime.ParseExact(strInputDayYyyyMmDd, "yyyy/MM/dd", null);
					strInputDayYyyyMmDd = dtTemp.AddDays(-1).ToString("yyyy/MM/dd");
                    //新しい画面に移動
					commonReadInputDaysDetail(strInputDayYyyyMmDd) ;
					commonReadInputDaysDetailMemo(strInputDayYyyyMmDd) ;
					return ;
				}
				// 今日へ
				if( GUILayout.Button( commonGetYaku_ZenjitsuToujitsuYokujitsu(0) , buttonCenteredStyle) )
				{
					// 日付け書き換え前の画面内容を保存
					commonWriteInputDaysDetail(strInputDayYyyyMmDd) ;
					commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd) ;
					// Jumps to the real current date after saving the one shown.
					strInputDayYyyyMmDd = System.DateTime.Now.ToString("yyyy/MM/dd");
                    //新しい画面に移動
					commonReadInputDaysDetail(strInputDayYyyyMmDd) ;
					commonReadInputDaysDetailMemo(strInputDayYyyyMmDd) ;
					return ;
				}
				// 翌日へ
				if( GUILayout.Button( commonGetYaku_ZenjitsuToujitsuYokujitsu(1) , buttonCenteredStyle) )
				{
					// 日付け書き換え前の画面内容を保存
					commonWriteInputDaysDetail(strInputDayYyyyMmDd) ;
					commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd) ;
					dtTemp = System.DateTime.ParseExact(strInputDayYyyyMmDd, "yyyy/MM/dd", null);
					strInputDayYyyyMmDd = dtTemp.AddDays(1).ToString("yyyy/MM/dd");
                    //新しい画面に移動
					commonReadInputDaysDetail(strInputDayYyyyMmDd) ;
					commonReadInputDaysDetailMemo(strInputDayYyyyMmDd) ;
					return ;
				}
			GUILayout.EndHorizontal();
		GUILayout.EndArea();

		// 日付(yyyyMMdd)
		GUILayout.BeginArea( new Rect(0, 
										Screen.height /fTateHoseiCal /2f, 
										Screen.width, 
										Screen.height /fTateHoseiCal /2f)) ;
			GUILayout.BeginHorizontal();
				labelCenteredStyle.fixedWidth = 0 ;
					// The stored key is parsed and shown in the date format chosen in settings.
					string strDate = System.DateTime.Parse(strInputDayYyyyMmDd).ToString(commonGetFormatYyyyMmDd(dateFormatSetup));
				GUILayout.Label(  strDate) ;
				labelCenteredStyle.fixedWidth = Screen.width /2 ;
			GUILayout.EndHorizontal();
		GUILayout.EndArea();
		
		//下の半分
		labelCenteredStyle.alignment = TextAnchor.MiddleRight;
		GUILayout.BeginArea( new Rect(0, Screen.height /fTateHoseiCal, Screen.width, Screen.height - Screen.height /fTateHoseiCal)) ;
			GUILayout.BeginVertical();

			try{
				labelCenteredStyle.fixedWidth = 0 ;
				labelCenteredStyle.alignment = TextAnchor.MiddleCenter;
				GUILayout.BeginHorizontal();
					// 生理期間の場合
					if( getSeiribiAfterCount(strInputDayYyyyMmDd) > 0 ) {
						GUILayout.Label( " " + getBtnTitleAfterCount(strInputDayYyyyMmDd) );
					}
				GUILayout.EndHorizontal();

				labelCenteredStyle.fixedWidth = Screen.width /2 ;
				labelCenteredStyle.alignment = TextAnchor.MiddleRight;

				// 基礎体温
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_KisoTaion() );
					// Text that float.Parse rejects throws, the catch below skips the remaining
					// rows for this pass, and the field keeps its previous value.
					iKisoTaion = float.Parse(	GUILayout.TextField( iKisoTaion.ToString() ) );
				GUILayout.EndHorizontal();

				// 体重
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_Taiju() );
					iTaiju = float.Parse(	GUILayout.TextField( iTaiju.ToString() ) );
				GUILayout.EndHorizontal();

				// 生理期間
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_Seiri_Kaishi() );
					// The toggles only set flags; the start and end lists change when the day is
					// written.
					isSeiriStart = 	GUILayout.Toggle( isSeiriStart, string.Empty);
				GUILayout.EndHorizontal();
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_Seiri_Syuryou() );
					isSeiriEnd = 	GUILayout.Toggle( isSeiriEnd, string.Empty);
				GUILayout.EndHorizontal();

				// メモ
				GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetInputTitle_Memo() );
					// The memo is multi-line and is written exactly as typed.
					strMemo = GUILayout.TextArea( strMemo );
				GUILayout.EndHorizontal();
			}catch(Exception e){
				//数値を変更している途中でエラーがでる場合もある(スマホ画面でキーボード入力中など)
				debugPrint(e.ToString());
			}

			GUILayout.EndVertical();
		GUILayout.EndArea();


		//下端
		GUILayout.BeginArea( new Rect(0, Screen.height - Screen.height /fTateHoseiCal /2f, Screen.width, Screen.height /fTateHoseiCal)) ;
			GUILayout.BeginHorizontal();
				// 生理履歴へ
				if( GUILayout.Button( commonGetButtonTitle_SeiriRireki() , buttonCenteredStyle) )
				{
					// Saving comes before initializeCalendar because the reload runs through the
					// same editing fields.
					commonWriteInputDaysDetail(strInputDayYyyyMmDd) ;
					commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd) ;
					initializeCalendar() ;
					iModeType = iModeTypeHistory ;
					return ;
				}
				// グラフへ
				if( GUILayout.Button( commonGetButtonTitle_Graph() , buttonCenteredStyle) )
				{
					commonWriteInputDaysDetail(strInputDayYyyyMmDd) ;
					commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd) ;
					initializeCalendar() ;
					iModeType = iModeTypeGraphs ;
					// initializeCalendar runs first, then setupGraph loads the whole month for the
					// graph.
					setupGraph(true) ;
					return ;
				}
				// カレンダー画面へ
				if( GUILayout.Button( commonGetButtonTitle_Calendar() , buttonCenteredStyle) )
				{
					// 日付け書き換え前の画面内容を保存
					commonWriteInputDaysDetail(strInputDayYyyyMmDd) ;
					commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd) ;
					initializeCalendar() ;
					iModeType = iModeTypeCalendar ;
					return ;
				}
				// 設定画面へ
				if( GUILayout.Button( commonGetButtonTitle_Settei() , buttonCenteredStyle) )
				{
					// 日付け書き換え前の画面内容を保存
					commonWriteInputDaysDetail(strInputDayYyyyMmDd) ;
					commonWriteInputDaysDetailMemo(strInputDayYyyyMmDd) ;
					initializeCalendar() ;
					iModeType = iModeTypeSetting ;
					return ;
				}
			GUILayout.EndHorizontal();
		GUILayout.EndArea();

	}

	/// <summary>
	/// Shows or hides both graph objects. When showing, it loads the whole shown month, fills 31
	/// points per series and fits both y axes to the data before redrawing.
	/// </summary>
	private void setupGraph(bool isOn_Off){
		lineWMG_Axis_GraphKisoTaion.SetActive(isOn_Off);
		lineWMG_Axis_GraphTaiju.SetActive(isOn_Off);
		if(!isOn_Off){
			return ;
		}
		debugPrint("test" + scriptWMG_Axis_GraphTaiju.yAxisLabels.Count);
		// The graph plots the whole shown month in either view, so the month is loaded first.
		// Leaving the graph screen reloads the calendar's own range through initializeCalendar.
		commonReadCalendarDataByTerm(startYyyyMmDd, endYyyyMmDd);

		// 軸の矢印は表示しない
		scriptWMG_Axis_GraphTaiju.yAxisArrows[0] = false ;
		scriptWMG_Axis_GraphTaiju.yAxisArrows[1] = false ;
		scriptWMG_Axis_GraphTaiju.xAxisArrows[0] = false ;
		scriptWMG_Axis_GraphTaiju.xAxisArrows[1] = false ;
		scriptWMG_Axis_GraphKisoTaion.xAxisArrows[0] = false ;
		scriptWMG_Axis_GraphKisoTaion.xAxisArrows[1] = false ;
		scriptWMG_Axis_GraphKisoTaion.yAxisArrows[0] = false ;
		scriptWMG_Axis_GraphKisoTaion.yAxisArrows[1] = false ;

		// 横軸は月の日数まで
		scriptWMG_Axis_GraphTaiju.xAxisMaxValue = endDd ;
		// The x axis ends at the number of days in the month, and the seventh x label is set to
		// that number.
		scriptWMG_Axis_GraphKisoTaion.xAxisMaxValue = endDd ;
		scriptWMG_Axis_GraphTaiju.xAxisLabels[6] = endDd.ToString() ;
		scriptWMG_Axis_GraphKisoTaion.xAxisLabels[6] = endDd.ToString() ;

		// 縦軸の範囲
		int iTaionMax = 38 ;
		// The temperature axis starts at 35 to 38 and widens to whole degrees around readings
		// outside it; the weight bounds start inverted so the first reading sets both.
		int iTaionMin = 35 ;
		int iTaijuMax = 0 ;
		int iTaijuMin = 9999 ;
		float fTaijuGoukei = 0f ;
		int iTaijuKensuu = 0 ;

		scriptWMG_SeriesKisoTaion.pointValues.Clear();
		scriptWMG_SeriesTaiju.pointValues.Clear();

		string strHiduke ;
		// Each series always gets 31 points; days past the month's end get 0, so the series length
		// is the same for every month.
		for(int iX = 0 ; iX < 31 ; iX ++){
			if(endDd < iX + 1){
				// 月の日数を超えた分は0
				scriptWMG_SeriesKisoTaion.pointValues.Add(new Vector2(0f, 0f));
				scriptWMG_SeriesTaiju.pointValues.Add(new Vector2(0f, 0f));
			}else{
				strHiduke = System.DateTime.Parse(nowYyyyMm + "/" + (iX + 1)).ToString("yyyy/MM/dd");
				// Weight minimum, maximum and average are gathered inside this branch, so they
				// come only from days whose temperature is above 0.
				if(cKisoTaion.ContainsKey(strHiduke) && float.Parse(cKisoTaion[strHiduke].ToString()) > 0 ){
					float fTaion = float.Parse(cKisoTaion[strHiduke].ToString()) ;
					scriptWMG_SeriesKisoTaion.pointValues.Add(new Vector2(0f, fTaion));
					if(fTaion > iTaionMax){
						iTaionMax = Mathf.CeilToInt(fTaion) ;
					}
					if(fTaion < iTaionMin){
						iTaionMin = Mathf.FloorToInt(fTaion) ;
					}
					float fTaiju = float.Parse(cTaiju[strHiduke].ToString()) ;
					if(fTaiju > iTaijuMax){
						iTaijuMax = Mathf.CeilToInt(fTaiju) ;
					}
					if(fTaiju < iTaijuMin){
						iTaijuMin = Mathf.FloorToInt(fTaiju) ;
					}
					fTaijuGoukei += fTaiju ;
					iTaijuKensuu ++ ;
				}else{
					scriptWMG_SeriesKisoTaion.pointValues.Add(new Vector2(0f, 0f));
				}
				if(cTaiju.ContainsKey(strHiduke) && float.Parse(cTaiju[strHiduke].ToString()) > 0 ){
					scriptWMG_SeriesTaiju.pointValues.Add(new Vector2(0f, float.Parse(cTaiju[strHiduke].ToString())));
				}else{
					scriptWMG_SeriesTaiju.pointValues.Add(new Vector2(0f, 0f));
				}
			}
		}

		// 基礎体温の縦軸
		int iTaionMemori = iTaionMax - iTaionMin + 1 ;
		// One label per whole degree: 35 to 38 gives 4 labels, and a reading of 38.4 raises the
		// top to 39 and the count to 5.
		scriptWMG_Axis_GraphKisoTaion.yAxisLabels.Clear();
		scriptWMG_Axis_GraphKisoTaion.yAxisLabels = new System.Collections.Generic.List<string>();
		for(int iY = 0 ; iY < iTaionMemori ; iY ++){
			scriptWMG_Axis_GraphKisoTaion.yAxisLabels.Add((iTaionMin + iY).ToString());
		}
		scriptWMG_Axis_GraphKisoTaion.yAxisMaxValue = iTaionMax ;
		scriptWMG_Axis_GraphKisoTaion.yAxisMinValue = iTaionMin ;
		scriptWMG_Axis_GraphKisoTaion.yAxisNumTicks = iTaionMemori ;

		// 体重の縦軸、入力が無ければ固定の範囲、あれば平均の前後5
		if(iTaijuKensuu == 0){
			// With no weight readings the axis shows 50 to 60, that is 11 labels.
			iTaijuMax = 60 ;
			iTaijuMin = 50 ;
		}else{
			// Otherwise the axis spans at least the average plus and minus 5. Readings 51.2 and
			// 52.8 give bounds 51 to 53 and an average of 52, widened to 47 to 57, 11 labels.
			float fTaijuHeikin = fTaijuGoukei / iTaijuKensuu ;
			if(fTaijuHeikin + 5f > iTaijuMax){
				iTaijuMax = Mathf.CeilToInt(fTaijuHeikin + 5f) ;
			}
			if(fTaijuHeikin - 5f < iTaijuMin){
				iTaijuMin = Mathf.FloorToInt(fTaijuHeikin - 5f) ;
			}
		}
		int iTaijuMemori = iTaijuMax - iTaijuMin + 1 ;
		scriptWMG_Axis_GraphTaiju.yAxisLabels.Clear();
		scriptWMG_Axis_GraphTaiju.yAxisLabels = new System.Collections.Generic.List<string>();
		for(int iY = 0 ; iY < iTaijuMemori ; iY ++){
			scriptWMG_Axis_GraphTaiju.yAxisLabels.Add((iTaijuMin + iY).ToString());
		}
		scriptWMG_Axis_GraphTaiju.yAxisMaxValue = iTaijuMax ;
		scriptWMG_Axis_GraphTaiju.yAxisMinValue = iTaijuMin ;
		scriptWMG_Axis_GraphTaiju.yAxisNumTicks = iTaijuMemori ;

		// Both graphs are redrawn with the new labels, ranges and points.
		scriptWMG_Axis_GraphKisoTaion.refreshGraph();
		scriptWMG_Axis_GraphTaiju.refreshGraph();
	}

	/// <summary>
	/// Positions the graph root and sets axis lengths for the current orientation, then draws the
	/// month navigation, the title and the bottom buttons. The charts are the scene objects set up
	/// in setupGraph; this method only draws the controls around them.
	/// </summary>
	private void actionGraphs ()
	{
		if(Screen.width < Screen.height){
			// Portrait shifts the root and uses taller, narrower axes, with the two graphs' tick
			// sides swapped against landscape; the weight graph copies the temperature graph's
			// lengths below.
			uir.transform.position = new Vector3(0.25f, 0.5f, 0f);
            //縦軸の長さ
            scriptWMG_Axis_GraphKisoTaion.yAxisLength = 230.0f ;
            //横軸の長さ
            scriptWMG_Axis_GraphKisoTaion.xAxisLength = 160.0f ;
            //Display tick marks to the right side of the y axis. Set it to false to display them to the left side.
            scriptWMG_Axis_GraphKisoTaion.yAxisTicksRight = true ;
            //Display tick marks to the right side of the y axis. Set it to false to display them to the left side.
            scriptWMG_Axis_GraphTaiju.yAxisTicksRight = false ;
            scriptWMG_Axis_GraphKisoTaion.yAxisLabelSpacingX = -5.0f ;
            scriptWMG_Axis_GraphTaiju.yAxisLabelSpacingX = -5.0f ;

		}else{
			uir.transform.position = new Vector3(0f, 0.5f, 0f);
            //縦軸の長さ
            scriptWMG_Axis_GraphKisoTaion.yAxisLength = 210.0f ;
            //横軸の長さ
            scriptWMG_Axis_GraphKisoTaion.xAxisLength = 280.0f ;
            //Display tick marks to the right side of the y axis. Set it to false to display them to the left side.
            scriptWMG_Axis_GraphKisoTaion.yAxisTicksRight = false ;
            //Display tick marks to the right side of the y axis. Set it to false to display them to the left side.
            scriptWMG_Axis_GraphTaiju.yAxisTicksRight = true ;
            scriptWMG_Axis_GraphKisoTaion.yAxisLabelSpacingX = 5.0f ;
            scriptWMG_Axis_GraphTaiju.yAxisLabelSpacingX = 5.0f ;
		}
        //縦軸の長さ
        scriptWMG_Axis_GraphTaiju.yAxisLength = scriptWMG_Axis_GraphKisoTaion.yAxisLength ;
        //横軸の長さ
        scriptWMG_Axis_GraphTaiju.xAxisLength = scriptWMG_Axis_GraphKisoTaion.xAxisLength ;


		float fTateHoseiCal = 0f ;
        if(Screen.width < Screen.height){
            fTateHoseiCal = iTateHoseiTate ;
            boxCenteredStyle.fixedWidth = Screen.width /iMonthWaruYoko ;
            boxCenteredStyle.fixedHeight = Screen.height /iMonthWaruTate ;
        }else{
            fTateHoseiCal = iTateHoseiYoko ;
            boxCenteredStyle.fixedWidth = Screen.width /iMonthWaruYokoYokomochi ;
            boxCenteredStyle.fixedHeight = Screen.height /iMonthWaruTateYokomochi ;
        }

		textFieldCenteredStyle = GUI.skin.GetStyle("TextField");
		textFieldCenteredStyle.alignment = TextAnchor.MiddleLeft;
		textFieldCenteredStyle.fontSize = (int)( fontSizeBasic * fontSizeChange ) ;
		labelCenteredStyle.fontSize = (int)( fontSizeBasic * fontSizeChange ) ;
		buttonCenteredStyle.fontSize = (int)( fontSizeBasic * fontSizeChange ) ;

		labelCenteredStyle.fixedWidth = Screen.width /2 ;
		labelCenteredStyle.alignment = TextAnchor.MiddleCenter;
		if(Screen.width < Screen.height){
			textFieldCenteredStyle.fixedWidth = (float)(labelCenteredStyle.fixedWidth * 0.9) ;
		}else{
			textFieldCenteredStyle.fixedWidth = (float)(labelCenteredStyle.fixedWidth * 0.75) ;
		}





		//上の半分
		GUILayout.BeginArea( new Rect(0, 0, Screen.width, Screen.height /fTateHoseiCal /2f)) ;
			GUILayout.BeginHorizontal();
				// 前月へ
				if( GUILayout.Button( commonGetYaku_ZengetsuKongetsuRaigetsu(-1) , buttonCenteredStyle) )
				{
					// initializeCalendar runs before setupGraph so nowYyyyMm, the month bounds and
					// endDd are already updated when the graph reads them.
					dtTemp = System.DateTime.ParseExact((nowYyyyMm + "/01"), "yyyy/MM/dd", null);
					nowYyyyMm = dtTemp.AddMonths(-1).ToString("yyyy/MM");
					nowYyyyMmDd = dtTemp.AddMonths(-1).ToString("yyyy/MM/dd");
					initializeCalendar() ;
					setupGraph(true) ;
					return ;
				}
				// 今月へ
				if( GUILayout.Button( commonGetYaku_ZengetsuKongetsuRaigetsu(0) , buttonCenteredStyle) )
				{
					nowYyyyMm = System.DateTime.Now.ToString("yyyy/MM");
					nowYyyyMmDd =  System.DateTime.Now.ToString("yyyy/MM/dd");
					initializeCalendar() ;
					setupGraph(true) ;
					return ;
				}
				// 翌月へ
				if( GUILayout.Button( commonGetYaku_ZengetsuKongetsuRaigetsu(1) , buttonCenteredStyle) )
				{
					dtTemp = System.DateTime.ParseExact((nowYyyyMm + "/01"), "yyyy/MM/dd", null);
					nowYyyyMm = dtTemp.AddMonths(1).ToString("yyyy/MM");
					nowYyyyMmDd = dtTemp.AddMonths(1).ToString("yyyy/MM/dd");
					initializeCalendar() ;
					setupGraph(true) ;
					return ;
				}
			GUILayout.EndHorizontal();
		GUILayout.EndArea();

		//下の半分
		GUILayout.BeginArea( new Rect(0, Screen.height /fTateHoseiCal /2f, Screen.width, Screen.height /fTateHoseiCal /2f)) ;
			GUILayout.BeginHorizontal();
				labelCenteredStyle.fixedWidth = 0 ;
				GUILayout.Label( commonGetButtonTitle_Graph() + " " + nowYyyyMmConvert , labelCenteredStyle );
				labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth ;
			GUILayout.EndHorizontal();
		GUILayout.EndArea();


		//下端
		GUILayout.BeginArea( new Rect(0, Screen.height - Screen.height /fTateHoseiCal /2f, Screen.width, Screen.height /fTateHoseiCal)) ;
			GUILayout.BeginHorizontal();
				// 生理履歴へ
				if( GUILayout.Button( commonGetButtonTitle_SeiriRireki() , buttonCenteredStyle) )
				{
					// Leaving the graph hides its objects and reloads the calendar's own range
					// before the next screen.
					iModeType = iModeTypeHistory ;
					setupGraph(false) ;
					initializeCalendar() ;
					return ;
				}
				// カレンダー画面へ
				if( GUILayout.Button( commonGetButtonTitle_Calendar() , buttonCenteredStyle) )
				{
					iModeType = iModeTypeCalendar ;
					setupGraph(false) ;
					initializeCalendar() ;
					return ;
				}
				// 設定画面へ
				if( GUILayout.Button( commonGetButtonTitle_Settei() , buttonCenteredStyle) )
				{
					iModeType = iModeTypeSetting ;
					setupGraph(false) ;
					initializeCalendar() ;
					return ;
				}
			GUILayout.EndHorizontal();
		GUILayout.EndArea();

	}
	/// <summary>
	/// Divisors of screen width and height for the calendar box size; the first pair is used in
	/// portrait and the second in landscape, as each screen's orientation check shows.
	/// </summary>
	private float iMonthWaruYoko = 7.15f ;
	private float iMonthWaruTate = 7.4f ;
	private float iMonthWaruYokoYokomochi = 7.09f ;
	private float iMonthWaruTateYokomochi = 7.9f ;
    /// <summary>
    /// Header height divisors: the header is Screen.height divided by 13 in portrait and by 9 in
    /// landscape.
    /// </summary>
    private float iTateHoseiTate = 13.0f ;
    private float iTateHoseiYoko = 9.0f ;

	/// <summary>
	/// Lists recorded periods newest first from the tables built by commonReadSeiribiEnd; it only
	/// reads them.
	/// </summary>
	private void actionHistory ()
	{
		float fTateHoseiCal = 0f ;
        if(Screen.width < Screen.height){
            fTateHoseiCal = iTateHoseiTate ;
            boxCenteredStyle.fixedWidth = Screen.width /iMonthWaruYoko ;
            boxCenteredStyle.fixedHeight = Screen.height /iMonthWaruTate ;
        }else{
            fTateHoseiCal = iTateHoseiYoko ;
            boxCenteredStyle.fixedWidth = Screen.width /iMonthWaruYokoYokomochi ;
            boxCenteredStyle.fixedHeight = Screen.height /iMonthWaruTateYokomochi ;
        }


		textFieldCenteredStyle = GUI.skin.GetStyle("TextField");
		textFieldCenteredStyle.alignment = TextAnchor.MiddleLeft;
		textFieldCenteredStyle.fontSize = (int)( fontSizeBasic * fontSizeChange ) ;
		labelCenteredStyle.fontSize = (int)( fontSizeBasic * fontSizeChange ) ;
		buttonCenteredStyle.fontSize = (int)( fontSizeBasic * fontSizeChange ) ;

		labelCenteredStyle.fixedWidth = Screen.width /2 ;
		labelCenteredStyle.alignment = TextAnchor.MiddleCenter;
		if(Screen.width < Screen.height){
			textFieldCenteredStyle.fixedWidth = (float)(labelCenteredStyle.fixedWidth * 0.9) ;
		}else{
			textFieldCenteredStyle.fixedWidth = (float)(labelCenteredStyle.fixedWidth * 0.75) ;
		}





		//上の半分
		GUILayout.BeginArea( new Rect(0, 
										Screen.height - Screen.height /fTateHoseiCal /2f- Screen.height + Screen.height /fTateHoseiCal, 
										Screen.width, 
										Screen.height /fTateHoseiCal /2f)) ;
				// The title area's y reduces to half a header height, the same row the other
				// screens use for their title.
				labelCenteredStyle.fixedWidth = 0 ;
			GUILayout.BeginHorizontal();
					GUILayout.Label( commonGetButtonTitle_SeiriRireki() );
			GUILayout.EndHorizontal();
				labelCenteredStyle.fixedWidth = boxCenteredStyle.fixedWidth ;
		GUILayout.EndArea();
		
		//下の半分
		labelCenteredStyle.fixedWidth = 0 ;
		GUILayout.BeginArea( new Rect(0, Screen.height /fTateHoseiCal, Screen.width, Screen.height - Screen.height /fTateHoseiCal)) ;
		// The list scrolls within the screen height minus two header heights.
		scrollPositionHistory = GUILayout.BeginScrollView(scrollPositionHistory, 
			GUILayout.Width(Screen.width), 
			GUILayout.Height(Screen.height - Screen.height /fTateHoseiCal*2f));

				// 生理期間("yyyy/MM/dd")
					for(int iY = htSeiribiStart.Count ; iY > 0 ; iY --){
						// Walks the start list from its last entry; the zero-padded yyyy/MM/dd
						// keys make the sorted order the date order, so the newest period comes
						// first.
						string strStartDte = (string)htSeiribiStart.GetByIndex(iY - 1) ;
						debugPrint("workStrValueStart = " + strStartDte);
						// Only starts paired with an end are listed. The length counts both ends:
						// an end 4 days after the start shows 5 days.
						if(htSeiribiTermKeyEndBi.ContainsKey(strStartDte) && !string.Empty.Equals( htSeiribiTermKeyEndBi[strStartDte].ToString()) ) {
							System.TimeSpan iDaysDiff = System.DateTime.Parse( htSeiribiTermKeyEndBi[strStartDte].ToString() ) - System.DateTime.Parse( strStartDte );
							GUILayout.Label( 
								System.DateTime.Parse( strStartDte ).ToString(   commonGetFormatYyyyMmDd(dateFormatSetup) ) 
								+ " - " 
								+ System.DateTime.Parse( htSeiribiTermKeyEndBi[strStartDte].ToString() ).ToString(   commonGetFormatYyyyMmDd(dateFormatSetup) ) 
								+ "   " 
								+ (iDaysDiff.Days + 1).ToString() +  commonGetOutLabel_Seiri_NichiKan());
						}
					}


		GUILayout.EndScrollView();
		GUILayout.EndArea();


		//下端
		GUILayout.BeginArea( new Rect(0, Screen.height - Screen.height /fTateHoseiCal /2f, Screen.width, Screen.height /fTateHoseiCal)) ;
			GUILayout.BeginHorizontal();
				//グラフへ
				if( GUILayout.Button( commonGetButtonTitle_Graph() , buttonCenteredStyle) )
				{
					// setupGraph loads the month itself, so no initializeCalendar is needed before
					// showing the graph.
					iModeType = iModeTypeGraphs ;
					setupGraph(true) ;
					return ;
				}
				// カレンダー画面へ
				if( GUILayout.Button( commonGetButtonTitle_Calendar() , buttonCenteredStyle) )
				{
					iModeType = iModeTypeCalendar ;
					return ;
				}
				// 設定画面へ
				if( GUILayout.Button( commonGetButtonTitle_Settei() , buttonCenteredStyle) )
				{
					iModeType = iModeTypeSetting ;
					return ;
				}
			GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}

	/// <summary>
	/// Unity calls OnGUI more than once per frame for layout and repaint events; each call redraws
	/// the current screen from the fields.
	/// </summary>
	void OnGUI() {
		switch(iModeType){
		case iModeTypeCalendar :
			actionCalendar() ;
			break;
		case iModeTypeSetting :
			actionSetting() ;
			break;
		case iModeTypeInputDaysDetail :
			actionInputDaysDetail() ;
			break;
		case iModeTypeGraphs :
			actionGraphs() ;
			break;
		case iModeTypeHistory :
			actionHistory() ;
			break;
		}
	}

	/*
	 *　カレンダーデータ読み込み
	 */
	public void commonReadCalendarDataByTerm(string fromYyyysMmsDd , string toYyyysMmsDd ){
		// Fills the three caches with one entry for each day from the first date to the last, both
		// included: a week range gives 7 entries. As a side effect it leaves iKisoTaion, iTaiju,
		// isSeiriStart, isSeiriEnd and strMemo holding the last day read.
		debugPrint("commonReadCalendarDataByTerm fromYyyysMmsDd = " + fromYyyysMmsDd + " toYyyysMmsDd = " + toYyyysMmsDd) ;
		System.DateTime fromDt = System.DateTime.Parse(fromYyyysMmsDd);
		System.TimeSpan iDaysDiff = System.DateTime.Parse( toYyyysMmsDd ) - fromDt ;

		cKisoTaion.Clear();
		cTaiju.Clear();
		cMemo.Clear();
		System.DateTime dtWork = fromDt;

		for(int iY = 0 ; iY <= iDaysDiff.Days ; iY ++){
			dtWork = fromDt.AddDays(iY);

			// Days whose data file is missing or unreadable are stored as "0"; the caches are
			// cleared first, so each date key is added only once.
			if(commonReadInputDaysDetail( dtWork.ToString("yyyy/MM/dd") )){
				cKisoTaion.Add( dtWork.ToString("yyyy/MM/dd") , iKisoTaion.ToString()) ;
				cTaiju.Add(     dtWork.ToString("yyyy/MM/dd") , iTaiju.ToString()) ;
			}else{
				cKisoTaion.Add( dtWork.ToString("yyyy/MM/dd") , "0") ;
				cTaiju.Add(     dtWork.ToString("yyyy/MM/dd") , "0") ;
			}
			commonReadInputDaysDetailMemo(dtWork.ToString("yyyy/MM/dd"));
			// A day without a memo file gets an empty string.
			cMemo.Add( dtWork.ToString("yyyy/MM/dd") , strMemo) ;
		}
	}

	/*
	 * 入力画面、日付別情報読み込み
	 */
	public bool commonReadInputDaysDetail(string paramYyyyMmDdStr){
		// The file name is the date with slashes turned into dots, followed by data.txt, in the
		// data folder.
		string strWorkDate = paramYyyyMmDdStr.Replace("/" ,".");
		debugPrint("commonReadInputDaysDetail.Path=" + Application.persistentDataPath + fileRoot + strWorkDate + fileNameData);

		FileInfo fi = new System.IO.FileInfo (Application.persistentDataPath + fileRoot + strWorkDate + fileNameData);
		// 生理期間

		isSeiriStart = false ;
		// The start and end flags come from the in-memory lists, whether or not the day has a data
		// file.
		foreach(string strKey in htSeiribiStart.Keys){
			if(paramYyyyMmDdStr.Equals(strKey)){
				isSeiriStart = true ;
				break ;
			}
		}
		isSeiriEnd = false ;
		foreach(string strKey in htSeiribiEnd.Keys){
			if(paramYyyyMmDdStr.Equals(strKey)){
				isSeiriEnd = true ;
				break ;
			}
		}


		// With no file the fields fall back to the last-entered values and false is returned, so
		// the caches store "0" while the entry screen still opens with those defaults.
		if (fi.Exists == false) {
			// ファイルが無い場合は、終了
			debugPrint("file not found commonReadInputDaysDetail");
			iKisoTaion = iKisoTaionDefault ;
			iTaiju = iTaijuDefault ;
			return false;
		}
		//存在した場合
		try {
			StreamReader sr = new StreamReader (fi.OpenRead (), System.Text.Encoding.GetEncoding ("UTF-8"));
			while (sr.Peek() != -1) {
				strTemp = sr.ReadLine() ;
				debugPrint(strTemp);
				// Lines are key=value pairs; unknown keys are ignored, and a key that repeats
				// overwrites the earlier value.
				strTemp2 = strTemp.Split('=');
				if(strTemp2.Length != 2){
					//必ず2つに分割される
					debugPrint("commonReadInputDaysDetail not data type A=B");
				}else{
					if(strTemp2[0].Equals("iKisoTaion")){
						iKisoTaion = float.Parse( strTemp2[1] ) ;
					}else if(strTemp2[0].Equals("iTaiju")){
						iTaiju =float.Parse( strTemp2[1] ) ;
					}
				}
			}
			sr.Close ();
			return true;
		} catch (Exception e) {
			// On any read or parse error false is returned; values parsed before the error stay in
			// the fields.
			debugPrint(e.ToString());
		}
		//エラーになった場合
		return false;
	}


	public void commonWriteInputDaysDetail(string paramYyyyMmDdStr){
		// Rewrites the day's data file, makes these values the defaults for days without data,
		// syncs the start and end lists with the toggles and rewrites their files, then saves the
		// defaults. The start and end files are written without creating a folder, relying on the
		// one made here.
		try {
			string strWorkDate = paramYyyyMmDdStr.Replace("/" ,".");
			FileInfo fi = new System.IO.FileInfo (Application.persistentDataPath + fileRoot + strWorkDate + fileNameData);
			// Deleting and then appending gives a fresh file holding only the new lines.
			if (fi.Exists == true) {
				// ファイルが在る場合は、いったん削除。書きかえるため。
				fi.Delete ();
			}else{
				//ファイルがなくて書くなら、generate確認
				fi.Directory.Create();
			}

			//書きこむ
			StreamWriter sw = fi.AppendText ();
			// Written in the key=value form commonReadInputDaysDetail reads back.
			sw.WriteLine( "iKisoTaion=" + iKisoTaion.ToString() );
			sw.WriteLine( "iTaiju=" + iTaiju.ToString() );
			sw.Flush(); 
			sw.Close();

			//最後に入力した、体温体重を記憶しておく
			iKisoTaionDefault = iKisoTaion ;
			// The next day without data opens with these values, and they survive a restart
			// through commonWriteLastInput below.
			iTaijuDefault = iTaiju ;


			///////////////////////////////////
			// 過去の生理開始、生理終了系
			if(isSeiriStart){
				//ペアの情報を画面表示しない画面でも重複して登録するのをふせぐため
				if(!htSeiribiStart.ContainsKey( paramYyyyMmDdStr )){
					htSeiribiStart.Add(paramYyyyMmDdStr , paramYyyyMmDdStr);
				}
			}else{
				// Unchecking removes the date; in both lists the key and the value are the same
				// date string.
				if(htSeiribiStart.ContainsKey( paramYyyyMmDdStr )){
					htSeiribiStart.Remove(paramYyyyMmDdStr);
				}
			}
			if(isSeiriEnd){
				if(!htSeiribiEnd.ContainsKey( paramYyyyMmDdStr )){
					htSeiribiEnd.Add(paramYyyyMmDdStr , paramYyyyMmDdStr);
				}
			}else{
				if(htSeiribiEnd.ContainsKey( paramYyyyMmDdStr )){
					htSeiribiEnd.Remove(paramYyyyMmDdStr);
				}
			}
			// Only the files and the start and end lists change here; htSeiribiTermKeyStartBi and
			// htSeiribiTermKeyEndBi are rebuilt only when initializeCalendar runs
			// commonReadSeiribiEnd.
			commonWriteSeiribiStart();
			commonWriteSeiribiEnd();

			//カレンダー表示、最後に入力した内容の基礎体温、体重情報
			commonWriteLastInput() ;

		} catch (Exception e) {
			debugPrint(e.ToString());
		}
	}


	/*
	 * 入力画面、日付別情報 メモ読み込み
	 */
	public bool commonReadInputDaysDetailMemo(string paramYyyyMmDdStr){
		// The memo file sits beside the day's data file, with the same date prefix.
		string strWorkDate = paramYyyyMmDdStr.Replace("/" ,".");
		debugPrint("commonReadInputDaysDetailMemo.Path=" + Application.persistentDataPath + fileRoot + strWorkDate + fileNameDataMemo);

		FileInfo fi = new System.IO.FileInfo (Application.persistentDataPath + fileRoot + strWorkDate + fileNameDataMemo);
		if (fi.Exists == false) {
			// ファイルが無い場合は、終了
			debugPrint("file not found commonReadInputDaysDetailMemo");
			strMemo = string.Empty ;
			return false;
		}
		//存在した場合
		try {
			StreamReader sr = new StreamReader (fi.OpenRead (), System.Text.Encoding.GetEncoding ("UTF-8"));
			// The whole file becomes the memo, line breaks included; the writer adds no line
			// break, so the text round-trips unchanged.
			strMemo = sr.ReadToEnd() ;
			sr.Close ();
			return true;
		} catch (Exception e) {
			debugPrint(e.ToString());
		}
		//エラーになった場合
		return false;
	}

	public void commonWriteInputDaysDetailMemo(string paramYyyyMmDdStr){
		try {
			string strWorkDate = paramYyyyMmDdStr.Replace("/" ,".");
			FileInfo fi = new System.IO.FileInfo (Application.persistentDataPath + fileRoot + strWorkDate + fileNameDataMemo);
			if (fi.Exists == true) {
				// ファイルが在る場合は、いったん削除。書きかえるため。
				fi.Delete ();
			}else{
				//ファイルがなくて書くなら、generate確認
				fi.Directory.Create();
			}

			StreamWriter sw = fi.AppendText ();
			sw.Write(strMemo) ;
			sw.Flush(); 
			sw.Close();
		} catch (Exception e) {
			debugPrint(e.ToString());
		}
	}


	/// <summary>
	/// Reads the saved view type as a single number; the last line wins. With no file iCalendarType
	/// keeps its default 0, the month view.
	/// </summary>
	public void commonReadDefaultCalendarType(){
		FileInfo fi = new System.IO.FileInfo (Application.persistentDataPath + fileRoot + fileNameDefaultCalendarType);
		if (fi.Exists == false) {
			return ;
		}
		try {
			StreamReader sr = new StreamReader (fi.OpenRead (), System.Text.Encoding.GetEncoding ("UTF-8"));
			while (sr.Peek() != -1) {
				strTemp = sr.ReadLine() ;
				// A line that is not a number throws and the earlier value is kept.
				iCalendarType = int.Parse( strTemp ) ;
			}
			sr.Close ();
		} catch (Exception e) {
			debugPrint(e.ToString());
		}
	}

	public void commonWriteDefaultCalendarType(){
		try {
			FileInfo fi = new System.IO.FileInfo (Application.persistentDataPath + fileRoot + fileNameDefaultCalendarType);
			if (fi.Exists == true) {
				fi.Delete ();
			}else{
				//ファイルがなくて書くなら、generate確認
				fi.Directory.Create();
			}
			StreamWriter sw = fi.AppendText ();
			// Writes only the number, with no line break.
			sw.Write( iCalendarType );
			sw.Flush(); 
			sw.Close();
		} catch (Exception e) {
			debugPrint(e.ToString());
		}
	}


	/// <summary>
	/// Without a settings file every setting is reset to the defaults, the same values the fields
	/// are declared with.
	/// </summary>
	public void commonReadSetting(){
		debugPrint("commonReadSetting.Path=" + Application.persistentDataPath + fileRoot + fileNameSetting);

		FileInfo fi = new System.IO.FileInfo (Application.persistentDataPath + fileRoot + fileNameSetting);

		if (fi.Exists == false) {
			// ファイルが無い場合は、終了
			fontSizeBaseLabelLittle = 15;
			fontSizeBaseLabelNormal = 22;
			fontSizeBaseBox = 15;
			fontSizeBaseButton = fontSizeBasic ;
			seiriTerm = 28 ;
			seiriDays = 3 ;
			startYoubi = startYoubi_Sunday ;
			hyojiTaion = hyojiTaion_C ;
			hyojiTaiju = hyojiTaiju_kg ;
			iMuki = iMuki_Auto ;
			dateFormatSetup = dateFormatSetup_yyyyMMdd ;
			debugPrint("file not found commonReadSetting");
			return;
		}
		//存在した場合
		try {
			StreamReader sr = new StreamReader (fi.OpenRead (), System.Text.Encoding.GetEncoding ("UTF-8"));
			while (sr.Peek() != -1) {
				strTemp = sr.ReadLine() ;
				debugPrint(strTemp);
				strTemp2 = strTemp.Split('=');
				// Unknown keys are ignored. A value that fails to parse throws out of the loop, so
				// later lines are not read while earlier ones stay applied.
				if(strTemp2.Length != 2){
					//必ず2つに分割される
					debugPrint("not data type A=B");
				}else if(strTemp2[0].Equals("fontSizeBaseLabelLittle")){
					fontSizeBaseLabelLittle = int.Parse( strTemp2[1] ) ;
				}else if(strTemp2[0].Equals("fontSizeBaseLabelNormal")){
					fontSizeBaseLabelNormal = int.Parse( strTemp2[1] ) ;
				}else if(strTemp2[0].Equals("fontSizeBaseBox")){
					fontSizeBaseBox = int.Parse( strTemp2[1] ) ;
				}else if(strTemp2[0].Equals("fontSizeBaseButton")){
					fontSizeBaseButton = int.Parse( strTemp2[1] ) ;
				}else if(strTemp2[0].Equals("startYoubi")){
					startYoubi = int.Parse( strTemp2[1] ) ;
				}else if(strTemp2[0].Equals("seiriTerm")){
					seiriTerm = int.Parse( strTemp2[1] ) ;
				}else if(strTemp2[0].Equals("seiriDays")){
					seiriDays = int.Parse( strTemp2[1] ) ;
				}else if(strTemp2[0].Equals("iMuki")){
					iMuki = int.Parse( strTemp2[1] ) ;
				}else if(strTemp2[0].Equals("hyojiTaion")){
					hyojiTaion = int.Parse( strTemp2[1] ) ;
				}else if(strTemp2[0].Equals("hyojiTaiju")){
					hyojiTaiju = int.Parse( strTemp2[1] ) ;
				}else if(strTemp2[0].Equals("dateFormatSetup")){
					dateFormatSetup = int.Parse( strTemp2[1] ) ;
				}else if(strTemp2[0].Equals("fscrollPositionStartYoubi")){
					// Only the vertical scroll offset is stored; the horizontal part is always 0.
					scrollPositionStartYoubi = new Vector2(0f , float.Parse( strTemp2[1] )) ;
					debugPrint("scrollPositionStartYoubi is setted : " + scrollPositionStartYoubi) ;
				}else if(strTemp2[0].Equals("fscrollPositionHyojiTaion")){
					scrollPositionHyojiTaion = new Vector2(0f , float.Parse( strTemp2[1] )) ;
			    }else if(strTemp2[0].Equals("fscrollPositionHyojiTaiju")){
					scrollPositionHyojiTaiju = new Vector2(0f , float.Parse( strTemp2[1] )) ;
				}else if(strTemp2[0].Equals("fscrollPositionYyyyMmDd")){
					scrollPositionYyyyMmDd = new Vector2(0f , float.Parse( strTemp2[1] )) ;
				}
			}
			sr.Close ();
		} catch (Exception e) {
			debugPrint(e.ToString());
		}
	}

	/// <summary>
	/// Overwrites the settings file with every setting as key=value, in the form commonReadSetting
	/// reads.
	/// </summary>
	public void commonWriteSetting(){
		try {
			FileInfo fi = new System.IO.FileInfo (Application.persistentDataPath + fileRoot + fileNameSetting);
			if (fi.Exists == true) {
				// ファイルが在る場合は、いったん削除。書きかえるため。
				fi.Delete ();
			}else{
				//ファイルがなくて書くなら、generate確認
				fi.Directory.Create();
			}
			//書きこむ
			StreamWriter sw = fi.AppendText ();
			sw.WriteLine( "fontSizeBaseLabelLittle=" + fontSizeBaseLabelLittle );
			sw.WriteLine( "fontSizeBaseLabelNormal=" + fontSizeBaseLabelNormal );
			sw.WriteLine( "fontSizeBaseBox=" + fontSizeBaseBox );
			sw.WriteLine( "fontSizeBaseButton=" + fontSizeBaseButton );
			sw.WriteLine( "startYoubi=" + startYoubi );
			sw.WriteLine( "seiriTerm=" + seiriTerm );
			sw.WriteLine( "seiriDays=" + seiriDays );
			sw.WriteLine( "iMuki=" + iMuki );
			sw.WriteLine( "hyojiTaion=" + hyojiTaion );
			sw.WriteLine( "hyojiTaiju=" + hyojiTaiju );
			sw.WriteLine( "dateFormatSetup=" + dateFormatSetup );
			// The scroll offsets come from the f fields, which the settings screen copies from its
			// scroll views.
			sw.WriteLine( "fscrollPositionStartYoubi=" + fscrollPositionStartYoubi.ToString() );
			sw.WriteLine( "fscrollPositionHyojiTaion=" + fscrollPositionHyojiTaion.ToString() );
			sw.WriteLine( "fscrollPositionHyojiTaiju=" + fscrollPositionHyojiTaiju.ToString() );
			sw.WriteLine( "fscrollPositionYyyyMmDd=" + fscrollPositionYyyyMmDd.ToString() );
			sw.Flush(); 
			sw.Close();
		} catch (Exception e) {
			debugPrint(e.ToString());
		}
	}


	/// <summary>
	/// Reads the last entered values into iKisoTaionDefault and iTaijuDefault, which a day without
	/// data opens with.
	/// </summary>
	public bool commonReadLastInput(string paramYyyyMmDdStr){
		// With no file the defaults become the built-in constants; a read error leaves any values
		// parsed before it.
		FileInfo fi = new System.IO.FileInfo (Application.persistentDataPath + fileRoot + fileNameLastInput);
		if (fi.Exists == false) {
			// ファイルが無い場合は、終了
			iKisoTaionDefault = IKISOTAION_DEFAULT ;
			iTaijuDefault = ITAIJU_DEFAULT ;
			return false;
		}
		//存在した場合
		try {
			StreamReader sr = new StreamReader (fi.OpenRead (), System.Text.Encoding.GetEncoding ("UTF-8"));
			while (sr.Peek() != -1) {
				strTemp = sr.ReadLine() ;
				strTemp2 = strTemp.Split('=');
				if(strTemp2.Length != 2){
					//必ず2つに分割される
				}else{
					if(strTemp2[0].Equals("iKisoTaionDefault")){
						iKisoTaionDefault = float.Parse( strTemp2[1] ) ;
					}else if(strTemp2[0].Equals("iTaijuDefault")){
						iTaijuDefault = float.Parse( strTemp2[1] ) ;
					}
				}
			}
			sr.Close ();
			return true;
		} catch (Exception e) {
			debugPrint(e.ToString());
		}
		//エラーになった場合
		return false;
	}

	/// <summary>
	/// Overwrites the file with the current defaults in key=value form.
	/// </summary>
	public void commonWriteLastInput(){
		try {
			FileInfo fi = new System.IO.FileInfo (Application.persistentDataPath + fileRoot + fileNameLastInput);
			if (fi.Exists == true) {
				// ファイルが在る場合は、いったん削除。書きかえるため。
				fi.Delete ();
			}else{
				//ファイルがなくて書くなら、generate確認
				fi.Directory.Create();
			}

			//書きこむ
			StreamWriter sw = fi.AppendText ();
			sw.WriteLine( "iKisoTaionDefault=" + iKisoTaionDefault.ToString() );
			sw.WriteLine( "iTaijuDefault=" + iTaijuDefault.ToString() );
			sw.Flush(); 
			sw.Close();

		} catch (Exception e) {
			debugPrint(e.ToString());
		}
	}

	/// <summary>
	/// Walks the starts from the newest; the first one on or before the target gives the days
	/// between plus one. A start 3 days before gives 4, the same day gives 1, a target before every
	/// start gives 0. The zero-padded keys keep the sorted order equal to date order.
	/// </summary>
	private int getSeiribiAfterCount(string strTargetYyyyMmDd){
		// 戻り値 直近の生理開始日からの日数(開始日を1日目とする)、開始日が無い場合は 0
		int iRet = 0 ;
		//クリックされた日付に一番近い生理の開始日を　比較的最近の日から昔に向かってチェック
		for(int iY = htSeiribiStart.Count ; iY > 0 ; iY --){
			string strStartDte = (string)htSeiribiStart.GetByIndex(iY - 1) ;
			System.TimeSpan iDaysDiff = System.DateTime.Parse( strTargetYyyyMmDd ) - System.DateTime.Parse(strStartDte) ;

			//クリックされた日付以前で一番近い生理の開始日が見つかった場合は終了
			if(iDaysDiff.Days >= 0) {
				iRet = iDaysDiff.Days + 1 ;
				break ;
			}
		}

		return iRet;
	}
	/// <summary>
	/// Returns the day count as "[n]", or an empty string when there is no start on or before the
	/// day.
	/// </summary>
	private string getBtnTitleAfterCount(string strTargetYyyyMmDd){

		int iRet = getSeiribiAfterCount(strTargetYyyyMmDd) ;
		string strRet = string.Empty ;

		//生理の最終日と比較　生理中か生理最終日以降なら
		if(htSeiribiEnd.Count > 0){
			// Compares with the latest recorded end, the last entry in sorted order; days on or
			// before it keep the raw count.
			string strEndDte = (string)htSeiribiEnd.GetByIndex(htSeiribiEnd.Count -1) ;
			System.TimeSpan iDaysDiff = System.DateTime.Parse( strTargetYyyyMmDd ) - System.DateTime.Parse( strEndDte );
			// After the last recorded end, the count wraps every seiriTerm days so it shows
			// predicted cycles. With term 28: 29 gives 1, 56 gives 0 and is shown as 28. A term of
			// 0 leaves the count unwrapped.
			if(iDaysDiff.Days > 0 && seiriTerm > 0){
				//生理の最終日と比較して、生理の範囲内の日付だった場合は、
				iRet %= seiriTerm ;
				if(iRet == 0 ){
					iRet = seiriTerm ;
				}
			}
		}
		// A count of 0 produces no label.
		if(iRet != 0){
			strRet = "[" + iRet + "]" ;
		}
		return strRet;
	}

	/// <summary>
	/// Gives the same wrapped count as getBtnTitleAfterCount without the brackets; the calendar
	/// compares it with seiriDays to pick predicted days.
	/// </summary>
	private int getSeiribiAfterCountByMod(string strTargetYyyyMmDd){

		int iRet = getSeiribiAfterCount(strTargetYyyyMmDd) ;
		if(htSeiribiEnd.Count > 0){
			string strEndDte = (string)htSeiribiEnd.GetByIndex(htSeiribiEnd.Count -1) ;
			System.TimeSpan iDaysDiff = System.DateTime.Parse( strTargetYyyyMmDd ) - System.DateTime.Parse( strEndDte );
			if(iDaysDiff.Days > 0 && seiriTerm > 0){
				//生理の最終日と比較して、生理の範囲内の日付だった場合は、
				iRet %= seiriTerm ;
				if(iRet == 0 ){
					iRet = seiriTerm ;
				}
			}
		}
		return iRet ;
	}

	/// <summary>
	/// True only when there is a recorded end and the day is at least seiriTerm days after the
	/// latest recorded start on or before it, so the next expected period is predicted too.
	/// </summary>
	private bool isSeiriAfter(string strTargetYyyyMmDd){
		// With no start on or before the day the count is 0, so iRet - 1 - seiriTerm is negative
		// and the result is false. Example with term 28: count 29 gives 0 and true, count 28 gives
		// -1 and false.
		int iRet = getSeiribiAfterCount(strTargetYyyyMmDd) ;
		string strRet = string.Empty ;

		//生理の最終日が無い場合は予測しない
		if(htSeiribiEnd.Count == 0){
			return false ;
		}

		//直近の生理開始日からの日数と比較　開始日が1日目なので、経過日数は iRet - 1
		if(iRet - 1 - seiriTerm >= 0){
			return true ;
		}else{
			debugPrint("isSeiriAfter is false bc : strTargetYyyyMmDd = " + strTargetYyyyMmDd + " seiriDays = " + seiriDays + " getSeiribiAfterCountByMod(strTodayTemp) =  " + getSeiribiAfterCountByMod(strTargetYyyyMmDd) + " iRet = " + iRet + " seiriTerm = " + seiriTerm);
			return false ;
		}
	}

	/*
	 *　生理開始を記録
	 */
	public void commonWriteSeiribiStart(){
		// Writes one start date per line in sorted order. No folder is created here; in the save
		// path commonWriteInputDaysDetail has made it before this call.
		try {
			FileInfo fi = new System.IO.FileInfo (Application.persistentDataPath + fileRoot + fileNameSeiribiStart);
			if (fi.Exists == true) {
				// ファイルが在る場合は、いったん削除。書きかえるため。
				fi.Delete ();
			}
			StreamWriter sw = fi.AppendText ();

			string strValue ;
			foreach(string strKey in htSeiribiStart.Keys){
				strValue =  (string)htSeiribiStart[strKey];
				sw.WriteLine( strValue );
			}


			sw.Flush(); 
			sw.Close();
		} catch (Exception e) {
			debugPrint(e.ToString());
		}
	}

	/*
	 *　生理終了を記録
	 */
	public void commonWriteSeiribiEnd(){
		// Same layout and precondition as the start file, for the end dates.
		try {
			FileInfo fi = new System.IO.FileInfo (Application.persistentDataPath + fileRoot + fileNameSeiribiEnd);
			if (fi.Exists == true) {
				// ファイルが在る場合は、いったん削除。書きかえるため。
				fi.Delete ();
			}
			StreamWriter sw = fi.AppendText ();

			string strValue ;
			foreach(string strKey in htSeiribiEnd.Keys){
				strValue =  (string)htSeiribiEnd[strKey];
				sw.WriteLine( strValue );
			}


			sw.Flush(); 
			sw.Close();
		} catch (Exception e) {
			debugPrint(e.ToString());
		}
	}

	/// <summary>
	/// Clears the start list first, so a missing file leaves it empty. A repeated line makes
	/// SortedList.Add throw; the catch returns false and keeps the lines read before it.
	/// </summary>
	public bool commonReadSeiribiStart(){
		FileInfo fi = new System.IO.FileInfo (Application.persistentDataPath + fileRoot + fileNameSeiribiStart);




		htSeiribiStart.Clear();
		if (fi.Exists == false) {
			// ファイルが無い場合は、終了
			return false;
		}

		//存在した場合
		try {
			StreamReader sr = new StreamReader (fi.OpenRead (), System.Text.Encoding.GetEncoding ("UTF-8"));
			while (sr.Peek() != -1) {
				string strWorkStrValueStart = sr.ReadLine() ;
				htSeiribiStart.Add(strWorkStrValueStart , strWorkStrValueStart);
			}
			sr.Close ();
			return true;
		} catch (Exception e) {
			debugPrint(e.ToString());
		}
		//エラーになった場合
		return false;
	}

	/* 生理終了日と生理開始日をkeyとすると、生理開始日、を詰めていった明細表が表示する管理テーブル項目が出来る
	 * htSeiribiEnd に対して、htSeiribiStart をマージしてhtSeiribiTermKeyStartBi生成 開始日を詰めた集計作成
	 */
	public bool commonReadSeiribiEnd(){
	    // Clears the end list and both period tables, then reads the ends and pairs them with the
	    // starts already loaded. If the end file is missing the tables stay empty, so no day is
	    // colored as a recorded period even when starts exist.
	    debugPrint("*****************************************************************************************************");
		FileInfo fi = new System.IO.FileInfo (Application.persistentDataPath + fileRoot + fileNameSeiribiEnd);
		htSeiribiEnd.Clear();
		htSeiribiTermKeyStartBi.Clear();
		htSeiribiTermKeyEndBi.Clear();
		if (fi.Exists == false) {
			// ファイルが無い場合は、終了
			return false;
		}
		//存在した場合
		try {
			StreamReader sr = new StreamReader (fi.OpenRead (), System.Text.Encoding.GetEncoding ("UTF-8"));
			while (sr.Peek() != -1) {
				string strWorkStrValueEnd = sr.ReadLine() ;
				htSeiribiEnd.Add(strWorkStrValueEnd , strWorkStrValueEnd );
			}
			sr.Close ();


			/*
			 * htSeiribiEnd に対して、htSeiribiStart をマージしてhtSeiribiTermKeyStartBi生成
			 */
			string workStrValueStart ;
			string workStrValueEnd;
			string strCheckEndDte = string.Empty ;
			string strWorkEndDte = string.Empty ;

			string hidukes = string.Empty ;
			// Each start, in date order, takes the first end on or after it that no earlier start
			// has taken. strCheckEndDte collects the taken ends, so each end closes at most one
			// period: with starts A and B both before end E, A takes E and B moves on to a later
			// end or gets none.
			for (int iY = 0 ; iY < htSeiribiStart.Count ; iY ++){
				workStrValueStart = (string)htSeiribiStart.GetByIndex(iY) ; //htSeiribiTermKeyStartBiようにクローンしてから加工
		        hidukes = workStrValueStart ;
				strWorkEndDte = string.Empty ;
			    debugPrint("*for loop start i = [" + iY + "] ! workStrValueStart = " + workStrValueStart);
				for (int iZ = 0 ; iZ < htSeiribiEnd.Count ; iZ ++){
					workStrValueEnd = (string)htSeiribiEnd.GetByIndex(iZ) ;
					System.TimeSpan iDaysDiff = System.DateTime.Parse( workStrValueEnd ) - System.DateTime.Parse(workStrValueStart) ;
			        debugPrint("***for loop End start j [" + iZ + "]! workStrValueEnd = " + workStrValueEnd);

			        // 再度このfor文で開始日＆終了日をチェックした場合　次の生理開始日との間に生理終了日ができる場合が有るのでそれを防ぐ
			        if(strCheckEndDte.IndexOf(workStrValueEnd) != -1){
			            debugPrint("*** continue if (strCheckEndDte.IndexOf(workStrValueEnd) != -1) { workStrValueStart = " + workStrValueStart + " workStrValueEnd = " + workStrValueEnd + " strCheckEndDte = " + strCheckEndDte);
			            continue ;
			        }
			        if(iDaysDiff.Days >= 0){ //終了日迄詰める
                        // Adds every day after the start up to the end: an end 2 days after start
                        // S gives "S,S+1,S+2". A start with no matching end keeps only its own
                        // date, and its end entry is empty.
                        for(int ix = 1 ; ix <= iDaysDiff.Days ; ix ++){
						    DateTime dt2 = System.DateTime.Parse( workStrValueStart ) ;
						    dt2 = dt2.AddDays(ix) ;
                            hidukes = hidukes + "," + dt2.ToString("yyyy/MM/dd");
                        }
					    strWorkEndDte = htSeiribiEnd.GetKey(iZ).ToString();
					    strCheckEndDte = strCheckEndDte + "," + htSeiribiEnd.GetKey(iZ) ;
					    debugPrint("strCheckEndDte = " + strCheckEndDte);
					    //生理開始日=生理終了日＝後の日付が４，５っをセットしても、４，５であるから、
					    break ;
                    }
				}
		        // Every start gets an entry in both tables; the start keys are unique, so Add does
		        // not meet a duplicate.
		        htSeiribiTermKeyStartBi.Add( workStrValueStart , hidukes );
		        htSeiribiTermKeyEndBi.Add( workStrValueStart , strWorkEndDte);
				debugPrint("workStrValueStart Key = " + workStrValueStart + "  Value = " + hidukes);
	
			}

			return true;
		} catch (Exception e) {
			debugPrint(e.ToString());
		}
		//エラーになった場合
		return false;
	}

	/*********************************
	 * イベントではない、功徳的な意味での共通処理
	 */

	public string commonGetFormatYyyyMmDd(int pDateFormatSetup){
		// Any value other than the three known ones falls back to yyyy/MM/dd.
		switch(pDateFormatSetup){
		case dateFormatSetup_yyyyMMdd :
			return "yyyy/MM/dd" ;
		case dateFormatSetup_MMddyyyy :
			return "MM/dd/yyyy" ;
		case dateFormatSetup_ddMMyyyy :
			return "dd/MM/yyyy" ;
		}
		return "yyyy/MM/dd" ;
	}

	/// <summary>
	/// Unknown values fall back to the Celsius suffix.
	/// </summary>
	public string commonGetTani_Taion(int pHyojiTaion){
		switch(pHyojiTaion){
		case hyojiTaion_C :
			return "ºC";
		case hyojiTaion_F :
			return "ºF";
		}
		
		return "ºC";
	}

	public string commonGetTani_Taiju(int pHyojiTaiju){
		switch(pHyojiTaiju){
		case hyojiTaiju_kg :
			return "kg";
		case hyojiTaiju_lb:
			return "lb";
		}
		return "kg";
	}
	/***************************************************************
	 * *************************************************************
	 * DEBUG
	 * パフォーマンスに悪影響を与えるので、DEBUG用　print出力制御
	 * *************************************************************
	 */
	private void debugPrint(string strValue){
		// Messages print only when isDebug is true; it is declared false.
		if(isDebug){
			print( strValue );
		}
	}

	// 曜日
	public string commonGetYoubiTitle(int iY){
		// 0 to 6 run Sunday to Saturday, the same numbering as DayOfWeek; any other value returns
		// "***".
		SystemLanguage language = Application.systemLanguage;
		if(language == SystemLanguage.Japanese){
			switch(iY){
			case 0 :
				return "日" ;
			case 1 :
				return "月" ;
			case 2 :
				return "火" ;
			case 3 :
				return "水" ;
			case 4 :
				return "木" ;
			case 5 :
				return "金" ;
			case 6 :
				return "土" ;
			}
		}else{
			switch(iY){
			case 0 :
				return "Sun" ;
			case 1 :
				return "Mon" ;
			case 2 :
				return "Tue" ;
			case 3 :
				return "Wed" ;
			case 4 :
				return "Thu" ;
			case 5 :
				return "Fri" ;
			case 6 :
				return "Sat" ;
			}
		}

		//デフォルトから処理対象にならない場合
		debugPrint("unmatch? commonGetYoubiTitle iY = " + iY);
		return "***";
	}
	/// <summary>
	/// -1, 0 and 1 give the previous-, this- and next-month button labels; any other value returns
	/// "***".
	/// </summary>
	public string commonGetYaku_ZengetsuKongetsuRaigetsu(int iY){
		SystemLanguage language = Application.systemLanguage;
		if(language == SystemLanguage.Japanese){
			switch(iY){
			case -1 :
				return "前月" ;
			case 0 :
				return "今月" ;
			case 1 :
				return "翌月" ;
			}
		}else{
			switch(iY){
			case -1 :
				return "前月" ;
			case 0 :
				return "今月" ;
			case 1 :
				return "翌月" ;
			}
		}

		return "***";
	}
	/// <summary>
	/// Keys are the day steps the callers pass, -7, 0 and 7; any other value returns "***".
	/// </summary>
	public string commonGetYaku_SensyuKonsyuRaisyu(int iY){
		SystemLanguage language = Application.systemLanguage;
		if(language == SystemLanguage.Japanese){
			switch(iY){
			case -7 :
				return "先週" ;
			case 0 :
				return "今週" ;
			case 7 :
				return "来週" ;
			}
		}else{
			switch(iY){
			case -7 :
				return "先週" ;
			case 0 :
				return "今週" ;
			case 7 :
				return "来週" ;
			}
		}

		return "***";
	}
	/// <summary>
	/// -1, 0 and 1 give the previous-day, today and next-day labels; any other value returns "***".
	/// </summary>
	public string commonGetYaku_ZenjitsuToujitsuYokujitsu(int iY){
		SystemLanguage language = Application.systemLanguage;
		if(language == SystemLanguage.Japanese){
			switch(iY){
			case -1 :
				return "前日" ;
			case 0 :
				return "今日" ;
			case 1 :
				return "翌日" ;
			}
		}else{
			switch(iY){
			case -1 :
				return "前日" ;
			case 0 :
				return "今日" ;
			case 1 :
				return "翌日" ;
			}
		}

		return "***";
	}
	/// <summary>
	/// The same text serves as the history button label and the history screen title.
	/// </summary>
	public string commonGetButtonTitle_SeiriRireki(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "生理履歴" ;
		default :
			return "生理履歴" ;
		}
	}
	/// <summary>
	/// Also used with the month text as the graph screen title.
	/// </summary>
	public string commonGetButtonTitle_Graph(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "グラフ" ;
		default :
			return "グラフ" ;
		}
	}
	public string commonGetButtonTitle_Hyoji_Syu(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "週表示" ;
		default :
			return "週表示" ;
		}
	}
	public string commonGetButtonTitle_Hyoji_Tsuki(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "月表示" ;
		default :
			return "月表示" ;
		}
	}
	public string commonGetButtonTitle_Settei(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "設定" ;
		default :
			return "設定" ;
		}
	}
	public string commonGetButtonTitle_Calendar(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "カレンダー" ;
		default :
			return "カレンダー" ;
		}
	}
	public string commonGetInputTitle_SeiriKikan(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "生理期間" ;
		default :
			return "生理期間" ;
		}
	}
	public string commonGetInputTitle_SeiriNissuu(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "生理日数" ;
		default :
			return "生理日数" ;
		}
	}
	public string commonGetInputTitle_Taion_Tan_i(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "体温の単位" ;
		default :
			return "体温の単位" ;
		}
	}
	public string commonGetInputTitle_Taiju_Tan_i(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "体重の単位" ;
		default :
			return "体重の単位" ;
		}
	}
	public string commonGetInputTitle_MojiSize(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "文字サイズ" ;
		default :
			return "文字サイズ" ;
		}
	}
	public string commonGetInputTitle_MojiSizeSyo(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "文字サイズ(小)" ;
		default :
			return "文字サイズ(小)" ;
		}
	}
	public string commonGetInputTitle_HidukeSize(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "日付サイズ" ;
		default :
			return "日付サイズ" ;
		}
	}
	public string commonGetInputTitle_ButtonSize(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "ボタンサイズ" ;
		default :
			return "ボタンサイズ" ;
		}
	}
	public string commonGetInputTitle_SyuNoKaishi(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "週の開始" ;
		default :
			return "週の開始" ;
		}
	}
	public string commonGetInputTitle_HidukeKeisiki(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "日付形式" ;
		default :
			return "日付形式" ;
		}
	}
	public string commonGetInputTitle_KisoTaion(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "基礎体温" ;
		default :
			return "基礎体温" ;
		}
	}
	public string commonGetInputTitle_Taiju(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "体重" ;
		default :
			return "体重" ;
		}
	}
	public string commonGetInputTitle_Seiri_Kaishi(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "生理開始" ;
		default :
			return "生理開始" ;
		}
	}
	public string commonGetInputTitle_Seiri_Syuryou(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "生理終了" ;
		default :
			return "生理終了" ;
		}
	}
	public string commonGetInputTitle_Memo(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "メモ(改行可)" ;
		default :
			return "メモ(改行可)" ;
		}
	}
	public string commonGetOutLabel_Seiri_NichiKan(){
		SystemLanguage language = Application.systemLanguage;
		switch(language){
		case SystemLanguage.Japanese :
			return "日間" ;
		default :
			return "日間" ;
		}
	}

	// グラフ
	public GameObject uir ;
	/// <summary>
	/// Graph objects shown and hidden by setupGraph; uir is the root that actionGraphs moves for
	/// each orientation.
	/// </summary>
	public GameObject lineWMG_Axis_GraphTaiju ;
	public GameObject lineWMG_Axis_GraphKisoTaion ;
	/// <summary>
	/// Axis and series components that setupGraph fills with labels, ranges and 31 points per
	/// series.
	/// </summary>
	public WMG_Axis_Graph scriptWMG_Axis_GraphTaiju ;
	public WMG_Axis_Graph scriptWMG_Axis_GraphKisoTaion ;
	public WMG_Series scriptWMG_SeriesTaiju ;
	public WMG_Series scriptWMG_SeriesKisoTaion ;
    
	/// <summary>
	/// Base font size for the settings, entry, graph and history screens; the calendar uses the
	/// adjustable sizes below.
	/// </summary>
	private const int fontSizeBasic = 20 ;
	/// <summary>
	/// Shared skin styles, first fetched in actionCalendar. The other screens set fields on the
	/// label, button and box styles without fetching them, relying on the calendar having drawn
	/// first, which the initial calendar mode provides.
	/// </summary>
	private GUIStyle labelCenteredStyle ;
	private GUIStyle buttonCenteredStyle ;
	private GUIStyle boxCenteredStyle ;
	private GUIStyle textFieldCenteredStyle ;

	/// <summary>
	/// Short and long screen sides, set once in Start.
	/// </summary>
	private int screenWidth {get;set;}
	private int screenHeight {get;set;}
	private float fontSizeChange {get;set;}
	private string nowYyyyMmConvert;
	/// <summary>
	/// Shown month in "yyyy/MM" form, the basis for the month grid and the graph.
	/// </summary>
	private string nowYyyyMm {get;set;}

	/// <summary>
	/// Weekday of the shown month's first day.
	/// </summary>
	private DayOfWeek startWeekday ;
	private string startYyyyMmDd;
	private string endYyyyMmDd;
	/// <summary>
	/// Number of days in the shown month.
	/// </summary>
	private int endDd;
	/// <summary>
	/// Running day number while the month grid is drawn.
	/// </summary>
	private int iDay;
	/// <summary>
	/// Split buffer shared by every key=value reader.
	/// </summary>
	private string[] strTemp2 ;

	private DateTime dt ;
	private DateTime dtTemp ;

	private int iKoma ;

	/// <summary>
	/// Focus date in yyyy/MM/dd form: it fixes the shown week and is the base for week steps.
	/// </summary>
	private string nowYyyyMmDd ;
	/// <summary>
	/// Real current date, refreshed on each calendar pass to mark today's cell.
	/// </summary>
	private string todayYyyyMmdd ;
	
	/// <summary>
	/// Orientation choices, equal to the settings grid indices.
	/// </summary>
	private const int iMuki_Auto = 0 ;
	private const int iMuki_Tate = 1 ;
	private const int iMuki_Yoko = 2 ;
	private int iMuki ;

	/// <summary>
	/// Week-start choices as settings grid indices, not DayOfWeek numbers.
	/// </summary>
	private const int startYoubi_Sunday   = 0 ;
	private const int startYoubi_Monday   = 1 ;
	private const int startYoubi_Saturday = 2 ;
	private int startYoubi;
	private const int hyojiTaiju_kg = 0 ;
	private const int hyojiTaiju_lb = 1 ;
	private int hyojiTaiju;
	private const int hyojiTaion_C = 0 ;
	private const int hyojiTaion_F = 1 ;
	private int hyojiTaion;
	private const int dateFormatSetup_yyyyMMdd = 0 ;
	private const int dateFormatSetup_MMddyyyy = 1 ;
	private const int dateFormatSetup_ddMMyyyy = 2 ;
	private int dateFormatSetup;

	// modeType
	private const int iModeTypeCalendar = 0 ;
	/// <summary>
	/// Screen modes; iModeType starts at 0, so the app opens on the calendar.
	/// </summary>
	private const int iModeTypeSetting = 1 ;
	private const int iModeTypeInputDaysDetail = 2 ;
	private const int iModeTypeGraphs = 3 ;
	private const int iModeTypeHistory = 4 ;
	private int iModeType ;

	/// <summary>
	/// View types written to the calendar-type file.
	/// </summary>
	private const int iCalendarTypeMonth = 0 ;
	private const int iCalendarTypeWeek = 1 ;
	private int iCalendarType ;




	/// <summary>
	/// Cell tints assigned in Start.
	/// </summary>
	private Color colorDefault;
	private Color colorToday;
	private Color colorSeiriTerm;
	private Color colorSeiriTermYosoku;

	/// <summary>
	/// Every file sits in one data folder under the persistent data path; per-day files add the
	/// dotted date before these names.
	/// </summary>
	private const string fileRoot = "/data/";
	private const string fileNameSetting = "setting.txt";
	private const string fileNameLastInput = "lastInput.txt";
	private const string fileNameData = "data.txt";
	private const string fileNameDataMemo = "memo.txt";
	private const string fileNameSeiribiStart = "seiribiStart.txt";
	private const string fileNameSeiribiEnd = "seiribiEnd.txt";
	private const string fileNameDefaultCalendarType = "defaultCalendarType.txt";
	private string strTemp = string.Empty ;
	private int fontSizeBaseLabelLittle = 15;
	private int fontSizeBaseLabelNormal = 22;
	private int fontSizeBaseBox = 15;
	private int fontSizeBaseButton = fontSizeBasic ;
	/// <summary>
	/// The same defaults commonReadSetting applies when there is no settings file.
	/// </summary>
	private int seiriTerm = 28 ;
	private int seiriDays = 3 ;
	/// <summary>
	/// Date the entry screen edits, in yyyy/MM/dd form.
	/// </summary>
	private string strInputDayYyyyMmDd = string.Empty ;
	/// <summary>
	/// Editing fields shared by the entry screen and every per-day reader.
	/// </summary>
	private float iKisoTaion = 36.51f ;
	private float iTaiju = 51.2f ;
	/// <summary>
	/// Used when no last-input file exists.
	/// </summary>
	private const float IKISOTAION_DEFAULT = 36.51f ;    
	private const float ITAIJU_DEFAULT = 51.2f ;
	private float iKisoTaionDefault = 36.51f ;    
	private float iTaijuDefault = 51.2f ;
	private string strMemo = string.Empty ;
	/// <summary>
	/// Caches keyed by yyyy/MM/dd, holding values as strings, with "0" for days without data.
	/// </summary>
	private Hashtable cKisoTaion = new Hashtable();
	private Hashtable cTaiju = new Hashtable();
	private Hashtable cMemo = new Hashtable();
	private ArrayList cData = new ArrayList();

	private bool isDebug = false ;
	/// <summary>
	/// Focus date parsed, and the week starts derived from it.
	/// </summary>
	private DateTime dtToday;
	private DateTime dtLastSunday;
	private DateTime dtLastMonday;
	private DateTime dtLastSaturday;
	private DateTime dtStartDay;
	private DateTime dtWeekEndDay;

	/// <summary>
	/// Scroll positions of the settings option lists and the history list.
	/// </summary>
	private Vector2 scrollPositionStartYoubi ;
	private Vector2 scrollPositionHyojiTaion ;
	private Vector2 scrollPositionHyojiTaiju ;
	private Vector2 scrollPositionYyyyMmDd ;
	private Vector2 scrollPositionHistory ;

	/// <summary>
	/// Vertical offsets copied from the scroll views, the part saved in the settings file.
	/// </summary>
	private float fscrollPositionStartYoubi ;
	private float fscrollPositionHyojiTaion ;
	private float fscrollPositionHyojiTaiju ;
	private float fscrollPositionYyyyMmDd ;

	// 生理開始日
	private System.Collections.SortedList htSeiribiStart = new System.Collections.SortedList();
	// 生理終了日
	private System.Collections.SortedList htSeiribiEnd = new System.Collections.SortedList();
	// 生理開始日をキーにした、生理期間の日付テーブル
	private System.Collections.SortedList htSeiribiTermKeyStartBi = new System.Collections.SortedList();
	// 生理開始日をキーにした、生理終了日テーブル
	private System.Collections.SortedList htSeiribiTermKeyEndBi = new System.Collections.SortedList();

	// 入力画面、当該日付　生理スタート
	private bool isSeiriStart = false ;
	// 入力画面、当該日付　生理終了
	private bool isSeiriEnd = false ;

	/// <summary>
	/// Height of each option list's scroll view, in text lines.
	/// </summary>
	private const float fSelectionBoxHeight = 1.5f ;
}
