using UnityEngine;

public class GoalMet : MonoBehaviour {

	public Transform nextStart;
	PlayerController player;

	// Use this for initialization
	void Start () {
		player = GameObject.FindGameObjectWithTag ("Player").GetComponent<PlayerController> ();
	}

	void OnTriggerEnter2D(Collider2D other) {
		if (other.GetComponent<SpriteRenderer>().color == new Color(1,1,0)){
			player.puzzle++;
			player.ResetColor();
			other.transform.position = nextStart.position;
			}
		}
}
