/*
 * Checks the result-scene scripts: the rank picture chosen from Wave.WaveNo, the best wave kept in
 * PlayerPrefs under SAWAVE and shown as two digits, and presses that ask for a level or to quit.
 */
using UnityEngine;
using Xunit;

public class ResultSceneTests : SceneTest {
	[Theory]
	[InlineData(2,"gazo0")]
	[InlineData(3,"gazo1")]
	[InlineData(12,"gazo5")]
	[InlineData(30,"gazo14")]
	[InlineData(31,"gazo15")]
	[InlineData(45,"gazo16")]
	[InlineData(90,"gazo20")]
	[InlineData(91,"gazo21")]
	public void TheRankPictureFollowsTheWavesReached(int waves, string picture){
		// The rows mark the picture bounds: 2 waves gives gazo0, 3 gives gazo1, 30 and 31 split
		// gazo14 from gazo15, and 90 and 91 split gazo20 from gazo21.
		Wave.WaveNo=waves;
		var rank=Make<omae_anim>("Rank");
		Engine.Step();
		Assert.Equal(picture,Shown(rank));
	}

	[Fact]
	public void TheBestWaveIsKeptAndShownAsDigits(){
		// PlayerPrefs lasts the whole test run, so the key is reset first; the save keeps the
		// higher wave, so 37 stays after 5.
		PlayerPrefs.SetInt("SAWAVE",0);
		var ones=Make<waverezaruto>("Ones");
		var tens=Make<waverezaruto>("Tens");
		tens.kurai=2;
		Engine.Step();
		Assert.Equal(("zero","zero"),(Shown(ones),Shown(tens)));
		Make<wavesave>("Save");
		Wave.WaveNo=37;
		Engine.Step(2);
		Assert.Equal(("nana","san"),(Shown(ones),Shown(tens)));
		Wave.WaveNo=5;
		Engine.Step(2);
		Assert.Equal(37,PlayerPrefs.GetInt("SAWAVE"));
	}

	[Theory]
	[InlineData("MOUITIDO","main_game")]
	[InlineData("kk","gamemain")]
	[InlineData("OWARU",null)]
	public void APressOnAButtonAsksForItsLevelOrToQuit(string button, string level){
		Make<tap>("Tap");
		Make<Collider2D>(button,0,-2);
		// Each button sits under the press at (0,-2); only OWARU sets quitAsked, and it asks for
		// no level.
		Press(0,-2);
		Assert.Equal((level,button=="OWARU"),(Application.levelAsked,Application.quitAsked));
	}

	[Fact]
	public void APressOnNothingOnlyCountsNothingAnswersOnceDeadAndATouchAlsoRestarts(){
		Make<tap>("Tap");
		Make<Collider2D>("MOUITIDO",0,-2);
		// A press at (2,2) misses the button's box, so it only counts.
		Press(2,2);
		Assert.Equal((1,null),(tap.tapI,Application.levelAsked));
		Player_src.flg=true;
		Press(0,-2);
		Assert.Null(Application.levelAsked);
		Player_src.flg=false;
		Input.Set(Pixel(0,-2),false,new Touch{phase=TouchPhase.Began,position=Pixel(0,-2)});
		Engine.Step();
		Assert.Equal("main_game",Application.levelAsked);
	}
}
