/// <summary>
/// Runs a paged quiz screen drawn with immediate-mode GUI. Awake collects the sibling components,
/// and Start sets the page range: 50 true/false pages plus 50 choice pages in test mode, 973 pages
/// otherwise. Each OnGUI call first drags or settles the page strip, then draws the previous,
/// current and next pages, or a numbered jump grid instead, and finally a bottom navigation bar.
/// Pages sit side by side 1024 px apart and the shared offset Pos slides them. CurrentIndex
/// (1-based) changes only when Pos settles exactly on a neighbour's rest position, while answer
/// buttons write into result.result at CurrentIndex - 1.
/// </summary>
[System.Serializable]
public class Test1GUI : UnityEngine.MonoBehaviour
{
   public UnityEngine.GUISkin skin2D;
      
   public UnityEngine.GUISkin button2D;
   
   public UnityEngine.GUISkin redSkin;
   
   public UnityEngine.GUISkin greenSkin;
   
   public UnityEngine.GUISkin smallSkin;

   /// <summary>
   /// Index 0 is the background drawn behind each question page and index 1 is the full-screen
   /// background behind the jump grid.
   /// </summary>
   public UnityEngine.Texture[] Backgrounds;

   public UnityEngine.Texture imageQuit;

   private bool isQuit;
   
   private Test1 test;
   
   private Rand rand;
   
   private Result result;
   
   private TestTime testTime;
   
   private ButtonColor buttonColor;
   
   private Date1 date;
   
   /// <summary>
   /// Chooses between the two modes. In test mode Start limits the pages to 100 and the timer,
   /// colour legend and submit button appear; otherwise practice pages come straight from
   /// date.question and each answer is scored at once with CountStudy.
   /// </summary>
   public bool isTest;
   
   /// <summary>
   /// When true, OnGUI draws the numbered jump grid instead of the pages; picking a number in
   /// BigKey clears it again.
   /// </summary>
   private bool isBigKey = false;
   
   /// <summary>
   /// Toggled by the hint button; in practice mode it controls whether result.perfect and
   /// test.myString are shown.
   /// </summary>
   private bool display = true;

   /// <summary>
   /// 1-based number of the question on screen. Page p (0-based) belongs to question p + 1, so
   /// answers are stored at CurrentIndex - 1.
   /// </summary>
   public int CurrentIndex = 1;

   /// <summary>
   /// In test mode, pages below min are true/false questions and pages from min to max - 1 are
   /// choice questions; max also caps drag paging and the jump grid.
   /// </summary>
   private int min = 50;

   private int max = 100;   

   /// <summary>
   /// Layout of the jump grid in BigKey. Button n sits at column (n - 1) % 10 and row ((n - 1) /
   /// 10) % 10 of its block of 100, so button 257 lands at x = 18 + 98.6 * 6 = 609.6 and y = 19 +
   /// 51 * 5 = 274.
   /// </summary>
   public float GridCellWidth = 98.6F;

   public int GridOriginX = 18;

   public int GridCellHeight = 51;

   public int GridOriginY = 19;
   
   /// <summary>
   /// True while the strip is at rest and follows the mouse; TuoDong sets it false on mouse-up to
   /// run the settle animation and back to true once Pos lands on a rest position.
   /// </summary>
   private bool IsDown = true;

   /// <summary>
   /// Set for one TuoDong call when the strip has settled on the previous (leftAdd) or next
   /// (rightAdd) page, so CurrentIndex is stepped at the end of that call.
   /// </summary>
   private bool leftAdd = false;

   private bool rightAdd = false;

   /// <summary>
   /// Horizontal offset of the whole page strip; page p is drawn at x = Pos + 1024 * p. At rest Pos
   /// = -1024 * (CurrentIndex - 1), which puts the current page at x = 0.
   /// </summary>
   private int Pos = 0;

   /// <summary>
   /// Value of Pos when the drag began, so the strip follows the mouse's offset from that point
   /// instead of piling up per-event deltas.
   /// </summary>
   private int PosTemp;
   
   /// <summary>
   /// Mouse x at mouse-down (MouseA) and at the latest drag event (MouseB). Their difference sets
   /// both the drag direction and whether the page turns or snaps back.
   /// </summary>
   private int MouseA = 0;

   private int MouseB = 0;
   
