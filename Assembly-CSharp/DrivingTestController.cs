/*
 * Runs a fixed chain of ten timed driving-test items against the PlayerCar on the same GameObject,
 * judging the driver by speed, turn-signal flags and the car's local position. Update calls every
 * item method each frame, but only an item whose public flag is raised does anything, and ShunXu
 * raises the next flag 5–7 seconds after the previous item stored its finish time, choosing it
 * from sn. Each item climbs a private step counter, writes prompts into PlayerCar.myTime and
 * myString, and ends the whole test by clearing PlayerCar.power on a mistake. Passing the last
 * item sets PlayerCar.isWin.
 */
using UnityEngine;

[System.Serializable]
public class DrivingTestController : MonoBehaviour {
	public Transform car;
	public AudioClip qiBuClip;
	public AudioClip bianDaoClip;
	public AudioClip chaoCheClip;
	public AudioClip huiCheClip;
	public AudioClip gongJiaoClip;
	public AudioClip xueXiaoClip;
	public AudioClip luKouClip;
	public AudioClip diaoTouClip;
	public AudioClip zhiXianClip;
	public AudioClip tingCheClip;
	public AudioClip gamePass;
	public AudioClip gameOver;
	
	/// <summary>
	/// Created in Awake; every prompt and result sound goes through it via PlayMyAudio.
	/// </summary>
	private AudioSource myAudio;
	
	/// <summary>
	/// Selects what ShunXu raises next: 0 opens RunStart, and each item's pass step stores the next
	/// value, giving RunStart, RunMeet, ChaoChe, BianDao, GongJiao, RunSchool, RunIntersection,
	/// DiaoTou, ZhiXian, TingChe; TingChe's 10 matches no branch.
	/// </summary>
	private int sn;//顺序
	
	
	/// <summary>
	/// Step counters, one per item, starting at 0; nothing in this class resets them, so each item
	/// runs at most once per scene load.
	/// </summary>
	private int qb;
	private int bd;
	private int cc;
	private int hc;
	private int gj;
	private int xx;
	private int lk;
	private int dt;
	private int zx;
	private int tc;
	
	/// <summary>
	/// Whole second at which an item's spoken command counts as given: load time plus clip length
	/// minus 2, truncated. Example: at 30.4 s with a 6.5 s clip, 30.4 + 6.5 - 2 = 34.9 becomes 34,
	/// so the reaction window is after 34 up to 39.
	/// </summary>
	private int qbMiao;
	private int bdMiao;
	private int ccMiao;
	private int hcMiao;
	private int gjMiao;
	private int xxMiao;
	private int lkMiao;
	private int dtMiao;
	private int zxMiao;
	private int tcMiao;
	/// <summary>
	/// Second at which the accepted signal (or, in DiaoTou, the turn) was recorded; shared by
	/// whichever item is active and checked against its 8 and 11 second limits.
	/// </summary>
	private int startLightMiao;
	
	/// <summary>
	/// Second at which the last item passed. It starts at 0, so the first item can only open
	/// between 5 and 7 s after load.
	/// </summary>
	private int shunXuTime;
	
	/// <summary>
	/// Captured when ZhiXian starts; its lateral tolerance and 200-unit distance are measured from
	/// here.
	/// </summary>
	private Vector3 cartempPos;
	
	/// <summary>
	/// Speed at the moment a slow-down item starts; the driver passes by dropping more than 0.1
	/// below it.
	/// </summary>
	private float hcSpeed;
	private float gjSpeed;
	private float xxSpeed;
	private float lkSpeed;
	
	/// <summary>
	/// Raised by ShunXu and cleared only by the item's own pass step.
	/// </summary>
	public bool qbBool;
	public bool bdBool;
	public bool ccBool;
	public bool hcBool;
	public bool gjBool;
	public bool xxBool;
	public bool lkBool;
	public bool dtBool;
	public bool zxBool;
	public bool tcBool;
	
	/// <summary>
	/// Lane flags written by LeftOrRight each frame before the items run.
	/// </summary>
	private bool isLeft;
	private bool isRight;
	private bool isZhong;
	/// <summary>
	/// isLeft captured when a lane-changing item starts, so later steps can tell the original lane
	/// from the target one.
	/// </summary>
	private bool saveLeft;
	
	private PlayerCar playerCar;
	
