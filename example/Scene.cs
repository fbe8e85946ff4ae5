// Plays Unity's part: the scene, and each typed line as a button's message.
using System;
using UnityEngine;

// Sprites here carry only a name, which the status line prints to show what each UI slot holds.
Sprite Named(string name) => new Sprite { name = name };

Main main = new GameObject().AddComponent<Main>();
new GameObject().AddComponent<SelectLevel>();
// SoundPlayer's Awake adds the looping AudioSource to its own object, which GetComponent then
// finds.
AudioSource loop = new GameObject().AddComponent<SoundPlayer>().gameObject.GetComponent<AudioSource>();
main.levels = new GameObject[] { new(), new() };
foreach(GameObject level in main.levels)
{
	// Only main.activeLevel gets Update below, so just that level's angle moves.
	level.AddComponent<RotateAround>();
	level.SetActive(false);
}
main.fanSound = new AudioClip();
main.switchOffSprite = Named("off");
main.switchOnSprite = Named("on");
main.speedGearSprites = new Sprite[] { Named("1"), Named("2"), Named("3") };
main.powerSwitcher = new GameObject().AddComponent<UI2DSprite>();
main.powerSwitcher.sprite2D = main.switchOffSprite;
main.speedGearIndicator = new GameObject().AddComponent<UI2DSprite>();
main.speedGearIndicator.sprite2D = main.speedGearSprites[0];

// Each input line is one 0.1 s frame: a level spinning at 90 turns 9 per line.
Time.deltaTime = 0.1f;
Console.WriteLine("select level switch gear blades sound pitch");
while(Console.ReadLine() is string line)
{
	if(line.StartsWith("Select "))
		SelectLevel.Instance.Select(int.Parse(line[7..]));
	else
		main.gameObject.SendMessage(line);
	main.activeLevel?.SendMessage("Update");
	Console.WriteLine($"{SelectLevel.Instance.gameObject.activeSelf} {main.levelIndex} {main.powerSwitcher.sprite2D.name} {main.speedGearIndicator.sprite2D.name} {main.activeLevel?.transform.angle} {loop.isPlaying} {loop.pitch}");
}
