/*
 * Keeps a wheel mesh aligned with its WheelCollider each physics step and, when the wheel slips
 * sideways or brakes while the car moves, spawns smoke and lays chained skid marks through the
 * scene's Skidmarks object.
 */
using UnityEngine;

[System.Serializable]
public class WheelAlignment : MonoBehaviour {
public WheelCollider myWheelCollider;
private PlayerCar playerCar;
//轮胎侧滑变量
private Skidmarks skidmarks;//地面建实例
private float skidmarksWidth;//轮胎宽度
private int lastSkidMark;
//轮胎转动
private float RotationWheel;//轮胎转动变量
public GameObject smoke;//轮胎烟
public bool skidBool;


void Start() {
playerCar = (PlayerCar)transform.root.GetComponent("PlayerCar");
skidmarks = (Skidmarks) FindObjectOfType(typeof(Skidmarks));
skidmarksWidth = 0.275f;
lastSkidMark = -1;
RotationWheel = 0f;
}
void FixedUpdate() {//动态实时变化
RaycastHit hit1;
Vector3 wheelCenter = myWheelCollider.transform.TransformPoint(myWheelCollider.center);
// Ray length is suspension travel plus radius; on a miss the wheel hangs at full suspension.
if(Physics.Raycast(wheelCenter, -1* myWheelCollider.transform.up, out hit1, myWheelCollider.suspensionDistance + myWheelCollider.radius)) {
transform.position = hit1.point + (myWheelCollider.transform.up * myWheelCollider.radius);
} else {
transform.position = wheelCenter - (myWheelCollider.transform.up * myWheelCollider.suspensionDistance);
}
transform.rotation = myWheelCollider.transform.rotation * Quaternion.Euler(RotationWheel, myWheelCollider.steerAngle, 0);
// rpm × 6 gives degrees per second, since 360° / 60 s = 6.
RotationWheel += (myWheelCollider.rpm * 6 * Time.deltaTime);
//轮胎侧滑
WheelHit hit2;
if(myWheelCollider.GetGroundHit(out hit2) && playerCar.carSpeed > 0) {
if(Mathf.Abs(hit2.sidewaysSlip) > 1 || myWheelCollider.brakeTorque > 0.01f) {
//侧面滑动大于1或者进行刹车
Instantiate(smoke, hit2.point, Quaternion.identity);
// Feeding the returned index back links consecutive marks; -1 is passed after any step without
// one.
lastSkidMark = skidmarks.AddSkidMark(hit2.point, hit2.normal, 0.5f, skidmarksWidth, lastSkidMark);//调用地面创建实例，创建标记
skidBool = true;
} else {
lastSkidMark = -1;
skidBool = false;
}

} else {
lastSkidMark = -1;
skidBool = false;
}
}
}
