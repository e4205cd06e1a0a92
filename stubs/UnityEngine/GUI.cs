// Stand-in for Unity: textures, the GUI elements (GUIText, GUITexture) and the immediate-mode GUI
// that OnGUI draws, with only the members that the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Texture : Object {
	}

	public class Texture2D : Texture {
	}

	public class GUIStyle {
		public int fontSize;
	}

	public class GUISkin {
		public GUIStyle box=new GUIStyle();
	}

	public abstract class GUIElement : Behaviour {
		//in screen pixels from the bottom left, as a tap gives them
		internal abstract Rect ScreenRect();
		//only an element that is shown can be hit
		public bool HitTest(Vector3 screenPosition){
			return enabled&&gameObject.activeInHierarchy&&ScreenRect().Contains(screenPosition);
		}
	}

	//position in viewport units; drawn from there down and right
	public class GUIText : GUIElement {
		public string text="";
		public int fontSize;

		internal override Rect ScreenRect(){
			Vector3 p=transform.position;
			return new Rect(p.x*Screen.width,p.y*Screen.height-fontSize,text.Length*(fontSize/2),fontSize);
		}
	}

	//screen rect: position*screen + pixelInset
	public class GUITexture : GUIElement {
		public Texture texture;
		public Rect pixelInset;

		internal override Rect ScreenRect(){
			Vector3 p=transform.position;
			return new Rect(p.x*Screen.width+pixelInset.x,p.y*Screen.height+pixelInset.y,pixelInset.width,pixelInset.height);
		}
	}

	//rects are given from the top left. A tap hits a button that was drawn at the same place the frame
	//before, when the finger came down, so a button that the tap itself brought up is not hit.
	public static class GUI {
		static GUISkin _defaultSkin=new GUISkin(),_skin=_defaultSkin;
		//this frame's boxes and buttons, for the screen print
		public static List<string> Drawn=new List<string>();
		static List<Rect> _buttons=new List<Rect>(),_lastButtons=new List<Rect>();
		//inside a scroll view: what is shown, and the offset of what is drawn
		static Rect _clip;
		static float _dx,_dy;

		public static GUISkin skin{
			get{return _skin;}
			set{_skin=value??_defaultSkin;}
		}
		internal static void NewFrame(){
			_lastButtons=_buttons;
			_buttons=new List<Rect>();
			Drawn.Clear();
			EndScrollView();
		}
		//the part that is shown, in tap pixels; width 0 when nothing is
		static Rect draw(string kind,Rect r,string label){
			float x0=Math.Max(r.x+_dx,_clip.x),x1=Math.Min(r.x+r.width+_dx,_clip.x+_clip.width);
			float y0=Math.Max(r.y+_dy,_clip.y),y1=Math.Min(r.y+r.height+_dy,_clip.y+_clip.height);
			if(x1<=x0||y1<=y0)
				return new Rect();
			Rect s=new Rect(x0,Screen.height-y1,x1-x0,y1-y0);
			Drawn.Add(kind+" \""+label+"\" "+s);
			return s;
		}
		static bool button(Rect r,string label){
			Rect s=draw("button",r,label);
			if(s.width==0)
				return false;
			_buttons.Add(s);
			return Input.GetMouseButtonDown(0)&&_lastButtons.Contains(s)&&s.Contains(Input.mousePosition);
		}
		public static bool Button(Rect position,string text){
			return button(position,text);
		}
		public static bool Button(Rect position,Texture image){
			return button(position,image.name);
		}
		public static void Box(Rect position,string text){
			draw("box",position,text);
		}
		//a view wider than its rect gets a scroll bar at its bottom: its left or right half turns a page
		public static Vector2 BeginScrollView(Rect position,Vector2 scrollPosition,Rect viewRect){
			float page=position.width,last=viewRect.width-position.width;
			if(last>0){
				Rect half=new Rect(position.x,position.y+position.height-20,page/2,20);
				if(button(half,"<"))
					scrollPosition.x=Math.Max(0,scrollPosition.x-page);
				half.x+=page/2;
				if(button(half,">"))
					scrollPosition.x=Math.Min(last,scrollPosition.x+page);
			}
			_clip=position;
			_dx=position.x-scrollPosition.x;
			_dy=position.y-scrollPosition.y;
			return scrollPosition;
		}
		public static void EndScrollView(){
			_clip=new Rect(0,0,Screen.width,Screen.height);
			_dx=_dy=0;
		}
	}
}
