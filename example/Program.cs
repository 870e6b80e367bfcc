// Starts the game on the stand-in engine. Scenes are not written, so this builds each scene's
// objects from the game's own scripts, plays with input that it makes, and prints the screens.
using System;
using UnityEngine;

GameObject Make(string name, float x, float y, float size=1){
	var o=new GameObject(name);
	o.transform.position=new Vector3(x,y,0);
	o.transform.localScale=new Vector3(size,size,1);
	return o;
}
T Add<T>(GameObject o) where T : Component, new() => Engine.Art(o.AddComponent<T>());
SpriteRenderer Shown(string name, float x, float y) => Make(name,x,y).AddComponent<SpriteRenderer>();
string Name(SpriteRenderer r) => r.sprite?.name??"none";
// The pointer at a world point, held or not.
void Point(float x, float y, bool pressed) => Input.Set(new Vector3(x*100+320,y*100+568,0),pressed);

Console.WriteLine("== main_game ==");
var player=Make("Player",0,-3,0.5f);
Add<Player_s2>(player);
Add<onputtouch2>(player);
Add<Collider2D>(player);
Add<Sibou2>(Make("Sibou2",0,-3));
Add<Sibou2>(Make("Sibou2",0,-3));
Add<Wave>(Make("Wave",0,0));
var ones=Shown("WaveOnes",0.5f,4.5f);
Add<WaveNo>(ones.gameObject);
Add<waveanim>(ones.gameObject);
var tens=Shown("WaveTens",-0.5f,4.5f);
Add<WaveNo>(tens.gameObject).kurai=2;
Add<waveanim>(tens.gameObject);
var stars=Shown("Stars",2,4.5f);
Add<levelsrc>(stars.gameObject);
Add<speedanim>(Make("RushStart",0,2));
Add<speedanim>(Make("RushEnd",0,2)).sute=1;
var taps=Make("Taps",0,3.5f);
Add<tap>(taps);
Add<anim_konkainowave>(taps).tapsuu=1;
var speaker=Make("Sound",0,0);
speaker.AddComponent<AudioSource>();
Add<seeee>(speaker);
Add<Collider2D>(Make("isu",2,2));

// A tap, then a press held while the player circles about the lower left until past the rush
// start, then a drag onto isu.
for(int frame=1;Application.levelAsked==null&&frame<5000;frame++){
	if(frame<3100){
		Point(-1+MathF.Cos(frame/50f),-2+MathF.Sin(frame/50f),frame!=2);
	}
	else{
		Point(2,1,true);
	}
	Engine.Step();
}
Console.WriteLine($"wave {Wave.WaveNo} (digits {Name(tens)} {Name(ones)}), level {Wave.level} (star {Name(stars)}), taps {tap.tapI}");
Console.WriteLine("level asked: "+Application.levelAsked);

Engine.Clear();
Console.WriteLine("== main_rezaruto ==");
var rank=Shown("Rank",0,2);
Add<omae_anim>(rank.gameObject);
Add<wavesave>(Make("Save",0,0));
var bestOnes=Shown("BestOnes",0.5f,0);
Add<waverezaruto>(bestOnes.gameObject);
var bestTens=Shown("BestTens",-0.5f,0);
Add<waverezaruto>(bestTens.gameObject).kurai=2;
Add<tap>(Make("Taps",0,3.5f));
Add<Collider2D>(Make("MOUITIDO",0,-2));
Add<Collider2D>(Make("OWARU",0,-4));
Engine.Step(5);
Console.WriteLine($"rank picture {Name(rank)}, best wave (digits {Name(bestTens)} {Name(bestOnes)})");
Point(0,-4,true);
Engine.Step();
Console.WriteLine(Application.quitAsked?"quit asked":"still running");
