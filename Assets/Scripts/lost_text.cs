/*
 * Floats a randomly chosen loss message slowly upward, flickers its colour, and removes it once
 * hud reports player_dead.
 */
using UnityEngine;
using System.Collections;

public class lost_text : MonoBehaviour {
	private int message;
	// Use this for initialization
	void Start () {
		message = Random.Range (1,4);
		switch(message){
		case 1:
		guiText.text = "Awww... You Lost !";
			break;
		case 2:
		guiText.text = "NICE TRY... NOT :)";
			break;
		case 3:
		guiText.text = "THAT WAS CLOSE !";
			break;
		case 4:
		guiText.text = "YOU SUCK !";
			break;
		}
	}
	// Update is called once per frame
	void Update () {
		// Rises 0.1 units per second, independent of frame rate.
		transform.Translate (new Vector3 (0.0f, 0.1f, 0.0f) * Time.deltaTime);
		if(hud.player_dead == true)
		{
			Destroy(gameObject);
		}
		// A new changeColor coroutine starts every frame, so the colour steps of many copies
		// overlap.
		StartCoroutine (changeColor ());
	}
	void OnGUI(){

}
	IEnumerator changeColor(){
		guiText.material.color = Color.gray;
		yield return new WaitForSeconds(0.2f);
		guiText.material.color = Color.black;
		yield return new WaitForSeconds(0.2f);
		guiText.material.color = Color.gray;
		yield return new WaitForSeconds(0.2f);
		guiText.material.color = Color.white;
	}
}
