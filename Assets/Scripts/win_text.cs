/*
 * Shows one of four random win messages, drifts it slowly upward and removes it once
 * hud.enemies_dead is set.
 */
using UnityEngine;
using System.Collections;

public class win_text : MonoBehaviour {
	
	int message;
	// Use this for initialization
	void Start () {
		// Integer Random.Range excludes 5, so message is 1 to 4 and each branch has an equal
		// chance.
		message = Random.Range (1,5);
		if(message == 1){
			guiText.text = "YOU WON !";
		}
		else if(message == 2){
			guiText.text = "YOU'RE AWESOME !";
		}
		else if(message == 3){
			guiText.text = "YOU'RE AMAZING !";
		}
		else if(message ==4){
			guiText.text = "YOU ROCK !";
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		transform.Translate(new Vector3(0, 0.1f, 0) * Time.deltaTime);
		
		if(hud.enemies_dead){
			Destroy(gameObject);
		}
		
		
		// The colour cycle is restarted every frame, so many cycles run at once.
		StartCoroutine(changeColor());
	}
	
	void OnGUI(){
	}

IEnumerator changeColor() {
  
	guiText.material.color = Color.green;
    yield return new WaitForSeconds(.2f);
    guiText.material.color = Color.yellow;
    yield return new WaitForSeconds(.2f);
    guiText.material.color = Color.red; 
    yield return new WaitForSeconds(.2f);
    guiText.material.color = Color.white; 
	
	}
}
