using UnityEngine;

public class FishManager : MonoBehaviour {
	//the ten spawn points of the fish tank, one for each fish of the top menu
	public System.Collections.Generic.List<GameObject> SpawnPoint;
}
