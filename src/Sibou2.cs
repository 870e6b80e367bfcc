/*
 * Makes the object spin and fly off once Player_s2.flg is set: until then it only records its
 * position, and afterwards it moves by a random offset each frame while turning 30 more degrees
 * per frame.
 */
using UnityEngine;

public class Sibou2 : MonoBehaviour {
	private Vector3 Position;
	public int x;
	public float xx;
	public float kakudo;

		// Use this for initialization
	void Start () {
		xx=Random.Range(-0.3f,0.3f);
		kakudo=Random.Range(-0.3f,0.3f);
	
	}
	
	// Update is called once per frame
	void Update () {
		if(!Player_s2.flg){
			
			Position = transform.position;
			
			
			
		}
		if(Player_s2.flg){
			x=x+30;
			Position.x=Position.x+xx;
			Position.y=Position.y+kakudo;
			
			transform.position=Position;
			transform.rotation=Quaternion.Euler(0,0,x);
		}
		

	
	}
}
