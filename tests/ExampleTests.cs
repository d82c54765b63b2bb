/*
 * Drives Build and Frame with typed lines and checks what ends up in the shared static scene;
 * every test starts from Build, which clears that scene first.
 */
using UnityEngine;
using Xunit;

public class ExampleTests {
	/// <summary>
	/// Frame's result is ignored here, so a quit does not stop later lines.
	/// </summary>
	static void Run (params string[] lines) { Example.Build (); foreach (var line in lines) Example.Frame (line); }
	static T Get<T> (string name) => GameObject.scene.Find (o => o.name == name).GetComponent<T> ();
	static Vector3 At (string name) => Get<Transform> (name).position;

	[Fact]
	public void AxesMoveRRestartsEscapeQuits () {
		// An empty line reads as 0 on both axes: with " 0" appended it splits into "" and "0", and
		// the empty part fails to parse.
		Run ("Give", "1 -1", "");
		Assert.Equal (new Vector3 (6, -4, 0), At ("Player"));
		Example.Frame ("R");
		Assert.Equal (Color.gray, Get<SpriteRenderer> ("Player").color);
		Assert.False (Example.Frame ("Escape"));
	}

	[Fact]
	public void LightsAndOnlyYellowAtTheGoal () {
		Run ("Give", "Goal", "Swap", "Goal");
		Assert.Equal (new Color (1, 0, 0), Get<Light> ("Swap").color);
		Assert.Equal (2, Get<PlayerController> ("Player").puzzle);
		Assert.Equal (Color.gray, Get<SpriteRenderer> ("Player").color);
		Assert.Equal (Vector3.zero, At ("Player"));
	}

	[Fact]
	public void BlocksOfThePlayersColour () {
		Run ("Give", "1 1", "", "");
		Assert.False (Get<SpriteRenderer> ("Vanish").enabled);
		Assert.True (Get<Collider2D> ("Vanish").isTrigger);
		Assert.Equal (new Vector3 (10, -4, 0), At ("Follow"));
		Assert.True (Get<SpriteRenderer> ("Drop").enabled);
	}
}
