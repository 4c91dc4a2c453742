using UnityEngine;

public class powerups : MonoBehaviour {
	public GameObject powerup1;
	public GameObject powerup2;
	public GameObject powerup3;
	public GameObject powerup4;
	public int shuffle;
	public static Vector3 position;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void Shuffle(){
		// Range(1, 5) gives 1 to 4, one per prefab, each equally likely.
		shuffle = Random.Range(1, 5);
		switch(shuffle){
		case 1:
			GameObject effect = (GameObject)powerup1;
			// Spawns at the shared position last set by the ball that died.
			Instantiate(effect, position, Quaternion.identity);
			break;
		case 2:
			GameObject effect2 = (GameObject)powerup2;
			Instantiate(effect2, position, Quaternion.identity);
			break;
		case 3:
			GameObject effect3 = (GameObject)powerup3;
			Instantiate(effect3, position, Quaternion.identity);
			break;
		case 4:
			GameObject effect4 = (GameObject)powerup4;
			Instantiate(effect4, position, Quaternion.identity);
			break;
		}
	}
}
