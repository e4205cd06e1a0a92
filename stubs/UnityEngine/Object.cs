// Stand-in for Unity: the objects of a scene (Object, GameObject, Component, Transform and the
// behaviours), with only the members that the scripts call.
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool destroyed;
		//false for null or destroyed
		public static implicit operator bool(Object o){
			return (object)o!=null&&!o.destroyed;
		}
		//clones a GameObject with its children and components; a component clones its GameObject
		public static Object Instantiate(Object original){
			GameObject g=original as GameObject??((Component)original).gameObject;
			GameObject c=g.Clone(null);
			c.name=g.name+"(Clone)";
			if(original is Component)
				return c.components[g.components.IndexOf((Component)original)];
			return c;
		}
		public static Object Instantiate(Object original,Vector3 position,Quaternion rotation){
			Object o=Instantiate(original);
			Transform t=(o as GameObject??((Component)o).gameObject).transform;
			t.position=position;
			t.rotation=rotation;
			return o;
		}
		/// <summary>
		/// Takes the object out at once and marks it destroyed, while Unity waits until the end of
		/// the frame; only a GameObject can be given here, as the cast shows, while Unity also
		/// destroys components.
		/// </summary>
		public static void Destroy(Object obj){
			GameObject g=(GameObject)obj;
			g.destroyed=true;
			GameObject.Scene.Remove(g);
			foreach(Transform t in g.transform.children.ToArray())
				Destroy(t.gameObject);
		}
	}

	public enum SendMessageOptions {RequireReceiver, DontRequireReceiver};

	public class GameObject : Object {
		//every object of the loaded scene; prefabs and other assets are not in it
		public static List<GameObject> Scene=new List<GameObject>();
		internal List<Component> components=new List<Component>();
		public Transform transform;
		public string tag;
		bool _active=true;

		public GameObject(string name){
			this.name=name;
			transform=AddComponent<Transform>();
			Scene.Add(this);
		}
		public bool activeSelf{
			get{return _active;}
		}
		public bool activeInHierarchy{
			get{return _active&&!destroyed&&(transform.parent==null||transform.parent.gameObject.activeInHierarchy);}
		}
		/// <summary>
		/// Only sets the flag; unlike Unity, no OnEnable or OnDisable is called.
		/// </summary>
		public void SetActive(bool value){
			_active=value;
		}
		public GUITexture guiTexture{
			get{return GetComponent<GUITexture>();}
		}
		public T GetComponent<T>() where T:Component{
			return (T)components.Find(c=>c is T);
		}
		/// <summary>
		/// Unlike Unity, which runs Awake of a new script at once when its object is active, this
		/// stub calls no method; Awake comes only from Engine.Load.
		/// </summary>
		public T AddComponent<T>() where T:Component,new(){
			T c=new T();
			c.gameObject=this;
			components.Add(c);
			return c;
		}
		//active objects only
		public static GameObject Find(string name){
			return Scene.Find(g=>g.name==name&&g.activeInHierarchy);
		}
		public static GameObject FindGameObjectWithTag(string tag){
			return Scene.Find(g=>g.tag==tag&&g.activeInHierarchy);
		}
		//calls the method of that name, private too, on every behaviour of the object
		public void SendMessage(string methodName,object value=null,SendMessageOptions options=SendMessageOptions.RequireReceiver){
			bool received=false;
			foreach(Component c in components.ToArray())
				received|=Engine.Call(c,methodName,value);
			if(!received&&options==SendMessageOptions.RequireReceiver)
				Debug.Log("SendMessage "+methodName+" has no receiver!");
		}
		internal GameObject Clone(Transform parent){
			GameObject c=new GameObject(name);
			c.tag=tag;
			c._active=_active;
			c.transform.parent=parent;
			c.transform.localPosition=transform.localPosition;
			c.transform.rotation=transform.rotation;
			foreach(Component k in components){
				if(k!=transform){
					Component n=(Component)k.Copy();
					n.gameObject=c;
					c.components.Add(n);
				}
			}
			foreach(Transform t in transform.children)
				t.gameObject.Clone(c.transform);
			return c;
		}
	}

	public class Component : Object {
		public GameObject gameObject{get; internal set;}
		public Transform transform{
			get{return gameObject.transform;}
		}
		public Renderer renderer{
			get{return GetComponent<Renderer>();}
		}
		public T GetComponent<T>() where T:Component{
			return gameObject.GetComponent<T>();
		}
		public void SendMessage(string methodName,object value=null,SendMessageOptions options=SendMessageOptions.RequireReceiver){
			gameObject.SendMessage(methodName,value,options);
		}
		internal object Copy(){
			return MemberwiseClone();
		}
	}

	public class Behaviour : Component {
		public bool enabled=true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;
	}

	public class Renderer : Component {
		public bool enabled=true;
	}

	//children move with their parent; a rotation is the object's own
	public class Transform : Component {
		Transform _parent;
		internal List<Transform> children=new List<Transform>();
		public Vector3 localPosition;
		public Quaternion rotation=Quaternion.identity;

		public Vector3 position{
			get{return _parent==null?localPosition:_parent.position+localPosition;}
			set{localPosition=_parent==null?value:value-_parent.position;}
		}
		//keeps the world position, as Unity does
		public Transform parent{
			get{return _parent;}
			set{
				Vector3 p=position;
				if(_parent!=null)
					_parent.children.Remove(this);
				_parent=value;
				if(value!=null)
					value.children.Add(this);
				position=p;
			}
		}
		public Vector3 forward{
			get{return rotation*Vector3.forward;}
		}
		public Transform Find(string name){
			return children.Find(t=>t.gameObject.name==name);
		}
		//in the object's own axes
		public void Rotate(Vector3 eulerAngles){
			rotation=rotation*Quaternion.Euler(eulerAngles.x,eulerAngles.y,eulerAngles.z);
		}
	}
}
