/*
 * Drives a wheel-collider car from keyboard and mouse, a native joystick plugin, or touch, and
 * draws its IMGUI dashboard, camera switching and a settings panel whose values persist in
 * PlayerPrefs. Update and OnGUI read input into shared fields (fbool, bbool, brake, handBrakeP,
 * the dang flags, liHeQi or liHeQiInt, power and rotAngle). FixedUpdate then turns those fields
 * into youmen and gearFactor and applies motor torque, brake torque and friction stiffness to the
 * four WheelColliders. Auto selects a two-direction drive path; otherwise gears need liHeQi held
 * or liHeQiInt above 95, and wrong gear or speed combinations clear power. Start must run first
 * because it measures B and H and loads the saved settings.
 */
using UnityEngine;
using System.Runtime.InteropServices;

[System.Serializable]
public class PlayerCar : MonoBehaviour{
	
		/// <summary>
		/// Native call into the CarPlugin library with an integer button index. The code treats a
		/// return of 1 as pressed and 0 as released, and only calls it while joystick is true.
		/// </summary>
		[DllImport("CarPlugin")]
		public static extern int GetJoyStatus(int button);
	
		public GUISkin mySkin;
		public int Scenes;
		public string myString;
		public string myTime;
		/// <summary>
		/// While true, the run counts as a test: myString and myTime are shown, camera3 is the
		/// alternate view, and joystick braking keeps full grip. The first press of the top button
		/// clears it; a press while it is false loads the Scenes build index.
		/// </summary>
		public bool isTest = true;
		/// <summary>
		/// Selects the mouse, keyboard and joystick paths (true) or the touch and gyro paths
		/// (false). It also sets where the steering wheel is drawn.
		/// </summary>
		public bool isPC = true;
		public bool isWL;
		public bool isGyroEnabled = true;
		/// <summary>
		/// Enables BackRotAngle's self-centring of rotAngle. Start loads it from the saved OnFXP
		/// value.
		/// </summary>
		public bool isBack = true;
		private bool isDown;
		/// <summary>
		/// Skin index, 0 or 1. It picks the steerImage entry and the texture index ranges used by
		/// dangInt, shacheInt and youmenInt.
		/// </summary>
		private int pifuInt = 1;
		
		public Texture2D[] mainImage;
		public Texture2D[] zhuanXiang;
		public Texture2D[] dangWei;
		public Texture2D[] steerImage;
		public Texture2D shouSha;
		public Texture2D eye;
		public Texture2D[] youMenShaChe;
		public Texture2D[] dangImage;
		public Texture2D[] carTest;
		
		public GameObject camera1;
		public GameObject camera2;
		public GameObject camera3;
		public GameObject cameraL;
		public GameObject cameraR;
		public GameObject cameraPlay;
		public WheelCollider FLwheel;
		public WheelCollider FRwheel;
		public WheelCollider BLwheel;
		public WheelCollider BRwheel;			
		public Transform FL;
		public Transform FR;
		public Transform BL;
		public Transform BR;
		public Transform wheel;
		public GameObject mL;
		public GameObject mR;
		public LensFlare lightLeft;
		public LensFlare lightRight;

		private int steerX = 128;
		private int steerY = 128;
		private float angle;
		/// <summary>
		/// B is the FL–FR distance and H is the FL–BL distance, both measured once in Start.
		/// wheelAngle uses the ratio B/H to compute the outer front wheel's angle.
		/// </summary>
		private float B;
		private float H;
		/// <summary>
		/// Torque multiplier. The manual paths keep it in [1, 2.2] while power is on, the Auto
		/// paths keep it in [-2, 2], and every path sets it to 0 when power is off.
		/// </summary>
		public float youmen;
		/// <summary>
		/// Speed-dependent torque multiplier that MyYoumenbei computes each physics step. It never
		/// drops below 1.
		/// </summary>
		private float youmenBei;
		private float gearFactor;
		private Vector3 speed0 = Vector3.zero;
		/// <summary>
		/// Three times the rigidbody speed, truncated to an int. Gear limits, stall rules, friction
		/// and torque bands all compare against it.
		/// </summary>
		public int carSpeed;
		/// <summary>
		/// Exponent applied to youmen in manual torque. It is 15 at standstill and falls to 1 once
		/// carSpeed passes 14.
		/// </summary>
		private int fanBei = 1;
		/// <summary>
		/// Base launch torque for Auto: 500 while a direction is held and 100 after release.
		/// </summary>
		private int autoSpeed;
		/// <summary>
		/// Standstill counter for first gear and reverse. Each physics step at carSpeed below 1
		/// adds 2, and reaching 30 clears power, so starting from 1 the stall takes 15 consecutive
		/// steps.
		/// </summary>
		private int tempTime = 1;
		/// <summary>
		/// MirrorMiao and youmenMiao hold the next Time.time at which myEye or youmen may change
		/// again. With a 0.001 s gap, this allows roughly one change per frame or physics step.
		/// </summary>
		private float MirrorMiao;
		private float youmenMiao;
		/// <summary>
		/// Base friction stiffness, recomputed from carSpeed in UpdateFriction and kept within
		/// [0.01, 1]. Every torque and brake method divides or copies it into all wheels.
		/// </summary>
		private float moChaLi = 1;
		/// <summary>
		/// Stiffness divisor for joystick braking outside test mode. It ranges from 1 at full pedal
		/// up to nearly 40 at light pedal.
		/// </summary>
		private float tempShaChe = 1;
		private bool joystick;
	
		public bool Auto;
		public bool isWin;
		public bool power = true;
		public bool laba;
		public bool laba27;
		public bool CD;
		public bool isP;
		public bool lightL;
		public bool lightR;
		private bool lightll;
		private bool lightrr;
		private bool light26;
		private bool light25;
		private bool lightF;
		private bool lightB;
		public bool brake;
		public bool handBrakeP = true;
		/// <summary>
		/// Numeric gear: 0 is neutral, 1–5 are forward gears and -1 is reverse. dang0..dang6 are
		/// one-hot flags for the same state; every gear block sets exactly one of them, and dang6
		/// is the flag for dang = -1.
		/// </summary>
		public int dang;
		private bool dang0 = true;
		private bool dang1;
		private bool dang2;
		private bool dang3;
		private bool dang4;
		private bool dang5;
		private bool dang6;
		/// <summary>
		/// Set while left shift is held. The keyboard manual path treats it as disengaging drive
		/// and as the condition for changing gear.
		/// </summary>
		private bool liHeQi;
		/// <summary>
		/// Joystick LiHeQi axis scaled to an integer near 0..100. Above 95 drive is disengaged and
		/// gears may change; 10 or below counts as released.
		/// </summary>
		private int liHeQiInt;
		/// <summary>
		/// Whole second (timeSinceLevelLoad, truncated) of the most recent step with liHeQiInt at
		/// 95 or more in first gear or reverse.
		/// </summary>
		private int liHeQiMiao;
		/// <summary>
		/// zuo1/zuo2 and you1/you2 form a two-threshold latch for each turn direction, so that
		/// AutoCloseLightLR cancels an indicator once only, after the wheel returns.
		/// </summary>
		private bool zuo1;
		private bool zuo2;
		private bool you1;
		private bool you2;
		/// <summary>
		/// fbool requests forward and bbool requests reverse. The keyboard, joystick and touch
		/// readers set them, and the drive methods consume them.
		/// </summary>
		private bool fbool;
		private bool bbool;
		/// <summary>
		/// Touch toggle that tells AdjustGearDisplay which end of the skin's dangInt range to walk
		/// toward.
		/// </summary>
		private bool isD = true;
		/// <summary>
		/// Which angle formula the current steering drag uses: -1 or 1, or 0 when no drag is
		/// active. It is chosen from the start angle, below or above 315 degrees.
		/// </summary>
		private int mySelect;
		private float angleTest;
		/// <summary>
		/// Steering-wheel rotation in degrees, clamped to ±540 (one and a half turns each way).
		/// InputAngle divides it by floatFXP to get the road-wheel angle.
		/// </summary>
		private float rotAngle;		
		/// <summary>
		/// GUI-space centre of the drawn steering wheel. Drag angles are measured around this
		/// point, and RotateAroundPivot uses it too.
		/// </summary>
		private Vector2 pivotPoint;
		private int steerR;	
		private float tempAngle;
		private float angleA;
		private float angleB;
		private float angleC;
		/// <summary>
		/// Net number of full turns crossed during the current drag. Each crossing of the 0/360
		/// seam adds or removes 360 in rotAngle.
		/// </summary>
		private int sn;
		/// <summary>
		/// Touch hit areas tested in HandleTouchInput against Input.GetTouch positions; rectPC is
		/// tested in PCwheel against Input.mousePosition.
		/// </summary>
		private Rect rectAndroid = new Rect(0, 50, 300, 300);
		private Rect rectPC = new Rect(256, 34, 512, 512);
		private Rect rectSJ = new Rect(951, 292, 64, 64);
		private Rect rectDR = new Rect(708, 71, 90, 90);
		private Rect rectYM = new Rect(958, 71, 52, 130);
		private Rect rectSC = new Rect(807, 71, 115, 82);
		private Rect rectLB = new Rect(123, 334, 51, 51);
		private Rect rectL = new Rect(40, 334, 51, 51);
		private Rect rectR = new Rect(207, 334, 51, 51);
		private Rect rectToL = new Rect(0, 395, 282, 185);
		private Rect rectToR = new Rect(746, 395, 282, 185);
		private Rect rectLR = new Rect(370, 163, 530, 225);
		private int dangWeiInt;
		public int dangInt;
		private int youmenInt = 2;
		private int shacheInt;
		private int carTestInt = 1;
		
		public Texture imageWin;
		public Texture imageQuit;
		private bool isQuit;
		public Texture imageSet;
		public Texture setLight;
		/// <summary>
		/// isSet shows the settings panel. isYL, isZW, isFXP and isDCJ choose which of its four
		/// categories the arrow buttons edit; the category buttons keep exactly one of them true.
		/// </summary>
		private bool isSet;
		/// <summary>
		/// In the camera-position category, chooses whether the up and down buttons move camera1 in
		/// y (true) or in z (false).
		/// </summary>
		private bool isUP = true;
		private bool isYL;
		private bool isZW;
		private bool isFXP;
		private bool isDCJ = true;
		/// <summary>
		/// Divisor from steering-wheel degrees to road-wheel degrees. With the default 12, a full
		/// 540 gives 45, which wheelAngle accepts because it is below its ±60 clamp.
		/// </summary>
		private float floatFXP = 12;
		private int LRIntX;
		private int LRIntY;
		public float myVolume;
		/// <summary>
		/// Saved form of isBack (1 or 0) under OnFXP. myOnLXY is the saved form of isGyroEnabled
		/// under OnLXY, read only on non-PC.
		/// </summary>
		private int myOnFXP = 1;
		private int myOnLXY;
		/// <summary>
		/// Capital IsDown tracks a touch drag in the mirror area and lets InputMirror recentre
		/// myEye once it is released. It is separate from isDown, which tracks steering drags.
		/// </summary>
		private bool IsDown = true;
		/// <summary>
		/// Horizontal view offset in pixels, clamped to ±200. Without the gyro, camera1 yaw eases
		/// toward -myEye/5, so the limits give ∓40 degrees.
		/// </summary>
		private int myEye;
		/// <summary>
		/// Gyro-accumulated camera1 yaw in degrees, used when isGyroEnabled.
		/// </summary>
		private float tempEye;
		private int PosTemp;
		private int MouseA;
		private int MouseB;
		public Material boLi;
		public Material lightBack;
		private float myVelocity;
		
