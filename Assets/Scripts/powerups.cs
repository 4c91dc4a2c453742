/*
 * Spawns one of four pickup prefabs at the shared static position when Shuffle is called;
 * ball_small sets that position just before calling it.
 */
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
		// Integer Random.Range excludes 5, giving 1–4 with equal odds, one case each.
		shuffle = Random.Range(1, 5);
		switch(shuffle){
		case 1:
			Instantiate(powerup1, position, Quaternion.identity);
			break;
		case 2:
			Instantiate(powerup2, position, Quaternion.identity);
			break;
		case 3:
			Instantiate(powerup3, position, Quaternion.identity);
			break;
		case 4:
			Instantiate(powerup4, position, Quaternion.identity);
			break;
		}
	}
}
