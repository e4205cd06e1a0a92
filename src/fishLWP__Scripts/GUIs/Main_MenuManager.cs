/*
 * Builds and runs the on-screen settings menu of the fish wallpaper. Awake clones eleven GUIText
 * labels from a template, lays them out in viewport coordinates and fills them from a local label
 * list. Start then looks up the submenu, date, water and glow objects by scene name. Each menu
 * action is a MAIN_MANU_FUNC_n method whose suffix matches the index of its label. It either hides
 * this menu and messages a submenu to open, or flips a feature and rewrites its label. OnGUI draws
 * a help box while the menu is visible, and randomWallpaper picks random fish, background,
 * lighting and foreground in one pass.
 */
using UnityEngine;



/// <summary>
/// Needs a child named dark_rect and scene objects named Date_GUIText, ShaftLight_GUIElements,
/// BackGround_GUIElements, Forground_GUIElements, FishMenu_GUIElements, FishTankManager and Main
/// Camera. If any of these is missing, fetching its component fails with a null reference.
/// </summary>
public class Main_MenuManager : MonoBehaviour
{
	
	public  GUIText _guiT ;
	public GUIText _guiTitle;
	
	/// <summary>
	/// A 17-entry list. Entries 0 to 10 become the eleven labels, entry 11 is the help-box text,
	/// and entry 5 is the text restored when water is switched back on.
	/// </summary>
	private string[] mainMenuDescription;
	
	/// <summary>
	/// Replaced in Awake by eleven clones; label i shows mainMenuDescription[i] and belongs to
	/// MAIN_MANU_FUNC_i.
	/// </summary>
	public GUIText[] _guiListLeft;
	public GUITexture[] _guiListRight;
	TouchManager _touchM;
	
	private int _h,_w;
	
	float thumbW,thumbH;
	
 	float OFFSET_X;
	float OFFSET_Y;
	float THUMB_DIS;
	
	
	public GameObject _waterFX_gameObject;
	
	/// <summary>
	/// Both this field and _dateManager come from the Date_GUIText object, so they refer to the
	/// same DateManager.
	/// </summary>
	DateManager _dateTime;
	
	LightShaft_MenuManager _lightShaftS;
	BackGround_MenuManager _bgS;
	
	Fourground_MenuManager _forG;
	
	fish_MenuManager _fishS;
	
	GlowEffect _cameraGlow;
	
	public GUISkin _skin;
 
	private int _GUI_FONT_setNum = 0;
	
	/// <summary>
	/// Starts true, so Awake creates the labels active.
	/// </summary>
	public bool MainMenuIsShowing = true;
	
	public GameObject dark_rect;
	
	
	
	private MainMenuRightSide_MenuManager rightSideS;

	
	
	float widthToHeightRatio;
	
	
	LightShaftManager _lightS_forRand;
	ForgroundManager _foreGroundS_rand;
	
	/// <summary>
	/// True only while randomWallpaper runs; the method is synchronous, so the flag can be seen set
	/// only from code it calls.
	/// </summary>
	public bool IS_RAND_ON = false;
	
	DateManager _dateManager;
	
