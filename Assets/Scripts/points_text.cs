/*
 * Animates a floating score label: it rises at a random 0.1–0.5 units per second, cycles its font
 * colour through green, yellow, red and white, and removes itself.
 */
using UnityEngine;
using System.Collections;

public class points_text : MonoBehaviour {
	private float rise_speed;
	// Use this for initialization
	void Start () {
		rise_speed = Random.Range(0.1f, 0.5f);
		transform.localScale = new Vector3(0.09f, 0.09f, 1f);
	}
	
	// Update is called once per frame
	void Update () {
		transform.Translate(new Vector3(0, rise_speed, 0) * Time.deltaTime);
		// Both coroutines are started anew every frame; the first Wait to finish, about one second
		// after spawning, destroys the label.
		StartCoroutine (changeColor());
		StartCoroutine(Wait());
	}
	void OnGUI(){
	}
	IEnumerator changeColor(){
		this.transform.GetComponent<TextMesh>().font.material.color = Color.green;
		yield return new WaitForSeconds(0.2f);
		this.transform.GetComponent<TextMesh>().font.material.color = Color.yellow;
		yield return new WaitForSeconds(0.2f);
		this.transform.GetComponent<TextMesh>().font.material.color = Color.red;
		yield return new WaitForSeconds(0.2f);
		this.transform.GetComponent<TextMesh>().font.material.color = Color.white;
	}
	IEnumerator Wait(){
		yield return new WaitForSeconds(1f);
		Destroy(gameObject);
	}
}
