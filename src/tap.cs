/*
 * While Player_src.flg is unset, counts taps in the static tapI and reacts to what was tapped. A
 * mouse press raises tapI up to 4, asks for a sound on the first press, and checks for objects
 * named MOUITIDO, OWARU or kk, which load a scene or quit. A touch that begins raises tapI with no
 * cap and checks the same names except kk.
 */
using UnityEngine;

public class tap : MonoBehaviour
{
	public static int tapI;
	
	void Start ()
	{
		tapI=0;
	}
	
	void Update ()
	{
		Debug.Log(tapI);
		if(!Player_src.flg){
			
			
			if(Input.GetMouseButtonDown(0)){
				switch(tapI){
				case 0:
					seeee.SE_NO=5; 
					seeee.SETIME=11; 
					tapI=1;
					
					break;
				case 1:
					tapI=2;
					
					break;
				case 2:
					tapI=3;
					
					break;
				case 3:
					tapI=4;
					
					break;
				}
				
				
				
				
				var clickObject = Camera.main.ScreenToWorldPoint( Input.mousePosition );
				// OverlapPoint finds only objects that have a 2D collider at the pressed world
				// point.
				var hit = Physics2D.OverlapPoint( clickObject );
				if( hit ){
					var obj = hit.transform.gameObject;
					Debug.Log(obj.name);
					switch( obj.name ){
					case "MOUITIDO":
						Application.LoadLevel("main_game");
						
						
						break;
					case "OWARU":
						Application.Quit();
						break;
					case "kk":
						Application.LoadLevel("gamemain");
						
						break;
					}
				}
			}
			
			for (int i=0;i<Input.touchCount;i++) {
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began) {
					tapI++;
					var clickObject = Camera.main.ScreenToWorldPoint( touch.position );
					var hit = Physics2D.OverlapPoint( clickObject );
					if( hit ){
						var obj = hit.transform.gameObject;
						Debug.Log(obj.name);
						switch( obj.name ){
						case "MOUITIDO":
							Application.LoadLevel("main_game");
							break;
						case "OWARU":
							Application.Quit();
							break;
						}
					}
					
					
				}
			}
		}
		
		
	}
	
}
