/*
 * Runs a timed cycle through five states, starting it every nexttime seconds while in cang, and
 * plays a different aniSprite animation for each state.
 */
using UnityEngine;
using System.Collections;

public class beizi : MonoBehaviour {
	public enum State 
	{
		cang,
		chu,
		kan,
		bi,
		suo,
	}
	public State state;
	public float next;
	public float nexttime;
	// Use this for initialization

	void Start () {
		// Adding the start time makes the first cycle wait next seconds from Start.
		next+=Time.time;
	}
	
	// Update is called once per frame
	void Update () {
		if (Time.time > next&&state==State.cang)
		{

			StartCoroutine (de ());
			next = Time.time + nexttime;


		}
		if(state==State.cang)
			GetComponent<aniSprite>().ani(3,3,0,0,1,16,0);
		if(state==State.chu)
			GetComponent<aniSprite>().ani(3,3,0,1,3,10,1);
		if(state==State.kan)
			GetComponent<aniSprite>().ani(3,3,2,1,1,12,0);
		if(state==State.bi)
			GetComponent<aniSprite>().ani(3,3,0,2,3,12,0);
		if(state==State.suo)
			GetComponent<aniSprite>().ani(3,3,1,0,2,10,1);
		
	}
	/// <summary>
	/// The sequence lasts 6 s and state stays cang for its first 3 s, so a nexttime under 3 lets
	/// cycles overlap.
	/// </summary>
	IEnumerator de()
	{
		yield return new WaitForSeconds(3);
		state=State.chu;
		yield return new WaitForSeconds(0.3f);
		state=State.kan;
		yield return new WaitForSeconds(1);
		state=State.bi;
		yield return new WaitForSeconds(0.5f);
		state=State.kan;
		yield return new WaitForSeconds(1);
		state=State.suo;
		yield return new WaitForSeconds(0.2f);
		state=State.cang;
	}
}