	void Awake () {
		
		_h    = Screen.height;
		_w     = Screen.width;
		
		widthToHeightRatio = _w/ _h;
			
			
	
		thumbW = (_w*0.34f);
		thumbH = (_h*0.11f);
		
	 
		// Layout in viewport units (0 to 1, origin at bottom-left): the first column is at x
		// 0.2937, and rows start at y 0.80 and step down 0.08.
		OFFSET_X = 0.2937f;
		OFFSET_Y = 0.80f;
		THUMB_DIS = 0.08f;
		
		
		_dateManager = GameObject.Find("Date_GUIText").GetComponent<DateManager>();
		 
		 mainMenuDescription = new string[]{
			"Fish setting" /* 0 */,
			"Background setting"  /* 1 */,
			"Change lighting style"/* 2 */,
			
			"Foreground setting"/* 3 */,
			
			"Hide date & time"/* 4 */,
			
			"Hide water effect"/* 5 */,
			"Hide setting"/* 6 */,
			
			"Wallpaper items" /* 7 */,
			"Show glow effect" /* 8 */,
			"Randomize now" /* 9 */,
		    "Randomize daily:off" /* 10 */,
			"Double tap for the main setting, single tap to interact with wallpaper items."/* 11 */,
			"Try our free games & live wallpapers"/* 12 */,
	    	"\"Sea of Giants\": top rated adventure game"/* 13 */,
			"Double tap for the main setting,single tap to interact with wallpapers items"/* 14 */,
			
			"https://play.google.com/store/apps/details?id=com.galnorix.games.seaOfGiants",/* 15 */
			"https://play.google.com/store/apps/details?id=com.galnorix.spacecitylite"/* 16 */
		}; 
		
		int i = 0;
		_guiListRight = new GUITexture[4];
 		_guiListLeft = new GUIText[11];
		
		// Labels 0 to 5 run from y 0.80 down to 0.40. Label 6 is centred at y 0.24. Label 7 uses
		// the title template, and since i-8 is -1 it sits above the list at y 0.88. Labels 8 and
		// 10 form a right column at x 0.65 (y 0.40 and 0.32), and label 9 is at y 0.32 in the left
		// column.
		for( i=0; i<_guiListLeft.Length ; i++)
		{
			
			if(i < 6)
			_guiListLeft[i] = Instantiate(_guiT,
				new Vector3(OFFSET_X, OFFSET_Y - i * THUMB_DIS,0),Quaternion.identity)as GUIText;
				
			
			else if(i == 6)
				_guiListLeft[i] = Instantiate(_guiT,
				new Vector3(0.5f, OFFSET_Y - (i+1) * THUMB_DIS,0),Quaternion.identity)as GUIText;
				
				
				else if(i == 7)
			_guiListLeft[i] = Instantiate(_guiTitle,
				new Vector3(0.5f, OFFSET_Y - (i-8) * THUMB_DIS,0),Quaternion.identity)as GUIText;
					
					
					else if(i == 8)
			_guiListLeft[i] = Instantiate(_guiT,
				new Vector3(0.65f, OFFSET_Y - (i-3) * THUMB_DIS,0),Quaternion.identity)as GUIText;
				
				else if(i == 9)
			_guiListLeft[i] = Instantiate(_guiT,
				new Vector3(OFFSET_X, OFFSET_Y - (i-3) * THUMB_DIS,0),Quaternion.identity)as GUIText;
				
				else if(i == 10)
			_guiListLeft[i] = Instantiate(_guiT,
				new Vector3(0.65f, OFFSET_Y - (i-4) * THUMB_DIS,0),Quaternion.identity)as GUIText;
			
			
			_guiListLeft[i].transform.parent = gameObject.transform;
			// The text index equals the label index, so the order of the list decides which action
			// each label stands for.
			_guiListLeft[i].text =	 mainMenuDescription[i];
			_guiListLeft[i].gameObject.SetActive(MainMenuIsShowing);
		}
		
		// transform.Find searches direct children by name; if no child named dark_rect exists,
		// reading .gameObject throws.
		dark_rect = gameObject.transform.Find("dark_rect").gameObject;	 
	}
	/// <summary>
	/// OnGUI can run several times per frame, so the font-size write limited to three calls is used
	/// up almost at once. The size is 80% of label 1's font: for example, 20 gives 16. The box is
	/// placed in pixels from the top-left: it starts at mid-screen, its top is three label font
	/// heights down (60 px for size 20), and it is 30% of the width wide and 70% of the cached
	/// height tall.
	/// </summary>
	void OnGUI(){
		
		if(MainMenuIsShowing){
			GUI.skin = _skin;
			
			if(_GUI_FONT_setNum < 3)
			 {
				_GUI_FONT_setNum++;
				GUI.skin.box.fontSize = (int)(_guiListLeft[1].fontSize * 0.8f);
			 }
				
				GUI.Box(new Rect(Screen.width*0.5f,_guiListLeft[1].fontSize *3,
				Screen.width*0.3f,_h *0.7f),
				mainMenuDescription[11]);
		}	
	}
	void Start()
	{
		_waterFX_gameObject = 	GameObject.Find("DaylightWater");
		_dateTime = GameObject.Find("Date_GUIText").GetComponent<DateManager>();
	   _lightShaftS = GameObject.Find("ShaftLight_GUIElements").GetComponent<LightShaft_MenuManager>();
		_bgS = GameObject.Find("BackGround_GUIElements").GetComponent<BackGround_MenuManager>(); // background setting
		_forG = GameObject.Find("Forground_GUIElements").GetComponent<Fourground_MenuManager>();
		_fishS =  GameObject.Find("FishMenu_GUIElements").GetComponent<fish_MenuManager>();
 	    _cameraGlow = GameObject.Find("Main Camera").GetComponent<GlowEffect>();
	}
	
