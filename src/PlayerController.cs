using UnityEngine;

public class PlayerController : MonoBehaviour {

	public int puzzle = 1;
	public float speed = 5.0f;
	
	// Use this for initialization
	void Start () {
	Screen.showCursor = false;
		}
	
	// Update is called once per frame
	void Update () {
		rigidbody2D.velocity = new Vector2 (Input.GetAxis ("Horizontal") * speed, Input.GetAxis ("Vertical") * speed);

		if (Input.GetKeyDown (KeyCode.R)) {
			Application.LoadLevel (0);
			}
		else if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.Quit();
			}
		}

	public void ResetColor(){
		GetComponent<SpriteRenderer>().color = Color.gray;
		}

}
