/*
 * Each frame it moves forward at speed and yaws 30 degrees per second, so it circles.
 */
using UnityEngine;

class water_move : MonoBehaviour {

	public float speed = 0.2f;
	
	public bool up=false;
	
	public void Update () {
		
	transform.localPosition += transform.forward *  speed * Time.deltaTime; 
	
			transform.Rotate(Vector3.up * Time.deltaTime * 30);
	}
}
