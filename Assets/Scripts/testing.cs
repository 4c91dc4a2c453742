using UnityEngine;

public class testing : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// The label text is rewritten every frame.
	GetComponent<TextMesh>().text = "Hello World";
	}
}
