using UnityEngine;

//writes date and time into the GUIText of its object,
//and randomizes the wallpaper once a day when that is on
public class DateManager : MonoBehaviour {
	public bool ShowTimeAndDate=true;
	public bool DO_RANDOMIZE_DAILY=false;
	GUIText _dateText;
	Main_MenuManager _mainMenuS;
	//day of the last frame
	System.DateTime _lastDay;
	void Start(){
		_dateText=GetComponent<GUIText>();
		_mainMenuS=GameObject.Find("MainMenu_GUIElements").GetComponent<Main_MenuManager>();
		_lastDay=System.DateTime.Today;
	}
	void Update(){
		System.DateTime _now=System.DateTime.Now;
		if(ShowTimeAndDate)
			_dateText.text=_now.ToString("yyyy-MM-dd HH:mm");
		else
			_dateText.text="";
		if(_now.Date!=_lastDay){
			_lastDay=_now.Date;
			if(DO_RANDOMIZE_DAILY)
				_mainMenuS.SendMessage("randomWallpaper");
		}
	}
}
