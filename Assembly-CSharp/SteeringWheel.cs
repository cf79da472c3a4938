/*
 * Draws a steering wheel texture at the screen centre and turns it as the mouse, or the first
 * touch in Update0, is dragged around that centre. On press the pointer angle is stored in angleA
 * and the current rotAngle in tempAngle. Each drag rebuilds rotAngle from the angle travelled
 * since the press, plus 360 for each whole turn counted in turnCount. Release clears this tracking
 * state but keeps rotAngle, so the wheel holds its rotation. Both handlers share all of these
 * fields.
 */
using UnityEngine;

[System.Serializable]
public class SteeringWheel : MonoBehaviour {

	public Texture2D WheelTexture;
	public Texture2D backImage;
	private int mySelect;
	private float angle;
	private float tempAngle;
	private float angleA;
	private float angleB;
	private float angleC;
	
	private float rotAngle;
	
	private Vector2 pivotPoint;
	
	private int turnCount;
	
	
	/// <summary>
	/// Same logic as the mouse handling in OnGUI, driven by the first touch's Began, Moved and
	/// Ended phases instead of mouse events.
	/// </summary>
	public void Update0 () {
	
	if (Input.touchCount > 0)
		if (Input.GetTouch(0).phase == TouchPhase.Began)
		{	
			// The angle is taken around the screen centre, with y flipped to GUI coordinates.
			angle = 180-Mathf.Atan2(Input.GetTouch(0).position.x - Screen.width/2, Screen.height - Input.GetTouch(0).position.y - Screen.height/2)*Mathf.Rad2Deg;
			
			// The press angle picks one of two angle formulas for the whole drag. An angle of
			// exactly 315 leaves mySelect at 0, so later drags change nothing.
			if (angle < 315) mySelect = -1;
			if (angle > 315) mySelect = 1;
			
			
			if (mySelect == -1){
			
			angleA = 180-Mathf.Atan2(Input.GetTouch(0).position.x - Screen.width/2, Screen.height - Input.GetTouch(0).position.y - Screen.height/2)*Mathf.Rad2Deg;	

			tempAngle = rotAngle;
			}
			
			if (mySelect == 1){
			angleA = 180-Mathf.Atan2(Screen.height - Input.GetTouch(0).position.y - Screen.height/2, Input.GetTouch(0).position.x - Screen.width/2)*Mathf.Rad2Deg;	
			
			// Negated because the Moved branch negates the whole sum, so with no drag yet rotAngle
			// comes back unchanged.
			tempAngle = -rotAngle;
			}
			
		}
		
		if (Input.touchCount > 0)
		if (Input.GetTouch(0).phase == TouchPhase.Moved)
		{
			
			if (mySelect == -1){
			
			angleB = 180-Mathf.Atan2(Input.GetTouch(0).position.x - Screen.width/2, Screen.height - Input.GetTouch(0).position.y - Screen.height/2)*Mathf.Rad2Deg;	
			
			// angleC is the previous drag angle. A jump from above 315 to below 45 means the
			// pointer crossed the 0/360 seam going forward, so one turn is added; the reverse
			// removes one. Example: angleA 340, angleC 350, angleB 10 gives turnCount 1 and 10 -
			// 340 + 360 = 30, continuing smoothly from the earlier 10.
			if (angleC > 315 && angleB < 45){
		
		    turnCount++;
		    }
		
		    if (angleC < 45 && angleB > 315){
		
		    turnCount--;
		    }	
		
		    angleC = angleB;
		
			// Example: pressed at 100 with a saved rotAngle of 30, then dragged to 130, gives 130
			// - 100 + 30 = 60.
			rotAngle = angleB - angleA + tempAngle + turnCount*360;
			}
			
			if (mySelect == 1){
			angleB = 180-Mathf.Atan2(Screen.height - Input.GetTouch(0).position.y - Screen.height/2, Input.GetTouch(0).position.x - Screen.width/2)*Mathf.Rad2Deg;	
			
			if (angleC > 315 && angleB < 45){
		
		    turnCount++;
		    }
		
		    if (angleC < 45 && angleB > 315){
		
		    turnCount--;
		    }	
		
		    angleC = angleB;
		
			rotAngle = (angleB - angleA + tempAngle + turnCount*360)*-1;
			}
		}
		
		if (Input.touchCount > 0)
		if (Input.GetTouch(0).phase == TouchPhase.Ended)
		{	
			angleA = 0;
			angleB = 0;
			angleC = 0;
	
			tempAngle = 0;
			turnCount = 0;
			mySelect = 0;
		}
		
	
	}
	