	public void Awake() {
		// PlayerCar must sit on the same GameObject; it holds the speed, signal flags, power and
		// display strings every item reads and writes.
		playerCar = (PlayerCar)GetComponent(typeof(PlayerCar));
		myAudio=(AudioSource)gameObject.AddComponent(typeof(AudioSource));
		myAudio.loop=false;
		myAudio.volume=1;
		myAudio.rolloffMode=AudioRolloffMode.Linear;
		playerCar.myString = "注意：实际考试时，考试项目的顺序是随机混乱的，切记！";
	}



/// <summary>
/// Touching a collider tagged Trigger sets PlayerCar.isP until OnCollisionExit clears it; these two
/// only toggle that flag and never fail the test.
/// </summary>
public void OnCollisionEnter(Collision peng) {

if (peng.collider.gameObject.tag == "Trigger") {
playerCar.isP = true;
}
}

public void OnCollisionExit(Collision noPeng) {
if (noPeng.collider.gameObject.tag == "Trigger") {
playerCar.isP = false;
}
}

	public void Update() {
		
		// Once power is cleared during a test the end sound is requested every frame; PlayMyAudio
		// ignores it while a clip plays, and since looping is off it starts again each time it
		// finishes.
		if(playerCar.isTest && !playerCar.power) PlayMyAudio(gameOver);
		// The call order does not pick the active item; sn and ShunXu do. ShunXu and LeftOrRight
		// run first so items see this frame's flags and lane.
		if(playerCar.isTest) {
			ShunXu();
			LeftOrRight();
			RunStart();
			BianDao();
			ChaoChe();
			RunMeet();
			GongJiao();
			RunSchool();
			RunIntersection();
			DiaoTou();
			ZhiXian();
			TingChe();
		}
	}
	
	public void ShunXu() {
		// Each line needs the time strictly inside shunXuTime+5 to shunXuTime+7, so a frame in
		// that window must occur while isTest holds. The !flag guard on later lines keeps the next
		// item closed while the item that set that sn value still has its flag up.
		if(Time.timeSinceLevelLoad > shunXuTime+5&&Time.timeSinceLevelLoad < shunXuTime+7&&sn==0) 	qbBool = true;
		if(Time.timeSinceLevelLoad > shunXuTime+5&&Time.timeSinceLevelLoad < shunXuTime+7&&sn==1 && !qbBool) hcBool = true;
		if(Time.timeSinceLevelLoad > shunXuTime+5&&Time.timeSinceLevelLoad < shunXuTime+7&&sn==2 && !hcBool) ccBool = true;
		if(Time.timeSinceLevelLoad > shunXuTime+5&&Time.timeSinceLevelLoad < shunXuTime+7&&sn==3 && !ccBool) bdBool = true;
		if(Time.timeSinceLevelLoad > shunXuTime+5&&Time.timeSinceLevelLoad < shunXuTime+7&&sn==4 && !bdBool) gjBool = true;
		if(Time.timeSinceLevelLoad > shunXuTime+5&&Time.timeSinceLevelLoad < shunXuTime+7&&sn==5 && !gjBool) xxBool = true;
		if(Time.timeSinceLevelLoad > shunXuTime+5&&Time.timeSinceLevelLoad < shunXuTime+7&&sn==6 && !xxBool) lkBool = true;
		if(Time.timeSinceLevelLoad > shunXuTime+5&&Time.timeSinceLevelLoad < shunXuTime+7&&sn==7 && !lkBool) dtBool = true;
		if(Time.timeSinceLevelLoad > shunXuTime+5&&Time.timeSinceLevelLoad < shunXuTime+7&&sn==8 && !dtBool) zxBool = true;
		if(Time.timeSinceLevelLoad > shunXuTime+5&&Time.timeSinceLevelLoad < shunXuTime+7&&sn==9 && !zxBool) tcBool = true;
	}

	/// <summary>
	/// Classifies local x as left lane (1.25–2.85), straddling the line (2.85–4.95) or right lane
	/// (4.95–6.6). Exact boundaries and x outside 1.25–6.6 match no branch and keep the previous
	/// flags. Example: x = 3.0 sets isZhong, which several items fail on at once.
	/// </summary>
	public void LeftOrRight() {
		if(car.localPosition.x > 1.25f && car.localPosition.x < 2.85f) {
			isLeft = true;
			isRight = false ;
			isZhong = false;
		}

		if(car.localPosition.x > 4.95f &&car.localPosition.x < 6.6f) {
			isLeft = false ;
			isRight = true ;
			isZhong = false;
		}

		if(car.localPosition.x > 2.85f &&car.localPosition.x < 4.95f) {
			isLeft = false ;
			isRight = false ;
			isZhong = true;
		}
	}
	
