/*
 * Drives a large bouncing ball through its physics collisions. Floor hits add a force that depends
 * on the impact speed. Wall hits push the ball back toward the play area. A projectile or a
 * PangyBox splits the ball into two children that fly apart. Projectile hits also add a
 * combo-scaled score through hud's static fields, spawn a floating points text, and may trigger a
 * powerup at this position through the shared powerups.position.
 */
using UnityEngine;

public class ball_big : MonoBehaviour 
{
 	public GameObject ball1;
 	public GameObject ball2;	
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
			// Slow impacts get a 70 upward push. Impacts between 10.5 and 15 get pushed down by
			// 40, and those of 15 or more by 200. Speeds from 10 to 10.5 get no vertical force.
			// For example, an impact of 12 receives only the 40 downward push.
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
			// A small horizontal speed in (-2, 0) gets a push to the right, and one in [0, 2) gets
			// a push to the left.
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
			// Destroy takes effect at the end of the frame, so the rest of this block still runs
			// with this ball's transform.
			Destroy(gameObject);
			Destroy(collision.gameObject);
			Instantiate(particles,transform.position,transform.rotation); 
			// Each child is offset by a third of this ball's X scale. With a scale of 3, the
			// children spawn at x+1 and x-1.
			GameObject new_ball1=Instantiate(ball1,new Vector3(transform.position.x+(transform.localScale.x/3.0f),transform.position.y,transform.position.z),transform.rotation)as GameObject;
			GameObject new_ball2=Instantiate(ball2,new Vector3(transform.position.x-(transform.localScale.x/3.0f),transform.position.y,transform.position.z),transform.rotation)as GameObject;
			GameObject text;
			text=Instantiate(points,transform.position,new Quaternion(0f,0f,0f,0f))as GameObject;
			new_ball1.rigidbody.AddForce(Vector3.up*100.0f);
			new_ball2.rigidbody.AddForce(Vector3.up*100.0f);
			new_ball1.rigidbody.AddForce(Vector3.right*100.0f);
			new_ball2.rigidbody.AddForce(Vector3.left*100.0f);
			// A hit before combo_time has passed raises the combo. For example, with combo 1, a
			// hit inside the window makes it 2 and adds 1000. Either branch moves the window to
			// two seconds from now. The else branch scores at the current combo without changing
			// it.
			if(hud.combo_time>Time.time)
			{
				hud.combo_time = Time.time + 2.0f;
				hud.combo++;
				hud.score +=500 * hud.combo;
				text.GetComponent<TextMesh>().text = (500 * hud.combo).ToString();
			}
			else
			{
				hud.combo_time = Time.time + 2.0f;
				hud.score +=500 * hud.combo;
				text.GetComponent<TextMesh>().text = (500 * hud.combo).ToString();
			}
			// Random.Range with int bounds yields 0 to 19, so values 0 to 3 give a 4-in-20 (20%)
			// chance of a powerup. The position is stored whether or not the roll succeeds.
			powerup=Random.Range(0, 20);
			powerups.position=transform.position;
			if(powerup<=3)
			{
				GameObject.FindWithTag ("MainCamera").GetComponent<powerups>().Shuffle();
			}
		}
		// Unlike a projectile hit, this split adds no score or points text, does not reset
		// nextFire, and leaves the box in place.
		if(collision.gameObject.tag=="PangyBox")
		{
			hud.monster_dies=true;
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
