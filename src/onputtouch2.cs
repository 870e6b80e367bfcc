/*
 * Moves the object to follow the held mouse button while Player_src.flg is unset, placing it one
 * unit above the pointer. It moves only when the pointer maps inside a fixed world-space box.
 * Touching an object named CubeM snaps it to Cube.Position.
 */
using UnityEngine;

public class onputtouch2 : MonoBehaviour {
	private Vector3 Position;
	private Vector3 playerPosScreen;
	public float xx=1;

	void Start () {
		
	}
	
	void Update () {
		if(!Player_src.flg){
			if(Input.GetMouseButton(0)){
				Position.x=Input.mousePosition.x;
				Position.z=2;
				Position.y=Input.mousePosition.y;
				Vector3 worldPos=Camera.main.ScreenToWorldPoint(Position);
				// A pointer outside the box leaves the object where it is; it is not clamped to
				// the edge.
				if(worldPos.x<=3&&worldPos.x>=-3&&worldPos.y<=3.7f&&worldPos.y>=-5.5f){
					transform.position=worldPos;
					transform.position=new Vector3(transform.position.x,transform.position.y+1,transform.position.z);
				}
			}
		}
	}
	
	void OnTriggerEnter2D( Collider2D other ){
		switch( other.gameObject.name ){
		case "CubeM":
			Debug.Log("AAAAA");
			transform.position=Cube.Position;
			break;
		}
	}
}
