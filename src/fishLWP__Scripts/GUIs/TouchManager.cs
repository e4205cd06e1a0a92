using UnityEngine;

//turns a tap on the GUI elements of the main menu and of the fish menu
//into the message of that element; one tap reaches one element
public class TouchManager : MonoBehaviour {
	Main_MenuManager _mainMenuS;
	fish_MenuManager _fishS;
	//top menu of fish menu is made in its Start, its font is sent after that
	bool _fontSent=false;
	Vector3 _tap;
	void Start(){
		_mainMenuS=GameObject.Find("MainMenu_GUIElements").GetComponent<Main_MenuManager>();
		_fishS=GameObject.Find("FishMenu_GUIElements").GetComponent<fish_MenuManager>();
	}
	void Update(){
		if(!_fontSent){
			_fontSent=true;
			//font size for each pixel of screen width
			_fishS.SendMessage("resizeFontMenu",(float)_mainMenuS._guiListLeft[0].fontSize/Screen.width);
		}
		if(!Input.GetMouseButtonDown(0))
			return;
		_tap=Input.mousePosition;
		if(_mainMenuS.MainMenuIsShowing){
			for(int i=0;i<_mainMenuS._guiListLeft.Length;i++){
				//7 is the title
				if(touched(_mainMenuS,_mainMenuS._guiListLeft[i],"MAIN_MANU_FUNC_"+i,null))
					return;
			}
		}else if(_fishS.FishMenuIsShowing){
			for(int i=0;i<_fishS._arrows.Length;i++){
				if(touched(_fishS,_fishS._arrows[i],"ButtonNum",i))
					return;
			}
			for(int i=0;i<_fishS._fishThumbsArr.Length;i++){
				if(touched(_fishS,_fishS._fishThumbsArr[i],"ChooseFish",i))
					return;
			}
			for(int i=0;i<_fishS.topMenuFish_textshow.Length;i++){
				if(touched(_fishS,_fishS.topMenuFish_textshow[i],"ChooseFishTopMenu",i)||touched(_fishS,_fishS.topMenuFish_textureShow[i],"ChooseFishTopMenu",i))
					return;
			}
			touched(_fishS,_fishS._returnBTN_texture,"Back_FUNC",null);
		}
	}
	bool touched(MonoBehaviour _menu,GUIElement _element,string _message,object _value){
		if(!_element.HitTest(_tap))
			return false;
		_menu.SendMessage(_message,_value,SendMessageOptions.DontRequireReceiver);
		return true;
	}
}
