using UnityEngine;
 
[System.Serializable]
public class TestTime : MonoBehaviour
{
	public int endTime;
	
	int currentTime;
	int startTime;
	int second;
	int minute;
	
	string printTime;
	public string myTime;

	public virtual void Start ()
	{
		// Length of the mock exam: 2700 s, which is 45:00.
		startTime = 2700;//考试时间（秒）
	}

	public virtual void TimeUpdate ()
	{
		// The remainder is computed before currentTime is refreshed, so the shown value lags one
		// call behind. Negative values are clamped before they are shown.
		endTime = startTime - currentTime;
		if(endTime<0)
			endTime=0;
		second = endTime % 60;
		minute = endTime / 60;
		
		currentTime = Mathf.CeilToInt (Time.timeSinceLevelLoad); 
		
		if (second < 10) {
			printTime = ":0";
		} else {
			printTime = ":";
		}
		myTime = "" + minute + printTime + second;
	}

}
