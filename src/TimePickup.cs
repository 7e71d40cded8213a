/*
 * When a collider named "timeplus" enters this trigger, adds timeplus to the mission timer found
 * in Awake and destroys this pickup.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class TimePickup : MonoBehaviour
{
	private mission time;

	public int timeplus;

	public TimePickup()
	{
	}

	public virtual void Awake()
	{
		time = (mission)FindObjectOfType(typeof(mission));
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// The test looks at the entering object's name, not at this pickup's name.
		if (other.gameObject.name == "timeplus")
		{
			time.myTimer = time.myTimer + timeplus;
			Destroy(gameObject);
		}
	}
}
