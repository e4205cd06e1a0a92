using UnityEngine;

public class BackGround_MenuManager : MonoBehaviour {
	//the 18 backgrounds of the fish tank
	public GameObject[] bgPrefabs;
	GameObject _bg;
	//main menu sends showSetting
	bool _showSetting=false;
	Main_MenuManager _mainMenuS;
	Texture2D _backImage;
	void Start(){
		_mainMenuS=GameObject.Find("MainMenu_GUIElements").GetComponent<Main_MenuManager>();
		_backImage=Resources.Load("back")as Texture2D;
	}
	void showSetting(bool value){
		_showSetting=value;
	}
	//after change we have to delete current background and add new one
	public void ChangeBG(int _num){
		if(_bg!=null)
			Destroy(_bg);
		_bg=Instantiate(bgPrefabs[_num])as GameObject;
	}
	void OnGUI(){
		if(!_showSetting)
			return;
		//3 rows of 6 backgrounds
		float _w=Screen.width*0.12f, _h=Screen.height*0.15f;
		for(int i=0;i<bgPrefabs.Length;i++){
			if(GUI.Button(new Rect(Screen.width*0.12f+(i%6)*_w, Screen.height*0.1f+(i/6)*_h, _w, _h),"Background "+(i+1)))
				ChangeBG(i);
		}
		if(GUI.Button(new Rect(Screen.width*0.5f, Screen.height*0.72f, Screen.width*0.12f, Screen.width*0.12f),_backImage)){
			showSetting(false);
			_mainMenuS.showMainMenu(true);
		}
	}
}
