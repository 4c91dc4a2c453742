/*
 * Runs the player each frame: it shows the slow-motion countdown, plays the star sound, fires on
 * the touch pad and ends invincibility. It also applies and restores the slowdown and freezes the
 * player once the level is cleared. Cooldown, weapon, lives and sound flags live in static fields
 * of hud, so they carry across instances. A "ball" collision costs a life and starts
 * DestroyPlayer, which respawns the player or destroys it. On respawn it sets the invincibility
 * deadline that Update later checks.
 */
using UnityEngine;
using System.Collections;


public class Actions:MonoBehaviour
{
	public AudioClip star1;
	public AudioClip star2;
	public AudioClip star3;
	/// <summary>
	/// Weapon 0 matches no switch case, so a shot still plays the sound, spawns dust and starts the
	/// cooldown but spawns no projectile.
	/// </summary>
	public static int weapon = 0;
	public static bool isInvincible;
	/// <summary>
	/// An absolute Time.time deadline, not a duration.
	/// </summary>
	public float invincibility;
	public static bool isDead;
	
	public Joystick shootTouchPad;
	public GameObject projectile1;
	public GameObject projectile2;
	public GameObject projectile3;
	
	public GameObject fire_dust;

	public bool slowdown = false;
	/// <summary>
	/// Absolute Time.time at which the slowdown ends.
	/// </summary>
	public float slowdown_timer = 0;

	public AudioClip powerup;
	public AudioClip shoot;

	public bool show_timeleft = false;
	public bool inst_timeleft  = false;

	public GameObject timeleft;
	


	public float fireRate=.5f;
	/// <summary>
	/// Awake copies hud.nextFire again, so the cooldown survives a respawned instance.
	/// </summary>
	public float nextFire=hud.nextFire;

	void Start()
	{
		weapon = hud.weapon;
		invincibility = 0f;
	}

	void Awake()
	{
		weapon = hud.weapon;
		invincibility = 0f;
		nextFire = hud.nextFire;

		isDead = false;
	} 

	void Update ()
	{
		// test if world is slowedown - change GUI - display time left
		if(slowdown_timer - Time.time >= 0 ){
			show_timeleft = true;
			// instantiate timeleft
			if(!inst_timeleft){
				// inst_timeleft limits this to one timeleft object per slowdown. It is cleared
				// when the timer lapses, so the next slowdown spawns a new one.
				Instantiate(timeleft, transform.position, transform.rotation);
				inst_timeleft = true;
			}
				
		}else{
			show_timeleft = false;
			inst_timeleft = false;
		}

		// display new time left every frame.
		if(show_timeleft){
			// Remaining seconds, e.g. timer 13.0 at time 11.4 gives 1.6.
			slow_timer.timeleft = slowdown_timer - Time.time;
		}



		// stars -SOUND
		if(hud.count_stars && hud.mute_stars == false)
		{	

			if(hud.show_stars == 1)
				GetComponent<AudioSource>().PlayOneShot(star1);
			if(hud.show_stars == 2)
				GetComponent<AudioSource>().PlayOneShot(star2);
			if(hud.show_stars == 3)
				GetComponent<AudioSource>().PlayOneShot(star3);

			// Both flags are reset so the star sound plays only once per counting event.
			hud.mute_stars = true;
			hud.count_stars = false;
		}


		// Cleared every frame, so canShoot2 is true only in the frame a shot fires.
		hud.canShoot2 = false;
		
		// This reads hud.weapon while the switch reads weapon. Weapon 2 fires once per second
		// instead of every 0.5 s.
		if(hud.weapon==2){
			fireRate = 1f;
		}else{
			fireRate = .5f;
		}

		if(shootTouchPad.IsFingerDown()&&Time.time>hud.nextFire)
		{ 
			GetComponent<AudioSource>().PlayOneShot(shoot);
			Instantiate(fire_dust,transform.localPosition + new Vector3(0,-0.2f,0),transform.rotation); 
			hud.canShoot2=true;  
			// E.g. a shot at 10.0 with rate 0.5 blocks the next one until after 10.5.
			hud.nextFire=Time.time+fireRate;
		
			Vector3 projectilePosition=new Vector3(transform.position.x,transform.position.y - 8.3f,transform.position.z);
			// These two use a fixed y of -8.3 and sit 0.5 apart, for weapon 3's paired shots.
			Vector3 projectilePosition2=new Vector3(transform.position.x + .25f,-8.3f,transform.position.z);
			Vector3 projectilePosition3=new Vector3(transform.position.x - .25f,-8.3f,transform.position.z);
			
			switch(weapon){
				case 1: 	Instantiate(projectile1,projectilePosition,transform.rotation);
							break;
				case 2: 	Instantiate(projectile2,projectilePosition,Quaternion.identity);
							break;
				case 3: 	    Instantiate(projectile3,projectilePosition2,transform.rotation);
								Instantiate(projectile3,projectilePosition3,transform.rotation);
				
							break;
			}
		}
		
		// Hides the shield and re-enables movement after the 2 s granted by DestroyPlayer.
		if(isInvincible && Time.time>invincibility)
		{
			isInvincible = false;
			GameObject.FindGameObjectWithTag("shield").GetComponent<SphereCollider>().enabled = false;
			GameObject.FindGameObjectWithTag("shield").GetComponent<MeshRenderer>().enabled = false;

			gameObject.GetComponent<CharacterController>().enabled = true;
		}


		// react to slowdown powerup - world gets slower
		if(slowdown)
		{
			Time.timeScale = 0.5f;
			// Time.time runs at the scaled rate, so these 3 seconds take about 6 real seconds at
			// 0.5.
			slowdown_timer = Time.time + 3;
			slowdown = false;
			hud.slow_down_sound = true;
		}
		// world speed back to normal
		if(slowdown_timer <= Time.time && hud.isPause == false)
		{
			// Skipped while hud.isPause is set, so the time scale isn't reset to 1 during a pause.
			Time.timeScale = 1f;
			hud.slow_down_sound = false;
			slowdown = false;
		}

		// disable character & shooting when level is cleared
		if(hud.enemies_dead){
			gameObject.GetComponent<CharacterController>().enabled = false;
		}


	}



