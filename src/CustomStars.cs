/*
 * Keeps seventy static counts, s1 to s70, and restores them plus four jiesuoS flags from
 * PlayerPrefs when the component starts. It totals the counts into sAll and sets to 1 each flag
 * whose threshold the total passes. Every field is static, so the values last for the session and
 * are shared by all code that reads CustomStars. Start is the only place that reads PlayerPrefs or
 * sets the flags. starAll only refreshes the total, so code that changes a count must call it
 * before reading sAll.
 */
using UnityEngine;



public class CustomStars : MonoBehaviour {	
	
	/// <summary>
	/// Every count starts at zero: s1 explicitly, the rest by the default for static ints.
	/// </summary>
	public static int s1=0;

	public static int s2;
	public static int s3;
	public static int s4;
	public static int s5;
	public static int s6;
	public static int s7;
	public static int s8;
	public static int s9;
	public static int s10;
	
	public static int s11;
	public static int s12;
	public static int s13;
	public static int s14;
	public static int s15;
	public static int s16;
	public static int s17;
	public static int s18;
	public static int s19;
	public static int s20;
	public static int s21;
	public static int s22;
	public static int s23;
	public static int s24;
	public static int s25;
	public static int s26;
	public static int s27;
	public static int s28;
	public static int s29;
	public static int s30;
	public static int s31;
	public static int s32;
	public static int s33;
	public static int s34;
	public static int s35;
	public static int s36;
	public static int s37;
	public static int s38;
	public static int s39;
	public static int s40;
	public static int s41;
	public static int s42;
	public static int s43;
	public static int s44;
	public static int s45;
	public static int s46;
	public static int s47;
	public static int s48;
	public static int s49;
	public static int s50;

	public static int s51;
	public static int s52;
	public static int s53;
	public static int s54;
	public static int s55;
	public static int s56;
	public static int s57;
	public static int s58;
	public static int s59;
	public static int s60;
	public static int s61;
	public static int s62;
	public static int s63;
	public static int s64;
	public static int s65;
	public static int s66;
	public static int s67;
	public static int s68;
	public static int s69;
	public static int s70;
		
	/// <summary>
	/// Sum of s1 through s70; it is only as fresh as the last run of Start or starAll.
	/// </summary>
	public static int sAll;
		
	/// <summary>
	/// Start may set these to 1, but nothing in this class sets them back to 0 or writes them to
	/// PlayerPrefs.
	/// </summary>
	public static int jiesuoS2;
	public static int jiesuoS3;
	public static int jiesuoS4;
	public static int jiesuoS5;
		
