/*
 * Keeps a static kill count that ResetKilledValues sets back to zero.
 */
using UnityEngine;

public class Health : MonoBehaviour {

	public static int killed;

	public static void ResetKilledValues () {
		killed = 0;
	}
}
