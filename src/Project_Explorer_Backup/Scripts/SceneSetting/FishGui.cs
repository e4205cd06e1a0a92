using UnityEngine;

public class FishGui : MonoBehaviour {
	//back button of the foreground setting:
	//close it and show the main menu again
	public void hideForSetting(){
		GetComponent<ForgroundManager>().ShowBushSetting=false;
		GameObject.Find("MainMenu_GUIElements").GetComponent<Main_MenuManager>().showMainMenu(true);
	}
}