	/// <summary>
	/// Sets the flag and the active state of all eleven labels together; dark_rect and fromDevice
	/// are left unchanged.
	/// </summary>
	public void showMainMenu (bool value)
	{
		// showMainMenu(true) : shows the main menu
		// showMainMenu(false) : hides the main menu
		
		
			if(value == false)
			{
				MainMenuIsShowing = false;
				for( int i=0; i<_guiListLeft.Length ; i++)
				{
					_guiListLeft[i].gameObject.SetActive(false);
				}
			}
			else if (value == true)
			{
				MainMenuIsShowing = true;
				for( int i=0; i<_guiListLeft.Length ; i++)
				{
					_guiListLeft[i].gameObject.SetActive(true);
				}
			}
		}
	
	// TABS 
	void MAIN_MANU_FUNC_0() // fish setting
	{
		
		// MAIN_MANU_FUNC_0 to MAIN_MANU_FUNC_3 each hide this menu first and then ask one submenu
		// to show itself by message name. DontRequireReceiver makes a missing method a silent
		// no-op.
		showMainMenu(false);
		_fishS.SendMessage("ShowFishSetting",true,SendMessageOptions.DontRequireReceiver);
	}
	
	void MAIN_MANU_FUNC_1() // background setting
	{
		showMainMenu(false);
		
		if(_bgS)
		_bgS.SendMessage("showSetting",true,SendMessageOptions.DontRequireReceiver);
	} 
	void MAIN_MANU_FUNC_2() // lightning effect
	{
		showMainMenu(false);
		
		if(_lightShaftS)
		_lightShaftS.SendMessage("showSetting",true,SendMessageOptions.DontRequireReceiver);
	} 
	void MAIN_MANU_FUNC_3() // foreground setting
	{
		showMainMenu(false);		
		_forG.SendMessage("showMenu",true,SendMessageOptions.DontRequireReceiver);
	} 
	
	// MAIN_MANU_FUNC_4
	void MAIN_MANU_FUNC_4() // show time and date.
	{
		// Afterwards the label names the next tap's action: after turning the date on it reads
		// Hide, and after turning it off it reads Show.
		if(!_dateTime.ShowTimeAndDate)
		{
			_dateTime.ShowTimeAndDate = true;
			_guiListLeft[4].text = "Hide date & time";
		}
		else if(_dateTime.ShowTimeAndDate)
		{
			_dateTime.ShowTimeAndDate = false;
			_guiListLeft[4].text = "Show date & time";
		}
	}
	
	// MAIN_MANU_FUNC_5
	
	void MAIN_MANU_FUNC_5() // hide water Effect
	{
		// If no water object was found in Start, both branches are false and the tap does nothing;
		// switching the water back on restores label 5 from the list.
		if(_waterFX_gameObject && !_waterFX_gameObject.activeSelf)
			{
				_waterFX_gameObject.SetActive(true);
				_guiListLeft[5].text = mainMenuDescription[5];
			}
		else  
			if (_waterFX_gameObject && _waterFX_gameObject.activeSelf)
			{
				_waterFX_gameObject.SetActive(false);
				_guiListLeft[5].text = "Show water effect";
			}

	}
	
	void MAIN_MANU_FUNC_6() // hide main menu from device
	{
	
		
		// Acts only while the menu is visible. It hides the labels and dark_rect and clears
		// fromDevice, which lets showMainFromDevice bring the menu back.
		if(MainMenuIsShowing == true)
		{
		for( int i=0; i<_guiListLeft.Length ; i++)
			{
				_guiListLeft[i].gameObject.SetActive(false);
			}
			dark_rect.SetActive(false);
			MainMenuIsShowing = false;
			fromDevice = false;
		}
	
	}
	
	
	void MAIN_MANU_FUNC_8() // Glow Effect
	{
		// Toggles the GlowEffect on Main Camera, and the label names the opposite of the new
		// state.
		if(_cameraGlow.enabled == false)
		{
			_cameraGlow.enabled= true;
			_guiListLeft[8].text = "Hide glow effect";
		}
		else if(_cameraGlow.enabled == true)
		{
			_cameraGlow.enabled= false;
			_guiListLeft[8].text = "Show glow effect";
		}
	}
	
	/// <summary>
	/// Label 9 action; runs a full random pass immediately.
	/// </summary>
	void MAIN_MANU_FUNC_9()
	{
		randomWallpaper();
	}
	
	
	void MAIN_MANU_FUNC_10() // Randomize Daily
	{
		// Only flips the DateManager flag; unlike the other toggles, this label reports the new
		// state.
		if(_dateManager.DO_RANDOMIZE_DAILY == false)
		{
			_dateManager.DO_RANDOMIZE_DAILY = true;
			_guiListLeft[10].text = "Randomize daily:on";
		}
		else if(_dateManager.DO_RANDOMIZE_DAILY == true)
		{
			_dateManager.DO_RANDOMIZE_DAILY = false;
			_guiListLeft[10].text = "Randomize daily:off";
		}
	}
	
