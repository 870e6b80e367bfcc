/*
 * Pulses the scale each time Wave.waveup is set, growing it by 0.01 per frame to 1.15 and then
 * shrinking it back to about 1.
 */
using UnityEngine;

public class waveanim : MonoBehaviour
{
	
	protected Animator animator;
	public bool Upp;
	public float xx=1;
	
	void Start ()
	{
		
	}
	
	void Update ()
	{
		
		
		
		if(xx<=1.15f&&Upp){
			xx=xx+0.01f;
			
		}
		if(xx>=1.15f){
			Upp=false;
			
		}
		if(!Upp&&xx>=1){
			xx=xx-0.01f;
			
		}
		
		if(Wave.waveup){
			Upp=true;
		}
		
		transform.localScale=new Vector3(xx,xx,0);
		
	}
}
