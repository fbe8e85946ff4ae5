/*
 * Each Update turns its object about z by speed times frame time; Stop zeroes speed.
 */
using UnityEngine;

public class RotateAround : MonoBehaviour {
	float speed;

	public void Play(float speed)
	{
		this.speed = speed;
	}

	public void Stop()
	{
		speed = 0f;
	}

	void Update ()
	{
		gameObject.transform.Rotate(0f, 0f, speed * Time.deltaTime);
	}
}
