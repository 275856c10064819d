/*
 * Moves an object along a grid of tagged tiles at 50 units/s. Its first direction comes from the
 * name of the tile under it, and junction triggers pick a random next direction weighted by the
 * current one. Each frame it picks a sprite row by direction and follows volume and pause flags.
 * It plays a second sound at 15 s and destroys itself at 18 s, leaving a siwang object.
 */
using UnityEngine;
using System.Collections;

public class jxshu : MonoBehaviour {
	
	public GameObject siwang; 
	private Vector3 curDir;
	private float Speed = 50;
	 public AudioSource dianju01;
	 public AudioSource dianju02;
	private float minP;
	private float maxP = 1;
	private float currentP;

	void Start () {
		dianju01.Play();
		StartCoroutine(Destory());
		RaycastHit hit;
	    // Casts forward from z=0; names not listed here, or no hit, leave curDir at zero, so the
	    // object neither moves nor animates until a trigger sets a direction.
	    if (Physics.Raycast (new Vector3(transform.position.x,transform.position.y,0), Vector3.forward, out hit, 20)) { 
	    	if (hit.collider.name == "TDU"){
				curDir = Vector3.up;
			}
			if (hit.collider.name == "TDR") {
				curDir = Vector3.right;
			}
			if (hit.collider.name == "TDD") {
				curDir = Vector3.down;
			}
			if (hit.collider.name == "TDL") {
				curDir = Vector3.left;
			}
			if (hit.collider.name == "TDUR") {
				curDir = Vector3.up;
			}
			if (hit.collider.name == "TDRD") {
	    		curDir = Vector3.right;
	    	}
			if (hit.collider.name == "TDDL") {
				curDir = Vector3.left;
			}
			if (hit.collider.name == "TDUL") {
				curDir = Vector3.up;
			}
			if (hit.collider.name == "TDUD") {
				curDir = Vector3.up;
			}
			if (hit.collider.name == "TDRL") {
				curDir = Vector3.left;
			}
			if (hit.collider.name == "TDURL") {
				curDir = Vector3.up;
			}
			if (hit.collider.name == "TDURD") {
	    		curDir = Vector3.up;
	    	}
			if (hit.collider.name == "TDRDL") {
				curDir = Vector3.left;
			}
			if (hit.collider.name == "TDUDL") {
				curDir = Vector3.up;
			}
			if (hit.collider.name == "TDURDL") {
	    		curDir = Vector3.up;
	    	}
	    }
	}
	
	void Update ()
	{
		dianju01.volume = audio00.yinxiao;
		dianju02.volume = audio00.yinxiao;
		// Only the fourth argument to ani changes with direction: 3 up, 1 right, 0 left, 2 down.
		if(curDir == Vector3.up){
			GetComponent<aniSprite>().ani(6, 4, 0, 3, 6,15, 0);
		}
		if(curDir == Vector3.right){
			GetComponent<aniSprite>().ani(6, 4, 0, 1, 6,15, 0);
		}
		if(curDir == Vector3.left){
			GetComponent<aniSprite>().ani(6, 4, 0, 0, 6,15, 0);
		}
		if(curDir == Vector3.down){
			GetComponent<aniSprite>().ani(6, 4, 0, 2, 6,15, 0);
		}
		// Speed is reset every frame, so clearing stop.st resumes motion immediately.
		if(stop.st==1){
			Speed=0;
		}
		else{
			Speed=50;
		}
		if(!save.windowOpen && !UIPublic.zanting){
			float translation = Speed * Time.deltaTime;
			transform.Translate(curDir * translation);
		}
	}
	