   /// <summary>
   /// Time.time before which the settle animation takes no further step. OnGUI can run several
   /// times per frame, so this keeps the animation speed tied to time rather than to the number of
   /// GUI events.
   /// </summary>
   private float addMiao = 0.0F;

   /// <summary>
   /// Pixels moved in one settle step, computed with integer division from the remaining distance
   /// to the target position.
   /// </summary>
   private int autoSpeed = 0;
   
   /// <summary>
   /// Screen-sized area in which mouse input starts or continues a drag.
   /// </summary>
   private UnityEngine.Rect rect = new UnityEngine.Rect(0,0,1024,576);

   /// <summary>
   /// Caches the sibling components once; every other method uses them without a null check, so all
   /// six must be on the same GameObject.
   /// </summary>
   public virtual void Awake()
   {
   		this.test = ((Test1)this.GetComponent(typeof(Test1)));
   		this.date = ((Date1)this.GetComponent(typeof(Date1)));
   		this.rand = ((Rand)this.GetComponent(typeof(Rand)));
   		this.result = ((Result)this.GetComponent(typeof(Result)));
   		this.testTime = ((TestTime)this.GetComponent(typeof(TestTime)));
   		this.buttonColor = ((ButtonColor)this.GetComponent(typeof(ButtonColor)));
   }
   
   /// <summary>
   /// Runs after Awake, so the isTest value set in the Inspector decides the range before the first
   /// OnGUI call uses max.
   /// </summary>
   public virtual void Start()
   {
       if (this.isTest)
       {
			this.min = 50;
			this.max = 100;
	   } else {
	   		this.min = 0;
	   		this.max = 973;
	   }
   }

   /// <summary>
   /// Button colours are refreshed from the answers before test.MyTest runs. The timer only
   /// advances while result.@bool is true in test mode, which is also when the submit button is
   /// shown.
   /// </summary>
   public virtual void Update()
   {
       this.BColor();
       this.TColor();
       this.test.MyTest();
       if (this.result.@bool && this.isTest)
       {
           this.testTime.TimeUpdate();
       }
   }

