/*
 * Ends a run on contact: a trigger hit from one of four named objects calls sinu, which sets the
 * static flg that onputtouch2 and tap check before taking input, and 100 frames later "rezaruto"
 * loads.
 */
using UnityEngine;

public class Player_src : MonoBehaviour {

	public GameObject feed01;
	public bool ataru;
	public static bool flg;
	public int atime;
	// Use this for initialization

	void Start () {
		// flg is static, so it keeps its value across scene loads until Start clears it here.
		flg=false;
		

	}
	
	// Update is called once per frame
	void Update () {
		if(flg){
			atime++;
			
		}
		if(atime>=100){
			Application.LoadLevel("rezaruto");
		}
		
	}
	
	void OnTriggerEnter2D( Collider2D other ){
		switch( other.gameObject.name ){
		case "Sphere2":
			sinu();
			break;
			
		case "isu":
			sinu();
			
			break;
		case "Enemy":
			sinu();
			break;
			
		case "Tama6(Clone)":
			sinu();
			break;
		}
		
	}
	public void sinu(){
		if(!ataru){
			ataru=true;
			seeee.SETIME=11;
			seeee.SE_NO=2; 
			Instantiate(feed01, transform.position, transform.rotation);
			flg=true;
			
		}
	}
}