	void OnTriggerEnter(Collider otherObject){
		// A "shikuai" trigger reverses travel; -Vector3.left is right.
		if(otherObject.tag == "shikuai"){
			if(curDir == Vector3.left) {
				curDir = -Vector3.left;
			}
			else if(curDir == Vector3.right) {
				curDir = Vector3.left;
			}
			else if(curDir == Vector3.up) {
				curDir = Vector3.down;
			}
			else if(curDir == Vector3.down) {
				curDir = Vector3.up;
			}
		}
		if(otherObject.tag == "FRBLj"){
			// Snapping x,y to the junction centre keeps the path on the grid; z is kept.
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			// minP is 0 and maxP 1, and Unity's float Random.Range includes both ends, so the
			// final "<= 1f" branch catches every value left.
			currentP = Random.Range(minP, maxP);
			// Each quarter names a target direction, but the result depends on the current one;
			// e.g. currentP 0.1 while moving right keeps right, while moving up turns left.
			if (currentP < 0.25f) {
				if(curDir == Vector3.right) {
					curDir = Vector3.right;
				}
				else{
					curDir = Vector3.left;
				}
			}
			else if (currentP < 0.50f) {
				if(curDir == Vector3.down) {
					curDir = Vector3.down;
				}
				else{
					curDir = Vector3.up;
				}
			}
			else if (currentP < 0.75f) {
				if(curDir == Vector3.left) {
					curDir = Vector3.left;
				}
				else{
					curDir = Vector3.right;
				}
			}
			else if (currentP <= 1f) {
				if(curDir == Vector3.up) {
					curDir = Vector3.up;
				}
				else{
					curDir = Vector3.down;
				}
			}
		}
		if(otherObject.tag == "FRLj"){
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			currentP = Random.Range(minP, maxP);
			// Three roughly equal bands; e.g. currentP 0.5 while moving down turns right,
			// otherwise up.
			if (currentP < 0.33f) {
				if(curDir == Vector3.right) {
					curDir = Vector3.up;
				}
				else{
					curDir = Vector3.left;
				}
			}
			else if (currentP < 0.66f) {
				if(curDir == Vector3.down) {
					curDir = Vector3.right;
				}
				else{
					curDir = Vector3.up;
				}
			}
			else if (currentP <= 1f) {
				if(curDir == Vector3.left) {
					curDir = Vector3.left;
				}
				else{
					curDir = Vector3.right;
				}
			}
		}
		if(otherObject.tag == "FRBj"){
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,gameObject.transform.position.z);
			currentP = Random.Range(minP, maxP);
			if (currentP < 0.33f) {
				if(curDir == Vector3.down) {
					curDir = Vector3.down;
				}
				else{
					curDir = Vector3.up;
				}
			}
			else if (currentP < 0.66f) {
				if(curDir == Vector3.left) {
					curDir = Vector3.up;
				}
				else{
					curDir = Vector3.right;
				}
			}
			else if (currentP <= 1f) {
				if(curDir == Vector3.up) {
					curDir = Vector3.up;
				}
				else{
					curDir = Vector3.down;
				}
			}
		}
		if(otherObject.tag == "RBLj"){
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,gameObject.transform.position.z);
			currentP = Random.Range(minP, maxP);
			if (currentP < 0.33f) {
				if(curDir == Vector3.left) {
					curDir = Vector3.left;
				}
				else{
					curDir = Vector3.right;
				}
			}
			else if (currentP < 0.66f) {
				if(curDir == Vector3.up) {
					curDir = Vector3.right;
				}
				else{
					curDir = Vector3.down;
				}
			}
			else if (currentP <= 1f) {
				if(curDir == Vector3.right) {
					curDir = Vector3.right;
				}
				else{
					curDir = Vector3.left;
				}
			}
		}
		if(otherObject.tag == "FBLj"){
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,gameObject.transform.position.z);
			currentP = Random.Range(minP, maxP);
			if (currentP < 0.33f) {
				if(curDir == Vector3.down) {
					curDir = Vector3.down;
				}
				else{
					curDir = Vector3.up;
				}
			}
			else if (currentP < 0.66f) {
				if(curDir == Vector3.up) {
					curDir = Vector3.up;
				}
				else{
					curDir = Vector3.down;
				}
			}
			else if (currentP <= 1f) {
				if(curDir == Vector3.right) {
					curDir = Vector3.up;
				}
				else{
					curDir = Vector3.left;
				}
			}
		}
		if(otherObject.tag == "FBj"){
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,gameObject.transform.position.z);
			currentP = Random.Range(minP, maxP);
			// Two halves: below 0.5 moving down stays down, anything else goes up; the other half
			// mirrors that.
			if (currentP < 0.5f) {
				if(curDir == Vector3.down) {
					curDir = Vector3.down;
				}
				else{
					curDir = Vector3.up;
				}
			}
			else if (currentP <= 1f) {
				if(curDir == Vector3.up) {
					curDir = Vector3.up;
				}
				else{
					curDir = Vector3.down;
				}
			}
		}
		if(otherObject.tag == "FRj"){
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,gameObject.transform.position.z);
			currentP = Random.Range(minP, maxP);
			if (currentP < 0.5f) {
				if(curDir == Vector3.down) {
					curDir = Vector3.right;
				}
				else{
					curDir = Vector3.up;
				}
			}
			else if (currentP <= 1f) {
				if(curDir == Vector3.left) {
					curDir = Vector3.up;
				}
				else{
					curDir = Vector3.right;
				}
			}
		}
		if(otherObject.tag == "RBj"){
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,gameObject.transform.position.z);
			currentP = Random.Range(minP, maxP);
			if (currentP < 0.5f) {
				if(curDir == Vector3.left) {
					curDir = Vector3.down;
				}
				else{
					curDir = Vector3.right;
				}
			}
			else if (currentP <= 1f) {
				if(curDir == Vector3.up) {
					curDir = Vector3.right;
				}
				else{
					curDir = Vector3.down;
				}
			}
		}
		if(otherObject.tag == "BLj"){
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,gameObject.transform.position.z);
			currentP = Random.Range(minP, maxP);
			if (currentP < 0.5f) {
				if(curDir == Vector3.up) {
					curDir = Vector3.left;
				}
				else{
					curDir = Vector3.down;
				}
			}
			else if (currentP <= 1f) {
				if(curDir == Vector3.right) {
					curDir = Vector3.down;
				}
				else{
					curDir = Vector3.left;
				}
			}
		}
		if(otherObject.tag == "FLj"){
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,gameObject.transform.position.z);
			currentP = Random.Range(minP, maxP);
			if (currentP < 0.5f) {
				if(curDir == Vector3.down) {
					curDir = Vector3.left;
				}
				else{
					curDir = Vector3.up;
				}
			}
			else if (currentP <= 1f) {
				if(curDir == Vector3.right) {
					curDir = Vector3.up;
				}
				else{
					curDir = Vector3.left;
				}
			}
		}
		// Single-exit tiles set the direction outright, with no snapping or random draw.
		if(otherObject.tag == "Fj"){
			curDir = Vector3.up;
		}
		if(otherObject.tag == "Rj"){
			curDir = Vector3.right;
		}
		if(otherObject.tag == "Lj"){
			curDir = Vector3.left;
		}
		if(otherObject.tag == "Bj"){
			curDir = Vector3.down;
		}
	}
		
	IEnumerator Destory()
    {
        // After 15 s swaps to the second clip, then 3 s later removes itself; transform is still
        // readable after Destroy within the frame, so the spawn uses the final position.
        yield return new WaitForSeconds(15);
		dianju01.Stop();
		dianju02.Play();
		yield return new WaitForSeconds(3);
		Destroy (gameObject);
		Instantiate(siwang, transform.position, transform.rotation);
    }
}
