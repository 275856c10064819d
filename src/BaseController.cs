/*
 * Parses a text level description into waves of per-spawner monster lists and drives spawning from
 * it, with one BaseController per spawner object. Start loads the text named by peiZhiPath from
 * Resources and hands it to LoadTextConfig, which builds the shared static GuanQiaConfig tree of
 * BoShuConfig waves, ControllerConfig spawners and ShuConfig entries. Update reads this spawner's
 * slot in the current wave, spawns at most one monster per frame through initGuaiWu, and
 * decrements that entry's count in place. The static sumCount, boCiIndex and isOver are shared by
 * all spawners and decide when a wave or the level ends, while restart reparses the cached text to
 * refill the counts.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// One wave: its id, the number of spawns across all spawners that ends it, and one
/// ControllerConfig per spawner, indexed by each spawner's controllerId.
/// </summary>
public class BoShuConfig
{

	private int totalCount;
	private int id;
	private List<ControllerConfig> controllerConfig=new List<ControllerConfig>();


	public int getTotalCount ()
	{
		return totalCount;
	}
	
	public void setTotalCount (int totalCount)
	{
		this.totalCount = totalCount;
	}

	public int getId ()
	{
		return id;
	}
	
	public void setId (int id)
	{
		this.id = id;
	}
	
	public List<ControllerConfig> getControllerConfig ()
	{
		return controllerConfig;
	}
	
	public void setControllerConfig (List<ControllerConfig> controllerConfig)
	{
		this.controllerConfig = controllerConfig;
	}
	
	
	
}

/// <summary>
/// One spawner's share of a wave; LoadTextConfig fills only the laoShu list, so it sets none of the
/// other fields.
/// </summary>
public class ControllerConfig
{
	
	private int id;
	private int X;
	private int Y;
	private int jianGe;
	private int yanShi;
	private int totalCount;
	private int eachCount;
	private List<ShuConfig> laoShu=new List<ShuConfig>();


	public int getId ()
	{
		return id;
	}
	
	public void setId (int id)
	{
		this.id = id;
	}

	public int getX ()
	{
		return X;
	}
	
	public void setX (int x)
	{
		X = x;
	}

	public int getY ()
	{
		return Y;
	}
	
	public void setY (int y)
	{
		Y = y;
	}
	
	public int getJianGe ()
	{
		return jianGe;
	}
	
	public void setJianGe (int jianGe)
	{
		this.jianGe = jianGe;
	}
	
	public int getYanShi ()
	{
		return yanShi;
	}
	
	public void setYanShi (int yanShi)
	{
		this.yanShi = yanShi;
	}
	
	public int getTotal ()
	{
		return totalCount;
	}
	
	public void setTotalCount (int totalCount)
	{
		this.totalCount = totalCount;
	}
	
	public int getEachCount ()
	{
		return eachCount;
	}
	
	public void setEachCount (int eachCount)
	{
		this.eachCount = eachCount;
	}
	
	public List<ShuConfig> getLaoShu ()
	{
		return laoShu;
	}
	
	public void setLaoShu (List<ShuConfig> laoShu)
	{
		this.laoShu = laoShu;
	}
	
	
	
}

/// <summary>
/// Root of the parsed level; LoadTextConfig fills only the wave list.
/// </summary>
public class GuanQiaConfig
{
	
	
	private int boShuCount;
	private int boJianJianGe;
	private List<BoShuConfig> boShuList=new List<BoShuConfig>();

	public List<BoShuConfig> getBoShuList ()
	{
		return boShuList;
	}
	
	public void setBoShuList (List<BoShuConfig> boShuList)
	{
		this.boShuList = boShuList;
	}
	public int getBoShuCount ()
	{
		return boShuCount;
	}
	
	public void setBoShuCount (int boJianJianGe)
	{
		this.boShuCount =   boJianJianGe;
	}

	public int getBoJianJianGe ()
	{
		return boJianJianGe;
	}
	
	public void setBoJianJianGe (int boJianJianGe)
	{
		this.boJianJianGe = boJianJianGe;
	}
	
	
}
 /// <summary>
 /// One spawn entry: prefab id, remaining count (decremented in place while spawning), delay in
 /// seconds before the next spawn, and the speed and xueLiang handed to the spawned object.
 /// </summary>
 public class ShuConfig
{
  
	public int id;
	public int count;
	public float speed;
	public float xueLiang;
	public float jianGe;

       public int getId ()
	{
		return id;
	}
	
	public void setId (int id)
	{
		this.id = id;
	}
	
	public int getCount ()
	{
		return count;
	}
	
	public void setCount (int count)
	{
		this.count = count;
	}
	public void setSpeed (float speed)
	{
		this.speed = speed;
	}
	public float getSpeed ()
	{
		return speed;
	}

		public float getJianGe ()
	{
		return jianGe;
	}
	
	public void setJianGe (float jianGe)
	{
		this.jianGe = jianGe;
	}

	public void setXueLiang (float xueLiang)
	{
		this.xueLiang = xueLiang;
	}
	public float getXueLiang ()
	{
		return xueLiang;
	}
}

public class GlobalConfig  
{

	public static int  STOP;
	public static int UPSTOP=1 ;
	public static string BASE_URL="http://game-server.example/";
}
public class  BaseController :MonoBehaviour
{
	
	float nextTime;
	public BaseGuaiWu[] guai;
	protected static GuanQiaConfig guanQiaConfig=null;
	public static int boCiCount;
	/// <summary>
	/// Spawns made in the current wave by all spawners together, compared with the wave's
	/// totalCount.
	/// </summary>
	public static int sumCount;
	public int totalCount;
	public static int boCiIndex;
	public int direction;
	public int controllerId;
	public static bool isOver;
	public string peiZhiPath;
	public static TextAsset textAsset;
	public static bool BoisOver;
	public bool isChuguai;
	public float count;
	/// <summary>
	/// Every instance clears the shared state and reparses, so with several spawners all of them
	/// read the config object parsed last.
	/// </summary>
	public void Start ()
	{
		guanQiaConfig=null;
		boCiCount=0;
		sumCount=0;
		boCiIndex=0;
		isOver=false;
		if (guanQiaConfig == null) {
			textAsset = Resources.Load(peiZhiPath)as TextAsset;
			// Carriage returns and tabs are stripped before parsing.
			LoadTextConfig (textAsset.text.Replace ("\r", string.Empty).Replace ("\t", string.Empty));
		}
		nextTime = Time.time;


	}
	
	
	public  void Update ()
	{
		// Spawning runs only while BaseGuaiWu.isChuguai is true and both UIPublic.zanting and
		// save.windowOpen are false.
		if (guanQiaConfig != null) {
			boCiCount = guanQiaConfig.getBoShuList ().Count;
			if (BaseGuaiWu.isChuguai && !UIPublic.zanting&&!save.windowOpen) {
				int boCi = boCiIndex;
				
				totalCount = guanQiaConfig.getBoShuList () [boCi].getTotalCount ();
				// Entries are used in list order: the first with count above zero spawns, and once
				// it reaches zero the next entry takes over.
				for (int j = 0; j < guanQiaConfig.getBoShuList()[boCi].getControllerConfig()[controllerId].getLaoShu().Count; j++) {
					int count = guanQiaConfig.getBoShuList ()[boCi].getControllerConfig () [controllerId].getLaoShu () [j].getCount ();
					if (Time.time > nextTime && count > 0) {
						guanQiaConfig.getBoShuList ()[boCi].getControllerConfig () [controllerId].getLaoShu () [j].setCount (count - 1);
						float speed = guanQiaConfig.getBoShuList ()[boCi].getControllerConfig () [controllerId].getLaoShu () [j].getSpeed ();
						float xueLiang = guanQiaConfig.getBoShuList ()[boCi].getControllerConfig () [controllerId].getLaoShu () [j].getXueLiang ();
						// The prefab slot is the id divided by 100, minus one: id 101 gives 0, 250
						// gives 1, 310 gives 2.
						int index = guanQiaConfig.getBoShuList ()[boCi].getControllerConfig () [controllerId].getLaoShu () [j].getId () / 100 - 1;
						initGuaiWu (index, speed, xueLiang);
						// The delay comes from the entry just spawned, and nextTime is per
						// instance, so each spawner keeps its own cadence.
						nextTime = Time.time + guanQiaConfig.getBoShuList ()[boCi].getControllerConfig () [controllerId].getLaoShu () [j].getJianGe ();
						sumCount++;
						// Returning here limits each spawner to one spawn per frame and skips the
						// wave-end check while an entry is still due.
						return;
					}
				}
				
				// The wave ends when the shared total equals the wave's totalCount; isChuguai is
				// cleared, so no spawner continues until it is set true again, as restart does.
				if (sumCount == totalCount) {
					sumCount = 0;
					BaseGuaiWu.isChuguai = false;
					if (boCiIndex < boCiCount-1) {
						BoisOver=true;
						// The next index comes from the wave's id plus one, not from its list
						// position, so wave ids have to match their order: wave id 0 leads to
						// index 1.
						boCiIndex =guanQiaConfig.getBoShuList ()[boCi].getId()+1;
					} else {
						isOver=true;
					}
				}
			}
		}
		
	}
	
	/// <summary>
	/// Clones guai[index] at the spawner with z pulled back by a random amount from 0 to 1/3, then
	/// sets speed, xueLiang and heading from direction: 0 right, 1 left, 2 up, 3 down; any other
	/// value sets no heading.
	/// </summary>
	public void initGuaiWu (int index, float speed, float xueLiang)
	{
		BaseGuaiWu tempGuai = GameObject.Instantiate (guai [index], new Vector3 (transform.position.x, transform.position.y, transform.position.z - Random.value / 3), transform.rotation)as BaseGuaiWu;
		tempGuai.setSpeed (speed);
		tempGuai.setXueLiang (xueLiang);
		if (direction == 1) {
			tempGuai.setCurrentFangXiang ( Vector3.left );
		} else if (direction == 0) {
			tempGuai.setCurrentFangXiang (Vector3.right);
		} 
		else if (direction == 2) {
			tempGuai.setCurrentFangXiang ( Vector3.up);
		} 
		else if (direction == 3) {
			tempGuai.setCurrentFangXiang (Vector3.down);
		}
	}

	
	
	/// <summary>
	/// Waves are separated by '!'; in each, the header 'id,totalCount' comes before '?' and the
	/// spawners after it, separated by ';', each a comma list read five fields at a time as id,
	/// count, jianGe, speed, xueLiang. For '0,3?101,2,1.5,4,10', wave 0 ends after 3 spawns and
	/// spawner 0 spawns two of id 101, 1.5 s apart.
	/// </summary>
	private static void LoadTextConfig (string configText)
	{
		guanQiaConfig = new GuanQiaConfig ();
		List<BoShuConfig> bosList = new List<BoShuConfig> ();
		string[] boSetList = configText.Split ('!');
		for (int i = 0; i < boSetList.Length; i++) {
			BoShuConfig bosc = new BoShuConfig ();
			string[] boSetConfg = boSetList [i].Split ('?');
			bosc.setId (int.Parse (boSetConfg [0].Split (',') [0]));
			bosc.setTotalCount (int.Parse (boSetConfg [0].Split (',') [1]));
			
			string[] controllers = boSetConfg [1].Split (';');
			List<ControllerConfig> cccList = new List<ControllerConfig> ();
			for (int j=0; j < controllers.Length; j++) {
				ControllerConfig ccc = new ControllerConfig ();
				string[] controlsConfig = controllers [j].Split (','); 
				List<ShuConfig> scList = new List<ShuConfig> ();
				// Integer division drops a trailing group of fewer than five fields.
				for (int s = 0; s < controlsConfig.Length / 5; s++) {
					ShuConfig sc = new ShuConfig ();
					
					sc.setId (int.Parse (controlsConfig [s * 5]));
					sc.setCount (int.Parse (controlsConfig [s * 5 + 1]));
					// Invariant culture makes '.' the decimal separator whatever the device
					// locale.
					sc.setJianGe (float.Parse (controlsConfig [s * 5 + 2], CultureInfo.InvariantCulture));
					sc.setSpeed (float.Parse (controlsConfig [s * 5 + 3], CultureInfo.InvariantCulture));
					sc.setXueLiang (float.Parse (controlsConfig [s * 5 + 4], CultureInfo.InvariantCulture));
					scList.Add (sc);
				}
				
				
				ccc.setLaoShu (scList);
				cccList.Add (ccc); 
			}
			bosc.setControllerConfig (cccList);
			bosList.Add (bosc);
		}  
		guanQiaConfig.setBoShuList (bosList); 		
	}



	/// <summary>
	/// Rebuilds the config from the cached textAsset, which refills the counts Update drained, and
	/// resets the shared wave state along with the BaseGuaiWu flags.
	/// </summary>
	public static void restart ()
	{ 
		guanQiaConfig=null;
		boCiCount=0;
		sumCount=0;
		boCiIndex=0;
		isOver=false;
		BaseGuaiWu.isChuguai=true;
		BaseGuaiWu.sumCount=0;
		if (guanQiaConfig == null) {
			LoadTextConfig (textAsset.text.Replace ("\r", string.Empty).Replace ("\t", string.Empty));
		} 
		
	}
	

}
