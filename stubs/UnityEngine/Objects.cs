// A plain stand-in for the Unity engine, not the engine: its objects, components and values,
// with only the members the game's scripts call. Nothing is drawn and nothing is heard.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name { get; set; }

		// Unity's truth test: an object that is there.
		public static implicit operator bool(Object o) => o is not null;

		// A copy named the original's name + "(Clone)", with copies of its components, placed
		// there and running in the scene from the next frame.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation){
			var from=(GameObject)original;
			var copy=new GameObject(from.name+"(Clone)");
			foreach(var c in from.components.Where(c => c is not Transform)){
				copy.Add((Component)c.MemberwiseClone());
			}
			copy.transform.position=position;
			copy.transform.rotation=rotation;
			copy.transform.localScale=from.transform.localScale;
			return copy;
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components=new List<Component>();
		public Transform transform { get; }

		// A new object stands in the running scene.
		public GameObject(string name){
			this.name=name;
			transform=AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			var c=new T();
			Add(c);
			return c;
		}

		internal void Add(Component c){
			c.gameObject=this;
			components.Add(c);
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		// Unity 4's shortcut to the object's AudioSource.
		public AudioSource audio => gameObject.GetComponent<AudioSource>();
	}

	public class MonoBehaviour : Component {}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;
		public Vector3 localScale=new Vector3(1,1,1);
	}

	public record struct Vector3(float x, float y, float z);

	// A rotation kept as its angles about the three axes, in degrees.
	public record struct Quaternion(Vector3 eulerAngles) {
		public static Quaternion Euler(float x, float y, float z) => new Quaternion(new Vector3(x,y,z));
	}

	// Art is a blank placeholder: a name and no content.
	public class Sprite : Object {}
	public class AudioClip : Object {}

	public class SpriteRenderer : Component {
		public Sprite sprite;
	}

	public class AudioSource : Component {
		public AudioClip clip;

		// Stands in for the speaker: the clip's name goes to standard output.
		public void Play(){
			if(clip){
				Console.WriteLine("sound: "+clip.name);
			}
		}
	}

	public class Animator : Component {}

	// Its box is its object's localScale, centred on its position.
	public class Collider2D : Component {
		internal bool Holds(Vector3 point, Vector3 size){
			var p=transform.position;
			var s=transform.localScale;
			return Math.Abs(point.x-p.x)*2<=s.x+size.x&&Math.Abs(point.y-p.y)*2<=s.y+size.y;
		}
	}
}
