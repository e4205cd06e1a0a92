// Stand-in for Unity: the player loop (scene load, frames, the screen print) and the static
// services the scripts call (Resources, Screen, Time, Input, Random, Debug).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		public static void Reset(){
			GameObject.Scene.Clear();
			Resources.Assets.Clear();
			//no buttons of an earlier frame
			GUI.NewFrame();
			GUI.NewFrame();
		}
		//takes an object and its children out of the scene: a prefab
		public static GameObject Prefab(GameObject g){
			GameObject.Scene.Remove(g);
			foreach(Transform t in g.transform.children)
				Prefab(t.gameObject);
			return g;
		}
		static MonoBehaviour[] behaviours(){
			return GameObject.Scene.ToArray().SelectMany(g=>g.components.OfType<MonoBehaviour>()).ToArray();
		}
		static void start(MonoBehaviour b){
			if(!b.started){
				b.started=true;
				Call(b,"Start",null);
			}
		}
		//every object is there: Awake on all, then Start on all
		public static void Load(){
			foreach(MonoBehaviour b in behaviours())
				Call(b,"Awake",null);
			foreach(MonoBehaviour b in behaviours())
				if(b.enabled)
					start(b);
		}
		//one frame, with a tap at that screen point or none
		public static void Frame(Vector3? tap){
			Input.tap=tap;
			GUI.NewFrame();
			foreach(string message in new string[]{"FixedUpdate","Update","OnGUI"}){
				foreach(MonoBehaviour b in behaviours()){
					if(b.enabled&&b.gameObject.activeInHierarchy){
						start(b);
						Call(b,message,null);
					}
				}
			}
			Input.tap=null;
		}
		//calls a method, private too, with no argument or the one; false when there is none
		internal static bool Call(Component c,string method,object value){
			MethodInfo m=c.GetType().GetMethod(method,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
			if(m==null)
				return false;
			try{
				m.Invoke(c,m.GetParameters().Length==0?null:new object[]{value});
			}catch(Exception e){
				Debug.Log(e.InnerException??e);
			}
			return true;
		}
		//what is on the screen now, in the pixels that a tap takes, and the models of the scene,
		//those that are not active marked hidden
		public static void Print(TextWriter output){
			foreach(GameObject g in GameObject.Scene){
				GUIText text=g.GetComponent<GUIText>();
				GUITexture texture=g.guiTexture;
				Renderer model=g.GetComponent<Renderer>();
				bool shown=g.activeInHierarchy;
				if(shown&&text&&text.enabled&&text.text!="")
					output.WriteLine("text \""+text.text+"\" "+text.ScreenRect());
				if(shown&&texture&&texture.enabled&&texture.texture)
					output.WriteLine("texture \""+texture.texture.name+"\" "+texture.ScreenRect());
				if(model&&model.enabled)
					output.WriteLine("object \""+g.name+"\" "+g.transform.position+(shown?"":" hidden"));
			}
			foreach(string drawn in GUI.Drawn)
				output.WriteLine(drawn);
		}
	}

	public static class Resources {
		public static Dictionary<string,Object> Assets=new Dictionary<string,Object>();

		//art that nobody registered is not here: a blank model named after the path's last part
		public static Object Load(string path){
			if(!Assets.ContainsKey(path)){
				GameObject blank=new GameObject(path.Substring(path.LastIndexOf('/')+1));
				blank.AddComponent<Renderer>();
				Assets[path]=Engine.Prefab(blank);
			}
			return Assets[path];
		}
	}

	public static class Screen {
		public static int width,height;
	}

	public static class Time {
		public static float deltaTime{get{return 0.02f;}}
	}

	//a tap is the left mouse button going down at a screen point, from the bottom left
	public static class Input {
		internal static Vector3? tap;
		public static Vector3 mousePosition{get{return tap??Vector3.zero;}}

		public static bool GetMouseButtonDown(int button){
			return button==0&&tap!=null;
		}
	}

	public static class Random {
		static System.Random _random=new System.Random();

		//max is left out
		public static int Range(int min,int max){
			return _random.Next(min,max);
		}
	}

	public static class Debug {
		public static void Log(object message){
			Console.Error.WriteLine(message);
		}
	}
}
