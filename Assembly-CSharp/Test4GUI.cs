/*
 * Runs a driving-theory quiz screen with Unity's immediate-mode GUI. Question pages sit side by
 * side 1024 px apart and scroll by one shared offset, Pos: page p (0-based) is drawn at Pos +
 * 1024*p, and question k is at rest on screen when Pos equals -1024*(k-1). Update refreshes the
 * button colours, turns sprite objects on or off, and calls Test4.MyTest each frame. OnGUI first
 * runs the drag-and-snap logic in TuoDong, then draws the pages around currentIndex, or a numbered
 * grid for jumping to a question when isBigKey is set. Answers are stored in result.result at
 * index currentIndex-1, and every change of index reloads the stored answer into the four
 * multiple-choice toggles through BackABCD. In exam mode, pages map through Rand's shuffled order
 * arrays into the Date4 category tables; in practice mode, page p shows bank entry p+1 directly.
 */
using UnityEngine;
 
[System.Serializable]
public class Test4GUI : MonoBehaviour
{
	public GUISkin skin2D;
	public GUISkin button2D;
	public GUISkin redSkin;
	public GUISkin greenSkin;
	public GUISkin smallSkin;

	public Texture[] backgroundTextures;
	public Texture imageQuit;

	bool isQuit;//退出提示框
	Test4 test;
	Rand rand;
	Result result;
	TestTime testTime;
	ButtonColor buttonColor;
	Date4 date;

	/// <summary>
	/// Start reads this once to set min, middle and max, so changing it afterwards leaves those
	/// page ranges as they were.
	/// </summary>
	public bool isTest;//考试还是练习的开关
	bool isBigKey;//大按键显示的开关
	bool display=true;//练习状态下的提示显示开关
	bool isA,isB,isC,isD;//多选题判断正确
	string letterA=string.Empty,letterB=string.Empty,letterC=string.Empty,letterD=string.Empty;//多选判断答对错误
	/// <summary>
	/// Question number, counted from 1; answer arrays and colour arrays are indexed with
	/// currentIndex-1.
	/// </summary>
	public int currentIndex=1;//题号--考试时显示
	/// <summary>
	/// Page boundaries for the exam: pages 1..min are true/false, min+1..middle are single choice,
	/// and middle+1..max are the last category. In practice only max is used, as the page count and
	/// the drag limit.
	/// </summary>
	int middle=50,min=50,max=100;

	float x=45.7f;//调整x方向大小
	int xx=545;
	float y=24.8f;//调整y方向大小
	int yy=280;

	/// <summary>
	/// Grid cell size and origin used by BigKey: column i (1-10) and row j are placed at
	/// GridOriginX + GridCellWidth*(i-1) and GridOriginY + GridCellHeight*j.
	/// </summary>
	float GridCellWidth=98.6f;//调整x方向大小（大按键）
	int GridOriginX=18;
	int GridCellHeight=51;//调整y方向大小（大按键）
	int GridOriginY=19;
	
	//滑动窗口板块
	bool IsDown=true;//是否未开始拉动
	bool leftAdd,rightAdd;//是否可进入下一题，true可进入
	/// <summary>
	/// Horizontal offset of the whole page strip, zero or negative; dragging changes it directly,
	/// and TuoDong animates it back to a multiple of -1024 after release.
	/// </summary>
	int Pos=0;//鼠标位置（移动距离）
	int PosTemp;//记住上次移动距离
	int MouseA,MouseB;//记住上次鼠标位置（起始和终点的位置）
	/// <summary>
	/// Time.time before which the next auto-scroll step must wait; steps are spaced 0.01 s or 0.02
	/// s apart, whatever the frame rate.
	/// </summary>
	float addMiao;//自动滑动完成的速度（0.01秒）
	int autoSpeed;//自动滑动速度辅助
	/// <summary>
	/// Tested against Input.mousePosition, so a drag only starts when the pointer is inside the
	/// 1024x576 area at the origin.
	/// </summary>
	Rect rect=new Rect(0,0,1024,576);//板块范围
	
	public virtual void Awake ()
	{
		// Each collaborator is looked up by type name on this same GameObject; Update and OnGUI
		// use all six without checks, so each must be attached.
		test = GetComponent ("Test4") as Test4;
		date = GetComponent ("Date4") as Date4;
		rand = GetComponent ("Rand") as Rand;
		result=GetComponent ("Result") as Result;
		testTime=GetComponent ("TestTime") as TestTime;
		buttonColor=GetComponent ("ButtonColor") as ButtonColor;
	}
	

