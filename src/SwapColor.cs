using UnityEngine;

public class SwapColor : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D other) {
		if (other.tag == "Player"){
			Color temp = light.color;
			light.color = other.GetComponent<SpriteRenderer>().color;
			other.GetComponent<SpriteRenderer>().color = temp;
			}
		}
}