		/// <summary>
		/// Resets the camera set, forces Auto on, applies saved settings, measures the wheel
		/// geometry and picks texture indices for the skin. Any saved key that is absent leaves the
		/// field's default unchanged.
		/// </summary>
		public void Start(){
			camera1.SetActive(true);
			camera2.SetActive(true);
			camera3.SetActive(false);
			cameraPlay.SetActive(false);
			Auto = true;
			if(isPC){
				pivotPoint = new Vector2(512,380);
				steerR = 350;
			}else{
				pivotPoint = new Vector2(150,380);
				steerR = 350;
			}
			if(PlayerPrefs.HasKey("MyYL")) myVolume = PlayerPrefs.GetFloat("MyYL");
			if(PlayerPrefs.HasKey("MyFXP")) floatFXP = PlayerPrefs.GetFloat("MyFXP");	
			if(PlayerPrefs.HasKey("OnFXP")) myOnFXP = PlayerPrefs.GetInt("OnFXP");
			// OnLXY is only read on non-PC, so on PC isGyroEnabled keeps its inspector value.
			if(PlayerPrefs.HasKey("OnLXY") && !isPC) myOnLXY = PlayerPrefs.GetInt("OnLXY");	
			if(PlayerPrefs.HasKey("PiFu")) pifuInt = PlayerPrefs.GetInt("PiFu");	
			if(PlayerPrefs.HasKey("MyZWx")){
				Vector3 tempXX = camera1.transform.localPosition;
				tempXX.x = PlayerPrefs.GetFloat("MyZWx");
				camera1.transform.localPosition = tempXX;
			}
			if(PlayerPrefs.HasKey("MyZWy")){
				Vector3 tempYY = camera1.transform.localPosition;
				tempYY.y = PlayerPrefs.GetFloat("MyZWy");
				camera1.transform.localPosition = tempYY;
			}
			if(PlayerPrefs.HasKey("MyZWz")){
				Vector3 tempZZ = camera1.transform.localPosition;
				tempZZ.z = PlayerPrefs.GetFloat("MyZWz");
				camera1.transform.localPosition = tempZZ;
			}
			if(PlayerPrefs.HasKey("LMyDCJx")){
				Vector3 tempXX = cameraL.transform.localEulerAngles;
				tempXX.x = PlayerPrefs.GetFloat("LMyDCJx");
				cameraL.transform.localEulerAngles = tempXX;
			}
			if(PlayerPrefs.HasKey("LMyDCJy")){
				Vector3 tempYY = cameraL.transform.localEulerAngles;
				tempYY.y = PlayerPrefs.GetFloat("LMyDCJy");
				cameraL.transform.localEulerAngles = tempYY;
			}
			if(PlayerPrefs.HasKey("RMyDCJx")){
				Vector3 tempXX = cameraR.transform.localEulerAngles;
				tempXX.x = PlayerPrefs.GetFloat("RMyDCJx");
				cameraR.transform.localEulerAngles = tempXX;
			}
			if(PlayerPrefs.HasKey("RMyDCJy")){
				Vector3 tempYY = cameraR.transform.localEulerAngles;
				tempYY.y = PlayerPrefs.GetFloat("RMyDCJy");
				cameraR.transform.localEulerAngles = tempYY;
			}
			// B/H is computed from world positions at startup. Moving the wheel transforms later
			// does not update it.
			B = (FL.transform.position - FR.transform.position).magnitude;
			H = (FL.transform.position - BL.transform.position).magnitude;
			// Lowers the centre of mass to a fixed local offset for every car using this script.
			rigidbody.centerOfMass = new Vector3(0,0,0.2F);
			// Skin 0 uses brake, throttle and gear icon indices 0, 2 and 0; skin 1 uses 4, 6 and
			// 3. Set and HandleTouchInput rely on these ranges.
			if(pifuInt == 0){
				shacheInt = 0;
				youmenInt = 2;
				dangInt = 0;
			}
			if(pifuInt == 1){
				shacheInt = 4;
				youmenInt = 6;
				dangInt = 3;
			}
			// The saved settings override the inspector values of isBack and, on non-PC,
			// isGyroEnabled.
			if(myOnFXP == 0) isBack = false;
			else isBack = true; 
			if(!isPC) if(myOnLXY == 0) isGyroEnabled = false;
			          else isGyroEnabled = true;
		}

		/// <summary>
		/// Runs for every IMGUI event. It draws the overlay, handles buttons and, on PC, mouse
		/// steering, and ends by rotating the GUI matrix for the steering wheel image.
		/// </summary>
		public void OnGUI(){
			GUI.skin = mySkin;
			GUI.depth = 1;
			// Set draws the settings panel first, so it sits under the later overlay images and
			// buttons in this call.
			Set();
			if(camera1.activeSelf){
				GUI.DrawTexture(new Rect(0,0,1024,576),mainImage[0]);
				GUI.DrawTexture(new Rect(587,107,128,64),carTest[carTestInt]);
				// A transparent button over the mode image. With isTest true it only switches to
				// free practice; otherwise it loads the Scenes level.
				if(GUI.Button(new Rect(570,107,161,62),string.Empty)) {
					if(isTest) isTest = false;
					else Application.LoadLevel(Scenes);
				}
				if(isTest) GUI.Box(new Rect(5,516,1014,30),myString);
				else GUI.Box(new Rect(5,516,1014,30),"现在是自由练习模式！");
				if(lightL && lightll) GUI.DrawTexture(new Rect(50,200,32,32),zhuanXiang[0]);
				if(lightR && lightrr) GUI.DrawTexture(new Rect(217,200,32,32),zhuanXiang[1]);
				// The gear indicator shows only in the manual path, indexed by dangWeiInt from
				// InputDang or InputDangUSB.
				if(!Auto) GUI.DrawTexture(new Rect(290,-40,256,256),dangWei[dangWeiInt]);
				if(isPC && isWin && isTest) GUI.DrawTexture(new Rect(700,300,256,64),imageWin);
				if(!isPC && isWin && isTest) GUI.DrawTexture(new Rect(500,300,256,64),imageWin);
			}
			// The alternate views, camera3 in test mode and cameraPlay otherwise, use the second
			// frame image.
			if(camera3.activeSelf || cameraPlay.activeSelf) GUI.DrawTexture(new Rect(0,0,1024,576),mainImage[1]);
			if(!isPC){
				GUI.DrawTexture(new Rect(800,400,128,128),youMenShaChe[shacheInt]);
				GUI.DrawTexture(new Rect(918,380,128,128),youMenShaChe[youmenInt]);		
				// Touch pedal and gear icons come from the index fields kept in step with pifuInt.
				if(!isSet) GUI.DrawTexture(new Rect(690,417,90,90),dangImage[dangInt]);	
				GUI.DrawTexture(new Rect(950,220,64,64),eye);
			}
			// Only PC shows the Auto toggle. On non-PC nothing in this class clears the Auto value
			// set in Start, so touch play stays on the Auto path.
			if(isPC) Auto = GUI.Toggle(new Rect(944,549,24,24),Auto,"Auto");			
			// Indicator only: the toggle's return value is discarded, so clicking it does not
			// change joystick.
			if(isPC && joystick) GUI.Toggle(new Rect(20,549,24,24),joystick,"USB");
			if(isTest && !isSet && isPC) GUI.Box(new Rect(472,300,80,30),myTime);
			if(isTest && !isPC) GUI.Box(new Rect(114,300,80,30),myTime);
			// The label at the wheel centre shows the steering value: rotAngle rounded, or for a
			// joystick the FangXiangPan axis scaled to ±540.
			if(power && !isSet && isPC && !joystick) GUI.Label(new Rect(pivotPoint.x -30,pivotPoint.y - 13,60,26),string.Empty + Mathf.RoundToInt(rotAngle));
			if(power && !isSet && isPC && joystick) GUI.Label(new Rect(pivotPoint.x -30,pivotPoint.y - 13,60,26),string.Empty + Mathf.RoundToInt(Input.GetAxis("FangXiangPan")*540));
			if(power && !isPC) GUI.Label(new Rect(pivotPoint.x -30,pivotPoint.y - 13,60,26),string.Empty + Mathf.RoundToInt(rotAngle));
			// When power is false, fixed text replaces the angle readout.
			if(!power && !isSet) GUI.Label(new Rect(pivotPoint.x -30,pivotPoint.y - 13,60,26),"失败");
			// These buttons load fixed build indices 2–7; the back button loads 1.
			if(GUI.Button(new Rect(100, 548, 80, 26),"倒车入库")) Application.LoadLevel(2);
			if(GUI.Button(new Rect(200, 548, 80, 26),"半坡定点")) Application.LoadLevel(3);
			if(GUI.Button(new Rect(300, 548, 80, 26),"侧位停车")) Application.LoadLevel(4);
			if(GUI.Button(new Rect(400, 548, 80, 26),"曲线行驶")) Application.LoadLevel(5);
			if(GUI.Button(new Rect(500, 548, 80, 26),"直角拐弯")) Application.LoadLevel(6);
			if(GUI.Button(new Rect(600, 548, 80, 26),"外路练车")) Application.LoadLevel(7);
			if(GUI.Button(new Rect(734, 548, 50, 26),"设置")) isSet = true;
			if(GUI.Button(new Rect(804, 548, 50, 26),"返回")) Application.LoadLevel(1);
			if(GUI.Button(new Rect(874, 548, 50, 26),"退出")) isQuit = true;
			// The quit overlay stays up and is redrawn each event until one of its two buttons is
			// pressed.
			if(isQuit){
				GUI.DrawTexture(new Rect(0,0,1024,576),imageQuit);
				if(GUI.Button(new Rect(412,300,100,30),"确认")) Application.Quit();
				if(GUI.Button(new Rect(512,300,100,30),"取消")) isQuit = false;
			}
			// Mouse steering runs here rather than in Update because PCwheel reads Event.current,
			// which is only set during GUI events.
			if(isPC) PCwheel();
			// Every draw after this call is rotated by rotAngle about pivotPoint, including the
			// hand-brake icon. Anything drawn unrotated must come before it.
			GUIUtility.RotateAroundPivot(rotAngle,pivotPoint);
			if(isPC && !isSet && !joystick) GUI.DrawTexture(new Rect(pivotPoint.x - steerR/2, pivotPoint.y - steerR/2, steerR, steerR),steerImage[pifuInt]);
			if(!isPC) GUI.DrawTexture(new Rect(pivotPoint.x - steerR/2, pivotPoint.y - steerR/2, steerR, steerR),steerImage[pifuInt]);
			if(isPC && !Auto && handBrakeP) GUI.DrawTexture(new Rect(492, 360, 40, 40),shouSha);
		}
		
		/// <summary>
		/// Per-frame input. CheckJoy runs first so that every later reader sees the current
		/// joystick flag. Touch input is only polled on the Auto branch. InputAngle turns rotAngle
		/// into angle before wheelAngle clamps it and steers the wheels.
		/// </summary>
		public void Update(){
			CheckJoy();
			// Manual path: pedals and clutch are read first, so gear changes in the same frame see
			// the updated liHeQi or liHeQiInt.
			if(!Auto){
				InputAutoClose();
				InputLiheqiAndShache();
				if(joystick) InputDangUSB();
				else InputDang();
			}else{
				HandleTouchInput();
				InputAutoOpen();
				AdjustGearDisplay();
			}
			// These readers run in both modes and share state with the drive methods through
			// angle, laba, power and the indicator flags.
			InputCamera();
			InputAngle();
			InputSound();
			InputMirror();
			InputLight();
			InputPower();
			wheelAngle();
			AutoCloseLightLR();
			CarTest();
			MyMaterial();
		}
		
		/// <summary>
		/// Physics step. The mode and device choose which method sets youmen and gearFactor and
		/// which applies wheel torque. Speed, friction and drag are refreshed afterwards, so torque
		/// in a step uses the previous step's carSpeed, youmenBei and moChaLi.
		/// </summary>
		public void FixedUpdate(){
			if(!Auto){
				if(joystick){
					AutoCloseUSB();
					WheelAutoCloseUSB();
				}else{
				   AutoClose();
				   WheelAutoClose();
			    }
			}else{
				if(joystick) AutoOpenUSB();
				if(!joystick) AutoOpen();
				WheelAutoOpen();
			}
			// Updates carSpeed, fanBei and youmenBei for the next step's torque.
			MyYoumenbei();
			UpdateFriction();
			CarDrag();
			BackRotAngle();
			
		}
		
