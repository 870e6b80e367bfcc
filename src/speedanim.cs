/*
 * Makes the scale pulse up to 1.15 and back down to about zero in steps of 0.01. When sute is 0,
 * the one-frame flag Wave.speed starts the pulse at the start of a rush; otherwise Wave.speed2
 * starts it at the end of one.
 */
using UnityEngine;

public class speedanim : MonoBehaviour
{
	public float xx;
	public bool Upp;
	public int sute;
	void Start ()
	{
		
	}
	
	void Update ()
	{
		if(sute==0){
			
			if(xx<=1.15f&&Upp){
				xx=xx+0.01f;
				
			}
			if(xx>=1.15f){
				Upp=false;
				
			}
			if(!Upp&&xx>=0){
				xx=xx-0.01f;
				
			}
			
			if(Wave.speed){
				Upp=true;
			}
			
			transform.localScale=new Vector3(xx,xx,0);
		}
		else{
			if(xx<=1.15f&&Upp){
				xx=xx+0.01f;
				
			}
			if(xx>=1.15f){
				Upp=false;
				
			}
			if(!Upp&&xx>=0){
				xx=xx-0.01f;
				
			}
			
			if(Wave.speed2){
				Upp=true;
			}
			
			transform.localScale=new Vector3(xx,xx,0);

			
		}
	}
}
