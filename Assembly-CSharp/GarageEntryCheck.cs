/*
 * Runs a stage counter from 0 to 7 for a parking exercise on the sibling PlayerCar. In test mode,
 * entering and leaving EntryMarker and DoorMarker advance stage in a fixed order and post the next
 * instruction to myString. Touching any other Trigger-tagged object cuts power.
 */
using UnityEngine;
[System.Serializable]
public class GarageEntryCheck : MonoBehaviour
{
	PlayerCar playerCar;
	public GameObject EntryMarker,DoorMarker;
	public int stage=0;
	
	
	void  Start () {
	playerCar=GetComponent<PlayerCar>();
		}
		
	void OnCollisionEnter (Collision peng  ){
		if	(peng.collider.gameObject.tag=="Trigger") playerCar.isP=true;
	}
	void OnCollisionExit (Collision noPeng){
		if	(noPeng.collider.gameObject.tag=="Trigger") playerCar.isP=false;
	}
	
	/// <summary>
	/// Other Trigger-tagged objects count as crossed lines, and once stage is 7 they no longer fail
	/// the run.
	/// </summary>
	void OnTriggerEnter (Collider hit) {
	if(hit.collider.gameObject.tag=="Trigger")
	if(hit.collider.gameObject!=DoorMarker)
	if(hit.collider.gameObject!=EntryMarker){
	if(playerCar.isTest)  if(stage!=7)playerCar.power=false;
	if(playerCar.isTest)  if(stage!=7)playerCar.myString="您压线了！";
	}
	
	// Stages alternate between enter and exit events: EntryMarker enter 0 to 1, exit 1 to 2;
	// DoorMarker enter 2 to 3, exit 3 to 4, enter 4 to 5, exit 5 to 6; EntryMarker enter 6 to 7
	// sets isWin.
	if(playerCar.isTest){
	if(hit.collider.gameObject==EntryMarker)
	{
    if(stage==0) {stage=1;
    playerCar.myString="切换倒档,原地向右打90度方向，然后轻踩油门,观察右倒车镜!";
    }
   if(stage==6) 
    {
     stage=7;
     playerCar.myString="考试结束！(本方法只供参考，要学会举一反三！)";
     playerCar.isWin=true;
    }
	}
    
	if(hit.collider.gameObject==DoorMarker)
	{
    if(stage==2) {stage=3;
    playerCar.myString="观察左倒车镜，看到库角对角线交叉点后，匀速向左打死方向盘！";
    }
    if(stage==4)
    {stage=5;
     playerCar.myString="当左玻璃角压住左边侧黄线时，匀速向右打方向盘到180度（一圈半）！";
    }
	}

}
	}
	
	
	 void OnTriggerExit (Collider other) {
	if(playerCar.isTest)  
	{if(other.collider.gameObject==EntryMarker)
	if(stage==1)
	{
	stage=2;
	playerCar.myString="前车门把手整个过了交叉点后，将方向盘补到360度！";
	}
	
	if(other.collider.gameObject==DoorMarker)
	{if(stage==3) {stage=4;
	playerCar.myString="等车摆正后，调整方向盘，前车门把手到达黄线后刹车！切换前进挡，原地向左打360度，前进！";
	}
	if(stage==5) 
	{stage=6;
	playerCar.myString="等到车身摆正后，再向左回正方向盘";
	}
	
}
}}
}
