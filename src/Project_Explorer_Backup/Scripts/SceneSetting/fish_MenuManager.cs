/*
 * Builds a menu out of GUITexture objects: three arrows, a return button, 57 fish thumbnails shown
 * 24 per page, and a top menu of ten slots shown five at a time. Each slot index i ties together
 * _fishtypeArr[i], _fishShowingArr[i], the top-menu entry i and _spawnPointList[i], so one index
 * drives the thumbnail, the label and the spawned fish. Awake loads prefabs and default data and
 * finds FishManager and Main_MenuManager. Start then instantiates every menu object, hides it, and
 * spawns the default fishes. ShowFishSetting(true) reveals the thumbnail page and top-menu page
 * last shown, and false hides everything and reopens the main menu.
 */
using UnityEngine;
//create 57 fish thumb
//show top menu

public class fish_MenuManager : MonoBehaviour {
	//arrow fabs
	private GameObject _arrow_fab;
	private GameObject _arrow_back_fab;

	/// <summary>
	/// Arrow 0 pages the thumbnails backward, arrow 1 pages them forward, and arrow 2 flips the top
	/// menu between its two pages and swaps its texture to match, as mapped in ButtonNum.
	/// </summary>
	public GUITexture[] _arrows;

	private GameObject _fishThumbFabs;
	public GUITexture[] _fishThumbsArr;
	/// <summary>
	/// Holds one entry per top-menu slot; the label text always offers the opposite action ("Hide"
	/// while true).
	/// </summary>
	public bool[] _fishShowingArr;//true showing and false hiding
	
	/// <summary>
	/// Fish types are 1-based: type n loads thumbnail "f"+n and is spawned as createFish(n-1).
	/// </summary>
	private int[] _fishtypeArr;
	
	/// <summary>
	/// Must hold at least ten spawn points, since loadDefaultFishes indexes 0 through 9.
	/// </summary>
	public System.Collections.Generic.List<GameObject> _spawnPointList;
	
	FishManager _fishManagerS;
	Main_MenuManager _mainMenuS;

	private GameObject _topFishMenuFabs;
	private GameObject[] _topFishMenuArr;

	/// <summary>
	/// These three arrays are allocated in Awake but filled only in resizeFontMenu; until that
	/// runs, ChooseFish and ChooseFishTopMenu index null entries.
	/// </summary>
	public GUIText[] topMenuFish_textshow;
	public GUITexture[] topMenuFish_textureShow;
	public GameObject[] topMenuFish_highlights;

	public bool FishMenuIsShowing;
	private GameObject _returnBTN;
	public GUITexture _returnBTN_texture;
	//before use button we have to check
	private bool _changingTheFishThumbMenu;
	private bool _changingTheFishTopMenu;
	//now chossen fish on top menu
	public int CurrentChoosen_topMenuFish;
	public PAGE CurrentPage;
	public PAGE CurrentFishTopMenuPage;
	Texture2D backBTN_texture;
	Texture2D forwardBTN_texture;

