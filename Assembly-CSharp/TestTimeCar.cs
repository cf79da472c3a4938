/*
 * Counts down 240 seconds from level load and writes the remaining time to playerCar.myTime as
 * minutes:seconds. Once time runs out during a test, power is cut.
 */
using UnityEngine;

[System.Serializable]
public class TestTimeCar : MonoBehaviour {

	private PlayerCar playerCar;

	private int endTime;
	private int currentTime;

	private int startTime;
	private int second;
	
	private int minute;
	
	private string printTime;

	void Start(){
	
		playerCar = GetComponent(typeof(PlayerCar)) as PlayerCar;

		startTime = 240;
	}

	// Update is called once per frame
	void Update () {

		if (startTime >= currentTime){

			endTime = startTime - currentTime;

		}else {

			endTime = 0;

			if (playerCar.isTest == true) playerCar.power = false;
		}

		second = endTime%60;

		minute = endTime/60;

		// currentTime is updated after it is used, so the display lags one frame. Rounding up
		// makes 0.2 seconds count as 1, which shows 3:59.
		currentTime = Mathf.CeilToInt(Time.timeSinceLevelLoad); 
		
		// Pads the seconds to two digits: 125 seconds left shows as 2:05.
		if (second < 10) printTime = ":0";else printTime = ":";

		playerCar.myTime =  minute + printTime + second;
	}
}
