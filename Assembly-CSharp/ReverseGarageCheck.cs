/*
 * Runs a stage counter from 0 to 12 for a reversing exercise on the sibling PlayerCar, driven by
 * entering and leaving RightMarker, CenterMarker and LeftMarker. Each expected event advances
 * stage whether or not isTest is set. The instruction messages and the power cuts, for a marker
 * hit at the wrong stage or for any other Trigger-tagged object, apply only in test mode.
 */
using UnityEngine;
[System.Serializable]
public class ReverseGarageCheck : MonoBehaviour
{
	PlayerCar playerCar;
	public GameObject RightMarker,LeftMarker,CenterMarker;
	public int stage=0;
	void Start () {
	playerCar=GetComponent<PlayerCar>();
	if(playerCar.isTest) playerCar.myString="请切换倒档,然后原地向右打430度方向，轻踩油门！(点一下按键，然后迅速松开按键即可！)";
		}
		
		
		
	void OnCollisionEnter (Collision peng  ){
		if	(peng.collider.gameObject.tag=="Trigger") playerCar.isP=true;
	}
	void OnCollisionExit (Collision noPeng){
		if	(noPeng.collider.gameObject.tag=="Trigger") playerCar.isP=false;
	}
	
	void OnTriggerEnter (Collider hit) {

	// Any Trigger-tagged object other than the three markers is a crossed line, and stage 12
	// exempts it.
	if(hit.collider.gameObject.tag=="Trigger")
	if(hit.collider.gameObject!=RightMarker)
	if(hit.collider.gameObject!=LeftMarker)
	if(hit.collider.gameObject!=CenterMarker){
	if(playerCar.isTest) if(stage!=12)playerCar.power=false;
	if(playerCar.isTest) if(stage!=12)playerCar.myString="您压线了！";
	}
	
	
	
	// Only stage 11 reaching RightMarker wins; stages 5 and 7 count as out of order here.
	if(hit.collider.gameObject==RightMarker)
	{
	if(stage==11)
	{
	 stage=12;
	if(playerCar.isTest)  playerCar.myString="考试结束！(本方法只供参考，要学会举一反三！)";
	playerCar.isWin=true;
	}
	if(stage==5) if(playerCar.isTest){
	 playerCar.power=false;
	if(playerCar.isTest)  playerCar.myString="考试流程错误，请按照提示练习！)";
	}
	if(stage==7) if(playerCar.isTest){
	 playerCar.power=false;
	if(playerCar.isTest)  playerCar.myString="考试流程错误，请按照提示练习！)";
	}
	}
	
	if(hit.collider.gameObject==LeftMarker)
	{
	if(stage==5)
	{stage=6;
	if(playerCar.isTest)  playerCar.myString="切换倒档，保持方向不变，原路返回！";
	}
	if(stage==1) if(playerCar.isTest){
	 	 playerCar.power=false;
	if(playerCar.isTest)  playerCar.myString="考试流程错误，请按照提示练习！)";
	}
	if(stage==11) if(playerCar.isTest){
	 playerCar.power=false;
	if(playerCar.isTest)  playerCar.myString="考试流程错误，请按照提示练习！)";
	}
	}
		
	
	// CenterMarker is passed four times: it is entered at stages 1, 3, 7 and 9 and left at 2, 4, 8
	// and 10, each moving one stage on. Entering it at 5 or 11 is out of order.
	if(hit.collider.gameObject==CenterMarker)	
	{
	if(stage==1)
	{
	 stage=2;
	if(playerCar.isTest)  playerCar.myString="观察车身正了之后，请迅速回正方向盘，观察左面倒车镜下方，即将压住黄线后，果断刹车！";
	}
	if(stage==3)
	{
	 stage=4;
	if(playerCar.isTest)  playerCar.myString="观察正前方的黄线，机盖将要压住黄线后，果断向左将方向盘打死！";
	}
	
	if(stage==7)
	{
	 stage=8;
	if(playerCar.isTest)  playerCar.myString="观察车身正了之后，请迅速回正方向盘，观察左面倒车镜下方，即将压住黄线后，果断刹车！";
	}
	if(stage==9)
	{
	 stage=10;
	if(playerCar.isTest)  playerCar.myString="观察正前方的黄线，机盖将要压住黄线后，果断向右将方向盘打死！";
	}
	if(stage==5) if(playerCar.isTest){
	  playerCar.power=false;
	if(playerCar.isTest)  playerCar.myString="考试流程错误，请按照提示练习！)";
	}
	if(stage==11) if(playerCar.isTest){
	  playerCar.power=false;
	if(playerCar.isTest)  playerCar.myString="考试流程错误，请按照提示练习！)";
	}
	}

}
void OnTriggerExit (Collider other) {
	// Leaving RightMarker sets stage to 1 from any stage, and this is how a run leaves stage 0.
	if(other.collider.gameObject==RightMarker)
	{
	 stage=1;
	if(playerCar.isTest)  playerCar.myString="请观察右面倒车镜，适当调整方向盘！";
	}
	if(other.collider.gameObject==CenterMarker)	
	{
	if(stage==2)
	{
	stage=3;
	if(playerCar.isTest)  playerCar.myString="请切换前进挡，向前直行！";
	}
	if(stage==4)
	{
	stage=5;
	if(playerCar.isTest)  playerCar.myString="观察车身正了之后，果断刹车!";
	}
	
	if(stage==8)
	{
	stage=9;
	if(playerCar.isTest)  playerCar.myString="请切换前进挡，向前直行！";
	}
	if(stage==10)
	{
	stage=11;
	if(playerCar.isTest)  playerCar.myString="观察车身正了之后，果断刹车!";
	}
	
	}
	// Leaving LeftMarker at stage 6 starts the second pass, stages 7 to 12.
	if(other.collider.gameObject==LeftMarker)
	if(stage==6)
	{
	 stage=7;
	if(playerCar.isTest)  playerCar.myString="请观察左面倒车镜，适当调整方向盘！";
	}
}}
