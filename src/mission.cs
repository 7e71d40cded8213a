/*
 * Holds the shared mission timer that TimePickup raises on pickup.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class mission : MonoBehaviour
{
	public int myTimer;

	public mission()
	{
	}
}
