using UnityEngine;
using System.Collections;

public class slow_timer : MonoBehaviour
{
	public static float timeleft;
		
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Rounded to a whole number, so 3.4 shows as 3 and 3.6 as 4.
		GetComponent<TextMesh>().text = Mathf.Round(slow_timer.timeleft).ToString() ;
		transform.localScale = new Vector3(0.09f,0.09f,1);
		transform.rotation = new Quaternion(0,0,0,0);
		// Placed 0.2 left of and 1.2 above the object tagged "PangyBox" each frame, so the label
		// follows it. That object must exist while this label is alive.
		transform.position = GameObject.FindGameObjectWithTag ("PangyBox").transform.position + new Vector3(-0.2f,1.2f,0);

		if(slow_timer.timeleft <= 0.1f){ //comparing timeleft with value 0.1 instaed of 0 because the game becomes slower at timeleft=0 hence the count down becomes terribly slow before game ends. 
			Destroy(gameObject);
	}
	}
	
	void OnGUI(){
	}


/// <summary>
/// Steps the colour through green, yellow and red at 0.2 s intervals, then leaves it white after
/// 0.6 s.
/// </summary>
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
