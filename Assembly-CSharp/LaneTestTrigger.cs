/*
 * Runs a staged lane-driving test on the same object as PlayerCar. Entering and leaving the two
 * zone triggers moves Stage through 0 to 4 and updates playerCar's prompt, and Stage 4 sets isWin.
 * Touching any other Trigger-tagged volume during a test cuts power.
 */
using UnityEngine;

[System.Serializable]
public class LaneTestTrigger : MonoBehaviour {

	private PlayerCar playerCar;
	
	public GameObject LeftLineZone, FinishZone;
	
	public int Stage;
	
	// Use this for initialization
	void Start () {

		playerCar = GetComponent(typeof(PlayerCar)) as PlayerCar;
		
		if (playerCar.isTest == true) playerCar.myString = "请切换前进挡,然后轻踩油门，向前直行！";
	}
	
	void OnCollisionEnter( Collision peng ){

		// isP is true only while a solid collider tagged Trigger is in contact; OnCollisionExit
		// clears it again.
		if (peng.collider.gameObject.tag == "Trigger"){
		
			playerCar.isP = true;
		}	
	}
	
	void OnCollisionExit( Collision noPeng ){
				
		if (noPeng.collider.gameObject.tag == "Trigger"){
		
			playerCar.isP = false;
		}
		
	}
	
	void OnTriggerEnter( Collider hit ){
	
	// Any Trigger-tagged volume other than the two zones counts as crossing a line; once Stage
	// reaches 4 it no longer cuts power or changes the prompt.
	if (hit.collider.gameObject.tag == "Trigger" && hit.collider.gameObject != FinishZone && hit.collider.gameObject != LeftLineZone ){
	
			if (playerCar.isTest == true && Stage != 4) playerCar.power = false;
			if (playerCar.isTest == true && Stage != 4) playerCar.myString = "您压线了！";
		}
	
	if (playerCar.isTest == true){
	
	// Stages advance only in order: entering the left-line zone at 0 gives 1 and leaving it at 1
	// gives 2; entering the finish zone at 2 gives 3 and leaving it at 3 gives 4.
	if (hit.collider.gameObject == LeftLineZone && Stage == 0){
	
	Stage = 1;
	
	playerCar.myString = "车头左大灯角到达黄线后，向左打方向，让左车灯磨着黄线行驶！";
	}
	
	if (hit.collider.gameObject == FinishZone && Stage == 2){
	
	Stage = 3;
	
	playerCar.myString = "向前直行！";
	}
	
	
	
	}
	
	}
	
	void OnTriggerExit( Collider other ){
	
	if (playerCar.isTest == true){
	
	if (other.collider.gameObject == LeftLineZone && Stage == 1){
	
	Stage = 2;
	
	playerCar.myString = "保持方向不动，直到左车灯碰着左面的黄线后，再向右打方向，车中央磨黄线行驶！";
	}
	
	if (other.collider.gameObject == FinishZone && Stage == 3){
	
	Stage = 4;
	
	playerCar.myString = "考试结束！(本方法只供参考，要学会举一反三！)";
	playerCar.isWin = true;
	}
	
	
	
	}
	
	}
	
}