	void OnGUI() {
        
        if (Event.current.type == EventType.MouseDown)
		{	
			angle = 180-Mathf.Atan2(Input.mousePosition.x - Screen.width/2, Screen.height - Input.mousePosition.y - Screen.height/2)*Mathf.Rad2Deg;
			
			if (angle < 315) mySelect = -1;
			if (angle > 315) mySelect = 1;
			
			
			if (mySelect == -1){
			
			angleA = 180-Mathf.Atan2(Input.mousePosition.x - Screen.width/2, Screen.height - Input.mousePosition.y - Screen.height/2)*Mathf.Rad2Deg;	

			tempAngle = rotAngle;
			}
			
			if (mySelect == 1){
			angleA = 180-Mathf.Atan2(Screen.height - Input.mousePosition.y - Screen.height/2, Input.mousePosition.x - Screen.width/2)*Mathf.Rad2Deg;	
			
			tempAngle = -rotAngle;
			}
			
		}
		
		if (Event.current.type == EventType.MouseDrag)
		{
			
			if (mySelect == -1){
			
			angleB = 180-Mathf.Atan2(Input.mousePosition.x - Screen.width/2, Screen.height - Input.mousePosition.y - Screen.height/2)*Mathf.Rad2Deg;	
			
			if (angleC > 315 && angleB < 45){
		
		    turnCount++;
		    }
		
		    if (angleC < 45 && angleB > 315){
		
		    turnCount--;
		    }	
		
		    angleC = angleB;
		
			rotAngle = angleB - angleA + tempAngle + turnCount*360;
			}
			
			if (mySelect == 1){
			angleB = 180-Mathf.Atan2(Screen.height - Input.mousePosition.y - Screen.height/2, Input.mousePosition.x - Screen.width/2)*Mathf.Rad2Deg;	
			
			if (angleC > 315 && angleB < 45){
		
		    turnCount++;
		    }
		
		    if (angleC < 45 && angleB > 315){
		
		    turnCount--;
		    }	
		
		    angleC = angleB;
		
			rotAngle = (angleB - angleA + tempAngle + turnCount*360)*-1;
			}
		}
		
		if (Event.current.type == EventType.MouseUp)
		{	
			// rotAngle is not reset, so the next press carries on from the wheel's current
			// rotation.
			angleA = 0;
			angleB = 0;
			angleC = 0;
	
			tempAngle = 0;
			turnCount = 0;
			mySelect = 0;
		}
		
		// The button and the rounded angle label are drawn before RotateAroundPivot, so they stay
		// upright; the rotation affects only what is drawn after it in this OnGUI call.
		if (GUI.Button (new Rect (0, 0, 200,100), "退出") )Application.Quit();
		
		GUI.Label(new Rect(100,150,512,512), "" + Mathf.RoundToInt(rotAngle));
		
		
		pivotPoint = new Vector2(Screen.width/2,Screen.height/2);
		
		GUIUtility.RotateAroundPivot(rotAngle, pivotPoint);
		
		
	
		// This 512 by 512 rectangle is centred on pivotPoint, so the wheel spins in place.
		GUI.DrawTexture(new Rect(Screen.width/2 - 256,Screen.height/2 - 256,512,512), WheelTexture);
		
		
    }

}
