/*
 * Drives a large three-eyed ball through its collisions. Floor and wall hits add bounce and
 * push-back forces based on impact speed. A projectile or a PangyBox replaces the ball with three
 * children: two thrown up and apart, one thrown straight up from the center. Projectile hits add
 * 700 times the combo to hud's score, show that amount as floating text, and may trigger a powerup
 * at this position.
 */
using UnityEngine;

public class ball_big_3eyes : MonoBehaviour 
{
 	public GameObject ball1;
 	public GameObject ball2;	
 	public GameObject ball3;	
 	public GameObject particles;
 	public GameObject points;
	public int powerup;
	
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
			// Under 10 the ball gets a 70 upward push, from 10.5 to under 15 a 40 downward push,
			// and at 15 or more a 200 downward push. The gap from 10 to 10.5 adds no vertical
			// force.
			if(collision.relativeVelocity.y<10.0f)
			{
				rigidbody.AddForce(Vector3.up*70.0f);
			}

			if(collision.relativeVelocity.y>10.5f)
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
			// These two ranges meet at zero, so any horizontal speed in (-2, 2) gets a 50 push:
			// right if it was negative, left otherwise.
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
		// Hitting the left wall at a relative X speed of 2 or less pushes the ball right by 100.
		if(collision.gameObject.tag=="wall_left")
		{
			if(collision.relativeVelocity.x<=2.0f)
			{
				rigidbody.AddForce(Vector3.right*100.0f);
			}		
		}
		// The right wall mirrors this: at -2 or more the ball is pushed left by 100.
		if(collision.gameObject.tag=="wall_right")
		{
			if(collision.relativeVelocity.x>=-2.0f)
			{
				rigidbody.AddForce(Vector3.left*100.0f);
			}
		}	
		if(collision.gameObject.tag=="projectile")
		{
			hud.monster_dies=true;
			hud.nextFire = Time.time;
			// Destroy is deferred to the end of the frame, so the spawns below still read this
			// ball's position and scale.
			Destroy(gameObject);
			Destroy(collision.gameObject);
			Instantiate(particles,transform.position,transform.rotation); 
			// The outer children sit a third of the X scale to each side. With a scale of 1.5 they
			// spawn at x+0.5 and x-0.5, and the third child spawns at x.
			GameObject new_ball1=Instantiate(ball1,new Vector3(transform.position.x+(transform.localScale.x/3.0f),transform.position.y,transform.position.z),transform.rotation)as GameObject;
			GameObject new_ball2=Instantiate(ball2,new Vector3(transform.position.x-(transform.localScale.x/3.0f),transform.position.y,transform.position.z),transform.rotation)as GameObject;
			GameObject new_ball3=Instantiate(ball3,transform.position,transform.rotation)as GameObject;
			GameObject text;
			text=Instantiate(points,transform.position,new Quaternion(0f,0f,0f,0f))as GameObject;
			new_ball1.rigidbody.AddForce(Vector3.up*100.0f);
			new_ball2.rigidbody.AddForce(Vector3.up*100.0f);
			new_ball1.rigidbody.AddForce(Vector3.right*100.0f);
			new_ball2.rigidbody.AddForce(Vector3.left*100.0f);
			new_ball3.rigidbody.AddForce(Vector3.up*100.0f);
			// A hit within two seconds of the last scoring hit raises the combo first. For
			// example, combo 1 becomes 2 and adds 1400. Both branches restart the two-second
			// window.
			if(hud.combo_time>Time.time)
			{
				hud.combo_time = Time.time + 2.0f;
				hud.combo++;
				hud.score +=700 * hud.combo;
				text.GetComponent<TextMesh>().text = (700 * hud.combo).ToString();
			}
			else
			{
				hud.combo_time = Time.time + 2.0f;
				hud.score +=700 * hud.combo;
				text.GetComponent<TextMesh>().text = (700 * hud.combo).ToString();
			}
			// Powerup rolls of 0 to 3 succeed, which is 20% of the 20 possible values.
			// powerups.position is updated even when the roll fails.
			powerup=Random.Range(0, 20);
			powerups.position=transform.position;
			if(powerup<=3)
			{
				GameObject.FindWithTag ("MainCamera").GetComponent<powerups>().Shuffle();
			}
		}
		// The PangyBox split makes the same three children but adds no score, shows no text, and
		// leaves the box alive.
		if(collision.gameObject.tag=="PangyBox")
		{
			hud.monster_dies=true;
			hud.nextFire = Time.time;
			Instantiate(particles,transform.position,transform.rotation); 
			GameObject new_ball1=Instantiate(ball1,new Vector3(transform.position.x+(transform.localScale.x/3.0f),transform.position.y,transform.position.z),transform.rotation)as GameObject;
			GameObject new_ball2=Instantiate(ball2,new Vector3(transform.position.x-(transform.localScale.x/3.0f),transform.position.y,transform.position.z),transform.rotation)as GameObject;
			GameObject new_ball3=Instantiate(ball3,transform.position,transform.rotation)as GameObject;
			new_ball1.rigidbody.AddForce(Vector3.up*100.0f);
			new_ball2.rigidbody.AddForce(Vector3.up*100.0f);
			new_ball1.rigidbody.AddForce(Vector3.right*100.0f);
			new_ball2.rigidbody.AddForce(Vector3.left*100.0f);
			new_ball3.rigidbody.AddForce(Vector3.up*100.0f);
			Destroy(gameObject);
		}
	}
}
