/*
 * Empty component with no members; attaching it adds no behaviour.
 */
using UnityEngine;

class RandomizeManager : MonoBehaviour {
	
}
