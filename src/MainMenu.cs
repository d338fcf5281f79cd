/*
 * Builds the level-select menu from progress saved in PlayerPrefs and derives a score from it.
 * Start loads two et values and one startet value per level and sums each level's pair into mesto.
 * It then walks levels 1 to 18 in order, raising champ when a level's test holds, and marks each
 * level below champ as passed and the next one as open. Update writes champ, the score and every
 * loaded value back each frame, so the unlock pass is recomputed only when Start runs again.
 * MenuIntChemp reads champ from this component every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
	
	
	/// <summary>
	/// Start never loads this field. It begins from its Inspector value (0 by default) and only
	/// gains bonuses there, so the score saved each frame is rebuilt on every Start rather than
	/// added to the previous save.
	/// </summary>
	public int Globallider; //рекорд
	
	/// <summary>
	/// start n pairs by number with passed n and mesto n, and Start hides it once level n counts as
	/// passed. Any branch below that reaches an unassigned object throws.
	/// </summary>
	[Header ("Кнопки старт")]//кнопки
	public GameObject start1;//1
	public GameObject start2; //2
	public GameObject start3; //3
	public GameObject start4; //4
	public GameObject start5; //5
	public GameObject start6; //6
	public GameObject start7; //7
	public GameObject start8; //8
	public GameObject start9; //9
	public GameObject start10; //10
	public GameObject start11;//11
	public GameObject start12; //12
	public GameObject start13; //13
	public GameObject start14; //14
	public GameObject start15; //15
	public GameObject start16; //16
	public GameObject start17; //17
	public GameObject start18; //18
	
	/// <summary>
	/// mesto n is the sum of the saved values et(2n−1) and et(2n); level 5, for instance, adds et9
	/// and et10. It is computed in Start and never saved.
	/// </summary>
	[Header ("Число общих мест")]//Число мест
	public int mesto1;//1
	public int mesto2;//2
	public int mesto3;//3
	public int mesto4;//4
	public int mesto5;//5
	public int mesto6;//6
	public int mesto7;//7
	public int mesto8;//8
	public int mesto9;//9
	public int mesto10;//10
	public int mesto11;//11
	public int mesto12;//12
	public int mesto13;//13
	public int mesto14;//14
	public int mesto15;//15
	public int mesto16;//16
	public int mesto17;//17
	public int mesto18;//18
	
	/// <summary>
	/// Built with += and never reset, so it starts from its Inspector value. Only the top
	/// achievement test reads it.
	/// </summary>
	public int Globalmesto; //общее число мест

	/// <summary>
	/// Start shows passed n when champ is at least n + 1.
	/// </summary>
	[Header ("Объекты Пройденно!")]
	public GameObject passed1;//1
	public GameObject passed2;//2
	public GameObject passed3; //3
	public GameObject passed4; //4
	public GameObject passed5; //5
	public GameObject passed6; //6
	public GameObject passed7; //7
	public GameObject passed8; //8
	public GameObject passed9; //9
	public GameObject passed10; //10
	public GameObject passed11; //11
	public GameObject passed12; //12
	public GameObject passed13; //13
	public GameObject passed14; //14
	public GameObject passed15; //15
	public GameObject passed16; //16
	public GameObject passed17; //17
	public GameObject passed18; //18
	

	/// <summary>
	/// Start hides block n once level n−1 counts as passed. There is no block1, so level 1 has no
	/// such object to hide.
	/// </summary>
	[Header ("Объекты блокировки")]//Закрытие уровней
	public GameObject block2;
	public GameObject block3;
	public GameObject block4;
	public GameObject block5;
	public GameObject block6;
	public GameObject block7;
	public GameObject block8;
	public GameObject block9;
	public GameObject block10;
	public GameObject block11;
	public GameObject block12;
	public GameObject block13;
	public GameObject block14;
	public GameObject block15;
	public GameObject block16;
	public GameObject block17;
	public GameObject block18;


	/// <summary>
	/// champ = k means levels 1 to k−1 count as passed: 0 or 1 means none, and 19 means all 18.
	/// Start only raises it, and Update saves it every frame.
	/// </summary>
	[Header ("Разблокированные уровни")]	
	public int champ;//Пройденые уровни

	
	/// <summary>
	/// Two values per level, et(2n−1) and et(2n) for level n. They are loaded in Start and written
	/// back every frame in Update.
	/// </summary>
	[Header ("Места")]//специальные места
	public int et1;
	public int et2;
	public int et3;
	public int et4;
	public int et5;
	public int et6;
	public int et7;
	public int et8;
	public int et9;
	public int et10;
	public int et11;
	public int et12;
	public int et13;
	public int et14;
	public int et15;
	public int et16;
	public int et17;
	public int et18;
	public int et19;
	public int et20;
	public int et21;
	public int et22;
	public int et23;
	public int et24;
	public int et25;
	public int et26;
	public int et27;
	public int et28;
	public int et29;
	public int et30;
	public int et31;
	public int et32;
	public int et33;
	public int et34;
	public int et35;
	public int et36;

	/// <summary>
	/// One value per level. Level n's unlock test needs startet n to equal exactly 2n, for example
	/// 6 for level 3.
	/// </summary>
	[Header ("Этапы")]//Этапы
	public int startet1;
	public int startet2;
	public int startet3;
	public int startet4;
	public int startet5;
	public int startet6;
	public int startet7;
	public int startet8;
	public int startet9;
	public int startet10;
	public int startet11;
	public int startet12;
	public int startet13;
	public int startet14;
	public int startet15;
	public int startet16;
	public int startet17;
	public int startet18;
	
	/// <summary>
	/// Missing keys read as 0, so on a fresh install every sum and champ are 0. No unlock test
	/// passes then, because startet 0 never equals 2n, which is at least 2.
	/// </summary>
	void Start ()
	{

		//Суммируем всех пассажиров в уровнях
		//1
		mesto1 = PlayerPrefs.GetInt("et1");
		// Level 1's pair: et1 = 2 and et2 = 3 give mesto1 = 5, which passes the mesto1 <= 6 test
		// below.
		mesto1 += PlayerPrefs.GetInt("et2");
		//2
		mesto2 = PlayerPrefs.GetInt("et3");
		mesto2 += PlayerPrefs.GetInt("et4");
		//3
		mesto3 = PlayerPrefs.GetInt("et5");
		mesto3 += PlayerPrefs.GetInt("et6");
		//4
		mesto4 = PlayerPrefs.GetInt("et7");
		mesto4 += PlayerPrefs.GetInt("et8");
		//5
		mesto5 = PlayerPrefs.GetInt("et9");
		mesto5 += PlayerPrefs.GetInt("et10");
		//6
		mesto6 = PlayerPrefs.GetInt("et11");
		mesto6 += PlayerPrefs.GetInt("et12");
		//7
		mesto7 = PlayerPrefs.GetInt("et13");
		mesto7 += PlayerPrefs.GetInt("et14");
		//8
		mesto8 = PlayerPrefs.GetInt("et15");
		mesto8 += PlayerPrefs.GetInt("et16");
		//9
		mesto9 = PlayerPrefs.GetInt("et17");
		mesto9 += PlayerPrefs.GetInt("et18");
		//10
		mesto10 = PlayerPrefs.GetInt("et19");
		mesto10 += PlayerPrefs.GetInt("et20");
		//11
		mesto11 = PlayerPrefs.GetInt("et21");
		mesto11 += PlayerPrefs.GetInt("et22");
		//12
		mesto12 = PlayerPrefs.GetInt("et23");
		mesto12 += PlayerPrefs.GetInt("et24");
		//13
		mesto13 = PlayerPrefs.GetInt("et25");
		mesto13 += PlayerPrefs.GetInt("et26");
		//14
		mesto14 = PlayerPrefs.GetInt("et27");
		mesto14 += PlayerPrefs.GetInt("et28");
		//15
		mesto15 = PlayerPrefs.GetInt("et29");
		mesto15 += PlayerPrefs.GetInt("et30");
		//16
		mesto16 = PlayerPrefs.GetInt("et31");
		mesto16 += PlayerPrefs.GetInt("et32");
		//17
		mesto17 = PlayerPrefs.GetInt("et33");
		mesto17 += PlayerPrefs.GetInt("et34");
		//18
		mesto18 = PlayerPrefs.GetInt("et35");
		mesto18 += PlayerPrefs.GetInt("et36");
		
		//Выводим пассажиров на энам
		Globalmesto += PlayerPrefs.GetInt("et1");
		// Adds only et1 to et18, the pairs of levels 1 to 9. The top achievement then needs this
		// total to be exactly 18.
		Globalmesto += PlayerPrefs.GetInt("et2");
		Globalmesto += PlayerPrefs.GetInt("et3");
		Globalmesto += PlayerPrefs.GetInt("et4");
		Globalmesto += PlayerPrefs.GetInt("et5");
		Globalmesto += PlayerPrefs.GetInt("et6");
		Globalmesto += PlayerPrefs.GetInt("et7");
		Globalmesto += PlayerPrefs.GetInt("et8");
		Globalmesto += PlayerPrefs.GetInt("et9");
		Globalmesto += PlayerPrefs.GetInt("et10");
		Globalmesto += PlayerPrefs.GetInt("et11");
		Globalmesto += PlayerPrefs.GetInt("et12");
		Globalmesto += PlayerPrefs.GetInt("et13");
		Globalmesto += PlayerPrefs.GetInt("et14");
		Globalmesto += PlayerPrefs.GetInt("et15");
		Globalmesto += PlayerPrefs.GetInt("et16");
		Globalmesto += PlayerPrefs.GetInt("et17");
		Globalmesto += PlayerPrefs.GetInt("et18");

		//Получение уровня
		champ = PlayerPrefs.GetInt ("champ");

		//Пассажиры
		et1 = PlayerPrefs.GetInt ("et1");//1
		// Copied into the public fields, which Update writes back to the same keys every frame.
		et2 = PlayerPrefs.GetInt ("et2");
		et3 = PlayerPrefs.GetInt ("et3");//2
		et4 = PlayerPrefs.GetInt ("et4");
		et5 = PlayerPrefs.GetInt ("et5");//3
		et6 = PlayerPrefs.GetInt ("et6");
		et7 = PlayerPrefs.GetInt ("et7");//4
		et8 = PlayerPrefs.GetInt ("et8");
		et9 = PlayerPrefs.GetInt ("et9");//5
		et10 = PlayerPrefs.GetInt ("et10");
		et11 = PlayerPrefs.GetInt ("et11");//6
		et12 = PlayerPrefs.GetInt ("et12");
		et13 = PlayerPrefs.GetInt ("et13");//7
		et14 = PlayerPrefs.GetInt ("et14");
		et15 = PlayerPrefs.GetInt ("et15");//8
		et16 = PlayerPrefs.GetInt ("et16");
		et17 = PlayerPrefs.GetInt ("et17");//9
		et18 = PlayerPrefs.GetInt ("et18");
		et19 = PlayerPrefs.GetInt ("et19");//10
		et20 = PlayerPrefs.GetInt ("et20");
		et21 = PlayerPrefs.GetInt ("et21");//11
		et22 = PlayerPrefs.GetInt ("et22");
		et23 = PlayerPrefs.GetInt ("et23");//12
		et24 = PlayerPrefs.GetInt ("et24");
		et25 = PlayerPrefs.GetInt ("et25");//13
		et26 = PlayerPrefs.GetInt ("et26");
		et27 = PlayerPrefs.GetInt ("et27");//14
		et28 = PlayerPrefs.GetInt ("et28");
		et29 = PlayerPrefs.GetInt ("et29");//15
		et30 = PlayerPrefs.GetInt ("et30");
		et31 = PlayerPrefs.GetInt ("et31");//16
		et32 = PlayerPrefs.GetInt ("et32");
		et33 = PlayerPrefs.GetInt ("et33");//17
		et34 = PlayerPrefs.GetInt ("et34");
		et35 = PlayerPrefs.GetInt ("et35");//18
		et36 = PlayerPrefs.GetInt ("et36");

		// Each is compared with 2n in the unlock pass below.
		startet1 = PlayerPrefs.GetInt ("startet1");//1
		startet2 = PlayerPrefs.GetInt ("startet2");//2
		startet3 = PlayerPrefs.GetInt ("startet3");//3
		startet4 = PlayerPrefs.GetInt ("startet4");//4
		startet5 = PlayerPrefs.GetInt ("startet5");//5
		startet6 = PlayerPrefs.GetInt ("startet6");//6
		startet7 = PlayerPrefs.GetInt ("startet7");//7
		startet8 = PlayerPrefs.GetInt ("startet8");//8
		startet9 = PlayerPrefs.GetInt ("startet9");//9
		startet10 = PlayerPrefs.GetInt ("startet10");//10
		startet11 = PlayerPrefs.GetInt ("startet11");//11
		startet12 = PlayerPrefs.GetInt ("startet12");//12
		startet13 = PlayerPrefs.GetInt ("startet13");//13
		startet14 = PlayerPrefs.GetInt ("startet14");//14
		startet15 = PlayerPrefs.GetInt ("startet15");//15
		startet16 = PlayerPrefs.GetInt ("startet16");//16
		startet17 = PlayerPrefs.GetInt ("startet17");//17
		startet18 = PlayerPrefs.GetInt ("startet18");//18
		
		// These checks read champ as loaded, before the unlock pass below can raise it, so a level
		// passed during this Start earns its achievement bonus only on the next Start. The bonuses
		// stack: champ 19 with Globalmesto 18 adds 1500 + 500 + 2500 + 5000 = 9500. Report results
		// are ignored.
		if(champ >=16){Social.ReportProgress ("ACHIEVEMENT_ID_1", 100.0f, (bool success) => {});Globallider += 1500;}
		if(champ >=2){Social.ReportProgress ("ACHIEVEMENT_ID_2", 100.0f, (bool success) => {});Globallider += 500;}
		// 19 is the highest value the pass below sets, and it is reached only once level 18 counts
		// as passed.
		if(champ ==19){Social.ReportProgress ("ACHIEVEMENT_ID_3", 100.0f, (bool success) => {});Globallider += 2500;}
		if(champ ==19 && Globalmesto == 18){Social.ReportProgress ("ACHIEVEMENT_ID_4", 100.0f, (bool success) => {});Globallider += 5000;}//3 все уровни, идеально.
        // Level 1's unlock test needs a stage value of exactly 2 and a pair sum of at most 6, with
        // 0 included. The champ < 2 guard lets this only raise champ, never lower a higher saved
        // value.
        if(startet1 == 2 && mesto1 <= 6 && champ < 2){champ = 2;}
		// This runs whether champ came from the save or from the line above. It shows passed1,
		// hides start1 and block2, and adds 100. Every passed level adds 100, so champ 5 yields
		// 400 from this pass.
		if(champ >=2){passed1.gameObject.active = true; start1.gameObject.active = false; block2.gameObject.active = false;Globallider += 100;}
			
		// Levels run in ascending order, so a champ raised at level 1 already counts when level
		// 2's display check runs in the same Start. Each unlock test reads only its own level's
		// stage value and sum.
		if(startet2 == 4 && mesto2 <= 6 && champ < 3){champ = 3;}
		if(champ >=3){passed2.gameObject.active = true; start2.gameObject.active = false; block3.gameObject.active = false;Globallider += 100;}
			
		// Example: startet3 = 6, et5 = 2 and et6 = 3 give mesto3 = 5, so any champ below 4 becomes
		// 4, and the next line marks level 3 passed and opens level 4.
		if(startet3 == 6 && mesto3 <= 6 && champ < 4){champ = 4;}
		if(champ >=4){passed3.gameObject.active = true; start3.gameObject.active = false; block4.gameObject.active = false;Globallider += 100;}

		if(startet4 == 8 && mesto4 <= 6 && champ < 5){champ = 5;}
		if(champ >=5){passed4.gameObject.active = true; start4.gameObject.active = false; block5.gameObject.active = false;Globallider += 100;}
	
		if(startet5 == 10 && mesto5 <= 6 && champ < 6){champ = 6;}
		if(champ >=6){passed5.gameObject.active = true; start5.gameObject.active = false; block6.gameObject.active = false;Globallider += 100;}

		if(startet6 == 12 && mesto6 <= 6 && champ < 7){champ = 7;}
		if(champ >=7){passed6.gameObject.active = true; start6.gameObject.active = false; block7.gameObject.active = false;Globallider += 100;}

		if(startet7 == 14 && mesto7 <= 6 && champ < 8){champ = 8;}
		if(champ >=8){passed7.gameObject.active = true; start7.gameObject.active = false; block8.gameObject.active = false;Globallider += 100;}

		if(startet8 == 16 && mesto8 <= 6 && champ < 9){champ = 9;}
		if(champ >=9){passed8.gameObject.active = true; start8.gameObject.active = false; block9.gameObject.active = false;Globallider += 100;}

		if(startet9 == 18 && mesto9 <= 6 && champ < 10){champ = 10;}
		if(champ >=10){passed9.gameObject.active = true; start9.gameObject.active = false; block10.gameObject.active = false;Globallider += 100;}

		if(startet10 == 20 && mesto10 <= 6 && champ < 11){champ = 11;}
		if(champ >=11){passed10.gameObject.active = true; start10.gameObject.active = false; block11.gameObject.active = false;Globallider += 100;}

		if(startet11 == 22 && mesto11 <= 6 && champ < 12){champ = 12;}
		if(champ >=12){passed11.gameObject.active = true; start11.gameObject.active = false; block12.gameObject.active = false;Globallider += 100;}

		if(startet12 == 24 && mesto12 <= 6 && champ < 13){champ = 13;}
		if(champ >=13){passed12.gameObject.active = true; start12.gameObject.active = false; block13.gameObject.active = false;Globallider += 100;}

		if(startet13 == 26 && mesto13 <= 6 && champ < 14){champ = 14;}
		if(champ >=14){passed13.gameObject.active = true; start13.gameObject.active = false; block14.gameObject.active = false;Globallider += 100;}

		if(startet14 == 28 && mesto14 <= 6 && champ < 15){champ = 15;}
		if(champ >=15){passed14.gameObject.active = true; start14.gameObject.active = false; block15.gameObject.active = false;Globallider += 100;}

		if(startet15 == 30 && mesto15 <= 6 && champ < 16){champ = 16;}
		if(champ >=16){passed15.gameObject.active = true; start15.gameObject.active = false; block16.gameObject.active = false;Globallider += 100;}

		if(startet16 == 32 && mesto16 <= 6 && champ < 17){champ = 17;}
		if(champ >=17){passed16.gameObject.active = true; start16.gameObject.active = false; block17.gameObject.active = false;Globallider += 100;}

		if(startet17 == 34 && mesto17 <= 6 && champ < 18){champ = 18;}
		if(champ >=18){passed17.gameObject.active = true; start17.gameObject.active = false; block18.gameObject.active = false;Globallider += 100;}

		if(startet18 == 36 && mesto18 <= 6 && champ < 19){champ = 19;}
		// There is no block19 to hide; champ 19 ends the chain and gives 18 × 100 = 1800 from this
		// pass.
		if(champ >=19){passed18.gameObject.active = true; start18.gameObject.active = false;Globallider += 100;}



	
	
	}
	
	
	/// <summary>
	/// Rewrites every saved key from the fields each frame. mesto and Globalmesto are not saved;
	/// they come back only when Start recomputes them.
	/// </summary>
	void Update ()
	{
		// Overwrites the key that Connect reads in its Start with the total rebuilt during this
		// run.
		PlayerPrefs.SetInt("Globallider",Globallider);
		
		PlayerPrefs.SetInt("champ",champ);

		//Пассажиры
		PlayerPrefs.SetInt("et1",et1);//1
		PlayerPrefs.SetInt("et2",et2);
		PlayerPrefs.SetInt("et3",et3);//2
		PlayerPrefs.SetInt("et4",et4);
		PlayerPrefs.SetInt("et5",et5);//3
		PlayerPrefs.SetInt("et6",et6);
		PlayerPrefs.SetInt("et7",et7);//4
		PlayerPrefs.SetInt("et8",et8);
		PlayerPrefs.SetInt("et9",et9);//5
		PlayerPrefs.SetInt("et10",et10);
		PlayerPrefs.SetInt("et11",et11);//6
		PlayerPrefs.SetInt("et12",et12);
		PlayerPrefs.SetInt("et13",et13);//7
		PlayerPrefs.SetInt("et14",et14);
		PlayerPrefs.SetInt("et15",et15);//8
		PlayerPrefs.SetInt("et16",et16);
		PlayerPrefs.SetInt("et17",et17);//9
		PlayerPrefs.SetInt("et18",et18);
		PlayerPrefs.SetInt("et19",et19);//10
		PlayerPrefs.SetInt("et20",et20);
		PlayerPrefs.SetInt("et21",et21);//11
		PlayerPrefs.SetInt("et22",et22);
		PlayerPrefs.SetInt("et23",et23);//12
		PlayerPrefs.SetInt("et24",et24);
		PlayerPrefs.SetInt("et25",et25);//13
		PlayerPrefs.SetInt("et26",et26);
		PlayerPrefs.SetInt("et27",et27);//14
		PlayerPrefs.SetInt("et28",et28);
		PlayerPrefs.SetInt("et29",et29);//15
		PlayerPrefs.SetInt("et30",et30);
		PlayerPrefs.SetInt("et31",et31);//16
		PlayerPrefs.SetInt("et32",et32);
		PlayerPrefs.SetInt("et33",et33);//17
		PlayerPrefs.SetInt("et34",et34);
		PlayerPrefs.SetInt("et35",et35);//18
		PlayerPrefs.SetInt("et36",et36);

		PlayerPrefs.SetInt("startet1",startet1);//1
		PlayerPrefs.SetInt("startet2",startet2);//2
		PlayerPrefs.SetInt("startet3",startet3);//3
		PlayerPrefs.SetInt("startet4",startet4);//4
		PlayerPrefs.SetInt("startet5",startet5);//5
		PlayerPrefs.SetInt("startet6",startet6);//6
		PlayerPrefs.SetInt("startet7",startet7);//7
		PlayerPrefs.SetInt("startet8",startet8);//8
		PlayerPrefs.SetInt("startet9",startet9);//9
		PlayerPrefs.SetInt("startet10",startet10);//10
		PlayerPrefs.SetInt("startet11",startet11);//11
		PlayerPrefs.SetInt("startet12",startet12);//12
		PlayerPrefs.SetInt("startet13",startet13);//13
		PlayerPrefs.SetInt("startet14",startet14);//14
		PlayerPrefs.SetInt("startet15",startet15);//15
		PlayerPrefs.SetInt("startet16",startet16);//16
		PlayerPrefs.SetInt("startet17",startet17);//17
		PlayerPrefs.SetInt("startet18",startet18);//18
	}
}
