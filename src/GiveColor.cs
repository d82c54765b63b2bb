using UnityEngine;

public class GiveColor : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D other) {
		if (other.tag == "Player"){
			other.GetComponent<SpriteRenderer>().color = light.color;
			}
		}
}
