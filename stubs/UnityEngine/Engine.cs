// A plain stand-in for the Unity engine, not the engine: the frame that runs the scripts, and the
// input, camera, physics, level loads and saved values that they ask for. The host (the example,
// the tests) builds the objects, sets the input and steps the frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		// The running scene's objects.
		public static readonly List<GameObject> objects=new List<GameObject>();
		static readonly HashSet<Component> started=new HashSet<Component>();
		static HashSet<(Collider2D, Collider2D)> touching=new HashSet<(Collider2D, Collider2D)>();

		// One frame each: Start on each new script, Update on all, then OnTriggerEnter2D on both
		// sides of each pair of colliders that began to touch. A level asked for stops the scene.
		public static void Step(int frames=1){
			for(int f=0;f<frames;f++){
				var scripts=All<MonoBehaviour>();
				foreach(var s in scripts.Where(started.Add).ToList()){
					Send(s,"Start");
				}
				foreach(var s in scripts){
					Send(s,"Update");
				}
				var colliders=All<Collider2D>();
				var now=new HashSet<(Collider2D, Collider2D)>();
				for(int i=0;i<colliders.Count;i++){
					for(int j=i+1;j<colliders.Count;j++){
						var (a,b)=(colliders[i],colliders[j]);
						if(a.gameObject!=b.gameObject&&a.Holds(b.transform.position,b.transform.localScale)&&now.Add((a,b))&&!touching.Contains((a,b))){
							Trigger(a,b);
							Trigger(b,a);
						}
					}
				}
				touching=now;
				Input.EndFrame();
				if(Application.loading){
					Application.loading=false;
					objects.Clear();
				}
			}
		}

		// An empty scene, no input and nothing asked of the host. Scripts' statics stay.
		public static void Clear(){
			objects.Clear();
			started.Clear();
			touching.Clear();
			Input.Set(default(Vector3),false);
			Input.EndFrame();
			Application.levelAsked=null;
			Application.quitAsked=false;
			Application.loading=false;
		}

		// Scenes and art are not written: each Sprite, AudioClip and prefab (GameObject) field of a
		// script gets a blank placeholder named after the field, a prefab kept far off-screen.
		public static T Art<T>(T script) where T : Component {
			foreach(var f in script.GetType().GetFields()){
				if(f.FieldType==typeof(GameObject)){
					var prefab=new GameObject(f.Name);
					prefab.transform.position=new Vector3(1000,1000,0);
					f.SetValue(script,prefab);
				}
				else if(f.FieldType==typeof(Sprite)||f.FieldType==typeof(AudioClip)){
					var art=(Object)Activator.CreateInstance(f.FieldType);
					art.name=f.Name;
					f.SetValue(script,art);
				}
			}
			return script;
		}

		internal static List<T> All<T>() where T : Component => objects.SelectMany(o => o.components.OfType<T>()).ToList();

		static void Trigger(Collider2D self, Collider2D other){
			foreach(var s in self.gameObject.components.OfType<MonoBehaviour>().ToList()){
				Send(s,"OnTriggerEnter2D",other);
			}
		}

		// Messages are found by name, as the scripts declare them private.
		static void Send(MonoBehaviour s, string message, params object[] args){
			s.GetType().GetMethod(message,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic)?.Invoke(s,BindingFlags.DoNotWrapExceptions,null,args,null);
		}
	}

	public static class Application {
		// For the host: the level last asked for, and whether to quit.
		public static string levelAsked;
		public static bool quitAsked;
		internal static bool loading;

		// At the end of the frame the scene's objects stop running; the host builds the level.
		public static void LoadLevel(string name){
			levelAsked=name;
			loading=true;
		}

		public static void Quit(){
			quitAsked=true;
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch {
		public TouchPhase phase;
		// In pixels, as mousePosition.
		public Vector3 position;
	}

	public static class Input {
		public static Vector3 mousePosition;
		static bool held, down;
		static Touch[] touches=new Touch[0];

		// The host sets the pointer in pixels, whether it is pressed, and this frame's touches.
		// A press is "down" on its first frame only; touches last one frame.
		public static void Set(Vector3 pointer, bool pressed, params Touch[] newTouches){
			mousePosition=pointer;
			down=pressed&&!held;
			held=pressed;
			touches=newTouches;
		}

		internal static void EndFrame(){
			down=false;
			touches=new Touch[0];
		}

		public static bool GetMouseButton(int button) => button==0&&held;
		public static bool GetMouseButtonDown(int button) => button==0&&down;
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int index) => touches[index];
	}

	// A portrait 640x1136-pixel screen whose centre is world (0,0), 100 pixels to a unit, seen
	// from z -10.
	public class Camera {
		public static Camera main=new Camera();

		public Vector3 ScreenToWorldPoint(Vector3 p) => new Vector3((p.x-320)/100,(p.y-568)/100,p.z-10);
	}

	public static class Physics2D {
		// The collider whose box holds the point, else null.
		public static Collider2D OverlapPoint(Vector3 point) => Engine.All<Collider2D>().FirstOrDefault(c => c.Holds(point,default(Vector3)));
	}

	// Kept in memory for as long as the program runs.
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints=new Dictionary<string, int>();

		public static int GetInt(string key) => ints.TryGetValue(key,out var v)?v:0;
		public static void SetInt(string key, int value){
			ints[key]=value;
		}
	}

	public static class Random {
		static readonly System.Random random=new System.Random();

		// The upper bound is left out.
		public static int Range(int min, int max) => random.Next(min,max);
		// Both bounds can come.
		public static float Range(float min, float max) => min+(max-min)*random.Next(0x1000001)/0x1000000;
	}

	public static class Debug {
		// To standard error, so that the program's own output stays readable.
		public static void Log(object message){
			Console.Error.WriteLine(message);
		}
	}
}
