/*
 * Keeps a reference to the scene's mission object, found once in Awake, along with part counters
 * set in the Inspector.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PartsTracker : MonoBehaviour
{
	private mission time;

	public int partsfinded;

	public int partsneed;

	public int starpart;

	public PartsTracker()
	{
	}

	public virtual void Awake()
	{
		time = (mission)FindObjectOfType(typeof(mission));
	}

	public virtual void OnTriggerEnter(Collider other)
	{
	}
}
