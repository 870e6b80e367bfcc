/*
 * Grows the object's scale from xx in steps of 0.1 once tap.tapI reaches tapsuu, stops when it
 * passes jougen, and never shrinks it again.
 */
using UnityEngine;

public class anim_konkainowave : MonoBehaviour
{
	
	protected Animator animator;

	public bool Upp;
	
	public float xx=0.5f;
	
	public int tapsuu;
	public float jougen=0.8f;
	
	void Start ()
	{
		
	}
	
	void Update ()
	{
		
		
		
		if(xx<=jougen&&Upp){
			xx=xx+0.1f;
			
		}
		if(xx>=jougen){
			Upp=false;
			
		}
		if(tap.tapI>=tapsuu){
			Upp=true;
		}
		transform.localScale=new Vector3(xx,xx,0);
		
	}
}
