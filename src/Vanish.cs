using UnityEngine;

public class Vanish : MonoBehaviour {

	SpriteRenderer playerRenderer;
	SpriteRenderer spriteRenderer;
	
	// Use this for initialization
	void Start () {
		spriteRenderer = GetComponent<SpriteRenderer> ();
		playerRenderer = GameObject.FindGameObjectWithTag ("Player").GetComponent<SpriteRenderer>();
		}

	void FixedUpdate () {
		if (spriteRenderer.color == playerRenderer.color) {
			spriteRenderer.enabled = false;
			collider2D.isTrigger = true;
			}
		else {
			spriteRenderer.enabled = true;
			collider2D.isTrigger = false;
			}
		}

}