	void OnCollisionEnter(Collision other){

		if(other.gameObject.tag == "ball" && isInvincible==false)  
		{  
		hud.lives--;
		StartCoroutine(DestroyPlayer());
		}
	}
	void OnTriggerEnter(Collider other)    
	{
		if(other.gameObject.tag == "powerup1")  
		{  
			// Powerups 1–3 also write hud.weapon so Awake restores the weapon. Powerup 4 only
			// raises the flag that Update handles.
			Destroy(other.gameObject);
			weapon=1;
			hud.weapon=1;
			GetComponent<AudioSource>().PlayOneShot(powerup);
			
		}
		if(other.gameObject.tag == "powerup2")  
		{  
			Destroy(other.gameObject);
			weapon=2;
			hud.weapon=2;
			GetComponent<AudioSource>().PlayOneShot(powerup);
		}
		if(other.gameObject.tag == "powerup3")  
		{  
			Destroy(other.gameObject); 
			weapon=3;
			hud.weapon=3;
			GetComponent<AudioSource>().PlayOneShot(powerup);
		}
		if(other.gameObject.tag == "powerup4")  
		{  
			Destroy(other.gameObject); 
			slowdown = true;
		}
		
		
	}
	// kill player and do little wait ;)
	IEnumerator DestroyPlayer()
	{
		
		// The shield stays visible until Update's invincibility expiry hides it. The 0.9 s wait
		// uses scaled time.
		GameObject.FindGameObjectWithTag("shield").GetComponent<SphereCollider>().enabled = true;
		GameObject.FindGameObjectWithTag("shield").GetComponent<MeshRenderer>().enabled = true;
		isDead = true;
		transform.position = new Vector3(2.5f,0.1f,0);
		yield return new WaitForSeconds(0.9f);
		// Lives were decremented before the coroutine started, so losing at 0 lives gives -1 and
		// destroys the player.
		if (hud.lives < 0)
		{ 
			Destroy(gameObject); 
		}
		else
		{
			isInvincible = true;
			isDead = false;
			invincibility = Time.time + 2f;
		}
	}
}
