/*
 * Rotates this object from touch drags: every touch that began, moved or stayed still adds its
 * frame delta, scaled by sensitivity and frame time, to the local Euler angles.
 */
using UnityEngine;

public class TouchLook1 : MonoBehaviour {
	
	public float sensitivityX = 5f;
	public float sensitivityY = 5f;
	public bool invertX;
	public bool invertY;
	
	private Vector2 delta;
	private float rotationZ;
	private float rotationX;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.touches.Length > 0)
		{
			Debug.Log ("touch");
			
			foreach(Touch t in Input.touches)
			{
				if(t.phase == TouchPhase.Moved ||t.phase == TouchPhase.Began ||t.phase == TouchPhase.Stationary )
				{
					Debug.Log ("touch move");
				delta = t.deltaPosition;
				// Horizontal drag turns about the Y axis despite the name; 10 pixels at
				// sensitivity 5 and 0.02 seconds gives 1 degree.
				rotationZ = delta.x * sensitivityX * Time.deltaTime;
				rotationZ = invertX == false ? rotationZ * 1 : rotationZ * -1;
				
				rotationX = delta.y * sensitivityY * Time.deltaTime;
				// The vertical value is negated unless invertY is set, so by default dragging up
				// lowers the X angle.
				rotationX = invertY == false ? rotationX * -1 : rotationX;
				
					transform.localEulerAngles += new Vector3(rotationX, rotationZ, 0);
				}
			}
			
		}
	}
}
