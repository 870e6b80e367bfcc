/*
 * Keeps the highest Wave.WaveNo in PlayerPrefs under SAWAVE, writing it again in every frame where
 * the current count equals or beats the saved one.
 */
using UnityEngine;

public class wavesave : MonoBehaviour
{
	
	
	void Start ()
	{
		
	}
	
	void Update ()
	{
		Debug.Log("save"+PlayerPrefs.GetInt("SAWAVE"));
		
		
		if(Wave.WaveNo>=PlayerPrefs.GetInt("SAWAVE")){
			
			PlayerPrefs.SetInt("SAWAVE", Wave.WaveNo);
		}
		
		
		
		
	}
}