		/// <summary>
		/// Each touch is tested against every hit area independently. One touch can act on several
		/// areas, and several touches can act in one frame.
		/// </summary>
		public void HandleTouchInput(){
			for(int i=0;i < Input.touchCount;i++){
				// The horn flag follows touch begin and end in this area.
				if(rectLB.Contains(Input.GetTouch(i).position)){
					if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Began) laba = true;
					if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Ended) laba = false;
				}
				// Mirror drag: myEye is the saved offset plus the horizontal drag distance.
				if(rectLR.Contains(Input.GetTouch(i).position)){
			       	if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Began){
					   MouseA = (int)Input.GetTouch(i).position.x;
					   PosTemp = myEye;
				    }
			        if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Moved){
					   MouseB = (int)Input.GetTouch(i).position.x;
					   // Example: a drag that starts at x 500 with myEye 20 and moves to x 560
					   // gives myEye 60 + 20 = 80.
					   myEye = MouseB - MouseA + PosTemp;
					   IsDown = true;
				    }
			        if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Ended) IsDown = false;
				}
				// Indicators are exclusive. Tapping one clears the other and toggles itself.
				if(rectL.Contains(Input.GetTouch(i).position)){
					if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Began){
						lightR = false;
						if(!lightL) lightL = true;
						else if(lightL) lightL = false;
					}
				}
				if(rectR.Contains(Input.GetTouch(i).position)){
					if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Began){
						lightL = false;
						if(!lightR) lightR = true;
						else if(lightR)lightR = false;
					}
				}
				// Flips camera1 and camera2 and the alternate view chosen by isTest. InputCamera
				// repeats the same toggle for the joystick button and Tab.
				if(rectSJ.Contains(Input.GetTouch(i).position)){
					if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Began){
						if(camera1.activeSelf) camera1.SetActive(false);
						else camera1.SetActive(true);
						if(camera2.activeSelf) camera2.SetActive(false);
						else camera2.SetActive(true);
						if(isTest) if(camera3.activeSelf) camera3.SetActive(false);
						           else camera3.SetActive(true);
						else if(cameraPlay.activeSelf) cameraPlay.SetActive(false);
						else cameraPlay.SetActive(true);
					}
				}
				// Flips isD, which AdjustGearDisplay uses to walk dangInt. It is ignored while the
				// settings panel is open.
				if(rectDR.Contains(Input.GetTouch(i).position)){
					if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Began && !isSet)
					   if(isD) isD = false;
				       else isD = true;	
				}
				// Holding the brake area sets brake and zeroes youmen. The icon index switches
				// within the current skin's range.
				if(rectSC.Contains(Input.GetTouch(i).position)){
					if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Began){
						brake = true;
						youmen = 0;
						if(pifuInt == 0) shacheInt = 1;
						if(pifuInt == 1) shacheInt = 5;
					}
					if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Ended){
						brake = false;
						if(pifuInt == 0) shacheInt = 0;
						if(pifuInt == 1) shacheInt = 4;
					}
				}
				// Throttle only sets a direction once dangInt is at an end of the skin's range: 0
				// or 3 for forward, 2 or 5 for reverse. The middle index 1 or 4 sets neither.
				// Touching it also releases the hand brake.
				if(rectYM.Contains(Input.GetTouch(i).position)){
					if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Began){
						if(dangInt == 0 || dangInt == 3) fbool = true;
						if(dangInt == 2 || dangInt == 5) bbool = true;
						if(pifuInt == 0) youmenInt = 3;
						if(pifuInt == 1) youmenInt = 7;
						handBrakeP = false;
					}
					if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Ended){
						fbool = false;
						bbool = false;
						if(pifuInt == 0) youmenInt = 2;
						if(pifuInt == 1) youmenInt = 6;
					}
				}
				// Touch steering uses the same math as PCwheel. The Y term (Screen.height - y)
				// converts bottom-up touch coordinates into the GUI's top-down space before
				// comparing with pivotPoint.
				if(rectAndroid.Contains(Input.GetTouch(i).position)){
					if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Began){
						angle = 180 - Mathf.Atan2((Input.GetTouch(i).position.x - pivotPoint.x),(Screen.height - Input.GetTouch(i).position.y - pivotPoint.y))*Mathf.Rad2Deg;
						// Starts below 315 use atan2(dx, dy). Starts above 315 swap the arguments
						// and negate the result, which flips the direction, so tempAngle is stored
						// negated to match. A start at exactly 315 leaves mySelect unchanged.
						if(angle < 315) mySelect = -1;
						if(angle > 315) mySelect = 1;
						if(mySelect == -1){
							angleA = 180 - Mathf.Atan2((Input.GetTouch(i).position.x - pivotPoint.x),(Screen.height - Input.GetTouch(i).position.y - pivotPoint.y))*Mathf.Rad2Deg;					
							tempAngle = rotAngle;
						}
						if(mySelect == 1){
							angleA = 180 - Mathf.Atan2((Screen.height - Input.GetTouch(i).position.y - pivotPoint.y),(Input.GetTouch(i).position.x - pivotPoint.x))*Mathf.Rad2Deg;
							tempAngle = -rotAngle;
						}
						isDown = true;
					}
					if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Moved){
						if(mySelect == -1){
							angleB = 180 - Mathf.Atan2((Input.GetTouch(i).position.x - pivotPoint.x),(Screen.height - Input.GetTouch(i).position.y - pivotPoint.y))*Mathf.Rad2Deg;
							// Crossing the 0/360 seam counts a turn. Example: angleA 300, drag to
							// 350 then to 10; sn becomes 1 and rotAngle = 10 - 300 + 0 + 360 = 70,
							// the true 50 + 20 degrees.
							if(angleC > 315 && angleB < 45) sn += 1;
							if(angleC < 45 && angleB > 315) sn -= 1;
							angleC = angleB;
					        rotAngle = angleB - angleA + tempAngle + sn*360;
						}
						if(mySelect == 1){
							angleB = 180 - Mathf.Atan2((Screen.height - Input.GetTouch(i).position.y - pivotPoint.y),(Input.GetTouch(i).position.x - pivotPoint.x))*Mathf.Rad2Deg;
							if(angleC > 315 && angleB < 45) sn += 1;
							if(angleC < 45 && angleB > 315) sn -= 1;
							angleC = angleB;
							rotAngle = (angleB - angleA + tempAngle + sn*360) * -1;
						}
					}							
					// Release clears the drag state so the next drag measures from a fresh start,
					// and lets BackRotAngle recentre.
					if(Input.touchCount > 0) if(Input.GetTouch(i).phase == TouchPhase.Ended){
						angleA = 0;
						angleB = 0;
						angleC = 0;
						tempAngle = 0;
						sn = 0;
						mySelect = 0;
						isDown = false;
					}
				    // The clamp is applied for every touch in this area, not only on move events.
				    if(rotAngle > 540) rotAngle = 540;
			        if(rotAngle < -540) rotAngle = -540;
				}
			}
		}
	
		/// <summary>
		/// Selects the carTest image for the mode button: 1 in test mode, 0 in free practice.
		/// </summary>
		public void CarTest(){
			if(!isTest) carTestInt = 0;
			else carTestInt = 1;
		}
		
		/// <summary>
		/// Manual keyboard path: holding w requests forward. Reverse in manual comes from gear
		/// selection, not from bbool.
		/// </summary>
		public void InputAutoClose(){
			if(isPC && !joystick) if(Input.GetKey("w")) fbool = true;
			                      else fbool = false;
		}

		/// <summary>
		/// Sets direction and pedal flags for the Auto path. The else binds to if(joystick), so on
		/// non-PC this block does nothing and touch input sets these flags instead.
		/// </summary>
		public void InputAutoOpen(){
			// Joystick: buttons 15 and 10 set forward and reverse; a positive YouMenShaChe axis
			// releases the hand brake.
			if(isPC) if(joystick){
				ShaCheUSB();	
				if(GetJoyStatus(15) == 0) fbool = false;
				if(GetJoyStatus(15) == 1) fbool = true;
				if(GetJoyStatus(10) == 0) bbool = false;
				if(GetJoyStatus(10) == 1) bbool = true;
				if(Input.GetAxis("YouMenShaChe") > 0.01F) handBrakeP = false;
			}else{
			    if(Input.GetKey("w")){
					fbool = true;
					handBrakeP = false;
				}else fbool = false;
				if(Input.GetKey("s")){
					bbool = true;
					handBrakeP = false;
				}else bbool = false;	
				if(Input.GetKey("space")){
					brake = true;
					youmen = 0;
				}else brake = false;
	    	}
			// At standstill (carSpeed 0), holding brake or pushing the axis below -0.01 applies
			// the hand brake automatically. This runs on all platforms.
			if(joystick){
				if(carSpeed == 0 && Input.GetAxis("YouMenShaChe") < -0.01F)	handBrakeP = true;
			}else if(carSpeed == 0 && brake) handBrakeP = true;
		}

		/// <summary>
		/// Toggles the camera set on a rising edge of joystick button 27, tracked by laba27, or on
		/// Tab. The same button also sets laba in InputSound.
		/// </summary>
		public void InputCamera(){
			if(joystick){
				if(GetJoyStatus(27) == 1 && !laba27){
					if(camera1.activeSelf) camera1.SetActive(false);
					else camera1.SetActive(true);
					if(camera2.activeSelf) camera2.SetActive(false);
					else camera2.SetActive(true);
					if(isTest) if(camera3.activeSelf) camera3.SetActive(false);
					           else camera3.SetActive(true);
					else if(cameraPlay.activeSelf) cameraPlay.SetActive(false);
					else cameraPlay.SetActive(true);
					laba27 = true;
				}
				if(GetJoyStatus(27) == 0) laba27 = false;
			}else if(Input.GetKeyDown(KeyCode.Tab)){
				if(camera1.activeSelf) camera1.SetActive(false);
				else camera1.SetActive(true);
				if(camera2.activeSelf) camera2.SetActive(false);
				else camera2.SetActive(true);
				if(isTest) if(camera3.activeSelf) camera3.SetActive(false);
				           else camera3.SetActive(true);
				else if(cameraPlay.activeSelf) cameraPlay.SetActive(false);
				else cameraPlay.SetActive(true);
			}
		}

		/// <summary>
		/// Road-wheel angle is steering degrees divided by floatFXP. Example: rotAngle 270 with
		/// floatFXP 12 gives 22.5, and the wheel model's z is set to -225.
		/// </summary>
		public void InputAngle(){
			if(joystick){
				angle = Input.GetAxis("FangXiangPan")*540/floatFXP;
				Vector3 tempZZ = wheel.localEulerAngles;
					tempZZ.z = angle * -10;
				wheel.localEulerAngles = tempZZ;
			}else {
				angle = rotAngle/floatFXP;
				Vector3 tempZZ = wheel.localEulerAngles;
					tempZZ.z = angle * -10;					
				wheel.localEulerAngles = tempZZ;
			}
		}

		/// <summary>
		/// Horn: joystick button 27 while held, otherwise the middle mouse button between press and
		/// release.
		/// </summary>
		public void InputSound(){
			if(joystick){
				if(GetJoyStatus(27) == 0) laba = false;
				if(GetJoyStatus(27) == 1) laba = true;	
			}else {
				if(Input.GetMouseButtonDown(2)) laba = true;
				if(Input.GetMouseButtonUp(2)) laba = false;
			}
		}

		/// <summary>
		/// Computes the side-view offset and applies camera1 yaw. The else pairs with if(isPC), so
		/// the non-PC branch runs whenever camera1 is assigned.
		/// </summary>
		public void InputMirror(){
			if(camera1) if(isPC){
				// Clamps first, so a step in this frame can leave myEye up to 5 past ±200 until
				// the next frame.
				if(myEye < -200) myEye = -200;
				if(myEye > 200) myEye = 200;
				if(joystick){
				    // Holding a look button moves myEye by 2 per allowed tick. Without it, the
				    // view drifts back by 5 toward zero until it is within ±5.
				    if(GetJoyStatus(19) == 1 && Time.time > MirrorMiao){
					    MirrorMiao = Time.time + 0.001F;
					    myEye -= 2;
				    }else if(myEye <= -5 && Time.time > MirrorMiao){
					    MirrorMiao = Time.time + 0.001F;
					    myEye += 5;
				    }
				    if(GetJoyStatus(18) == 1 && Time.time > MirrorMiao){
					    MirrorMiao = Time.time + 0.001F;
					    myEye += 2;
				    }else if(myEye >= 5 && Time.time > MirrorMiao){
					    MirrorMiao = Time.time + 0.001F;
					    myEye -= 5;
				    }	
				}else{
					if(Input.GetKey("d") && Time.time > MirrorMiao){
					    MirrorMiao = Time.time + 0.001F;
					    myEye -= 2;
				    }else if(myEye <= -5 && Time.time > MirrorMiao){
					    MirrorMiao = Time.time + 0.001F;
					    myEye += 5;
				    }
				    if(Input.GetKey("a") && Time.time > MirrorMiao){
					    MirrorMiao = Time.time + 0.001F;
					    myEye += 2;
				    }else if(myEye >= 5 && Time.time > MirrorMiao){
					    MirrorMiao = Time.time + 0.001F;
					    myEye -= 5;
				    }				
				}
			}else{
				if(myEye < -200) myEye = -200;
				if(myEye > 200) myEye = 200;
			    // Touch builds only recentre after the mirror-area drag has ended (IsDown false).
			    if(!IsDown && myEye <= -5 && Time.time > MirrorMiao){
					MirrorMiao = Time.time + 0.001F;
					myEye += 5;
				}
				if(!IsDown && myEye >= 5 && Time.time > MirrorMiao){
					MirrorMiao = Time.time + 0.001F;
					myEye -= 5;
				}
			}
			// Gyro mode: tempEye integrates acceleration.x times 5. The clamp runs before the
			// increment, so the applied value can pass ±40 by one frame's increment.
			if(isGyroEnabled){
				if(tempEye > 40) tempEye = 40;
				if(tempEye < -40) tempEye = -40;
				tempEye += Input.acceleration.x * 5;
				Vector3 tempYY = camera1.transform.localEulerAngles;
					tempYY.y = tempEye;
				camera1.transform.localEulerAngles = tempYY;
			}else{
				Vector3 tempYY = camera1.transform.localEulerAngles;
					// Eases yaw toward -myEye/5 at a rate of 10 × deltaTime per frame, using
					// LerpAngle so it takes the short path across 0/360.
					tempYY.y = Mathf.LerpAngle(camera1.transform.localEulerAngles.y,-myEye/5,10 * Time.deltaTime);
				camera1.transform.localEulerAngles = tempYY;
			}
			// The mirror objects are only active in the camera1 view.
			if(camera1.activeSelf){
				mR.SetActive(true);
				mL.SetActive(true);
			}else {
				mR.SetActive(false);
				mL.SetActive(false);
			}
		}

		/// <summary>
		/// Joystick buttons 26 and 25 toggle the indicators on their rising edge. A release reading
		/// of 0 clears both the edge flag and the light, so joystick indicators stay on only while
		/// held. The keyboard q and e keys toggle instead.
		/// </summary>
		public void InputLight(){
			if(joystick){
				if(GetJoyStatus(26) == 1 && !light26){
					light26 = true;
					lightR = false;
					if(!lightL) lightL = true;
						else if(lightL) lightL = false;
					}
				if(GetJoyStatus(26) == 0){
					light26 = false;
					lightL = false;
				}
				if(GetJoyStatus(25) == 1 && !light25){
					light25 = true;
					lightL = false;
					if(!lightR) lightR = true;
						else if(lightR) lightR = false;
				}
				if(GetJoyStatus(25) == 0){
					light25 = false;
					lightR = false;
				}
			}else{
				if(Input.GetKeyDown("q")){
					lightR = false;
					if(!lightL) lightL = true;
					else if(lightL) lightL = false;
				}
				if(Input.GetKeyDown("e")){
					lightL = false;
					if(!lightR) lightR = true;
					else if(lightR)lightR = false;
				}
			}
		}

		/// <summary>
		/// Turns power on or off from PC input; on non-PC this method changes nothing.
		/// </summary>
		public void InputPower(){
			if(isPC) if(joystick){
				// Power can start only in neutral or with the clutch fully in (liHeQiInt above
				// 95), because && binds tighter than ||.
				if(GetJoyStatus(29) == 1 && dang0 || GetJoyStatus(29) == 1 && liHeQiInt > 95) power = true;
				if(GetJoyStatus(24) == 0 && GetJoyStatus(30) == 1) power = false;
			}else{
				if(Input.GetKey("[") && dang0 || Input.GetKey("[") && liHeQi) power = true;
				if(Input.GetKey("]")) power = false;
			}
		}

		/// <summary>
		/// Manual pedals. The joystick reads the brake axis through ShaCheUSB, scales the clutch
		/// axis and mirrors button 30 straight into handBrakeP. The keyboard uses shift for the
		/// clutch, f to toggle the hand brake and space to brake.
		/// </summary>
		public void InputLiheqiAndShache(){
			if(joystick){
				ShaCheUSB();
				// Example: an axis value of 0.973 rounds to 97, which is above 95 and counts as
				// fully in.
				liHeQiInt = Mathf.RoundToInt(Input.GetAxis("LiHeQi") * 100);
				if(GetJoyStatus(30) == 0) handBrakeP = false;
				if(GetJoyStatus(30) == 1) handBrakeP = true;
			}else{
				if(Input.GetKeyDown("left shift")) liHeQi = true;
				if(Input.GetKeyUp("left shift")) liHeQi = false;
				// f toggles on key-down only, so holding it does not flicker.
				if(Input.GetKeyDown("f")) if(handBrakeP) handBrakeP = false;
				                          else if(!handBrakeP) handBrakeP = true;
				if(Input.GetKey("space")) brake = true;
				else brake = false;
			}
		}

		/// <summary>
		/// Joystick gear selection, allowed only with liHeQiInt above 95. Each later block
		/// overwrites earlier ones, so if several buttons are down the last matching check wins and
		/// reverse has the highest priority.
		/// </summary>
		public void InputDangUSB(){
			if(liHeQiInt > 95){
				// With all six gear buttons released, the car goes to neutral.
				if(GetJoyStatus(15) == 0 && GetJoyStatus(14) == 0 && GetJoyStatus(13) == 0 && GetJoyStatus(12) == 0 && GetJoyStatus(11) == 0 && GetJoyStatus(10) == 0){
					dang0 = true;
					dang1 = false;
					dang2 = false;
					dang3 = false;
					dang4 = false;
					dang5 = false;
					dang6 = false;
					dang = 0;
					dangWeiInt = 0;
				}
				// Speed limits for entering each gear: first below 30, second below 40, third
				// below 50, fourth below 60, fifth at any speed, reverse below 20 (all in carSpeed
				// units).
				if(GetJoyStatus(15) == 1 && carSpeed < 30){
					dang0 = false;
					dang1 = true;
					dang2 = false;
					dang3 = false;
					dang4 = false;
					dang5 = false;
					dang6 = false;
					dang = 1;
					dangWeiInt = 1;
				}
				if(GetJoyStatus(14) == 1 && carSpeed < 40){
					dang0 = false;
					dang1 = false;
					dang2 = true;
					dang3 = false;
					dang4 = false;
					dang5 = false;
					dang6 = false;
					dang = 2;
					dangWeiInt = 2;
				}
				if(GetJoyStatus(13) == 1 && carSpeed < 50){
					dang0 = false;
					dang1 = false;
					dang2 = false;
					dang3 = true;
					dang4 = false;
					dang5 = false;
					dang6 = false;
					dang = 3;
					dangWeiInt = 3;
				}
				if(GetJoyStatus(12) == 1 && carSpeed < 60){
					dang0 = false;
					dang1 = false;
					dang2 = false;
					dang3 = false;
					dang4 = true;
					dang5 = false;
					dang6 = false;
					dang = 4;
					dangWeiInt = 4;
				}
				if(GetJoyStatus(11) == 1){
					dang0 = false;
					dang1 = false;
					dang2 = false;
					dang3 = false;
					dang4 = false;
					dang5 = true;
					dang6 = false;
					dang = 5;
					dangWeiInt = 5;
				}
				// Reverse stores dang -1 with flag dang6 and image index 6.
				if(GetJoyStatus(10) == 1 && carSpeed < 20){
					dang0 = false;
					dang1 = false;
					dang2 = false;
					dang3 = false;
					dang4 = false;
					dang5 = false;
					dang6 = true;
					dang = -1;
					dangWeiInt = 6;
				}
			}	
		}

		/// <summary>
		/// Keyboard gear selection with the same speed limits as InputDangUSB, allowed only while
		/// liHeQi is held. r selects neutral and 6 selects reverse.
		/// </summary>
		public void InputDang(){
			if(liHeQi){
				if(Input.GetKey("r")){
					dang0 = true;
					dang1 = false;
					dang2 = false;
					dang3 = false;
					dang4 = false;
					dang5 = false;
					dang6 = false;
					dang = 0;
					dangWeiInt = 0;
				}
	            if(Input.GetKey("1") && carSpeed < 30){
					dang0 = false;
					dang1 = true;
					dang2 = false;
					dang3 = false;
					dang4 = false;
					dang5 = false;
					dang6 = false;
					dang = 1;
					dangWeiInt = 1;
				}
				if(Input.GetKey("2") && carSpeed < 40){
					dang0 = false;
					dang1 = false;
					dang2 = true;
					dang3 = false;
					dang4 = false;
					dang5 = false;
					dang6 = false;
					dang = 2;
					dangWeiInt = 2;
				}
				if(Input.GetKey("3") && carSpeed < 50){
					dang0 = false;
					dang1 = false;
					dang2 = false;
					dang3 = true;
					dang4 = false;
					dang5 = false;
					dang6 = false;
					dang = 3;
					dangWeiInt = 3;
				}
				if(Input.GetKey("4") && carSpeed < 60){
					dang0 = false;
					dang1 = false;
					dang2 = false;
					dang3 = false;
					dang4 = true;
					dang5 = false;
					dang6 = false;
					dang = 4;
					dangWeiInt = 4;
				}
				if(Input.GetKey("5")){
					dang0 = false;
					dang1 = false;
					dang2 = false;
					dang3 = false;
					dang4 = false;
					dang5 = true;
					dang6 = false;
					dang = 5;
					dangWeiInt = 5;
				}
				if(Input.GetKey("6") && carSpeed < 20){
					dang0 = false;
					dang1 = false;
					dang2 = false;
					dang3 = false;
					dang4 = false;
					dang5 = false;
					dang6 = true;
					dang = -1;
					dangWeiInt = 6;
				}
			}
		}

		/// <summary>
		/// Joystick manual throttle. With the clutch above 10, youmen jumps between 1 and about
		/// 1.05, or is forced to 1.1. With the clutch at 10 or below, it eases toward axis × 2 + 1,
		/// capped at 2.2. Without power it is 0.
		/// </summary>
		public void AutoCloseUSB(){
			if(power) if(liHeQiInt > 10){
				if(Input.GetAxis("YouMenShaChe") > 0.01F) youmen = Input.GetAxis("YouMenShaChe") * 2 + 1;
				else youmen = 1;
				if(youmen > 1.05F) youmen = 1.1F;
				}else{
				// The smoothing time is 100 × deltaTime; inside FixedUpdate that is the fixed
				// step, so a 0.02 s step gives 2 s.
				if(Input.GetAxis("YouMenShaChe") > 0.01F) youmen = Mathf.SmoothDamp(youmen,Input.GetAxis("YouMenShaChe") * 2 + 1,ref myVelocity,100 * Time.deltaTime);
				else youmen = 1;
				if(youmen > 2.2F) youmen = 2.2F;
			}else youmen = 0;
		}

		/// <summary>
		/// Keyboard manual throttle: clamp to [1, 2.2], ramp up while forward is held (to 1.1 with
		/// the clutch down), otherwise decay toward 1.
		/// </summary>
		public void AutoClose(){
			if(power){
				if(youmen < 1) youmen = 1;
				if(youmen > 2.2F) youmen = 2.2F;
				// Each step adds 0.01, so going from 1 to 2.2 takes 120 physics steps, or 2.4 s at
				// a 0.02 s step.
				if(fbool && Time.time > youmenMiao){
					youmenMiao = Time.time + 0.001F;
					if(!liHeQi && youmen < 2.2F) youmen += 0.01F;
					if(liHeQi && youmen < 1.1F) youmen += 0.01F;
				}else if(youmen > 1) youmen -= 0.01F;
			}else youmen = 0;
		}
	
		/// <summary>
		/// Joystick Auto throttle. youmen follows the positive axis directly (0..2), negated for
		/// reverse. With no direction held, gearFactor and youmen go to 0. Without power the hand
		/// brake is forced on.
		/// </summary>
		public void AutoOpenUSB(){
			if(power){
				if(youmen < -2) youmen = -2;
				if(youmen > 2) youmen = 2;
				// gearFactor is the direction and gear multiplied into motor torque. It is
				// zeroed whenever neither forward nor reverse is requested.
				if(fbool || bbool) gearFactor = 1;
				// No direction held clears the throttle so WheelAutoOpen has nothing left to
				// apply.
				if(!fbool && !bbool) {
					gearFactor = 0;
					youmen = 0;
				}
				// fbool is checked before bbool, so if both are held the reverse value written
				// second wins.
				if(fbool){
					if(Input.GetAxis("YouMenShaChe") > 0.01F) youmen = Input.GetAxis("YouMenShaChe") * 2;
					else youmen = 0;
					autoSpeed = 500;
				}
				if(bbool){
					if(Input.GetAxis("YouMenShaChe") > 0.01F) youmen = Input.GetAxis("YouMenShaChe") * -2;
					else youmen = 0;
					autoSpeed = 500;
				}
			}else{
				youmen = 0;
				handBrakeP = true;
			}
		}
	
		/// <summary>
		/// Keyboard and touch Auto throttle. Holding one direction ramps youmen by 0.01 per step;
		/// holding both freezes the ramp. Releasing drops autoSpeed to 100 and decays youmen toward
		/// 0.
		/// </summary>
		public void AutoOpen(){
			if(power){
				if(youmen < -2) youmen = -2;
				if(youmen > 2) youmen = 2;
				// Forward decay snaps youmen to 0 once it falls below 0.03.
				if(fbool && Time.time > youmenMiao){
					if(!bbool){
						youmenMiao = Time.time + 0.001F;
						youmen += 0.01F;
						autoSpeed = 500;
					}
				}else if(!bbool){
					autoSpeed = 100;
					if(youmen > 0){
						youmen -= 0.01F;
						if(youmen < 0.03F) youmen = 0;
					}
				}
				// The reverse ramp mirrors the forward one with youmen decreasing toward -2.
				if(bbool && Time.time > youmenMiao){
					if(!fbool){
						youmenMiao = Time.time + 0.001F;
						youmen -= 0.01F;
						autoSpeed = 500;
					}
				}else if(!fbool){
					autoSpeed = 100;
					if(youmen < 0){
						youmen += 0.01F;
						if(youmen > 0.03F) youmen = 0;
					}
				}
			}else{
				// Losing power in Auto zeroes the throttle and forces brake on.
				youmen = 0;
				brake = true;
			}
		}

		/// <summary>
		/// Joystick manual drive. AutoClosePowerUSB runs first so a stall in this step already
		/// affects torque. gearFactor then comes from clutch travel and gear, and the wheel method
		/// is chosen in priority order: hand brake, brake axis, drive.
		/// </summary>
		public void WheelAutoCloseUSB(){
			AutoClosePowerUSB();
			if(power){
				// A fully pressed clutch (above 95) disconnects drive: gearFactor 0 gives zero motor
				// torque in YouDang.
				if(liHeQiInt > 95) gearFactor = 0;
				else if(liHeQiInt > 10 && liHeQiInt <= 95){
					// Partial clutch in first or reverse scales drive. Example: clutch 50 gives
					// 1.1 - 0.5 = 0.6; clutch 90 gives 0.2.
					if(dang1) gearFactor = 1.1F-(liHeQiInt/100F);
					if(dang6) gearFactor = -1 * (1.1F-(liHeQiInt/100F));
				}else{
					// With the clutch released, the gear ratio table is used: neutral 0, first 1,
					// reverse -1, then 10, 20, 30 and 50 for second to fifth.
					if(dang0) gearFactor = 0;
				    if(dang1) gearFactor = 1;
				    if(dang6) gearFactor = -1;
				    if(dang2) gearFactor = 10;
				    if(dang3) gearFactor = 20;
				    if(dang4) gearFactor = 30;
				    if(dang5) gearFactor = 50;
				}
				// The hand brake overrides the brake axis, which overrides driving.
				if(handBrakeP) ShouSa();
				else if(Input.GetAxis("YouMenShaChe") < -0.01F) ShaCheUSB();
				else YouDang();
			}else{
				// Without power and with drive not disengaged, every gear gives zero torque.
				if(liHeQiInt <= 95){
					if(dang0) gearFactor = 0;
				    if(dang1) gearFactor = 0;
				    if(dang2) gearFactor = 0;
				    if(dang3) gearFactor = 0;
				    if(dang4) gearFactor = 0;
				    if(dang5) gearFactor = 0;
				    if(dang6) gearFactor = 0;
			    }
				// In neutral or with the clutch in, the car is free: it is held, braked or left to
				// coast.
				if(dang0 || liHeQiInt > 95) if(handBrakeP) ShouSa();
				                            else if(Input.GetAxis("YouMenShaChe") < -0.01F) ShaCheUSB();
				                            else KongDang();
				// A gear engaged without power and without the clutch holds the wheels with brake
				// torque equal to the rigidbody mass on all four wheels.
				if(!dang0 && liHeQiInt <= 95){
					FLwheel.brakeTorque = rigidbody.mass * 1;	             
					FRwheel.brakeTorque = rigidbody.mass * 1;	             
					BLwheel.brakeTorque = rigidbody.mass * 1;	        
					BRwheel.brakeTorque = rigidbody.mass * 1;	             
				}
			}
		}
	
		/// <summary>
		/// Keyboard manual drive, the same flow as WheelAutoCloseUSB with liHeQi standing in for
		/// the clutch travel.
		/// </summary>
		public void WheelAutoClose(){
			AutoClosePower();
			if(power){
				// While the clutch is held, drive is disengaged with no partial-clutch scaling.
				if(liHeQi) gearFactor = 0;
				else {
				    if(dang0) gearFactor = 0;
				    if(dang1) gearFactor = 1;
				    if(dang6) gearFactor = -1;
				    if(dang2) gearFactor = 10;
				    if(dang3) gearFactor = 20;
				    if(dang4) gearFactor = 30;
				    if(dang5) gearFactor = 50;
				}
				// Hand brake first, then the brake key, otherwise drive torque.
				if(handBrakeP) ShouSa();
				else if(brake) ApplyBrake();
				else YouDang();
			}else{
				// Without power, a gear engaged and the clutch released zero the gearFactor.
				if(!liHeQi){
					if(dang0) gearFactor = 0;
				    if(dang1) gearFactor = 0;
				    if(dang2) gearFactor = 0;
				    if(dang3) gearFactor = 0;
				    if(dang4) gearFactor = 0;
				    if(dang5) gearFactor = 0;
				    if(dang6) gearFactor = 0;
			    }
				// Neutral or clutch held lets the car roll, be held or be braked.
				if(dang0 || liHeQi) if(handBrakeP) ShouSa();
				                    else if(brake) ApplyBrake();
				                    else KongDang();
				// Engaged gear without power or clutch locks the car with ApplyBrake.
				if(!dang0 && !liHeQi) ApplyBrake();
			}
		}
	
		/// <summary>
		/// Auto drive. The first else pairs with if(joystick) and the second with if(power). The
		/// hand brake is applied last, so it overrides whatever torque was set here.
		/// </summary>
		public void WheelAutoOpen(){
			// With a joystick, drive torque is applied only while the axis is positive. gearFactor
			// is set after YouDang, so the torque uses the value AutoOpenUSB set earlier in the
			// same step.
			if(power) if(joystick){
				          if(Input.GetAxis("YouMenShaChe") > 0.01F){
						  YouDang();
					      gearFactor = 1;
				          }
			          }else{
					      // Keyboard or touch: braking uses ApplyBrake in test mode and ApplyDrift
					      // otherwise; if not braking, drive torque is applied.
					      gearFactor = 1;
					      if(brake) if(isTest) ApplyBrake();
		                            else ApplyDrift();
				          else YouDang();
				      }else{
					      gearFactor = 0;
					      if(brake) ApplyBrake();
				      }
			// The hand brake overrides everything above, even when power is off.
			if(handBrakeP) ShouSa();
		}
		
		/// <summary>
		/// Derives speed-based drive values. speed0 is the zero vector, so the Distance calls
		/// return the velocity's magnitude.
		/// </summary>
		public void MyYoumenbei(){
			// Example: 5 m/s gives 3 × 5 = 15 after truncation.
			carSpeed = (int)(3 * Vector3.Distance(rigidbody.velocity, speed0));
			// The torque exponent shrinks with speed: carSpeed 0 gives 15, carSpeed 10 gives 5,
			// and above 14 it is 1. With youmen 1.1 at standstill, youmen^15 is about 4.18.
			if(carSpeed <= 14) fanBei = 15 - carSpeed;
			else fanBei = 1;
			// Let s = 3 × speed. s below 1.5 gives 55 - 10s; s below 1.7 gives 55 - 20s; otherwise
			// 55 - 30s. Examples: s 1 gives 45, s 1.6 gives 23, and s 1.8 or more reaches the
			// floor of 1.
			if(3 * Vector3.Distance(rigidbody.velocity, speed0) < 1.5F) youmenBei = 55 - (3 * Vector3.Distance(rigidbody.velocity, speed0))*10;
			else if(3 * Vector3.Distance(rigidbody.velocity, speed0) < 1.7F) youmenBei = 55 - (3 * Vector3.Distance(rigidbody.velocity, speed0))*20;
			else youmenBei = 55 - (3 * Vector3.Distance(rigidbody.velocity, speed0))*30;
		    // The floor keeps the multiplier positive at high speed.
		    if(youmenBei < 1F) youmenBei = 1F;
		}

		/// <summary>
		/// Joystick stall rules. With the clutch not fully in, each gear from second to fifth needs
		/// a minimum carSpeed (5, 10, 20, 30) or power drops. First or reverse with the clutch
		/// released stalls after 15 steps at standstill.
		/// </summary>
		public void AutoClosePowerUSB(){
			if(liHeQiInt <= 95){
				// These checks run every step, so slowing below the threshold in a high gear
				// without the clutch clears power immediately.
				if(dang2 && carSpeed < 5) power = false;
				if(dang3 && carSpeed < 10) power = false;
				if(dang4 && carSpeed < 20) power = false;
				if(dang5 && carSpeed < 30) power = false;
				// tempTime resets whenever the car moves, power is already off or the gear or
				// clutch state leaves this case.
				if((dang1 || dang6) && liHeQiInt < 10){
					if(power) if(carSpeed < 1){
						tempTime += 2;
						if(tempTime >= 30){
							power = false;
							tempTime = 1;
						}
					}else tempTime = 1;
				}else tempTime = 1;
			}
			// While the clutch is fully in, first or reverse keeps stamping the current whole
			// second.
			if(power && liHeQiInt >= 95) if(dang1 || dang6) liHeQiMiao = (int)Time.timeSinceLevelLoad;
			// Releasing to 10 or below within about 2 s of the last stamp clears power. Example:
			// stamp 12 (from 12.7 s), released at 13.5 s; 12 + 2 >= 13.5, so power drops.
			if(power && liHeQiInt <= 10) if(dang1 || dang6) if(liHeQiMiao + 2 >= Time.timeSinceLevelLoad) power = false;	
		}
	
		/// <summary>
		/// Keyboard stall rules, matching AutoClosePowerUSB but with liHeQi as the clutch and no
		/// release-timing rule.
		/// </summary>
		public void AutoClosePower(){
			if(!liHeQi){
				if(dang2 && carSpeed < 5) power = false;
				if(dang3 && carSpeed < 10) power = false;
				if(dang4 && carSpeed < 20) power = false;
				if(dang5 && carSpeed < 30) power = false;
				if(dang1 || dang6){
					if(power) if(carSpeed < 1){
						tempTime += 2;
						if(tempTime >= 30){
							power = false;
							tempTime = 1;
						}
					}else tempTime = 1;
				}else tempTime = 1;
			}
		}

		/// <summary>
		/// Cancels an indicator after a turn and blinks both lamps. A right turn past angle 10 arms
		/// the latch; once angle falls below 5, lightR is cleared once. Left turns mirror this with
		/// lightL and -10/-5.
		/// </summary>
		public void AutoCloseLightLR(){
			if(!joystick){
				// Joystick steering does not cancel indicators, because this block only runs
				// without a joystick.
				if(angle > 10){
					zuo1 = true;
					zuo2 = true;
				}
				if(angle < 5) zuo1 = false;
				if(!zuo1 && zuo2){
					lightR = false;
					zuo2 = false;
				}
				if(angle < -10){
					you1 = true;
					you2 = true;
				}
				if(angle > -5) you1 = false;
				if(!you1 && you2){
					lightL = false;
					you2 = false;
				}
			}
		    // Lamps are bright for 1 s of every 1.2 s cycle. lightll and lightrr copy that phase
		    // so OnGUI blinks the icons in step.
		    if(lightL && (Time.time % 1.2F) < 1){
				lightLeft.brightness = 1;
				lightll = true;
			}else {
				lightLeft.brightness = 0.2F;
				lightll = false;
			}
			if(lightR && (Time.time % 1.2F) < 1) {
				lightRight.brightness = 1;
				lightrr = true;
			}else {
				lightRight.brightness = 0.2F;
				lightrr = false;
			}
		}

		/// <summary>
		/// Clamps angle to ±60 and steers the front wheels with different angles. The wheel on the
		/// turn side gets angle, and the other gets atan(1 / (cot(angle) + B/H)), so it turns less.
		/// </summary>
		public void wheelAngle(){
			if(angle > 60) angle = 60;
			if(angle < -60) angle = -60;
			// Example: angle 30 with B/H 0.6 gives cot 1.732 + 0.6 = 2.332; atan(1/2.332) is about
			// 23.2 degrees.
			if(angle > 0){
			    FRwheel.steerAngle = angle;
			    // tan(90 - angle) is cot(angle). At angle 0 the else branch avoids the infinite
			    // cotangent.
			    FLwheel.steerAngle = Mathf.Rad2Deg * Mathf.Atan(1/(Mathf.Tan((90 - angle)* Mathf.Deg2Rad)+B/H));
			}else if(angle < 0){
			    FLwheel.steerAngle = angle;
			    FRwheel.steerAngle = -Mathf.Rad2Deg * Mathf.Atan(1/(Mathf.Tan((90 + angle) * Mathf.Deg2Rad)+B/H));
			}else{
				FLwheel.steerAngle = angle;
			    FRwheel.steerAngle = angle;				
			}
		}

		/// <summary>
		/// Hand brake: front drive cut, front brakes released, rear wheels braked at 0.1 × mass,
		/// and all wheels at the current base stiffness.
		/// </summary>
		public void ShouSa(){
			FLwheel.motorTorque = 0;	             
			FRwheel.motorTorque = 0;	            
			FLwheel.brakeTorque = 0;
			FRwheel.brakeTorque = 0;
			// Only the rear wheels are braked here, matching a rear-axle hand brake.
			BLwheel.brakeTorque = rigidbody.mass * 0.1F;		
			BRwheel.brakeTorque = rigidbody.mass * 0.1F;	
			WheelFrictionCurve sideFL = FLwheel.sidewaysFriction;
				sideFL.stiffness = moChaLi;
			FLwheel.sidewaysFriction = sideFL;
			WheelFrictionCurve sideFR = FRwheel.sidewaysFriction;
				sideFR.stiffness = moChaLi;
			FRwheel.sidewaysFriction = sideFR;
			WheelFrictionCurve sideBL = BLwheel.sidewaysFriction;
				sideBL.stiffness = moChaLi;
			BLwheel.sidewaysFriction = sideBL;
			WheelFrictionCurve sideBR = BRwheel.sidewaysFriction;
				sideBR.stiffness = moChaLi;
			BRwheel.sidewaysFriction = sideBR;
			WheelFrictionCurve forwardFL = FLwheel.forwardFriction;
				forwardFL.stiffness = moChaLi;
			FLwheel.forwardFriction = forwardFL;
			WheelFrictionCurve forwardFR = FRwheel.forwardFriction;
				forwardFR.stiffness = moChaLi;
			FRwheel.forwardFriction = forwardFR;
			WheelFrictionCurve forwardBL = BLwheel.forwardFriction;
				forwardBL.stiffness = moChaLi;
			BLwheel.forwardFriction = forwardBL;
			WheelFrictionCurve forwardBR = BRwheel.forwardFriction;
				forwardBR.stiffness = moChaLi;
			BRwheel.forwardFriction = forwardBR;	
		}
		
		/// <summary>
		/// Auto braking outside test mode. A tenth of the manual-style torque is applied with light
		/// brakes on all wheels while grip is cut (front stiffness /10, rear /20), so the car
		/// slides instead of stopping.
		/// </summary>
		public void ApplyDrift(){
			// This uses youmenBei and fanBei like the manual formula, with gearFactor 1 set by
			// WheelAutoOpen.
			FLwheel.motorTorque = gearFactor * youmenBei * Mathf.Pow(youmen,fanBei)/10;	             
			FRwheel.motorTorque = gearFactor * youmenBei * Mathf.Pow(youmen,fanBei)/10;	             
			FLwheel.brakeTorque = rigidbody.mass * 0.05F;	             
			FRwheel.brakeTorque = rigidbody.mass * 0.05F;	             
			BLwheel.brakeTorque = rigidbody.mass * 0.05F;		
			BRwheel.brakeTorque = rigidbody.mass * 0.05F;
			WheelFrictionCurve sideFL = FLwheel.sidewaysFriction;
				sideFL.stiffness = moChaLi/10;
			FLwheel.sidewaysFriction = sideFL;	             
			WheelFrictionCurve sideFR = FRwheel.sidewaysFriction;
				sideFR.stiffness = moChaLi/10;
			FRwheel.sidewaysFriction = sideFR;	             
			WheelFrictionCurve sideBL = BLwheel.sidewaysFriction;
				sideBL.stiffness = moChaLi/20;
			BLwheel.sidewaysFriction = sideBL;		
			WheelFrictionCurve sideBR = BRwheel.sidewaysFriction;
				sideBR.stiffness = moChaLi/20;
			BRwheel.sidewaysFriction = sideBR;
			WheelFrictionCurve forwardFL = FLwheel.forwardFriction;
				forwardFL.stiffness = moChaLi/10;
			FLwheel.forwardFriction = forwardFL;	          
			WheelFrictionCurve forwardFR = FRwheel.forwardFriction;
				forwardFR.stiffness = moChaLi/10;
			FRwheel.forwardFriction = forwardFR;	             
			WheelFrictionCurve forwardBL = BLwheel.forwardFriction;
				forwardBL.stiffness = moChaLi/20;
			BLwheel.forwardFriction = forwardBL;	
			WheelFrictionCurve forwardBR = BRwheel.forwardFriction;
				forwardBR.stiffness = moChaLi/20;
			BRwheel.forwardFriction = forwardBR;
		}

		/// <summary>
		/// Joystick pedal braking in proportion to a negative YouMenShaChe axis. It is also called
		/// from Update through InputAutoOpen and InputLiheqiAndShache, so it can change the wheels
		/// outside the physics step.
		/// </summary>
		public void ShaCheUSB(){
			if(Input.GetAxis("YouMenShaChe") < -0.01F){
				FLwheel.motorTorque = 0;	             
				FRwheel.motorTorque = 0;	             
				// Brake torque is mass × |axis| / 10. Example: mass 1000 and axis -0.5 give 50 on
				// every wheel.
				FLwheel.brakeTorque = rigidbody.mass * Input.GetAxis("YouMenShaChe")/10*-1;
				FRwheel.brakeTorque = rigidbody.mass * Input.GetAxis("YouMenShaChe")/10*-1;	             
				BLwheel.brakeTorque = rigidbody.mass * Input.GetAxis("YouMenShaChe")/10*-1;		
				BRwheel.brakeTorque = rigidbody.mass * Input.GetAxis("YouMenShaChe")/10*-1;
				if(isTest){
					WheelFrictionCurve sideFL = FLwheel.sidewaysFriction;
						sideFL.stiffness = moChaLi;
					FLwheel.sidewaysFriction = sideFL;
					WheelFrictionCurve sideFR = FRwheel.sidewaysFriction;
						sideFR.stiffness = moChaLi;
					FRwheel.sidewaysFriction = sideFR;
					WheelFrictionCurve sideBL = BLwheel.sidewaysFriction;
						sideBL.stiffness = moChaLi;
					BLwheel.sidewaysFriction = sideBL;
					WheelFrictionCurve sideBR = BRwheel.sidewaysFriction;
						sideBR.stiffness = moChaLi;
					BRwheel.sidewaysFriction = sideBR;
					WheelFrictionCurve forwardFL = FLwheel.forwardFriction;
						forwardFL.stiffness = moChaLi;
					FLwheel.forwardFriction = forwardFL;
					WheelFrictionCurve forwardFR = FRwheel.forwardFriction;
						forwardFR.stiffness = moChaLi;
					FRwheel.forwardFriction = forwardFR;
					WheelFrictionCurve forwardBL = BLwheel.forwardFriction;
						forwardBL.stiffness = moChaLi;
					BLwheel.forwardFriction = forwardBL;
					WheelFrictionCurve forwardBR = BRwheel.forwardFriction;
						forwardBR.stiffness = moChaLi;
					BRwheel.forwardFriction = forwardBR;
				}else{
					// Outside test mode, light braking reduces grip. Axis -0.5 gives a divisor of
					// 20, axis -0.01 gives 39.6, and at -0.95 or beyond the divisor is 1, keeping
					// full grip.
					if(Input.GetAxis("YouMenShaChe") > -0.95F) tempShaChe = Input.GetAxis("YouMenShaChe") * 40 + 40;
					else tempShaChe = 1;
					WheelFrictionCurve sideFL = FLwheel.sidewaysFriction;
						sideFL.stiffness = moChaLi/tempShaChe;
					FLwheel.sidewaysFriction = sideFL;
					WheelFrictionCurve sideFR = FRwheel.sidewaysFriction;
						sideFR.stiffness = moChaLi/tempShaChe;
					FRwheel.sidewaysFriction = sideFR;
					WheelFrictionCurve sideBL = BLwheel.sidewaysFriction;
						sideBL.stiffness = moChaLi/tempShaChe;
					BLwheel.sidewaysFriction = sideBL;
					WheelFrictionCurve sideBR = BRwheel.sidewaysFriction;
						sideBR.stiffness = moChaLi/tempShaChe;
					BRwheel.sidewaysFriction = sideBR;
					WheelFrictionCurve forwardFL = FLwheel.forwardFriction;
						forwardFL.stiffness = moChaLi/tempShaChe;
					FLwheel.forwardFriction = forwardFL;
					WheelFrictionCurve forwardFR = FRwheel.forwardFriction;
						forwardFR.stiffness = moChaLi/tempShaChe;
					FRwheel.forwardFriction = forwardFR;
					WheelFrictionCurve forwardBL = BLwheel.forwardFriction;
						forwardBL.stiffness = moChaLi/tempShaChe;
					BLwheel.forwardFriction = forwardBL;
					WheelFrictionCurve forwardBR = BRwheel.forwardFriction;
						forwardBR.stiffness = moChaLi/tempShaChe;
					BRwheel.forwardFriction = forwardBR;
				}
			}
			// With the pedal centred and no hand brake, any leftover brake torque is cleared so
			// the car can roll.
			if(Input.GetAxis("YouMenShaChe") > -0.01F && Input.GetAxis("YouMenShaChe") < 0.01F && !handBrakeP){
				FLwheel.brakeTorque = 0;
				FRwheel.brakeTorque = 0;
				BLwheel.brakeTorque = 0;
				BRwheel.brakeTorque = 0;
			}
		}

		/// <summary>
		/// Full stop braking with no drive. isWL picks light braking (0.05 × mass) or strong
		/// braking (1 × mass) on all wheels, with grip at the base stiffness.
		/// </summary>
		public void ApplyBrake(){
			FLwheel.motorTorque = 0;	             
			FRwheel.motorTorque = 0;	             
			// isWL is only read here.
			if(isWL){
			FLwheel.brakeTorque = rigidbody.mass * 0.05F;	             
			FRwheel.brakeTorque = rigidbody.mass * 0.05F;	             
			BLwheel.brakeTorque = rigidbody.mass * 0.05F;		
			BRwheel.brakeTorque = rigidbody.mass * 0.05F;
			}else{
			FLwheel.brakeTorque = rigidbody.mass * 1;	             
			FRwheel.brakeTorque = rigidbody.mass * 1;	             
			BLwheel.brakeTorque = rigidbody.mass * 1;		
			BRwheel.brakeTorque = rigidbody.mass * 1;				
			}
			WheelFrictionCurve sideFL = FLwheel.sidewaysFriction;
				sideFL.stiffness = moChaLi;
			FLwheel.sidewaysFriction = sideFL;
			WheelFrictionCurve sideFR = FRwheel.sidewaysFriction;
				sideFR.stiffness = moChaLi;
			FRwheel.sidewaysFriction = sideFR;
			WheelFrictionCurve sideBL = BLwheel.sidewaysFriction;
				sideBL.stiffness = moChaLi;
			BLwheel.sidewaysFriction = sideBL;
			WheelFrictionCurve sideBR = BRwheel.sidewaysFriction;
				sideBR.stiffness = moChaLi;
			BRwheel.sidewaysFriction = sideBR;
			WheelFrictionCurve forwardFL = FLwheel.forwardFriction;
				forwardFL.stiffness = moChaLi;
			FLwheel.forwardFriction = forwardFL;
			WheelFrictionCurve forwardFR = FRwheel.forwardFriction;
				forwardFR.stiffness = moChaLi;
			FRwheel.forwardFriction = forwardFR;
			WheelFrictionCurve forwardBL = BLwheel.forwardFriction;
				forwardBL.stiffness = moChaLi;
			BLwheel.forwardFriction = forwardBL;
			WheelFrictionCurve forwardBR = BRwheel.forwardFriction;
				forwardBR.stiffness = moChaLi;
			BRwheel.forwardFriction = forwardBR;
		}
		
		/// <summary>
		/// Applies drive torque to the front wheels and releases all brakes. Manual torque is
		/// gearFactor × youmenBei × youmen^fanBei; example at standstill in first: 1 × 55 × 1^15 =
		/// 55. Auto uses speed bands instead.
		/// </summary>
		public void YouDang(){
			if(!Auto){
				// A negative gearFactor (reverse) gives negative torque, while youmen stays at
				// least 1 on the manual paths.
				FLwheel.motorTorque = gearFactor * youmenBei * Mathf.Pow(youmen,fanBei);	             
				FRwheel.motorTorque = gearFactor * youmenBei * Mathf.Pow(youmen,fanBei);	             
			}else{
				// Automatic launch torque at standstill is gearFactor*youmen*autoSpeed, because
				// carSpeed is 0 here. Example: youmen 1, autoSpeed 500 gives 500.
				if(carSpeed < 1){
					FLwheel.motorTorque = gearFactor * youmen * Mathf.Abs(autoSpeed-carSpeed * autoSpeed);	            
					FRwheel.motorTorque = gearFactor * youmen * Mathf.Abs(autoSpeed-carSpeed * autoSpeed);	             
				}
				// Auto band for carSpeed 1–4: 200 - 40 × carSpeed, i.e. 160 down to 40, then fixed
				// factors of 10, 20 and 30 at higher bands, each times gearFactor × youmen.
				if(carSpeed >= 1 && carSpeed <5){
					FLwheel.motorTorque = gearFactor * youmen * Mathf.Abs(200-(carSpeed*40));	             
					FRwheel.motorTorque = gearFactor * youmen * Mathf.Abs(200-(carSpeed*40));	             
				}
				if(carSpeed >= 5 && carSpeed <10){
					FLwheel.motorTorque = gearFactor * youmen *10;	             
					FRwheel.motorTorque = gearFactor * youmen *10;	             
				}
				if(carSpeed >= 10 && carSpeed < 20){
					FLwheel.motorTorque = gearFactor * youmen *20;	             
					FRwheel.motorTorque = gearFactor * youmen *20;	             
				}
				if(carSpeed >= 20){
					FLwheel.motorTorque = gearFactor * youmen *30;	             
					FRwheel.motorTorque = gearFactor * youmen *30;	             
				}
			}
			FLwheel.brakeTorque = 0;	             
			FRwheel.brakeTorque = 0;	             
			BLwheel.brakeTorque = 0;		
			BRwheel.brakeTorque = 0;		
			WheelFrictionCurve sideFL = FLwheel.sidewaysFriction;
				sideFL.stiffness = moChaLi;
			FLwheel.sidewaysFriction = sideFL;
			WheelFrictionCurve sideFR = FRwheel.sidewaysFriction;
				sideFR.stiffness = moChaLi;
			FRwheel.sidewaysFriction = sideFR;	
			WheelFrictionCurve forwardFL = FLwheel.forwardFriction;
				forwardFL.stiffness = moChaLi;
			FLwheel.forwardFriction = forwardFL;	          
			WheelFrictionCurve forwardFR = FRwheel.forwardFriction;
				forwardFR.stiffness = moChaLi;
			FRwheel.forwardFriction = forwardFR;
			// Above carSpeed 5 with the drawn wheel turned more than 20 degrees, rear grip drops
			// to a fifth so the tail can slide. Joystick steering leaves rotAngle alone, so it
			// keeps full rear grip here.
			if(carSpeed >5 && Mathf.Abs(rotAngle) > 20){
				WheelFrictionCurve sideBL = BLwheel.sidewaysFriction;
					sideBL.stiffness = moChaLi/5;
				BLwheel.sidewaysFriction = sideBL;	
				WheelFrictionCurve sideBR = BRwheel.sidewaysFriction;
					sideBR.stiffness = moChaLi/5;
				BRwheel.sidewaysFriction = sideBR;	
				WheelFrictionCurve forwardBL = BLwheel.forwardFriction;
					forwardBL.stiffness = moChaLi/5;
				BLwheel.forwardFriction = forwardBL;	             
				WheelFrictionCurve forwardBR = BRwheel.forwardFriction;
					forwardBR.stiffness = moChaLi/5;
				BRwheel.forwardFriction = forwardBR;	
			}else{
				WheelFrictionCurve sideBL = BLwheel.sidewaysFriction;
					sideBL.stiffness = moChaLi;
				BLwheel.sidewaysFriction = sideBL;	
				WheelFrictionCurve sideBR = BRwheel.sidewaysFriction;
					sideBR.stiffness = moChaLi;
				BRwheel.sidewaysFriction = sideBR;	
				WheelFrictionCurve forwardBL = BLwheel.forwardFriction;
					forwardBL.stiffness = moChaLi;
				BLwheel.forwardFriction = forwardBL;	             
				WheelFrictionCurve forwardBR = BRwheel.forwardFriction;
					forwardBR.stiffness = moChaLi;
				BRwheel.forwardFriction = forwardBR;
			}
		}

		/// <summary>
		/// Coasting: no torque, no brakes, full base grip on all wheels.
		/// </summary>
		public void KongDang(){
			FLwheel.motorTorque = 0;	             
			FRwheel.motorTorque = 0;	             
			FLwheel.brakeTorque = 0;	             
			FRwheel.brakeTorque = 0;	             
			BLwheel.brakeTorque = 0;		
			BRwheel.brakeTorque = 0;	
			WheelFrictionCurve sideFL = FLwheel.sidewaysFriction;
				sideFL.stiffness = moChaLi;
			FLwheel.sidewaysFriction = sideFL;	             
			WheelFrictionCurve sideFR = FRwheel.sidewaysFriction;
				sideFR.stiffness = moChaLi;
			FRwheel.sidewaysFriction = sideFR;	             
			WheelFrictionCurve sideBL = BLwheel.sidewaysFriction;
				sideBL.stiffness = moChaLi;
			BLwheel.sidewaysFriction = sideBL;		
			WheelFrictionCurve sideBR = BRwheel.sidewaysFriction;
				sideBR.stiffness = moChaLi;
			BRwheel.sidewaysFriction = sideBR;
			WheelFrictionCurve forwardFL = FLwheel.forwardFriction;
				forwardFL.stiffness = moChaLi;
			FLwheel.forwardFriction = forwardFL;	          
			WheelFrictionCurve forwardFR = FRwheel.forwardFriction;
				forwardFR.stiffness = moChaLi;
			FRwheel.forwardFriction = forwardFR;	             
			WheelFrictionCurve forwardBL = BLwheel.forwardFriction;
				forwardBL.stiffness = moChaLi;
			BLwheel.forwardFriction = forwardBL;		
			WheelFrictionCurve forwardBR = BRwheel.forwardFriction;
				forwardBR.stiffness = moChaLi;
			BRwheel.forwardFriction = forwardBR;
		}
		
		/// <summary>
		/// Drag grows linearly with speed. Example: 20 m/s gives 0.1.
		/// </summary>
		public void CarDrag(){
			    rigidbody.drag = rigidbody.velocity.magnitude/200;
		       	rigidbody.interpolation = RigidbodyInterpolation.Interpolate;
		}
		
		/// <summary>
		/// Grip falls with speed: carSpeed 30 gives 0.7, and 99 or more hits the floor of 0.01.
		/// </summary>
		public void UpdateFriction(){
			moChaLi = 1 - carSpeed/100F;
			if(moChaLi > 1) moChaLi = 1;
			if(moChaLi < 0.01F) moChaLi = 0.01F;
		}
		
		/// <summary>
		/// Mouse steering, the same geometry as the touch drag in HandleTouchInput. It runs when
		/// the cursor is inside rectPC, or on any MouseUp so that releasing outside the area still
		/// ends the drag.
		/// </summary>
		public void PCwheel(){
			// Input.mousePosition is bottom-up; Screen.height - y converts it to the top-down GUI
			// space that pivotPoint uses.
			if(rectPC.Contains(Input.mousePosition) || Event.current.type == EventType.MouseUp){
				if(Event.current.type == EventType.MouseDown){
					// The start angle chooses the formula; at exactly 315 mySelect keeps its
					// previous value.
					angle = 180 - Mathf.Atan2((Input.mousePosition.x - pivotPoint.x),(Screen.height - Input.mousePosition.y - pivotPoint.y))*Mathf.Rad2Deg;
					if(angle < 315) mySelect = -1;
					if(angle > 315) mySelect = 1;
					if(mySelect == -1){
						angleA = 180 - Mathf.Atan2((Input.mousePosition.x - pivotPoint.x),(Screen.height - Input.mousePosition.y - pivotPoint.y))*Mathf.Rad2Deg;
						tempAngle = rotAngle;
					}
					if(mySelect == 1){
						angleA = 180 - Mathf.Atan2((Screen.height - Input.mousePosition.y - pivotPoint.y),(Input.mousePosition.x - pivotPoint.x))*Mathf.Rad2Deg;
						tempAngle = -rotAngle;
					}
					isDown = true;
				}
				if(Event.current.type == EventType.MouseDrag){
					if(mySelect == -1){
						angleB = 180 - Mathf.Atan2((Input.mousePosition.x - pivotPoint.x),(Screen.height - Input.mousePosition.y - pivotPoint.y))*Mathf.Rad2Deg;
						if(angleC > 315 && angleB < 45) sn += 1;
						if(angleC < 45 && angleB > 315) sn -= 1;
						angleC = angleB;
				        rotAngle = angleB - angleA + tempAngle + sn*360;
				    }
					if(mySelect == 1){
						angleB = 180 - Mathf.Atan2((Screen.height - Input.mousePosition.y - pivotPoint.y),(Input.mousePosition.x - pivotPoint.x))*Mathf.Rad2Deg;
						if(angleC > 315 && angleB < 45) sn += 1;
						if(angleC < 45 && angleB > 315) sn -= 1;
						angleC = angleB;
						rotAngle = (angleB - angleA + tempAngle + sn*360) * -1;
					}
				}
				// Release clears the drag state and lets BackRotAngle recentre the wheel.
				if(Event.current.type == EventType.MouseUp){
					angleA = 0;
					angleB = 0;
					angleC = 0;
					tempAngle = 0;
					sn = 0;
					mySelect = 0;
					isDown = false;
				}
			    if(rotAngle > 540) rotAngle = 540;
			    if(rotAngle < -540) rotAngle = -540;
			}
		}	
	
		/// <summary>
		/// Draws the settings panel while isSet is true. Left buttons choose a category, the arrows
		/// edit it, the centre button saves that category's values to PlayerPrefs and closes, and
		/// the top-right button restores defaults.
		/// </summary>
		public void Set(){
			// The whole panel, including the skin remapping below, only runs while open.
			if(isSet){
				GUI.DrawTexture(new Rect(295,195,440,308),imageSet);
				if(isYL){
				    GUI.DrawTexture(new Rect(300,237,64,64),setLight); 
				    // The volume is shown as a rounded (myVolume + 0.2) × 10.
				    GUI.Label(new Rect(333,200,367,64),string.Empty + "音量大小: " + Mathf.RoundToInt((myVolume + 0.2F) * 10));
				}
				if(isZW){
				    GUI.DrawTexture(new Rect(300,303,64,64),setLight); 
				    GUI.Label(new Rect(330,200,370,64),string.Empty + "水平 " + Mathf.RoundToInt(camera1.transform.localPosition.x*100) + "  上下 " + (Mathf.RoundToInt(camera1.transform.localPosition.y*1000)-1200) + "  纵深 " + Mathf.RoundToInt(camera1.transform.localPosition.z*1000));
				}
				if(isFXP){
					GUI.DrawTexture(new Rect(300,369,64,64),setLight); 
					GUI.Label(new Rect(280,200,367,64),string.Empty + "方向盘 540 度  =  " + "车轮转动 " + Mathf.RoundToInt(540/floatFXP) + " 度");
					GUI.Label(new Rect(460,270,100,64),"打开\n回正");
					GUI.Label(new Rect(460,415,100,64),"取消\n回正");
					if(isBack) GUI.Label(new Rect(640,200,100,64),"(开启)");
					else GUI.Label(new Rect(640,200,100,64),"(关闭)");
				}
				if(isDCJ){
					GUI.DrawTexture(new Rect(300,435,64,64),setLight);
					LRIntX = (int)cameraR.transform.localEulerAngles.x;
					LRIntY = (int)cameraR.transform.localEulerAngles.y;
					GUI.Label(new Rect(333,200,367,64),string.Empty + "水平角度:" + LRIntX + "     " + "垂直角度:" + LRIntY);
				}
				// Only the active category's keys are written here. Skin and gyro choices are
				// saved immediately by their own buttons.
				if(GUI.Button(new Rect(470,326,82,82),setLight)){
					if(isYL){
						PlayerPrefs.SetFloat("MyYL",myVolume);
						isSet = false;
					}
					if(isZW){
						PlayerPrefs.SetFloat("MyZWx",camera1.transform.localPosition.x);
						PlayerPrefs.SetFloat("MyZWy",camera1.transform.localPosition.y);
						PlayerPrefs.SetFloat("MyZWz",camera1.transform.localPosition.z);
						isSet = false;
					}
					if(isFXP){
						PlayerPrefs.SetFloat("MyFXP",floatFXP);
						if(isBack) myOnFXP = 1;
						else myOnFXP = 0;
						PlayerPrefs.SetInt("OnFXP",myOnFXP);
						isSet = false;
					}
					if(isDCJ){
						PlayerPrefs.SetFloat("LMyDCJx",cameraL.transform.localEulerAngles.x);
						PlayerPrefs.SetFloat("LMyDCJy",cameraL.transform.localEulerAngles.y);
						PlayerPrefs.SetFloat("RMyDCJx",cameraR.transform.localEulerAngles.x);
						PlayerPrefs.SetFloat("RMyDCJy",cameraR.transform.localEulerAngles.y);
						isSet = false;
					}
				}
				// Up button. In the camera category it moves camera1 y by 0.001 or z by 0.002
				// depending on isUP; in the steering category it turns self-centring on; in the
				// mirror category it raises both mirror cameras' pitch by 1 degree.
				if(GUI.Button(new Rect(467,238,88,88),string.Empty)){
					if(isZW) if(isUP){
						  Vector3 tempZW = camera1.transform.localPosition;
						      tempZW.y += 0.001F;
						  camera1.transform.localPosition = tempZW;
					  }else{
						  Vector3 tempZW = camera1.transform.localPosition;
						      tempZW.z += 0.002F;
						  camera1.transform.localPosition = tempZW;						
					  }
					if(isFXP) isBack = true;
					if(isDCJ){
						Vector3 tempL = cameraL.transform.localEulerAngles;
							tempL.x += 1F;
						cameraL.transform.localEulerAngles = tempL;
						Vector3 tempR = cameraR.transform.localEulerAngles;
							tempR.x += 1F;
						cameraR.transform.localEulerAngles = tempR;
					}
				}
				if(GUI.Button(new Rect(467,409,88,88),string.Empty)){
					if(isZW) if(isUP){
						  Vector3 tempZW = camera1.transform.localPosition;
						      tempZW.y -= 0.001F;
						  camera1.transform.localPosition = tempZW;
					  }else{
						  Vector3 tempZW = camera1.transform.localPosition;
						      tempZW.z -= 0.002F;
						  camera1.transform.localPosition = tempZW;						
					  }
					if(isFXP) isBack = false;
					if(isDCJ){
						Vector3 tempL = cameraL.transform.localEulerAngles;
							tempL.x -= 1F;
						cameraL.transform.localEulerAngles = tempL;
						Vector3 tempR = cameraR.transform.localEulerAngles;
							tempR.x -= 1F;
						cameraR.transform.localEulerAngles = tempR;
					}
				}
				// Left button: lowers volume by 0.1 while above -0.1, moves camera1 left 0.01,
				// lowers floatFXP by 0.2, and turns the two mirror cameras' yaw by 1 degree in
				// opposite directions so they move symmetrically.
				if(GUI.Button(new Rect(382,324,88,88),string.Empty)){
					if(isYL) if(myVolume > -0.1F) myVolume -= 0.1F;
					if(isZW){
						Vector3 tempZW = camera1.transform.localPosition;
						    tempZW.x -= 0.01F;
						camera1.transform.localPosition = tempZW;
					}
					if(isFXP) floatFXP -= 0.2F;	
					if(isDCJ){
						Vector3 tempL = cameraL.transform.localEulerAngles;
							tempL.y += 1F;
						cameraL.transform.localEulerAngles = tempL;
						Vector3 tempR = cameraR.transform.localEulerAngles;
							tempR.y -= 1F;
						cameraR.transform.localEulerAngles = tempR;						
					}
				}
				if(GUI.Button(new Rect(553,324,88,88),string.Empty)){
					if(isYL) myVolume += 0.1F;					   
					if(isZW){
						Vector3 tempZW = camera1.transform.localPosition;
						    tempZW.x += 0.01F;
						camera1.transform.localPosition = tempZW;
					}
					if(isFXP) floatFXP += 0.2F;
					if(isDCJ){
						Vector3 tempL = cameraL.transform.localEulerAngles;
							tempL.y -= 1F;
						cameraL.transform.localEulerAngles = tempL;
						Vector3 tempR = cameraR.transform.localEulerAngles;
							tempR.y += 1F;
						cameraR.transform.localEulerAngles = tempR;		
					}
				}
				// Category buttons keep exactly one of the four category flags true.
				if(GUI.Button(new Rect(300,237,64,64),string.Empty)){
					isYL = true;
					isZW = false;
					isFXP = false;
					isDCJ = false;
				}
				if(GUI.Button(new Rect(300,303,64,64),string.Empty)){
					isYL = false;
					isZW = true;
					isFXP = false;
				    isDCJ = false;
				}
				if(GUI.Button(new Rect(300,369,64,64),string.Empty)){
					isYL = false;
					isZW = false;
					isFXP = true;
				    isDCJ = false;
				}
				if(GUI.Button(new Rect(300,435,64,64),string.Empty)){
					isYL = false;
					isZW = false;
					isFXP = false;
				    isDCJ = true;
				}
				// Restores the default volume, steering ratio, skin, centring, gyro, driver camera
				// position and mirror angles, deletes every saved key and closes the panel. The
				// skin's icon indices are only remapped by the block below on the next open.
				if(GUI.Button(new Rect(666,237,64,64),string.Empty)){
					    myVolume = 0;
					    floatFXP = 12;
						pifuInt = 1;
						if(!isPC) myOnLXY = 0;
						if(!isPC) isGyroEnabled = false;
						myOnFXP = 1;
						isBack = true;
						Vector3 tempXX = camera1.transform.localPosition;
						    tempXX.x = -0.2F;
						camera1.transform.localPosition = tempXX;
						Vector3 tempYY = camera1.transform.localPosition;
						    tempYY.y = 1.26F;
						camera1.transform.localPosition = tempYY;
						Vector3 tempZZ = camera1.transform.localPosition;
						    tempZZ.z = -0.1F;
						camera1.transform.localPosition = tempZZ;
						Vector3 tempLX = cameraL.transform.localEulerAngles;
						    tempLX.x = 0;
						cameraL.transform.localEulerAngles = tempLX;
						Vector3 tempRX = cameraR.transform.localEulerAngles;
						    tempRX.x = 0;
						cameraR.transform.localEulerAngles = tempRX;
						Vector3 tempLY = cameraL.transform.localEulerAngles;
						    tempLY.y = 190;
						cameraL.transform.localEulerAngles = tempLY;
						Vector3 tempRY = cameraR.transform.localEulerAngles;
						    tempRY.y = 170;
						cameraR.transform.localEulerAngles = tempRY;
					    // After these deletions, Start falls back to field defaults on the next
					    // load.
					    if(PlayerPrefs.HasKey("OnFXP")) PlayerPrefs.DeleteKey("OnFXP");
			            if(PlayerPrefs.HasKey("OnLXY")) PlayerPrefs.DeleteKey("OnLXY");
		                if(PlayerPrefs.HasKey("PiFu")) PlayerPrefs.DeleteKey("PiFu");
			            if(PlayerPrefs.HasKey("MyYL")) PlayerPrefs.DeleteKey("MyYL");	
			            if(PlayerPrefs.HasKey("MyFXP")) PlayerPrefs.DeleteKey("MyFXP");	
			            if(PlayerPrefs.HasKey("MyZWx")) PlayerPrefs.DeleteKey("MyZWx");	
			            if(PlayerPrefs.HasKey("MyZWy")) PlayerPrefs.DeleteKey("MyZWy");	
			            if(PlayerPrefs.HasKey("MyZWz")) PlayerPrefs.DeleteKey("MyZWz");	
			            if(PlayerPrefs.HasKey("LMyDCJx")) PlayerPrefs.DeleteKey("LMyDCJx");	
		                if(PlayerPrefs.HasKey("LMyDCJy")) PlayerPrefs.DeleteKey("LMyDCJy");	
		                if(PlayerPrefs.HasKey("RMyDCJx")) PlayerPrefs.DeleteKey("RMyDCJx");	
		                if(PlayerPrefs.HasKey("RMyDCJy")) PlayerPrefs.DeleteKey("RMyDCJy");	
						isSet = false;
				}
				// Switches the vertical arrows between height and depth, and only while the camera
				// category is active.
				if(GUI.Button(new Rect(666,303,64,64),string.Empty)){
					if(isZW) if(isUP) isUP = false;
					         else isUP = true;
				}
				// Toggles the skin and saves it immediately.
				if(GUI.Button(new Rect(666,369,64,64),string.Empty)){
					if(pifuInt == 0) pifuInt = 1;
					else pifuInt = 0;
					PlayerPrefs.SetInt("PiFu",pifuInt);
				}
				// Runs on every draw while the panel is open, keeping icon indices inside the
				// chosen skin's range. Example: switching to skin 0 with dangInt 5 moves it to 2;
				// skin 1 shifts each index back up (0 to 3, 2 to 5, 0 to 4, 2 to 6).
				if(pifuInt == 0){
					GUI.Label(new Rect(666,376,64,64),"透明\n皮肤");
					if(dangInt == 3) dangInt = 0;
					if(dangInt == 5) dangInt = 2;
					if(shacheInt == 4) shacheInt = 0;
					if(shacheInt == 5) shacheInt = 1;
					if(youmenInt == 6) youmenInt = 2;
					if(youmenInt == 7) youmenInt = 3;
				}
				if(pifuInt == 1){
					GUI.Label(new Rect(666,376,64,64),"实体\n皮肤");
					if(dangInt == 0) dangInt = 3;
					if(dangInt == 2) dangInt = 5;
					if(shacheInt == 0) shacheInt = 4;
					if(shacheInt == 1) shacheInt = 5;
					if(youmenInt == 2) youmenInt = 6;
					if(youmenInt == 3) youmenInt = 7;
				}
				// Touch builds only: toggles the gyro view and saves the choice immediately.
				if(!isPC) if(GUI.Button(new Rect(666,435,64,64),string.Empty)){
				          if(isGyroEnabled){
					          isGyroEnabled = false;
							  myOnLXY = 0;
						  }else {
							  isGyroEnabled = true;
							  myOnLXY = 1;
						  }
						  PlayerPrefs.SetInt("OnLXY",myOnLXY);
					  }
				if(!isPC) if(isGyroEnabled) GUI.Label(new Rect(666,442,64,64),"关闭\n螺旋");
					      else GUI.Label(new Rect(666,442,64,64),"打开\n螺旋");
			}
		}
		
		/// <summary>
		/// The brake-light material turns white while braking (joystick axis below -0.01, otherwise
		/// the brake flag) and gray otherwise. The glass material is fully transparent in the
		/// camera1 view and half transparent in the others.
		/// </summary>
		public void MyMaterial(){
			if(joystick) if(Input.GetAxis("YouMenShaChe") < -0.01F) lightBack.color = Color.white;
			             else lightBack.color = Color.gray;
			else if(brake) lightBack.color = Color.white;
			else lightBack.color = Color.gray;
			// Alpha is the only colour channel changed, so the glass keeps its tint.
			if(camera1.activeSelf){
				Color tempColor = boLi.color;
					tempColor.a = 0;
				boLi.color = tempColor;
			}else{
				Color tempColor = boLi.color;
					tempColor.a = 0.5F;
				boLi.color = tempColor;						
			}
		}
		
		/// <summary>
		/// Called every Auto frame. It moves dangInt one index per frame toward the end of the
		/// skin's range that isD selects, so a tap on the gear area reaches the end after two
		/// frames. Only the end indices make the throttle touch set a direction.
		/// </summary>
		public void AdjustGearDisplay(){
			// isD false walks toward 2 or 5, the indices HandleTouchInput reads as reverse.
			if(!isD){
				if(pifuInt == 0 && dangInt < 2) dangInt ++;
				if(pifuInt == 1 && dangInt < 5) dangInt ++;
			}else{
				if(pifuInt == 0 && dangInt > 0) dangInt --;
				if(pifuInt == 1 && dangInt > 3) dangInt --;
			}
		}

		/// <summary>
		/// Self-centring: each physics step moves rotAngle 10 degrees toward 0 and snaps it to 0
		/// within ±10. Example: from 540 it takes 54 steps, about 1.08 s at a 0.02 s step. It
		/// pauses while a drag holds isDown.
		/// </summary>
		public void BackRotAngle(){
			// Joystick steering comes from the axis, so rotAngle is left alone when a joystick is
			// connected.
			if(isBack && !joystick && !isDown){
				if(rotAngle > 0) rotAngle -= 10;
				if(rotAngle < 0) rotAngle += 10;
				if(rotAngle > -10 && rotAngle < 10) rotAngle = 0;
			}
		}

		/// <summary>
		/// Sets joystick from whether any joystick name is reported; this only runs on PC, so
		/// non-PC builds keep the field's default of false.
		/// </summary>
		public void CheckJoy(){
			if(isPC){
				// A single entry in GetJoystickNames is enough to switch every reader in this
				// class to the joystick paths.
				if(Input.GetJoystickNames().Length > 0) joystick = true;
				if(Input.GetJoystickNames().Length == 0) joystick = false;
			}
		}
	
}
