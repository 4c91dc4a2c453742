using UnityEngine;

public class powerup_timer : MonoBehaviour {
	public float timer;
	// Use this for initialization
	void Start () {
		// A power-up pickup exists for five seconds after spawning.
		timer = Time.time + 5f;
	}
	
	// Update is called once per frame
	void Update () {
		if(timer < Time.time)
		{
			Destroy(gameObject);
		}
	}
}
