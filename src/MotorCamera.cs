/*
 * Makes the camera follow the target each frame, easing its yaw toward the target's yaw at a fixed
 * pitch and placing it behind and above the target.
 */
using UnityEngine;

public class MotorCamera : MonoBehaviour 
{
    public Transform target;
	private float m_nSmooth;
	private float m_nDistance; //去人物多远的距离
	private float m_nHeight;   //人物多高
	private float m_nAngle;
    /// <summary>
    /// SmoothDampAngle updates this by ref, so it carries the yaw speed from one frame to the next.
    /// </summary>
    private float yVelocity = 0.1f;

    void Start () 
	{	
		m_nSmooth=0.3f;
		m_nDistance=1.2f;
		m_nHeight=1.3f;
		m_nAngle=26.0f;
    }

    void Update () 
	{
		if( null == target){
			return;
        }
		camera.fieldOfView=Mathf.Clamp(60,60,75);
		// Takes the shorter way around 360 degrees, reaching the target's yaw in about m_nSmooth
		// seconds.
		float nWantAngle=Mathf.SmoothDampAngle(transform.eulerAngles.y,target.eulerAngles.y,ref yVelocity, m_nSmooth);
		Vector3 v3Pos=target.position;
		v3Pos+=Quaternion.Euler(m_nAngle,nWantAngle,0)*new Vector3(0,0,-m_nDistance);
		transform.eulerAngles=new Vector3(m_nAngle,nWantAngle,0);
		Vector3 look=transform.rotation*-Vector3.forward; 
		// Places the camera 3.3 units behind along its tilted view direction, raised by m_nHeight
		// above the target.
		transform.position=target.position+new Vector3(0,m_nHeight,0)+look*3.3f;
	}
}
