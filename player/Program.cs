// The start: does the host's part for the scripts, as Unity and the Android wallpaper service do.
// It lays out the scene's objects with their Inspector values, registers the Resources, loads the
// scene, then reads commands until its input ends:
//   tap X Y                   a tap at screen pixel X,Y from the bottom left, then one frame
//   send OBJECT METHOD [ARG]  what the Android side sends (UnitySendMessage)
//   wait N                    N frames
//   show                      one frame, then what is on the screen and in the tank
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public static class Program {
	static GlowEffect _glow;

	public static void Main(){
		Load();
		string line;
		while((line=Console.ReadLine())!=null)
			Command(line,Console.Out);
	}

	public static void Load(){
		Engine.Reset();
		Screen.width=1280;
		Screen.height=720;
		registerResources();

		_glow=new GameObject("Main Camera").AddComponent<GlowEffect>();
		_glow.enabled=false;

		GameObject tank=new GameObject("FishTankManager");
		FishManager fishManager=tank.AddComponent<FishManager>();
		fishManager.SpawnPoint=new List<GameObject>();
		for(int i=0;i<10;i++){
			GameObject point=model("SpawnPoint_"+(i+1),null);
			point.transform.position=new Vector3(0,0.3f*i-1.5f,i%2==0?-0.5f:-3.5f);
			point.AddComponent<spawn_script>()._fishSide=i%2==0?SIDE.RIGHT:SIDE.LEFT;
			fishManager.SpawnPoint.Add(point);
		}
		ForgroundManager forground=tank.AddComponent<ForgroundManager>();
		forground.leftForPrefabs=prefabs("Foreground_Left_",4);
		forground.rightForPrefabs=prefabs("Foreground_Right_",4);
		tank.AddComponent<LightShaftManager>().lightShaftPrefabs=prefabs("LightShaft_",8);
		tank.AddComponent<FishGui>();
		model("Foreground_Left","forground_left");
		model("Foreground_Right","forground_right");
		model("DaylightWater",null).AddComponent<water_move>();

		GameObject mainMenu=new GameObject("MainMenu_GUIElements");
		Main_MenuManager mainMenuS=mainMenu.AddComponent<Main_MenuManager>();
		mainMenuS._guiT=text(Engine.Prefab(new GameObject("menu_text")),30);
		mainMenuS._guiTitle=text(Engine.Prefab(new GameObject("menu_title")),36);
		mainMenu.AddComponent<TouchManager>();
		GameObject dark=new GameObject("dark_rect");
		dark.transform.parent=mainMenu.transform;
		texture(dark,"dark_rect",0).pixelInset=new Rect(0,0,Screen.width,Screen.height);

		new GameObject("FishMenu_GUIElements").AddComponent<fish_MenuManager>();
		new GameObject("BackGround_GUIElements").AddComponent<BackGround_MenuManager>().bgPrefabs=prefabs("Background_",18);
		new GameObject("ShaftLight_GUIElements").AddComponent<LightShaft_MenuManager>();
		new GameObject("Forground_GUIElements").AddComponent<Fourground_MenuManager>();
		GameObject date=new GameObject("Date_GUIText");
		date.transform.position=new Vector3(0.02f,0.98f,0);
		text(date,24);
		date.AddComponent<DateManager>();

		Engine.Load();
	}

	//prefabs with the components and children that the scripts look up
	static void registerResources(){
		Resources.Assets["back"]=new Texture2D{name="back"};
		Resources.Assets["arrow_image"]=new Texture2D{name="arrow_image"};
		Resources.Assets["arrow_image_reverse"]=new Texture2D{name="arrow_image_reverse"};
		for(int i=1;i<=57;i++)
			Resources.Assets["Fish-Project/Texture/thumbs/f"+i]=new Texture2D{name="f"+i};
		Resources.Assets["arrow"]=texturePrefab("arrow","arrow_image",64);
		Resources.Assets["arrow_reverse"]=texturePrefab("arrow_reverse","arrow_image_reverse",64);
		Resources.Assets["fish_thumbsFabs"]=texturePrefab("fish_thumbsFabs",null,80);
		Resources.Assets["Back_BTN"]=texturePrefab("Back_BTN","back",100);

		GameObject topMenu=new GameObject("cur_sceneFishTopMenu");
		text(topMenu,16);
		foreach(string child in new string[]{"fish","round_blueHighlight"}){
			GameObject g=new GameObject(child);
			g.transform.parent=topMenu.transform;
			g.transform.localPosition=new Vector3(0.03f,-0.06f,0);
			texture(g,child=="fish"?null:child,child=="fish"?48:60);
		}
		Resources.Assets["cur_sceneFishTopMenu"]=Engine.Prefab(topMenu);
	}
	static GameObject texturePrefab(string name,string textureName,float size){
		GameObject g=new GameObject(name);
		texture(g,textureName,size);
		return Engine.Prefab(g);
	}
	//a GUITexture of that size around its position; a registered texture or a blank one of that name
	static GUITexture texture(GameObject g,string textureName,float size){
		GUITexture t=g.AddComponent<GUITexture>();
		if(textureName!=null)
			t.texture=Resources.Assets.ContainsKey(textureName)?(Texture)Resources.Assets[textureName]:new Texture2D{name=textureName};
		t.pixelInset=new Rect(-size/2,-size/2,size,size);
		return t;
	}
	static GUIText text(GameObject g,int fontSize){
		GUIText t=g.AddComponent<GUIText>();
		t.fontSize=fontSize;
		return t;
	}
	//a blank model in the scene
	static GameObject model(string name,string tag){
		GameObject g=new GameObject(name);
		g.AddComponent<Renderer>();
		g.tag=tag;
		return g;
	}
	static GameObject[] prefabs(string name,int count){
		GameObject[] p=new GameObject[count];
		for(int i=0;i<count;i++)
			p[i]=Engine.Prefab(model(name+(i+1),null));
		return p;
	}

	public static void Command(string line,TextWriter output){
		string[] a=line.Split(' ',StringSplitOptions.RemoveEmptyEntries);
		int x,y;
		GameObject target=a.Length>1?GameObject.Find(a[1]):null;
		if(a.Length==0)
			return;
		if(a[0]=="tap"&&a.Length==3&&int.TryParse(a[1],out x)&&int.TryParse(a[2],out y)){
			Engine.Frame(new Vector3(x,y,0));
		}else if(a[0]=="wait"&&a.Length==2&&int.TryParse(a[1],out x)){
			for(int i=0;i<x;i++)
				Engine.Frame(null);
		}else if(a[0]=="send"&&(a.Length==3||a.Length==4)&&target){
			target.SendMessage(a[2],a.Length==4?a[3]:null);
		}else if(a[0]=="show"&&a.Length==1){
			Engine.Frame(null);
			Engine.Print(output);
			output.WriteLine("glow "+(_glow.enabled?"on":"off"));
		}else{
			output.WriteLine("not a command: "+line+" (tap X Y, send OBJECT METHOD [ARG], wait N, show)");
		}
	}
}
