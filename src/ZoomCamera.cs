/*
 * Eases the camera's field of view toward zoom or normal.
 */
using UnityEngine;

public class ZoomCamera : MonoBehaviour {
	private bool zoomedIn;
	public int zoom = 20;
	public int normal = 60;
	public float smooth = 5;

	void Start () {
		
	}

	void Update () {

    }

    private void ZoomIn()
    {
        // At 60 fps with smooth 5, one call moves 60 toward 20 by 1/12 of the gap, to about 56.7.
        camera.fieldOfView = Mathf.Lerp(camera.fieldOfView, zoom, Time.deltaTime * smooth);
    }
    private void ZoomOut()
    {
        camera.fieldOfView = Mathf.Lerp(camera.fieldOfView, normal, Time.deltaTime * smooth);
    }
}