	/// <summary>
	/// The saved flags load first, so a flag already stored as 1 stays 1 even when the total
	/// computed below is under its threshold.
	/// </summary>
	void Start () {
		
		if(PlayerPrefs.HasKey("jiesuoS2")==true){
			jiesuoS2=PlayerPrefs.GetInt("jiesuoS2");	
		}
		if(PlayerPrefs.HasKey("jiesuoS3")==true){
			jiesuoS3=PlayerPrefs.GetInt("jiesuoS3");	
		}
		if(PlayerPrefs.HasKey("jiesuoS4")==true){
			jiesuoS4=PlayerPrefs.GetInt("jiesuoS4");	
		}
		if(PlayerPrefs.HasKey("jiesuoS5")==true){
			jiesuoS5=PlayerPrefs.GetInt("jiesuoS5");	
		}
		
		// Each count is read only when its key exists. Otherwise the static keeps whatever value
		// it already had, which may have been set earlier in the session, instead of the 0 that
		// GetInt would return.
		if(PlayerPrefs.HasKey("s1")==true){
			s1=PlayerPrefs.GetInt("s1");	
		}	

		if(PlayerPrefs.HasKey("s2")==true){
			s2=PlayerPrefs.GetInt("s2");	
		}	
		if(PlayerPrefs.HasKey("s3")==true){
			s3=PlayerPrefs.GetInt("s3");	
		}	
		if(PlayerPrefs.HasKey("s4")==true){
			s4=PlayerPrefs.GetInt("s4");	
		}	
		if(PlayerPrefs.HasKey("s5")==true){
			s5=PlayerPrefs.GetInt("s5");	
		}	
		if(PlayerPrefs.HasKey("s6")==true){
			s6=PlayerPrefs.GetInt("s6");	
		}	
		if(PlayerPrefs.HasKey("s7")==true){
			s7=PlayerPrefs.GetInt("s7");	
		}	
		if(PlayerPrefs.HasKey("s8")==true){
			s8=PlayerPrefs.GetInt("s8");	
		}	
		if(PlayerPrefs.HasKey("s9")==true){
			s9=PlayerPrefs.GetInt("s9");	
		}
		if(PlayerPrefs.HasKey("s10")==true){
			s10=PlayerPrefs.GetInt("s10");	
		}
		
		if(PlayerPrefs.HasKey("s11")==true){
			s11=PlayerPrefs.GetInt("s11");	
		}	
		if(PlayerPrefs.HasKey("s12")==true){
			s12=PlayerPrefs.GetInt("s12");	
		}	
		if(PlayerPrefs.HasKey("s13")==true){
			s13=PlayerPrefs.GetInt("s13");	
		}	
		if(PlayerPrefs.HasKey("s14")==true){
			s14=PlayerPrefs.GetInt("s14");	
		}	
		if(PlayerPrefs.HasKey("s15")==true){
			s15=PlayerPrefs.GetInt("s15");	
		}	
		if(PlayerPrefs.HasKey("s16")==true){
			s16=PlayerPrefs.GetInt("s16");	
		}	
		if(PlayerPrefs.HasKey("s17")==true){
			s17=PlayerPrefs.GetInt("s17");	
		}	
		if(PlayerPrefs.HasKey("s18")==true){
			s18=PlayerPrefs.GetInt("s18");	
		}	
		if(PlayerPrefs.HasKey("s19")==true){
			s19=PlayerPrefs.GetInt("s19");	
		}	
		if(PlayerPrefs.HasKey("s20")==true){
			s20=PlayerPrefs.GetInt("s20");	
		}
		
		if(PlayerPrefs.HasKey("s21")==true){
			s21=PlayerPrefs.GetInt("s21");	
		}	
		if(PlayerPrefs.HasKey("s22")==true){
			s22=PlayerPrefs.GetInt("s22");	
		}	
		if(PlayerPrefs.HasKey("s23")==true){
			s23=PlayerPrefs.GetInt("s23");	
		}	
		if(PlayerPrefs.HasKey("s24")==true){
			s24=PlayerPrefs.GetInt("s24");	
		}	
		if(PlayerPrefs.HasKey("s25")==true){
			s25=PlayerPrefs.GetInt("s25");	
		}	
		if(PlayerPrefs.HasKey("s26")==true){
			s26=PlayerPrefs.GetInt("s26");	
		}	
		if(PlayerPrefs.HasKey("s27")==true){
			s27=PlayerPrefs.GetInt("s27");	
		}	
		if(PlayerPrefs.HasKey("s28")==true){
			s28=PlayerPrefs.GetInt("s28");	
		}	
		if(PlayerPrefs.HasKey("s29")==true){
			s29=PlayerPrefs.GetInt("s29");	
		}	
		if(PlayerPrefs.HasKey("s30")==true){
			s30=PlayerPrefs.GetInt("s30");	
		}
		if(PlayerPrefs.HasKey("s31")==true){
			s31=PlayerPrefs.GetInt("s31");	
		}	
		if(PlayerPrefs.HasKey("s32")==true){
			s32=PlayerPrefs.GetInt("s32");	
		}	
		if(PlayerPrefs.HasKey("s33")==true){
			s33=PlayerPrefs.GetInt("s33");	
		}	
		if(PlayerPrefs.HasKey("s34")==true){
			s34=PlayerPrefs.GetInt("s34");	
		}	
		if(PlayerPrefs.HasKey("s35")==true){
			s35=PlayerPrefs.GetInt("s35");	
		}	
		if(PlayerPrefs.HasKey("s36")==true){
			s36=PlayerPrefs.GetInt("s36");	
		}	
		if(PlayerPrefs.HasKey("s37")==true){
			s37=PlayerPrefs.GetInt("s37");	
		}	
		if(PlayerPrefs.HasKey("s38")==true){
			s38=PlayerPrefs.GetInt("s38");	
		}	
		if(PlayerPrefs.HasKey("s39")==true){
			s39=PlayerPrefs.GetInt("s39");	
		}	
		if(PlayerPrefs.HasKey("s40")==true){
			s40=PlayerPrefs.GetInt("s40");	
		}	
		
		if(PlayerPrefs.HasKey("s41")==true){
			s41=PlayerPrefs.GetInt("s41");	
		}	
		if(PlayerPrefs.HasKey("s42")==true){
			s42=PlayerPrefs.GetInt("s42");	
		}	
		if(PlayerPrefs.HasKey("s43")==true){
			s43=PlayerPrefs.GetInt("s43");	
		}	
		if(PlayerPrefs.HasKey("s44")==true){
			s44=PlayerPrefs.GetInt("s44");	
		}	
		if(PlayerPrefs.HasKey("s45")==true){
			s45=PlayerPrefs.GetInt("s45");	
		}	
		if(PlayerPrefs.HasKey("s46")==true){
			s46=PlayerPrefs.GetInt("s46");	
		}	
		if(PlayerPrefs.HasKey("s47")==true){
			s47=PlayerPrefs.GetInt("s47");	
		}	
		if(PlayerPrefs.HasKey("s48")==true){
			s48=PlayerPrefs.GetInt("s48");	
		}	
		if(PlayerPrefs.HasKey("s49")==true){
			s49=PlayerPrefs.GetInt("s49");	
		}	
		if(PlayerPrefs.HasKey("s50")==true){
			s50=PlayerPrefs.GetInt("s50");	
		}
		
		if(PlayerPrefs.HasKey("s51")==true){
			s51=PlayerPrefs.GetInt("s51");	
		}	
		if(PlayerPrefs.HasKey("s52")==true){
			s52=PlayerPrefs.GetInt("s52");	
		}	
		if(PlayerPrefs.HasKey("s53")==true){
			s53=PlayerPrefs.GetInt("s53");	
		}	
		if(PlayerPrefs.HasKey("s54")==true){
			s54=PlayerPrefs.GetInt("s54");	
		}	
		if(PlayerPrefs.HasKey("s55")==true){
			s55=PlayerPrefs.GetInt("s55");	
		}	
		if(PlayerPrefs.HasKey("s56")==true){
			s56=PlayerPrefs.GetInt("s56");	
		}	
		if(PlayerPrefs.HasKey("s57")==true){
			s57=PlayerPrefs.GetInt("s57");	
		}	
		if(PlayerPrefs.HasKey("s58")==true){
			s58=PlayerPrefs.GetInt("s58");	
		}	
		if(PlayerPrefs.HasKey("s59")==true){
			s59=PlayerPrefs.GetInt("s59");	
		}	
		if(PlayerPrefs.HasKey("s60")==true){
			s60=PlayerPrefs.GetInt("s60");	
		}
		
		if(PlayerPrefs.HasKey("s61")==true){
			s61=PlayerPrefs.GetInt("s61");	
		}	
		if(PlayerPrefs.HasKey("s62")==true){
			s62=PlayerPrefs.GetInt("s62");	
		}	
		if(PlayerPrefs.HasKey("s63")==true){
			s63=PlayerPrefs.GetInt("s63");	
		}	
		if(PlayerPrefs.HasKey("s64")==true){
			s64=PlayerPrefs.GetInt("s64");	
		}	
		if(PlayerPrefs.HasKey("s65")==true){
			s65=PlayerPrefs.GetInt("s65");	
		}	
		if(PlayerPrefs.HasKey("s66")==true){
			s66=PlayerPrefs.GetInt("s66");	
		}	
		if(PlayerPrefs.HasKey("s67")==true){
			s67=PlayerPrefs.GetInt("s67");	
		}	
		if(PlayerPrefs.HasKey("s68")==true){
			s68=PlayerPrefs.GetInt("s68");	
		}	
		if(PlayerPrefs.HasKey("s69")==true){
			s69=PlayerPrefs.GetInt("s69");	
		}	
		if(PlayerPrefs.HasKey("s70")==true){
			s70=PlayerPrefs.GetInt("s70");	
		}	
		
		// Same sum as starAll, done inline so the thresholds below see the freshly loaded counts.
		sAll=s1+s2+s3+s4+s5
			+s6+s7+s8+s9+s10
				+s11+s12+s13+s14+s15
					+s16+s17+s18+s19+s20
						+s21+s22+s23+s24+s25
							+s26+s27+s28+s29+s30
								+s31+s32+s33+s34+s35
									+s36+s37+s38+s39+s40
										+s41+s42+s43+s44+s45
											+s46+s47+s48+s49+s50
												+s51+s52+s53+s54+s55
													+s56+s57+s58+s59+s60
														+s61+s62+s63+s64+s65
															+s66+s67+s68+s69+s70;
  
		
		// Thresholds are strict: totals of at least 15, 60, 100 and 150 set jiesuoS2 to jiesuoS5.
		// A total of 60, for example, sets jiesuoS2 and jiesuoS3, while jiesuoS4 and jiesuoS5 keep
		// their loaded values.
		if(sAll>14){
			jiesuoS2=1;
		}
		// These are independent ifs rather than else-if, so a total such as 160 sets every flag
		// from jiesuoS2 to jiesuoS5 in one pass.
		if(sAll>59){
			jiesuoS3=1;
		}
		if(sAll>99){
			jiesuoS4=1;
		}
		if(sAll>149){
			jiesuoS5=1;
		}
	}
	
	/// <summary>
	/// Recomputes only sAll. It neither reads PlayerPrefs nor touches the jiesuoS flags, so a total
	/// that crosses a threshold here changes no flag until the next Start.
	/// </summary>
	public static void starAll () {
	 
		// Must list exactly the same seventy fields as the sum in Start, or the two totals would
		// disagree.
		sAll=s1+s2+s3+s4+s5
			+s6+s7+s8+s9+s10
				+s11+s12+s13+s14+s15
					+s16+s17+s18+s19+s20
						+s21+s22+s23+s24+s25
							+s26+s27+s28+s29+s30
								+s31+s32+s33+s34+s35
									+s36+s37+s38+s39+s40
										+s41+s42+s43+s44+s45
											+s46+s47+s48+s49+s50
												+s51+s52+s53+s54+s55
													+s56+s57+s58+s59+s60
														+s61+s62+s63+s64+s65
															+s66+s67+s68+s69+s70;

		
	}
}