	public virtual void Start ()
	{
		// Exam: 22 true/false pages, then 22 single-choice pages (23-44), then 6 pages of the last
		// category (45-50). Practice: 800 pages.
		if(isTest){//设定考试中的范围
			min=22;
			middle=44;
			max=50;
		}else{
			min=0;
			max=800;
		}
	}
	
	public virtual void Update ()
	{
		BColor ();
		TColor ();
		Sprite ();
		test.MyTest ();
		// The countdown only advances once result.@bool is set in exam mode, which is also when
		// the submit button appears.
		if(result.@bool&&isTest){//开启考试时间进度条
			testTime.TimeUpdate();
		}
	}
	 
	public virtual void OnGUI ()
	{
		// Dragging and snapping run before drawing, so a change to Pos or currentIndex from this
		// GUI event already applies to the pages drawn below.
		TuoDong ();
		if (!isBigKey) {
			for (int p = 0; p < max; p++){
				// Only the previous, current and next pages are drawn. For example, with
				// currentIndex=5 this passes for p=3, 4 and 5 (pages 4, 5 and 6), drawn at
				// Pos+3072, Pos+4096 and Pos+5120.
				if(currentIndex==p||currentIndex==p+1||currentIndex==p+2){//设定只能出现3张贴图
					GUI.DrawTexture (new Rect (Pos + 1024 * p, 0, 1024, 576), backgroundTextures [0]);
					GUI.skin=smallSkin;
					GUI.Label (new Rect (Pos + 1024 * p + 33, 23, 40, 40), "" + (p + 1));
					GUI.skin=redSkin;
					// The if has no braces, so it guards only the next label; the wrong-answer
					// label below is drawn in every case.
					if(!result.@bool)
					GUI.Label (new Rect (Pos + 1024 * p + 135, 405, 60, 40), "" + result.number);//答满结束的数目
					GUI.Label (new Rect (Pos + 1024 * p + 135, 500, 60, 40), "" + result.result [p]);//错误的数目
					GUI.skin=greenSkin;
					if(!result.@bool||(!isTest&&display))
						GUI.Label (new Rect (Pos + 1024 * p + 135, 468, 60, 40), "" + result.perfect [p]);//正确的数目
					if(isTest)
					GUI.Label (new Rect (Pos + 1024 * p + 135, 438, 60, 40), "" + testTime.myTime);//记录考试时间
					GUI.skin=skin2D;
					if (isTest) {
						// These three fields are set from currentIndex, not p, so each drawn page
						// writes the same values. Only the current category gets a bank index; the
						// others are zeroed. For example, currentIndex=30 sets SingleChoiceAnswer
						// = rand.XzOrder[30-23] = XzOrder[7].
						if(currentIndex<=min)
							test.JudgementAnswer = rand.PdOrder [currentIndex - 1];//判断题贴图
						else test.JudgementAnswer=0;
						if(currentIndex<=middle&&currentIndex>min) 
							test.SingleChoiceAnswer = rand.XzOrder [currentIndex - (min+1)];//选择题贴图（2/1题）
						else test.SingleChoiceAnswer=0;
						if(currentIndex<=max&&currentIndex>middle)
							test.MultipleChoiceAnswer = rand.DxOrder [currentIndex-(middle+1)];//据图题贴图
						else test.MultipleChoiceAnswer=0;
						// p picks the category for each drawn page, and p-min or p-middle turns
						// the page slot into an offset in that category's order array; for example
						// p=45 (page 46) reads rand.DxOrder[1].
						if (p < min) {//考试判断题
							GUI.Label (new Rect (Pos + 1024 * p + 40, 30, 950, 80), "\t\t "+date.questionPD [rand.PdOrder[p]]);//判断题题干
							GUI.Label (new Rect (Pos + 1024 * p + 40, 173, 950, 300), date.answerPD [rand.PdOrder[p]]);//判断题说明
							GUI.DrawTexture (new Rect (Pos + 1024 * p +490, 126 , 512, 256), date.ImagePD [rand.PdOrder[p]]);//判断题贴图
						} else if (p < middle) {
							GUI.Label (new Rect (Pos + 1024 * p + 40, 30, 950, 80), "\t\t "+date.questionXZ [rand.XzOrder[p-min]]);//选择题题干
							GUI.Label (new Rect (Pos + 1024 * p + 40, 173, 950, 300), date.answerXZ [rand.XzOrder[p-min]]);//选择题说明
							GUI.DrawTexture (new Rect (Pos + 1024 * p + 490, 126, 512, 256), date.ImageXZ [rand.XzOrder[p-min]]);//选择题贴图
						} else {
							GUI.Label (new Rect (Pos + 1024 * p + 40, 30, 950, 80), "\t\t "+date.questionDX [rand.DxOrder[p-middle]]);//认图题干
							GUI.Label (new Rect (Pos + 1024 * p + 40, 173, 950, 300), date.answerDX [rand.DxOrder[p-middle]]);//认图说明
							GUI.DrawTexture (new Rect (Pos + 1024 * p + 490,126 , 512, 256), date.ImageDX [rand.DxOrder[p-middle]]);//认图贴图
						}
					} else {
						// Practice tables are read from index 1, so page p shows entry p+1 and
						// question k shows entry k.
						test.QuestionId=currentIndex;
						GUI.Label (new Rect (Pos + 1024 * p + 40, 30, 950, 80), "\t\t "+date.question [p + 1]);//科目四练习
						GUI.Label (new Rect (Pos + 1024 * p + 40, 173, 950, 300), date.answer [p + 1]);
						GUI.DrawTexture (new Rect (Pos + 1024 * p + 490, 126, 512, 256), date.Image [p + 1]);
					}
					if (isTest&&!result.@bool)//提示语
						GUI.Label (new Rect (Pos + 1024 * p + 270, 402, 500, 40), "红色代表错误丨黄色代表未答丨绿色代表正确");
					
					if (result.@bool&&isTest) {//答完所有的题目后出现的结果
						if (GUI.Button (new Rect (Pos + 1024 * p + 264, 458, 60, 60), "现在\n交卷"))
							result.Count (); 
						// This check sits inside the page loop, so it runs once for each drawn
						// page on every OnGUI call while endTime is 0.
						if(isTest&&testTime.endTime==0)
							result.Count ();//考试时间到自动结算
					}
					if (!result.@bool&&isTest) {//如果未答完所有的题目则可以重新开始
						// Before every question is answered, the exam can be restarted by
						// reloading scene 11; practice restarts with scene 10.
						if (GUI.Button (new Rect (Pos + 1024 * p + 264, 458, 60, 60), "重新\n开始")) 
							Application.LoadLevel (11);	
					}
					
					if (!isTest) {//练习题就不用交卷了
						if (GUI.Button (new Rect (Pos + 1024 * p + 264, 458, 60, 60), "重新\n开始"))
							Application.LoadLevel (10);
					}
					
					if (GUI.Button (new Rect (Pos + 1024 * p + 391, 458, 60, 60), "跳转\n按钮"))//不管是练习还是考试都有的按键
						isBigKey=true;
					
					if (GUI.Button (new Rect (Pos + 1024 * p + 506, 458, 60, 60), "显示\n提示"))//不管是练习还是考试都有的按键
						if(!display)display=true;else display=false;
					
					// test.type selects which answer buttons to draw; 0 draws none. Clicks always
					// write result.result[currentIndex-1], not slot p, so a button on a
					// neighbouring page still records the current question. In practice,
					// CountStudy scores the answer at once.
					if (test.type == 1) {//判断题选项
						if (GUI.Button (new Rect (Pos + 1024 * p + 812, 458, 80, 60), "√")) {
							result.result[currentIndex - 1] = "√";
							if(!isTest)result.CountStudy(currentIndex-1);
						}
						if (GUI.Button (new Rect (Pos + 1024 * p + 902, 458, 80, 60), "×")) {
							result.result[currentIndex - 1] = "×";
							if(!isTest)result.CountStudy(currentIndex-1);
						}
					}
					
					if (test.type == 2) {//选择题选项
						if (GUI.Button (new Rect (Pos + 1024 * p + 632, 458, 80, 60), "A")) {
							result.result[currentIndex - 1] = "A";
							if(!isTest)result.CountStudy(currentIndex-1);
						}
						if (GUI.Button (new Rect (Pos + 1024 * p + 722, 458, 80, 60), "B")) {
							result.result[currentIndex - 1] = "B";
							if(!isTest)result.CountStudy(currentIndex-1);
						}
						if (GUI.Button (new Rect (Pos + 1024 * p + 812, 458, 80, 60), "C")) {
							result.result[currentIndex - 1] = "C";
							if(!isTest)result.CountStudy(currentIndex-1);
						}
						if (GUI.Button (new Rect (Pos + 1024 * p + 902, 458, 80, 60), "D")) {
							result.result[currentIndex - 1] = "D";
							if(!isTest)result.CountStudy(currentIndex-1);
						}
					}
					
					if (test.type == 3) {//多选题选项
						// The toggles use fixed screen positions, so they are drawn only while the
						// grid is closed and the strip is exactly at rest on the current page;
						// otherwise they would not move with a sliding page.
						if (!isBigKey&&Pos==-1024*(currentIndex-1)) {
							isA = GUI.Toggle (new Rect (22, 175, 24, 24), isA, "");
							isB = GUI.Toggle (new Rect (22, 220, 24, 24), isB, "");
							isC = GUI.Toggle (new Rect (22, 266, 24, 24), isC, "");
							isD = GUI.Toggle (new Rect (22, 312, 24, 24), isD, "");
							if(isA)
								letterA="A";
							else
								letterA=string.Empty;
							if(isB)
								letterB="B";
							else
								letterB=string.Empty;
							if(isC)
								letterC="C";
							else
								letterC=string.Empty;
							if(isD)
								letterD="D";
							else
								letterD=string.Empty;
							// Letters always join in A-B-C-D order, giving one of the strings
							// BackABCD recognises, or empty when none is ticked. This write, and
							// CountStudy in practice, repeats on every OnGUI call while the page
							// is at rest.
							result.result[currentIndex - 1] =letterA+letterB+letterC+letterD;
							if(!isTest)result.CountStudy(currentIndex-1);
						}
					}
				}
			}
			// The hint text is cleared as soon as the strip leaves the current page.
			if(Pos!=-1024*(currentIndex-1))test.myString=string.Empty;
			if(!isTest&&display)
			GUI.Label (new Rect (270, 402, 500, 40), test.myString);//正确错误提示
		} else {
			GUI.DrawTexture (new Rect (0, 0, 1024, 576), backgroundTextures [1]);
			BigKey ();
		}
		// The bottom button bar is drawn last so it overlays both the pages and the grid.
		GUI.skin = button2D;
		MyBigButton ();	
	}
 	
