/*
 * Draws the level-select map in Unity's immediate-mode GUI. On each GUI pass it projects the 70
 * scene markers cust[1] to cust[70] to screen space. Over each marker it draws a star texture
 * chosen by that level's star field in CustomStars, a number label, and a button with an empty
 * caption. Nothing is drawn unless startUI.UIHelp is 0, and level N appears only when level N−1's
 * star field is above zero; levels 11, 26, 41 and 56 also need a jiesuoS flag, and while that flag
 * is below 1 they show a lock that opens the JieSuoBan panel. Clicking an open level loads build
 * index N when save.TiLi is above 4; otherwise it sets UIHelp to 1 and moves JiaTL to the origin,
 * which hides the map from the next pass on.
 */
using UnityEngine;

public partial class background : MonoBehaviour {


	/// <summary>
	/// Unity calls OnGUI several times per frame, once for each GUI event such as layout, repaint
	/// and mouse input. All 70 projections and every draw are therefore redone on each pass.
	/// GUI.Button returns true only on the pass that handles the mouse release over its rect, and
	/// that is the only time the scene load or panel switch below runs.
	/// </summary>
	void OnGUI(){

		// Integer division: a 720-pixel-tall screen gives a size of 12, and 1080 gives 18. Any
		// height below 60 gives 0. The shared style object is changed in place on every pass, so
		// every GUI.Label below that passes style uses these settings.
		style.fontSize = Screen.height/60;//标号文字尺寸
		// The channels are 0–1 floats, roughly 122, 217 and 230 on a 0–255 scale, and alpha 1
		// makes the labels fully opaque.
		style.normal.textColor = new Color(0.48f,0.85f,0.9f,1);//标号文字颜色
		style.fontStyle = FontStyle.Italic;//标号文字风格为斜体

		// The skin must be assigned before the first control is drawn, because GUI.Button below
		// takes its look from mySkin's button style. Every caption is empty, so what appears over
		// a marker is the texture drawn just before the button plus whatever that style paints.
		// The assignment holds for the rest of this OnGUI call.
		GUI.skin = mySkin;//换皮肤

		// The whole map depends on UIHelp being exactly 0. The buttons below set it to 1, after
		// which no marker, label or button is drawn, so the map takes no clicks while a panel is
		// up. The matching brace is the one just before the end of OnGUI, even though the level-1
		// code below is indented less.
		if(startUI.UIHelp==0){

			//求第一个星星的屏幕坐标
			Vector3 u2=Camera.main.WorldToScreenPoint(cust[1].position);
			// WorldToScreenPoint counts y upward from the bottom of the screen, while GUI rects
			// count y downward from the top, so y is flipped. On a 720-pixel-tall screen, a marker
			// at screen y 600 lands at GUI y 120. Depth is dropped to 0. The name is offset by
			// one: uiK holds the point for level K−1, so ui2 is level 1 and ui71 is level 70. cust
			// needs at least 71 entries, because indices 1 to 70 are read.
			Vector3 ui2=new Vector3(u2.x, Screen.height - u2.y, 0);

			//求第二个星星的屏幕坐标
			Vector3 u3=Camera.main.WorldToScreenPoint(cust[2].position);
			Vector3 ui3=new Vector3(u3.x, Screen.height - u3.y, 0);

			//求第三个星星的屏幕坐标
			Vector3 u4=Camera.main.WorldToScreenPoint(cust[3].position);
			Vector3 ui4=new Vector3(u4.x, Screen.height - u4.y, 0);

			//求第四个星星的屏幕坐标
			Vector3 u5=Camera.main.WorldToScreenPoint(cust[4].position);
			Vector3 ui5=new Vector3(u5.x, Screen.height - u5.y, 0);

			//求第五个星星的屏幕坐标
			Vector3 u6=Camera.main.WorldToScreenPoint(cust[5].position);
			Vector3 ui6=new Vector3(u6.x, Screen.height - u6.y, 0);

			//求第六个星星的屏幕坐标
			Vector3 u7=Camera.main.WorldToScreenPoint(cust[6].position);
			Vector3 ui7=new Vector3(u7.x, Screen.height - u7.y, 0);

			//求第七个星星的屏幕坐标
			Vector3 u8=Camera.main.WorldToScreenPoint(cust[7].position);
			Vector3 ui8=new Vector3(u8.x, Screen.height - u8.y, 0);

			//求第八个星星的屏幕坐标
			Vector3 u9=Camera.main.WorldToScreenPoint(cust[8].position);
			Vector3 ui9=new Vector3(u9.x, Screen.height - u9.y, 0);

			//求第九个星星的屏幕坐标
			Vector3 u10=Camera.main.WorldToScreenPoint(cust[9].position);
			Vector3 ui10=new Vector3(u10.x, Screen.height - u10.y, 0);

			//求第十个星星的屏幕坐标
			Vector3 u11=Camera.main.WorldToScreenPoint(cust[10].position);
			// ui11 is read twice: by the level-10 placeholder drawn when s9 is below 1, and by
			// level 10's own block when s9 is above 0.
			Vector3 ui11=new Vector3(u11.x, Screen.height - u11.y, 0);

			//求第十一个星星的屏幕坐标
			Vector3 u12=Camera.main.WorldToScreenPoint(cust[11].position);
			Vector3 ui12=new Vector3(u12.x, Screen.height - u12.y, 0);

			//求第十二个星星的屏幕坐标
			Vector3 u13=Camera.main.WorldToScreenPoint(cust[12].position);
			Vector3 ui13=new Vector3(u13.x, Screen.height - u13.y, 0);

			//求第十三个星星的屏幕坐标
			Vector3 u14=Camera.main.WorldToScreenPoint(cust[13].position);
			Vector3 ui14=new Vector3(u14.x, Screen.height - u14.y, 0);

			//求第十四个星星的屏幕坐标
			Vector3 u15=Camera.main.WorldToScreenPoint(cust[14].position);
			Vector3 ui15=new Vector3(u15.x, Screen.height - u15.y, 0);

			//求第十五个星星的屏幕坐标
			Vector3 u16=Camera.main.WorldToScreenPoint(cust[15].position);
			Vector3 ui16=new Vector3(u16.x, Screen.height - u16.y, 0);

			//求第十六个星星的屏幕坐标
			Vector3 u17=Camera.main.WorldToScreenPoint(cust[16].position);
			Vector3 ui17=new Vector3(u17.x, Screen.height - u17.y, 0);

			//求第十七个星星的屏幕坐标
			Vector3 u18=Camera.main.WorldToScreenPoint(cust[17].position);
			Vector3 ui18=new Vector3(u18.x, Screen.height - u18.y, 0);

			//求第十八个星星的屏幕坐标
			Vector3 u19=Camera.main.WorldToScreenPoint(cust[18].position);
			Vector3 ui19=new Vector3(u19.x, Screen.height - u19.y, 0);

			//求第十九个星星的屏幕坐标
			Vector3 u20=Camera.main.WorldToScreenPoint(cust[19].position);
			Vector3 ui20=new Vector3(u20.x, Screen.height - u20.y, 0);

			//求第二十个星星的屏幕坐标
			Vector3 u21=Camera.main.WorldToScreenPoint(cust[20].position);
			Vector3 ui21=new Vector3(u21.x, Screen.height - u21.y, 0);

			//求第二十一个星星的屏幕坐标
			Vector3 u22=Camera.main.WorldToScreenPoint(cust[21].position);
			Vector3 ui22=new Vector3(u22.x, Screen.height - u22.y, 0);

			//求第二十二个星星的屏幕坐标
			Vector3 u23=Camera.main.WorldToScreenPoint(cust[22].position);
			Vector3 ui23=new Vector3(u23.x, Screen.height - u23.y, 0);

			//求第二十三个星星的屏幕坐标
			Vector3 u24=Camera.main.WorldToScreenPoint(cust[23].position);
			Vector3 ui24=new Vector3(u24.x, Screen.height - u24.y, 0);

			//求第二十四个星星的屏幕坐标
			Vector3 u25=Camera.main.WorldToScreenPoint(cust[24].position);
			Vector3 ui25=new Vector3(u25.x, Screen.height - u25.y, 0);

			//求第二十五个星星的屏幕坐标
			Vector3 u26=Camera.main.WorldToScreenPoint(cust[25].position);
			// ui26 likewise serves both the level-25 placeholder and level 25's real marker, with
			// the same texture rect in each case.
			Vector3 ui26=new Vector3(u26.x, Screen.height - u26.y, 0);

			//求第二十六个星星的屏幕坐标
			Vector3 u27=Camera.main.WorldToScreenPoint(cust[26].position);
			Vector3 ui27=new Vector3(u27.x, Screen.height - u27.y, 0);

			//求第二十七个星星的屏幕坐标
			Vector3 u28=Camera.main.WorldToScreenPoint(cust[27].position);
			Vector3 ui28=new Vector3(u28.x, Screen.height - u28.y, 0);

			//求第二十八个星星的屏幕坐标
			Vector3 u29=Camera.main.WorldToScreenPoint(cust[28].position);
			Vector3 ui29=new Vector3(u29.x, Screen.height - u29.y, 0);

			//求第二十九个星星的屏幕坐标
			Vector3 u30=Camera.main.WorldToScreenPoint(cust[29].position);
			Vector3 ui30=new Vector3(u30.x, Screen.height - u30.y, 0);

			//求第三十个星星的屏幕坐标
			Vector3 u31=Camera.main.WorldToScreenPoint(cust[30].position);
			Vector3 ui31=new Vector3(u31.x, Screen.height - u31.y, 0);

			//求第三十一个星星的屏幕坐标
			Vector3 u32=Camera.main.WorldToScreenPoint(cust[31].position);
			Vector3 ui32=new Vector3(u32.x, Screen.height - u32.y, 0);

			//求第三十二个星星的屏幕坐标
			Vector3 u33=Camera.main.WorldToScreenPoint(cust[32].position);
			Vector3 ui33=new Vector3(u33.x, Screen.height - u33.y, 0);

			//求第三十三个星星的屏幕坐标
			Vector3 u34=Camera.main.WorldToScreenPoint(cust[33].position);
			Vector3 ui34=new Vector3(u34.x, Screen.height - u34.y, 0);

			//求第三十四个星星的屏幕坐标
			Vector3 u35=Camera.main.WorldToScreenPoint(cust[34].position);
			Vector3 ui35=new Vector3(u35.x, Screen.height - u35.y, 0);

			//求第三十五个星星的屏幕坐标
			Vector3 u36=Camera.main.WorldToScreenPoint(cust[35].position);
			Vector3 ui36=new Vector3(u36.x, Screen.height - u36.y, 0);

			//求第三十六个星星的屏幕坐标
			Vector3 u37=Camera.main.WorldToScreenPoint(cust[36].position);
			Vector3 ui37=new Vector3(u37.x, Screen.height - u37.y, 0);

			//求第三十七个星星的屏幕坐标
			Vector3 u38=Camera.main.WorldToScreenPoint(cust[37].position);
			Vector3 ui38=new Vector3(u38.x, Screen.height - u38.y, 0);

			//求第三十八个星星的屏幕坐标
			Vector3 u39=Camera.main.WorldToScreenPoint(cust[38].position);
			Vector3 ui39=new Vector3(u39.x, Screen.height - u39.y, 0);

			//求第三十九个星星的屏幕坐标
			Vector3 u40=Camera.main.WorldToScreenPoint(cust[39].position);
			Vector3 ui40=new Vector3(u40.x, Screen.height - u40.y, 0);

			//求第四十个星星的屏幕坐标
			Vector3 u41=Camera.main.WorldToScreenPoint(cust[40].position);
			// ui41 serves the level-40 placeholder and the level-40 marker. Both draw star00 with
			// the same rect, so at zero stars the two look identical.
			Vector3 ui41=new Vector3(u41.x, Screen.height - u41.y, 0);

			//求第四十一个星星的屏幕坐标
			Vector3 u42=Camera.main.WorldToScreenPoint(cust[41].position);
			Vector3 ui42=new Vector3(u42.x, Screen.height - u42.y, 0);

			//求第四十二个星星的屏幕坐标
			Vector3 u43=Camera.main.WorldToScreenPoint(cust[42].position);
			Vector3 ui43=new Vector3(u43.x, Screen.height - u43.y, 0);

			//求第四十三个星星的屏幕坐标
			Vector3 u44=Camera.main.WorldToScreenPoint(cust[43].position);
			Vector3 ui44=new Vector3(u44.x, Screen.height - u44.y, 0);

			//求第四十四个星星的屏幕坐标
			Vector3 u45=Camera.main.WorldToScreenPoint(cust[44].position);
			Vector3 ui45=new Vector3(u45.x, Screen.height - u45.y, 0);

			//求第四十五个星星的屏幕坐标
			Vector3 u46=Camera.main.WorldToScreenPoint(cust[45].position);
			Vector3 ui46=new Vector3(u46.x, Screen.height - u46.y, 0);

			//求第四十六个星星的屏幕坐标
			Vector3 u47=Camera.main.WorldToScreenPoint(cust[46].position);
			Vector3 ui47=new Vector3(u47.x, Screen.height - u47.y, 0);

			//求第四十七个星星的屏幕坐标
			Vector3 u48=Camera.main.WorldToScreenPoint(cust[47].position);
			Vector3 ui48=new Vector3(u48.x, Screen.height - u48.y, 0);

			//求第四十八个星星的屏幕坐标
			Vector3 u49=Camera.main.WorldToScreenPoint(cust[48].position);
			Vector3 ui49=new Vector3(u49.x, Screen.height - u49.y, 0);

			//求第四十九个星星的屏幕坐标
			Vector3 u50=Camera.main.WorldToScreenPoint(cust[49].position);
			Vector3 ui50=new Vector3(u50.x, Screen.height - u50.y, 0);

			//求第五十个星星的屏幕坐标
			Vector3 u51=Camera.main.WorldToScreenPoint(cust[50].position);
			Vector3 ui51=new Vector3(u51.x, Screen.height - u51.y, 0);

			//求第五十一个星星的屏幕坐标
			Vector3 u52=Camera.main.WorldToScreenPoint(cust[51].position);
			Vector3 ui52=new Vector3(u52.x, Screen.height - u52.y, 0);

			//求第五十二个星星的屏幕坐标
			Vector3 u53=Camera.main.WorldToScreenPoint(cust[52].position);
			Vector3 ui53=new Vector3(u53.x, Screen.height - u53.y, 0);

			//求第五十三个星星的屏幕坐标
			Vector3 u54=Camera.main.WorldToScreenPoint(cust[53].position);
			Vector3 ui54=new Vector3(u54.x, Screen.height - u54.y, 0);

			//求第五十四个星星的屏幕坐标
			Vector3 u55=Camera.main.WorldToScreenPoint(cust[54].position);
			Vector3 ui55=new Vector3(u55.x, Screen.height - u55.y, 0);

			//求第五十五个星星的屏幕坐标
			Vector3 u56=Camera.main.WorldToScreenPoint(cust[55].position);
			// ui56 serves the level-55 placeholder, which uses the smaller standard rect, and
			// level 55's marker, which uses a larger rect.
			Vector3 ui56=new Vector3(u56.x, Screen.height - u56.y, 0);

			//求第五十六个星星的屏幕坐标
			Vector3 u57=Camera.main.WorldToScreenPoint(cust[56].position);
			Vector3 ui57=new Vector3(u57.x, Screen.height - u57.y, 0);

			//求第五十七个星星的屏幕坐标
			Vector3 u58=Camera.main.WorldToScreenPoint(cust[57].position);
			Vector3 ui58=new Vector3(u58.x, Screen.height - u58.y, 0);

			//求第五十八个星星的屏幕坐标
			Vector3 u59=Camera.main.WorldToScreenPoint(cust[58].position);
			Vector3 ui59=new Vector3(u59.x, Screen.height - u59.y, 0);

			//求第五十九个星星的屏幕坐标
			Vector3 u60=Camera.main.WorldToScreenPoint(cust[59].position);
			Vector3 ui60=new Vector3(u60.x, Screen.height - u60.y, 0);

			//求第六十个星星的屏幕坐标
			Vector3 u61=Camera.main.WorldToScreenPoint(cust[60].position);
			Vector3 ui61=new Vector3(u61.x, Screen.height - u61.y, 0);

			//求第六十一个星星的屏幕坐标
			Vector3 u62=Camera.main.WorldToScreenPoint(cust[61].position);
			Vector3 ui62=new Vector3(u62.x, Screen.height - u62.y, 0);

			//求第六十二个星星的屏幕坐标
			Vector3 u63=Camera.main.WorldToScreenPoint(cust[62].position);
			Vector3 ui63=new Vector3(u63.x, Screen.height - u63.y, 0);

			//求第六十三个星星的屏幕坐标
			Vector3 u64=Camera.main.WorldToScreenPoint(cust[63].position);
			Vector3 ui64=new Vector3(u64.x, Screen.height - u64.y, 0);

			//求第六十四个星星的屏幕坐标
			Vector3 u65=Camera.main.WorldToScreenPoint(cust[64].position);
			Vector3 ui65=new Vector3(u65.x, Screen.height - u65.y, 0);

			//求第六十五个星星的屏幕坐标
			Vector3 u66=Camera.main.WorldToScreenPoint(cust[65].position);
			Vector3 ui66=new Vector3(u66.x, Screen.height - u66.y, 0);

			//求第六十六个星星的屏幕坐标
			Vector3 u67=Camera.main.WorldToScreenPoint(cust[66].position);
			Vector3 ui67=new Vector3(u67.x, Screen.height - u67.y, 0);

			//求第六十七个星星的屏幕坐标
			Vector3 u68=Camera.main.WorldToScreenPoint(cust[67].position);
			Vector3 ui68=new Vector3(u68.x, Screen.height - u68.y, 0);

			//求第六十八个星星的屏幕坐标
			Vector3 u69=Camera.main.WorldToScreenPoint(cust[68].position);
			Vector3 ui69=new Vector3(u69.x, Screen.height - u69.y, 0);

			//求第六十九个星星的屏幕坐标
			Vector3 u70=Camera.main.WorldToScreenPoint(cust[69].position);
			Vector3 ui70=new Vector3(u70.x, Screen.height - u70.y, 0);

			//求第七十个星星的屏幕坐标
			Vector3 u71=Camera.main.WorldToScreenPoint(cust[70].position);
			// ui71 is the last point and belongs to level 70. It serves that level's placeholder
			// and its marker.
			Vector3 ui71=new Vector3(u71.x, Screen.height - u71.y, 0);



			// Placeholders for levels 10, 25, 40, 55 and 70. Each is drawn only while the level
			// before it has a star value below 1. For integer values, that is exactly the case in
			// which that level's own block further down is skipped, so each spot shows either the
			// placeholder or the real marker, never both. A placeholder draws star00 and the
			// number but has no button, so tapping it does nothing.
			if(CustomStars.s9<1){
				// At a screen width of 1280, this rect starts 49.2 px left of and 82.6 px above
				// the marker and measures 98.5 × 91.4. The real level-10 texture later uses 92.8 ×
				// 85.3.
				GUI.DrawTexture(new Rect(ui11.x-Screen.width/26f, ui11.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star00);
				// The label sits width/40 (32 px at 1280) to the left and width/22 (58.2 px)
				// above. The real level-10 label uses width/34 (37.6 px) for its horizontal offset
				// instead.
				GUI.Label(new Rect(ui11.x-Screen.width/40f, ui11.y-Screen.width/22f, 120, 40), "10",style);
			}
			if(CustomStars.s24<1){
				// This rect is identical to the one level 25 uses once unlocked: 80 px left, 142.2
				// px up, and 160 × 142.2 at width 1280.
				GUI.DrawTexture(new Rect(ui26.x-Screen.width/16f, ui26.y-Screen.width/9f, Screen.width/8f,Screen.width/9f),star00);
				GUI.Label(new Rect(ui26.x-Screen.width/33f, ui26.y-Screen.width/13.5f, 120, 40), "25",style);
			}
			if(CustomStars.s39<1){
				// This rect is the same as level 40's texture rect: 49.2 px left, 80 px up, and
				// 98.5 × 85.3 at width 1280.
				GUI.DrawTexture(new Rect(ui41.x-Screen.width/26f, ui41.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star00);
				GUI.Label(new Rect(ui41.x-Screen.width/40f, ui41.y-Screen.width/22f, 120, 40), "40",style);
			}
			if(CustomStars.s54<1){
				// This uses the standard button rect, 116.4 × 102.4 at width 1280. Level 55's own
				// star texture is drawn with the larger 160 × 142.2 rect.
				GUI.DrawTexture(new Rect(ui56.x-Screen.width/22f, ui56.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star00);
				GUI.Label(new Rect(ui56.x-Screen.width/40f, ui56.y-Screen.width/20f, 120, 40), "55",style);
			}
			if(CustomStars.s69<1){
				// This also uses the standard button rect. Level 70's own star texture is 92.8 ×
				// 85.3 at width 1280.
				GUI.DrawTexture(new Rect(ui71.x-Screen.width/22f, ui71.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star00);
				GUI.Label(new Rect(ui71.x-Screen.width/40f, ui71.y-Screen.width/20f, 120, 40), "70",style);
			}

		//星星0作为背景，级别0的星与背景相同
		if(CustomStars.s1==0){
			// Level 1 has no gate and is always shown while the map is up. When s1 is 0 to 3,
			// exactly one of the four tests matches. Any other value draws no star, but the label
			// and button below are still drawn. At width 1280 the rect starts 80 px left and 142.2
			// px above the marker and measures 156.1 × 142.2, so it ends about 76 px to the
			// marker's right.
			GUI.DrawTexture(new Rect(ui2.x-Screen.width/16f, ui2.y-Screen.width/9f, Screen.width/8.2f, Screen.width/9f),star0);
		}
		//星星1，级别1
		if(CustomStars.s1==1){
			GUI.DrawTexture(new Rect(ui2.x-Screen.width/16f, ui2.y-Screen.width/9f, Screen.width/8.2f, Screen.width/9f),star1);
		}
		//星星2，级别2
		if(CustomStars.s1==2){
			GUI.DrawTexture(new Rect(ui2.x-Screen.width/16f, ui2.y-Screen.width/9f, Screen.width/8.2f, Screen.width/9f),star2);
		}
		//星星3，级别3
		if(CustomStars.s1==3){
			GUI.DrawTexture(new Rect(ui2.x-Screen.width/16f, ui2.y-Screen.width/9f, Screen.width/8.2f, Screen.width/9f),star3);
		}
		// The "1" label moves only width/70 (18.3 px at 1280) to the left, less than the two-digit
		// labels further on, and 94.8 px up. The 120 × 40 size is fixed in pixels and doesn't
		// scale with the screen.
		GUI.Label(new Rect(ui2.x-Screen.width/70f, ui2.y-Screen.width/13.5f, 120, 40), "1",style);

		// This is the standard hit area most levels reuse. Horizontally it is centred on the
		// marker, 58.2 px to each side at width 1280, because /22 is half of /11. Vertically it
		// runs from 94.8 px above the marker to 7.6 px below it: 94.8 up, 102.4 tall. It is drawn
		// after the texture and label, so it sits on top of them.
		if (GUI.Button (new Rect (ui2.x-Screen.width / 22f, ui2.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {

			// A TiLi of 5 or more lets the scene load, while 4 or less opens the stamina panel
			// instead. Nothing in this code changes TiLi.
			if(save.TiLi>4){
				// The build index equals the level number, here 1. The same mapping holds for
				// every level up to LoadLevel(70).
				Application.LoadLevel(1);}
			else{
				// From the next OnGUI pass, the UIHelp==0 test fails and all 70 markers disappear.
				// The map returns only once UIHelp is 0 again.
				startUI.UIHelp=1;//激活体力不支持的界面
				// iTween.MoveTo with a time of 0 places the JiaTL object at the world origin with
				// no animation. This is the only action the stamina path takes on it.
				iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

			}
			// The sound call comes after the if/else, so the click plays both when a level loads
			// and when the stamina panel opens. The same ordering is repeated in every level
			// button below.
			sound.GetComponent<audio00>().dianji.Play();
		}

		// Level 2 is shown only when s1 is above zero. Each later level repeats this test on the
		// level just before it. The blocks sit one after another rather than nested, so visibility
		// depends on that one field alone: a level shows whenever its predecessor has stars,
		// whatever the earlier levels hold.
		if(CustomStars.s1>0){
		//星星0作为背景，级别0的星与背景相同
		if(CustomStars.s2==0){
			// At width 1280 this rect starts 71.1 px left and 128 px above the marker and measures
			// 139.1 × 132.0. The four tests that follow differ only in which texture they draw.
			GUI.DrawTexture(new Rect(ui3.x-Screen.width/18f, ui3.y-Screen.width/10f, Screen.width/9.2f, Screen.width/9.7f),star0);
					
		}
		//星星1，级别1
		if(CustomStars.s2==1){
				GUI.DrawTexture(new Rect(ui3.x-Screen.width/18f, ui3.y-Screen.width/10f, Screen.width/9.2f, Screen.width/9.7f),star1);
				
		}
		//星星2，级别2
		if(CustomStars.s2==2){
				GUI.DrawTexture(new Rect(ui3.x-Screen.width/18f, ui3.y-Screen.width/10f, Screen.width/9.2f, Screen.width/9.7f),star2);
				
		}
		//星星3，级别3
		if(CustomStars.s2==3){
				GUI.DrawTexture(new Rect(ui3.x-Screen.width/18f, ui3.y-Screen.width/10f, Screen.width/9.2f, Screen.width/9.7f),star3);
								
		}
        // The label sits 18.3 px left and width/16 (80 px) up at width 1280.
        GUI.Label(new Rect(ui3.x-Screen.width/70f, ui3.y-Screen.width/16f, 120, 40), "2",style);

				// The button uses the standard rect and loads index 2. Its stamina fallback and
				// sound are the same as level 1's.
				if (GUI.Button (new Rect (ui3.x-Screen.width / 22f, ui3.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(2);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}

				}//end 开启第2关


				// Level 3 depends only on s2. Its texture rect (/20, /11.5, /10, /10.5) is centred
				// horizontally: 64 px left and 128 px wide at width 1280, 111.3 px up, and 121.9
				// tall.
				if(CustomStars.s2>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s3==0){
					GUI.DrawTexture(new Rect(ui4.x-Screen.width/20f, ui4.y-Screen.width/11.5f, Screen.width/10f, Screen.width/10.5f),star0);
									
				}
				//星星1，级别1
				if(CustomStars.s3==1){
						GUI.DrawTexture(new Rect(ui4.x-Screen.width/20f, ui4.y-Screen.width/11.5f, Screen.width/10f, Screen.width/10.5f),star1);
						
				}
				//星星2，级别2
				if(CustomStars.s3==2){
						GUI.DrawTexture(new Rect(ui4.x-Screen.width/20f, ui4.y-Screen.width/11.5f, Screen.width/10f, Screen.width/10.5f),star2);
						
				}
				//星星3，级别3
				if(CustomStars.s3==3){
						GUI.DrawTexture(new Rect(ui4.x-Screen.width/20f, ui4.y-Screen.width/11.5f, Screen.width/10f, Screen.width/10.5f),star3);
							
				}
				// The label is raised width/18 (71.1 px at 1280), less than level 1's 94.8 px.
				GUI.Label(new Rect(ui4.x-Screen.width/70f, ui4.y-Screen.width/18f, 120, 40), "3",style);

				// The hit area is the standard one, not the texture rect, and a successful click
				// loads index 3.
				if (GUI.Button (new Rect (ui4.x-Screen.width / 22f, ui4.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(3);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}

				}//end 开启第3关


				// Level 4 depends only on s3. At width 1280 its texture starts 61 px left and
				// 106.7 px up and measures 120.8 × 114.3.
				if(CustomStars.s3>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s4==0){
					GUI.DrawTexture(new Rect(ui5.x-Screen.width/21f, ui5.y-Screen.width/12f, Screen.width/10.6f, Screen.width/11.2f),star0);
									
				}
				//星星1，级别1
				if(CustomStars.s4==1){
						GUI.DrawTexture(new Rect(ui5.x-Screen.width/21f, ui5.y-Screen.width/12f, Screen.width/10.6f, Screen.width/11.2f),star1);
						
				}
				//星星2，级别2
				if(CustomStars.s4==2){
						GUI.DrawTexture(new Rect(ui5.x-Screen.width/21f, ui5.y-Screen.width/12f, Screen.width/10.6f, Screen.width/11.2f),star2);
						
				}
				//星星3，级别3
				if(CustomStars.s4==3){
						GUI.DrawTexture(new Rect(ui5.x-Screen.width/21f, ui5.y-Screen.width/12f, Screen.width/10.6f, Screen.width/11.2f),star3);
						
				}
				// The label is raised width/19 (67.4 px at 1280).
				GUI.Label(new Rect(ui5.x-Screen.width/70f, ui5.y-Screen.width/19f, 120, 40), "4",style);

				if (GUI.Button (new Rect (ui5.x-Screen.width / 22f, ui5.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(4);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}

				}//end 开启第4关


				// Level 5 depends only on s4. At width 1280 its texture starts 58.2 px left and
				// 98.5 px up and measures 114.3 × 106.7.
				if(CustomStars.s4>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s5==0){
					GUI.DrawTexture(new Rect(ui6.x-Screen.width/22f, ui6.y-Screen.width/13f, Screen.width/11.2f, Screen.width/12f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s5==1){
					GUI.DrawTexture(new Rect(ui6.x-Screen.width/22f, ui6.y-Screen.width/13f, Screen.width/11.2f, Screen.width/12f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s5==2){
					GUI.DrawTexture(new Rect(ui6.x-Screen.width/22f, ui6.y-Screen.width/13f, Screen.width/11.2f, Screen.width/12f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s5==3){
					GUI.DrawTexture(new Rect(ui6.x-Screen.width/22f, ui6.y-Screen.width/13f, Screen.width/11.2f, Screen.width/12f),star3);
										
				}
				// The label is raised width/20 (64 px at 1280).
				GUI.Label(new Rect(ui6.x-Screen.width/70f, ui6.y-Screen.width/20f, 120, 40), "5",style);

				if (GUI.Button (new Rect (ui6.x-Screen.width / 22f, ui6.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(5);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}

				}//end 开启第5关


				// Level 6 depends only on s5. At width 1280 its texture starts 55.7 px left and
				// 94.1 px up and measures 109.4 × 100.8.
				if(CustomStars.s5>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s6==0){
					GUI.DrawTexture(new Rect(ui7.x-Screen.width/23f, ui7.y-Screen.width/13.6f, Screen.width/11.7f, Screen.width/12.7f),star0);
									
				}
				//星星1，级别1
				if(CustomStars.s6==1){
						GUI.DrawTexture(new Rect(ui7.x-Screen.width/23f, ui7.y-Screen.width/13.6f, Screen.width/11.7f, Screen.width/12.7f),star1);
						
				}
				//星星2，级别2
				if(CustomStars.s6==2){
						GUI.DrawTexture(new Rect(ui7.x-Screen.width/23f, ui7.y-Screen.width/13.6f, Screen.width/11.7f, Screen.width/12.7f),star2);
						
				}
				//星星3，级别3
				if(CustomStars.s6==3){
						GUI.DrawTexture(new Rect(ui7.x-Screen.width/23f, ui7.y-Screen.width/13.6f, Screen.width/11.7f, Screen.width/12.7f),star3);
							
				}
				GUI.Label(new Rect(ui7.x-Screen.width/70f, ui7.y-Screen.width/20f, 120, 40), "6",style);

				if (GUI.Button (new Rect (ui7.x-Screen.width / 22f, ui7.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(6);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}

				}//end 开启第6关

				// Level 7 depends only on s6. At width 1280 its texture starts 53.3 px left and
				// 88.3 px up and measures 104.1 × 94.8, a bit smaller again than level 6's.
				if(CustomStars.s6>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s7==0){
					GUI.DrawTexture(new Rect(ui8.x-Screen.width/24f, ui8.y-Screen.width/14.5f, Screen.width/12.3f, Screen.width/13.5f),star0);
									
				}
				//星星1，级别1
				if(CustomStars.s7==1){
						GUI.DrawTexture(new Rect(ui8.x-Screen.width/24f, ui8.y-Screen.width/14.5f, Screen.width/12.3f, Screen.width/13.5f),star1);
						
				}
				//星星2，级别2
				if(CustomStars.s7==2){
						GUI.DrawTexture(new Rect(ui8.x-Screen.width/24f, ui8.y-Screen.width/14.5f, Screen.width/12.3f, Screen.width/13.5f),star2);
						
				}
				//星星3，级别3
				if(CustomStars.s7==3){
						GUI.DrawTexture(new Rect(ui8.x-Screen.width/24f, ui8.y-Screen.width/14.5f, Screen.width/12.3f, Screen.width/13.5f),star3);
						
				}
				GUI.Label(new Rect(ui8.x-Screen.width/70f, ui8.y-Screen.width/21f, 120, 40), "7",style);


				if (GUI.Button (new Rect (ui8.x-Screen.width / 22f, ui8.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(7);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}

				}//end 开启第7关

				// Level 8 depends only on s7. At width 1280 its texture starts 49.2 px left and
				// 82.6 px up and measures 98.5 × 91.4, the same rect the level-10 placeholder
				// uses.
				if(CustomStars.s7>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s8==0){
					GUI.DrawTexture(new Rect(ui9.x-Screen.width/26f, ui9.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s8==1){
					GUI.DrawTexture(new Rect(ui9.x-Screen.width/26f, ui9.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s8==2){
					GUI.DrawTexture(new Rect(ui9.x-Screen.width/26f, ui9.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s8==3){
					GUI.DrawTexture(new Rect(ui9.x-Screen.width/26f, ui9.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star3);
									
				}
				GUI.Label(new Rect(ui9.x-Screen.width/70f, ui9.y-Screen.width/21.5f, 120, 40), "8",style);

				if (GUI.Button (new Rect (ui9.x-Screen.width / 22f, ui9.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(8);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}

				}//end 开启第8关


				// Level 9 depends only on s8. At width 1280 its texture starts 49.2 px left and
				// 82.6 px up and measures 96.2 × 88.9.
				if(CustomStars.s8>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s9==0){
					GUI.DrawTexture(new Rect(ui10.x-Screen.width/26f, ui10.y-Screen.width/15.5f, Screen.width/13.3f, Screen.width/14.4f),star0);
									
				}
				//星星1，级别1
				if(CustomStars.s9==1){
						GUI.DrawTexture(new Rect(ui10.x-Screen.width/26f, ui10.y-Screen.width/15.5f, Screen.width/13.3f, Screen.width/14.4f),star1);
						
				}
				//星星2，级别2
				if(CustomStars.s9==2){
						GUI.DrawTexture(new Rect(ui10.x-Screen.width/26f, ui10.y-Screen.width/15.5f, Screen.width/13.3f, Screen.width/14.4f),star2);
						
				}
				//星星3，级别3
				if(CustomStars.s9==3){
						GUI.DrawTexture(new Rect(ui10.x-Screen.width/26f, ui10.y-Screen.width/15.5f, Screen.width/13.3f, Screen.width/14.4f),star3);
										
				}
				GUI.Label(new Rect(ui10.x-Screen.width/70f, ui10.y-Screen.width/21f, 120, 40), "9",style);

				if (GUI.Button (new Rect (ui10.x-Screen.width / 22f, ui10.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(9);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}

				}//end 开启第9关


				// Level 10 depends only on s9. For integer values this block and the placeholder
				// drawn earlier at ui11 never both appear, because one needs s9 above 0 and the
				// other needs s9 below 1. At width 1280 the texture here measures 92.8 × 85.3.
				if(CustomStars.s9>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s10==0){
					GUI.DrawTexture(new Rect(ui11.x-Screen.width/26f, ui11.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s10==1){
					GUI.DrawTexture(new Rect(ui11.x-Screen.width/26f, ui11.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s10==2){
					GUI.DrawTexture(new Rect(ui11.x-Screen.width/26f, ui11.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s10==3){
					GUI.DrawTexture(new Rect(ui11.x-Screen.width/26f, ui11.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star3);
					
				}
				// Two-digit labels move further left than the single-digit ones: width/34 is 37.6
				// px at 1280, against 18.3 px.
				GUI.Label(new Rect(ui11.x-Screen.width/34f, ui11.y-Screen.width/22f, 120, 40), "10",style);

				// The button loads index 10. It uses the standard rect, which is larger than this
				// level's texture.
				if (GUI.Button (new Rect (ui11.x-Screen.width / 22f, ui11.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(10);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end 开启第10关

				// Level 11 depends on s10 like the others, but it also has a lock stage controlled
				// by jiesuoS2.
				if(CustomStars.s10>0){
				//未解锁时显示锁定的星星
				if(CustomStars.jiesuoS2<1){
					GUI.DrawTexture(new Rect(ui12.x-Screen.width/26f, ui12.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),starJieSuo);
					GUI.Label(new Rect(ui12.x-Screen.width/40f, ui12.y-Screen.width/22f, 120, 40), "11",style);
					// The locked button has no TiLi check. It always sets UIHelp to 1 and moves
					// JieSuoBan instead of JiaTL.
					if (GUI.Button (new Rect (ui12.x-Screen.width / 22f, ui12.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						
						startUI.UIHelp=1;//激活解锁宝石不支持的界面
						// This is the same zero-duration move used on the stamina path, applied to
						// the JieSuoBan object.
						iTween.MoveTo(JieSuoBan, new Vector3(0,0,0), 0);
						
								
						sound.GetComponent<audio00>().dianji.Play();

					}
	
				}else{
				// This is the unlocked path. From here on, level 11 follows the normal pattern,
				// with s11 choosing the texture in a 92.8 × 85.3 rect at width 1280.
				if(CustomStars.s11==0){
					GUI.DrawTexture(new Rect(ui12.x-Screen.width/26f, ui12.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star0);

				}
				//星星1，级别1
				if(CustomStars.s11==1){
						GUI.DrawTexture(new Rect(ui12.x-Screen.width/26f, ui12.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star1);
						
				}
				//星星2，级别2
				if(CustomStars.s11==2){
						GUI.DrawTexture(new Rect(ui12.x-Screen.width/26f, ui12.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star2);
						
				}
				//星星3，级别3
				if(CustomStars.s11==3){
						GUI.DrawTexture(new Rect(ui12.x-Screen.width/26f, ui12.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star3);
						
				}
				// The label moves width/36 (35.6 px at 1280) to the left, slightly less than in
				// the locked branch's width/40 (32 px).
				GUI.Label(new Rect(ui12.x-Screen.width/36f, ui12.y-Screen.width/22f, 120, 40), "11",style);

				// Only the unlocked branch can load index 11. It still requires TiLi above 4.
				if (GUI.Button (new Rect (ui12.x-Screen.width / 22f, ui12.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(11);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end

				}//end 开启第11关

				// Level 12 tests s11 alone, not jiesuoS2. At width 1280 its texture measures 95.5
				// × 88.3, placed 49.2 px left and 82.6 px up.
				if(CustomStars.s11>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s12==0){
					GUI.DrawTexture(new Rect(ui13.x-Screen.width/26f, ui13.y-Screen.width/15.5f, Screen.width/13.4f, Screen.width/14.5f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s12==1){
					GUI.DrawTexture(new Rect(ui13.x-Screen.width/26f, ui13.y-Screen.width/15.5f, Screen.width/13.4f, Screen.width/14.5f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s12==2){
					GUI.DrawTexture(new Rect(ui13.x-Screen.width/26f, ui13.y-Screen.width/15.5f, Screen.width/13.4f, Screen.width/14.5f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s12==3){
					GUI.DrawTexture(new Rect(ui13.x-Screen.width/26f, ui13.y-Screen.width/15.5f, Screen.width/13.4f, Screen.width/14.5f),star3);
					
				}
				// The label sits width/37 (34.6 px at 1280) to the left and 58.2 px up.
				GUI.Label(new Rect(ui13.x-Screen.width/37f, ui13.y-Screen.width/22f, 120, 40), "12",style);

				if (GUI.Button (new Rect (ui13.x-Screen.width / 22f, ui13.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(12);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end 开启第12关


				// Level 13 depends only on s12. Its texture rect (98.5 × 91.4 at width 1280) is
				// the same as level 8's.
				if(CustomStars.s12>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s13==0){
					GUI.DrawTexture(new Rect(ui14.x-Screen.width/26f, ui14.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s13==1){
					GUI.DrawTexture(new Rect(ui14.x-Screen.width/26f, ui14.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s13==2){
					GUI.DrawTexture(new Rect(ui14.x-Screen.width/26f, ui14.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s13==3){
					GUI.DrawTexture(new Rect(ui14.x-Screen.width/26f, ui14.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star3);
					
				}
				// The label uses the same offsets as level 12's.
				GUI.Label(new Rect(ui14.x-Screen.width/37f, ui14.y-Screen.width/22f, 120, 40), "13",style);

				if (GUI.Button (new Rect (ui14.x-Screen.width / 22f, ui14.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(13);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end 开启第13关


				// Level 14 depends only on s13. It reuses level 13's texture rect exactly.
				if(CustomStars.s13>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s14==0){
					GUI.DrawTexture(new Rect(ui15.x-Screen.width/26f, ui15.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s14==1){
					GUI.DrawTexture(new Rect(ui15.x-Screen.width/26f, ui15.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s14==2){
					GUI.DrawTexture(new Rect(ui15.x-Screen.width/26f, ui15.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s14==3){
					GUI.DrawTexture(new Rect(ui15.x-Screen.width/26f, ui15.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star3);
					
				}
				GUI.Label(new Rect(ui15.x-Screen.width/37f, ui15.y-Screen.width/22f, 120, 40), "14",style);

				if (GUI.Button (new Rect (ui15.x-Screen.width / 22f, ui15.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(14);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end 开启第14关


				// Level 15 depends only on s14. Its texture rect is the same as levels 13 and 14.
				if(CustomStars.s14>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s15==0){
					GUI.DrawTexture(new Rect(ui16.x-Screen.width/26f, ui16.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s15==1){
					GUI.DrawTexture(new Rect(ui16.x-Screen.width/26f, ui16.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s15==2){
					GUI.DrawTexture(new Rect(ui16.x-Screen.width/26f, ui16.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s15==3){
					GUI.DrawTexture(new Rect(ui16.x-Screen.width/26f, ui16.y-Screen.width/15.5f, Screen.width/13f, Screen.width/14f),star3);
					
				}
				// The label sits width/35 (36.6 px at 1280) to the left.
				GUI.Label(new Rect(ui16.x-Screen.width/35f, ui16.y-Screen.width/22f, 120, 40), "15",style);

				if (GUI.Button (new Rect (ui16.x-Screen.width / 22f, ui16.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(15);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end 开启第15关

				// Level 16 depends only on s15. The rect starts 58.2 px left but is only 104.1 px
				// wide at width 1280, so it ends 45.9 px to the right of the marker rather than
				// being centred.
				if(CustomStars.s15>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s16==0){
					GUI.DrawTexture(new Rect(ui17.x-Screen.width/22f, ui17.y-Screen.width/13.5f, Screen.width/12.3f, Screen.width/13.2f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s16==1){
					GUI.DrawTexture(new Rect(ui17.x-Screen.width/22f, ui17.y-Screen.width/13.5f, Screen.width/12.3f, Screen.width/13.2f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s16==2){
					GUI.DrawTexture(new Rect(ui17.x-Screen.width/22f, ui17.y-Screen.width/13.5f, Screen.width/12.3f, Screen.width/13.2f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s16==3){
					GUI.DrawTexture(new Rect(ui17.x-Screen.width/22f, ui17.y-Screen.width/13.5f, Screen.width/12.3f, Screen.width/13.2f),star3);
					
				}
				// The label moves width/31 (41.3 px at 1280) to the left, the largest offset among
				// these labels, and sits 67.4 px up.
				GUI.Label(new Rect(ui17.x-Screen.width/31f, ui17.y-Screen.width/19f, 120, 40), "16",style);

				if (GUI.Button (new Rect (ui17.x-Screen.width / 22f, ui17.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(16);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end 开启第16关


				// Level 17 depends only on s16. At width 1280 its texture measures 106.7 × 98.5,
				// placed 58.2 px left and 94.8 px up.
				if(CustomStars.s16>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s17==0){
					GUI.DrawTexture(new Rect(ui18.x-Screen.width/22f, ui18.y-Screen.width/13.5f, Screen.width/12f, Screen.width/13f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s17==1){
					GUI.DrawTexture(new Rect(ui18.x-Screen.width/22f, ui18.y-Screen.width/13.5f, Screen.width/12f, Screen.width/13f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s17==2){
					GUI.DrawTexture(new Rect(ui18.x-Screen.width/22f, ui18.y-Screen.width/13.5f, Screen.width/12f, Screen.width/13f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s17==3){
					GUI.DrawTexture(new Rect(ui18.x-Screen.width/22f, ui18.y-Screen.width/13.5f, Screen.width/12f, Screen.width/13f),star3);
					
				}
				// The label is raised width/20 (64 px at 1280), with a horizontal offset of 37.6
				// px.
				GUI.Label(new Rect(ui18.x-Screen.width/34f, ui18.y-Screen.width/20f, 120, 40), "17",style);

				if (GUI.Button (new Rect (ui18.x-Screen.width / 22f, ui18.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(17);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end 开启第17关

				// Level 18 depends only on s17. Here the texture rect is the same as the standard
				// button rect, 116.4 × 102.4 at width 1280, so the picture and the hit area line
				// up exactly.
				if(CustomStars.s17>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s18==0){
					GUI.DrawTexture(new Rect(ui19.x-Screen.width/22f, ui19.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s18==1){
					GUI.DrawTexture(new Rect(ui19.x-Screen.width/22f, ui19.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s18==2){
					GUI.DrawTexture(new Rect(ui19.x-Screen.width/22f, ui19.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s18==3){
					GUI.DrawTexture(new Rect(ui19.x-Screen.width/22f, ui19.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star3);
					
				}
				// The label sits width/38 (33.7 px) left and 64 px up at width 1280. Levels 19 to
				// 22 use the same label offsets.
				GUI.Label(new Rect(ui19.x-Screen.width/38f, ui19.y-Screen.width/20f, 120, 40), "18",style);

				if (GUI.Button (new Rect (ui19.x-Screen.width / 22f, ui19.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(18);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end 开启第18关

				// Level 19 depends only on s18. The texture and the button share the standard
				// rect, as in level 18.
				if(CustomStars.s18>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s19==0){
					GUI.DrawTexture(new Rect(ui20.x-Screen.width/22f, ui20.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s19==1){
					GUI.DrawTexture(new Rect(ui20.x-Screen.width/22f, ui20.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s19==2){
					GUI.DrawTexture(new Rect(ui20.x-Screen.width/22f, ui20.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s19==3){
					GUI.DrawTexture(new Rect(ui20.x-Screen.width/22f, ui20.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star3);
					
				}
				GUI.Label(new Rect(ui20.x-Screen.width/38f, ui20.y-Screen.width/20f, 120, 40), "19",style);

				if (GUI.Button (new Rect (ui20.x-Screen.width / 22f, ui20.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(19);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end 开启第19关

				// Level 20 depends only on s19. This is the third level in a row whose texture
				// matches the standard button rect.
				if(CustomStars.s19>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s20==0){
					GUI.DrawTexture(new Rect(ui21.x-Screen.width/22f, ui21.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s20==1){
					GUI.DrawTexture(new Rect(ui21.x-Screen.width/22f, ui21.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s20==2){
					GUI.DrawTexture(new Rect(ui21.x-Screen.width/22f, ui21.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s20==3){
					GUI.DrawTexture(new Rect(ui21.x-Screen.width/22f, ui21.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star3);
					
				}
				GUI.Label(new Rect(ui21.x-Screen.width/38f, ui21.y-Screen.width/20f, 120, 40), "20",style);

				if (GUI.Button (new Rect (ui21.x-Screen.width / 22f, ui21.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(20);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end 开启第20关

				// Level 21 depends only on s20. Its texture matches the button except that its
				// height uses /12, giving 106.7 px instead of 102.4 at width 1280.
				if(CustomStars.s20>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s21==0){
					GUI.DrawTexture(new Rect(ui22.x-Screen.width/22f, ui22.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s21==1){
					GUI.DrawTexture(new Rect(ui22.x-Screen.width/22f, ui22.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s21==2){
					GUI.DrawTexture(new Rect(ui22.x-Screen.width/22f, ui22.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s21==3){
					GUI.DrawTexture(new Rect(ui22.x-Screen.width/22f, ui22.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12f),star3);
					
				}
				GUI.Label(new Rect(ui22.x-Screen.width/38f, ui22.y-Screen.width/20f, 120, 40), "21",style);

				if (GUI.Button (new Rect (ui22.x-Screen.width / 22f, ui22.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(21);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end 开启第21关

				// Level 22 depends only on s21. At width 1280 its texture is wider and taller than
				// the button: 121.9 × 111.3, against 116.4 × 102.4.
				if(CustomStars.s21>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s22==0){
					GUI.DrawTexture(new Rect(ui23.x-Screen.width/22f, ui23.y-Screen.width/13.5f, Screen.width/10.5f, Screen.width/11.5f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s22==1){
					GUI.DrawTexture(new Rect(ui23.x-Screen.width/22f, ui23.y-Screen.width/13.5f, Screen.width/10.5f, Screen.width/11.5f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s22==2){
					GUI.DrawTexture(new Rect(ui23.x-Screen.width/22f, ui23.y-Screen.width/13.5f, Screen.width/10.5f, Screen.width/11.5f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s22==3){
					GUI.DrawTexture(new Rect(ui23.x-Screen.width/22f, ui23.y-Screen.width/13.5f, Screen.width/10.5f, Screen.width/11.5f),star3);
					
				}
				GUI.Label(new Rect(ui23.x-Screen.width/38f, ui23.y-Screen.width/20f, 120, 40), "22",style);

				if (GUI.Button (new Rect (ui23.x-Screen.width / 22f, ui23.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(22);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end 开启第22关

				// Level 23 depends only on s22. At width 1280 its texture starts 64 px left and
				// 106.7 px up and measures 132.0 × 116.4.
				if(CustomStars.s22>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s23==0){
					GUI.DrawTexture(new Rect(ui24.x-Screen.width/20f, ui24.y-Screen.width/12f, Screen.width/9.7f, Screen.width/11f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s23==1){
					GUI.DrawTexture(new Rect(ui24.x-Screen.width/20f, ui24.y-Screen.width/12f, Screen.width/9.7f, Screen.width/11f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s23==2){
					GUI.DrawTexture(new Rect(ui24.x-Screen.width/20f, ui24.y-Screen.width/12f, Screen.width/9.7f, Screen.width/11f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s23==3){
					GUI.DrawTexture(new Rect(ui24.x-Screen.width/20f, ui24.y-Screen.width/12f, Screen.width/9.7f, Screen.width/11f),star3);
					
				}
				// The label sits width/40 (32 px) left and width/18 (71.1 px) up at width 1280.
				GUI.Label(new Rect(ui24.x-Screen.width/40f, ui24.y-Screen.width/18f, 120, 40), "23",style);

				// This button's top uses /15 instead of /13.5. At width 1280 it starts 85.3 px
				// above the marker and reaches 17.1 px below it.
				if (GUI.Button (new Rect (ui24.x-Screen.width / 22f, ui24.y-Screen.width / 15f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(23);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end 开启第23关

				// Level 24 depends only on s23. At width 1280 its texture starts 71.1 px left and
				// 116.4 px up and measures 142.2 × 128.
				if(CustomStars.s23>0){
				//星星0作为背景，级别0的星与背景相同
				if(CustomStars.s24==0){
					GUI.DrawTexture(new Rect(ui25.x-Screen.width/18f, ui25.y-Screen.width/11f, Screen.width/9f, Screen.width/10f),star0);
				
					
				}
				//星星1，级别1
				if(CustomStars.s24==1){
					GUI.DrawTexture(new Rect(ui25.x-Screen.width/18f, ui25.y-Screen.width/11f, Screen.width/9f, Screen.width/10f),star1);
					
					
				}
				//星星2，级别2
				if(CustomStars.s24==2){
					GUI.DrawTexture(new Rect(ui25.x-Screen.width/18f, ui25.y-Screen.width/11f, Screen.width/9f, Screen.width/10f),star2);
					
				}
				//星星3，级别3
				if(CustomStars.s24==3){
					GUI.DrawTexture(new Rect(ui25.x-Screen.width/18f, ui25.y-Screen.width/11f, Screen.width/9f, Screen.width/10f),star3);
					
				}
				// The label sits width/35 (36.6 px) left and width/16.8 (76.2 px) up at width
				// 1280.
				GUI.Label(new Rect(ui25.x-Screen.width/35f, ui25.y-Screen.width/16.8f, 120, 40), "24",style);

				// The button uses the same raised /15 top as level 23's. A successful click loads
				// index 24.
				if (GUI.Button (new Rect (ui25.x-Screen.width / 22f, ui25.y-Screen.width / 15f, Screen.width / 11f, Screen.width / 12.5f), "")) {
					if(save.TiLi>4){
						Application.LoadLevel(24);}
					else{
						startUI.UIHelp=1;//激活体力不支持的界面
						iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);

					}
					sound.GetComponent<audio00>().dianji.Play();
				}
				}//end 开启第24关

				// Level 25 depends only on s24, the same test that decides whether the level-25
				// placeholder is drawn, but inverted. The texture rect matches the placeholder's:
				// 160 × 142.2 at width 1280.
				if(CustomStars.s24>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s25==0){
						GUI.DrawTexture(new Rect(ui26.x-Screen.width/16f, ui26.y-Screen.width/9f, Screen.width/8f,Screen.width/9f),star0);
						
						
					}
					//星星1，级别1
					if(CustomStars.s25==1){
						GUI.DrawTexture(new Rect(ui26.x-Screen.width/16f, ui26.y-Screen.width/9f,  Screen.width/8f,Screen.width/9f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s25==2){
						GUI.DrawTexture(new Rect(ui26.x-Screen.width/16f, ui26.y-Screen.width/9f,  Screen.width/8f,Screen.width/9f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s25==3){
						GUI.DrawTexture(new Rect(ui26.x-Screen.width/16f, ui26.y-Screen.width/9f,  Screen.width/8f,Screen.width/9f),star3);
						
					}
					// The label offsets are the same as the placeholder label's, so the number
					// stays in place when the level opens.
					GUI.Label(new Rect(ui26.x-Screen.width/33f, ui26.y-Screen.width/13.5f, 120, 40), "25",style);
					
					// The button is the standard size and loads index 25. It is smaller than the
					// 160 × 142.2 texture beneath it.
					if (GUI.Button (new Rect (ui26.x-Screen.width / 22f, ui26.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(25);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第25关

				// Level 26 depends on s25 and also has a lock stage controlled by jiesuoS3. Both
				// branches use the 160 × 142.2 rect at width 1280.
				if(CustomStars.s25>0){
					//未解锁时显示锁定的星星
					if(CustomStars.jiesuoS3<1){
						// Locked state: the starJieSuo texture is drawn in place of a star, and
						// s26 is not read.
						GUI.DrawTexture(new Rect(ui27.x-Screen.width/16f, ui27.y-Screen.width/9f, Screen.width/8f,Screen.width/9f),starJieSuo);
						GUI.Label(new Rect(ui27.x-Screen.width/33f, ui27.y-Screen.width/13.5f, 120, 40), "26",style);
						// Unlike level 11's lock, this button covers the full texture rect: 80 px
						// left and 142.2 px up, measuring 160 × 142.2 at width 1280.
						if (GUI.Button (new Rect (ui27.x-Screen.width / 16f, ui27.y-Screen.width / 9f, Screen.width / 8f, Screen.width / 9f), "")) {
							
							// Clicking the lock sets UIHelp to 1, so the map hides on the next
							// pass. No TiLi test is made.
							startUI.UIHelp=1;//激活解锁宝石不支持的界面
							iTween.MoveTo(JieSuoBan, new Vector3(0,0,0), 0);
							
							
							sound.GetComponent<audio00>().dianji.Play();
							
						}
						
					}else{
						//星星0作为背景，级别0的星与背景相同
						if(CustomStars.s26==0){
							// The unlocked branch uses the same rect as the lock, so the star
							// image replaces the lock image in the same place.
							GUI.DrawTexture(new Rect(ui27.x-Screen.width/16f, ui27.y-Screen.width/9f, Screen.width/8f,Screen.width/9f),star0);
							
						}
						//星星1，级别1
						if(CustomStars.s26==1){
							GUI.DrawTexture(new Rect(ui27.x-Screen.width/16f, ui27.y-Screen.width/9f,  Screen.width/8f,Screen.width/9f),star1);
							
						}
						//星星2，级别2
						if(CustomStars.s26==2){
							GUI.DrawTexture(new Rect(ui27.x-Screen.width/16f, ui27.y-Screen.width/9f,  Screen.width/8f,Screen.width/9f),star2);
							
						}
						//星星3，级别3
						if(CustomStars.s26==3){
							GUI.DrawTexture(new Rect(ui27.x-Screen.width/16f, ui27.y-Screen.width/9f,  Screen.width/8f,Screen.width/9f),star3);
							
						}
						GUI.Label(new Rect(ui27.x-Screen.width/33f, ui27.y-Screen.width/13.5f, 120, 40), "26",style);
						
						// The unlocked button also covers the whole texture rect rather than the
						// standard one. A successful click loads index 26.
						if (GUI.Button (new Rect (ui27.x-Screen.width / 16f, ui27.y-Screen.width / 9f, Screen.width / 8f, Screen.width / 9f), "")) {
							if(save.TiLi>4){
								Application.LoadLevel(26);}
							else{
								startUI.UIHelp=1;//激活体力不支持的界面
								iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
								
								
							}
							sound.GetComponent<audio00>().dianji.Play();
						}
					}//end
				}//end 开启第26关

				// Level 27 depends only on s26. At width 1280 its texture starts 71.1 px left and
				// 116.4 px up and measures 145.5 × 128.
				if(CustomStars.s26>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s27==0){
						GUI.DrawTexture(new Rect(ui28.x-Screen.width/18f, ui28.y-Screen.width/11f, Screen.width/8.8f, Screen.width/10f),star0);
						
						
					}
					//星星1，级别1
					if(CustomStars.s27==1){
						GUI.DrawTexture(new Rect(ui28.x-Screen.width/18f, ui28.y-Screen.width/11f, Screen.width/8.8f, Screen.width/10f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s27==2){
						GUI.DrawTexture(new Rect(ui28.x-Screen.width/18f, ui28.y-Screen.width/11f, Screen.width/8.8f, Screen.width/10f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s27==3){
						GUI.DrawTexture(new Rect(ui28.x-Screen.width/18f, ui28.y-Screen.width/11f, Screen.width/8.8f, Screen.width/10f),star3);
						
					}
					// The label sits 33.7 px left and width/16 (80 px) up at width 1280.
					GUI.Label(new Rect(ui28.x-Screen.width/38f, ui28.y-Screen.width/16f, 120, 40), "27",style);
					
					// This button is 142.2 × 116.4 at width 1280. It starts at the same corner as
					// the texture but is a little narrower and shorter.
					if (GUI.Button (new Rect (ui28.x-Screen.width / 18f, ui28.y-Screen.width / 11f, Screen.width / 9f, Screen.width / 11f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(27);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第27关

				// Level 28 depends only on s27. At width 1280 its texture starts 64 px left and
				// 106.7 px up and measures 128 × 111.3.
				if(CustomStars.s27>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s28==0){
						GUI.DrawTexture(new Rect(ui29.x-Screen.width/20f, ui29.y-Screen.width/12f, Screen.width/10f, Screen.width/11.5f),star0);
						
						
					}
					//星星1，级别1
					if(CustomStars.s28==1){
						GUI.DrawTexture(new Rect(ui29.x-Screen.width/20f, ui29.y-Screen.width/12f, Screen.width/10f, Screen.width/11.5f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s28==2){
						GUI.DrawTexture(new Rect(ui29.x-Screen.width/20f, ui29.y-Screen.width/12f, Screen.width/10f, Screen.width/11.5f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s28==3){
						GUI.DrawTexture(new Rect(ui29.x-Screen.width/20f, ui29.y-Screen.width/12f, Screen.width/10f, Screen.width/11.5f),star3);
						
					}
					GUI.Label(new Rect(ui29.x-Screen.width/38f, ui29.y-Screen.width/17f, 120, 40), "28",style);
					
					// The button rect is identical to the texture rect, so the clickable area is
					// exactly the drawn star.
					if (GUI.Button (new Rect (ui29.x-Screen.width /20f, ui29.y-Screen.width /12f, Screen.width/10f, Screen.width/11.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(28);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第28关

				// Level 29 depends only on s28. At width 1280 its texture starts 58.2 px left and
				// 94.8 px up and measures 121.9 × 106.7.
				if(CustomStars.s28>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s29==0){
						GUI.DrawTexture(new Rect(ui30.x-Screen.width/22f, ui30.y-Screen.width/13.5f, Screen.width/10.5f, Screen.width/12f),star0);
						
						
					}
					//星星1，级别1
					if(CustomStars.s29==1){
						GUI.DrawTexture(new Rect(ui30.x-Screen.width/22f, ui30.y-Screen.width/13.5f, Screen.width/10.5f, Screen.width/12f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s29==2){
						GUI.DrawTexture(new Rect(ui30.x-Screen.width/22f, ui30.y-Screen.width/13.5f, Screen.width/10.5f, Screen.width/12f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s29==3){
						GUI.DrawTexture(new Rect(ui30.x-Screen.width/22f, ui30.y-Screen.width/13.5f, Screen.width/10.5f, Screen.width/12f),star3);
						
					}
					// The label moves only width/47 (27.2 px at 1280) to the left, the smallest
					// two-digit offset, and sits width/21 (61 px) up.
					GUI.Label(new Rect(ui30.x-Screen.width/47f, ui30.y-Screen.width/21f, 120, 40), "29",style);
					
					if (GUI.Button (new Rect (ui30.x-Screen.width / 22f, ui30.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(29);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第29关

				// Level 30 depends only on s29. It reuses level 29's texture rect.
				if(CustomStars.s29>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s30==0){
						GUI.DrawTexture(new Rect(ui31.x-Screen.width/22f, ui31.y-Screen.width/13.5f, Screen.width/10.5f, Screen.width/12f),star0);
						
						
					}
					//星星1，级别1
					if(CustomStars.s30==1){
						GUI.DrawTexture(new Rect(ui31.x-Screen.width/22f, ui31.y-Screen.width/13.5f, Screen.width/10.5f, Screen.width/12f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s30==2){
						GUI.DrawTexture(new Rect(ui31.x-Screen.width/22f, ui31.y-Screen.width/13.5f, Screen.width/10.5f, Screen.width/12f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s30==3){
						GUI.DrawTexture(new Rect(ui31.x-Screen.width/22f, ui31.y-Screen.width/13.5f, Screen.width/10.5f, Screen.width/12f),star3);
						
					}
					// The label is raised width/20 (64 px at 1280), slightly more than level 29's.
					GUI.Label(new Rect(ui31.x-Screen.width/47f, ui31.y-Screen.width/20f, 120, 40), "30",style);
					
					if (GUI.Button (new Rect (ui31.x-Screen.width / 22f, ui31.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(30);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第30关

				// Level 31 depends only on s30. Its texture uses the standard button rect, so the
				// drawn star and the hit area coincide.
				if(CustomStars.s30>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s31==0){
						GUI.DrawTexture(new Rect(ui32.x-Screen.width/22f, ui32.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star0);
						
						
					}
					//星星1，级别1
					if(CustomStars.s31==1){
						GUI.DrawTexture(new Rect(ui32.x-Screen.width/22f, ui32.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s31==2){
						GUI.DrawTexture(new Rect(ui32.x-Screen.width/22f, ui32.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s31==3){
						GUI.DrawTexture(new Rect(ui32.x-Screen.width/22f, ui32.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star3);
						
					}
					GUI.Label(new Rect(ui32.x-Screen.width/47f, ui32.y-Screen.width/20f, 120, 40), "31",style);
					
					if (GUI.Button (new Rect (ui32.x-Screen.width / 22f, ui32.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(31);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第31关

				// Level 32 depends only on s31. At width 1280 its texture starts 55.7 px left and
				// 90.1 px up and measures 111.3 × 98.5.
				if(CustomStars.s31>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s32==0){
						GUI.DrawTexture(new Rect(ui33.x-Screen.width/23f, ui33.y-Screen.width/14.2f, Screen.width/11.5f, Screen.width/13f),star0);
						
						
					}
					//星星1，级别1
					if(CustomStars.s32==1){
						GUI.DrawTexture(new Rect(ui33.x-Screen.width/23f, ui33.y-Screen.width/14.2f, Screen.width/11.5f, Screen.width/13f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s32==2){
						GUI.DrawTexture(new Rect(ui33.x-Screen.width/23f, ui33.y-Screen.width/14.2f, Screen.width/11.5f, Screen.width/13f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s32==3){
						GUI.DrawTexture(new Rect(ui33.x-Screen.width/23f, ui33.y-Screen.width/14.2f, Screen.width/11.5f, Screen.width/13f),star3);
						
					}
					// The label sits width/42 (30.5 px) left and 61 px up at width 1280.
					GUI.Label(new Rect(ui33.x-Screen.width/42f, ui33.y-Screen.width/21f, 120, 40), "32",style);
					
					if (GUI.Button (new Rect (ui33.x-Screen.width / 22f, ui33.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(32);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第32关

				// Level 33 depends only on s32. Its texture rect and label offsets are the same as
				// level 32's.
				if(CustomStars.s32>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s33==0){
						GUI.DrawTexture(new Rect(ui34.x-Screen.width/23f, ui34.y-Screen.width/14.2f, Screen.width/11.5f, Screen.width/13f),star0);
						
						
					}
					//星星1，级别1
					if(CustomStars.s33==1){
						GUI.DrawTexture(new Rect(ui34.x-Screen.width/23f, ui34.y-Screen.width/14.2f, Screen.width/11.5f, Screen.width/13f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s33==2){
						GUI.DrawTexture(new Rect(ui34.x-Screen.width/23f, ui34.y-Screen.width/14.2f, Screen.width/11.5f, Screen.width/13f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s33==3){
						GUI.DrawTexture(new Rect(ui34.x-Screen.width/23f, ui34.y-Screen.width/14.2f, Screen.width/11.5f, Screen.width/13f),star3);
						
					}
					GUI.Label(new Rect(ui34.x-Screen.width/42f, ui34.y-Screen.width/21f, 120, 40), "33",style);
					
					if (GUI.Button (new Rect (ui34.x-Screen.width / 22f, ui34.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(33);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第33关

				// Level 34 depends only on s33. It repeats the rect of levels 32 and 33.
				if(CustomStars.s33>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s34==0){
						GUI.DrawTexture(new Rect(ui35.x-Screen.width/23f, ui35.y-Screen.width/14.2f, Screen.width/11.5f, Screen.width/13f),star0);
						
						
					}
					//星星1，级别1
					if(CustomStars.s34==1){
						GUI.DrawTexture(new Rect(ui35.x-Screen.width/23f, ui35.y-Screen.width/14.2f, Screen.width/11.5f, Screen.width/13f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s34==2){
						GUI.DrawTexture(new Rect(ui35.x-Screen.width/23f, ui35.y-Screen.width/14.2f, Screen.width/11.5f, Screen.width/13f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s34==3){
						GUI.DrawTexture(new Rect(ui35.x-Screen.width/23f, ui35.y-Screen.width/14.2f, Screen.width/11.5f, Screen.width/13f),star3);
						
					}
					GUI.Label(new Rect(ui35.x-Screen.width/42f, ui35.y-Screen.width/21f, 120, 40), "34",style);
					
					if (GUI.Button (new Rect (ui35.x-Screen.width / 22f, ui35.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(34);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第34关

				// Level 35 depends only on s34. At width 1280 its texture starts 53.3 px left and
				// 85.3 px up and measures 106.7 × 92.8.
				if(CustomStars.s34>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s35==0){
						GUI.DrawTexture(new Rect(ui36.x-Screen.width/24f, ui36.y-Screen.width/15f, Screen.width/12f, Screen.width/13.8f),star0);
						
						
					}
					//星星1，级别1
					if(CustomStars.s35==1){
						GUI.DrawTexture(new Rect(ui36.x-Screen.width/24f, ui36.y-Screen.width/15f, Screen.width/12f, Screen.width/13.8f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s35==2){
						GUI.DrawTexture(new Rect(ui36.x-Screen.width/24f, ui36.y-Screen.width/15f, Screen.width/12f, Screen.width/13.8f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s35==3){
						GUI.DrawTexture(new Rect(ui36.x-Screen.width/24f, ui36.y-Screen.width/15f, Screen.width/12f, Screen.width/13.8f),star3);
						
					}
					// The label sits width/41 (31.2 px) to the left at width 1280.
					GUI.Label(new Rect(ui36.x-Screen.width/41f, ui36.y-Screen.width/21f, 120, 40), "35",style);
					
					if (GUI.Button (new Rect (ui36.x-Screen.width / 22f, ui36.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(35);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第35关

				// Level 36 depends only on s35. It reuses level 35's texture rect and label
				// offsets.
				if(CustomStars.s35>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s36==0){
						GUI.DrawTexture(new Rect(ui37.x-Screen.width/24f, ui37.y-Screen.width/15f, Screen.width/12f, Screen.width/13.8f),star0);
						
						
					}
					//星星1，级别1
					if(CustomStars.s36==1){
						GUI.DrawTexture(new Rect(ui37.x-Screen.width/24f, ui37.y-Screen.width/15f, Screen.width/12f, Screen.width/13.8f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s36==2){
						GUI.DrawTexture(new Rect(ui37.x-Screen.width/24f, ui37.y-Screen.width/15f, Screen.width/12f, Screen.width/13.8f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s36==3){
						GUI.DrawTexture(new Rect(ui37.x-Screen.width/24f, ui37.y-Screen.width/15f, Screen.width/12f, Screen.width/13.8f),star3);
						
					}
					GUI.Label(new Rect(ui37.x-Screen.width/41f, ui37.y-Screen.width/21f, 120, 40), "36",style);
					
					if (GUI.Button (new Rect (ui37.x-Screen.width / 22f, ui37.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(36);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第36关

				// Level 37 depends only on s36. At width 1280 its texture starts 49.2 px left and
				// 80 px up and measures 98.5 × 85.3.
				if(CustomStars.s36>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s37==0){
						GUI.DrawTexture(new Rect(ui38.x-Screen.width/26f, ui38.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star0);
						
						
					}
					//星星1，级别1
					if(CustomStars.s37==1){
						GUI.DrawTexture(new Rect(ui38.x-Screen.width/26f, ui38.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s37==2){
						GUI.DrawTexture(new Rect(ui38.x-Screen.width/26f, ui38.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s37==3){
						GUI.DrawTexture(new Rect(ui38.x-Screen.width/26f, ui38.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star3);
						
					}
					// The label sits 32 px left and 58.2 px up at width 1280. Levels 38 to 40 use
					// the same offsets.
					GUI.Label(new Rect(ui38.x-Screen.width/40f, ui38.y-Screen.width/22f, 120, 40), "37",style);
					
					if (GUI.Button (new Rect (ui38.x-Screen.width / 22f, ui38.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(37);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第37关

				// Level 38 depends only on s37. Its rect is the same as level 37's.
				if(CustomStars.s37>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s38==0){
						GUI.DrawTexture(new Rect(ui39.x-Screen.width/26f, ui39.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star0);
						
						
					}
					//星星1，级别1
					if(CustomStars.s38==1){
						GUI.DrawTexture(new Rect(ui39.x-Screen.width/26f, ui39.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s38==2){
						GUI.DrawTexture(new Rect(ui39.x-Screen.width/26f, ui39.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s38==3){
						GUI.DrawTexture(new Rect(ui39.x-Screen.width/26f, ui39.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star3);
						
					}
					GUI.Label(new Rect(ui39.x-Screen.width/40f, ui39.y-Screen.width/22f, 120, 40), "38",style);
					
					if (GUI.Button (new Rect (ui39.x-Screen.width / 22f, ui39.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(38);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第38关

				// Level 39 depends only on s38. Its rect is also level 37's.
				if(CustomStars.s38>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s39==0){
						GUI.DrawTexture(new Rect(ui40.x-Screen.width/26f, ui40.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star0);
						
						
					}
					//星星1，级别1
					if(CustomStars.s39==1){
						GUI.DrawTexture(new Rect(ui40.x-Screen.width/26f, ui40.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s39==2){
						GUI.DrawTexture(new Rect(ui40.x-Screen.width/26f, ui40.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s39==3){
						GUI.DrawTexture(new Rect(ui40.x-Screen.width/26f, ui40.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star3);
						
					}
					GUI.Label(new Rect(ui40.x-Screen.width/40f, ui40.y-Screen.width/22f, 120, 40), "39",style);
					
					if (GUI.Button (new Rect (ui40.x-Screen.width / 22f, ui40.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(39);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第39关

				// Level 40 depends only on s39, so it and the level-40 placeholder never both
				// appear for integer values. Its zero-star texture is star00, the same image the
				// placeholder draws, rather than star0.
				if(CustomStars.s39>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s40==0){
						GUI.DrawTexture(new Rect(ui41.x-Screen.width/26f, ui41.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s40==1){
						GUI.DrawTexture(new Rect(ui41.x-Screen.width/26f, ui41.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s40==2){
						GUI.DrawTexture(new Rect(ui41.x-Screen.width/26f, ui41.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star2);
						
					}
					//星星3，级别3
					if(CustomStars.s40==3){
						GUI.DrawTexture(new Rect(ui41.x-Screen.width/26f, ui41.y-Screen.width/16f, Screen.width/13f, Screen.width/15f),star3);
						
					}
					GUI.Label(new Rect(ui41.x-Screen.width/40f, ui41.y-Screen.width/22f, 120, 40), "40",style);
					
					// The button is 98.5 × 91.4 at width 1280 and starts 82.6 px up, close to the
					// texture rect rather than the standard one. A successful click loads index
					// 40.
					if (GUI.Button (new Rect (ui41.x-Screen.width / 26f, ui41.y-Screen.width / 15.5f, Screen.width / 13f, Screen.width / 14f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(40);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第40关

				// Level 41 depends on s40 and also has a lock stage controlled by jiesuoS4. Once
				// unlocked, it begins the texture set used through level 55: star00, star1A,
				// star2A, star3A.
				if(CustomStars.s40>0){
					//未解锁时显示锁定的星星
					if(CustomStars.jiesuoS4<1){
						// The lock is drawn in the standard rect (116.4 × 102.4 at width 1280),
						// which is larger than the unlocked star's 92.8 × 85.3.
						GUI.DrawTexture(new Rect(ui42.x-Screen.width/22f, ui42.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),starJieSuo);
						GUI.Label(new Rect(ui42.x-Screen.width/38f, ui42.y-Screen.width/20f, 120, 40), "41",style);
						// The lock button matches the lock texture exactly. It opens JieSuoBan and
						// does not check TiLi.
						if (GUI.Button (new Rect (ui42.x-Screen.width / 22f, ui42.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
							
							startUI.UIHelp=1;//激活解锁宝石不支持的界面
							iTween.MoveTo(JieSuoBan, new Vector3(0,0,0), 0);
							
							
							sound.GetComponent<audio00>().dianji.Play();
							
						}
						
					}else{
						//星星0作为背景，级别0的星与背景相同
						if(CustomStars.s41==0){
							// At zero stars the unlocked branch draws star00, the same image the
							// placeholders use.
							GUI.DrawTexture(new Rect(ui42.x-Screen.width/26f, ui42.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star00);
							
						}
						//星星1，级别1
						if(CustomStars.s41==1){
							GUI.DrawTexture(new Rect(ui42.x-Screen.width/26f, ui42.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star1A);
							
						}
						//星星2，级别2
						if(CustomStars.s41==2){
							GUI.DrawTexture(new Rect(ui42.x-Screen.width/26f, ui42.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star2A);
							
						}
						//星星3，级别3
						if(CustomStars.s41==3){
							GUI.DrawTexture(new Rect(ui42.x-Screen.width/26f, ui42.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star3A);
							
						}
						GUI.Label(new Rect(ui42.x-Screen.width/36f, ui42.y-Screen.width/22f, 120, 40), "41",style);
						
						if (GUI.Button (new Rect (ui42.x-Screen.width / 22f, ui42.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
							if(save.TiLi>4){
								// This load is reachable only after jiesuoS4 reaches 1 and while
								// TiLi is above 4.
								Application.LoadLevel(41);}
							else{
								startUI.UIHelp=1;//激活体力不支持的界面
								iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
								
								
							}
							sound.GetComponent<audio00>().dianji.Play();
						}
					}//end
				}//end 开启第41关



				// Level 42 depends only on s41 and not on jiesuoS4. At width 1280 its texture
				// measures 92.8 × 85.3, placed 49.2 px left and 82.6 px up.
				if(CustomStars.s41>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s42==0){
						GUI.DrawTexture(new Rect(ui43.x-Screen.width/26f, ui43.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s42==1){
						GUI.DrawTexture(new Rect(ui43.x-Screen.width/26f, ui43.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star1A);
						
						
					}
					//星星2，级别2
					if(CustomStars.s42==2){
						GUI.DrawTexture(new Rect(ui43.x-Screen.width/26f, ui43.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star2A);
						
					}
					//星星3，级别3
					if(CustomStars.s42==3){
						GUI.DrawTexture(new Rect(ui43.x-Screen.width/26f, ui43.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star3A);
						
					}
					// The label sits width/36 (35.6 px) left and 58.2 px up at width 1280.
					GUI.Label(new Rect(ui43.x-Screen.width/36f, ui43.y-Screen.width/22f, 120, 40), "42",style);
					
					if (GUI.Button (new Rect (ui43.x-Screen.width / 22f, ui43.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(42);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第42关



				// Level 43 depends only on s42. At width 1280 its texture measures 94.8 × 91.4.
				if(CustomStars.s42>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s43==0){
						GUI.DrawTexture(new Rect(ui44.x-Screen.width/26f, ui44.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s43==1){
						GUI.DrawTexture(new Rect(ui44.x-Screen.width/26f, ui44.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star1A);
						
						
					}
					//星星2，级别2
					if(CustomStars.s43==2){
						GUI.DrawTexture(new Rect(ui44.x-Screen.width/26f, ui44.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star2A);
						
					}
					//星星3，级别3
					if(CustomStars.s43==3){
						GUI.DrawTexture(new Rect(ui44.x-Screen.width/26f, ui44.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star3A);
						
					}
					// The label sits width/37 (34.6 px) to the left at width 1280.
					GUI.Label(new Rect(ui44.x-Screen.width/37f, ui44.y-Screen.width/22f, 120, 40), "43",style);
					
					if (GUI.Button (new Rect (ui44.x-Screen.width / 22f, ui44.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(43);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第43关


				// Level 44 depends only on s43. Its rect is the same as level 43's.
				if(CustomStars.s43>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s44==0){
						GUI.DrawTexture(new Rect(ui45.x-Screen.width/26f, ui45.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s44==1){
						GUI.DrawTexture(new Rect(ui45.x-Screen.width/26f, ui45.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star1A);
						
						
					}
					//星星2，级别2
					if(CustomStars.s44==2){
						GUI.DrawTexture(new Rect(ui45.x-Screen.width/26f, ui45.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star2A);
						
					}
					//星星3，级别3
					if(CustomStars.s44==3){
						GUI.DrawTexture(new Rect(ui45.x-Screen.width/26f, ui45.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star3A);
						
					}
					GUI.Label(new Rect(ui45.x-Screen.width/37f, ui45.y-Screen.width/22f, 120, 40), "44",style);
					
					if (GUI.Button (new Rect (ui45.x-Screen.width / 22f, ui45.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(44);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第44关


				// Level 45 depends only on s44. Its texture is back to 92.8 × 85.3 at width 1280,
				// as in level 42.
				if(CustomStars.s44>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s45==0){
						GUI.DrawTexture(new Rect(ui46.x-Screen.width/26f, ui46.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s45==1){
						GUI.DrawTexture(new Rect(ui46.x-Screen.width/26f, ui46.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star1A);
						
						
					}
					//星星2，级别2
					if(CustomStars.s45==2){
						GUI.DrawTexture(new Rect(ui46.x-Screen.width/26f, ui46.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star2A);
						
					}
					//星星3，级别3
					if(CustomStars.s45==3){
						GUI.DrawTexture(new Rect(ui46.x-Screen.width/26f, ui46.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star3A);
						
					}
					GUI.Label(new Rect(ui46.x-Screen.width/36f, ui46.y-Screen.width/22f, 120, 40), "45",style);
					
					if (GUI.Button (new Rect (ui46.x-Screen.width / 22f, ui46.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(45);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第45关

				// Level 46 depends only on s45. Its texture is 94.8 × 91.4 at width 1280, as in
				// levels 43 and 44.
				if(CustomStars.s45>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s46==0){
						GUI.DrawTexture(new Rect(ui47.x-Screen.width/26f, ui47.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s46==1){
						GUI.DrawTexture(new Rect(ui47.x-Screen.width/26f, ui47.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star1A);
						
						
					}
					//星星2，级别2
					if(CustomStars.s46==2){
						GUI.DrawTexture(new Rect(ui47.x-Screen.width/26f, ui47.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star2A);
						
					}
					//星星3，级别3
					if(CustomStars.s46==3){
						GUI.DrawTexture(new Rect(ui47.x-Screen.width/26f, ui47.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star3A);
						
					}
					GUI.Label(new Rect(ui47.x-Screen.width/37f, ui47.y-Screen.width/22f, 120, 40), "46",style);
					
					if (GUI.Button (new Rect (ui47.x-Screen.width / 22f, ui47.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(46);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第46关

				// Level 47 depends only on s46. At width 1280 its texture starts 53.3 px left and
				// 94.8 px up and measures 102.4 × 97.0.
				if(CustomStars.s46>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s47==0){
						GUI.DrawTexture(new Rect(ui48.x-Screen.width/24f, ui48.y-Screen.width/13.5f, Screen.width/12.5f, Screen.width/13.2f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s47==1){
						GUI.DrawTexture(new Rect(ui48.x-Screen.width/24f, ui48.y-Screen.width/13.5f, Screen.width/12.5f, Screen.width/13.2f),star1A);
						
						
					}
					//星星2，级别2
					if(CustomStars.s47==2){
						GUI.DrawTexture(new Rect(ui48.x-Screen.width/24f, ui48.y-Screen.width/13.5f, Screen.width/12.5f, Screen.width/13.2f),star2A);
						
					}
					//星星3，级别3
					if(CustomStars.s47==3){
						GUI.DrawTexture(new Rect(ui48.x-Screen.width/24f, ui48.y-Screen.width/13.5f, Screen.width/12.5f, Screen.width/13.2f),star3A);
						
					}
					// The label sits 35.6 px left and 64 px up at width 1280.
					GUI.Label(new Rect(ui48.x-Screen.width/36f, ui48.y-Screen.width/20f, 120, 40), "47",style);
					
					if (GUI.Button (new Rect (ui48.x-Screen.width / 22f, ui48.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(47);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第47关

				// Level 48 depends only on s47. At width 1280 its texture starts 55.7 px left and
				// 91.4 px up and measures 106.7 × 98.5.
				if(CustomStars.s47>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s48==0){
						GUI.DrawTexture(new Rect(ui49.x-Screen.width/23f, ui49.y-Screen.width/14f, Screen.width/12f, Screen.width/13f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s48==1){
						GUI.DrawTexture(new Rect(ui49.x-Screen.width/23f, ui49.y-Screen.width/14f, Screen.width/12f, Screen.width/13f),star1A);
						
						
					}
					//星星2，级别2
					if(CustomStars.s48==2){
						GUI.DrawTexture(new Rect(ui49.x-Screen.width/23f, ui49.y-Screen.width/14f, Screen.width/12f, Screen.width/13f),star2A);
						
					}
					//星星3，级别3
					if(CustomStars.s48==3){
						GUI.DrawTexture(new Rect(ui49.x-Screen.width/23f, ui49.y-Screen.width/14f, Screen.width/12f, Screen.width/13f),star3A);
						
					}
					GUI.Label(new Rect(ui49.x-Screen.width/38f, ui49.y-Screen.width/20f, 120, 40), "48",style);
					
					if (GUI.Button (new Rect (ui49.x-Screen.width / 22f, ui49.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(48);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第48关

				// Level 49 depends only on s48. Its texture uses the standard button rect, so the
				// picture and hit area coincide.
				if(CustomStars.s48>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s49==0){
						GUI.DrawTexture(new Rect(ui50.x-Screen.width/22f, ui50.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s49==1){
						GUI.DrawTexture(new Rect(ui50.x-Screen.width/22f, ui50.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star1A);
						
						
					}
					//星星2，级别2
					if(CustomStars.s49==2){
						GUI.DrawTexture(new Rect(ui50.x-Screen.width/22f, ui50.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star2A);
						
					}
					//星星3，级别3
					if(CustomStars.s49==3){
						GUI.DrawTexture(new Rect(ui50.x-Screen.width/22f, ui50.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star3A);
						
					}
					GUI.Label(new Rect(ui50.x-Screen.width/38f, ui50.y-Screen.width/20f, 120, 40), "49",style);
					
					if (GUI.Button (new Rect (ui50.x-Screen.width / 22f, ui50.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(49);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第49关

				// Level 50 depends only on s49. At width 1280 its texture starts 64 px left and
				// 100 px up and measures 121.9 × 108.5.
				if(CustomStars.s49>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s50==0){
						GUI.DrawTexture(new Rect(ui51.x-Screen.width/20f, ui51.y-Screen.width/12.8f, Screen.width/10.5f, Screen.width/11.8f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s50==1){
						GUI.DrawTexture(new Rect(ui51.x-Screen.width/20f, ui51.y-Screen.width/12.8f, Screen.width/10.5f, Screen.width/11.8f),star1A);
						
						
					}
					//星星2，级别2
					if(CustomStars.s50==2){
						GUI.DrawTexture(new Rect(ui51.x-Screen.width/20f, ui51.y-Screen.width/12.8f, Screen.width/10.5f, Screen.width/11.8f),star2A);
						
					}
					//星星3，级别3
					if(CustomStars.s50==3){
						GUI.DrawTexture(new Rect(ui51.x-Screen.width/20f, ui51.y-Screen.width/12.8f, Screen.width/10.5f, Screen.width/11.8f),star3A);
						
					}
					GUI.Label(new Rect(ui51.x-Screen.width/38f, ui51.y-Screen.width/20f, 120, 40), "50",style);
					
					if (GUI.Button (new Rect (ui51.x-Screen.width / 22f, ui51.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(50);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第50关

				// Level 51 depends only on s50. At width 1280 its texture starts 67.4 px left and
				// 104.9 px up and measures 128 × 116.4.
				if(CustomStars.s50>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s51==0){
						GUI.DrawTexture(new Rect(ui52.x-Screen.width/19f, ui52.y-Screen.width/12.2f, Screen.width/10f, Screen.width/11f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s51==1){
						GUI.DrawTexture(new Rect(ui52.x-Screen.width/19f, ui52.y-Screen.width/12.2f, Screen.width/10f, Screen.width/11f),star1A);
						
						
					}
					//星星2，级别2
					if(CustomStars.s51==2){
						GUI.DrawTexture(new Rect(ui52.x-Screen.width/19f, ui52.y-Screen.width/12.2f, Screen.width/10f, Screen.width/11f),star2A);
						
					}
					//星星3，级别3
					if(CustomStars.s51==3){
						GUI.DrawTexture(new Rect(ui52.x-Screen.width/19f, ui52.y-Screen.width/12.2f, Screen.width/10f, Screen.width/11f),star3A);
						
					}
					GUI.Label(new Rect(ui52.x-Screen.width/38f, ui52.y-Screen.width/20f, 120, 40), "51",style);
					
					if (GUI.Button (new Rect (ui52.x-Screen.width / 22f, ui52.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(51);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第51关

				// Level 52 depends only on s51. At width 1280 its texture starts 67.4 px left and
				// 106.7 px up and measures 134.7 × 121.9.
				if(CustomStars.s51>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s52==0){
						GUI.DrawTexture(new Rect(ui53.x-Screen.width/19f, ui53.y-Screen.width/12f, Screen.width/9.5f, Screen.width/10.5f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s52==1){
						GUI.DrawTexture(new Rect(ui53.x-Screen.width/19f, ui53.y-Screen.width/12f, Screen.width/9.5f, Screen.width/10.5f),star1A);
						
						
					}
					//星星2，级别2
					if(CustomStars.s52==2){
						GUI.DrawTexture(new Rect(ui53.x-Screen.width/19f, ui53.y-Screen.width/12f, Screen.width/9.5f, Screen.width/10.5f),star2A);
						
					}
					//星星3，级别3
					if(CustomStars.s52==3){
						GUI.DrawTexture(new Rect(ui53.x-Screen.width/19f, ui53.y-Screen.width/12f, Screen.width/9.5f, Screen.width/10.5f),star3A);
						
					}
					GUI.Label(new Rect(ui53.x-Screen.width/38f, ui53.y-Screen.width/20f, 120, 40), "52",style);
					
					if (GUI.Button (new Rect (ui53.x-Screen.width / 22f, ui53.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(52);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第52关

				// Level 53 depends only on s52. At width 1280 its texture starts 71.1 px left and
				// 116.4 px up and measures 142.2 × 128.
				if(CustomStars.s52>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s53==0){
						GUI.DrawTexture(new Rect(ui54.x-Screen.width/18f, ui54.y-Screen.width/11f, Screen.width/9f, Screen.width/10f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s53==1){
						GUI.DrawTexture(new Rect(ui54.x-Screen.width/18f, ui54.y-Screen.width/11f, Screen.width/9f, Screen.width/10f),star1A);
						
						
					}
					//星星2，级别2
					if(CustomStars.s53==2){
						GUI.DrawTexture(new Rect(ui54.x-Screen.width/18f, ui54.y-Screen.width/11f, Screen.width/9f, Screen.width/10f),star2A);
						
					}
					//星星3，级别3
					if(CustomStars.s53==3){
						GUI.DrawTexture(new Rect(ui54.x-Screen.width/18f, ui54.y-Screen.width/11f, Screen.width/9f, Screen.width/10f),star3A);
						
					}
					// The label is raised width/17 (75.3 px at 1280).
					GUI.Label(new Rect(ui54.x-Screen.width/38f, ui54.y-Screen.width/17f, 120, 40), "53",style);
					
					if (GUI.Button (new Rect (ui54.x-Screen.width / 22f, ui54.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(53);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第53关

				// Level 54 depends only on s53. At width 1280 its texture starts 75.3 px left and
				// 128 px up and measures 150.6 × 134.7.
				if(CustomStars.s53>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s54==0){
						GUI.DrawTexture(new Rect(ui55.x-Screen.width/17f, ui55.y-Screen.width/10f, Screen.width/8.5f, Screen.width/9.5f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s54==1){
						GUI.DrawTexture(new Rect(ui55.x-Screen.width/17f, ui55.y-Screen.width/10f, Screen.width/8.5f, Screen.width/9.5f),star1A);
						
						
					}
					//星星2，级别2
					if(CustomStars.s54==2){
						GUI.DrawTexture(new Rect(ui55.x-Screen.width/17f, ui55.y-Screen.width/10f, Screen.width/8.5f, Screen.width/9.5f),star2A);
						
					}
					//星星3，级别3
					if(CustomStars.s54==3){
						GUI.DrawTexture(new Rect(ui55.x-Screen.width/17f, ui55.y-Screen.width/10f, Screen.width/8.5f, Screen.width/9.5f),star3A);
						
					}
					// The label is raised width/16 (80 px at 1280).
					GUI.Label(new Rect(ui55.x-Screen.width/38f, ui55.y-Screen.width/16f, 120, 40), "54",style);
					
					if (GUI.Button (new Rect (ui55.x-Screen.width / 22f, ui55.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(54);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第54关

				// Level 55 depends only on s54, so for integer values it replaces the level-55
				// placeholder. Its texture is 160 × 142.2 at width 1280, while the placeholder
				// used the smaller standard rect.
				if(CustomStars.s54>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s55==0){
						GUI.DrawTexture(new Rect(ui56.x-Screen.width/16f, ui56.y-Screen.width/9f, Screen.width/8f,Screen.width/9f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s55==1){
						GUI.DrawTexture(new Rect(ui56.x-Screen.width/16f, ui56.y-Screen.width/9f,  Screen.width/8f,Screen.width/9f),star1A);
						
						
					}
					//星星2，级别2
					if(CustomStars.s55==2){
						GUI.DrawTexture(new Rect(ui56.x-Screen.width/16f, ui56.y-Screen.width/9f,  Screen.width/8f,Screen.width/9f),star2A);
						
					}
					//星星3，级别3
					if(CustomStars.s55==3){
						GUI.DrawTexture(new Rect(ui56.x-Screen.width/16f, ui56.y-Screen.width/9f,  Screen.width/8f,Screen.width/9f),star3A);
						
					}
					// The label sits 34.6 px left and width/14 (91.4 px) up at width 1280.
					GUI.Label(new Rect(ui56.x-Screen.width/37f, ui56.y-Screen.width/14f, 120, 40), "55",style);
					
					if (GUI.Button (new Rect (ui56.x-Screen.width / 22f, ui56.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(55);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第55关

				// Level 56 depends on s55 and also has a lock stage controlled by jiesuoS5. Its
				// locked and unlocked textures both use the 160 × 142.2 rect at width 1280.
				if(CustomStars.s55>0){
				//未解锁时显示锁定的星星
				if(CustomStars.jiesuoS5<1){
					GUI.DrawTexture(new Rect(ui57.x-Screen.width/16f, ui57.y-Screen.width/9f, Screen.width/8f,Screen.width/9f),starJieSuo);
					GUI.Label(new Rect(ui57.x-Screen.width/37f, ui57.y-Screen.width/14f, 120, 40), "56",style);
					// The lock button uses the standard rect, smaller than the lock image drawn
					// just before it.
					if (GUI.Button (new Rect (ui57.x-Screen.width / 22f, ui57.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						
						// The lock path always leads to the JieSuoBan panel. Stamina is not
						// checked here.
						startUI.UIHelp=1;//激活解锁宝石不支持的界面
						iTween.MoveTo(JieSuoBan, new Vector3(0,0,0), 0);
						
						
						sound.GetComponent<audio00>().dianji.Play();
					}
					
				}else{
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s56==0){
						// Once unlocked, levels 56 to 70 draw star00 at 0, star1 at 1, star2B at 2
						// and star3B at 3, which differs from the set used by levels 41 to 55.
						GUI.DrawTexture(new Rect(ui57.x-Screen.width/16f, ui57.y-Screen.width/9f, Screen.width/8f,Screen.width/9f),star00);
						
					}
					//星星1，级别1
					if(CustomStars.s56==1){
						GUI.DrawTexture(new Rect(ui57.x-Screen.width/16f, ui57.y-Screen.width/9f,  Screen.width/8f,Screen.width/9f),star1);
						
					}
					//星星2，级别2
					if(CustomStars.s56==2){
						GUI.DrawTexture(new Rect(ui57.x-Screen.width/16f, ui57.y-Screen.width/9f,  Screen.width/8f,Screen.width/9f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s56==3){
						GUI.DrawTexture(new Rect(ui57.x-Screen.width/16f, ui57.y-Screen.width/9f,  Screen.width/8f,Screen.width/9f),star3B);
						
					}
					GUI.Label(new Rect(ui57.x-Screen.width/37f, ui57.y-Screen.width/14f, 120, 40), "56",style);
					
					if (GUI.Button (new Rect (ui57.x-Screen.width / 22f, ui57.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							// The load is reached only on the unlocked path and only when TiLi is
							// 5 or more.
							Application.LoadLevel(56);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end
				}//end 开启第56关



				// Level 57 depends only on s56. At width 1280 its texture starts 75.3 px left and
				// 128 px up and measures 150.6 × 134.7.
				if(CustomStars.s56>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s57==0){
						GUI.DrawTexture(new Rect(ui58.x-Screen.width/17f, ui58.y-Screen.width/10f, Screen.width/8.5f, Screen.width/9.5f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s57==1){
						GUI.DrawTexture(new Rect(ui58.x-Screen.width/17f, ui58.y-Screen.width/10f, Screen.width/8.5f, Screen.width/9.5f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s57==2){
						GUI.DrawTexture(new Rect(ui58.x-Screen.width/17f, ui58.y-Screen.width/10f, Screen.width/8.5f, Screen.width/9.5f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s57==3){
						GUI.DrawTexture(new Rect(ui58.x-Screen.width/17f, ui58.y-Screen.width/10f, Screen.width/8.5f, Screen.width/9.5f),star3B);
						
					}
					GUI.Label(new Rect(ui58.x-Screen.width/38f, ui58.y-Screen.width/16f, 120, 40), "57",style);
					
					// For levels 57 to 61, the button rect follows the texture rect instead of the
					// standard 116.4 × 102.4. Here both are 150.6 × 134.7 at width 1280.
					if (GUI.Button (new Rect (ui58.x-Screen.width/17f, ui58.y-Screen.width/10f, Screen.width/8.5f, Screen.width/9.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(57);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第57关

				// Level 58 depends only on s57. At width 1280 its texture and button both measure
				// 142.2 × 128, starting 71.1 px left and 116.4 px up.
				if(CustomStars.s57>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s58==0){
						GUI.DrawTexture(new Rect(ui59.x-Screen.width/18f, ui59.y-Screen.width/11f, Screen.width/9f, Screen.width/10f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s58==1){
						GUI.DrawTexture(new Rect(ui59.x-Screen.width/18f, ui59.y-Screen.width/11f, Screen.width/9f, Screen.width/10f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s58==2){
						GUI.DrawTexture(new Rect(ui59.x-Screen.width/18f, ui59.y-Screen.width/11f, Screen.width/9f, Screen.width/10f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s58==3){
						GUI.DrawTexture(new Rect(ui59.x-Screen.width/18f, ui59.y-Screen.width/11f, Screen.width/9f, Screen.width/10f),star3B);
						
					}
					GUI.Label(new Rect(ui59.x-Screen.width/38f, ui59.y-Screen.width/17f, 120, 40), "58",style);
					
					if (GUI.Button (new Rect (ui59.x-Screen.width/18f, ui59.y-Screen.width/11f, Screen.width/9f, Screen.width/10f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(58);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第58关

				// Level 59 depends only on s58. At width 1280 its texture and button both measure
				// 134.7 × 121.9, starting 67.4 px left and 106.7 px up.
				if(CustomStars.s58>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s59==0){
						GUI.DrawTexture(new Rect(ui60.x-Screen.width/19f, ui60.y-Screen.width/12f, Screen.width/9.5f, Screen.width/10.5f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s59==1){
						GUI.DrawTexture(new Rect(ui60.x-Screen.width/19f, ui60.y-Screen.width/12f, Screen.width/9.5f, Screen.width/10.5f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s59==2){
						GUI.DrawTexture(new Rect(ui60.x-Screen.width/19f, ui60.y-Screen.width/12f, Screen.width/9.5f, Screen.width/10.5f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s59==3){
						GUI.DrawTexture(new Rect(ui60.x-Screen.width/19f, ui60.y-Screen.width/12f, Screen.width/9.5f, Screen.width/10.5f),star3B);
						
					}
					GUI.Label(new Rect(ui60.x-Screen.width/38f, ui60.y-Screen.width/20f, 120, 40), "59",style);
					
					if (GUI.Button (new Rect (ui60.x-Screen.width / 19f, ui60.y-Screen.width / 12f, Screen.width / 9.5f, Screen.width / 10.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(59);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第59关

				// Level 60 depends only on s59. At width 1280 its texture and button both measure
				// 128 × 116.4, starting 67.4 px left and 104.9 px up.
				if(CustomStars.s59>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s60==0){
						GUI.DrawTexture(new Rect(ui61.x-Screen.width/19f, ui61.y-Screen.width/12.2f, Screen.width/10f, Screen.width/11f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s60==1){
						GUI.DrawTexture(new Rect(ui61.x-Screen.width/19f, ui61.y-Screen.width/12.2f, Screen.width/10f, Screen.width/11f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s60==2){
						GUI.DrawTexture(new Rect(ui61.x-Screen.width/19f, ui61.y-Screen.width/12.2f, Screen.width/10f, Screen.width/11f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s60==3){
						GUI.DrawTexture(new Rect(ui61.x-Screen.width/19f, ui61.y-Screen.width/12.2f, Screen.width/10f, Screen.width/11f),star3B);
						
					}
					// The label is raised width/19 (67.4 px at 1280).
					GUI.Label(new Rect(ui61.x-Screen.width/38f, ui61.y-Screen.width/19f, 120, 40), "60",style);
					
					if (GUI.Button (new Rect (ui61.x-Screen.width / 19f, ui61.y-Screen.width / 12.2f, Screen.width / 10f, Screen.width / 11f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(60);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第60关

				// Level 61 depends only on s60. At width 1280 its texture measures 124.3 × 113.3,
				// placed 64 px left and 100 px up.
				if(CustomStars.s60>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s61==0){
						GUI.DrawTexture(new Rect(ui62.x-Screen.width/20f, ui62.y-Screen.width/12.8f, Screen.width/10.3f, Screen.width/11.3f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s61==1){
						GUI.DrawTexture(new Rect(ui62.x-Screen.width/20f, ui62.y-Screen.width/12.8f, Screen.width/10.3f, Screen.width/11.3f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s61==2){
						GUI.DrawTexture(new Rect(ui62.x-Screen.width/20f, ui62.y-Screen.width/12.8f, Screen.width/10.3f, Screen.width/11.3f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s61==3){
						GUI.DrawTexture(new Rect(ui62.x-Screen.width/20f, ui62.y-Screen.width/12.8f, Screen.width/10.3f, Screen.width/11.3f),star3B);
						
					}
					GUI.Label(new Rect(ui62.x-Screen.width/38f, ui62.y-Screen.width/20f, 120, 40), "61",style);
					
					// The button starts at the texture's corner but is 121.9 × 108.5 at width
					// 1280, a few pixels short of the image on its right and bottom edges.
					if (GUI.Button (new Rect (ui62.x-Screen.width / 20f, ui62.y-Screen.width / 12.8f, Screen.width / 10.5f, Screen.width / 11.8f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(61);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第61关

				// Level 62 depends only on s61. At width 1280 its texture measures 121.9 × 108.5,
				// the same size as level 61's button.
				if(CustomStars.s61>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s62==0){
						GUI.DrawTexture(new Rect(ui63.x-Screen.width/20f, ui63.y-Screen.width/12.8f, Screen.width/10.5f, Screen.width/11.8f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s62==1){
						GUI.DrawTexture(new Rect(ui63.x-Screen.width/20f, ui63.y-Screen.width/12.8f, Screen.width/10.5f, Screen.width/11.8f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s62==2){
						GUI.DrawTexture(new Rect(ui63.x-Screen.width/20f, ui63.y-Screen.width/12.8f, Screen.width/10.5f, Screen.width/11.8f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s62==3){
						GUI.DrawTexture(new Rect(ui63.x-Screen.width/20f, ui63.y-Screen.width/12.8f, Screen.width/10.5f, Screen.width/11.8f),star3B);
						
					}
					GUI.Label(new Rect(ui63.x-Screen.width/38f, ui63.y-Screen.width/20f, 120, 40), "62",style);
					
					// The hit area returns to the standard rect here, even though the texture uses
					// a different one.
					if (GUI.Button (new Rect (ui63.x-Screen.width / 22f, ui63.y-Screen.width /13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(62);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第62关

				// Level 63 depends only on s62. Its texture and button share the standard rect.
				if(CustomStars.s62>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s63==0){
						GUI.DrawTexture(new Rect(ui64.x-Screen.width/22f, ui64.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s63==1){
						GUI.DrawTexture(new Rect(ui64.x-Screen.width/22f, ui64.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s63==2){
						GUI.DrawTexture(new Rect(ui64.x-Screen.width/22f, ui64.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s63==3){
						GUI.DrawTexture(new Rect(ui64.x-Screen.width/22f, ui64.y-Screen.width/13.5f, Screen.width/11f, Screen.width/12.5f),star3B);
						
					}
					GUI.Label(new Rect(ui64.x-Screen.width/38f, ui64.y-Screen.width/20f, 120, 40), "63",style);
					
					if (GUI.Button (new Rect (ui64.x-Screen.width / 22f, ui64.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(63);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第63关

				// Level 64 depends only on s63. At width 1280 its texture starts 55.7 px left and
				// 91.4 px up and measures 106.7 × 98.5.
				if(CustomStars.s63>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s64==0){
						GUI.DrawTexture(new Rect(ui65.x-Screen.width/23f, ui65.y-Screen.width/14f, Screen.width/12f, Screen.width/13f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s64==1){
						GUI.DrawTexture(new Rect(ui65.x-Screen.width/23f, ui65.y-Screen.width/14f, Screen.width/12f, Screen.width/13f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s64==2){
						GUI.DrawTexture(new Rect(ui65.x-Screen.width/23f, ui65.y-Screen.width/14f, Screen.width/12f, Screen.width/13f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s64==3){
						GUI.DrawTexture(new Rect(ui65.x-Screen.width/23f, ui65.y-Screen.width/14f, Screen.width/12f, Screen.width/13f),star3B);
						
					}
					GUI.Label(new Rect(ui65.x-Screen.width/38f, ui65.y-Screen.width/20f, 120, 40), "64",style);
					
					if (GUI.Button (new Rect (ui65.x-Screen.width / 22f, ui65.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(64);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第64关

				// Level 65 depends only on s64. At width 1280 its texture starts 53.3 px left and
				// 94.8 px up and measures 102.4 × 94.8.
				if(CustomStars.s64>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s65==0){
						GUI.DrawTexture(new Rect(ui66.x-Screen.width/24f, ui66.y-Screen.width/13.5f, Screen.width/12.5f, Screen.width/13.5f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s65==1){
						GUI.DrawTexture(new Rect(ui66.x-Screen.width/24f, ui66.y-Screen.width/13.5f, Screen.width/12.5f, Screen.width/13.5f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s65==2){
						GUI.DrawTexture(new Rect(ui66.x-Screen.width/24f, ui66.y-Screen.width/13.5f, Screen.width/12.5f, Screen.width/13.5f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s65==3){
						GUI.DrawTexture(new Rect(ui66.x-Screen.width/24f, ui66.y-Screen.width/13.5f, Screen.width/12.5f, Screen.width/13.5f),star3B);
						
					}
					GUI.Label(new Rect(ui66.x-Screen.width/36f, ui66.y-Screen.width/20f, 120, 40), "65",style);
					
					if (GUI.Button (new Rect (ui66.x-Screen.width /22f, ui66.y-Screen.width /13.5f, Screen.width / 11f, Screen.width/12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(65);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第65关

				// Level 66 depends only on s65. At width 1280 its texture starts 49.2 px left and
				// 82.6 px up and measures 94.8 × 91.4.
				if(CustomStars.s65>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s66==0){
						GUI.DrawTexture(new Rect(ui67.x-Screen.width/26f, ui67.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s66==1){
						GUI.DrawTexture(new Rect(ui67.x-Screen.width/26f, ui67.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s66==2){
						GUI.DrawTexture(new Rect(ui67.x-Screen.width/26f, ui67.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s66==3){
						GUI.DrawTexture(new Rect(ui67.x-Screen.width/26f, ui67.y-Screen.width/15.5f, Screen.width/13.5f, Screen.width/14f),star3B);
						
					}
					GUI.Label(new Rect(ui67.x-Screen.width/37f, ui67.y-Screen.width/22f, 120, 40), "66",style);
					
					if (GUI.Button (new Rect (ui67.x-Screen.width / 22f, ui67.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(66);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第66关

				// Level 67 depends only on s66. At width 1280 its texture measures 94.1 × 88.3.
				if(CustomStars.s66>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s67==0){
						GUI.DrawTexture(new Rect(ui68.x-Screen.width/26f, ui68.y-Screen.width/15.5f, Screen.width/13.6f, Screen.width/14.5f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s67==1){
						GUI.DrawTexture(new Rect(ui68.x-Screen.width/26f, ui68.y-Screen.width/15.5f, Screen.width/13.6f, Screen.width/14.5f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s67==2){
						GUI.DrawTexture(new Rect(ui68.x-Screen.width/26f, ui68.y-Screen.width/15.5f, Screen.width/13.6f, Screen.width/14.5f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s67==3){
						GUI.DrawTexture(new Rect(ui68.x-Screen.width/26f, ui68.y-Screen.width/15.5f, Screen.width/13.6f, Screen.width/14.5f),star3B);
						
					}
					GUI.Label(new Rect(ui68.x-Screen.width/38f, ui68.y-Screen.width/21f, 120, 40), "67",style);
					
					// The button copies the texture rect exactly, so the clickable area is the
					// 94.1 × 88.3 star at width 1280.
					if (GUI.Button (new Rect (ui68.x-Screen.width / 26f, ui68.y-Screen.width / 15.5f, Screen.width / 13.6f, Screen.width / 14.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(67);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第67关

				// Level 68 depends only on s67. At width 1280 its texture measures 92.8 × 85.3,
				// placed 49.2 px left and 82.6 px up.
				if(CustomStars.s67>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s68==0){
						GUI.DrawTexture(new Rect(ui69.x-Screen.width/26f, ui69.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s68==1){
						GUI.DrawTexture(new Rect(ui69.x-Screen.width/26f, ui69.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s68==2){
						GUI.DrawTexture(new Rect(ui69.x-Screen.width/26f, ui69.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s68==3){
						GUI.DrawTexture(new Rect(ui69.x-Screen.width/26f, ui69.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star3B);
						
					}
					GUI.Label(new Rect(ui69.x-Screen.width/36f, ui69.y-Screen.width/22f, 120, 40), "68",style);
					
					if (GUI.Button (new Rect (ui69.x-Screen.width / 22f, ui69.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(68);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第68关

				// Level 69 depends only on s68. Its texture rect is the same as level 68's.
				if(CustomStars.s68>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s69==0){
						GUI.DrawTexture(new Rect(ui70.x-Screen.width/26f, ui70.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s69==1){
						GUI.DrawTexture(new Rect(ui70.x-Screen.width/26f, ui70.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s69==2){
						GUI.DrawTexture(new Rect(ui70.x-Screen.width/26f, ui70.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s69==3){
						GUI.DrawTexture(new Rect(ui70.x-Screen.width/26f, ui70.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star3B);
						
					}
					GUI.Label(new Rect(ui70.x-Screen.width/36f, ui70.y-Screen.width/22f, 120, 40), "69",style);
					
					if (GUI.Button (new Rect (ui70.x-Screen.width / 22f, ui70.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							Application.LoadLevel(69);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第69关

				// Level 70 depends only on s69, so for integer values it replaces the level-70
				// placeholder drawn at the start. No level follows, so s70 is read only to choose
				// this marker's texture.
				if(CustomStars.s69>0){
					//星星0作为背景，级别0的星与背景相同
					if(CustomStars.s70==0){
						GUI.DrawTexture(new Rect(ui71.x-Screen.width/26f, ui71.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star00);
						
						
					}
					//星星1，级别1
					if(CustomStars.s70==1){
						GUI.DrawTexture(new Rect(ui71.x-Screen.width/26f, ui71.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star1);
						
						
					}
					//星星2，级别2
					if(CustomStars.s70==2){
						GUI.DrawTexture(new Rect(ui71.x-Screen.width/26f, ui71.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star2B);
						
					}
					//星星3，级别3
					if(CustomStars.s70==3){
						GUI.DrawTexture(new Rect(ui71.x-Screen.width/26f, ui71.y-Screen.width/15.5f, Screen.width/13.8f, Screen.width/15f),star3B);
						
					}
					// The label uses the same offsets as levels 68 and 69: 35.6 px left and 58.2
					// px up at width 1280.
					GUI.Label(new Rect(ui71.x-Screen.width/36f, ui71.y-Screen.width/22f, 120, 40), "70",style);
					
					if (GUI.Button (new Rect (ui71.x-Screen.width / 22f, ui71.y-Screen.width / 13.5f, Screen.width / 11f, Screen.width / 12.5f), "")) {
						if(save.TiLi>4){
							// This is the highest build index loaded by this method. The build's
							// scene list has to extend at least to index 70 for every level button
							// to have a scene to open.
							Application.LoadLevel(70);}
						else{
							startUI.UIHelp=1;//激活体力不支持的界面
							iTween.MoveTo(JiaTL, new Vector3(0,0,0), 0);
							
							
						}
						sound.GetComponent<audio00>().dianji.Play();
					}
				}//end 开启第70关


		}//end UIHelp==0
	}//end OnGUI
}