   /// <summary>
   /// Paging input is handled before anything is drawn, so the pages below use the Pos already
   /// updated for this GUI event.
   /// </summary>
   public virtual void OnGUI()
   {
       this.TuoDong();
       if (!this.isBigKey)
       {
           // Only the pages next to CurrentIndex are drawn: the conditions match page =
           // CurrentIndex (next), CurrentIndex - 1 (current) and CurrentIndex - 2 (previous). With
           // CurrentIndex 5 that is pages 3, 4 and 5, which keeps a neighbour visible while
           // dragging.
           for (int page = 0; page < this.max; page ++)
           {
               if (this.CurrentIndex == page || this.CurrentIndex == (page + 1) || this.CurrentIndex == (page + 2))
               {
            	   UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.Pos + 1024 * (page),0, 1024, 576), this.Backgrounds[0]);
                   UnityEngine.GUI.skin = this.smallSkin;
                   UnityEngine.GUI.Label(new UnityEngine.Rect(this.Pos + 1024 * (page) + 33,23, 40, 40), "" + (page + 1));
                   UnityEngine.GUI.skin = this.redSkin;
                   // result.number is drawn only once result.@bool is false, that is after the
                   // test is counted or outside an active test.
                   if(this.result.@bool == false) UnityEngine.GUI.Label(new UnityEngine.Rect(this.Pos + 1024 * (page) + 135 , 405, 40, 40), "" + this.result.number);
                   UnityEngine.GUI.Label(new UnityEngine.Rect(this.Pos + 1024 * (page) + 135, 500, 40,40), "" + this.result.result[page]);
                   UnityEngine.GUI.skin = this.greenSkin;
                   // Shown once the test is over, or in practice mode while hints are on.
                   if (!this.result.@bool || (!this.isTest && this.display)) UnityEngine.GUI.Label(new UnityEngine.Rect(this.Pos + 1024 * (page) + 135, 468, 40, 40), "" + this.result.perfect[page]);
                   if (this.isTest) UnityEngine.GUI.Label(new UnityEngine.Rect(this.Pos + 1024 * (page) + 135 , 438, 60 , 40), "" + this.testTime.myTime);
                   UnityEngine.GUI.skin = this.skin2D;
                   if (this.isTest)
                   {
                       // These indexes follow CurrentIndex, not the page being drawn. Question 30
                       // gives PdOrder[29], and question 51 gives XzOrder[51 - 51] = XzOrder[0]
                       // with TrueFalseIndex reset to 0, so only one of the two is non-zero.
                       if (this.CurrentIndex <= this.min) this.test.TrueFalseIndex = this.rand.PdOrder[this.CurrentIndex - 1]; else this.test.TrueFalseIndex = 0;
                       if (this.CurrentIndex <= this.max && this.CurrentIndex > this.min) this.test.ChoiceIndex = this.rand.XzOrder[this.CurrentIndex - (this.min + 1)]; else this.test.ChoiceIndex = 0;
                       // rand.PdOrder and rand.XzOrder map page positions to shuffled question
                       // indexes; choice pages start at XzOrder[0] by subtracting min.
                       if (page < this.min)
                       {
     	                   UnityEngine.GUI.Label(new UnityEngine.Rect(this.Pos + 1024 * (page) + 40, 30, 950, 80) , "\t\t "+ date.questionPD[rand.PdOrder[page]]);
     	                   UnityEngine.GUI.Label(new UnityEngine.Rect(this.Pos + 1024 * (page) + 40, 173, 950, 300) , date.answerPD[rand.PdOrder[page]]);
        	               UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.Pos + 1024 * (page) + 490,126,512,256), date.ImagePD[rand.PdOrder[page]]);
                       }else{
                	       UnityEngine.GUI.Label(new UnityEngine.Rect(this.Pos + 1024 * (page) + 40, 30, 950, 80) , "\t\t "+ date.questionXZ[rand.XzOrder[page - min]]);
                           UnityEngine.GUI.Label(new UnityEngine.Rect(this.Pos + 1024 * (page) + 40, 173, 950, 300) , date.answerXZ[rand.XzOrder[page - min]]);
                           UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.Pos + 1024 * (page) + 490,126,512,256), date.ImageXZ[rand.XzOrder[page - min]]);
                       }
                   }else{
                       // Practice questions are not shuffled, and date arrays are read from index
                       // 1 upward, so page 0 shows date.question[1].
                       this.test.QuestionNumber = this.CurrentIndex;
                   	   UnityEngine.GUI.Label(new UnityEngine.Rect(this.Pos + 1024 * (page) + 40, 30, 950, 80) , "\t\t "+ date.question[page + 1]);
                	   UnityEngine.GUI.Label(new UnityEngine.Rect(this.Pos + 1024 * (page) + 40, 173, 950, 300) , date.answer[page + 1]);
                       UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.Pos + 1024 * (page) + 490,126,512,256), date.Image[page + 1]);
                   }
                   if (this.isTest && !this.result.@bool) UnityEngine.GUI.Label(new UnityEngine.Rect(this.Pos + 1024 * (page) + 270,402,500,40) , "红色代表错误丨黄色代表未答丨绿色代表正确");
                   // During a running test this draws the submit button. Once testTime.endTime
                   // reaches 0, Count is called on every drawn page without a click.
                   if (this.result.@bool && this.isTest)
                   {
                       if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.Pos + 1024 * (page) + 264 , 458, 60 , 60) , "现在\n交卷"))
                       {
                           this.result.Count();
                       }
                       if ((this.isTest && this.testTime.endTime == 0)) this.result.Count();
                   }
                   if (!this.result.@bool && this.isTest)
                   {
                       // After the test is counted, the same slot becomes a restart button that
                       // reloads scene 9, the test scene in the bottom bar.
                       if(UnityEngine.GUI.Button(new UnityEngine.Rect(this.Pos + 1024 * (page) + 264 , 458, 60 , 60) , "重新\n开始")) UnityEngine.Application.LoadLevel(9);
                   }
                   if (!this.isTest) {
                   		if(UnityEngine.GUI.Button(new UnityEngine.Rect(this.Pos + 1024 * (page) + 264 , 458, 60 , 60) , "重新\n开始")) UnityEngine.Application.LoadLevel(8);
                   }
                   // Switches to the jump grid; from the next GUI event the pages are replaced by
                   // BigKey.
                   if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.Pos + 1024 * (page) + 391 , 458, 60 , 60) , "跳转\n按钮")) this.isBigKey = true;
                   if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.Pos + 1024 * (page) + 506 , 458, 60 , 60) , "显示\n提示"))
                   {
                       if (!this.display) this.display = true; else this.display = false;
                   }
                   // test.type picks the answer buttons: 1 shows √ and ×, and 2 shows A to D. A
                   // click overwrites any earlier answer stored for CurrentIndex.
                   if (this.test.type == 1)
                   {
                       if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.Pos + 1024 * (page) + 812 , 458, 80 , 60) , "√"))
                       {
                           this.result.result[this.CurrentIndex - 1] = "√";
                           // Practice mode scores the answer at once, while test mode only stores
                           // it until Count runs.
                           if (!this.isTest) this.result.CountStudy(this.CurrentIndex - 1);
                       }
                       if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.Pos + 1024 * (page) + 902 , 458, 80 , 60) , "×"))
                       {
                           this.result.result[this.CurrentIndex - 1] = "×";
                           if (!this.isTest) this.result.CountStudy(this.CurrentIndex - 1);
                       }
                   }
                   if (this.test.type == 2)
                   {
                       if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.Pos + 1024 * (page) + 632 , 458, 80 , 60) , "A"))
                       {
                           this.result.result[this.CurrentIndex - 1] = "A";
                           if (!this.isTest) this.result.CountStudy(this.CurrentIndex - 1);
                       }
                       if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.Pos + 1024 * (page) + 722 , 458, 80 , 60) , "B"))
                       {
                           this.result.result[this.CurrentIndex - 1] = "B";
                           if (!this.isTest) this.result.CountStudy(this.CurrentIndex - 1);
                       }
                       if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.Pos + 1024 * (page) + 812 , 458, 80 , 60) , "C"))
                       {
                           this.result.result[this.CurrentIndex - 1] = "C";
                           if (!this.isTest) this.result.CountStudy(this.CurrentIndex - 1);
                       }
                       if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.Pos + 1024 * (page) + 902 , 458, 80 , 60) , "D"))
                       {
                           this.result.result[this.CurrentIndex - 1] = "D";
                           if (!this.isTest) this.result.CountStudy(this.CurrentIndex - 1);
                       }
                   }
               }
           }
           // test.myString is cleared whenever the strip is not at rest on the current page, so
           // the hint text drawn next only appears after paging has settled.
           if (this.Pos != -1024 * (this.CurrentIndex - 1)) this.test.myString = "";
	       // Drawn at a fixed screen position, not offset by Pos, so it does not slide with the
	       // pages.
	       if (!this.isTest && this.display) UnityEngine.GUI.Label(new UnityEngine.Rect(270,402,500,40) , this.test.myString);
       }else{
           UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0,0,1024,576), this.Backgrounds[1]);
           this.BigKey();
       }
       // The bottom bar is drawn after the pages and the grid, so it is on top in both views.
       UnityEngine.GUI.skin = this.button2D;
       this.MyBigButton();
   }
   
   /// <summary>
   /// Draws the scene-switch bar and the quit confirmation. The exit button only sets isQuit; the
   /// overlay with confirm and cancel buttons is drawn on every later GUI call until one of them is
   /// pressed.
   /// </summary>
   public virtual void  MyBigButton()
   {
       if (UnityEngine.GUI.Button(new UnityEngine.Rect(140,548,85,26) , "科目1练习"))
       {
           UnityEngine.Application.LoadLevel(8);
       }
       if (UnityEngine.GUI.Button(new UnityEngine.Rect(240,548,85,26) , "科目1考试"))
       {
           UnityEngine.Application.LoadLevel(9);
       }
       if (UnityEngine.GUI.Button(new UnityEngine.Rect(340,548,85,26) , "科目4练习"))
       {
           UnityEngine.Application.LoadLevel(10);
       }
       if (UnityEngine.GUI.Button(new UnityEngine.Rect(440,548,85,26) , "科目4考试"))
       {
           UnityEngine.Application.LoadLevel(11);
       }
       if (UnityEngine.GUI.Button(new UnityEngine.Rect(760,548,50,26) , "返回"))
       {
           UnityEngine.Application.LoadLevel(1);
       }
	   if (UnityEngine.GUI.Button(new UnityEngine.Rect(830,548,50,26) , "退出"))
       {
           this.isQuit = true;
       }
       if (this.isQuit)
       {
           UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0,0,1024,576),this.imageQuit);
           if (UnityEngine.GUI.Button(new UnityEngine.Rect(412,300,100,30), "确认"))
           {
               UnityEngine.Application.Quit();
           }
           if (UnityEngine.GUI.Button(new UnityEngine.Rect(512,300,100,30), "取消"))
           {
               this.isQuit = false;
           }
       }
   }

   /// <summary>
   /// Draws one 10 x 10 block of numbered buttons, the block of 100 that contains CurrentIndex.
   /// Each button's text and background colours come from buttonColor at index num - 1. Clicking a
   /// number jumps straight there by setting CurrentIndex and its rest Pos together, which matches
   /// the settled state TuoDong expects, and closes the grid. The GUI colour settings stay as the
   /// last button left them.
   /// </summary>
   public virtual void  BigKey()
   {
       UnityEngine.GUI.skin = this.skin2D;
       // CurrentIndex 257 fails this test and the next, and matches the 201 to 300 block, where
       // num starts at 200 and becomes 200 + row * 10 + column.
       if (this.CurrentIndex <= 100)
       {
           int num = 0;
           for (int row = 0; row < 10; row ++)
           {
               for (int column = 1; column < 10 + 1; column ++)
               {
        	       num ++;
                   UnityEngine.GUI.contentColor = this.buttonColor.tColor[num - 1];
                   UnityEngine.GUI.backgroundColor = this.buttonColor.bColor[num - 1];
                   if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.GridOriginX + this.GridCellWidth * (column - 1),this.GridOriginY + this.GridCellHeight * (row),this.GridCellWidth,this.GridCellHeight) , "" + num))
                   {
                       this.CurrentIndex = num;
                       this.Pos = -1024 * (this.CurrentIndex - 1);
                       this.isBigKey = false;
                   }
               }
           }
       }

       if (this.CurrentIndex <= 200 && this.CurrentIndex > 100)
       {
           int num = 100;
           for (int row = 0; row < 10; row ++)
           {
               for (int column = 1; column < 10 + 1; column ++)
               {
        	       num ++;
                   UnityEngine.GUI.contentColor = this.buttonColor.tColor[num - 1];
                   UnityEngine.GUI.backgroundColor = this.buttonColor.bColor[num - 1];
                   if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.GridOriginX + this.GridCellWidth * (column - 1),this.GridOriginY + this.GridCellHeight * (row),this.GridCellWidth,this.GridCellHeight) , "" + num))
                   {
                       this.CurrentIndex = num;
                       this.Pos = -1024 * (this.CurrentIndex - 1);
                       this.isBigKey = false;
                   }
               }
           }
       }
       
       if (this.CurrentIndex <= 300 && this.CurrentIndex > 200)
       {
           int num = 200;
           for (int row = 0; row < 10; row ++)
           {
               for (int column = 1; column < 10 + 1; column ++)
               {
        	       num ++;
                   UnityEngine.GUI.contentColor = this.buttonColor.tColor[num - 1];
                   UnityEngine.GUI.backgroundColor = this.buttonColor.bColor[num - 1];
                   if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.GridOriginX + this.GridCellWidth * (column - 1),this.GridOriginY + this.GridCellHeight * (row),this.GridCellWidth,this.GridCellHeight) , "" + num))
                   {
                       this.CurrentIndex = num;
                       this.Pos = -1024 * (this.CurrentIndex - 1);
                       this.isBigKey = false;
                   }
               }
           }
       }
       
       if (this.CurrentIndex <= 400 && this.CurrentIndex > 300)
       {
           int num = 300;
           for (int row = 0; row < 10; row ++)
           {
               for (int column = 1; column < 10 + 1; column ++)
               {
        	       num ++;
                   UnityEngine.GUI.contentColor = this.buttonColor.tColor[num - 1];
                   UnityEngine.GUI.backgroundColor = this.buttonColor.bColor[num - 1];
                   if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.GridOriginX + this.GridCellWidth * (column - 1),this.GridOriginY + this.GridCellHeight * (row),this.GridCellWidth,this.GridCellHeight) , "" + num))
                   {
                       this.CurrentIndex = num;
                       this.Pos = -1024 * (this.CurrentIndex - 1);
                       this.isBigKey = false;
                   }
               }
           }
       }
       
       if (this.CurrentIndex <= 500 && this.CurrentIndex > 400)
       {
           int num = 400;
           for (int row = 0; row < 10; row ++)
           {
               for (int column = 1; column < 10 + 1; column ++)
               {
        	       num ++;
                   UnityEngine.GUI.contentColor = this.buttonColor.tColor[num - 1];
                   UnityEngine.GUI.backgroundColor = this.buttonColor.bColor[num - 1];
                   if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.GridOriginX + this.GridCellWidth * (column - 1),this.GridOriginY + this.GridCellHeight * (row),this.GridCellWidth,this.GridCellHeight) , "" + num))
                   {
                       this.CurrentIndex = num;
                       this.Pos = -1024 * (this.CurrentIndex - 1);
                       this.isBigKey = false;
                   }
               }
           }
       }

       if (this.CurrentIndex <= 600 && this.CurrentIndex > 500)
       {
           int num = 500;
           for (int row = 0; row < 10; row ++)
           {
               for (int column = 1; column < 10 + 1; column ++)
               {
        	       num ++;
                   UnityEngine.GUI.contentColor = this.buttonColor.tColor[num - 1];
                   UnityEngine.GUI.backgroundColor = this.buttonColor.bColor[num - 1];
                   if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.GridOriginX + this.GridCellWidth * (column - 1),this.GridOriginY + this.GridCellHeight * (row),this.GridCellWidth,this.GridCellHeight) , "" + num))
                   {
                       this.CurrentIndex = num;
                       this.Pos = -1024 * (this.CurrentIndex - 1);
                       this.isBigKey = false;
                   }
               }
           }
       }
       
       if (this.CurrentIndex <= 700 && this.CurrentIndex > 600)
       {
           int num = 600;
           for (int row = 0; row < 10; row ++)
           {
               for (int column = 1; column < 10 + 1; column ++)
               {
        	       num ++;
                   UnityEngine.GUI.contentColor = this.buttonColor.tColor[num - 1];
                   UnityEngine.GUI.backgroundColor = this.buttonColor.bColor[num - 1];
                   if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.GridOriginX + this.GridCellWidth * (column - 1),this.GridOriginY + this.GridCellHeight * (row),this.GridCellWidth,this.GridCellHeight) , "" + num))
                   {
                       this.CurrentIndex = num;
                       this.Pos = -1024 * (this.CurrentIndex - 1);
                       this.isBigKey = false;
                   }
               }
           }
       }
       
       if (this.CurrentIndex <= 800 && this.CurrentIndex > 700)
       {
           int num = 700;
           for (int row = 0; row < 10; row ++)
           {
               for (int column = 1; column < 10 + 1; column ++)
               {
        	       num ++;
                   UnityEngine.GUI.contentColor = this.buttonColor.tColor[num - 1];
                   UnityEngine.GUI.backgroundColor = this.buttonColor.bColor[num - 1];
                   if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.GridOriginX + this.GridCellWidth * (column - 1),this.GridOriginY + this.GridCellHeight * (row),this.GridCellWidth,this.GridCellHeight) , "" + num))
                   {
                       this.CurrentIndex = num;
                       this.Pos = -1024 * (this.CurrentIndex - 1);
                       this.isBigKey = false;
                   }
               }
           }
       }
       
       if (this.CurrentIndex <= 900 && this.CurrentIndex > 800)
       {
           int num = 800;
           for (int row = 0; row < 10; row ++)
           {
               for (int column = 1; column < 10 + 1; column ++)
               {
        	       num ++;
                   UnityEngine.GUI.contentColor = this.buttonColor.tColor[num - 1];
                   UnityEngine.GUI.backgroundColor = this.buttonColor.bColor[num - 1];
                   if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.GridOriginX + this.GridCellWidth * (column - 1),this.GridOriginY + this.GridCellHeight * (row),this.GridCellWidth,this.GridCellHeight) , "" + num))
                   {
                       this.CurrentIndex = num;
                       this.Pos = -1024 * (this.CurrentIndex - 1);
                       this.isBigKey = false;
                   }
               }
           }
       }
       
       // The last block has 8 rows, numbers 901 to 980. Buttons above max are skipped, so with max
       // 973 the last button is 973, but colours are still read for every number up to 980. If
       // CurrentIndex is above 980, no block is drawn.
       if (this.CurrentIndex <= 980 && this.CurrentIndex > 900)
       {
           int num = 900;
           for (int row = 0; row < 10 - 2; row ++)
           {
               for (int column = 1; column < 10 + 1; column ++)
               {
        	       num ++;
                   UnityEngine.GUI.contentColor = this.buttonColor.tColor[num - 1];
                   UnityEngine.GUI.backgroundColor = this.buttonColor.bColor[num - 1];
				   if (num <= this.max && UnityEngine.GUI.Button(new UnityEngine.Rect(this.GridOriginX + this.GridCellWidth * (column - 1),this.GridOriginY + this.GridCellHeight * (row),this.GridCellWidth,this.GridCellHeight) , "" + num))
                   {
                       this.CurrentIndex = num;
                       this.Pos = -1024 * (this.CurrentIndex - 1);
                       this.isBigKey = false;
                   }
               }
           }
       }
   }

   /// <summary>
   /// Runs only during a test: any question with a non-empty stored answer gets a blue button in
   /// the grid. Colours are never reset here, so an answer stays marked once given.
   /// buttonColor.bColor must be at least as long as result.result.
   /// </summary>
   public virtual void  BColor()
   {
       if (this.result.@bool && this.isTest)
       {
           for (int index = 0; index < this.result.result.Length; index ++)
           {
               if (this.result.result[index] != ""){
					this.buttonColor.bColor[index] = UnityEngine.Color.blue; }
           }
       }
   }

   /// <summary>
   /// Runs whenever result.@bool is true: the current question's number is black in the grid and
   /// every other number is white.
   /// </summary>
   public virtual void  TColor()
   {
       if (this.result.@bool)
       {
           for (int index = 0; index < this.buttonColor.tColor.Length; index ++)
           {
               if (this.CurrentIndex == (index + 1)) {
					this.buttonColor.tColor[index] = UnityEngine.Color.black; }
               else {
					this.buttonColor.tColor[index] = UnityEngine.Color.white; }
           }
       }
   }

   /// <summary>
   /// Handles swipe paging and runs inside OnGUI, so Event.current is valid. While IsDown is true
   /// the strip follows the mouse. After mouse-up it eases toward a target position, and once Pos
   /// lands exactly on the previous, current or next rest position the input state resets and
   /// CurrentIndex moves by one.
   /// </summary>
   public virtual void  TuoDong()
   {
       // Input.mousePosition uses screen coordinates, while the drag itself uses GUI event
       // coordinates; only their x values are compared with each other.
       if (this.rect.Contains(UnityEngine.Input.mousePosition) && this.IsDown)
       {
           if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
           {
               this.MouseA = (int)UnityEngine.Event.current.mousePosition.x;
               this.MouseB = this.MouseA;
               this.PosTemp = this.Pos;
           }
           if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDrag)
           {
               this.MouseB = (int)UnityEngine.Event.current.mousePosition.x;
               // A left drag (toward the next page) moves the strip only when a next page exists,
               // and a right drag only when CurrentIndex is above 1.
               if (this.MouseB < this.MouseA && this.CurrentIndex < this.max) this.Pos = this.MouseB - this.MouseA + this.PosTemp;
               if (this.MouseB > this.MouseA && this.CurrentIndex > 1) this.Pos = this.MouseB - this.MouseA + this.PosTemp;
           }
           if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseUp) this.IsDown = false;
       }
       if (!this.IsDown)
       {
           // After a right drag of more than 100 px the target is the previous page at -1024 *
           // (CurrentIndex - 2). Beyond 256 px from it, Pos moves a tenth of the distance every
           // 0.02 s. With CurrentIndex 3 released at -1748, the step is (-1024 + 1748) / 10 = 72.
           // Closer in, it moves half the distance every 0.01 s.
           if (this.MouseB > this.MouseA && this.CurrentIndex > 1) 
           {
               if ((this.MouseB - this.MouseA) > 100) {
                   if (this.Pos < (-1024 * (this.CurrentIndex - 1 - 1) - 256))
                   {
                       this.autoSpeed = (-1024 * (this.CurrentIndex - 1 - 1) - this.Pos) / 10;
                       if (!(UnityEngine.Time.time <= this.addMiao))
                       {
                           this.addMiao = UnityEngine.Time.time + 0.02F;
                           this.Pos = this.Pos + this.autoSpeed;
                       }
                   } else if (this.Pos < (-1024*(this.CurrentIndex - 1 - 1))){
				       this.autoSpeed = (-1024 * (this.CurrentIndex - 1 - 1) - this.Pos) / 2;
				       if (!(UnityEngine.Time.time <= this.addMiao))
				       {
			               this.addMiao = UnityEngine.Time.time + 0.01F;
			               this.Pos = this.Pos + this.autoSpeed;
				       }
                   }
               } else if ((this.MouseB - this.MouseA) > 0) {
                   this.autoSpeed = (-1024*(this.CurrentIndex - 1) - this.Pos) / 2;
			       if (!(UnityEngine.Time.time <= this.addMiao))
			       {
                       this.addMiao = UnityEngine.Time.time + 0.01F;
                       this.Pos = this.Pos + this.autoSpeed;
			       }
               }
           }
           // The left-drag case mirrors the right one, with the next page at -1024 * CurrentIndex
           // as the target. autoSpeed here is positive and is subtracted from Pos.
           if (this.MouseB < this.MouseA && this.CurrentIndex < this.max)
           {
               if ((this.MouseA - this.MouseB) > 100) {
                   if (this.Pos > (-1024 * this.CurrentIndex + 256)){
                       this.autoSpeed = (1024 * this.CurrentIndex + this.Pos) / 10;
				       if (!(UnityEngine.Time.time <= this.addMiao))
				       {
					       this.addMiao = UnityEngine.Time.time + 0.02F;
					       this.Pos = this.Pos - this.autoSpeed;
				       }
                   } else if (this.Pos > (-1024 * this.CurrentIndex)){
					   this.autoSpeed = (1024 * this.CurrentIndex + this.Pos) / 2;
					   if (!(UnityEngine.Time.time <= this.addMiao))
					   {
						   this.addMiao = UnityEngine.Time.time + 0.01F;
						   this.Pos = this.Pos - this.autoSpeed;
					   }
                   }
               } else if ((this.MouseA - this.MouseB) > 0) {
                   this.autoSpeed = (1024*(this.CurrentIndex - 1) + this.Pos) / 2;
				   if (!(UnityEngine.Time.time <= this.addMiao))
				   {
					   this.addMiao = UnityEngine.Time.time + 0.01F;
					   this.Pos = this.Pos - this.autoSpeed;
				   }
               }
           }
           // Integer halving gives a step of 0 once only 1 px remains, so Pos would stop short.
           // These checks snap a Pos within 1 px of a rest position onto it, so the equality tests
           // below can succeed.
           if (this.Pos > (-1024 * (this.CurrentIndex - 1) - 2) && this.Pos < (-1024 * (this.CurrentIndex - 1) + 2)) this.Pos = -1024*(this.CurrentIndex - 1); 
           if (this.Pos > (-1024 * (this.CurrentIndex - 2) - 2) && this.Pos < (-1024 * (this.CurrentIndex - 2) + 2)) this.Pos = -1024*(this.CurrentIndex - 2); 
           if (this.Pos > (-1024 * this.CurrentIndex - 2) && this.Pos < (-1024 * this.CurrentIndex + 2)) this.Pos = -1024*this.CurrentIndex;
           if (this.Pos > (-1024 * (this.CurrentIndex - 1) - 2) && this.Pos < (-1024 * (this.CurrentIndex - 1) + 2)) this.Pos = -1024*(this.CurrentIndex - 1); 
           // Reaching the next page's position sets rightAdd, and CurrentIndex is incremented
           // below. The new index then has Pos exactly at its own rest position, so the page stays
           // put.
           if (this.Pos == -1024 * (this.CurrentIndex))
           {
               this.rightAdd = true;
               this.IsDown = true;
           }
           if (this.Pos == (-1024*((this.CurrentIndex - 1) - 1)))
           {
               this.leftAdd = true;
               this.IsDown = true;
           }
           // Landing back on the current page only ends the animation; CurrentIndex is unchanged.
           if (this.Pos == (-1024*(this.CurrentIndex - 1))) this.IsDown = true;
       }
       // The index steps only after all position checks, so within one call the comparisons above
       // all use the old CurrentIndex.
       if (this.rightAdd){
           this.CurrentIndex++;
           this.rightAdd = false;
       }
       if (this.leftAdd){
           this.CurrentIndex--;
           this.leftAdd = false;
       }
   }
}
