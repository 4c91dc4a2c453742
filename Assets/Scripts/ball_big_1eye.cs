/*
 * Drives a large one-eyed ball through its collisions. The floor and wall rules add bounce and
 * push-back forces based on impact speed. A projectile or a PangyBox replaces the ball with a
 * single child. Projectile hits score 400 times the combo through hud's static fields and may
 * trigger a powerup at this spot.
 */
using UnityEngine;

public class ball_big_1eye : MonoBehaviour 
{
 	public GameObject ball1;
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
			// Below 10 the ball gets a 70 upward push. From 10.5 up to 15 it gets pushed down by
			// 40, and from 15 up by 200. Between 10 and 10.5 it gets nothing.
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
			// Small horizontal speeds are nudged back toward zero: (-2, 0) gets pushed right, and
			// [0, 2) gets pushed left.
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
			hud.monster_dies=true;
			hud.nextFire = Time.time;
			Destroy(gameObject);
			Destroy(collision.gameObject);
			Instantiate(particles,transform.position,transform.rotation); 
			// The single child spawns a third of the X scale to the right and gets only an upward
			// force, with no sideways push.
			GameObject new_ball1=Instantiate(ball1,new Vector3(transform.position.x+(transform.localScale.x/3.0f),transform.position.y,transform.position.z),transform.rotation)as GameObject;
			GameObject text;
			text=Instantiate(points,transform.position,new Quaternion(0f,0f,0f,0f))as GameObject;
			new_ball1.rigidbody.AddForce(Vector3.up*100.0f);
			// Inside the window the combo rises before scoring. For example, combo 2 becomes 3 and
			// adds 1200. Outside the window the window resets but the combo is kept. Either way,
			// the points text shows the amount added.
			if(hud.combo_time>Time.time)
			{
				hud.combo_time = Time.time + 2.0f;
				hud.combo++;
				hud.score +=400 * hud.combo;
				text.GetComponent<TextMesh>().text = (400 * hud.combo).ToString();
			}
			else
			{
				hud.combo_time = Time.time + 2.0f;
				hud.score +=400 * hud.combo;
				text.GetComponent<TextMesh>().text = (400 * hud.combo).ToString();
			}
			// Values 0 to 3 out of 0 to 19 give a 20% powerup chance.
			powerup=Random.Range(0, 20);
			powerups.position=transform.position;
			if(powerup<=3)
			{
				GameObject.FindWithTag ("MainCamera").GetComponent<powerups>().Shuffle();
			}
		}
		if(collision.gameObject.tag=="PangyBox")
		{
			hud.monster_dies=true;
			// This split resets nextFire but adds no score and leaves the box in place.
			hud.nextFire = Time.time;
			Instantiate(particles,transform.position,transform.rotation); 
			GameObject new_ball1=Instantiate(ball1,new Vector3(transform.position.x+(transform.localScale.x/3.0f),transform.position.y,transform.position.z),transform.rotation)as GameObject;
			new_ball1.rigidbody.AddForce(Vector3.up*100.0f);
			Destroy(gameObject);
		}
	}
}
