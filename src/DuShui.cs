/*
 * A projectile spawned by DuShe. It moves along curDir each frame and removes itself once its
 * travel counter reaches 1, or when it hits an object with one of the listed tags. A hit leaves fx
 * and the baozha explosion that matches rank.
 */
using UnityEngine;

public class DuShui : MonoBehaviour {
	
	
	public float moveD;
	public GameObject fx;
	
	
	public GameObject baozha1;
	public GameObject baozha2;
	public GameObject baozha3;
	public GameObject baozha4;
	
	
	
	public float rank;
	
	public Transform pos;
	
	public Vector3 curDir=Vector3.left;
	private float Speed =7;
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
		
		
		
		
	float Distancs =Speed *Time.deltaTime;
	
	moveD +=Distancs;
	
	
	// moveD grows by 7 × deltaTime per frame, so the shot lives about 1/7 s. Each step moves
	// curDir times that amount, so it covers about one curDir length. For example, a 20-unit
	// offset from DuShe gives about 20 units.
	if(moveD>=1)
	{Destroy(gameObject);
	}else{
	
		
		
	transform.Translate(curDir*Distancs);
	}

	}
	public void  Destroy()
	{
		
		Destroy(gameObject);
	}
	
	
		void OnTriggerEnter (Collider otherObject) {

    if(otherObject.tag=="shu"||otherObject.tag=="mushu"||otherObject.tag=="xiaoshu"||otherObject.tag=="zshu"||otherObject.tag=="shu01"||otherObject.tag=="mushu01"||otherObject.tag=="BOSS01"||otherObject.tag=="WaDongShu"||otherObject.tag=="dun")
	{
		// Destroy takes effect at the end of the frame, so the instantiations below still run at
		// this position.
		Destroy(gameObject);
		
		
		
								
		Instantiate(fx,transform.position,pos.transform.rotation);
		
		
		if(rank ==1f)
		{
			
		Instantiate(baozha1,transform.position,pos.transform.rotation);
		
		}
		
		if(rank ==2f)
		{
		Instantiate(baozha2,transform.position,pos.transform.rotation);
		
		}
		
		if(rank ==3f)
		{
		Instantiate(baozha3,transform.position,pos.transform.rotation);
		
		}
		
		if(rank ==4f)
		{
		Instantiate(baozha4,transform.position,pos.transform.rotation);
		
		}
 
		
    }
    
}
}