	public void RunStart() {
		if(qbBool) {
			playerCar.myTime = "起步";
			
			// Step 0 runs once: it checks nothing was done before the command, sets the command
			// time and plays the clip. A failure here still moves to step 1, but every later block
			// requires power, so the item stops.
			if(qb==0&&playerCar.power) {
			playerCar.myString = "提示：起步之后，通常要从1档加到2档，考官不特殊要求时，不要变道！（特殊情况请咨询教练）";
				if (playerCar.carSpeed != 0 || playerCar.lightL)		{
					playerCar.power = false;
					playerCar.myString = "命令之前，进行相关操作，失败！";
				}
			qbMiao=(int)(Time.timeSinceLevelLoad+qiBuClip.length-2);
			qb=1;PlayMyAudio(qiBuClip);}
			
			if(qb == 1&&playerCar.power) {
				// Any motion during step 1 fails, before or after the command time, so the car
				// must stay still until the signal is accepted.
				if (playerCar.carSpeed != 0)  {
					playerCar.power = false;
					playerCar.myString = "没开转向灯就起步，失败！";
				}

				// The left signal must come on after qbMiao and at most 5 s later. Each stage is a
				// separate if, so later stages can run in the same frame the counter advances.
				if(Time.timeSinceLevelLoad > qbMiao  && Time.timeSinceLevelLoad <= qbMiao+5 && playerCar.lightL) {
					startLightMiao = (int)Time.timeSinceLevelLoad;
					qb = 2;
				}
				
				if (Time.timeSinceLevelLoad < qbMiao){
				if(playerCar.carSpeed!=0 || playerCar.lightL) {
					playerCar.power = false;
					playerCar.myString = "命令生效之前，进行相关操作，失败！";
					return;
				}}
				
				if (Time.timeSinceLevelLoad > qbMiao+5 && !playerCar.lightL) {
					playerCar.power = false;
					playerCar.myString = "命令下达后，5秒内没打开转向灯，失败！";
					return;
				}
			}

			if(qb==2&&playerCar.power) {
				// Above 5 the car counts as moving off; still standing 8 s after the signal fails.
				if (playerCar.carSpeed > 5) qb = 3;
				if(Time.timeSinceLevelLoad > startLightMiao + 8 && playerCar.carSpeed == 0) {
					playerCar.power = false;
					playerCar.myString = "打开转向灯8秒之后，还不起步，失败！";
					return;
				}
			}

			if(qb==3&&playerCar.power) {
				// The signal must then be switched off, no later than 11 s after it came on.
				if(!playerCar.lightL) qb = 4;
				if(Time.timeSinceLevelLoad > startLightMiao + 11 && playerCar.lightL) {
					playerCar.power = false;
					playerCar.myString = "打开转向灯10之后不关闭，失败！";
					return;
				}
			}

			if(qb==4&&playerCar.power) {
				// Pass: stores the finish time for ShunXu and sets sn to 1, opening RunMeet;
				// clearing qbBool stops this method on later frames.
				PlayMyAudio(gamePass);
				shunXuTime = (int)Time.timeSinceLevelLoad;
				sn=1;
				qbBool = false;
				playerCar.myTime = "下一项目";
				playerCar.myString = string.Empty;
				
			}	
		}
	}
	
