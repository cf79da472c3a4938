/*
 * Draws a speedometer needle at myXY while playerCar.camera1 is active, rotated about pivotPoint
 * by carSpeed * 1.2 - 47 degrees; a speed of 0 gives -47 degrees.
 */
using UnityEngine;

[System.Serializable]
public class SuDuBiao : MonoBehaviour {

	public Texture2D zhen;
	
	public Vector2 pivotPoint;
	
	public Vector2 myXY;
		
	private PlayerCar playerCar;

	void Awake() {

		playerCar = GetComponent(typeof(PlayerCar)) as PlayerCar;
	}
    
    void OnGUI(){
    
    GUI.depth = 2;
    
    if (playerCar.camera1.activeSelf){

    GUIUtility.RotateAroundPivot(playerCar.carSpeed*1.2f - 47, pivotPoint);
    
    GUI.DrawTexture(new Rect(myXY.x,myXY.y,64,64), zhen);
    }
    
    
    }
}
