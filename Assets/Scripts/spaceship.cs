/*
 * Drives an enemy that patrols along x, starting leftward at 5 units per second and reversing at
 * -4.25 and 8.4. Each hit from an object tagged projectile costs a life, spawns particles, a ball
 * and a floating points label, and updates the shared hud combo and score. At zero lives it is
 * replaced by two balls pushed apart and may trigger a powerup.
 */
using UnityEngine;

public class spaceship : MonoBehaviour {
	
	public bool goLeft;
	public bool goRight;
	
	public GameObject ball1; //when enemy is bombed, two small balls appear
	public GameObject ball2;
	public GameObject particles;
	public GameObject points;
	
	public int powerup;//powerup that appears after the enemy is bombed
	
	public int lives = 5;
	
	// Use this for initialization
	void Start () {
		
		
		
	}
	
	void Awake(){
		goLeft=true;
	}
	
	// Update is called once per frame
	void Update (){
		
		//enemy bounds
		if (transform.position.x <= -4.25 ) {
			goLeft=false;
			goRight=true;
		}
		if (transform.position.x >= 8.4) {
			goLeft=true;
			goRight=false;
		}
		
		if (goRight) {
			transform.Translate (Vector3.right * Time.deltaTime * 5);
		}
		if (goLeft) {
			transform.Translate (Vector3.left * Time.deltaTime * 5);
		}

		if(transform.position.z >=0 ){
			// While z is at least 0 and at most one enemy remains, it moves toward negative z at
			// 10 units per second.
			if(transform.position.z >=-0.1f && hud.enemies_left <=1){
			transform.Translate (new Vector3(0,0,-10) * Time.deltaTime);
			}
		}
		
	}
	
	//destroy enemies
	void OnCollisionEnter(Collision collision) {
		if (collision.gameObject.tag == "projectile") {
			
			
			hud.spaceship_dies=true;
			hud.nextFire = Time.time;
			
			
			
			lives--; //if enemy loses all its lives, 0 lives has to be detected. hence here lives is not subtracted where destroyed immediatly

			

			
			if(lives <= 0){
				Destroy (gameObject);
				Destroy (collision.gameObject);
				Instantiate ( particles, transform.position, transform.rotation);
				GameObject new_ball1, new_ball2, text;
				// Each ball spawns a third of the enemy's x scale to its side, so a scale of 3
				// puts them 1 unit left and right.
				Vector3 position1 = new Vector3(transform.position.x + transform.localScale.x/3, transform.position.y, transform.position.z);
				Vector3 position2 = new Vector3(transform.position.x - transform.localScale.x/3, transform.position.y, transform.position.z);
				new_ball1 = Instantiate (ball1, position1, new Quaternion(0, 180, 0, 0)) as GameObject; 
				new_ball2 = Instantiate (ball2, position2, new Quaternion(0, 180, 0, 0)) as GameObject;
				text = Instantiate (points, transform.position, new Quaternion(0, 0, 0, 0 )) as GameObject;
				new_ball1.rigidbody.AddForce (Vector3.up * 100);
				new_ball2.rigidbody.AddForce (Vector3.up * 100);
				new_ball1.rigidbody.AddForce (Vector3.right * 100);
				new_ball2.rigidbody.AddForce (Vector3.left * 100);
				
				// Inside the 5 second combo window the combo grows by one before scoring, so a
				// combo of 1 becomes 2 and adds 2000; outside it the window restarts and the
				// current combo scores unchanged.
				if(hud.combo_time > Time.time){ 
					hud.combo++;
					hud.score += 10 * 100 * hud.combo;
					text.GetComponent<TextMesh>().text = ((10 * 100) * hud.combo ).ToString();
				}
				else{
					hud.combo_time = Time.time + 5;
					hud.score += 10 * 100 * hud.combo;
					text.GetComponent<TextMesh>().text = ((10 * 100) * hud.combo ).ToString();
				}
				
				// Integer Random.Range excludes 20, so the values 0 to 3 give a 4 in 20 chance of
				// calling Shuffle.
				powerup = Random.Range (0, 20);
				
				powerups.position = transform.position;
				if(powerup <= 3){
					GameObject.FindWithTag("MainCamera").GetComponent<powerups>().Shuffle();
				}
				

			}
			else {
				Destroy (collision.gameObject);
				Instantiate ( particles, transform.position, transform.rotation);
				Instantiate (ball1, transform.position, new Quaternion(0, 180, 0, 0));
				GameObject text;
				text = Instantiate (points, transform.position, new Quaternion(0, 0, 0, 0 )) as GameObject;
				
				
				// A hit that does not kill raises the combo by two inside the window and scores
				// 500 per combo step.
				if(hud.combo_time > Time.time){ 
					hud.combo = hud.combo + 2;
					hud.score += 10 * 50 * hud.combo;
					text.GetComponent<TextMesh>().text = ((50 * 10) * hud.combo ).ToString();
				}
				else{
					hud.combo_time = Time.time + 5;
					hud.score += 10 * 50 * hud.combo;
					text.GetComponent<TextMesh>().text = ((50 * 10) * hud.combo ).ToString();
				}
				
			}
			
			
			
			
			
			
		}
	}
}
