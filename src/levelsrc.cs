using UnityEngine;


public class levelsrc : MonoBehaviour {
	

	
	
	public Sprite hosi1;//スプライト
	public Sprite hosi2;//スプライト
	public Sprite hosi3;//スプライト
	public Sprite hosi4;//スプライト

	
	
	private SpriteRenderer MainSpriteRenderer2;

	


	
	void Start () {
		MainSpriteRenderer2 = gameObject.GetComponent<SpriteRenderer>();
		
		// Level 0 matches no case, so the sprite keeps its scene default until Wave sets level 1.
		Wave.level=0;
		
	}	
	// Update is called once per frame
	void Update () {
		switch(Wave.level){
		
		case 0:
			break;
		
		case 1:
			MainSpriteRenderer2.sprite=hosi1;
			break;
		case 2:
			MainSpriteRenderer2.sprite=hosi2;
			break;
		case 3:
			MainSpriteRenderer2.sprite=hosi3;
			break;
		case 4:
			MainSpriteRenderer2.sprite=hosi4;
			break;
		
		
		}

		
		
	}
}