	public void BianDao() {
		if (bdBool) {
			playerCar.myTime = "变道";
			
			// Records the starting lane and requires both signals off before the command.
			if(bd == 0&&playerCar.power) {
				playerCar.myString = "提示：变道就是一次变道，千万不要变了道之后再返回原来的车道！";
				saveLeft = isLeft;
				if(playerCar.lightL || playerCar.lightR) {
					playerCar.power = false;
					playerCar.myString = "命令之前，进行相关操作，失败！";
				}
			
				bdMiao=(int)(Time.timeSinceLevelLoad+bianDaoClip.length-2);
				bd=1;PlayMyAudio(bianDaoClip);
			}

       		//压线表示是失败！
			
			if(bd == 1&&playerCar.power) {
				// Reaching the straddling band before the signal is accepted fails at once.
				if (isZhong) { 
					playerCar.power = false;
					playerCar.myString = "没开转向灯就变道，失败！";
				}
				
				// The signal must point toward the other lane: left while in the right lane, right
				// while in the left lane, inside the same 5 s window.
				if(Time.timeSinceLevelLoad > bdMiao && Time.timeSinceLevelLoad <= bdMiao+5 && ((playerCar.lightL && isRight) || (playerCar.lightR && isLeft))) {
					startLightMiao = (int)Time.timeSinceLevelLoad;
					bd = 2;
				}
				
				if (Time.timeSinceLevelLoad < bdMiao && (isZhong || playerCar.lightL || playerCar.lightR)) {
					playerCar.power = false;
					playerCar.myString = "命令正式生效之前，进行相关操作，失败！";
				}
				
				if (Time.timeSinceLevelLoad > bdMiao+5 && (!playerCar.lightL || !playerCar.lightR)) {
					playerCar.power = false;
					playerCar.myString = "命令下达后，5秒内没打开转向灯，失败！";
				}
			}
			
			if(bd == 2&&playerCar.power) {
				// Done once the car is in the lane opposite saveLeft; 8 s after the signal, still
				// being in the original lane or on the line fails.
				if((saveLeft && isRight) || (!saveLeft && isLeft)) bd = 3;
				if(Time.timeSinceLevelLoad > startLightMiao + 8 && ((saveLeft && isLeft) || (!saveLeft && isRight) || isZhong)) {
					playerCar.power = false;
					playerCar.myString = "打开转向灯8秒之后，不变道，失败！";
				}
			}

			if(bd == 3&&playerCar.power) {
				// Both signals off completes the change.
				if(!playerCar.lightL && !playerCar.lightR) bd = 4;
				if(Time.timeSinceLevelLoad > startLightMiao + 11 && (playerCar.lightL || playerCar.lightR)) {
					playerCar.power = false;
					playerCar.myString = "打开转向灯10之后不关闭，失败！";
				}
			}

			if(bd == 4 && playerCar.power) {
				// sn 4 opens GongJiao.
				PlayMyAudio(gamePass);
				shunXuTime = (int)Time.timeSinceLevelLoad;
				sn=4;
				bdBool = false;
				playerCar.myTime = "下一项目";
				playerCar.myString = string.Empty;
			}
		
        }
	}
	
