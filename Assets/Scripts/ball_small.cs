/*
 * Keeps a small ball bouncing in play and resolves its hits. Update removes it once its x leaves
 * the range -6.4 to 10.5. OnCollisionEnter acts on the other object's tag. Floor and wall contacts
 * add corrective forces based on relative velocity. A projectile hit signals hud's static flags,
 * scores with the combo, spawns particles and a points label, and may ask powerups for a drop.
 */
using UnityEngine;

public class ball_small : MonoBehaviour {
	public int powerup;
	public GameObject particles;
	public GameObject points;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(transform.position.x <= -6.4f || transform.position.x >= 10.5f) Destroy(gameObject);
	}
	void OnCollisionEnter(Collision collision){

		if(collision.gameObject.tag == "floor")
		{
			// The floor bands overlap: a relative y of 5.8 passes both this check and the next, so
			// it gets 100 up and then 40 down.
			if(collision.relativeVelocity.y < 6f)
			{
				rigidbody.AddForce(Vector3.up * 100);
			}
			if(collision.relativeVelocity.y > 5.5f)
			{
				if(collision.relativeVelocity.y < 10f)
				{
					rigidbody.AddForce(Vector3.down * 40);
				}
			}
			if(collision.relativeVelocity.y >= 10f)
			{
				rigidbody.AddForce(Vector3.down * 200);
			}
			// Relative x in (-3, 0) pushes right and [0, 3) pushes left; at 3 or beyond either way
			// no sideways force is added.
			if(collision.relativeVelocity.x > -3f)
			{
				if(collision.relativeVelocity.x < 0)
				{
					rigidbody.AddForce (Vector3.right * 70);
				}
			}
			if(collision.relativeVelocity.x < 3f)
			{
				if(collision.relativeVelocity.x >= 0)
				{
					rigidbody.AddForce (Vector3.left * 70);
				}
			}
		}
		if(collision.gameObject.tag == "wall_left")
		{
			if(collision.relativeVelocity.x <= 2f)
			{
				rigidbody.AddForce (Vector3.right * 100);
			}
		}
		if(collision.gameObject.tag == "wall_right")
		{
			if(collision.relativeVelocity.x >= -2f)
			{
				rigidbody.AddForce (Vector3.left * 100);
			}
		}
		if(collision.gameObject.tag == "projectile")
		{
			hud.medium_dies = true;
			hud.nextFire = Time.time;
			Instantiate(particles, transform.position, transform.rotation);
			Destroy(gameObject);
			Destroy (collision.gameObject);
			GameObject pts = Instantiate(points,transform.position, new Quaternion(0,0,0,0)) as GameObject;
			// Inside the two-second window the combo grows before scoring, so three quick hits
			// score 100, 200, 300; otherwise the current combo is used, which hud.Update resets to
			// 1 once the window passes.
			if(hud.combo_time > Time.time)
			{
				hud.combo_time = Time.time + 2f;
				hud.combo += 1;
				hud.score += 100 * hud.combo;
				pts.GetComponent<TextMesh>().text = (100 * hud.combo).ToString ();
			} else {
				hud.combo_time = Time.time + 2f;
				hud.score += 100 * hud.combo;
				pts.GetComponent<TextMesh>().text = (100 * hud.combo).ToString ();
			}
			// Integer Random.Range excludes 20, so values 0–3 give a 4 in 20 drop chance; the
			// static position must be set before Shuffle reads it.
			powerup = Random.Range(0, 20);
			powerups.position = transform.position;
			if(powerup <= 3)
			{
				GameObject.FindWithTag ("MainCamera").GetComponent<powerups>().Shuffle ();
			}
		}
		if(collision.gameObject.tag == "PangyBox")
		{
			hud.medium_dies = true;
			Instantiate(particles, transform.position, transform.rotation);
			Destroy (gameObject);
		}
	}
}