	///科目1练习
	public virtual void MyBigButton ()
	{
		// Scene indices: 8 and 9 are subject 1 practice and exam, 10 and 11 subject 4 practice and
		// exam, and 1 is the back target.
		if (GUI.Button (new Rect (140, 548,85,26), "科目1练习"))
			Application.LoadLevel (8);
		///科目1考试
		if (GUI.Button (new Rect (240, 548,85,26), "科目1考试"))
			Application.LoadLevel (9);

		///科目4练习
		if (GUI.Button (new Rect (340, 548,85,26), "科目4练习"))
			Application.LoadLevel (10);
		///科目4考试
		if (GUI.Button (new Rect (440, 548,85,26), "科目4考试"))
			Application.LoadLevel (11);

		if (GUI.Button (new Rect (760, 548,50,26), "返回"))
			Application.LoadLevel (1);

		if (GUI.Button (new Rect (830, 548, 50, 26), "退出"))
			isQuit = true;
		// While isQuit is set, a full-screen image covers everything drawn earlier with a confirm
		// button and a cancel button.
		if (isQuit) {
			GUI.DrawTexture (new Rect (0, 0, 1024, 576), imageQuit);
			if (GUI.Button (new Rect (412, 300, 100, 30), "确认"))
				Application.Quit ();
			if (GUI.Button (new Rect (512, 300, 100, 30), "取消")) 
				isQuit = false;
		}
	}
	
