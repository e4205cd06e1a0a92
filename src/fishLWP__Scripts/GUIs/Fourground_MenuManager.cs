using UnityEngine;

public class Fourground_MenuManager : MonoBehaviour {
	//the foreground setting is drawn by ForgroundManager
	ForgroundManager _forgroundS;
	void Start(){
		_forgroundS=GameObject.Find("FishTankManager").GetComponent<ForgroundManager>();
	}
	void showMenu(bool value){
		_forgroundS.ShowBushSetting=value;
	}
}
