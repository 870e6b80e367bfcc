/*
 * Plays one-shot sounds asked for through two static fields: a caller sets SE_NO to pick a clip
 * and sets SETIME to 11. Update counts SETIME down and plays clips 1–2 when it reaches 10, and
 * clips 3–6 when it reaches 2.
 */
using UnityEngine;

public class seeee : MonoBehaviour {


	public static int SETIME;
	public static int SE_NO;
	public AudioClip taiko;
	public AudioClip otiru;
	public AudioClip totyuu;
	public AudioClip se04;
	public AudioClip se05;
	public AudioClip se06;
		// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		Debug.Log("SE"+SETIME);
		
		// The countdown stops at -1, so each request plays its clip only once.
		if(SETIME>=0){
			SETIME--;
		}

		if(SETIME==10&&SE_NO==1){
			audio.clip=taiko;
			audio.Play();
		}
		if(SETIME==10&&SE_NO==2){
			audio.clip=otiru;
			audio.Play();
		}
		if(SETIME==2&&SE_NO==3){
			audio.clip=totyuu;
			audio.Play();
		}
		if(SETIME==2&&SE_NO==4){
			audio.clip=se04;
			audio.Play();
		}
		if(SETIME==2&&SE_NO==5){
			audio.clip=se05;
			audio.Play();
		}
		if(SETIME==2&&SE_NO==6){
			audio.clip=se06;
			audio.Play();
		}
		
		
	}
}
