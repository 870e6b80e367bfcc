/*
 * Picks one of 22 rank sprites from the number of waves reached. Start maps Wave.WaveNo to ranku
 * once, and Update then shows the matching sprite, gazo0 through gazo21. Waves 0 to 2 give rank 0,
 * each two waves after that up to wave 30 add one rank, then each ten waves add one, and wave 91
 * or more gives rank 21.
 */
using UnityEngine;


public class omae_anim : MonoBehaviour {
	
	
	public Sprite gazo0;//スプライト
	public Sprite gazo1;//スプライト
	public Sprite gazo2;//スプライト
	public Sprite gazo3;//スプライト
	public Sprite gazo4;//スプライト
	public Sprite gazo5;//スプライト
	public Sprite gazo6;//スプライト
	public Sprite gazo7;//スプライト
	public Sprite gazo8;//スプライト
	public Sprite gazo9;//スプライト
	public Sprite gazo10;//スプライト
	public Sprite gazo11;//スプライト
	public Sprite gazo12;//スプライト
	public Sprite gazo13;//スプライト
	public Sprite gazo14;//スプライト
	public Sprite gazo15;//スプライト
	public Sprite gazo16;//スプライト
	public Sprite gazo17;//スプライト
	public Sprite gazo18;//スプライト
	public Sprite gazo19;//スプライト
	public Sprite gazo20;//スプライト
	public Sprite gazo21;//スプライト
	private SpriteRenderer MainSpriteRenderer;
	public int ranku;
	public int kurai=1;
	void Start () {
		// The renderer is looked up only once, so the object needs a SpriteRenderer.
		MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
		
		// WaveNo is static, so in a newly loaded scene it still holds the count from the finished
		// run, until some Wave.Start sets it back to 0.
		if (Wave.WaveNo>=0 && Wave.WaveNo<=2) { 
			ranku = 0;
		}
		// Example: a WaveNo of 14 falls in 13–14 and gives rank 6, while 45 falls in 41–50 and
		// gives rank 16.
		if (Wave.WaveNo>=3 && Wave.WaveNo<=4) { 
			ranku = 1;
		}
		if (Wave.WaveNo>=5 && Wave.WaveNo<=6) { 
			ranku = 2;
		}
		if (Wave.WaveNo>=7 && Wave.WaveNo<=8) { 
			
			ranku = 3;
		}
		if (Wave.WaveNo>=9 && Wave.WaveNo<=10) { 
			
			ranku = 4;
		}
		if (Wave.WaveNo>=11 && Wave.WaveNo<=12) { 
			
			ranku = 5;
		}
		if (Wave.WaveNo>=13 && Wave.WaveNo<=14) { 
			
			ranku = 6;
		}
		if (Wave.WaveNo>=15 && Wave.WaveNo<=16) { 
			
			ranku = 7;
		}
		if (Wave.WaveNo>=17 && Wave.WaveNo<=18) { 
			
			ranku = 8;
		}
		if (Wave.WaveNo>=19 && Wave.WaveNo<=20) { 
			
			ranku = 9;
		}
		if (Wave.WaveNo>=21 && Wave.WaveNo<=22) { 
			
			ranku = 10;
		}
		if (Wave.WaveNo>=23 && Wave.WaveNo<=24) { 
			
			ranku = 11;
		}
		if (Wave.WaveNo>=25 && Wave.WaveNo<=26) { 
			
			ranku = 12;
		}
		if (Wave.WaveNo>=27 && Wave.WaveNo<=28) { 
			
			ranku = 13;
		}
		if (Wave.WaveNo>=29 && Wave.WaveNo<=30) { 
			
			ranku = 14;
		}
		// From this range on, each rank covers ten waves instead of two.
		if (Wave.WaveNo>=31 && Wave.WaveNo<=40) { 
			
			ranku = 15;
		}
		if (Wave.WaveNo>=41 && Wave.WaveNo<=50) { 
			
			ranku = 16;
		}
		if (Wave.WaveNo>=51 && Wave.WaveNo<=60) { 
			
			ranku = 17;
		}
		if (Wave.WaveNo>=61 && Wave.WaveNo<=70) { 
			
			ranku = 18;
		}
		if (Wave.WaveNo>=71 && Wave.WaveNo<=80) { 
			
			ranku = 19;
		}
		if (Wave.WaveNo>=81 && Wave.WaveNo<=90) { 
			
			ranku = 20;
		}
		// This range has no upper bound, so any very large count still resolves to gazo21.
		if (Wave.WaveNo>=91) { 
			
			ranku = 21;
		}
		
	}	
	// Update is called once per frame
	void Update () {
		// ranku changes only in Start unless something outside sets it, so this switch keeps
		// choosing the same sprite each frame.
		switch(ranku){
			
		case 0:
			MainSpriteRenderer.sprite=gazo0;
			break;
		case 1:
			MainSpriteRenderer.sprite=gazo1;
			break;
		case 2:
			MainSpriteRenderer.sprite=gazo2;
			break;
		case 3:
			MainSpriteRenderer.sprite=gazo3;
			break;
		case 4:
			MainSpriteRenderer.sprite=gazo4;
			break;
		case 5:
			MainSpriteRenderer.sprite=gazo5;
			break;
		case 6:
			MainSpriteRenderer.sprite=gazo6;
			break;
		case 7:
			MainSpriteRenderer.sprite=gazo7;
			break;
		case 8:
			MainSpriteRenderer.sprite=gazo8;
			break;
		case 9:
			MainSpriteRenderer.sprite=gazo9;
			break;
		case 10:
			MainSpriteRenderer.sprite=gazo10;
			break;
		case 11:
			MainSpriteRenderer.sprite=gazo11;
			break;
		case 12:
			MainSpriteRenderer.sprite=gazo12;
			break;
		case 13:
			MainSpriteRenderer.sprite=gazo13;
			break;
		case 14:
			MainSpriteRenderer.sprite=gazo14;
			break;
		case 15:
			MainSpriteRenderer.sprite=gazo15;
			break;
		case 16:
			MainSpriteRenderer.sprite=gazo16;
			break;
		case 17:
			MainSpriteRenderer.sprite=gazo17;
			break;
		case 18:
			MainSpriteRenderer.sprite=gazo18;
			break;
		case 19:
			MainSpriteRenderer.sprite=gazo19;
			break;
		case 20:
			MainSpriteRenderer.sprite=gazo20;
			break;
		case 21:
			MainSpriteRenderer.sprite=gazo21;
			break;
		}
		
		
	}
}
