/*
 * Cycles a sprite through four states on a repeating timer and plays the matching aniSprite
 * animation for the current state on every frame.
 */
using UnityEngine;
using System.Collections;

public class hongshu : MonoBehaviour
{
	public hongshu.State state;
	/// <summary>
	/// Set in the Inspector as a delay, then turned into an absolute time by Start.
	/// </summary>
	public float next;
	public float nexttime;

	public enum State
	{
		shui,
		sheng,
		kan,
		bi
	}

	private void Start()
	{
		this.next += Time.time;
	}

	private void Update()
	{
		// A new sequence is scheduled only while the state is shui, and the next one is set
		// nexttime seconds later.
		if (Time.time > this.next && this.state == hongshu.State.shui)
		{
			this.StartCoroutine(this.de());
			this.next = Time.time + this.nexttime;
		}
		if (this.state == hongshu.State.shui)
		{
			base.GetComponent<aniSprite>().ani(3, 2, 0, 0, 1, 16, 0);
		}
		if (this.state == hongshu.State.sheng)
		{
			base.GetComponent<aniSprite>().ani(3, 2, 1, 0, 2, 10, 1);
		}
		if (this.state == hongshu.State.kan)
		{
			base.GetComponent<aniSprite>().ani(3, 2, 0, 1, 1, 12, 0);
		}
		if (this.state == hongshu.State.bi)
		{
			base.GetComponent<aniSprite>().ani(3, 2, 0, 1, 3, 12, 0);
		}
	}

	/// <summary>
	/// The sequence takes 7 s in all. The first 3 s stay in shui, then the states follow with the
	/// waits shown, and it ends back in shui.
	/// </summary>
	private IEnumerator de()
	{
		yield return new WaitForSeconds(3f);
		this.state = hongshu.State.sheng;
		yield return new WaitForSeconds(1.5f);
		this.state = hongshu.State.kan;
		yield return new WaitForSeconds(1f);
		this.state = hongshu.State.bi;
		yield return new WaitForSeconds(0.5f);
		this.state = hongshu.State.kan;
		yield return new WaitForSeconds(1f);
		this.state = hongshu.State.shui;
	}
}