	///1-800大按键
	
	public virtual void BigKey()
	{
		// The grid shows one block of numbers chosen by currentIndex: 5 rows of 10 for the exam,
		// or the hundred block containing currentIndex in practice. For example, currentIndex=237
		// shows 201-300, and row j=3, column i=4 is n=234 at x=18+98.6*3=313.8, y=19+51*3=172. A
		// click snaps Pos to that page, clears test.type, reloads the toggles and closes the grid.
		// The colour arrays need an entry for every number shown.
		GUI.skin = skin2D;
		if(currentIndex<=50&&isTest){//大按键1-50
			int n = 0;
			for (int j = 0; j < 5; j++) {
				for (int i = 1; i < 11; i++) {//for循环1-50题
					n = n + 1;
					GUI.contentColor=buttonColor.tColor[n-1];//变色字
					GUI.backgroundColor=buttonColor.bColor[n-1];//变色板
					if (GUI.Button (new Rect (GridOriginX + GridCellWidth * (i - 1), GridOriginY + GridCellHeight * j, GridCellWidth, GridCellHeight), "" + n)) {
						currentIndex = n;
						Pos=-1024*(currentIndex - 1);
						test.type=0; BackABCD(result.result[currentIndex - 1]);
						isBigKey = false;
					}
				}
			}
		}
		
		if (currentIndex <= 100 && !isTest) {//大按键1-100
			int n = 0;
			for (int j = 0; j < 10; j++) {
				for (int i = 1; i < 11; i++) {
					n = n + 1;
					GUI.contentColor=buttonColor.tColor[n-1];
					GUI.backgroundColor=buttonColor.bColor[n-1];
					if (GUI.Button (new Rect (GridOriginX + GridCellWidth * (i - 1), GridOriginY + GridCellHeight * j, GridCellWidth, GridCellHeight), "" + n)) {
						currentIndex = n;
						Pos=-1024*(currentIndex - 1);
						test.type=0; BackABCD(result.result[currentIndex - 1]);
						isBigKey = false;
					}
				}
			}
		}
		// Blocks above 100 do not check isTest; in the exam, currentIndex never exceeds 50, so
		// only the first block can match there.
		if(currentIndex<=200&&currentIndex>100){//大按键101-200
			int n = 100;
			for (int j = 0; j < 10; j++) {
				for(int i=1;i < 11; i++) {
					n=n+1;
					GUI.contentColor=buttonColor.tColor[n-1];
					GUI.backgroundColor=buttonColor.bColor[n-1];
					if (GUI.Button (new Rect (GridOriginX + GridCellWidth * (i - 1), GridOriginY + GridCellHeight * j, GridCellWidth, GridCellHeight), "" + n)) {
						currentIndex = n;
						Pos=-1024*(currentIndex - 1);
						test.type=0; BackABCD(result.result[currentIndex - 1]);
						isBigKey = false;
					}
				}
			}
		}
		if(currentIndex<=300&&currentIndex>200){
			int n = 200;
			for (int j = 0; j < 10; j++) {
				for(int i=1;i < 11; i++) {
					n=n+1;
					GUI.contentColor=buttonColor.tColor[n-1];
					GUI.backgroundColor=buttonColor.bColor[n-1];
					if (GUI.Button (new Rect (GridOriginX + GridCellWidth * (i - 1), GridOriginY + GridCellHeight * j, GridCellWidth, GridCellHeight), "" + n)) {
						currentIndex = n;
						Pos=-1024*(currentIndex - 1);
						test.type=0; BackABCD(result.result[currentIndex - 1]);
						isBigKey = false;
					}
				}
			}
		}
		if(currentIndex<=400&&currentIndex>300){
			int n = 300;
			for (int j = 0; j < 10; j++) {
				for (int i = 1; i < 11; i++) {
					n = n + 1;
					GUI.contentColor=buttonColor.tColor[n-1];
					GUI.backgroundColor=buttonColor.bColor[n-1];
					if (GUI.Button (new Rect (GridOriginX + GridCellWidth * (i - 1), GridOriginY + GridCellHeight * j, GridCellWidth, GridCellHeight), "" + n)) {
						currentIndex = n;
						Pos=-1024*(currentIndex - 1);
						test.type=0; BackABCD(result.result[currentIndex - 1]);
						isBigKey = false;
					}
				}
			}
		}
		if(currentIndex<=500&&currentIndex>400){
			int n = 400;
			for (int j = 0; j < 10; j++) {
				for(int i=1;i < 11; i++) {
					n=n+1;
					GUI.contentColor=buttonColor.tColor[n-1];
					GUI.backgroundColor=buttonColor.bColor[n-1];
					if (GUI.Button (new Rect (GridOriginX + GridCellWidth * (i - 1), GridOriginY + GridCellHeight * j, GridCellWidth, GridCellHeight), "" + n)) {
						currentIndex = n;
						Pos=-1024*(currentIndex - 1);
						test.type=0; BackABCD(result.result[currentIndex - 1]);
						isBigKey = false;
					}
				}
			}
		}
		if(currentIndex<=600&&currentIndex>500){
			int n = 500;
			for (int j = 0; j < 10; j++) {
				for(int i=1;i < 11; i++) {
					n=n+1;
					GUI.contentColor=buttonColor.tColor[n-1];
					GUI.backgroundColor=buttonColor.bColor[n-1];
					if (GUI.Button (new Rect (GridOriginX + GridCellWidth * (i - 1), GridOriginY + GridCellHeight * j, GridCellWidth, GridCellHeight), "" + n)) {
						currentIndex = n;
						Pos=-1024*(currentIndex - 1);
						test.type=0; BackABCD(result.result[currentIndex - 1]);
						isBigKey = false;
					}
				}
			}
		}
		if(currentIndex<=700&&currentIndex>600){
			int n = 600;
			for (int j = 0; j < 10; j++) {
				for (int i = 1; i < 11; i++) {
					n = n + 1;
					GUI.contentColor=buttonColor.tColor[n-1];
					GUI.backgroundColor=buttonColor.bColor[n-1];
					if (GUI.Button (new Rect (GridOriginX + GridCellWidth * (i - 1), GridOriginY + GridCellHeight * j, GridCellWidth, GridCellHeight), "" + n)) {
						currentIndex = n;
						Pos=-1024*(currentIndex - 1);
						test.type=0; BackABCD(result.result[currentIndex - 1]);
						isBigKey = false;
					}
				}
			}
		}
		if(currentIndex<=800&&currentIndex>700){
			int n = 700;
			for (int j = 0; j < 10; j++) {
				for(int i=1;i < 11; i++) {
					n=n+1;
					GUI.contentColor=buttonColor.tColor[n-1];
					GUI.backgroundColor=buttonColor.bColor[n-1];
					if (GUI.Button (new Rect (GridOriginX + GridCellWidth * (i - 1), GridOriginY + GridCellHeight * j, GridCellWidth, GridCellHeight), "" + n)) {
						currentIndex =n;
						Pos=-1024*(currentIndex - 1);
						test.type=0; BackABCD(result.result[currentIndex - 1]);
						isBigKey = false;
					}
				}
			}
		}
	}
	
