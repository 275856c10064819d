/*
 * Drives one enemy on a grid path: each frame it moves along a unit direction vector at a clamped
 * speed, and it takes damage, slows and turns from trigger contacts with tagged or named objects.
 * Start registers the enemy in GameManager's list and the static live count sumCount; OnDestroy
 * reverses both and bumps level counters, so every spawn and every removal pass through this pair.
 * Update owns the timing: it applies movement, spawns the reward prefabs once health drops below
 * 1, and counts down the active slow effect. Slow effects divide speed when they begin and
 * multiply it back when they end, and SpeedEffect records which factor is active so the right one
 * can be undone.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The public fields are set on the prefab or by other components; Update reads speed,
/// currentFangXiang, state and xueLiang every frame.
/// </summary>
public class BaseGuaiWu : MonoBehaviour
{

	/// <summary>
	/// JB and JBFX are spawned at the death position for a normal kill; the JBbaoji pair replaces
	/// them when baoji is true at that moment.
	/// </summary>
	public GameObject JB;
	public GameObject JBbaoji;
	public GameObject JBFX;
	public GameObject JBbaojiFX;
	// 冰冻怪效果
	public Texture bingdong;

	// 怪物速度（惯性速度）
	// 注：存在惯性速度是因为怪物并非瞬间转换方向；存在速度上限是因为怪物达到目的地需要手动停止
	public float speed;// 注意：只可对独立怪物进行速度更改，团怪速度变更由团队指定
	// 暴击状态
	public bool baoji = false;
	// 减速效果
	public bool isDeceleration = false;
	// 破坏状态
	public bool isPoHuai = false;
	// 是否是瞬间转方向怪物
	public bool isPoHuaiShiKuai = false;

	public bool isSleep = false;

	// 怪物真实速度
	public float currentSpeed;

	// 怪物方向
	public Vector3 currentFangXiang;

	// 怪物血量
	public float xueLiang;

	// 概率值
	private float currentP;
	// 最小概率
	private float minP = 0;
	// 最大概率
	private float maxP = 1;
	// 当前是否出怪
	public static bool isChuguai = false;

	//获得怪物速度
	public float getSpeed()
	{
		return speed;
	}

	//设置怪物速度
	public void setSpeed(float speed)
	{
		this.speed = speed;
	}

	//获得怪物实际速度
	public float getCurrentSpeed()
	{
		return currentSpeed;
	}

	//设置怪物实际速度
	public void setCurrentSpeed(float currentSpeed)
	{
		this.currentSpeed = currentSpeed;
	}

	// 获得怪物移动方向
	public Vector3 getCurrentFangXiang()
	{
		return currentFangXiang;
	}

	// 设置怪物移动方向
	public void setCurrentFangXiang(Vector3 currentFangXiang)
	{
		this.currentFangXiang = currentFangXiang;
	}

	// 获得怪物血量
	public float getXueLiang()
	{
		return xueLiang;
	}

	// 设置怪物血量
	public void setXueLiang(float xueLiang)
	{
		this.xueLiang = xueLiang;
	}


	// 怪物当前状态
	public enum State
	{
		/// <summary>
		/// Update moves the enemy only in walk, fz2 and dd; every other state, including stop and
		/// pohuai, leaves it standing in place.
		/// </summary>
		walk,     // 走路
		jp,       // 降怕
		pohuai,   // 破坏
		fz1,      // 分裂1阶
		fz2,      // 分裂2阶
		dd,       // 蛋蛋
		outLook,  // 出怪
		stop,     // 停止
		kong,
		// The kinds' own names for walking: their code walks, attacks and looks out in these.
		idle = walk,
		normal = walk,
		baiYao = walk,
	}

	/// <summary>
	/// DingShen and the trap branches of OnTriggerEnter change this through timed coroutines, so a
	/// value set here from outside can be overwritten a few seconds later.
	/// </summary>
	public State state;

	// 寻找出点（传送门）
	public GameObject CSOut;

	/// <summary>
	/// Shared by every enemy: Start adds one and OnDestroy subtracts one, so it holds the number of
	/// enemies alive at once.
	/// </summary>
	public static int sumCount = 0;

	public bool DesXueTiao = true;

	/// <summary>
	/// Codes 1 to 7 map to walk, jp, pohuai, fz1, fz2, dd and outLook in that order; 0 means no
	/// restore is pending.
	/// </summary>
	private float lastState = 0; // 延时过程中改变状态

	/// <summary>
	/// Time.time at which the next one-second slow tick is due; it only moves forward while a slow
	/// is active.
	/// </summary>
	float next = 1; // (deceleration)
	public float DeTime; // 减速剩余时间
	public float SpeedEffect; // 减速效果 1、ssa1 2、ssa2 3、ssa3 4、ssa4
	// Use this for initialization
	public void Start()
	{
		// Looked up by name once per enemy; ChuanSongIn reads its position and tag, so a scene
		// without that object cannot use the teleport.
		CSOut = GameObject.Find("ChuanSongOut");
		sumCount++;
        GameManager.Instance.m_EnemyList.Add(this);
	}

	// Update is called once per frame
	public void Update()
	{

		// Recomputed from speed every frame, so a value written through setCurrentSpeed lasts only
		// until the next Update; negative speed is clamped to 0 instead of moving the enemy
		// backwards.
		currentSpeed = this.speed; // 实际速度=速度
		if (currentSpeed < 0)
		{
			currentSpeed = 0;
		}
		// 运动
		if (save.windowOpen == false && UIPublic.zanting == false)
		{ // 阻止窗口打开时出现bug
			// idle, normal and baiYao share walk's value, so enemies in those states move here as
			// well.
			if (state == State.walk || state == State.fz2 || state == State.dd)
			{
				// Frame-rate independent: at speed 4 and a 0.02 s frame, the enemy moves 0.08
				// units along its direction.
				float step = currentSpeed * Time.deltaTime;
				transform.Translate(currentFangXiang * step);
			}
		}

		// Destroy is deferred to the end of the frame, so the transform is still valid for the
		// Instantiate calls that follow it.
		if (xueLiang < 1)
		{
			Destroy(this.gameObject);
			if (baoji == true)
			{
				Instantiate(JBbaoji, transform.position, transform.rotation);
				Instantiate(JBbaojiFX, transform.position, transform.rotation);
			}
			else
			{
				Instantiate(JB, transform.position, transform.rotation);
				Instantiate(JBFX, transform.position, transform.rotation);
			}

		}
		// 减速效果结束
		if (Time.time > next && isDeceleration == true)
		{
			// Because next only advances while a slow is active, it may already be in the past
			// when a new slow starts, so the first decrement can come on the very next frame; with
			// DeTime 7 the effect ends after the seventh tick, at 6 to 7 seconds.
			next = Time.time + 1.00f;
			DeTime = DeTime - 1;
			if (DeTime < 1)
			{
				// Calls the end method matching the begin method that was applied, multiplying
				// speed back by the same factor; a SpeedEffect outside 1 to 4 undoes nothing.
				if (SpeedEffect == 1) { SpeedAttack1E(); }
				if (SpeedEffect == 2) { SpeedAttack2E(); }
				if (SpeedEffect == 3) { SpeedAttack3E(); }
				if (SpeedEffect == 4) { SpeedAttack4E(); }
				isDeceleration = false;
                SpeedEffect = 0;
			}
		}



	}
	// 怪物被电
	public void dian()
	{
		// Halves the remaining health, so a single hit kills only when health is already below 2,
		// e.g. 1.8 becomes 0.9.
		xueLiang = xueLiang / 2;
	}
	// 灼烧药水血量削减 1阶
	public void DuShui1()
	{
		xueLiang -= 3;
	}
	public void DuShui2()
	{
		xueLiang -= 4;
	}
	public void DuShui3()
	{
		xueLiang -= 5;
	}
	public void DuShui4()
	{
		xueLiang -= 6;
	}
	// 怪物受到锤子伤害
	public void dachui()
	{
		// The three rank checks are separate ifs, so each one whose condition matches applies its
		// damage and effect in turn; rank 2 also starts the strongest slow, and rank 3 the
		// five-second freeze.
		if (save.DaChuiRank == 1)
		{
			xueLiang -= 10;
			if (xueLiang < 1) { guan008.killamt++; }
		}
		if (save.DaChuiRank == 2 || DaChuiShengJi.SYRank == 2)
		{
			xueLiang -= 15;
			SpeedAttack4();
			if (xueLiang < 1) { guan008.killamt++; }
		}
		if (save.DaChuiRank == 3 || DaChuiShengJi.SYRank == 3)
		{
			xueLiang -= 20;
			DingShen();
			if (xueLiang < 1) { guan008.killamt++; }
		}
	}
	// 怪物受到牵牛花伤害
	public void qps()
	{
		// Counts toward guan036 on every call, with no health check like the other kill methods
		// make.
		xueLiang -= 1000;
		guan036.killamt++;
	}
	// 怪物SZSkill伤害
	public void szskill()
	{
		xueLiang -= 1000;
		if (xueLiang < 1) { guan024.killamt++; }
	}
	// 怪物暖气kill伤害
	public void nuanqikill()
	{
		xueLiang -= 70;
		if (xueLiang < 1) { guan056.killamt++; }
	}
	// jxshukill伤害
	public void jxshukill()
	{
		xueLiang -= 300;
		if (xueLiang < 1) { guan009.killamt++; }
	}
	// 等级陷阱伤害
	public void duqi()
	{
		xueLiang -= 2;
		Instantiate(fxxue, transform.position, Quaternion.identity);

	}


	public GameObject fxxue;
	// 夹子受到伤害
	// 夹子一级
	public void jiazi1()
	{
		xueLiang -= 10;
		Instantiate(fxxue, transform.position, Quaternion.identity);
	}
	// 夹子二级
	public void jiazi2()
	{
		xueLiang -= 12;
		Instantiate(fxxue, transform.position, Quaternion.identity);
	}
	// 夹子三级
	public void jiazi3()
	{
		xueLiang -= 15.3f;
		Instantiate(fxxue, transform.position, Quaternion.identity);
	}
	// 夹子四级
	public void jiazi4()
	{
		xueLiang -= 18.36f;
		Instantiate(fxxue, transform.position, Quaternion.identity);
	}
	// 怪物受到眼睛伤害
	// 一阶
	public void proEE1()
	{
		xueLiang -= 5;
	}
	// 二阶
	public void proEE2()
	{
		xueLiang -= 3.4f;
	}
	// 三阶
	public void proEE3()
	{
		xueLiang -= 3.5f;
	}
	// 四阶
	public void proEE4()
	{
		xueLiang -= 3.6f;
	}
	// 怪物行走区域降速
	public void jiaoshuiB()
	{
		// Halves speed, e.g. 10 becomes 5; jiaoshuiE doubles it back when the enemy leaves the
		// jiansu1 area.
		speed -= speed / 2;
	}
	public void jiaoshuiE()
	{
		speed = speed + speed;
	}
	// 怪物受到加速技能
	public void Bfspeed()
	{
		speed += 8;
	}
	public GameObject bfspeed;
	// 怪物受到加血技能
	public void Bfxueliang()
	{
		// Doubles current health, e.g. 40 becomes 80.
		xueLiang = xueLiang + xueLiang;
	}
	public GameObject bflive;
	// 怪物受到减速技能2阶
	public void SpeedAttack1B()
	{
		// Each slow begin method divides and its end method multiplies by the same factor, so the
		// pairs undo each other in any order: 10 / 1.25 = 8, halved by jiaoshuiB to 4, then
		// doubled by jiaoshuiE to 8 and multiplied by 1.25 back to 10.
		speed = speed / 1.25f;

	}
	public void SpeedAttack1E()
	{
		speed = speed * 1.25f;
	}
	// 3级
	public void SpeedAttack2B()
	{
		speed = speed / 1.45f;

	}
	public void SpeedAttack2E()
	{
		speed = speed * 1.45f;

	}
	// 4级
	public void SpeedAttack3B()
	{
		speed = speed / 1.7f;

	}
	public void SpeedAttack3E()
	{
		speed = speed * 1.7f;

	}
	// 5级
	public void SpeedAttack4B()
	{
		speed = speed / 2;

	}
	public void SpeedAttack4E()
	{
		speed = speed * 2;

	}
	// 怪物受到飞镖伤害
	public Texture Deceleration;
	// 一阶
	public void FWAttack1()
	{
		xueLiang -= 3;
	}
	// 二阶
	public void FWAttack2()
	{
		xueLiang -= 4;
	}
	// 三阶
	public void FWAttack3()
	{
		xueLiang -= 5;
	}
	// 四阶
	public void FWAttack4()
	{
		xueLiang -= 6;
	}
	// 怪物接触传送门传出地
	public void ChuanSongIn()
	{
		// Keeps the enemy's own z so it stays on its depth layer; a CSOut tag other than the four
		// listed keeps the current direction.
		transform.position = new Vector3(CSOut.transform.position.x, CSOut.transform.position.y, transform.position.z);
		if (CSOut.tag == "left")
		{
			currentFangXiang = Vector3.left;
		}
		if (CSOut.tag == "right")
		{
			currentFangXiang = Vector3.right;
		}
		if (CSOut.tag == "up")
		{
			currentFangXiang = Vector3.up;
		}
		if (CSOut.tag == "down")
		{
			currentFangXiang = Vector3.down;
		}
	}

	// 怪物接受苔藓技能
	public void SpeedAttack1()
	{
		xueLiang -= 0.8f;
		// Only one slow is active at a time: a fresh hit starts level 1 for 7 ticks, a repeat of
		// level 1 refreshes the timer, and a stronger slow already in place is left alone, so only
		// the small health loss applies.
		if (isDeceleration == false)
		{ // 未受减速效果
			isDeceleration = true;
			SpeedAttack1B();
			SpeedEffect = 1;
			DeTime = 7;

		}
		else
		{ // 已经受了较低减速效果或者高效果
			// A higher active SpeedEffect matches none of these branches, so a weaker hit never
			// replaces or shortens a stronger slow.
			if (SpeedEffect == 1)
			{ // 已受与现在效果相同 时间刷新
				DeTime = 7;
			}
		}
	}
	// 2级
	public void SpeedAttack2()
	{
		xueLiang -= 1.2f;
		if (isDeceleration == false)
		{ // 未受减速效果
			isDeceleration = true;
			SpeedAttack2B();
			SpeedEffect = 2;
			DeTime = 9;
		}
		else
		{ // 已经受了较低减速效果或者高效果
			if (SpeedEffect == 2)
			{// 已受与现在效果相同 时间刷新
				DeTime = 9;
			}
			// Upgrade path: undo the weaker factor first, then apply the stronger one. Example at
			// speed 10: level 1 gave 8, SpeedAttack1E returns it to 10, and SpeedAttack2B gives
			// about 6.90.
			if (SpeedEffect == 1)
			{ // 已受较低效果转化为较高减速并刷新时间 原效果优化
				SpeedAttack1E();
				SpeedAttack2B();
				DeTime = 9;
				SpeedEffect = 2;
			} 
		}
	}
	// 3级
	public void SpeedAttack3()
	{
		xueLiang -= 1.8f;
		if (isDeceleration == false)
		{ // 未受减速效果
			isDeceleration = true;
			SpeedAttack3B();
			SpeedEffect = 3;
			DeTime = 11;
		}
		else
		{ // 已经受了较低减速效果或者高效果
			if (SpeedEffect == 3)
			{// 已受与现在效果相同 时间刷新
				DeTime = 11;
			}
			if (SpeedEffect == 2)
			{ // 已受较低效果转化为较高减速并刷新时间
				SpeedAttack2E();
				SpeedAttack3B();
				DeTime = 11;
				SpeedEffect = 3;
			}
			if (SpeedEffect == 1)
			{ // 已受较低效果转化为较高减速并刷新时间 原效果优化
				SpeedAttack1E();
				SpeedAttack3B();
				DeTime = 11;
				SpeedEffect = 3;
			}
		}
	}
	// 4级
	public void SpeedAttack4()
	{
		xueLiang -= 2.5f;
		if (isDeceleration == false)
		{ // 未受减速效果
			isDeceleration = true;
			SpeedAttack4B();
			SpeedEffect = 4;
			DeTime = 14;
		}
		else
		{ // 已经受了较低减速效果或者高效果
			if (SpeedEffect == 4)
			{// 已受与现在效果相同 时间刷新
				DeTime = 14;
			}
			if (SpeedEffect == 3)
			{ // 已受较低效果转化为较高减速并刷新时间
				SpeedAttack3E();
				SpeedAttack4B();
				DeTime = 14;
				SpeedEffect = 4;
			}
			if (SpeedEffect == 2)
			{ // 已受较低效果转化为较高减速并刷新时间
				SpeedAttack2E();
				SpeedAttack4B();
				DeTime = 14;
				SpeedEffect = 4;
			}
			if (SpeedEffect == 1)
			{ // 已受较低效果转化为较高减速并刷新时间 原效果优化
				SpeedAttack1E();
				SpeedAttack4B();
				DeTime = 14;
				SpeedEffect = 4;
			}
		}
	}

	public void DingShen()
	{
		// Records the current state as a code in lastState so that dingshen can restore it after
		// the freeze; stop and kong have no code.
		if (state == State.walk)
		{
			lastState = 1;
		}
		if (state == State.jp)
		{
			lastState = 2;
		}
		if (state == State.pohuai)
		{
			// pohuai is changed to walk before the freeze, and lastState 1 brings walk back when
			// the freeze ends, since the short pohuai pause is over by then.
			state = State.walk;
			lastState = 1;
		}
		if (state == State.fz1)
		{
			lastState = 4;
		}
		if (state == State.fz2)
		{
			lastState = 5;
		}
		if (state == State.dd)
		{
			lastState = 6;
		}
		if (state == State.outLook)
		{
			lastState = 7;
		}
		// If called while already frozen, no branch above matches and lastState keeps the pending
		// code, so the earlier coroutine still restores the old state and the later one then finds
		// 0 and changes nothing.
		state = State.stop;
		StartCoroutine(dingshen());
	}

	IEnumerator dingshen()
	{
		// The restore runs five seconds after the call, whatever other code has set state in the
		// meantime.
		yield return new WaitForSeconds(5f);
		if (lastState == 1)
		{
			state = State.walk;
		}
		if (lastState == 2)
		{
			state = State.jp;
		}
		if (lastState == 3)
		{
			state = State.pohuai;
		}
		if (lastState == 4)
		{
			state = State.fz1;
		}
		if (lastState == 5)
		{
			state = State.fz2;
		}
		if (lastState == 6)
		{
			state = State.dd;
		}
		if (lastState == 7)
		{
			state = State.outLook;
		}
		lastState = 0;
	}

	// 闪靠技能转方向效果
	public void shikuai()
	{
		// Reverses the four axis directions; -Vector3.left is Vector3.right. Any other vector is
		// left unchanged.
		if (currentFangXiang == Vector3.left)
		{
			currentFangXiang = -Vector3.left;
		}
		else if (currentFangXiang == Vector3.right)
		{
			currentFangXiang = Vector3.left;
		}
		else if (currentFangXiang == Vector3.up)
		{
			currentFangXiang = Vector3.down;
		}
		else if (currentFangXiang == Vector3.down)
		{
			currentFangXiang = Vector3.up;
		}
	}

	// 怪物Collider.isTrigger开启时
	public void OnTriggerEnter(Collider otherObject)
	{
		// 怪物碰撞删除边界
		if (otherObject.collider.name == "Destroy")
		{
			// These two counters are also raised by one in OnDestroy, so an enemy that leaves
			// through the boundary changes them by zero in total.
			guan050.killAMT = guan050.killAMT - 1;
			guan060.killAMT = guan060.killAMT - 1;
			Destroy(this.gameObject);
		}
		// 怪物接触传送门传出地
		if (otherObject.collider.name == "ChuanSongIn(Clone)")
		{
			ChuanSongIn();
		}
		// 怪物接触ziji技能效果
		if (otherObject.collider.name == "FWAttack1(Clone)")
		{
			// Matching on names ending in "(Clone)" picks up objects made by Instantiate, which
			// appends that suffix; all these checks are separate ifs, so an object whose name and
			// tag both match fires each matching effect.
			FWAttack1();
		}
		if (otherObject.collider.name == "FWAttack2(Clone)")
		{
			FWAttack2();
		}
		if (otherObject.collider.name == "FWAttack3(Clone)")
		{
			FWAttack3();
		}
		//怪物被暖气kill
		if (otherObject.collider.name == "nuanqiKill(Clone)")
		{
			nuanqikill();
		}
		// Level 4 darts are matched by tag, while levels 1 to 3 are matched by object name.
		if (otherObject.tag == "FWAttack4")
		{
			FWAttack4();
		}
		if (otherObject.collider.name == "DuShuiKill1(Clone)")
		{
			DuShui1();
		}
		if (otherObject.collider.name == "DuShuiKill2(Clone)")
		{
			DuShui2();
		}
		if (otherObject.collider.name == "DuShuiKill3(Clone)")
		{
			DuShui3();
		}
		if (otherObject.collider.name == "DuShuiKill4(Clone)")
		{
			DuShui4();
		}
		//怪物被lvzi kill
		if (otherObject.tag == "dachui")
		{
			dachui();
		}
		//怪物被电kill
		if (otherObject.tag == "dian")
		{
			dian();
		}
		// Each speed area also removes a little health; see SpeedAttack1 for how levels replace
		// each other.
		if (otherObject.collider.name == "SpeedAttack1(Clone)")
		{
			SpeedAttack1();
		}
		if (otherObject.collider.name == "SpeedAttack2(Clone)")
		{
			SpeedAttack2();
		}
		if (otherObject.collider.name == "SpeedAttack3(Clone)")
		{
			SpeedAttack3();
		}
		if (otherObject.collider.name == "SpeedAttack4(Clone)")
		{
			SpeedAttack4();
		}
		//怪物被加速药水
		if (otherObject.tag == "speedskill")
		{
			Bfspeed();
			Instantiate(bfspeed, transform.position, Quaternion.identity);
		}
		//怪物被加血药水
		if (otherObject.tag == "liveskill")
		{
			Bfxueliang();
			Instantiate(bflive, transform.position, Quaternion.identity);
		}
		//怪物接触小区域减速效果
		if (otherObject.tag == "jiansu1")
		{
			jiaoshuiB();
		}
		//怪物被等级电击陷阱伤害
		if (otherObject.tag == "DQprojectile")
		{
			duqi();
		}

		//jxshukill
		if (otherObject.tag == "jxshukill")
		{
			jxshukill();
			Instantiate(fxxue, transform.position, Quaternion.identity);
		}
		//SZSkill
		if (otherObject.tag == "szskill")
		{
			szskill();
		}
		//牵牛花
		if (otherObject.tag == "qps")
		{
			qps();
		}
		// 怪物接触shikuai技能效果
		if (otherObject.tag == "shikuai" && isPoHuaiShiKuai == false)
		{
			shikuai();
		}
		//怪物受到EEL4伤害
		if (otherObject.tag == "proEEL4")
		{
			proEE4();
		}
		//怪物受到EEL3伤害
		if (otherObject.tag == "proEEL3")
		{
			proEE3();
		}
		//怪物受到EEL1伤害
		if (otherObject.tag == "proEEL")
		{
			// The proEEL tag applies the second-tier amount, and projectileEE the first tier.
			proEE2();
		}
		//怪物受到眼睛伤害
		if (otherObject.tag == "projectileEE")
		{
			proEE1();
		}
		//怪物受到子弹伤害
		if (otherObject.tag == "projectile")
		{
			// The damage comes from the projectile's own hurt value; a kill counts toward guan006.
			projectile pj = (projectile)otherObject.gameObject.GetComponent("projectile");
			xueLiang = xueLiang - pj.hurt;
			if (xueLiang < 1)
			{
				guan006.killamt++;
			}
		}
		//怪物受到刺围伤害
		if (otherObject.tag == "ciwei")
		{
			ciwei cw = (ciwei)otherObject.gameObject.GetComponent("ciwei");
			// Only a ciwei whose move is 1 deals damage, so contact at other times does nothing.
			if (cw.move == 1)
			{
				xueLiang = xueLiang - cw.hurt;
				Instantiate(fxxue, transform.position, Quaternion.identity);
				if (xueLiang < 1)
				{
					guan011.killamt++;
					// A killing ciwei hit of exactly 100 sets baoji, so Update spawns the JBbaoji
					// reward pair instead of JB.
					if (cw.hurt == 100)
					{
						baoji = true;
					}
				}

			}
		}


		//怪物受到jiazi伤害
		if (otherObject.tag == "jiazi")
		{
			Jiazi js = (Jiazi)otherObject.gameObject.GetComponent("Jiazi");
			// A normal trap starts damage after 0.3 s and is closed; the damage coroutine runs
			// even if the enemy has left the trap.
			if (js.state == Jiazi.State.normal)
			{
				StartCoroutine(dojiazi1());
				js.closeJiazi();
			}
			// Enemies with isPoHuai break any trap that is neither broken nor asleep, marking it
			// broken with brokenTime 10, and stop for one second in pohuai before walking again.
			if (js.state != Jiazi.State.broken)
			{
				if (js.state != Jiazi.State.sleep)
				{
					if (isPoHuai == true)
					{
						js.destroyJiazi();
						js.state = Jiazi.State.broken;
						js.brokenTime = 10;
						state = State.pohuai;
						StartCoroutine(pohuai());
					}
				}
			}
		}


		//等级夹子
		if (otherObject.tag == "jiazilevel")
		{
			Jiazilevel js = (Jiazilevel)otherObject.gameObject.GetComponent("Jiazilevel");
			if (js.state == Jiazilevel.State.normal)
			{
				StartCoroutine(dojiazi2());
				js.closeJiazi();
			}
			if (js.state != Jiazilevel.State.broken)
			{
				if (js.state != Jiazilevel.State.sleep)
				{
					if (isPoHuai == true)
					{
						js.destroyJiazi();
						js.state = Jiazilevel.State.broken;
						js.brokenTime = 10;
						state = State.pohuai;
						StartCoroutine(pohuai());
					}
				}
			}
		}
		if (otherObject.tag == "jiazilevel3")
		{
			Jiazilevel3 js3 = (Jiazilevel3)otherObject.gameObject.GetComponent("Jiazilevel3");
			if (js3.state == Jiazilevel3.State.normal)
			{
				StartCoroutine(dojiazi3());
				js3.closeJiazi();
			}
			if (js3.state != Jiazilevel3.State.broken)
			{
				if (js3.state != Jiazilevel3.State.sleep)
				{
					if (isPoHuai == true)
					{
						js3.destroyJiazi();
						js3.state = Jiazilevel3.State.broken;
						js3.brokenTime = 10;
						state = State.pohuai;
						StartCoroutine(pohuai());
					}
				}
			}
		}
		if (otherObject.tag == "jiazilevel4")
		{
			Jiazilevel4 js4 = (Jiazilevel4)otherObject.gameObject.GetComponent("Jiazilevel4");
			if (js4.state == Jiazilevel4.State.normal)
			{
				StartCoroutine(dojiazi4());
				js4.closeJiazi();
			}
			if (js4.state != Jiazilevel4.State.broken)
			{
				if (js4.state != Jiazilevel4.State.sleep)
				{
					if (isPoHuai == true)
					{
						js4.destroyJiazi();
						js4.state = Jiazilevel4.State.broken;
						js4.brokenTime = 10;
						state = State.pohuai;
						StartCoroutine(pohuai());
					}
				}
			}
		}
		// DesXueTiao stays false while the enemy is inside any of these four areas, and
		// OnTriggerExit sets it back to true.
		if (otherObject.tag == "eee" || otherObject.tag == "eeelevel" || otherObject.tag == "eeelevel3" || otherObject.tag == "eeelevel4")
		{
			DesXueTiao = false;
		}
		// 怪物接触特殊道路（隐形墙体）
		if (otherObject.tag == "FRBL")
		{

			// Snapping x and y to the node's centre makes the turn happen exactly on the path
			// grid, so the new direction does not drift off the road.
			transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
			FRBL();
		}
		if (otherObject.tag == "FRL")
		{

			transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
			FRL();
		}
		if (otherObject.tag == "FRB")
		{
			transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
			FRB();
		}
		if (otherObject.tag == "RBL")
		{

			transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
			RBL();
		}
		if (otherObject.tag == "FBL")
		{

			transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
			FBL();
		}
		// Nodes with a lowercase suffix only turn ordinary enemies here, by the even split of the
		// base method; enemies with isPoHuai or isSleep skip this and use the weighted variant
		// further down instead.
		if (otherObject.tag == "RL" || otherObject.tag == "RLf")
		{

			if (isPoHuai == false && isSleep == false)
			{
				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				RL();
			}

		}

		if (otherObject.tag == "FB")
		{

			transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
			FB();
		}

		if (otherObject.tag == "FR" || otherObject.tag == "FRd" || otherObject.tag == "FRl")
		{

			if (isPoHuai == false && isSleep == false)
			{
				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				FR();
			}

		}
		if (otherObject.tag == "RB" || otherObject.tag == "RBl")
		{

			if (isPoHuai == false && isSleep == false)
			{
				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				RB();
			}

		}
		if (otherObject.tag == "BL")
		{

			transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
			BL();
		}
		if (otherObject.tag == "FL")
		{

			transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
			FL();
		}
		if (otherObject.tag == "FLd" || otherObject.tag == "FLr")
		{

			if (isPoHuai == false && isSleep == false)
			{
				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				FL();
			}

		}
		// Plain single-letter tags force one direction for every enemy, without any random choice.
		if (otherObject.tag == "F")
		{

			transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
			currentFangXiang = Vector3.up;
		}
		if (otherObject.tag == "Frd" || otherObject.tag == "Fld" || otherObject.tag == "Fl" || otherObject.tag == "Fr" || otherObject.tag == "Fd")
		{

			if (isPoHuai == false && isSleep == false)
			{
				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				currentFangXiang = Vector3.up;
			}

		}
		if (otherObject.tag == "R")
		{

			transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
			currentFangXiang = Vector3.right;
		}
		if (otherObject.tag == "Rfl" || otherObject.tag == "Rf")
		{

			if (isPoHuai == false && isSleep == false)
			{
				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				currentFangXiang = Vector3.right;
			}

		}
		if (otherObject.tag == "B")
		{

			transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
			currentFangXiang = Vector3.down;
		}
		if (otherObject.tag == "L")
		{

			transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
			currentFangXiang = Vector3.left;
		}
		if (otherObject.tag == "Lfr" || otherObject.tag == "Lf")
		{

			if (isPoHuai == false && isSleep == false)
			{
				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				currentFangXiang = Vector3.left;
			}
		}


		// 怪物到达特殊地点解除状态
		// 破坏解除方向
		if (isPoHuai == true || isSleep == true)
		{
			// Example for an enemy with isPoHuai on an RLf node: the first block skipped it, and
			// RLf here gives left 30%, up 40%, right 30%, where an ordinary enemy gets RL's 50/50
			// left or right.
			if (otherObject.tag == "RB")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				RB();
			}
			if (otherObject.tag == "RBl")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				RBL();
			}
			if (otherObject.tag == "RL")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				RL();
			}
			// RB and RL also match the first block, where no guard applies, so those nodes turn
			// such enemies twice in the same call; the second random choice is the one that stays.
			if (otherObject.tag == "RLf")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				RLf();
			}
			if (otherObject.tag == "FR")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				FR();
			}
			if (otherObject.tag == "FRd")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				FRd();
			}
			if (otherObject.tag == "FRl")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				FRl();
			}
			if (otherObject.tag == "FLd")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				FLd();
			}
			if (otherObject.tag == "FLr")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				FLr();
			}
			if (otherObject.tag == "Frd")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				Frd();
			}
			if (otherObject.tag == "Fld")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				Fld();
			}
			if (otherObject.tag == "Fl")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				Fl();
			}
			if (otherObject.tag == "Fr")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				Fr();
			}
			if (otherObject.tag == "Fd")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				Fd();
			}
			if (otherObject.tag == "Rfl")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				Rfl();
			}
			if (otherObject.tag == "Rf")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				Rf();
			}
			if (otherObject.tag == "Lfr")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				Lfr();
			}
			if (otherObject.tag == "Lf")
			{

				transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
				Lf();
			}
		}
	}

	public void OnTriggerExit(Collider otherObject)
	{
		// Pairs with jiaoshuiB in OnTriggerEnter, doubling the halved speed back on leaving the
		// area.
		if (otherObject.tag == "jiansu1")
		{
			jiaoshuiE();
		}
		if (otherObject.tag == "eee" || otherObject.tag == "eeelevel" || otherObject.tag == "eeelevel3" || otherObject.tag == "eeelevel4")
		{
			DesXueTiao = true;
		}
	}
	// 怪物随机转方向
	public void FRBL()
	{
		// Unity's float Random.Range includes both ends, so currentP can be exactly 1; the final
		// branch tests with <= 1 to catch it. Each of the four directions gets a quarter.
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.25)
		{
			currentFangXiang = Vector3.left;
		}
		else if (currentP < 0.5)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP < 0.75)
		{
			currentFangXiang = Vector3.right;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.down;
		}
	}
	public void FRL()
	{
		currentP = Random.Range(minP, maxP);
		// Three-way split of 33%, 33% and 34%; the last direction takes the rounding remainder.
		if (currentP < 0.33)
		{
			currentFangXiang = Vector3.left;
		}
		else if (currentP < 0.66)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.right;
		}
	}
	public void FRB()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.33)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP < 0.66)
		{
			currentFangXiang = Vector3.right;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.down;
		}
	}
	public void RBL()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.33)
		{
			currentFangXiang = Vector3.right;
		}
		else if (currentP < 0.66)
		{
			currentFangXiang = Vector3.down;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.left;
		}
	}
	public void FBL()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.33)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP < 0.66)
		{
			currentFangXiang = Vector3.down;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.left;
		}
	}
	public void RL()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.5)
		{
			currentFangXiang = Vector3.left;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.right;
		}
	}
	public void FB()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.5)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.down;
		}
	}
	public void FR()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.5)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.right;
		}
	}
	public void RB()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.5)
		{
			currentFangXiang = Vector3.right;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.down;
		}
	}
	public void BL()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.5)
		{
			currentFangXiang = Vector3.down;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.left;
		}
	}
	public void FL()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.5)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.left;
		}
	}
	public void RLf()   // 向左的概率低
	{
		currentP = Random.Range(minP, maxP);
		// Left 30%, up 40%, right 30%.
		if (currentP < 0.3)
		{
			currentFangXiang = Vector3.left;
		}
		else if (currentP < 0.7)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.right;
		}
	}
	public void Lfr()
	{
		currentP = Random.Range(minP, maxP);
		// Weighted toward the first direction: 45% left, 30% up, 25% right. Rfl, Frd and Fld use
		// the same split with their own directions.
		if (currentP < 0.45)
		{
			currentFangXiang = Vector3.left;
		}
		else if (currentP < 0.75)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.right;
		}
	}
	public void Rfl()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.45)
		{
			currentFangXiang = Vector3.right;
		}
		else if (currentP < 0.75)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.left;
		}
	}
	public void Frd()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.45)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP < 0.75)
		{
			currentFangXiang = Vector3.right;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.down;
		}
	}
	public void Fld()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.45)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP < 0.75)
		{
			currentFangXiang = Vector3.left;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.down;
		}
	}
	public void FLd()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.4)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP < 0.8)
		{
			currentFangXiang = Vector3.left;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.down;
		}
	}
	public void FRd()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.4)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP < 0.8)
		{
			currentFangXiang = Vector3.right;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.down;
		}
	}
	public void FRl()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.4)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP < 0.8)
		{
			currentFangXiang = Vector3.right;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.left;
		}
	}
	public void FLr()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.4)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP < 0.8)
		{
			currentFangXiang = Vector3.left;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.right;
		}
	}
	public void Fl()
	{
		currentP = Random.Range(minP, maxP);
		// Two-way split weighted 65% to 35%; Lf, Fr, Rf and Fd use the same split with their own
		// directions.
		if (currentP < 0.65)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.left;
		}
	}
	public void Lf()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.65)
		{
			currentFangXiang = Vector3.left;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.up;
		}
	}
	public void Fr()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.65)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.right;
		}
	}
	public void Rf()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.65)
		{
			currentFangXiang = Vector3.right;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.up;
		}
	}
	public void Fd()
	{
		currentP = Random.Range(minP, maxP);
		if (currentP < 0.65)
		{
			currentFangXiang = Vector3.up;
		}
		else if (currentP <= 1)
		{
			currentFangXiang = Vector3.down;
		}
	}

	// 破坏延时
	IEnumerator pohuai()
	{
		// pohuai is not a moving state in Update, so this is a one-second standstill before
		// walking resumes.
		yield return new WaitForSeconds(1f);
		state = State.walk;
	}
	// 游戏时延误动作
	IEnumerator dojiazi1()
	{
		// The 0.3 s delay lets the trap close before its damage and blood effect apply.
		yield return new WaitForSeconds(0.3f);
		jiazi1();
	}
	IEnumerator dojiazi2()
	{
		yield return new WaitForSeconds(0.3f);
		jiazi2();
	}
	IEnumerator dojiazi3()
	{
		yield return new WaitForSeconds(0.3f);
		jiazi3();
	}
	IEnumerator dojiazi4()
	{
		yield return new WaitForSeconds(0.3f);
		jiazi4();
	}

	void OnDestroy()
	{
		// OnDestroy runs for every removal, whether by death, the boundary or scene unload, so all
		// the counters below change in each of those cases.
		sumCount -=  1;
		// Each destruction adds one to every counter listed, whichever of these classes is
		// running.
		guan010.killAMT = guan010.killAMT + 1;   // 四局均有该关
		guan015.killAMT = guan015.killAMT + 1;   // ""
		guan020.killAMT = guan020.killAMT + 1;   // ""
		guan025.killAMT = guan025.killAMT + 1;   // ""
		guan030.killAMT = guan030.killAMT + 1;   // ""
		guan035.killAMT = guan035.killAMT + 1;   // ""
		guan040.killAMT = guan040.killAMT + 1;   // ""
		guan045.killAMT = guan045.killAMT + 1;   // ""
		guan050.killAMT = guan050.killAMT + 1;   // ""
		guan055.killAMT = guan055.killAMT + 1;   // ""
		guan060.killAMT = guan060.killAMT + 1;   // ""
		guan065.killAMT = guan065.killAMT + 1;   // ""
		guan070.killAMT = guan070.killAMT + 1;   // ""
		// Only the last enemy alive sets the shared isChuguai flag, and only while
		// guanTiaoZhan.JieSuan is false.
		if (sumCount == 0 && guanTiaoZhan.JieSuan == false) { isChuguai = true; }
        // Keeps GameManager's enemy list matched to live enemies; it pairs with the Add in Start.
        GameManager.Instance.m_EnemyList.Remove(this);
	}

}
