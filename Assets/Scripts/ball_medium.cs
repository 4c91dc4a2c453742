/*
 * Drives a medium ball through its collisions. It uses the same force rules as the large balls,
 * with a lower floor threshold of 8. A projectile or a PangyBox splits it into two children that
 * fly up and apart, and sets hud.medium_dies rather than monster_dies. Projectile hits add 200
 * times the combo through hud's static fields, show that amount as floating text, and may trigger
 * a powerup at the ball's position.
 */
using UnityEngine;

public class ball_medium : MonoBehaviour 
{
 	public GameObject ball1;
 	public GameObject ball2;
	public int powerup;
	public GameObject particles;
 	public GameObject points;
	
	void Start () 
	{
	}
	void Update () 
	{
	
	}
	void OnCollisionEnter (Collision collision)
	{
		if(collision.gameObject.tag=="floor")
		{
			// Below 8 the ball gets a 70 upward push. From 8.5 to under 15 it gets pushed down by
			// 40, and from 15 up by 200. Between 8 and 8.5 no vertical force is added. For
			// example, an impact of 9 gets the 40 downward push.
			if(collision.relativeVelocity.y<8.0f)
			{
				rigidbody.AddForce(Vector3.up*70.0f);
			}

			if(collision.relativeVelocity.y>8.5f)
			{
				if(collision.relativeVelocity.y<15.0f)
				{
					rigidbody.AddForce(Vector3.down*40.0f);
				}
			}
			if(collision.relativeVelocity.y>=15.0f)
			{
				rigidbody.AddForce(Vector3.down*200.0f);
			}
			// Horizontal speeds in (-2, 0) get a 50 push right, and those in [0, 2) get a 50 push
			// left.
			if(collision.relativeVelocity.x>-2.0f)
			{
				if(collision.relativeVelocity.x<0.0f)
				{
					rigidbody.AddForce(Vector3.right*50.0f);
				}
			}
			if(collision.relativeVelocity.x<2.0f)
			{
				if(collision.relativeVelocity.x>=0.0f)
				{
					rigidbody.AddForce(Vector3.left*50.0f);
				}
			}
		}
		// A left-wall contact at relative X speed 2 or less sends the ball right with a force of
		// 100.
		if(collision.gameObject.tag=="wall_left")
		{
			if(collision.relativeVelocity.x<=2.0f)
			{
				rigidbody.AddForce(Vector3.right*100.0f);
			}		
		}
		if(collision.gameObject.tag=="wall_right")
		{
			if(collision.relativeVelocity.x>=-2.0f)
			{
				rigidbody.AddForce(Vector3.left*100.0f);
			}
		}	
		if(collision.gameObject.tag=="projectile")
		{
			hud.medium_dies=true;
			hud.nextFire = Time.time;
			Instantiate(particles,transform.position,transform.rotation); 
			// Children sit a third of the X scale either side of the center. With a scale of 0.9,
			// that is x+0.3 and x-0.3.
			GameObject new_ball1=Instantiate(ball1,new Vector3(transform.position.x+(transform.localScale.x/3.0f),transform.position.y,transform.position.z),transform.rotation)as GameObject;
			GameObject new_ball2=Instantiate(ball2,new Vector3(transform.position.x-(transform.localScale.x/3.0f),transform.position.y,transform.position.z),transform.rotation)as GameObject;
			new_ball1.rigidbody.AddForce(Vector3.up*100.0f);
			new_ball2.rigidbody.AddForce(Vector3.up*100.0f);
			new_ball1.rigidbody.AddForce(Vector3.right*100.0f);
			new_ball2.rigidbody.AddForce(Vector3.left*100.0f);
			GameObject text;
			text=Instantiate(points,transform.position,new Quaternion(0f,0f,0f,0f))as GameObject;
			// These destroys come after the spawns, and because Destroy is deferred, the scoring
			// below still runs this frame.
			Destroy(gameObject);
			Destroy(collision.gameObject);
			// Inside the two-second window the combo rises before scoring. For example, combo 3
			// becomes 4 and adds 800. Outside it the window restarts and the current combo is
			// scored unchanged.
			if(hud.combo_time>Time.time)
			{
				hud.combo_time = Time.time + 2.0f;
				hud.combo++;
				hud.score +=200 * hud.combo;
				text.GetComponent<TextMesh>().text = (200 * hud.combo).ToString();
			}
			else
			{
				hud.combo_time = Time.time + 2.0f;
				hud.score +=200 * hud.combo;
				text.GetComponent<TextMesh>().text = (200 * hud.combo).ToString();
			}
			// A roll of 0 to 3 out of 0 to 19 gives a 20% powerup chance.
			powerup=Random.Range(0, 20);
			powerups.position=transform.position;
			if(powerup<=3)
			{
				GameObject.FindWithTag ("MainCamera").GetComponent<powerups>().Shuffle();
			}
		}
		// The PangyBox split neither scores nor resets nextFire, and it does not destroy the box.
		if(collision.gameObject.tag=="PangyBox")
		{
			hud.medium_dies=true;
			Instantiate(particles,transform.position,transform.rotation); 
			GameObject new_ball1=Instantiate(ball1,new Vector3(transform.position.x+(transform.localScale.x/3.0f),transform.position.y,transform.position.z),transform.rotation)as GameObject;
			GameObject new_ball2=Instantiate(ball2,new Vector3(transform.position.x-(transform.localScale.x/3.0f),transform.position.y,transform.position.z),transform.rotation)as GameObject;
			new_ball1.rigidbody.AddForce(Vector3.up*100.0f);
			new_ball2.rigidbody.AddForce(Vector3.up*100.0f);
			new_ball1.rigidbody.AddForce(Vector3.right*100.0f);
			new_ball2.rigidbody.AddForce(Vector3.left*100.0f);
			Destroy(gameObject);
		}
	}
}
