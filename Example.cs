// Plays the engine's part: a frame for each typed line.
using UnityEngine;

public static class Example {
	public static void Main () {
		Build ();
		while (Console.ReadLine () is string line && Frame (line)) ;
	}
	/// <summary>
	/// Each object gets its name as its tag, a sprite and a collider, then the component of type T,
	/// which is returned so callers can set its fields.
	/// </summary>
	static T Add<T> (string name, Color color) where T : Component, new () {
		var o = new GameObject (name) { tag = name };
		// The constructor has already added the object to the scene, so x counts it too: Player,
		// added first, starts at (1, 1, 0), the next object at x 2.
		o.transform.position = new Vector3 (GameObject.scene.Count, 1, 0);
		o.AddComponent<SpriteRenderer> ().color = color;
		o.AddComponent<Collider2D> ();
		return o.AddComponent<T> ();
	}
	public static void Build () {
		GameObject.scene.Clear ();
		// Clearing the level lets the check in Frame rebuild only after a LoadLevel(0) made since
		// this build.
		Application.level = null;
		var red = new Color (1, 0, 0);
		Add<PlayerController> ("Player", Color.gray).gameObject.AddComponent<Rigidbody2D> ();
		Add<GiveColor> ("Give", red).gameObject.AddComponent<Light> ().color = red;
		Add<SwapColor> ("Swap", new Color (1, 1, 0)).gameObject.AddComponent<Light> ().color = new Color (1, 1, 0);
		Add<Vanish> ("Vanish", red);
		var follow = Add<ColorSync> ("Follow", red);
		follow.puzzle = 1;
		follow.xFactor = 1;
		follow.yFactor = -1;
		var drop = Add<ColorSync> ("Drop", red);
		drop.puzzle = 2;
		drop.vanish = true;
		Add<GoalMet> ("Goal", Color.gray).nextStart = new GameObject ("Start2").transform;
		// Start goes out once every object exists, in scene order.
		Send ("Start");
	}
	static void Send (string name) => GameObject.scene.ForEach (o => o.SendMessage (name));
	public static bool Frame (string line) {
		Input.line = line;
		var player = GameObject.FindGameObjectWithTag ("Player").transform;
		Send ("FixedUpdate");
		var (x, y) = player.rigidbody2D.velocity;
		player.position += new Vector3 (x, y, 0);
		// A line naming an object acts as the player touching it; other lines touch nothing.
		GameObject.scene.Find (o => o.name == line)?.SendMessage ("OnTriggerEnter2D", player.collider2D);
		Send ("Update");
		if (Application.level == 0)
			Build ();
		foreach (var o in GameObject.scene)
			if (o.GetComponent<SpriteRenderer> () is { enabled: true } r)
				Console.WriteLine ($"{o.name} {o.transform.position} {r.color}");
		return !Application.quit;
	}
}
