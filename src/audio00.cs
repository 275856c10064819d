/*
 * Each frame copies two static ints onto the volume of the assigned AudioSources. yinyue drives
 * the three beijing sources, and yinxiao drives the rest that Update touches. Because the values
 * are static, any script can change them, and every audio00 instance applies the change on its
 * next Update; aniClick01 and aniClick04 also read yinxiao directly.
 */
using UnityEngine;

public class audio00 : MonoBehaviour {

	public AudioSource beijing;
	public AudioSource beijing02;
	public AudioSource beijing03;

	public AudioSource dianji;
	public AudioSource baozhu;
	public AudioSource shizisha;
	public AudioSource duqi;
	public AudioSource jiaoshui;
	public AudioSource fangzhi;
	public AudioSource jiazizhangkai;
	public AudioSource jiaziyao;
	public AudioSource huihuai;
	public AudioSource mukuai;
	public AudioSource mukuaihuihuai;
	public AudioSource shikuaihuihuai;
	public AudioSource eefangzhi;
	public AudioSource eefangxiang;
	public AudioSource eepen;
	public AudioSource eepenhuo;
	public AudioSource eesiwang;
	public AudioSource zuanshi;
	public AudioSource shengji;
	public AudioSource jinbi;
	public AudioSource mqchusheng;
	public AudioSource mqhui;
	public AudioSource mqsiwang;
	public AudioSource yschusheng01;
	public AudioSource yschusheng02;
	public AudioSource yssw;
	public AudioSource zzchusheng;
	public AudioSource zzsw;
	public AudioSource xzchusheng;
	public AudioSource xzsiwang;
	public AudioSource ccchusheng;
	public AudioSource ccsiwang;
	public AudioSource baozha;
	public AudioSource laoshu;
	public AudioSource wuya;
	public AudioSource cwsiwang;
	public AudioSource click;
	public AudioSource no;
	
	public AudioSource guoguan;
	public AudioSource Mguoguan;
	public AudioSource start;
	public AudioSource paizhao;

	/// <summary>
	/// Static fields live for the whole run, not per scene or object, and default to 1; AudioSource
	/// volume runs from 0 to 1, so 1 plays at full volume and 0 silences.
	/// </summary>
	public static int yinyue =1;
	public static int yinxiao =1;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Every source written here must be assigned in the Inspector; a null one throws and
		// leaves the later assignments undone for that frame.
		beijing.volume = yinyue;
		beijing02.volume = yinyue;
		beijing03.volume = yinyue;
		dianji.volume = yinxiao;
		baozhu.volume=yinxiao;
		shizisha.volume=yinxiao;
		duqi.volume=yinxiao;
		mukuai.volume = yinxiao;
		jiaoshui.volume=yinxiao;
		jiazizhangkai.volume=yinxiao;
		jiaziyao.volume=yinxiao;
		huihuai.volume=yinxiao;
		mukuaihuihuai.volume=yinxiao;
		eefangzhi.volume =yinxiao;
		eefangxiang.volume = yinxiao;
		eepen.volume =yinxiao;
		eepenhuo.volume = yinxiao;
		eesiwang.volume=yinxiao;
		zuanshi.volume=yinxiao;
		shengji.volume = yinxiao;
		jinbi.volume = yinxiao;
		mqchusheng.volume =yinxiao;
		mqhui.volume = yinxiao;
		mqsiwang.volume = yinxiao;
		yschusheng01.volume = yinxiao;
		yschusheng02.volume =yinxiao;
		yssw.volume = yinxiao;
		zzchusheng.volume =yinxiao;
		zzsw.volume =yinxiao;
		xzchusheng.volume =yinxiao;
		xzsiwang.volume =yinxiao;
		ccchusheng.volume =yinxiao;
		ccsiwang.volume =yinxiao;
		baozha.volume =yinxiao;
		laoshu.volume =yinxiao;
		wuya.volume =yinxiao;
		cwsiwang.volume =yinxiao;
		click.volume = yinxiao;
		shikuaihuihuai.volume = yinxiao;

		no.volume = yinxiao;

		// The guoguan, Mguoguan, start and paizhao sources follow yinxiao, not yinyue.
		guoguan.volume = yinxiao;
		Mguoguan.volume = yinxiao;
		start.volume = yinxiao;
		paizhao.volume = yinxiao;
	}
}
