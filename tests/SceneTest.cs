using System.Linq;
using UnityEngine;
using Xunit;

// The scripts talk through statics, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization=true)]

// Each test starts from an empty scene, with the statics as a new game leaves them.
public abstract class SceneTest {
	protected SceneTest(){
		Engine.Clear();
		Player_src.flg=false;
		Player_s2.flg=false;
		seeee.SE_NO=0;
		seeee.SETIME=0;
		tap.tapI=0;
	}

	// An object at a world spot with a SpriteRenderer and the script, its art a blank placeholder.
	protected static T Make<T>(string name, float x=0, float y=0) where T : Component, new() {
		var o=new GameObject(name);
		o.transform.position=new Vector3(x,y,0);
		o.AddComponent<SpriteRenderer>();
		return Engine.Art(o.AddComponent<T>());
	}

	protected static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name==name);

	protected static string Shown(Component c) => c.gameObject.GetComponent<SpriteRenderer>().sprite?.name;

	// The pixel that the camera turns into this world point.
	protected static Vector3 Pixel(float x, float y) => new Vector3(x*100+320,y*100+568,0);

	// A press for one frame, then a frame with it let go.
	protected static void Press(float x, float y){
		Input.Set(Pixel(x,y),true);
		Engine.Step();
		Input.Set(Pixel(x,y),false);
		Engine.Step();
	}
}