	/// <summary>
	/// Two lane changes: steps 1–3 leave the starting lane as in BianDao, steps 4–6 return, and
	/// step 7 passes with sn 3, opening BianDao.
	/// </summary>
	public void ChaoChe() {
		if (ccBool) {
			playerCar.myTime = "变道超车";
			
			if(cc == 0&&playerCar.power) {
				playerCar.myString = "提示：1、超车准确定义是变道超车；2、超车之后，必须再返回原来的车道。";
				saveLeft = isLeft;
				if(playerCar.lightL || playerCar.lightR) {
					playerCar.power = false;
					playerCar.myString = "命令之前，进行相关操作，失败！";
				}
			
				ccMiao = (int) (Time.timeSinceLevelLoad+chaoCheClip.length-2);
				cc=1;
				PlayMyAudio(chaoCheClip);
			}

       		//压线表示是失败！
			
			if(cc == 1&&playerCar.power) {
				if (isZhong) {
					playerCar.power = false;
					playerCar.myString = "没开转向灯就变道，失败！";
				}
				
				if(Time.timeSinceLevelLoad > ccMiao && Time.timeSinceLevelLoad <= ccMiao+5 && ((playerCar.lightL && isRight) || (playerCar.lightR && isLeft))) {
					startLightMiao = (int)Time.timeSinceLevelLoad;
					cc = 2;
				}
				
				if (Time.timeSinceLevelLoad < ccMiao && (isZhong || playerCar.lightL || playerCar.lightR)) {
					playerCar.power = false;
					playerCar.myString = "命令正式生效之前，进行相关操作，失败！";
				}
				
				if (Time.timeSinceLevelLoad > ccMiao+5 && (!playerCar.lightL || !playerCar.lightR)) {
					playerCar.power = false;
					playerCar.myString = "命令下达后，5秒内没打开转向灯，失败！";
				}
			}
			
			if(cc == 2 && playerCar.power) {
				if((saveLeft && isRight) || (!saveLeft && isLeft)) cc = 3;
				if(Time.timeSinceLevelLoad > startLightMiao + 8 && ((saveLeft && isLeft) || (!saveLeft && isRight) || isZhong)) {
					playerCar.power = false;
					playerCar.myString = "打开转向灯8秒之后，不变道，失败！";
				}
			}

			if(cc == 3 && playerCar.power) {
				if(!playerCar.lightL && !playerCar.lightR) {
					cc = 4;
					// Recapturing the lane and setting ccMiao to now starts the return leg.
					// Example: finishing at 52.7 s gives ccMiao 52, so any signal or line contact
					// before 54 fails and a signal toward the other lane from 54 on moves to step
					// 5.
					saveLeft = isLeft;
					ccMiao = (int)Time.timeSinceLevelLoad;
				}
				if(Time.timeSinceLevelLoad > startLightMiao + 11 && (playerCar.lightL || playerCar.lightR)) {
					playerCar.power = false;
					playerCar.myString = "打开转向灯10之后不关闭，失败！";
				}
			}

			if(cc==4&&playerCar.power) {
				if (isZhong) {
					playerCar.power = false;
					playerCar.myString = "没开转向灯就变道，失败！";
				}
				if(Time.timeSinceLevelLoad >= ccMiao+ 2 && ((playerCar.lightL && isRight) || (playerCar.lightR && isLeft))) {
					startLightMiao = (int)Time.timeSinceLevelLoad;
					cc = 5;
				}
				if (Time.timeSinceLevelLoad < ccMiao+2 && (isZhong || playerCar.lightL || playerCar.lightR)) {
					playerCar.power = false;
					playerCar.myString = "变道之后2秒内，进行相关操作（打开转向灯，直接变道），失败！";
				}
				if (Time.timeSinceLevelLoad > ccMiao+8 && (!playerCar.lightL || !playerCar.lightR)) {
					playerCar.power = false;
					playerCar.myString = "变道之后，8秒内没打开转向灯，失败！";
				}
			}
			if(cc == 5 &&playerCar.power) {
				// Same lane test as step 2, now against the lane recaptured at step 3.
				if((saveLeft && isRight) || (!saveLeft && isLeft)) cc = 6;
				if(Time.timeSinceLevelLoad > startLightMiao + 8 && ((saveLeft && isLeft) || (!saveLeft && isRight) || isZhong)) {
					playerCar.power = false;
					playerCar.myString = "打开转向灯8秒之后，不变道，失败！";
				}
			}
			if(cc == 6&&playerCar.power) {
				if(!playerCar.lightL && !playerCar.lightR) cc = 7;
				if(Time.timeSinceLevelLoad > startLightMiao + 11 && (playerCar.lightL || playerCar.lightR)) {
					playerCar.power = false;
					playerCar.myString = "打开转向灯10之后不关闭，失败！";
				}
			}

			if(cc == 7&&playerCar.power) {
				// sn 3 opens BianDao.
				PlayMyAudio(gamePass);
				shunXuTime = (int)Time.timeSinceLevelLoad;
				sn=3;
				ccBool = false;
				playerCar.myTime = "下一项目";
				playerCar.myString = string.Empty;
			}
		}
	}
	
	public void RunMeet() {
		if (hcBool) {
			playerCar.myTime = "会车";
			
			if(hc == 0&&playerCar.power) {
				playerCar.myString = "提示：1、会车的要点是靠边和减速！2、通常不需要开转向灯！（减速通常轻轻踩一下刹车就OK）";
				// No signal is asked for here; only speed and position are judged.
				hcSpeed=playerCar.carSpeed;
				hcMiao = (int) (Time.timeSinceLevelLoad+huiCheClip.length-2);
				hc=1;
				PlayMyAudio(huiCheClip);
			}

       		//压线表示是失败！
			
			if(hc == 1&&playerCar.power) {
				// Passes when, inside the 5 s window, speed is more than 0.1 below hcSpeed and the
				// car hugs the outer side of its lane: x below 2 in the left lane or above 5.8 in
				// the right. Example: 30 at the command needs under 29.9.
				if(Time.timeSinceLevelLoad > hcMiao && Time.timeSinceLevelLoad <= hcMiao+5 && playerCar.carSpeed < hcSpeed - 0.1f &&
				((isLeft && car.localPosition.x < 2) || (isRight && car.localPosition.x > 5.8f))) hc = 2;
				
				if (Time.timeSinceLevelLoad > hcMiao+5 && hc == 1) {
					playerCar.power = false;
					playerCar.myString = "命令下达后，5秒内没有靠边和减速，失败！";
				}
				
				// Moving onto the line fails at any time during step 1.
				if (isZhong) {
					playerCar.power = false;
					playerCar.myString = "注意：没有让你变道----失败！";
				}
			}
			
			if(hc == 2&&playerCar.power) {
				// sn 2 opens ChaoChe.
				PlayMyAudio(gamePass);
				shunXuTime = (int)Time.timeSinceLevelLoad;
				sn=2;
				hcBool = false;
				playerCar.myTime = "下一项目";
				playerCar.myString = string.Empty;
			}
		}
	}
	