	///多选题大按键
	public virtual void BackABCD(string answer)
	{
		// Only exact strings in A-B-C-D order are matched. Anything else, such as "√", "×" or
		// null, matches no branch, and the toggles keep their previous state.
		if (answer == string.Empty) {
			isA = false;
			isB = false;
			isC = false;
			isD = false;
		}
		if (answer== "ABCD") {
			isA = true;
			isB = true;
			isC = true;
			isD = true;
		}
		if (answer== "ABC") {
			isA = true;
			isB = true;
			isC = true;
			isD = false;
		}
		if (answer== "ABD") {
			isA = true;
			isB = true;
			isC = false;
			isD = true;
		}
		if (answer== "AB") {
			isA = true;
			isB = true;
			isC = false;
			isD = false;
		}
		if (answer== "ACD") {
			isA = true;
			isB = false;
			isC = true;
			isD = true;
		}
		if (answer== "AC") {
			isA = true;
			isB = false;
			isC = true;
			isD = false;
		}
		if (answer == "AD") {
			isA = true;
			isB = false;
			isC = false;
			isD = true;
		}
		
		if (answer == "BCD") {
			isA = false;
			isB = true;
			isC = true;
			isD = true;
		}
		if (answer == "BC") {
			isA = false;
			isB = true;
			isC = true;
			isD = false;
		}
		if (answer == "BD") {
			isA = false;
			isB = true;
			isC = false;
			isD = true;
		}
		if (answer == "CD") {
			isA = false;
			isB = false;
			isC = true;
			isD = true;
		} 
		if (answer == "A") {
			isA = true;
			isB = false;
			isC = false;
			isD = false;
		}
		if (answer == "B") {
			isA = false;
			isB = true;
			isC = false;
			isD = false;
		}
		if (answer == "C") {
			isA = false;
			isB = false;
			isC = true;
			isD = false;
		}
		if (answer == "D") {
			isA = false;
			isB = false;
			isC = false;
			isD = true;
		}
	}
	
