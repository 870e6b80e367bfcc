using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using Object=UnityEngine.Object;

public class GameSceneTests : SceneTest {
	[Fact]
	public void WavesComeOnTheirFramesAtTheirPrefabsSpotsAndSetTheLevel(){
		// The expected spawn spot for each of the first six wave numbers, picked by the number
		// parsed from the clone's name; any higher number expects one shared spot.
		var spots=new[]{(31.26475f,4.519831f),(-4.948587f,33.32189f),(-5.413447f,30.71807f),(28.58513f,2.904585f),(28.58513f,2.904585f),(28.58513f,2.904585f)};
		Make<Wave>("Wave");
		Engine.Step(9);
		Assert.Equal(0,Wave.WaveNo);
		Engine.Step();
		// Exactly one clone exists after the tenth step, so the first wave is expected on that
		// frame and not before.
		var clone=Engine.objects.Single(o => o.name.EndsWith("(Clone)"));
		// The clone's name carries a two-digit number at characters 4 and 5, which picks the
		// expected spot.
		int n=int.Parse(clone.name.Substring(4,2));
		var (x,y)=n<=6?spots[n-1]:(28.58513f,0.6724744f);
		Assert.Equal(new Vector3(x,y,0),clone.transform.position);
		Assert.Equal((1,true,4,11),(Wave.WaveNo,Wave.waveup,seeee.SE_NO,seeee.SETIME));
		// Gaps of 600 to frame 2000, then 500, 400, and 300 after 10000, each band its level.
		int frame=10;
		// Each row is (frame, waves so far, level), stepped as the gap from the last frame: from
		// frame 10, 599 steps reach 609, still one wave, and one more step reaches 610, the second
		// wave 600 frames after the first.
		foreach(var (at,waves,level) in new[]{(609,1,1),(610,2,1),(2409,4,1),(2410,5,2),(5410,11,3),(10209,22,3),(10210,23,4),(10510,24,4)}){
			Engine.Step(at-frame);
			frame=at;
			Assert.Equal((waves,level),(Wave.WaveNo,Wave.level));
		}
	}

	[Fact]
	public void RushRunsFrom3000To4000AndTheNextStartsAt4500(){
		Make<Wave>("Wave");
		// The rush is off after 2999 steps and on at 3000; 1000 steps later speed is off but the
		// rush holds, one more step ends it with sound 6, and 499 steps after that, at frame 4500,
		// the next begins.
		Engine.Step(2999);
		Assert.False(Wave.raflg);
		Engine.Step();
		Assert.Equal((true,true,5,11),(Wave.raflg,Wave.speed,seeee.SE_NO,seeee.SETIME));
		Engine.Step(1000);
		Assert.Equal((true,false),(Wave.raflg,Wave.speed));
		Engine.Step();
		Assert.Equal((false,true,6),(Wave.raflg,Wave.speed2,seeee.SE_NO));
		Engine.Step(499);
		Assert.Equal((true,true),(Wave.raflg,Wave.speed));
		// A new run loaded during a rush starts without it.
		Engine.Clear();
		Make<Wave>("Wave");
		Engine.Step();
		Assert.False(Wave.raflg);
	}

	[Theory]
	[InlineData("Sphere2")]
	[InlineData("isu")]
	[InlineData("Enemy")]
	[InlineData("Tama6(Clone)")]
	public void PlayerSrcDiesOnceOnAHazardAndAsksForRezaruto(string hazard){
		// The player needs its own collider for the engine to pair it with a hazard; Rock overlaps
		// too and must not kill it, and the far-off Tama6 is only a source to copy.
		Make<Player_src>("Player",1,1).gameObject.AddComponent<Collider2D>();
		Make<Collider2D>("Rock",1,1);
		var tama=Make<Collider2D>("Tama6",9,9).gameObject;
		Engine.Step();
		Assert.False(Player_src.flg);
		if(hazard=="Tama6(Clone)"){
			// The copy joins the scene at once under its "(Clone)" name, so the next step's
			// collision pass already finds it at (1,1).
			Object.Instantiate(tama,new Vector3(1,1,0),default);
		}
		else{
			Make<Collider2D>(hazard,1,1);
		}
		Engine.Step();
		Assert.Equal((true,2,11),(Player_src.flg,seeee.SE_NO,seeee.SETIME));
		Assert.Equal(new Vector3(1,1,0),Find("feed01(Clone)").transform.position);
		// A second hazard after death must not spawn another feed01 copy; the level is asked on
		// the 100th step after the death, and that frame's end empties the scene.
		Make<Collider2D>("Enemy",1,1);
		Engine.Step(99);
		Assert.Single(Engine.objects,o => o.name=="feed01(Clone)");
		Assert.Null(Application.levelAsked);
		Engine.Step();
		Assert.Equal("rezaruto",Application.levelAsked);
		Assert.Empty(Engine.objects);
	}

