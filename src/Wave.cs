/*
 * Runs the game's timeline off the frame count atime. At frame waveI it spawns a random wave
 * prefab, raises WaveNo and level, and moves waveI forward; it also runs a recurring rush period.
 * Update clears waveup, speed and speed2 first, so each is true for one frame only, which waveanim
 * and speedanim watch for. Each event also sends a sound request to seeee.
 */
using UnityEngine;

public class Wave : MonoBehaviour
{
	


		
	public GameObject WAVE01;
	public GameObject WAVE02;
	public GameObject WAVE03;
	public GameObject WAVE04;
	public GameObject WAVE05;
	public GameObject WAVE06;
	public GameObject WAVE07;
	public GameObject WAVE08;
	public GameObject WAVE09;
	public GameObject WAVE10;
	public GameObject WAVE11;
	public int waveI = 10;

	public int atime;
	public int waveflg;
	public static int level=1;
	public static bool raflg;
	public int rassyuI=3000;
	public static int WaveNo;
	public static bool waveup;
	public static bool speed;
	public static bool speed2;

	
	 
	
	void Start ()
	{
		WaveNo=0;
		waveup=false;
		raflg=false;
	}
	
	void Update ()
	{

		atime++;
		waveup=false;
		speed=false;
		speed2=false;
		// The int overload of Random.Range leaves out its upper bound, so waveflg is 1 to 11, one
		// value for each case in wave.
		waveflg=Random.Range(1,12);
		Debug.Log(":"+3+":"+5);


		// Example: the first wave fires at frame 10, which falls in 0–2000, so waveI becomes 610
		// and level becomes 1.
		if(atime==waveI){
			waveup=true;
			seeee.SETIME=11;
			seeee.SE_NO=4; 
			WaveNo++;
			wave(waveflg);
			if(atime<=2000&&atime>=0){
				waveI=waveI+600;
				level=1;
			}
			if(atime<=5000&&atime>=2001){
				waveI=waveI+500;
				level=2;
			}
			if(atime<=10000&&atime>=5001){
				waveI=waveI+400;
				level=3;
			}
			if(atime>=10001){
				waveI=waveI+300;
				level=4;
			}

		}
		if(atime==rassyuI){
			speed=true;
			seeee.SETIME=11;
			seeee.SE_NO=5; 

		}
		// raflg stays true from rassyuI through rassyuI+1000, e.g. frames 3000 to 4000 for the
		// first rush; at 4001 rassyuI moves to 4500 for the next one.
		if(atime>=rassyuI&&atime<=rassyuI+1000){
			raflg=true;



		}
		if(atime==rassyuI+1001){
			rassyuI+=1500;
			raflg=false;
			speed2=true;
			seeee.SETIME=11;
			seeee.SE_NO=6; 
			
		}




		
	}
	private void wave(int which){
		switch(which){
			case 1:
			Instantiate(WAVE01, new Vector3(31.26475f,4.519831f,0.0f), transform.rotation);
			break;
			case 2:
			Instantiate(WAVE02, new Vector3(-4.948587f,33.32189f,0.0f), transform.rotation);
			break;
			case 3:
			Instantiate(WAVE03, new Vector3(-5.413447f,30.71807f,0.0f), transform.rotation);
			break;
			case 4:
			Instantiate(WAVE04, new Vector3(28.58513f,2.904585f,0.0f), transform.rotation);
			break;
			case 5:
			Instantiate(WAVE05, new Vector3(28.58513f,2.904585f,0.0f), transform.rotation);
			break;
			case 6:
			Instantiate(WAVE06, new Vector3(28.58513f,2.904585f,0.0f), transform.rotation);
			break;
			case 7:
			Instantiate(WAVE07, new Vector3(28.58513f,0.6724744f,0.0f), transform.rotation);
			break;
			case 8:
			Instantiate(WAVE08, new Vector3(28.58513f,0.6724744f,0.0f), transform.rotation);
			break;
			case 9:
			Instantiate(WAVE09, new Vector3(28.58513f,0.6724744f,0.0f), transform.rotation);
			break;
			case 10:
			Instantiate(WAVE10, new Vector3(28.58513f,0.6724744f,0.0f), transform.rotation);
			break;
			case 11:
			Instantiate(WAVE11, new Vector3(28.58513f,0.6724744f,0.0f), transform.rotation);
			break;
		}
		
		
	}
}
