// Stand-in for Unity: the vectors, rects and rotations that the scripts use.
using System;

namespace UnityEngine {
	public struct Vector3 {
		public float x,y,z;

		public Vector3(float x,float y,float z){
			this.x=x;
			this.y=y;
			this.z=z;
		}
		public static Vector3 zero{get{return new Vector3(0,0,0);}}
		public static Vector3 forward{get{return new Vector3(0,0,1);}}
		public static Vector3 back{get{return new Vector3(0,0,-1);}}
		public static Vector3 up{get{return new Vector3(0,1,0);}}

		public static Vector3 operator+(Vector3 a,Vector3 b){
			return new Vector3(a.x+b.x,a.y+b.y,a.z+b.z);
		}
		public static Vector3 operator-(Vector3 a,Vector3 b){
			return new Vector3(a.x-b.x,a.y-b.y,a.z-b.z);
		}
		public static Vector3 operator*(Vector3 a,float d){
			return new Vector3(a.x*d,a.y*d,a.z*d);
		}
		/// <summary>
		/// Three numbers with two decimals, separated by spaces, in the invariant culture; Unity's
		/// own string puts them in parentheses with commas.
		/// </summary>
		public override string ToString(){
			return FormattableString.Invariant($"{x:F2} {y:F2} {z:F2}");
		}
	}

	public struct Vector2 {
		public float x,y;
		public static Vector2 zero{get{return new Vector2();}}
	}

	public struct Rect {
		public float x,y,width,height;

		public Rect(float x,float y,float width,float height){
			this.x=x;
			this.y=y;
			this.width=width;
			this.height=height;
		}
		internal bool Contains(Vector3 p){
			return p.x>=x&&p.x<x+width&&p.y>=y&&p.y<y+height;
		}
		/// <summary>
		/// Four whole numbers, cut toward zero and separated by spaces, where Unity's Rect prints
		/// labelled x, y, width and height; the tests parse this form.
		/// </summary>
		public override string ToString(){
			return (int)x+" "+(int)y+" "+(int)width+" "+(int)height;
		}
	}

	public struct Quaternion {
		public float x,y,z,w;

		public Quaternion(float x,float y,float z,float w){
			this.x=x;
			this.y=y;
			this.z=z;
			this.w=w;
		}
		public static Quaternion identity{get{return new Quaternion(0,0,0,1);}}

		//degrees, turned about z first, then x, then y, as Unity does
		public static Quaternion Euler(float x,float y,float z){
			return axis(0,1,0,y)*axis(1,0,0,x)*axis(0,0,1,z);
		}
		static Quaternion axis(float ax,float ay,float az,float degrees){
			float s=(float)Math.Sin(degrees*Math.PI/360);
			return new Quaternion(ax*s,ay*s,az*s,(float)Math.Cos(degrees*Math.PI/360));
		}
		public static Quaternion operator*(Quaternion a,Quaternion b){
			return new Quaternion(a.w*b.x+a.x*b.w+a.y*b.z-a.z*b.y,
				a.w*b.y+a.y*b.w+a.z*b.x-a.x*b.z,
				a.w*b.z+a.z*b.w+a.x*b.y-a.y*b.x,
				a.w*b.w-a.x*b.x-a.y*b.y-a.z*b.z);
		}
		public static Vector3 operator*(Quaternion q,Vector3 v){
			Quaternion r=q*new Quaternion(v.x,v.y,v.z,0)*new Quaternion(-q.x,-q.y,-q.z,q.w);
			return new Vector3(r.x,r.y,r.z);
		}
		//the shorter way, normalized; t is clamped to 0..1
		public static Quaternion Lerp(Quaternion a,Quaternion b,float t){
			t=Math.Clamp(t,0,1);
			float s=dot(a,b)<0?-t:t;
			Quaternion r=new Quaternion(a.x*(1-t)+b.x*s,a.y*(1-t)+b.y*s,a.z*(1-t)+b.z*s,a.w*(1-t)+b.w*s);
			float n=(float)Math.Sqrt(dot(r,r));
			return new Quaternion(r.x/n,r.y/n,r.z/n,r.w/n);
		}
		static float dot(Quaternion a,Quaternion b){
			return a.x*b.x+a.y*b.y+a.z*b.z+a.w*b.w;
		}
		public static bool operator==(Quaternion a,Quaternion b){
			return dot(a,b)>0.999999f;
		}
		public static bool operator!=(Quaternion a,Quaternion b){
			return !(a==b);
		}
		public override bool Equals(object o){
			return o is Quaternion&&this==(Quaternion)o;
		}
		public override int GetHashCode(){
			return w.GetHashCode();
		}
	}
}