	/// <summary>
	/// Starts true, so showMainFromDevice does nothing until MAIN_MANU_FUNC_6 has cleared it.
	/// showMainMenu(false) alone does not clear it.
	/// </summary>
	bool fromDevice = true;
	
	public void showMainFromDevice()
	{
		// Reopens the menu and dark_rect once per hide. Repeated calls while the menu is open do
		// nothing, because the flag is already true again.
		if(fromDevice == false){
		dark_rect.SetActive(true);
		fromDevice =true;
		showMainMenu(true);
		}	
	}
	
	/// <summary>
	/// Only the exact, case-sensitive strings "yes" and "no" act; any other value is ignored. "no"
	/// closes all four submenus, then calls MAIN_MANU_FUNC_6, which only has an effect if the main
	/// menu was visible.
	/// </summary>
	public void androidShowMenuItems(string yesOrNo)
	{
		if(yesOrNo =="yes")
			{
			showMainFromDevice();	
			}
		else if (yesOrNo =="no")
			{
				_fishS.SendMessage("ShowFishSetting",false,SendMessageOptions.DontRequireReceiver);
				_bgS.SendMessage("showSetting",false,SendMessageOptions.DontRequireReceiver);
				_lightShaftS.SendMessage("showSetting",false,SendMessageOptions.DontRequireReceiver);
				_forG.SendMessage("showMenu",false,SendMessageOptions.DontRequireReceiver);
				
				MAIN_MANU_FUNC_6();
			}
		
	}
	
	
	// RANDOMIZE
	
	void Test()
	{
		
	}
	
	/// <summary>
	/// Re-fetches the fish and background managers on every call, and takes the foreground and
	/// lighting controllers from FishTankManager.
	/// </summary>
	void	randomWallpaper()
	{
		IS_RAND_ON = true;
		
		_fishS = GameObject.Find("FishMenu_GUIElements").GetComponent<fish_MenuManager>();
		_bgS = GameObject.Find("BackGround_GUIElements").GetComponent<BackGround_MenuManager>(); // background setting
		
		_foreGroundS_rand = GameObject.Find("FishTankManager").GetComponent<ForgroundManager>();
		_lightS_forRand = GameObject.Find("FishTankManager").GetComponent<LightShaftManager>();
		
		bool[] _fishShowingArr = _fishS._fishShowingArr;
		
		int _bgNum = 0;
		int _lightNum = 0;
		int _forGrountLeftNum = 0;
		int _foreGroundRightNum = 0;
		
		int[] fishNums = new int[10];
		
		// Ten numbers are drawn even for hidden slots. The integer Random.Range excludes its upper
		// bound, so each number is 0 to 55. _fishShowingArr and _spawnPointList must hold at least
		// ten entries, or indexing fails.
		for( int i=0; i < fishNums.Length; i++)
		{
			fishNums[i] = Random.Range(0,56);
		}
		
		for( int i=0; i < fishNums.Length; i++)
		{
				// Only slots marked as visible get a new body; hidden slots keep theirs.
				if(	_fishShowingArr[i])
				{
		 			spawn_script _t = _fishS._spawnPointList[i].GetComponent<spawn_script>();
					_t.changeFishBody(fishNums[i]);		
				}
		}
		
		// Upper bounds are excluded: background 0 to 17, lighting 0 to 6 and each foreground side
		// 0 to 2. The two sides are drawn independently, so they may match.
		_bgNum = Random.Range(0,18);
		_lightNum = Random.Range(0,7);
		_forGrountLeftNum = Random.Range(0,3);
		_foreGroundRightNum = Random.Range(0,3);
		
		
		_bgS.ChangeBG(_bgNum);
		_lightS_forRand.changeLightShaft(_lightNum);
		_foreGroundS_rand.changeTextureForground(SIDE.LEFT,_forGrountLeftNum);
		 _foreGroundS_rand.changeTextureForground(SIDE.RIGHT,_foreGroundRightNum);
		
		// If any call above throws, this line is skipped and the flag stays true.
		IS_RAND_ON = false;
	}
	
	/// <summary>
	/// Replaces the body in slot i with fish number fish_num, the same step randomWallpaper
	/// performs inline.
	/// </summary>
	void changeFishes(int i,int fish_num)
	{
		spawn_script _t = _fishS._spawnPointList[i].GetComponent<spawn_script>();
		_t.changeFishBody(fish_num);
	}
}
