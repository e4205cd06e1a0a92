/*
 * Each OnGUI call draws nothing until showSetting(true) arrives from the main menu. It then draws
 * nine style buttons and a back button. A style button passes its index to the tank's
 * LightShaftManager. The back button hides this menu and shows the main menu again.
 */
using UnityEngine;

public class LightShaft_MenuManager : MonoBehaviour {
	//main menu sends showSetting
	bool _showSetting=false;
	private string[] _styleNames;
	LightShaftManager _lightShaftS;
	Main_MenuManager _mainMenuS;
	Texture2D _backImage;
	void Start(){
		_lightShaftS=GameObject.Find("FishTankManager").GetComponent<LightShaftManager>();
		_mainMenuS=GameObject.Find("MainMenu_GUIElements").GetComponent<Main_MenuManager>();
		_backImage=Resources.Load("back")as Texture2D;
		_styleNames=new string[9]{"Style 1","Style 2","Style 3","Style 4","Style 5","Style 6","Style 7","Style 8","No lighting"};
	}
	void showSetting(bool value){
		_showSetting=value;
	}
	void OnGUI(){
		if(!_showSetting)
			return;
		//3 rows of 3 styles
		float _w=Screen.width*0.2f, _h=Screen.height*0.15f;
		for(int i=0;i<_styleNames.Length;i++){
			// Index 8, "No lighting", makes changeLightShaft destroy the current shaft and add
			// none.
			if(GUI.Button(new Rect(Screen.width*0.12f+(i%3)*_w, Screen.height*0.1f+(i/3)*_h, _w, _h),_styleNames[i]))
				_lightShaftS.changeLightShaft(i);
		}
		if(GUI.Button(new Rect(Screen.width*0.5f, Screen.height*0.72f, Screen.width*0.12f, Screen.width*0.12f),_backImage)){
			showSetting(false);
			_mainMenuS.showMainMenu(true);
		}
	}
}
