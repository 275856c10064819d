/*
 * Animates a sprite from the static Lottery flags. Playback is faster while clicked or drawing,
 * uses an idle row otherwise, and switches to another row whenever zhuan is false. Several calls
 * can run in one frame.
 */
using UnityEngine;

public class SBGunLun : MonoBehaviour {
	public AudioSource qinqin;
	GameObject sound;	//敌人的声音控制
	public int speed ;
	void Start () {
		sound = GameObject.Find ("sound");
	}

	void Update () {
		qinqin.volume = audio00.yinxiao;
		#region 
		if (Lottery.click) {
			speed = Lottery.speed * 2;
			GetComponent<aniSprite>().ani(8,3,0,0,8,speed,0);
		}
		if(Lottery.isLottery){
			speed = Lottery.deltaSpeed * 3;
			GetComponent<aniSprite>().ani(8,3,0,0,8,speed,0);
		}
		if(!Lottery.click && !Lottery.isLottery){
			GetComponent<aniSprite>().ani(8,3,0,1,6,6,0);
		}
		if(!Lottery.zhuan){
			GetComponent<aniSprite>().ani(8,3,0,2,6,2,0);
		}
		#endregion
	}
}