	[Fact]
	public void PlayerS2DiesAndItsPiecesFlyApartFromWhereTheyStood(){
		// The first step runs the piece's Start; moving it afterwards checks that it stays put
		// until death and then flies from the new spot.
		Make<Player_s2>("Player",1,1).gameObject.AddComponent<Collider2D>();
		var piece=Make<Sibou2>("Sibou2",1,1);
		Engine.Step();
		piece.transform.position=new Vector3(2,3,0);
		Engine.Step();
		Assert.Equal(new Vector3(2,3,0),piece.transform.position);
		Make<Collider2D>("isu",1,1);
		Engine.Step();
		Assert.Equal((true,2),(Player_s2.flg,seeee.SE_NO));
		Assert.NotNull(Find("feed01(Clone)"));
		// Two steps after death the piece has moved by the same offsets twice, to (2+2·xx,
		// 3+2·kakudo), and turned 60 degrees about z.
		Engine.Step(2);
		Assert.InRange(piece.xx,-0.3f,0.3f);
		Assert.Equal(new Vector3(2+piece.xx+piece.xx,3+piece.kakudo+piece.kakudo,0),piece.transform.position);
		Assert.Equal(Quaternion.Euler(0,0,60),piece.transform.rotation);
		Engine.Step(97);
		Assert.Null(Application.levelAsked);
		Engine.Step();
		Assert.Equal("main_rezaruto",Application.levelAsked);
	}

	[Fact]
	public void DragFollowsAHeldPressInsideThePlayAreaAndCubeMSendsToTheCube(){
		// A held press at Pixel(1,2) is expected to put the player at (1,3,-8). Neither the press
		// at x 3.5, outside the play area, nor a drag while Player_src.flg is set moves it from
		// there.
		var player=Make<onputtouch2>("Player");
		player.gameObject.AddComponent<Collider2D>();
		Input.Set(Pixel(1,2),true);
		Engine.Step();
		Assert.Equal(new Vector3(1,3,-8),player.transform.position);
		Input.Set(Pixel(3.5f,0),true);
		Engine.Step();
		Player_src.flg=true;
		Input.Set(Pixel(-1,-1),true);
		Engine.Step();
		Assert.Equal(new Vector3(1,3,-8),player.transform.position);
		Player_src.flg=false;
		Make<Cube>("Cube",-2,-4);
		Make<Collider2D>("CubeM",1,3);
		// Letting go with CubeM under the pointer is expected to send the player to Cube's spot,
		// (-2,-4,0).
		Input.Set(Pixel(1,2),false);
		Engine.Step();
		Assert.Equal(new Vector3(-2,-4,0),player.transform.position);
	}

	[Fact]
	public void PressesCountToFourTouchesWithoutLimitAndNothingOnceDead(){
		Make<tap>("Tap");
		// Only the first press is expected to ask for sound 5, and presses stop counting at 4.
		Press(0,-5);
		Assert.Equal((1,5),(tap.tapI,seeee.SE_NO));
		seeee.SE_NO=0;
		for(int i=0;i<4;i++){
			Press(0,-5);
		}
		Assert.Equal((4,0),(tap.tapI,seeee.SE_NO));
		// A Began touch counts past four while the Moved one adds nothing, taking 4 to 5; once
		// Player_src.flg is set, neither presses nor touches count.
		Input.Set(Pixel(0,-5),false,new Touch{phase=TouchPhase.Began},new Touch{phase=TouchPhase.Moved});
		Engine.Step();
		Assert.Equal(5,tap.tapI);
		Player_src.flg=true;
		Press(0,-5);
		Input.Set(Pixel(0,-5),false,new Touch{phase=TouchPhase.Began});
		Engine.Step();
		Assert.Equal(5,tap.tapI);
	}

