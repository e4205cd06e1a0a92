/*
 * An empty behaviour, with no fields, messages or methods of its own.
 */
using UnityEngine;

class MainMenuRightSide_MenuManager : MonoBehaviour {
	
}
