/*
 * Checks a hill-start exercise each frame from the car's local z and one wheel's ground contact,
 * with sn as the step. sn is 1 while the car climbs on the line, 2 after it stops between z 11 and
 * 12, and 3 once it has moved on. In test mode, leaving the line, stopping elsewhere, passing z 12
 * without stopping, or rolling back cuts power.
 */
using UnityEngine;
[System.Serializable]
public class HillStartCheck : MonoBehaviour
{
	public Transform car;
	public WheelCollider myWheelCollider;
	PlayerCar playerCar;
	int sn=0;
	bool isHit=false;
	float tempPos;
	void Start()
	{
		
 		playerCar=GetComponent<PlayerCar>();
 		if(playerCar.isTest) playerCar.myString="请切换前进挡,然后轻踩油门，使右车轮压住右面的虚线,然后直行！(途中不允许随便停车！)";
	}
	void OnCollisionEnter (Collision peng  ){
		if	(peng.collider.gameObject.tag=="Finish") playerCar.isP=true;
	}
	void OnCollisionExit (Collision noPeng){
		if	(noPeng.collider.gameObject.tag=="Finish") playerCar.isP=false;
	}
	
	void  Update () {
	WheelHit hit;
	// When the wheel reports no ground hit this frame, isHit keeps its previous value.
	if(myWheelCollider.GetGroundHit(out hit))
	if( hit.collider.gameObject.tag=="Trigger") isHit=true; else isHit=false;
	
	if(car.localPosition.z<=-7.5); else
	if(car.localPosition.z>=11);else
	if(playerCar.power)
	if(isHit)
	   {sn=1;
	   if(playerCar.isTest)  playerCar.myString="适当修正方向盘，使右车轮始终压住右面的黄线,将要到达坡顶时，左面倒车镜下方露出黄线后，果断刹车！";
	   }
	   else {
	   if(sn!=3) { if(playerCar.isTest)playerCar.power=false;if(playerCar.isTest)playerCar.myString="右车轮没有压住右面那条黄线！";}
	   }
	   
	if(sn==1)  if(playerCar.carSpeed==0)
	if(playerCar.power){
	if(car.localPosition.z>11 && car.localPosition.z<12) {
	sn=2;
if(playerCar.isTest)  playerCar.myString="请正确起步前行，不允许往后溜车！";
	}else {
if(sn!=3)	{if(playerCar.isTest)playerCar.power=false;	if(playerCar.isTest)playerCar.myString="停车点，超出了范围！";}
	}
	// tempPos is taken again on every stationary frame, so the roll-back check measures from where
	// the car finally stood.
	tempPos=car.localPosition.z;
	}
	
	 if(sn==1) if(car.localPosition.z>=12)
	if(playerCar.power) 
	{if(playerCar.isTest)playerCar.power=false;
	if(playerCar.isTest)playerCar.myString="您没有在规定的地点停车！";
	}
	
	if(sn==2)
	if(playerCar.power) 
	{
	// For example, a stop at z 11.5 gives tempPos 11.5. Dropping to 11.35 (0.15 back) fails, and
	// reaching 12.6 (1.1 ahead) passes.
	if(tempPos-car.localPosition.z>0.1f) 
	{if(playerCar.isTest)playerCar.power=false;
	if(playerCar.isTest)playerCar.myString="您在坡上向后溜车了！";
	}
	
	if(car.localPosition.z-tempPos>1) 
	{ sn=3;
	playerCar.isWin=true;
		if(playerCar.isTest)playerCar.myString="考试结束！(本方法只供参考，要学会举一反三！)";
	}
	}
	}
}