	/// <summary>
	/// Same speed test as RunMeet without the lane condition; passing sets sn 5, opening RunSchool.
	/// </summary>
	public void GongJiao() {
		if (gjBool) {
			playerCar.myTime = "通过车站";
			
			if(gj == 0&&playerCar.power) {
				playerCar.myString = "提示：通过XXX，通常的操作就是减速，非常简单！（遇到特殊情况，还应该停车等待！）";
				gjSpeed=playerCar.carSpeed;
				gjMiao = (int) (Time.timeSinceLevelLoad+gongJiaoClip.length-2);
				gj=1;
				PlayMyAudio(gongJiaoClip);
			}
			if(gj == 1&&playerCar.power) {
				if(Time.timeSinceLevelLoad > gjMiao && Time.timeSinceLevelLoad <= gjMiao+5 && playerCar.carSpeed < gjSpeed - 0.1f) gj = 2;
				
				if (Time.timeSinceLevelLoad > gjMiao+5 && gj == 1) {
					playerCar.power = false;
					playerCar.myString = "命令下达后，5秒内不减速，失败！";
				}
			}
			
			if(gj == 2&&playerCar.power) {
				PlayMyAudio(gamePass);
				shunXuTime = (int)Time.timeSinceLevelLoad;
				sn=5;
				gjBool = false;
				playerCar.myTime = "下一项目";
				playerCar.myString = string.Empty;
			}
		}
	}
	
	/// <summary>
	/// Same as GongJiao with its own fields; passing sets sn 6, opening RunIntersection.
	/// </summary>
	public void RunSchool() {
		if (xxBool) {
			playerCar.myTime = "通过学校";
			
			if(xx == 0&&playerCar.power) {
				playerCar.myString = "提示：通过XXX，通常的操作就是减速，非常简单！（遇到特殊情况，还应该停车等待！）";
				xxSpeed=playerCar.carSpeed;
				xxMiao = (int) (Time.timeSinceLevelLoad + xueXiaoClip.length-2);
				xx=1;
				PlayMyAudio(xueXiaoClip);
			}
			if(xx == 1&&playerCar.power) {
				if(Time.timeSinceLevelLoad > xxMiao && Time.timeSinceLevelLoad <= xxMiao+5 && playerCar.carSpeed < xxSpeed - 0.1f) xx = 2;
				
				if (Time.timeSinceLevelLoad > xxMiao+5 && xx == 1) {
					playerCar.power = false;
					playerCar.myString = "命令下达后，5秒内不减速，失败！";
				}
			}
			
			if(xx == 2&&playerCar.power) {
				PlayMyAudio(gamePass);
				shunXuTime = (int)Time.timeSinceLevelLoad;
				sn=6;
				xxBool = false;
				playerCar.myTime = "下一项目";
				playerCar.myString = string.Empty;
			}
		}
	}
	
	/// <summary>
	/// Same slow-down pattern; passing sets sn 7, opening DiaoTou.
	/// </summary>
	public void RunIntersection() {
		if (lkBool) {
			playerCar.myTime = "通过路口";
			
			if(lk == 0&&playerCar.power) {
				playerCar.myString = "提示：通过XXX，通常的操作就是减速，非常简单！（遇到特殊情况，还应该停车等待！）";
				lkSpeed=playerCar.carSpeed;
				lkMiao = (int) (Time.timeSinceLevelLoad + luKouClip.length-2);
				lk=1;
				PlayMyAudio(luKouClip);
			}
			if(lk == 1&&playerCar.power) {
				if(Time.timeSinceLevelLoad > lkMiao && Time.timeSinceLevelLoad <= lkMiao+5 && playerCar.carSpeed < lkSpeed - 0.1f) lk = 2;
				
				if (Time.timeSinceLevelLoad > lkMiao+5 && lk == 1) {
					playerCar.power = false;
					playerCar.myString = "命令下达后，5秒内不减速，失败！";
				}
			}
			
			if(lk == 2&&playerCar.power) {
				PlayMyAudio(gamePass);
				shunXuTime = (int)Time.timeSinceLevelLoad;
				sn=7;
				lkBool = false;
				playerCar.myTime = "下一项目";
				playerCar.myString = string.Empty;
   			}
		}
	}
	
