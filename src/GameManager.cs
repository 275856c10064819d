/*
 * Scene-wide singleton: Awake points five static fields at this component, and it holds five
 * ArrayList collections for other code to fill.
 */
using UnityEngine;
using System.Collections;
public class GameManager : MonoBehaviour
{
	public static GameManager Instance;
	public static GameManager InstanceE1;
	public static GameManager InstanceE2;
	public static GameManager InstanceE3;
	public static GameManager InstanceE4;
	public ArrayList m_EnemyList = new ArrayList();
	public ArrayList DaojuListE1 = new ArrayList();
	public ArrayList DaojuListE2 = new ArrayList();
	public ArrayList DaojuListE3 = new ArrayList();
	public ArrayList DaojuListE4 = new ArrayList();
	void Start()
	{
	}
	void Update() {
		
	}

	void Awake()
	{
		// Each instance that wakes overwrites all five fields, so the last one to wake is the one
		// they all refer to.
		Instance = this;
		InstanceE1 = this;
		InstanceE2 = this;
		InstanceE3 = this;
		InstanceE4 = this;
	}

}