	///题板变色
	public virtual void BColor ()
	{
		// Once the exam is finished, every answered question's grid button turns blue; unanswered
		// ones keep whatever colour they already had.
		if (result.@bool&&isTest) {
			for(int i=0;i<result.result.Length;i++)
				if(result.result[i] !=string.Empty)
					buttonColor.bColor[i]=Color.blue;
		}
	}

	public virtual void TColor ()
	{
		// The current question's number is drawn in black and all others in white, so the
		// highlight follows currentIndex each frame.
		if (result.@bool) {
			for(int i=0;i<buttonColor.tColor.Length;i++){
				if(currentIndex==i+1)
				buttonColor.tColor[i]=Color.black;
				else buttonColor.tColor[i]=Color.white;
			}
		}
	}


	//滑动窗口板块
	
	public virtual void TuoDong()
	{
		// Drag phase: MouseDown records the start x and Pos, MouseDrag moves Pos by the pointer's
		// travel from there, and MouseUp clears IsDown, which hands control to the auto-scroll
		// phase below.
		if(rect.Contains(Input.mousePosition)&&IsDown){
			if(Event.current.type==EventType.MouseDown){
				MouseA=(int)Event.current.mousePosition.x;
				MouseB=MouseA;
				PosTemp=Pos;
			}
			if(Event.current.type==EventType.MouseDrag){
				MouseB=(int)Event.current.mousePosition.x;
				// Leftward drags are ignored on the last page and rightward drags on the first
				// page, so the strip cannot be pulled past either end.
				if(MouseB<MouseA&&currentIndex<max)
					Pos=MouseB-MouseA+PosTemp;
				if(MouseB>MouseA&&currentIndex>1)
					Pos=MouseB-MouseA+PosTemp;
			}
			if(Event.current.type==EventType.MouseUp)
				IsDown=false;
		}
		if (!IsDown) {
			// A rightward release of more than 100 px moves toward the previous page. While more
			// than 256 px away, each step covers a tenth of the gap every 0.02 s, then half the
			// gap every 0.01 s. For example, with currentIndex=3 and Pos=-1800, the target is
			// -1024 and the step is 776/10=77, giving -1723.
			if(MouseB>MouseA&&currentIndex>1){
				if(MouseB-MouseA>100){
					if(Pos<-1024*(currentIndex-2)-256){
						autoSpeed=(((-1024*(currentIndex-2))-Pos)/10);
						if(!(Time.time<=addMiao)){
							addMiao=Time.time+0.02f;
							Pos+=autoSpeed;
						}
					}
					else if(Pos<-1024*(currentIndex-2)){
						autoSpeed=(((-1024*(currentIndex-2))-Pos)/2);
						if(!(Time.time<=addMiao)){
							addMiao=Time.time+0.01f;
							Pos+=autoSpeed;
						}
					}
				}
				else if(MouseB-MouseA>0){
					// A rightward release of 100 px or less springs back to the current page by
					// halving the gap each step.
					autoSpeed=(((-1024*(currentIndex-1))-Pos)/2);
					if(!(Time.time<=addMiao)){
						addMiao=Time.time+0.01f;
						Pos+=autoSpeed;
					}
				}
			}
			
			// Mirror of the rightward case: autoSpeed is a positive distance and is subtracted,
			// moving toward the next page at -1024*currentIndex, or back to the current page after
			// a short drag.
			if(MouseB<MouseA&&currentIndex<max){
				if(MouseA-MouseB>100){
					if(Pos>-1024*currentIndex+256){
						autoSpeed=((1024*currentIndex+Pos)/10);
						if(!(Time.time<=addMiao)){
							addMiao=Time.time+0.02f;
							Pos-=autoSpeed;
						}
					}
					else if(Pos>-1024*currentIndex){
						autoSpeed=((1024*currentIndex+Pos)/2);
						if(!(Time.time<=addMiao)){
							addMiao=Time.time+0.01f;
							Pos-=autoSpeed;
						}
					}
				}
				else if(MouseA-MouseB>0){
					autoSpeed=((1024*(currentIndex-1)+Pos)/2);
					if(!(Time.time<=addMiao)){
						addMiao=Time.time+0.01f;
						Pos-=autoSpeed;
					}
				}
			}
			// Integer halving can stop one pixel short, since a gap of 1 gives a step of 0, so
			// positions within 1 px of the current, previous or next page are snapped exactly.
			if(Pos>-1024*(currentIndex-1)-2&&Pos<-1024*(currentIndex-1)+2)
				Pos=-1024*(currentIndex-1);
			if(Pos>-1024*(currentIndex-2)-2&&Pos<-1024*(currentIndex-2)+2)
				Pos=-1024*(currentIndex-2);
			if(Pos>-1024*currentIndex-2&&Pos<-1024*currentIndex+2)
				Pos=-1024*currentIndex;
			if(Pos>-1024*(currentIndex-1)-2&&Pos<-1024*(currentIndex-1)+2)
				Pos=-1024*(currentIndex-1);
			// Resting on the next or previous page sets the flag handled below in this same call;
			// Pos keeps its value, and it becomes the rest position of the new currentIndex. A
			// click without dragging already rests on the current page, so dragging is re-armed at
			// once.
			if(Pos==-1024*currentIndex){
				rightAdd=true;
				IsDown=true;
			}
			if(Pos==-1024*(currentIndex-2)){
				leftAdd=true;
				IsDown=true;
			}
			if(Pos==-1024*(currentIndex-1))IsDown=true;
		}
		// A change of index clears test.type until Test4.MyTest runs in Update, so no answer control
		// of the question left is drawn on the new one; its saved answer is reloaded into the toggles.
		if (rightAdd) {
			currentIndex = currentIndex + 1;
			test.type=0;
			BackABCD(result.result[currentIndex - 1]);
			rightAdd=false;
		}
		
		if (leftAdd) {
			currentIndex = currentIndex - 1;
			test.type=0;
			BackABCD(result.result[currentIndex - 1]);
			leftAdd=false;
		}
	}
	