	public void DiaoTou() {
		if (dtBool) {
			playerCar.myTime = "掉头";
			if(dt == 0&&playerCar.power) {
				playerCar.myString = "提示：1、先开转向灯，变换到正确的车道！2、继续直行，直到看到掉头的标志再掉头！";
				// Unlike the other signal items, nothing is checked before the command here.
				saveLeft = isLeft;
				dtMiao= (int) (Time.timeSinceLevelLoad+diaoTouClip.length-2);
				dt = 1;
				PlayMyAudio(diaoTouClip);
			}
			if(dt == 1&&playerCar.power) {
				// Only the left signal is accepted.
				if(Time.timeSinceLevelLoad > dtMiao && Time.timeSinceLevelLoad <= dtMiao+5 && playerCar.lightL) dt = 2;
				
				if (Time.timeSinceLevelLoad > dtMiao+5 && dt == 1) {
					playerCar.power = false;
					playerCar.myString = "命令下达后，5秒内没打开转向灯，失败！";
				}
			}
			
			if(dt == 2&&playerCar.power) {
				// Starting in the left lane satisfies this step at once; otherwise the car must
				// reach the left lane while z is below 505, and passing 505 first fails. The left
				// signal must stay on throughout.
				if(saveLeft) dt = 3;
				if(!saveLeft && car.localPosition.z < 505 && isLeft) dt = 3;
				if(!saveLeft && car.localPosition.z > 505) {
					playerCar.power = false;
					playerCar.myString = "车道不正确，失败！";
				}
				if(!playerCar.lightL) {
					playerCar.power = false;
					playerCar.myString = "没掉头之前关闭转向灯，失败！";
				}
			}
			
			if(dt == 3&&playerCar.power) {
				// x below -4.5 counts as the completed turn and restarts the signal timer.
				if(car.localPosition.x < -4.5f) {
					startLightMiao = (int)Time.timeSinceLevelLoad;
					dt=4;
				}
				// Stopping, or z beyond 530 before the turn, fails.
				if(playerCar.carSpeed == 0 || car.localPosition.z > 530) {
					playerCar.power = false;
					playerCar.myString = "停车和超出距离不进行掉头，失败！";
				}
				if(!playerCar.lightL) {
					playerCar.power = false;
					playerCar.myString = "没掉头之前关闭转向灯，失败！";
				}
			}
			
			if(dt == 4&&playerCar.power) {
				if(!playerCar.lightL) dt=5;
				// After the turn the left signal must go off within 8 s.
				if(Time.timeSinceLevelLoad > startLightMiao + 8 && playerCar.lightL) {
					playerCar.power = false;
					playerCar.myString = "掉头以后，8秒之内应该关闭转向灯，否则失败！";
				}
			}
			
			if(dt == 5 &&playerCar.power) {
				// sn 8 opens ZhiXian.
				PlayMyAudio(gamePass);
				shunXuTime = (int)Time.timeSinceLevelLoad;
				sn=8;
				dtBool = false;
				playerCar.myTime = "下一项目";
				playerCar.myString = string.Empty;
			}
		}
	}
	
