/*
 * Drives a horizontally paged level-select map. Each frame it places the clickPOS marker at the
 * cust point after the highest-numbered level that has stars in CustomStars. It also clamps the
 * map's x between 0 and -804 and lights whichever of the five indicators f01 to f05 matches the
 * page. Pages sit 201 units apart at x = 0, -201, -402, -603 and -804, and the static CurrentPos
 * holds the target page. Swipes in Update and the ONleft and ONright methods move CurrentPos by
 * one page and tween the map there with iTween, while a touch drag moves the map directly.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class background : MonoBehaviour
{
	private Vector3 bpos ;
	private Vector3 epos ;
	private float XMove ;
	/// <summary>
	/// Level anchor points indexed by level number plus one. Update reads indices 1 through 70, so
	/// the array needs at least 71 entries.
	/// </summary>
	public Transform[] cust ;
	/// <summary>
	/// Static, so the chosen page is shared by every instance and keeps its value while the app
	/// runs, including across scene loads. Valid values are the five page offsets 0, -201, -402,
	/// -603 and -804.
	/// </summary>
	public static int CurrentPos = 0 ;
	public GUISkin mySkin ;
	public Texture starJieSuo;
	public Texture star00;
	public Texture star0;
	public Texture star1 ;
	public Texture star1A ;
	public Texture star1B ;
	public Texture star2 ;
	public Texture star2A ;
	public Texture star2B ;
	public Texture star3 ;
	public Texture star3A ;
	public Texture star3B ;
	public bool JiaTILi ;
	public GameObject JiaTL ;
	public GameObject JieSuoBan ;
	/// <summary>
	/// Starts false so Update snaps the map to CurrentPos every frame. The first swipe, drag or
	/// button press sets it true, and nothing here sets it back, so from then on iTween and
	/// dragging place the map instead.
	/// </summary>
	private bool touchPOS ;
	public GameObject clickPOS ;
	public Image f01 ;
	public Image f02 ;
	public Image f03 ;
	public Image f04 ;
	public Image f05 ;
	GameObject sound ;
	private GUIStyle style = new GUIStyle ();


	void Start ()
	{
		// Resets the time scale to normal so scaled-time updates run at full speed when this scene
		// starts.
		Time.timeScale = 1f ;
		// GameObject.Find returns null when no active object is named sound, and the next line
		// would then throw.
		sound = GameObject.Find ("sound") ;
		sound.GetComponent<audio00> ().beijing.Play ();
		touchPOS = false ;
	}

	void Update ()
	{
		// The checks run in order and each later match overwrites the position, so the marker ends
		// at the anchor after the highest-numbered level with stars. For example, with s1 to s4
		// above zero and s5 at zero, cust[5] wins. With no stars anywhere it sits on cust[1].
		if (CustomStars.s1 == 0) {
			this.clickPOS.transform.position = cust [1].position;
		}

		if (CustomStars.s1 > 0) {
			this.clickPOS.transform.position = cust [2].position;
		}


		if (CustomStars.s2 > 0) {
			this.clickPOS.transform.position = cust [3].position;
		}

		if (CustomStars.s3 > 0) {
			this.clickPOS.transform.position = cust [4].position;
		}

		if (CustomStars.s4 > 0) {
			this.clickPOS.transform.position = cust [5].position;
		}

		if (CustomStars.s5 > 0) {
			this.clickPOS.transform.position = cust [6].position;
		}

		if (CustomStars.s6 > 0) {
			this.clickPOS.transform.position = cust [7].position;
		}

		if (CustomStars.s7 > 0) {
			this.clickPOS.transform.position = cust [8].position;
		}

		if (CustomStars.s8 > 0) {
			this.clickPOS.transform.position = cust [9].position;
		}

		if (CustomStars.s9 > 0) {
			this.clickPOS.transform.position = cust [10].position;
		}

		if (CustomStars.s10 > 0) {
			this.clickPOS.transform.position = cust [11].position;
		}

		if (CustomStars.s11 > 0) {
			this.clickPOS.transform.position = cust [12].position;
		}

		if (CustomStars.s12 > 0) {
			this.clickPOS.transform.position = cust [13].position;
		}

		if (CustomStars.s13 > 0) {
			this.clickPOS.transform.position = cust [14].position;
		}

		if (CustomStars.s14 > 0) {
			this.clickPOS.transform.position = cust [15].position;
		}

		if (CustomStars.s15 > 0) {
			this.clickPOS.transform.position = cust [16].position;
		}

		if (CustomStars.s16 > 0) {
			this.clickPOS.transform.position = cust [17].position;
		}

		if (CustomStars.s17 > 0) {
			this.clickPOS.transform.position = cust [18].position;
		}

		if (CustomStars.s18 > 0) {
			this.clickPOS.transform.position = cust [19].position;
		}

		if (CustomStars.s19 > 0) {
			this.clickPOS.transform.position = cust [20].position;
		}

		if (CustomStars.s20 > 0) {
			this.clickPOS.transform.position = cust [21].position;
		}

		if (CustomStars.s21 > 0) {
			this.clickPOS.transform.position = cust [22].position;
		}

		if (CustomStars.s22 > 0) {
			this.clickPOS.transform.position = cust [23].position;
		}

		if (CustomStars.s23 > 0) {
			this.clickPOS.transform.position = cust [24].position;
		}

		if (CustomStars.s24 > 0) {
			this.clickPOS.transform.position = cust [25].position;
		}

		if (CustomStars.s25 > 0) {
			this.clickPOS.transform.position = cust [26].position;
		}

		if (CustomStars.s26 > 0) {
			this.clickPOS.transform.position = cust [27].position;
		}

		if (CustomStars.s27 > 0) {
			this.clickPOS.transform.position = cust [28].position;
		}

		if (CustomStars.s28 > 0) {
			this.clickPOS.transform.position = cust [29].position;
		}

		if (CustomStars.s29 > 0) {
			this.clickPOS.transform.position = cust [30].position;
		}

		if (CustomStars.s30 > 0) {
			this.clickPOS.transform.position = cust [31].position;
		}

		if (CustomStars.s31 > 0) {
			this.clickPOS.transform.position = cust [32].position;
		}

		if (CustomStars.s32 > 0) {
			this.clickPOS.transform.position = cust [33].position;
		}

		if (CustomStars.s33 > 0) {
			this.clickPOS.transform.position = cust [34].position;
		}

		if (CustomStars.s34 > 0) {
			this.clickPOS.transform.position = cust [35].position;
		}

		if (CustomStars.s35 > 0) {
			this.clickPOS.transform.position = cust [36].position;
		}

		if (CustomStars.s36 > 0) {
			this.clickPOS.transform.position = cust [37].position;
		}

		if (CustomStars.s37 > 0) {
			this.clickPOS.transform.position = cust [38].position;
		}

		if (CustomStars.s38 > 0) {
			this.clickPOS.transform.position = cust [39].position;
		}

		if (CustomStars.s39 > 0) {
			this.clickPOS.transform.position = cust [40].position;
		}

		if (CustomStars.s40 > 0) {
			this.clickPOS.transform.position = cust [41].position;
		}

		if (CustomStars.s41 > 0) {
			this.clickPOS.transform.position = cust [42].position;
		}

		if (CustomStars.s42 > 0) {
			this.clickPOS.transform.position = cust [43].position;
		}

		if (CustomStars.s43 > 0) {
			this.clickPOS.transform.position = cust [44].position;
		}

		if (CustomStars.s44 > 0) {
			this.clickPOS.transform.position = cust [45].position;
		}

		if (CustomStars.s45 > 0) {
			this.clickPOS.transform.position = cust [46].position;
		}

		if (CustomStars.s46 > 0) {
			this.clickPOS.transform.position = cust [47].position;
		}

		if (CustomStars.s47 > 0) {
			this.clickPOS.transform.position = cust [48].position;
		}

		if (CustomStars.s48 > 0) {
			this.clickPOS.transform.position = cust [49].position;
		}

		if (CustomStars.s49 > 0) {
			this.clickPOS.transform.position = cust [50].position;
		}

		if (CustomStars.s50 > 0) {
			this.clickPOS.transform.position = cust [51].position;
		}

		if (CustomStars.s51 > 0) {
			this.clickPOS.transform.position = cust [52].position;
		}

		if (CustomStars.s52 > 0) {
			this.clickPOS.transform.position = cust [53].position;
		}

		if (CustomStars.s53 > 0) {
			this.clickPOS.transform.position = cust [54].position;
		}

		if (CustomStars.s54 > 0) {
			this.clickPOS.transform.position = cust [55].position;
		}

		if (CustomStars.s55 > 0) {
			this.clickPOS.transform.position = cust [56].position;
		}

		if (CustomStars.s56 > 0) {
			this.clickPOS.transform.position = cust [57].position;
		}

		if (CustomStars.s57 > 0) {
			this.clickPOS.transform.position = cust [58].position;
		}

		if (CustomStars.s58 > 0) {
			this.clickPOS.transform.position = cust [59].position;
		}

		if (CustomStars.s59 > 0) {
			this.clickPOS.transform.position = cust [60].position;
		}

		if (CustomStars.s60 > 0) {
			this.clickPOS.transform.position = cust [61].position;
		}

		if (CustomStars.s61 > 0) {
			this.clickPOS.transform.position = cust [62].position;
		}

		if (CustomStars.s62 > 0) {
			this.clickPOS.transform.position = cust [63].position;
		}

		if (CustomStars.s63 > 0) {
			this.clickPOS.transform.position = cust [64].position;
		}

		if (CustomStars.s64 > 0) {
			this.clickPOS.transform.position = cust [65].position;
		}

		if (CustomStars.s65 > 0) {
			this.clickPOS.transform.position = cust [66].position;
		}

		if (CustomStars.s66 > 0) {
			this.clickPOS.transform.position = cust [67].position;
		}

		if (CustomStars.s67 > 0) {
			this.clickPOS.transform.position = cust [68].position;
		}

		if (CustomStars.s68 > 0) {
			this.clickPOS.transform.position = cust [69].position;
		}

		if (CustomStars.s69 > 0) {
			this.clickPOS.transform.position = cust [70].position;
		}

		// Clamps the map between the first page at 0 and the last at -804 so a drag cannot pull it
		// past either end.
		if (transform.position.x > 0) {
			transform.position = new Vector3 (0, 0, 0);
		}

		if (transform.position.x < -804) {
			transform.position = new Vector3 (-804, 0, 0);
		}

		// When CurrentPos equals a page offset, exactly one indicator is drawn at full white and
		// the rest are dimmed to 0.6 grey with 0.6 alpha.
		if (CurrentPos == 0) {
			f01.color = new Color (1,1,1,1);
		} else {
			f01.color = new Color (0.6f,0.6f,0.6f,0.6f);
		}

		if (CurrentPos == -201) {
			f02.color = new Color (1,1,1,1);
		} else {
			f02.color = new Color (0.6f,0.6f,0.6f,0.6f);
		}

		if (CurrentPos == -402) {
			f03.color = new Color (1,1,1,1);
		} else {
			f03.color = new Color (0.6f,0.6f,0.6f,0.6f);
		}

		if (CurrentPos == -603) {
			f04.color = new Color (1,1,1,1);
		} else {
			f04.color = new Color (0.6f,0.6f,0.6f,0.6f);
		}

		if (CurrentPos == -804) {
			f05.color = new Color (1,1,1,1);
		} else {
			f05.color = new Color (0.6f,0.6f,0.6f,0.6f);
		}

		// Before any input this pins the map to the stored page, for example -402 when the scene
		// reopens on page three.
		if (touchPOS == false) {
				transform.position = new Vector3 (CurrentPos, 0, 0);
		}




		foreach (Touch touch in Input.touches) {
			
			if (touch.phase == TouchPhase.Began) {
				// Start and end points are converted to world space, so the 2-unit swipe threshold
				// below is measured in world units, not pixels.
				bpos = Camera.main.ScreenToWorldPoint (touch.position);
				bpos.z = 0; 
			}
			
			if (touch.phase == TouchPhase.Ended) {
				epos = Camera.main.ScreenToWorldPoint (touch.position);
				epos.z = 0;
				// A positive XMove is a finger moving right, which shows the previous page by
				// raising CurrentPos toward 0. A movement of 2 units or less in either direction
				// changes no page.
				XMove = epos.x - bpos.x ;
				if (XMove > 2f) {
					// CurrentPos < -100 means the target is past the first page, so paging right by +201
					// cannot go beyond 0. On the last page (x = -804), the swipe takes it to -603.
					if (CurrentPos < -100) {
						CurrentPos = CurrentPos + 201;
					} 
				}
				if (XMove < -2f) {
					// CurrentPos > -800 keeps the map from paging left past the last page at -804.
					if (CurrentPos > -800) {
						CurrentPos = CurrentPos + (-201);
					} 
				}
				// The tween runs even when no page changed, so a short drag eases the map back to
				// the current page over 0.5 seconds.
				iTween.MoveTo (this.gameObject,new Vector3 (CurrentPos, 0, 0), 0.5f);
				touchPOS = true;
			} 
			
			// This reads the first touch rather than the loop variable. deltaPosition is in pixels
			// and the 0.01 factor scales it, so a 100-pixel move shifts the map 1 unit.
			if (Input.GetTouch (0).phase == TouchPhase.Moved) {
				transform.Translate (Input.GetTouch (0).deltaPosition.x * 0.01f, 0, 0);
				touchPOS = true;
			}

	}




}




	/// <summary>
	/// Same rule as a left swipe: steps one page toward -804, for example -603 to -804, and does
	/// nothing once CurrentPos is -804.
	/// </summary>
	public void ONleft () {

		if (CurrentPos > -800) {
			CurrentPos = CurrentPos + (-201);
			iTween.MoveTo (this.gameObject,new Vector3 (CurrentPos, 0, 0), 0.5f);
			// Setting touchPOS stops Update from snapping the map to CurrentPos each frame, which
			// would otherwise jump there and skip the 0.5-second tween.
			touchPOS = true;
		}
		
	}

	/// <summary>
	/// Mirror of ONleft: steps one page toward 0, for example -201 to 0. The -100 test blocks it
	/// only on the first page at 0.
	/// </summary>
	public void ONright () {
		
		if (CurrentPos < -100) {
			CurrentPos = CurrentPos + 201;
			iTween.MoveTo (this.gameObject,new Vector3 (CurrentPos, 0, 0), 0.5f);
			touchPOS = true;
		}
	}



}
