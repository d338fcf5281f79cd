/*
 * Loads a set of integers from PlayerPrefs in Start, then every frame toggles two objects by the
 * Odinok value, copies a Mesto value from a scene Finish or Finish2 component into one of 36 et
 * slots, and writes the values back. The public fields are the shared state between the Inspector,
 * other scripts and PlayerPrefs. Because Update saves them every frame, whatever a field holds
 * becomes the stored value on the next frame, and a PlayerPrefs write to the same key made
 * elsewhere is overwritten. Unity runs Start before the first Update, so loaded values are in the
 * fields before the first save.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All state lives in public fields, so scene objects and other scripts can read or change it
/// between frames. Every field except cameras and m1..m18 is read from a PlayerPrefs key with the
/// same name as the field.
/// </summary>
public class Main : MonoBehaviour
{
    /// <summary>
    /// Loaded and saved under the key Globallider. This class never changes it, so it only passes
    /// through whatever value is stored or set from outside.
    /// </summary>
    public int Globallider;
    public int cameras;
    public int Settings;
    /// <summary>
    /// Controls the two objects in Update. A value of 0 shows T1 and hides T2, and 1 shows T2 and
    /// hides T1. Any other value hides both.
    /// </summary>
    public int Odinok;
        [Header("Выбранное авто")]
    public int Cars;
        [Header("Разблокированные уровни")]
    public int champ;
       [Header("Места")]
     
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
    [Header("Этапы")]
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
    /// These flags are neither loaded nor saved, so each one starts as its Inspector value on every
    /// run. Until another script or the Inspector sets mk to true, stage k copies nothing.
    /// </summary>
    public bool       m1;
    public bool m2;
    public bool m3;
    public bool m4;
    public bool m5;
    public bool m6;
    public bool m7;
    public bool m8;
    public bool m9;
    public bool m10;
    public bool m11;
    public bool m12;
    public bool m13;
    public bool m14;
    public bool m15;
    public bool m16;
    public bool m17;
    public bool m18;

    /// <summary>
    /// Active only while Odinok is 0. Update writes its active state every frame, so a change made
    /// elsewhere lasts at most one frame.
    /// </summary>
    public GameObject T1;
    /// <summary>
    /// Active only while Odinok is 1, with the same per-frame override as T1.
    /// </summary>
    public GameObject T2;

    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a key that was never written. On a fresh install every
    /// field therefore becomes 0, which puts Odinok in the T1 mode and every startetk on its lower
    /// value.
    /// </summary>
    void Start()
    {
        //Создание переменных
        Settings = PlayerPrefs.GetInt("Settings");
        Odinok = PlayerPrefs.GetInt("Odinok");
        Cars = PlayerPrefs.GetInt("Cars");
        champ = PlayerPrefs.GetInt("champ");
        Globallider = PlayerPrefs.GetInt("Globallider");
        et1 = PlayerPrefs.GetInt("et1");
        et2 = PlayerPrefs.GetInt("et2");
        et3 = PlayerPrefs.GetInt("et3");
        et4 = PlayerPrefs.GetInt("et4");
        et5 = PlayerPrefs.GetInt("et5");
        et6 = PlayerPrefs.GetInt("et6");
        et7 = PlayerPrefs.GetInt("et7");
        et8 = PlayerPrefs.GetInt("et8");
        et9 = PlayerPrefs.GetInt("et9");
        et10 = PlayerPrefs.GetInt("et10");
        et11 = PlayerPrefs.GetInt("et11");
        et12 = PlayerPrefs.GetInt("et12");
        et13 = PlayerPrefs.GetInt("et13");
        et14 = PlayerPrefs.GetInt("et14");
        et15 = PlayerPrefs.GetInt("et15");
        et16 = PlayerPrefs.GetInt("et16");
        et17 = PlayerPrefs.GetInt("et17");
        et18 = PlayerPrefs.GetInt("et18");
        et19 = PlayerPrefs.GetInt("et19");
        et20 = PlayerPrefs.GetInt("et20");
        et21 = PlayerPrefs.GetInt("et21");
        et22 = PlayerPrefs.GetInt("et22");
        et23 = PlayerPrefs.GetInt("et23");
        et24 = PlayerPrefs.GetInt("et24");
        et25 = PlayerPrefs.GetInt("et25");
        et26 = PlayerPrefs.GetInt("et26");
        et27 = PlayerPrefs.GetInt("et27");
        et28 = PlayerPrefs.GetInt("et28");
        et29 = PlayerPrefs.GetInt("et29");
        et30 = PlayerPrefs.GetInt("et30");
        et31 = PlayerPrefs.GetInt("et31");
        et32 = PlayerPrefs.GetInt("et32");
        et33 = PlayerPrefs.GetInt("et33");
        et34 = PlayerPrefs.GetInt("et34");
        et35 = PlayerPrefs.GetInt("et35");
        et36 = PlayerPrefs.GetInt("et36");
        // With all selectors at 0, only stage 1 can match a branch, namely startet1 == 0, which
        // fills et1. For stage k greater than 1, 0 is below its valid pair and matches nothing.
        startet1 = PlayerPrefs.GetInt("startet1");
        startet2 = PlayerPrefs.GetInt("startet2");
        startet3 = PlayerPrefs.GetInt("startet3");
        startet4 = PlayerPrefs.GetInt("startet4");
        startet5 = PlayerPrefs.GetInt("startet5");
        startet6 = PlayerPrefs.GetInt("startet6");
        startet7 = PlayerPrefs.GetInt("startet7");
        startet8 = PlayerPrefs.GetInt("startet8");
        startet9 = PlayerPrefs.GetInt("startet9");
        startet10 = PlayerPrefs.GetInt("startet10");
        startet11 = PlayerPrefs.GetInt("startet11");
        startet12 = PlayerPrefs.GetInt("startet12");
        startet13 = PlayerPrefs.GetInt("startet13");
        startet14 = PlayerPrefs.GetInt("startet14");
        startet15 = PlayerPrefs.GetInt("startet15");
        startet16 = PlayerPrefs.GetInt("startet16");
        startet17 = PlayerPrefs.GetInt("startet17");
        startet18 = PlayerPrefs.GetInt("startet18");
    }
    /// <summary>
    /// Runs once per frame in three steps: object visibility, then slot updates, then saving. A
    /// place copied in the second step is saved in the same frame.
    /// </summary>
    void Update()
    {
#region multiplayer

        //Удаление элементов для мульта
        if (Odinok == 0)
        {
            T1.gameObject.active = true;
        }
        else
        {
            T1.gameObject.active = false;
        }
        // These two checks are separate rather than an if/else, which is what lets a value other
        // than 0 or 1 hide both objects.
        if (Odinok == 1)
        {
            T2.gameObject.active = true;
        }
        else
        {
            T2.gameObject.active = false;
        }
#endregion

        //система отчета этапов. Каждое значение этапа отчета считывается у машин и сохраняется в каждый номер
        //По сути такой транзит по легаси - суть почти такая же, только для каждого номера этапа сделан отдельный префаб этапа
        if (startet1 == 0)
        {
            // The two branches of a stage are exclusive because startetk can equal only one of its
            // two values. While mk stays true and the value matches, the slot is refreshed on
            // every frame, so it follows Mesto's latest value rather than keeping the first one
            // read.
            if (m1 == true)
            {
                // The object is looked up by name on every pass through this branch. A scene
                // object named FINISH with a Finish component must exist whenever the branch runs;
                // otherwise Find returns null and GetComponent throws, which aborts the rest of
                // Update, including the save.
                et1 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        // Stage 1 shares its gate m1 between both slots. startet1 == 1 routes the value from the
        // FINISH_2 object's Finish2 component into et2 instead of et1.
        if (startet1 == 1)
        {
            if (m1 == true)
            {
                // Needs an object named FINISH_2 with a Finish2 component while this branch runs.
                et2 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        // From here on, every stage follows the rule that startetk == 2k-2 writes et(2k-1) from
        // FINISH. Here k = 2, so the value 2 fills et3.
        if (startet2 == 2)
        {
            if (m2 == true)
            {
                et3 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet2 == 3)
        {
            if (m2 == true)
            {
                et4 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        if (startet3 == 4)
        {
            if (m3 == true)
            {
                et5 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet3 == 5)
        {
            if (m3 == true)
            {
                et6 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        if (startet4 == 6)
        {
            if (m4 == true)
            {
                et7 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet4 == 7)
        {
            if (m4 == true)
            {
                et8 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        // Worked case for k = 5: startet5 must be 8 for et9 or 9 for et10, and m5 must be true.
        if (startet5 == 8)
        {
            if (m5 == true)
            {
                et9 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet5 == 9)
        {
            if (m5 == true)
            {
                et10 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        if (startet6 == 10)
        {
            if (m6 == true)
            {
                et11 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet6 == 11)
        {
            if (m6 == true)
            {
                et12 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        if (startet7 == 12)
        {
            if (m7 == true)
            {
                et13 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet7 == 13)
        {
            if (m7 == true)
            {
                et14 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        if (startet8 == 14)
        {
            if (m8 == true)
            {
                et15 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet8 == 15)
        {
            if (m8 == true)
            {
                et16 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        if (startet9 == 16)
        {
            if (m9 == true)
            {
                et17 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet9 == 17)
        {
            if (m9 == true)
            {
                et18 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        if (startet10 == 18)
        {
            if (m10 == true)
            {
                et19 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet10 == 19)
        {
            if (m10 == true)
            {
                et20 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        if (startet11 == 20)
        {
            if (m11 == true)
            {
                et21 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet11 == 21)
        {
            if (m11 == true)
            {
                et22 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        if (startet12 == 22)
        {
            if (m12 == true)
            {
                et23 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet12 == 23)
        {
            if (m12 == true)
            {
                et24 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        if (startet13 == 24)
        {
            if (m13 == true)
            {
                et25 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet13 == 25)
        {
            if (m13 == true)
            {
                et26 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        if (startet14 == 26)
        {
            if (m14 == true)
            {
                et27 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet14 == 27)
        {
            if (m14 == true)
            {
                et28 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        if (startet15 == 28)
        {
            if (m15 == true)
            {
                et29 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet15 == 29)
        {
            if (m15 == true)
            {
                et30 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        if (startet16 == 30)
        {
            if (m16 == true)
            {
                et31 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet16 == 31)
        {
            if (m16 == true)
            {
                et32 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        if (startet17 == 32)
        {
            if (m17 == true)
            {
                et33 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet17 == 33)
        {
            if (m17 == true)
            {
                et34 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        // This is the last stage, k = 18. Its values 34 and 35 fill et35 and et36, the final pair
        // of the slot range.
        if (startet18 == 34)
        {
            if (m18 == true)
            {
                et35 = GameObject.Find("FINISH").GetComponent<Finish>().Mesto;
            }
        }
        if (startet18 == 35)
        {
            if (m18 == true)
            {
                et36 = GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto;
            }
        }
        //Сохранение
        PlayerPrefs.SetInt("Settings", Settings);
        // Every key written here is the one its field was loaded from, so the next Start restores
        // these values. Running this each frame keeps PlayerPrefs in step with the fields even
        // when another script changed a field without saving.
        PlayerPrefs.SetInt("Odinok", Odinok);
        PlayerPrefs.SetInt("Cars", Cars);
        PlayerPrefs.SetInt("champ", champ);
        // All 36 place slots are saved, including ones whose stage branch did not run this frame.
        // Those slots keep their loaded or externally set values.
        PlayerPrefs.SetInt("et1", et1);
        PlayerPrefs.SetInt("et2", et2);
        PlayerPrefs.SetInt("et3", et3);
        PlayerPrefs.SetInt("et4", et4);
        PlayerPrefs.SetInt("et5", et5);
        PlayerPrefs.SetInt("et6", et6);
        PlayerPrefs.SetInt("et7", et7);
        PlayerPrefs.SetInt("et8", et8);
        PlayerPrefs.SetInt("et9", et9);
        PlayerPrefs.SetInt("et10", et10);
        PlayerPrefs.SetInt("et11", et11);
        PlayerPrefs.SetInt("et12", et12);
        PlayerPrefs.SetInt("et13", et13);
        PlayerPrefs.SetInt("et14", et14);
        PlayerPrefs.SetInt("et15", et15);
        PlayerPrefs.SetInt("et16", et16);
        PlayerPrefs.SetInt("et17", et17);
        PlayerPrefs.SetInt("et18", et18);
        PlayerPrefs.SetInt("et19", et19);
        PlayerPrefs.SetInt("et20", et20);
        PlayerPrefs.SetInt("et21", et21);
        PlayerPrefs.SetInt("et22", et22);
        PlayerPrefs.SetInt("et23", et23);
        PlayerPrefs.SetInt("et24", et24);
        PlayerPrefs.SetInt("et25", et25);
        PlayerPrefs.SetInt("et26", et26);
        PlayerPrefs.SetInt("et27", et27);
        PlayerPrefs.SetInt("et28", et28);
        PlayerPrefs.SetInt("et29", et29);
        PlayerPrefs.SetInt("et30", et30);
        PlayerPrefs.SetInt("et31", et31);
        PlayerPrefs.SetInt("et32", et32);
        PlayerPrefs.SetInt("et33", et33);
        PlayerPrefs.SetInt("et34", et34);
        PlayerPrefs.SetInt("et35", et35);
        PlayerPrefs.SetInt("et36", et36);
        // Globallider is written last. If the Find lookup above threw earlier in this frame, none
        // of these writes run for that frame.
        PlayerPrefs.SetInt("Globallider", Globallider);
    }
}