	public void ZhiXian() {
		if (zxBool) {
			playerCar.myTime = "直线行驶";
			
			if(zx == 0&&playerCar.power) {
				playerCar.myString = "提示：1、直线行驶不允许大幅度跑偏；2、速度控制在30-50之间！(通常3档，怠速就OK！)";
				cartempPos = car.localPosition;
				zxMiao = (int) (Time.timeSinceLevelLoad+zhiXianClip.length-2);
				zx = 1;
				PlayMyAudio(zhiXianClip);
			}

       		//压线表示是失败！
			
			if(zx == 1&&playerCar.power) {
				// Step 1 ends once z has fallen 200 below the captured start.
				if(car.localPosition.z < cartempPos.z - 200) zx = 2;
				// x must stay within 1 of the start: starting at 2.0 allows 1.0 to 3.0, though
				// above 2.85 isZhong fails first.
				if(car.localPosition.x > cartempPos.x + 1 || car.localPosition.x < cartempPos.x - 1) {
					playerCar.power = false;
					playerCar.myString = "超出宽度范围，失败！";
				}
				if(isZhong) {
					playerCar.power = false;
					playerCar.myString = "压线，失败！";
				}
				// Speed is only judged once 5 s have passed from the command time.
				if (Time.timeSinceLevelLoad > zxMiao+5 && (playerCar.carSpeed < 8 || playerCar.carSpeed > 50)) {
					playerCar.power = false;
					playerCar.myString = "5秒之后，速度超过50，或者慢于30，失败！";
				}
			}
			
			if(zx == 2&&playerCar.power) {
				// sn 9 opens TingChe.
				PlayMyAudio(gamePass);
				shunXuTime = (int)Time.timeSinceLevelLoad;
				sn=9;
				zxBool = false;
				playerCar.myTime = "下一项目";
				playerCar.myString = string.Empty;
			}
		}
	}
	
	public void TingChe() {
		if (tcBool) {
			playerCar.myTime = "靠边停车";
			
			if(tc == 0&&playerCar.power) {
				playerCar.myString = "提示：靠边停车后，记得挂空挡，拉手刹、关马达、开关车门！";
				// Both signals must be off before the command.
				if(playerCar.lightL || playerCar.lightR) {
					playerCar.power = false;
					playerCar.myString = "命令之前，进行相关操作，失败！";
				}
			
				tcMiao= (int) (Time.timeSinceLevelLoad+tingCheClip.length-2);
				tc = 1;
				PlayMyAudio(tingCheClip);
			}
			
			if(tc == 1&&playerCar.power) {
				// Only the right signal is accepted, inside the 5 s window.
				if(Time.timeSinceLevelLoad > tcMiao && Time.timeSinceLevelLoad <= tcMiao+5 && playerCar.lightR) {
					startLightMiao = (int)Time.timeSinceLevelLoad;
					tc = 2;
				}
				
				if (Time.timeSinceLevelLoad < tcMiao&& (playerCar.lightL || playerCar.lightR)) {
					playerCar.power = false;
					playerCar.myString = "命令正式生效之前，进行相关操作，失败！";
				}
				
				if (Time.timeSinceLevelLoad > tcMiao+5 && !playerCar.lightR) {
					playerCar.power = false;
					playerCar.myString = "命令下达后，5秒内没打开转向灯，失败！";
				}
			}
			
			if(tc == 2 && playerCar.power) {
				// Stopped with x beyond 6.1 either side counts as pulled over, within 8 s of the
				// signal.
				if(playerCar.carSpeed == 0 && (car.localPosition.x > 6.1f ||
				   car.localPosition.x < -6.1f))
					tc = 3;
				
				if(Time.timeSinceLevelLoad > startLightMiao + 8 && tc == 2) {
					playerCar.power = false;
					playerCar.myString = "打开转向灯8秒之后，还不停车，失败！";
				}
			}

			if(tc==3&&playerCar.power) {
				// Right signal off within 11 s of it coming on.
				if(!playerCar.lightR) tc = 4;
				if(Time.timeSinceLevelLoad > startLightMiao + 11 && playerCar.lightR) {
					playerCar.power = false;
					playerCar.myString = "打开转向灯10秒之后不关闭，失败！";
				}
			}

			if(tc==4&&playerCar.power) {
				PlayMyAudio(gamePass);
				shunXuTime = (int)Time.timeSinceLevelLoad;
				// sn 10 matches no ShunXu branch, so no further item opens; isWin marks the whole
				// sequence as passed.
				sn=10;
				tcBool = false;
				playerCar.myString = string.Empty;
				playerCar.isWin = true;
			}
		}
	}
	
	/// <summary>
	/// Starts the clip only if nothing is playing; a request made during another clip is dropped,
	/// not queued.
	/// </summary>
	public void PlayMyAudio(AudioClip myClip) {
		if(!myAudio.isPlaying) {
			myAudio.clip=myClip;
			myAudio.Play();
		}
	}
	
    /// <summary>
    /// Entering a trigger tagged Trigger while the test runs fails immediately.
    /// </summary>
    public void OnTriggerEnter(Collider hit) {
        if(hit.collider.gameObject.tag == "Trigger" && playerCar.isTest) {
            playerCar.power = false;
			playerCar.myString = "您压线了！";
        }
    }
}
