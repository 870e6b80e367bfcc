using UnityEngine;

/// <summary>
/// Keeps where its object stands in Position, for onputtouch2 to send a player there.
/// </summary>
public class Cube : MonoBehaviour {
	public static Vector3 Position;

	// Update is called once per frame
	void Update () {
		Position=transform.position;
	}
}