	[Fact]
	public void ASoundRequestPlaysOnceOnItsFrame(){
		// Standard output is captured because AudioSource.Play writes the clip's name there. The
		// first request plays within one step; the request for sound 5 stays silent for 8 steps
		// and is heard within the next 20, each only once.
		Make<seeee>("SE").gameObject.AddComponent<AudioSource>();
		var stdout=Console.Out;
		var played=new StringWriter();
		Console.SetOut(played);
		string Heard() => played.ToString().Replace(Environment.NewLine,";");
		Engine.Step(20);
		Assert.Equal("",Heard());
		seeee.SE_NO=2;
		seeee.SETIME=11;
		Engine.Step();
		Assert.Equal("sound: otiru;",Heard());
		Engine.Step(20);
		seeee.SE_NO=5;
		seeee.SETIME=11;
		Engine.Step(8);
		Assert.Equal("sound: otiru;",Heard());
		Engine.Step(20);
		Console.SetOut(stdout);
		Assert.Equal("sound: otiru;sound: se05;",Heard());
	}

	[Fact]
	public void WaveDigitsShowTheOnesForKurai1AndTheTensOtherwise(){
		var ones=Make<WaveNo>("Ones");
		var tens=Make<WaveNo>("Tens");
		tens.kurai=2;
		// 37 splits into ones 7 and tens 3, shown as the sprites nana and san.
		Wave.WaveNo=37;
		Engine.Step();
		Assert.Equal(("nana","san"),(Shown(ones),Shown(tens)));
	}

	[Fact]
	public void LevelNShowsStarNAndLevel0KeepsTheScenesSprite(){
		// At level 0 the renderer keeps its sprite, which Make leaves null; levels 1 to 4 each
		// show hosiN.
		var stars=Make<levelsrc>("Stars");
		Engine.Step();
		Assert.Null(Shown(stars));
		for(int n=1;n<=4;n++){
			Wave.level=n;
			Engine.Step();
			Assert.Equal("hosi"+n,Shown(stars));
		}
	}

	// The scale's highest point over the frames, and where it ends.
	static (float, float) Pulse(Transform t, int frames){
		float top=0;
		for(int i=0;i<frames;i++){
			Engine.Step();
			top=Math.Max(top,t.localScale.x);
		}
		return (top,t.localScale.x);
	}

	[Fact]
	public void WaveanimGrowsTo115OnANewWaveAndEasesBackTo1(){
		// One frame of Wave.waveup starts the pulse; within 60 frames the scale peaks near 1.15
		// and settles at or just under 1.
		var anim=Make<waveanim>("Digit");
		Wave.waveup=true;
		Engine.Step();
		Wave.waveup=false;
		var (top,end)=Pulse(anim.transform,60);
		Assert.InRange(top,1.149f,1.17f);
		Assert.InRange(end,0.98f,1.0f);
	}

	[Fact]
	public void SpeedanimGrowsOnlyOnItsOwnPulseAndShrinksTowards0(){
		// Start answers only Wave.speed and End, with sute 1, only speed2; after the speed pulse
		// End's xx stays near 0.
		var start=Make<speedanim>("Start");
		var end=Make<speedanim>("End");
		end.sute=1;
		Wave.speed=true;
		Engine.Step();
		Wave.speed=false;
		var (top,last)=Pulse(start.transform,250);
		Assert.InRange(top,1.149f,1.17f);
		Assert.InRange(last,-0.02f,0.0f);
		Assert.InRange(end.xx,-0.02f,0.0f);
		Wave.speed2=true;
		Engine.Step();
		Wave.speed2=false;
		Assert.InRange(Pulse(end.transform,250).Item1,1.149f,1.17f);
	}

	[Fact]
	public void KonkainowaveGrowsOnceTheTapsReachTapsuuAndStopsPastJougen(){
		// With tapsuu 2 one tap leaves the scale at 0.5; two taps grow it to 0.6 two steps later,
		// and it stops below about 0.91, ending at its peak.
		var anim=Make<anim_konkainowave>("Banner");
		anim.tapsuu=2;
		tap.tapI=1;
		Engine.Step(3);
		Assert.Equal(0.5f,anim.transform.localScale.x);
		tap.tapI=2;
		Engine.Step(2);
		Assert.Equal(0.6f,anim.transform.localScale.x,3);
		var (top,end)=Pulse(anim.transform,20);
		Assert.InRange(top,0.8f,0.91f);
		Assert.Equal(top,end);
	}
}
