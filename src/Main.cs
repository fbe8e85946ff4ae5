/*
 * Runs a fan toy. A singleton component toggles power and cycles three speed gears, keeping the
 * rotator, the looping fan sound's pitch and the power and gear sprites in step. LoadLevel
 * activates one level object and takes its rotator, so it must run before any power or speed call.
 * CloseLevel hides the level, resets the gear to 1 and stops the fan.
 */
using UnityEngine;

public class Main : MonoBehaviour {
	#region Gameplay
	
	public static Main Instance;

	public GameObject[] levels;

	public GameObject activeLevel;

	public int levelIndex = 0;

	public AudioClip[] levelSounds;

	public AudioClip fanSound;

	public bool fanEnable = false;

	public float baseFanSpeed = 400f;

	public UI2DSprite powerSwitcher;

	public Sprite switchOffSprite;

	public Sprite switchOnSprite;

	public RotateAround fanRotator;

	[Range(1f, 3f)]
	public int speedGear = 1;

	public UI2DSprite speedGearIndicator;

	public Sprite[] speedGearSprites;

	void Awake()
	{
		// The last Main to wake becomes the shared Instance.
		Instance = this;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	void Start ()
	{
		
	}
	
	void Update ()
	{
	}

	public void TogglePower()
	{
		fanEnable = !fanEnable;
		if(fanEnable)
			StartFan();
		else
			StopFan();
		UpdatePowerIndicator();
	}

	public void StartFan()
	{
		fanEnable = true;
		fanRotator.Play(baseFanSpeed * speedGear);
		SoundPlayer.Instance.PlayLoopSound(fanSound,0.0f);
		SoundPlayer.Instance.SetLoopPitch(GearPitch());
		UpdatePowerIndicator();
	}

	public void StopFan()
	{
		fanEnable = false;
		fanRotator.Stop();
		SoundPlayer.Instance.StopLoopSound();
		UpdatePowerIndicator();
	}

	public void ToggleSpeed()
	{
		// Cycles the gear 1, 2, 3, then back to 1.
		if(speedGear == 3)
			speedGear = 1;
		else
			speedGear++;

		// When the fan is off, only the gear and its sprite change; StartFan applies the gear
		// later.
		if(fanEnable)
		{
			fanRotator.Play(baseFanSpeed * speedGear);
			SoundPlayer.Instance.SetLoopPitch(GearPitch());
		}

		UpdateSpeedGearIndicator();
	}

	float GearPitch()
	{
		// Pitch rises by 0.1 per gear, so gear 1 gives 1.0 and gear 3 gives 1.2.
		return 1.0f + (speedGear-1)/10f;
	}

	void UpdatePowerIndicator()
	{
		if(fanEnable)
		{
			powerSwitcher.sprite2D = switchOnSprite;
		}
		else
		{
			powerSwitcher.sprite2D = switchOffSprite;
		}
	}

	void UpdateSpeedGearIndicator()
	{
		speedGearIndicator.sprite2D = speedGearSprites[speedGear-1];
	}

	public void LoadLevel(int levelIndex)
	{
		this.levelIndex = levelIndex;

		Time.timeScale = 1f;

		activeLevel = levels[levelIndex];
		activeLevel.SetActive(true);
		// The level's own RotateAround replaces fanRotator, so later Play and Stop calls drive
		// this level.
		fanRotator = activeLevel.GetComponent<RotateAround>();
	}

	public void CloseLevel()
	{
		SelectLevel.Instance.ShowLevelSelect();

		activeLevel.SetActive(false);

		speedGear = 1;
		UpdateSpeedGearIndicator();

		// StopFan also stops the loop sound and sets the power sprite to off.
		StopFan();
	}

	#endregion
}
