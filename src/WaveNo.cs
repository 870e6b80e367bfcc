/*
 * Shows one decimal digit of Wave.WaveNo as a sprite. When kurai is 1 it shows the ones digit, and
 * any other value shows the tens digit. The ten Sprite fields stand for the digits 0 to 9, so two
 * instances with different kurai can together show a two-digit count.
 */
using UnityEngine;


public class WaveNo : MonoBehaviour {
	
	public Sprite zero;//スプライト
	public Sprite iti;//スプライト
	public Sprite ni;//スプライト
	public Sprite san;//スプライト
	public Sprite si;//スプライト
	public Sprite go;//スプライト
	public Sprite roku;//スプライト
	public Sprite nana;//スプライト
	public Sprite hati;//スプライト
	public Sprite kyuu;//スプライト
	
	private SpriteRenderer MainSpriteRenderer;

	public int kurai=1;
	public int itinokurai;
	public int juunokurai;

	
	void Start () {
		// The renderer is looked up only once, so the object must have a SpriteRenderer by the
		// time Update runs.
		MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();

		
	}	
	// Update is called once per frame
	void Update () {
		// Example: a WaveNo of 27 gives itinokurai 7 and juunokurai 2.
		itinokurai=Wave.WaveNo%10;
		juunokurai=Wave.WaveNo/10;

		// A tens digit above 9, reached at WaveNo 100 or more, matches no case, so the sprite
		// keeps whatever it showed last.
		if(kurai==1){
			switch(itinokurai){
				case 0:
				MainSpriteRenderer.sprite=zero;
				break;
				case 1:
				MainSpriteRenderer.sprite=iti;
				break;
				case 2:
				MainSpriteRenderer.sprite=ni;
				break;
				case 3:
				MainSpriteRenderer.sprite=san;
				break;
				case 4:
				MainSpriteRenderer.sprite=si;
				break;
				case 5:
				MainSpriteRenderer.sprite=go;
				break;
				case 6:
				MainSpriteRenderer.sprite=roku;
				break;
				case 7:
				MainSpriteRenderer.sprite=nana;
				break;
				case 8:
				MainSpriteRenderer.sprite=hati;
				break;
				case 9:
				MainSpriteRenderer.sprite=kyuu;
				break;
			}
		}
		else{
			
			switch(juunokurai){
				case 0:
				MainSpriteRenderer.sprite=zero;
				break;
				case 1:
				MainSpriteRenderer.sprite=iti;
				break;
				case 2:
				MainSpriteRenderer.sprite=ni;
				break;
				case 3:
				MainSpriteRenderer.sprite=san;
				break;
				case 4:
				MainSpriteRenderer.sprite=si;
				break;
				case 5:
				MainSpriteRenderer.sprite=go;
				break;
				case 6:
				MainSpriteRenderer.sprite=roku;
				break;
				case 7:
				MainSpriteRenderer.sprite=nana;
				break;
				case 8:
				MainSpriteRenderer.sprite=hati;
				break;
				case 9:
				MainSpriteRenderer.sprite=kyuu;
				break;
			}
		}
	}
}