	///科目四出现贴图
	public virtual void Sprite()
	{
		// Runs every frame, enabling or disabling each listed date.mySprite slot for a fixed
		// practice page; the first argument is the page and the second is the slot.
		if(!isTest){
			MySprite(1,1);
			MySprite(2,2);
			MySprite(3,3);
			MySprite(4,4);
			MySprite(5,5);
			MySprite(6,6);
			MySprite(7,7);
			MySprite(8,8);
			MySprite(89,9);
			MySprite(90,10);
			MySprite(99,11);
			MySprite(113,12);
			MySprite(164,13);
			MySprite(176,14);
			MySprite(185,15);
			MySprite(198,16);
			MySprite(201,17);
			MySprite(448,18);
			MySprite(461,19);
			MySprite(535,20);
			MySprite(627,21);
			MySprite(656,22);
			MySprite(657,23);
		}else{
			// In the exam, sprites follow the drawn position of specific questions, by their slot
			// in the category tables (bank 113 is questionPD[36]). The first loop places them on
			// the true/false pages 1-22 and the second on the single-choice pages 23-44.
			for(int i=0;i<22;i++){//认图前后添加贴图，布局贴图数组
				// A slot is only updated when its question appears among these 22 entries;
				// otherwise MySprite is not called for it and its active state stays as it was.
				// Pages 45-50 get no sprites.
				if(rand.PdOrder[i]==36)
					MySprite(i+1,12);
				if(rand.PdOrder[i]==64)
					MySprite(i+1,15);
				if(rand.PdOrder[i]==73)
					MySprite(i+1,16);
				if(rand.PdOrder[i]==290)
					MySprite(i+1,18);
				if(rand.PdOrder[i]==322)
					MySprite(i+1,20);
				if(rand.PdOrder[i]==374)
					MySprite(i+1,22);
				if(rand.PdOrder[i]==375)
					MySprite(i+1,23);
			}
			for(int i=0;i<22;i++){
				if(rand.XzOrder[i]==1)
					MySprite(i+23,1);
				if(rand.XzOrder[i]==2)
					MySprite(i+23,2);
				if(rand.XzOrder[i]==3)
					MySprite(i+23,3);
				if(rand.XzOrder[i]==4)
					MySprite(i+23,4);
				if(rand.XzOrder[i]==5)
					MySprite(i+23,5);
				if(rand.XzOrder[i]==6)
					MySprite(i+23,6);
				if(rand.XzOrder[i]==7)
					MySprite(i+23,7);
				if(rand.XzOrder[i]==8)
					MySprite(i+23,8);
				if(rand.XzOrder[i]==37)
					MySprite(i+23,9);
				if(rand.XzOrder[i]==38)
					MySprite(i+23,10);
				if(rand.XzOrder[i]==45)
					MySprite(i+23,11);
				if(rand.XzOrder[i]==70)
					MySprite(i+23,13);
				if(rand.XzOrder[i]==75)
					MySprite(i+23,14);
				if(rand.XzOrder[i]==88)
					MySprite(i+23,17);
				if(rand.XzOrder[i]==125)
					MySprite(i+23,19);
				if(rand.XzOrder[i]==196)
					MySprite(i+23,21);
			}
		}
	}



	/// <summary>
	/// The sprite is shown only while the page of question is more than half on screen. On the page
	/// before it that needs the drag to be past the midpoint toward it; on the page after it the drag
	/// must be less than halfway back toward it. Every other case hides it.
	/// </summary>
	public virtual void MySprite(int question,int sprite)
	{
		// Example for question=5: on page 4 the sprite shows once Pos < -3584; on page 5 while
		// -4608 < Pos < -3584, which includes its rest position -4096; on page 6 once Pos > -4608.
		if (((currentIndex==question-1)&&(Pos<-1024*(question-2)-512)))
			date.mySprite [sprite].SetActive (true);
		else if ((currentIndex==question)&&(Pos>-1024*(question-1)-512)&&(Pos<-1024*(question-2)-512))
			date.mySprite [sprite].SetActive (true);
		else if ((currentIndex==question+1)&&(Pos>-1024*(question-1)-512))
			date.mySprite [sprite].SetActive (true);
		else
			date.mySprite [sprite].SetActive (false);
	}

}
