using UnityEngine;

/// <summary>
/// Settings panel drawn with immediate-mode GUI, only while ShowBushSetting is true; each side gets
/// a scrollable row of five buttons that swap or hide that side's foreground object.
/// </summary>
class ForgroundManager: MonoBehaviour {
	//for replace with left and right of fish tank
	GameObject left_forground, right_forground;
	//to test them on scroll view
	private string[] _names;
	//after change we have to delete current booshes and add new ones 
	public GameObject[] leftForPrefabs, rightForPrefabs;
	//for scrollview size
	private int _h,_w;//view port (screen) w and h
	//offset of scroll view on viewport
	private int offsetYLeft,offsetXLeft,offsetYLeft2;
	//button on scrollview
	private int thumbW,thumbH;
	//size of scrollview
	private int screenBGScrollWidth, screenBGScrollH;
	private int backBTN_offsetX, backBTN_offsetY;
	private int size128;
	//for button; left and right sides
	private int bX,bY,bW,bH;
	private Vector2 scrollViewLeftSide,scrollViewRightSide;
	Texture2D _backImage;

	//fish gui will send massage for
	//shoing and hiding this scene
	//show when _showSetting comes to true;
	bool _showBushSetting=false;

	public bool ShowBushSetting{
		set{_showBushSetting=value;}
		get{return _showBushSetting;}
	}
	//skin for gui 
	public GUISkin _skin;
	private string[] _bushesNames;
	FishGui _fishGUI_S;
	void Start(){
		_fishGUI_S=gameObject.GetComponent<FishGui>();
		left_forground=GameObject.FindGameObjectWithTag("forground_left");
		right_forground=GameObject.FindGameObjectWithTag("forground_right");
		// Index 0 to 3 selects a prefab from leftForPrefabs or rightForPrefabs, so both arrays
		// need at least four entries; index 4 ("Hide") only deactivates the current object.
		_bushesNames=new string[5]{"Style 1","Style 2","Style 3","Style 4","Hide"};
		_backImage=Resources.Load("back")as Texture2D;
		
		scrollViewRightSide=Vector2.zero;
		scrollViewLeftSide=Vector2.zero;
		//scroll view corner values
		_h=Screen.height;
		_w=Screen.width;
		
		// Sizes are read from the screen once in Start and are not updated if the resolution
		// changes later. At 1280x720: thumbW=256, thumbH=108, scroll view 768x151.
		offsetYLeft=(int)(_h*0.2f);
		offsetXLeft=(int)(_w*0.12f);
		offsetYLeft2=(int)(_h*0.49f);
		
		thumbW=(int)(_w*0.2f);
		thumbH=(int)(_h*0.15f);
		
		screenBGScrollWidth=(int)(_w*0.6f);
		screenBGScrollH=(int)(thumbH*1.4f);
		
		backBTN_offsetX=(int)(_w*0.5f);
		backBTN_offsetY=(int)(_h*0.72f);
		
		size128=(int)(_w*0.12f);
		
		bX=(int)(_w*0.1f);
		bY=(int)(_h*0.1f);
		bW=(int)(_w*0.64f);
		bH=(int)(thumbH*2f);
	}
	//after knowing which forground will be chossen
	public void changeTextureForground(SIDE _side,int _num){
		if(_side==SIDE.LEFT){
			// Choosing a style destroys the current object (even a hidden one) before creating the
			// new instance. "Hide" keeps the object alive but inactive.
			if(_num<4){
				destroyForground(_side);
				left_forground=Instantiate(leftForPrefabs[_num])as GameObject;
			}else if(_num==4)
				left_forground.SetActive(false);
		}else if(_side==SIDE.RIGHT){
			if(_num<4){
				destroyForground(_side);
				right_forground=Instantiate(rightForPrefabs[_num])as GameObject;
			}else if(_num==4)
				right_forground.SetActive(false);
		}
	}
	void destroyForground(SIDE _side){
		if(_side==SIDE.LEFT){
			if(left_forground!=null)
				Destroy(left_forground);
		}else if(_side==SIDE.RIGHT){
			if(right_forground!=null)
				Destroy(right_forground);
		}
	}
	void OnGUI(){
		if(_showBushSetting){
			// The skin is applied inside OnGUI on every call so the controls below use it.
			GUI.skin=_skin;
			forgroundSetting();
		}
	}
	void forgroundSetting(){
		GUI.Box(new Rect(bX,bY,bW,bH), "Left side");
		// The content is 5*thumbW = the full screen width but the view is only 0.6 of it, so the
		// row scrolls horizontally (1280 wide: 1280 of content in a 768 view).
		scrollViewLeftSide = GUI.BeginScrollView(new Rect (offsetXLeft, offsetYLeft, screenBGScrollWidth, screenBGScrollH), scrollViewLeftSide,new Rect (0, 0, 5*thumbW, thumbH));
		for(int i=0;i<5;i++){
			//choosing from array
			if(GUI.Button(new Rect(i*thumbW, 0, thumbW, thumbH),_bushesNames[i])){
				changeTextureForground(SIDE.LEFT,i);
			}
		}
		GUI.EndScrollView();
		
		// The right-side box starts at 4*bY = 0.4 of the height; its scroll view sits at 0.49.
		GUI.Box(new Rect(bX,4*bY,bW,bH), "Right side");
		scrollViewRightSide = GUI.BeginScrollView(new Rect (offsetXLeft, offsetYLeft2, screenBGScrollWidth, screenBGScrollH), scrollViewRightSide,new Rect (0, 0, 5*thumbW, thumbH));
		for(int i=0;i<5;i++){
			//choosing from array
			if(GUI.Button(new Rect(i*thumbW, 0, thumbW, thumbH),_bushesNames[i])){
				changeTextureForground(SIDE.RIGHT,i);
			}
		}
		GUI.EndScrollView();
		//back button
		if(GUI.Button(new Rect(backBTN_offsetX, backBTN_offsetY, size128, size128),_backImage)){
			// Closing is handed to FishGui, which Start fetches from this same GameObject.
			_fishGUI_S.hideForSetting();
		}
	}
	
}
