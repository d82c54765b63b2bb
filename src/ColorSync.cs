using UnityEngine;

public class ColorSync : MonoBehaviour {

	public int puzzle;
	public bool vanish;
	public float xFactor;
	public float yFactor;
	Vector3 lastPosition;

	PlayerController player;
	SpriteRenderer playerRenderer;
	SpriteRenderer spriteRenderer;

	// Use this for initialization
	void Start () {
		player = GameObject.FindGameObjectWithTag ("Player").GetComponent<PlayerController> ();
		playerRenderer = player.GetComponent<SpriteRenderer> ();
		spriteRenderer = GetComponent<SpriteRenderer> ();
	}
	

	void FixedUpdate () {
	
		if (player.puzzle == puzzle && spriteRenderer.color == playerRenderer.color) {

			if (vanish){
				spriteRenderer.enabled = false;
				collider2D.isTrigger = true;
				}
			else {
				if (lastPosition != Vector3.zero)
					transform.position += new Vector3 ((player.transform.position.x - lastPosition.x) * xFactor, (player.transform.position.y - lastPosition.y) * yFactor, 0);
				lastPosition = player.transform.position;
				}
			}

		else {
			lastPosition = Vector3.zero;
			spriteRenderer.enabled = true;
			collider2D.isTrigger = false;
			}
	}
}