	void Awake(){
		CurrentChoosen_topMenuFish=0;
		FishMenuIsShowing=false;
		_changingTheFishThumbMenu=true;
		_changingTheFishTopMenu=true;

		_arrow_fab=Resources.Load("arrow")as GameObject;
		_arrow_back_fab=Resources.Load("arrow_reverse")as GameObject;

		_fishThumbFabs=Resources.Load("fish_thumbsFabs")as GameObject;

		_topFishMenuFabs=Resources.Load("cur_sceneFishTopMenu")as GameObject;

		_returnBTN=Resources.Load("Back_BTN") as GameObject;

		_arrows=new GUITexture[3];
		_fishThumbsArr=new GUITexture[57];//57 elements
		_topFishMenuArr=new GameObject[10];

		topMenuFish_textshow=new GUIText[_topFishMenuArr.Length];
		topMenuFish_textureShow=new GUITexture[_topFishMenuArr.Length];
		topMenuFish_highlights=new GameObject[_topFishMenuArr.Length];

		backBTN_texture= Resources.Load("arrow_image") as Texture2D;
		forwardBTN_texture= Resources.Load("arrow_image_reverse") as Texture2D;

		// The first five slots start visible and the last five start hidden.
		_fishShowingArr=new bool[10];
		for(int i=0;i<_fishShowingArr.Length;i++){
			if(i<5){
				_fishShowingArr[i]=true;
			}else{
				_fishShowingArr[i]=false;
			}
		}
		_fishtypeArr=new int[]{1,3,5,6,10,4,7,11,9,12};//deafult fishes in top menu

		CurrentPage=PAGE.NUMBER_1;
		CurrentFishTopMenuPage=PAGE.NUMBER_1;

		// Both objects must exist by these exact names, or GetComponent is called on null and
		// Awake throws.
		_fishManagerS=GameObject.Find ("FishTankManager").GetComponent<FishManager>();
		_spawnPointList=_fishManagerS.SpawnPoint;
		_mainMenuS=GameObject.Find("MainMenu_GUIElements").GetComponent<Main_MenuManager>();

	}
	/// <summary>
	/// Spawns each slot's default type; for example, slot 0 holds type 1, so it calls
	/// createFish(0). Slots 5 to 9 are created first and only then have their bodies disabled.
	/// </summary>
	void loadDefaultFishes(){
		//there are 57 fish , index of first fish is 0
		for(int i=0;i<10;i++){
			spawn_script _spawnS=_spawnPointList[i].GetComponent<spawn_script>();
			int _t=_fishtypeArr[i]-1;
			_spawnS.createFish(_t);
			if(!_fishShowingArr[i])
				_spawnS.enableFishBody(_fishShowingArr[i]);
		}
	}
	/// <summary>
	/// Arrow x positions are 0.05 + i*0.8, which gives 0.05, 0.85 and 1.65; arrow 2 stays beyond
	/// the right viewport edge until resizeFontMenu moves it. Thumbnails must exist before the top
	/// menu, because ChooseFish copies textures from them.
	/// </summary>
	void Start () {
		//3 element
		for(int i=0;i<3;i++){
			GameObject _t;
			if(i==1){
				_t=Instantiate(_arrow_back_fab,new Vector3(0.05f+i*0.8f, 0.27f, 12),Quaternion.identity)as GameObject;
			}else
				_t=Instantiate(_arrow_fab,new Vector3(0.05f+i*0.8f, 0.27f, 12),Quaternion.identity)as GameObject;
			_t.transform.parent=gameObject.transform;
			_arrows[i]=_t.GetComponent<GUITexture>();
			_t.SetActive(FishMenuIsShowing);
		}
		//return button
		GameObject _t2= Instantiate(_returnBTN,new Vector3(0.8f, 0.27f, 12),Quaternion.identity)as GameObject;
		_t2.SetActive(false);
		_returnBTN_texture=_t2.GetComponent<GUITexture>();
		//57 elements
		createFishThumbsFirstTime();
		//on top cnter of screen
		createTopSceneFishMenuFirstTime();
		//load default fish
		loadDefaultFishes();
	}
	/// <summary>
	/// Screens wider than 1280 px take the larger layout. The font size is width*ratio*0.53; for
	/// example, 1280*0.05*0.53 = 33.92, truncated to 33. Each inset is scaled from its current
	/// value, so every call scales it again.
	/// </summary>
	void resizeFontMenu(float ratioFromTouch){
		int newWidth=Screen.width;

		bool isGalaxyFormula=false;
		if(newWidth>1280)
			isGalaxyFormula=true;
		for(int i=0;i<3;i++){
			Vector3 _p=Vector3.zero;
			if(i==0){
				// Arrow 0 stays at x 0.05 and arrow 1 goes to 0.85 (0.78 on wide screens). Arrow 2
				// moves up to (0.76, 0.75).
				_p=new Vector3(0.05f+i*0.87f, 0.27f, 12);
			}else if(i==1){
				_p=new Vector3(0.05f+i*0.8f, 0.27f, 12);
				if(isGalaxyFormula){
					//arrow is little bit bigger than other menus
					_p=new Vector3(0.05f+i*0.73f, 0.27f, 12);
				}
			}else if(i==2){
				_p=new Vector3((i-1)*0.76f, 0.75f, 12);
			}
			GameObject g=_arrows[i].gameObject;
			g.transform.position=_p;
			if(isGalaxyFormula){
				//arrow is little bit bigger than other menus
				_arrows[i].pixelInset=new Rect(_arrows[i].pixelInset.x, _arrows[i].pixelInset.y, _arrows[i].pixelInset.width*1.3f, _arrows[i].pixelInset.height*1.3f);
			}
		}
		//resize top menu font
		float _menuY=0.84f;
		float _menuX=0.12f;
		float _staticX=0.15f;

		Vector3 _p2=Vector3.zero;
		for(int i=0;i<_topFishMenuArr.Length;i++){
			// Each top-menu prefab needs children named "fish" and "round_blueHighlight", or Find
			// returns null and the next access throws.
			GameObject _fish= _topFishMenuArr[i].transform.Find("fish").gameObject;
			GameObject _highlightFish=_topFishMenuArr[i].transform.Find("round_blueHighlight").gameObject;
			topMenuFish_highlights[i]=_highlightFish;
			_highlightFish.SetActive(false);
			GUIText _tFont=_topFishMenuArr[i].GetComponent<GUIText>();
			topMenuFish_textshow[i]=_tFont;
			topMenuFish_textureShow[i]=_fish.GetComponent<GUITexture>();
			_tFont.fontSize=(int)(newWidth*ratioFromTouch*0.53f);
			int _num=i+1;
			if(_fishShowingArr[i]){
				_tFont.text="Hide fish #"+_num;
			}else if(!_fishShowingArr[i]){
				_tFont.text="Show fish #"+_num;
			}
			// Only the selected slot keeps its highlight; all other highlights were just turned
			// off.
			if(i==CurrentChoosen_topMenuFish){
				_highlightFish.SetActive(true);
			}
			// On wide screens the row moves down to y 0.84 and starts at x 0.15; for example, slot
			// 7 lands at 0.15 + 2*0.12 = 0.39.
			if(isGalaxyFormula){
				//fish image is little bit bigger
				_fish.guiTexture.pixelInset=new Rect(_fish.guiTexture.pixelInset.x*1.3f, _fish.guiTexture.pixelInset.y*1.3f, _fish.guiTexture.pixelInset.width*1.3f, _fish.guiTexture.pixelInset.height*1.3f);
				//top menu font is little bit higher
				if(i<5){
					_p2=new Vector3(_staticX+i*_menuX, _menuY, 10);
				}else
					_p2=new Vector3(_staticX+(i-5)*_menuX, _menuY, 10);

				_topFishMenuArr[i].transform.position=_p2;
			}
		}
		//resize return button
		Rect _newRect;
		Vector3 _p3=Vector3.zero;
		// The return button grows by 1.2 on wide screens and shrinks to 0.8 on others, and it sits
		// at y 0.5 in both cases.
		if(isGalaxyFormula){
			_newRect=new Rect(_returnBTN_texture.pixelInset.x, _returnBTN_texture.pixelInset.y, (int)(_returnBTN_texture.pixelInset.width*1.2f), (int)(_returnBTN_texture.pixelInset.height*1.2f));
			_p3=new Vector3(0.76f, 0.5f, 12);
		}else{
			_newRect=new Rect(_returnBTN_texture.pixelInset.x, _returnBTN_texture.pixelInset.y, (int)(_returnBTN_texture.pixelInset.width*0.8f), (int)(_returnBTN_texture.pixelInset.height*0.8f));
			_p3=new Vector3(0.84f, 0.5f, 12);
		}
		_returnBTN_texture.pixelInset=_newRect;
		_returnBTN_texture.gameObject.transform.position=_p3;
	}
	/// <summary>
	/// Slots 0–4 and 5–9 share the same five positions, since only one page is active at a time;
	/// for example, slot 6 goes to x 0.2 + 1*0.12 = 0.32. Every entry starts inactive.
	/// </summary>
	void createTopSceneFishMenuFirstTime(){
		for(int i=0;i<_topFishMenuArr.Length;i++){
			float _menuY=0.92f;
			float _menuX=0.12f;
			float _staticX=0.2f;
			Vector3 _p;
			if(i<5){
				_p=new Vector3(_staticX+i*_menuX, _menuY, 10);
			}else
				_p=new Vector3(_staticX+(i-5)*_menuX, _menuY, 10);
			_topFishMenuArr[i]=Instantiate(_topFishMenuFabs,_p,Quaternion.identity)as GameObject;
			_topFishMenuArr[i].transform.parent=gameObject.transform;

			GUITexture _texture=_topFishMenuArr[i].transform.Find("fish").GetComponent<GUITexture>();
			string _path="Fish-Project/Texture/thumbs/f";
			_path=_path+_fishtypeArr[i];
			_texture.texture=Resources.Load(_path)as Texture2D;

			GUIText _tFont=_topFishMenuArr[i].GetComponent<GUIText>();

			int _num=i+1;
			if(_fishShowingArr[i]){
				_tFont.text="Hide fish #"+_num;
			}else if(!_fishShowingArr[i]){
				_tFont.text="Show fish #"+_num;
			}
			_topFishMenuArr[i].SetActive(false);
		}
	}
	//create all 57 fish thumbs for choosing fish
	void createFishThumbsFirstTime(){
		int eachRow=6;
		int newWidth=Screen.width;
		bool isGalaxy=false;
		if(newWidth>1280)
			isGalaxy=true;
		float startY=0.6f;
		float staticX=0.12f;
		float staticY=0.15f;
		float staticStartX=0.11f;
		for(int i=0;i<57;i++){
			// Wide screens use tighter spacing (0.1 by 0.13) but scale each thumbnail by 1.5.
			if(isGalaxy){
				staticX=0.1f;
				staticY=0.13f;
			}
			Vector3 _p=Vector3.zero;
			if(i<eachRow){
				//raw 1
				_p=new Vector3(staticStartX+i*staticX, startY, 12);
			}else if(i>=eachRow&&i<2*eachRow){
				//raw 2
				_p=new Vector3(staticStartX+(i-eachRow)*staticX, startY-1*staticY, 12);
			}else if(i>=2*eachRow&&i<3*eachRow){
				//raw 3
				_p=new Vector3(staticStartX+(i-2*eachRow)*staticX, startY-2*staticY, 12);
			}else if(i>=3*eachRow&&i<4*eachRow){
				//raw 4
				_p=new Vector3(staticStartX+(i-3*eachRow)*staticX, startY-3*staticY, 12);
			}else if(i>=4*eachRow&&i<5*eachRow){
				//raw 5
				_p=new Vector3(staticStartX+(i-4*eachRow)*staticX, startY, 12);
			}else if(i>=5*eachRow&&i<6*eachRow){
				_p=new Vector3(staticStartX+(i-5*eachRow)*staticX, startY-1*staticY, 12);
			}else if(i>=6*eachRow&&i<7*eachRow){
				_p=new Vector3(staticStartX+(i-6*eachRow)*staticX, startY-2*staticY, 12);
			}else if(i>=7*eachRow&&i<8*eachRow){
				_p=new Vector3(staticStartX+(i-7*eachRow)*staticX, startY-3*staticY, 12);
			}else if(i>=8*eachRow&&i<9*eachRow){
				_p=new Vector3(staticStartX+(i-8*eachRow)*staticX, startY, 12);
			}else if(i>=9*eachRow&&i<10*eachRow){
				_p=new Vector3(staticStartX+(i-9*eachRow)*staticX, startY-1*staticY, 12);
			}
			// Thumbnail index i shows fish type i+1, matching the 1-based values in _fishtypeArr.
			string _path="Fish-Project/Texture/thumbs/f"+(i+1);
			GameObject _t=Instantiate(_fishThumbFabs,_p,Quaternion.identity)as GameObject;
			_t.transform.parent=gameObject.transform;
			_fishThumbsArr[i]=_t.GetComponent<GUITexture>();
			_fishThumbsArr[i].texture=Resources.Load(_path)as Texture;
			_fishThumbsArr[i].gameObject.SetActive(false);
			if(isGalaxy){
				_fishThumbsArr[i].pixelInset=new Rect(_fishThumbsArr[i].pixelInset.x, _fishThumbsArr[i].pixelInset.y, _fishThumbsArr[i].pixelInset.width*1.5f, _fishThumbsArr[i].pixelInset.height*1.5f);
			}
		}
	}
	//show fish for number of page
	void turnPage(PAGE curP){

		switch(curP){
		case PAGE.NUMBER_1:
			for(int i=0;i<57;i++){
				if(i<24){
					_fishThumbsArr[i].gameObject.SetActive(true);
				}else{
					_fishThumbsArr[i].gameObject.SetActive(false);
				}
			}
			CurrentPage=PAGE.NUMBER_1;
			break;
		case PAGE.NUMBER_2:
			for(int i=0;i<57;i++){
				if(i>=24&&i<48){
					_fishThumbsArr[i].gameObject.SetActive(true);
				}else{
					_fishThumbsArr[i].gameObject.SetActive(false);
				}
			}
			CurrentPage=PAGE.NUMBER_2;
			break;
		case PAGE.NUMBER_3:
			for(int i=0;i<57;i++){
				if(i>=48&&i<57){
					_fishThumbsArr[i].gameObject.SetActive(true);
				}else{
					_fishThumbsArr[i].gameObject.SetActive(false);
				}
			}
			CurrentPage=PAGE.NUMBER_3;
			break;
		default:
			Debug.Log ("DEFALUT");
			break;
		}
	}
	/// <summary>
	/// i is the arrow index. Paging stops at the ends: back on page 1 and forward on page 3 do
	/// nothing.
	/// </summary>
	void ButtonNum(int i){
		if(i==0){
			if(_changingTheFishThumbMenu){
				if(CurrentPage==PAGE.NUMBER_2){
					_changingTheFishThumbMenu=false;
					turnPage(PAGE.NUMBER_1);
				}else if(CurrentPage==PAGE.NUMBER_3){
					_changingTheFishThumbMenu=false;
					turnPage(PAGE.NUMBER_2);
				}
				_changingTheFishThumbMenu=true;
			}
		}else if(i==1){
			//right arrow
			if(_changingTheFishThumbMenu){
				if(CurrentPage==PAGE.NUMBER_1){
					_changingTheFishThumbMenu=false;
					turnPage(PAGE.NUMBER_2);
				}else if(CurrentPage==PAGE.NUMBER_2){
					_changingTheFishThumbMenu=false;
					turnPage(PAGE.NUMBER_3);
				}
				_changingTheFishThumbMenu=true;
			}
		}
		if(i==2){
			//change arrow
			showTopMenu(CurrentFishTopMenuPage);
		}
	}
	//change fish of scene
	void ChooseFish(int fish){
		//check same fish is chossen
		if(_fishtypeArr[CurrentChoosen_topMenuFish]-1==fish){

		}else if(_fishtypeArr[CurrentChoosen_topMenuFish]-1!=fish){
			_fishtypeArr[CurrentChoosen_topMenuFish]=fish+1;
			spawn_script _spawnCur=_spawnPointList[CurrentChoosen_topMenuFish].GetComponent<spawn_script>();
			//top menu
			topMenuFish_textureShow[CurrentChoosen_topMenuFish].texture=_fishThumbsArr[fish].texture;
			_spawnCur.changeFishBody(fish);
			if(!_fishShowingArr[CurrentChoosen_topMenuFish])
				_spawnCur.enableFishBody(false);
		}
	}
	//it will work for choosing fish 
	void ChooseFishTopMenu(int fish){
		Debug.Log (fish);
		if(_changingTheFishTopMenu){
			_changingTheFishTopMenu=false;
			if(CurrentChoosen_topMenuFish==fish){
				//check to hide or show fish
				hide_showSingleFish(fish);
			}else if(CurrentChoosen_topMenuFish!=fish){
				//chage choosen fish
				topMenuFish_highlights[CurrentChoosen_topMenuFish].SetActive(false);
				topMenuFish_highlights[fish].SetActive(true);
				CurrentChoosen_topMenuFish=fish;
			}
			_changingTheFishTopMenu=true;
		}

	}
	/// <summary>
	/// Flips the slot's flag, then relabels it with the opposite action and applies the new flag to
	/// the spawned body.
	/// </summary>
	void hide_showSingleFish(int _num){
		//chooce and hide fish
		//this method is called after checking which fish hase been chosen
		spawn_script _spawnCur=_spawnPointList[_num].GetComponent<spawn_script>();
		if(_fishShowingArr[_num]){
			//currently showing
			//back text to Show and hid fish
			_fishShowingArr[_num]=false;
			int _n=_num+1;
			topMenuFish_textshow[_num].text="Show fish #"+_n;

			_spawnCur.enableFishBody(_fishShowingArr[_num]);
		}else if(!_fishShowingArr[_num]){
			//currently hiding
			_fishShowingArr[_num]=true;
			int _n=_num+1;
			topMenuFish_textshow[_num].text="Hide fish #"+_n;
			_spawnCur.enableFishBody(_fishShowingArr[_num]);
		}
	}
	//do same thing
	void showTopMenu(PAGE topMenu){
		bool _changingTheFishShowOptions=false;
		if(topMenu==PAGE.NUMBER_1){
			if(!_changingTheFishShowOptions){
				_changingTheFishShowOptions=true;
				for(int i=0;i<_topFishMenuArr.Length;i++){
					_topFishMenuArr[i].SetActive(false);
					if(i>=5){
						_topFishMenuArr[i].SetActive(true);
					}
				}
				_arrows[2].texture=backBTN_texture;
				CurrentFishTopMenuPage=PAGE.NUMBER_2;
			}
		}else if(topMenu==PAGE.NUMBER_2){
			if(!_changingTheFishShowOptions){
				for(int i=0;i<_topFishMenuArr.Length;i++){
					_topFishMenuArr[i].SetActive(false);
					if(i<5){
						_topFishMenuArr[i].SetActive(true);
					}
				}
				_arrows[2].texture=forwardBTN_texture;
				CurrentFishTopMenuPage=PAGE.NUMBER_1;
			}
		}
	}
	/// <summary>
	/// Showing restores CurrentPage for the thumbnails and CurrentFishTopMenuPage for the slots, so
	/// the menu reopens where it was left. Hiding turns off all 57 thumbnails, every slot, the
	/// arrows and the return button, then reopens the main menu.
	/// </summary>
	void ShowFishSetting(bool V){
		//4 elements
		if(V){
			_returnBTN_texture.gameObject.SetActive(true);
			//turn to current page
			turnPage(CurrentPage);
			if(CurrentFishTopMenuPage==PAGE.NUMBER_1){
				//first page for top menu
				_arrows[2].texture=forwardBTN_texture;
				for(int i=0;i<_topFishMenuArr.Length;i++){
					_topFishMenuArr[i].SetActive(false);
					if(i<5){
						_topFishMenuArr[i].SetActive(true);
					}
				}
			}else if(CurrentFishTopMenuPage==PAGE.NUMBER_2){
				_arrows[2].texture=backBTN_texture;
				//second page of top menu
				for(int i=0;i<_topFishMenuArr.Length;i++){
					_topFishMenuArr[i].SetActive(false);
					if(i>=5){
						_topFishMenuArr[i].SetActive(true);
					}
				}
			}
			for(int i=0;i<3;i++){
				_arrows[i].transform.gameObject.SetActive(true);
			}
			_returnBTN_texture.gameObject.SetActive(true);
			FishMenuIsShowing=true;
		}else if(!V){
			_returnBTN_texture.gameObject.SetActive(false);
			//turn off numbers
			for(int i=0;i<_fishThumbsArr.Length;i++){
				_fishThumbsArr[i].gameObject.SetActive(false);
			}
			//top fish menu
			for(int i=0;i<_topFishMenuArr.Length;i++){
				_topFishMenuArr[i].SetActive(false);
			}
			//turn off arrows
			for(int i=0;i<3;i++){
				_arrows[i].transform.gameObject.SetActive(false);
			}
			_returnBTN_texture.gameObject.SetActive(false);
			FishMenuIsShowing=false;
			//open main menu
			_mainMenuS.showMainMenu(true);
		}
	}
	/// <summary>
	/// Closes this menu in the same way as ShowFishSetting(false), which also reopens the main
	/// menu.
	/// </summary>
	void Back_FUNC(){
		ShowFishSetting(false);
	}
}
