using UnityEngine;
using System.Collections;

public class projectile : MonoBehaviour {
	public bool stop;
	private bool destroying;
	// Use this for initialization
	void Start () {
		stop = false;
	}
	void Awake(){
		stop = false;
	}
	// Update is called once per frame
	void Update () {
		if(!stop)
		{
			// Moves a fixed 0.2 units per frame, so speed depends on frame rate.
			transform.Translate(Vector3.up * 0.2f);
		} else if(!destroying) {
			// Started once, on the first frame stopped.
			destroying = true;
			StartCoroutine(Destroy_projectile());
		}
	}
	void OnCollisionEnter(Collision collision){
		if(collision.gameObject.tag == "ceiling")
		{
			// With weapon 2 the shot stays at the ceiling for one second before it is removed;
			// other weapons vanish on touching it.
			if(hud.weapon == 2)
			{
				stop = true;
				GameObject.FindWithTag("arrow2").animation.CrossFade("fire_power2");
			} else {
				Destroy (gameObject);
			}
		}
	}
	IEnumerator Destroy_projectile()
	{
		yield return new WaitForSeconds (1f);
		GameObject.FindWithTag("arrow2").animation.CrossFade("idle_power2");
		Destroy (gameObject);
	}
}
