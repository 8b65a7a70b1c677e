/*
 * Handles taps on the title, menu, stage-select and item buttons, with every handler looking up
 * the scene objects it needs by name each time it runs. Scene buttons share one path: SoundAlpha
 * plays the select sound and starts a fade on the TextureBK02 texture, then Invoke calls a
 * Loading_ method by its string name 0.4 seconds later to load the scene. Stage buttons after the
 * first compare the saved "Stages" integer with their own number and do nothing when it is lower.
 * Item buttons toggle PlayerPrefs keys Item01 to Item15 between 1 and 2, and Sentakukaijyo first
 * puts any key at 2 back to 1, which keeps at most one item at 2 while keys change only through
 * these handlers. The remaining handlers open store or web pages, or share a message, depending on
 * the platform.
 */
using UnityEngine;

public class UITouch_Title : MonoBehaviour {


   //完了 SE

	void SoundAlpha(){
		// GameObject.Find returns null when no active object has the name, so a scene without
		// "SoundManegers" throws here and the fade below never starts; the same holds for
		// TextureBK02 and every later lookup.
		GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		// Enabling the TweenAlpha and calling PlayForward starts its alpha tween toward its "to"
		// value; each scene-changing handler calls this first, so the tween runs during the 0.4
		// second wait before the load.
		TweenAlpha ta = GameObject.Find ("TextureBK02").GetComponent<TweenAlpha> ();
		ta.enabled= true;
		ta.PlayForward ();
		// The collider on the same texture is switched on together with the fade, and nothing in
		// this class switches either of them back off, so both stay on until the scene is
		// replaced.
		BoxCollider bc = GameObject.Find("TextureBK02").GetComponent<BoxCollider>();
		bc.enabled= true;

		
	}

    
    //完了 タイトル　ステージセレクト選 

    

    public void Title(){

        // The load is delayed by 0.4 seconds so the sound and fade started by SoundAlpha can play
        // first.
        SoundAlpha();
        // Invoke finds the method by its string name, so renaming Loading_Title without changing
        // this string leaves a tap that plays the sound and fade but never changes scene.
        Invoke("Loading_Title", 0.4f);

	}

    void Loading_Title()
    {
        
        // LoadLevel by name needs a scene called Title in the build's scene list; loading it
        // replaces the current scene, including this component.
        Application.LoadLevel("Title");
    }



	public void Title2(){

        SoundAlpha();
        Invoke("Loading_Title2", 0.4f);

	}

    void Loading_Title2()
    {
        // This is the only difference from Title: before loading, the message is sent to the
        // object named commons, which must exist when the delayed call fires, or Find returns null
        // and the load below is never reached.
        GameObject.Find("commons").SendMessage("ChartboostView");
        Application.LoadLevel("Title");
    }

    //完了 終了広告表示

	public void Stageselect(){

        SoundAlpha();
        Invoke("Loading_Stageselect", 0.4f);
      
	}
	void Loading_Stageselect()
	{
        // Same message to commons as in Loading_Title2; Stageselect2 below skips this step and
        // loads the second select scene.
        GameObject.Find("commons").SendMessage("ChartboostView");
        Application.LoadLevel("Stageselect01");
	}

    public void Stageselect2()
    {

        SoundAlpha();
        Invoke("Loading_Stageselect2", 0.4f);

    }
    void Loading_Stageselect2()
    {
        Application.LoadLevel("Stageselect02");
    }


	public void Information(){
        SoundAlpha();
        Invoke("Loading_Information", 0.4f);
	}
    void Loading_Information()
    {
        // Same pattern as the other scene loads, with no progress check, so Information opens from
        // any save state.
        Application.LoadLevel("Information");
    }

	public void MoreApps(){
	
		// The two platform checks are separate ifs; on any other platform, such as the editor,
		// neither matches and the tap does nothing at all, since this handler plays no sound.
		if(Application.platform ==RuntimePlatform.Android){
			Application.OpenURL("https://play.google.com/store/apps/developer?id=OBNOLIO");
		}
		if(Application.platform ==RuntimePlatform.IPhonePlayer){
			Application.OpenURL("itms-apps://itunes.com/apps/vallavik");
		}
	
	}


	/// <summary>
	/// Opens the page directly, with no sound, fade or delay and no platform check.
	/// </summary>
	public void Website(){
		Application.OpenURL("http://www.vallavik.com/");
	}

    public void Ending()
    {
        SoundAlpha();
        Invoke("Loading_Ending", 0.4f);
    }
    void Loading_Ending()
    {
        Application.LoadLevel("Ending");

    }

    public void SocialT()
    {
        // The sound plays before the platform checks, so on a platform that is neither Android nor
        // iOS the tap only gives the sound.
        GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
        if (Application.platform == RuntimePlatform.Android)
        {

            // Android compares the enum's name as a string, while the iOS branch below compares
            // the enum value; both match exactly when the device language is Japanese, and every
            // other language takes the English text.
            if (Application.systemLanguage.ToString() == "Japanese")
            {

                // The Android share passes only text and a store link, with no image path.
                SocialConnector.Share("DOOORS APEX（Android）全40面クリア！", "https://play.google.com/store/apps/details?id=com.nvallavik.DOOORSAPEX");
            }
            else
            {

                SocialConnector.Share("Complete the DOOORS APEX for Android !!","https://play.google.com/store/apps/details?id=com.nvallavik.DOOORSAPEX");
            }
        }

           if (Application.platform == RuntimePlatform.IPhonePlayer)
           {

               if (Application.systemLanguage == SystemLanguage.Japanese)
               {

            // On iOS, Application.dataPath + "/Raw" is where StreamingAssets files end up in the
            // built app, so socialimage.png must sit in StreamingAssets for the image to be
            // attached.
            SocialConnector.Share("DOOORS APEX（iOS）全40面クリア！ #DOOORS", "http://itunes.apple.com/app/id1037574390",Application.dataPath + "/Raw/socialimage.png");


               }

               else
               {
                   
             SocialConnector.Share("Complete the DOOORS APEX for iOS !! #DOOORS", "http://itunes.apple.com/app/id1037574390", Application.dataPath + "/Raw/socialimage.png");


               }

           }

    }

    public void ReviewW(){
			   // Like SocialT, the sound comes first and the store page opens only on Android or
			   // iOS; elsewhere the tap gives just the sound.
			   GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		if(Application.platform ==RuntimePlatform.Android){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.nvallavik.DOOORSAPEX");
		}
		if(Application.platform ==RuntimePlatform.IPhonePlayer){
				Application.OpenURL("itms-apps://itunes.apple.com/WebObjects/MZStore.woa/wa/viewContentsUserReviews?id=1037574390&onlyLatestVersion=true&pageNumber=0&sortOrdering=1&type=Purple+Software");
		}


    }
    //完了ボーナス

    public void StageB1()
    {

        // The bonus stage has no check on the saved Stages value, unlike Stage02 onward.
        SoundAlpha();
        Invoke("Loading_StageB1", 0.4f);

    }
    void Loading_StageB1()
    {
        Application.LoadLevel("bonus01");

    }

	//完了ステージセレクト01

	public void Stage01(){

		// Stage01 has no progress check, so it loads even when the Stages key has never been
		// saved.
		SoundAlpha();
		Invoke("Loading_Stage01",0.4f);

	}
	void Loading_Stage01(){
		Application.LoadLevel ("Stage01");

	}
	public void Stage02(){
		// PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh install every gated stage
		// from Stage02 up stays locked.
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		// With Stages = 5, this test and the ones in Stage03 to Stage05 pass, while Stage06 and
		// later fail their own tests and return with no sound, fade or load, so a locked button
		// gives no feedback.
		if (getStageNo >= 2){
			SoundAlpha ();
		Invoke("Loading_Stage02",0.4f);

	}
	}
	void Loading_Stage02(){
		Application.LoadLevel ("Stage02");

	}
	public void Stage03(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 3){
			SoundAlpha ();
		Invoke("Loading_Stage03",0.4f);

	}
	}
   void Loading_Stage03(){
      Application.LoadLevel ("Stage03");

       }
	public void Stage04(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 4){
			SoundAlpha ();
			Invoke("Loading_Stage04",0.4f);
		}
	}
	void Loading_Stage04(){
		Application.LoadLevel ("Stage04");
		
	}
	
	public void Stage05(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 5){
			SoundAlpha ();
		Invoke("Loading_Stage05",0.4f);

	}
	}
   void Loading_Stage05(){
      Application.LoadLevel ("Stage05");

       }
	
	public void Stage06(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 6){
			SoundAlpha ();
		Invoke("Loading_Stage06",0.4f);
	}}
   void Loading_Stage06(){
      Application.LoadLevel ("Stage06");

       }
	
	public void Stage07(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 7){
			SoundAlpha ();
		Invoke("Loading_Stage07",0.4f);

	}
	}
	void Loading_Stage07(){
		Application.LoadLevel ("Stage07");

	}
	public void Stage08(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 8){
			SoundAlpha ();
		Invoke("Loading_Stage08",0.4f);
		}
	}
     void Loading_Stage08(){
        Application.LoadLevel ("Stage08");

        }
	
	public void Stage09(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 9){
			SoundAlpha ();
		Invoke("Loading_Stage09",0.4f);
	}
	}
	void Loading_Stage09(){
		Application.LoadLevel ("Stage09");

	}
	public void Stage10(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 10){
			SoundAlpha ();
		Invoke("Loading_Stage10",0.4f);
	}
	}
     void Loading_Stage10(){
        Application.LoadLevel ("Stage10");

        }
	
	public void Stage11(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 11){
			SoundAlpha ();
		Invoke("Loading_Stage11",0.4f);
	}
	}
	
	void Loading_Stage11(){
		Application.LoadLevel ("Stage11");
		
	}
	public void Stage12(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 12){
			SoundAlpha ();
		Invoke("Loading_Stage12",0.4f);

	}
	}
   void Loading_Stage12(){
      Application.LoadLevel ("Stage12");

       }
	
	public void Stage13(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 13){
			SoundAlpha ();
		Invoke("Loading_Stage13",0.4f);

	}
	}
	void Loading_Stage13(){
		Application.LoadLevel ("Stage13");

	}
	public void Stage14(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 14){
			SoundAlpha ();
		Invoke("Loading_Stage14",0.4f);

	}
	}
	void Loading_Stage14(){
		Application.LoadLevel ("Stage14");

	}
	
	public void Stage15(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 15){
			SoundAlpha ();
		Invoke("Loading_Stage15",0.4f);

	}
	}
	void Loading_Stage15(){
		Application.LoadLevel ("Stage15");

	}
	
	
	public void Stage16(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 16){
			SoundAlpha ();
		Invoke("Loading_Stage16",0.4f);

	}
	}
   void Loading_Stage16(){
      Application.LoadLevel ("Stage16");

       }
	
	public void Stage17(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 17){
			SoundAlpha ();	
		Invoke("Loading_Stage17",0.4f);

	}
	}
	void Loading_Stage17(){
		Application.LoadLevel ("Stage17");

	}
	
	public void Stage18(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 18){
			SoundAlpha ();
			
		Invoke("Loading_Stage18",0.4f);

	}
	}
   void Loading_Stage18(){
      Application.LoadLevel ("Stage18");

       }
	
	public void Stage19(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 19){
			SoundAlpha ();
		Invoke("Loading_Stage19",0.4f);

	}
	}
	void Loading_Stage19(){
		Application.LoadLevel ("Stage19");

	}
	
	public void Stage20(){
		int getStageNo = PlayerPrefs.GetInt ("Stages");
		if (getStageNo >= 20){
			SoundAlpha ();
		Invoke("Loading_Stage20",0.4f);

	}
	}
	void Loading_Stage20(){
		Application.LoadLevel ("Stage20");

	}


    //完了ステージセレクト02

    public void Stage21()
    {
        // The second select scene uses the same gate, so its first stage, Stage21, still needs
        // Stages to be at least 21.
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 21)
        {
            SoundAlpha();

            // Invoke waits in scaled time, so while Time.timeScale is 0 the delayed load does not
            // fire.
            Invoke("Loading_Stage21", 0.4f);
        }
    }
    void Loading_Stage21()
    {
        Application.LoadLevel("Stage21");

    }

    public void Stage22()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 22)
        {
            SoundAlpha();

            Invoke("Loading_Stage22", 0.4f);
        }
    }
    void Loading_Stage22()
    {
        Application.LoadLevel("Stage22");

    }

    public void Stage23()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 23)
        {
            SoundAlpha();

            Invoke("Loading_Stage23", 0.4f);

        }
    }
    void Loading_Stage23()
    {
        Application.LoadLevel("Stage23");

    }
    public void Stage24()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 24)
        {
            SoundAlpha();

            Invoke("Loading_Stage24", 0.4f);

        }
    }
    void Loading_Stage24()
    {
        Application.LoadLevel("Stage24");

    }

    public void Stage25()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 25)
        {
            SoundAlpha();

            Invoke("Loading_Stage25", 0.4f);

        }
    }
    void Loading_Stage25()
    {
        Application.LoadLevel("Stage25");

    }

    public void Stage26()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 26)
        {
            SoundAlpha();

            Invoke("Loading_Stage26", 0.4f);

        }
    }
    void Loading_Stage26()
    {
        Application.LoadLevel("Stage26");

    }

    public void Stage27()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 27)
        {
            SoundAlpha();

            Invoke("Loading_Stage27", 0.4f);

        }
    }
    void Loading_Stage27()
    {
        Application.LoadLevel("Stage27");

    }
    public void Stage28()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 28)
        {
            SoundAlpha();

            Invoke("Loading_Stage28", 0.4f);

        }
    }
    void Loading_Stage28()
    {
        Application.LoadLevel("Stage28");

    }
    public void Stage29()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 29)
        {
            SoundAlpha();

            Invoke("Loading_Stage29", 0.4f);

        }
    }
    void Loading_Stage29()
    {
        Application.LoadLevel("Stage29");

    }

    public void Stage30()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 30)
        {
            SoundAlpha();

            Invoke("Loading_Stage30", 0.4f);

        }
    }
    void Loading_Stage30()
    {
        Application.LoadLevel("Stage30");

    }

    public void Stage31()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 31)
        {
            SoundAlpha();

            Invoke("Loading_Stage31", 0.4f);

        }
    }
    void Loading_Stage31()
    {
        Application.LoadLevel("Stage31");

    }

    public void Stage32()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 32)
        {
            SoundAlpha();

            Invoke("Loading_Stage32", 0.4f);

        }
    }
    void Loading_Stage32()
    {
        Application.LoadLevel("Stage32");

    }
    public void Stage33()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 33)
        {
            SoundAlpha();

            Invoke("Loading_Stage33", 0.4f);

        }
    }
    void Loading_Stage33()
    {
        Application.LoadLevel("Stage33");

    }

    public void Stage34()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 34)
        {
            SoundAlpha();

            Invoke("Loading_Stage34", 0.4f);

        }
    }
    void Loading_Stage34()
    {
        Application.LoadLevel("Stage34");

    }
    public void Stage35()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 35)
        {
            SoundAlpha();

            Invoke("Loading_Stage35", 0.4f);

        }
    }
    void Loading_Stage35()
    {
        Application.LoadLevel("Stage35");

    }

    public void Stage36()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 36)
        {
            SoundAlpha();

            Invoke("Loading_Stage36", 0.4f);

        }
    }
    void Loading_Stage36()
    {
        Application.LoadLevel("Stage36");

    }

    public void Stage37()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 37)
        {
            SoundAlpha();

            Invoke("Loading_Stage37", 0.4f);

        }
    }
    void Loading_Stage37()
    {
        Application.LoadLevel("Stage37");

    }
    public void Stage38()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 38)
        {
            SoundAlpha();

            Invoke("Loading_Stage38", 0.4f);

        }
    }
    void Loading_Stage38()
    {
        Application.LoadLevel("Stage38");

    }
    public void Stage39()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        if (getStageNo >= 39)
        {
            SoundAlpha();

            Invoke("Loading_Stage39", 0.4f);

        }
    }
    void Loading_Stage39()
    {
        Application.LoadLevel("Stage39");

    }

    public void Stage40()
    {
        int getStageNo = PlayerPrefs.GetInt("Stages");
        // Stage40 has the highest threshold here; it loads once Stages reaches 40, and larger
        // saved values unlock nothing further.
        if (getStageNo >= 40)
        {
            SoundAlpha();

            Invoke("Loading_Stage40", 0.4f);

        }
    }
    void Loading_Stage40()
    {
        Application.LoadLevel("Stage40");

    }

    //完了リアルタイムアイテムbutton
    
	public void Itembtn01(){
		
		// Each item key is expected to hold 1 or 2; any other value, including 0 from a missing
		// key, matches neither branch, and the tap does nothing, not even the sound.
		int getItemNo01 = PlayerPrefs.GetInt ("Item01");
		if (getItemNo01 == 1) {
			// Sentakukaijyo has to run before this key is set to 2; called afterwards, it would
			// find Item01 at 2 and immediately set it back to 1 with the plain sprite.
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item01",2);
			UISprite us;
			// The sprite is looked up by object name on every tap; "item01s" is the image set for
			// the value 2 and "item01" the one set for the value 1.
			us = GameObject.Find ("Itembtn01").GetComponent<UISprite> ();
			us.spriteName = "item01s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");


		} else if (getItemNo01 == 2) 
		{
			// Going from 2 back to 1 does not call Sentakukaijyo, because while keys change only
			// through these handlers no other key can be at 2 at this point.
			PlayerPrefs.SetInt("Item01",1);
			UISprite us;
			us = GameObject.Find ("Itembtn01").GetComponent<UISprite> ();
			us.spriteName = "item01";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		}
	}
	public void Itembtn02(){
		// Same toggle as Itembtn01, applied to Item02 and the Itembtn02 sprite.
		int getItemNo = PlayerPrefs.GetInt ("Item02");
		if (getItemNo == 1) {
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item02",2);
			UISprite us;
			us = GameObject.Find ("Itembtn02").GetComponent<UISprite> ();
			us.spriteName = "item02s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		} else if (getItemNo == 2) 
		{
			PlayerPrefs.SetInt("Item02",1);
			UISprite us;
			us = GameObject.Find ("Itembtn02").GetComponent<UISprite> ();
			us.spriteName = "item02";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		}
	}
	public void Itembtn03(){
		int getItemNo = PlayerPrefs.GetInt ("Item03");
		if (getItemNo == 1) {
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item03",2);
			UISprite us;
			us = GameObject.Find ("Itembtn03").GetComponent<UISprite> ();
			us.spriteName = "item03s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		} else if (getItemNo == 2) 
		{
			PlayerPrefs.SetInt("Item03",1);
			UISprite us;
			us = GameObject.Find ("Itembtn03").GetComponent<UISprite> ();
			us.spriteName = "item03";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		}
	}
	public void Itembtn04(){
		int getItemNo = PlayerPrefs.GetInt ("Item04");
		if (getItemNo == 1) {
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item04",2);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item04s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		} else if (getItemNo == 2) 
		{
			PlayerPrefs.SetInt("Item04",1);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item04";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		}
	
	}
	
	public void Itembtn05(){
		int getItemNo = PlayerPrefs.GetInt ("Item05");
		if (getItemNo == 1) {
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item05",2);
			UISprite us;
			us = GameObject.Find ("Itembtn05").GetComponent<UISprite> ();
			us.spriteName = "item05s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		} else if (getItemNo == 2) 
		{
			PlayerPrefs.SetInt("Item05",1);
			UISprite us;
			us = GameObject.Find ("Itembtn05").GetComponent<UISprite> ();
			us.spriteName = "item05";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		}
	}
	
	
	public void Itembtn06(){
		int getItemNo = PlayerPrefs.GetInt ("Item06");
		if (getItemNo == 1) {
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item06",2);
			UISprite us;
			// Item06 draws on the Itembtn02 sprite object, the same one Item02 uses, so whichever
			// of the two changed last decides the image shown there.
			us = GameObject.Find ("Itembtn02").GetComponent<UISprite> ();
			us.spriteName = "item06s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		} else if (getItemNo == 2) 
		{
			PlayerPrefs.SetInt("Item06",1);
			UISprite us;
			us = GameObject.Find ("Itembtn02").GetComponent<UISprite> ();
			us.spriteName = "item06";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		}
	}
	
	public void Itembtn07(){
		int getItemNo = PlayerPrefs.GetInt ("Item07");
		if (getItemNo == 1) {
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item07",2);
			UISprite us;
			// Items 07 and 08 both repaint the Itembtn05 sprite object, which Item05 also uses.
			us = GameObject.Find ("Itembtn05").GetComponent<UISprite> ();
			us.spriteName = "item07s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		} else if (getItemNo == 2) 
		{
			PlayerPrefs.SetInt("Item07",1);
			UISprite us;
			us = GameObject.Find ("Itembtn05").GetComponent<UISprite> ();
			us.spriteName = "item07";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		}
	}
	
	public void Itembtn08(){
		int getItemNo = PlayerPrefs.GetInt ("Item08");
		if (getItemNo == 1) {
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item08",2);
			UISprite us;
			us = GameObject.Find ("Itembtn05").GetComponent<UISprite> ();
			us.spriteName = "item08s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		} else if (getItemNo == 2) 
		{
			PlayerPrefs.SetInt("Item08",1);
			UISprite us;
			us = GameObject.Find ("Itembtn05").GetComponent<UISprite> ();
			us.spriteName = "item08";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		}
	}
	
	public void Itembtn09(){
		// This handler serves Item09 and, only while Item09 is neither held nor selected, Item10.
		// A tap that changes Item09 returns before the Item10 block.
		int getItemNo = PlayerPrefs.GetInt ("Item09");
		if (getItemNo == 1) {
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item09",2);
			UISprite us;
			// Item09 and Item10 both repaint Itembtn04, which Items 04, 13, 14 and 15 also use.
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item09s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
			return;
		} else if (getItemNo == 2) 
		{
			PlayerPrefs.SetInt("Item09",1);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item09";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
			return;
		}
		int getItemNo02 = PlayerPrefs.GetInt ("Item10");
		if (getItemNo02 == 1) {
			// Item09 cannot be 2 here, because that case returned above, so this call only resets
			// other items before Item10 is set to 2.
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item10",2);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item10s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		} else if (getItemNo02 == 2) 
		{
			PlayerPrefs.SetInt("Item10",1);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item10";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		}
	}
	
	public void Itembtn11(){
		int getItemNo = PlayerPrefs.GetInt ("Item11");
		if (getItemNo == 1) {
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item11",2);
			UISprite us;
			// Items 11 and 12 share the Itembtn01 sprite object with Item01.
			us = GameObject.Find ("Itembtn01").GetComponent<UISprite> ();
			us.spriteName = "item11s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		} else if (getItemNo == 2) 
		{
			PlayerPrefs.SetInt("Item11",1);
			UISprite us;
			us = GameObject.Find ("Itembtn01").GetComponent<UISprite> ();
			us.spriteName = "item11";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		}
	}
	
	public void Itembtn12(){
		int getItemNo = PlayerPrefs.GetInt ("Item12");
		if (getItemNo == 1) {
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item12",2);
			UISprite us;
			us = GameObject.Find ("Itembtn01").GetComponent<UISprite> ();
			us.spriteName = "item12s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		} else if (getItemNo == 2) 
		{
			PlayerPrefs.SetInt("Item12",1);
			UISprite us;
			us = GameObject.Find ("Itembtn01").GetComponent<UISprite> ();
			us.spriteName = "item12";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		}
	}
	
	public void Itembtn13(){
		int getItemNo = PlayerPrefs.GetInt ("Item13");
		if (getItemNo == 1) {
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item13",2);
			UISprite us;
			// Items 13 to 15 repaint Itembtn04 as well, so the image there reflects whichever of
			// its six items changed last.
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item13s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		} else if (getItemNo == 2) 
		{
			PlayerPrefs.SetInt("Item13",1);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item13";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		}
	}
	
	public void Itembtn14(){
		int getItemNo = PlayerPrefs.GetInt ("Item14");
		if (getItemNo == 1) {
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item14",2);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item14s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		} else if (getItemNo == 2) 
		{
			PlayerPrefs.SetInt("Item14",1);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item14";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		}
	}
	
	public void Itembtn15(){
		int getItemNo = PlayerPrefs.GetInt ("Item15");
		if (getItemNo == 1) {
			Sentakukaijyo();
			PlayerPrefs.SetInt("Item15",2);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item15s";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		} else if (getItemNo == 2) 
		{
			PlayerPrefs.SetInt("Item15",1);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item15";
			GameObject.Find ("SoundManegers").SendMessage ("SE_sentaku");
		}
	}

	/// <summary>
	/// Checks Item01 to Item15 in order and sets each key found at 2 back to 1, restoring that
	/// item's plain sprite; keys at 0, 1 or missing are left alone, and no sound plays. Example:
	/// with Item03 = 2 and Item01 = 1, tapping Itembtn01 sets Item03 to 1 with sprite item03, then
	/// the caller sets Item01 to 2 with item01s.
	/// </summary>
	void Sentakukaijyo(){
		int getItemNo = PlayerPrefs.GetInt ("Item01");
		if (getItemNo == 2) {
			PlayerPrefs.SetInt("Item01",1);
			UISprite us;
			us = GameObject.Find ("Itembtn01").GetComponent<UISprite> ();
			us.spriteName = "item01";
		}
		int getItemNo02 = PlayerPrefs.GetInt ("Item02");
		if (getItemNo02 == 2) {
			PlayerPrefs.SetInt("Item02",1);
			UISprite us;
			us = GameObject.Find ("Itembtn02").GetComponent<UISprite> ();
			us.spriteName = "item02";
		}
		int getItemNo03 = PlayerPrefs.GetInt ("Item03");
		if (getItemNo03 == 2) {
			PlayerPrefs.SetInt("Item03",1);
			UISprite us;
			us = GameObject.Find ("Itembtn03").GetComponent<UISprite> ();
			us.spriteName = "item03";
		}
		int getItemNo04 = PlayerPrefs.GetInt ("Item04");
		if (getItemNo04 == 2) {
			PlayerPrefs.SetInt("Item04",1);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item04";
		}
		
		int getItemNo05 = PlayerPrefs.GetInt ("Item05");
		if (getItemNo05 == 2) {
			PlayerPrefs.SetInt("Item05",1);
			UISprite us;
			us = GameObject.Find ("Itembtn05").GetComponent<UISprite> ();
			us.spriteName = "item05";
		}
		// Each reset writes to the object that the item's own handler uses, so resetting Item06
		// leaves Itembtn02 showing item06, not item02.
		int getItemNo06 = PlayerPrefs.GetInt ("Item06");
		if (getItemNo06 == 2) {
			PlayerPrefs.SetInt("Item06",1);
			UISprite us;
			us = GameObject.Find ("Itembtn02").GetComponent<UISprite> ();
			us.spriteName = "item06";
		}
		int getItemNo07 = PlayerPrefs.GetInt ("Item07");
		if (getItemNo07 == 2) {
			PlayerPrefs.SetInt("Item07",1);
			UISprite us;
			us = GameObject.Find ("Itembtn05").GetComponent<UISprite> ();
			us.spriteName = "item07";
		}
		int getItemNo08 = PlayerPrefs.GetInt ("Item08");
		if (getItemNo08 == 2) {
			PlayerPrefs.SetInt("Item08",1);
			UISprite us;
			us = GameObject.Find ("Itembtn05").GetComponent<UISprite> ();
			us.spriteName = "item08";
		}
		int getItemNo09 = PlayerPrefs.GetInt ("Item09");
		if (getItemNo09 == 2) {
			PlayerPrefs.SetInt("Item09",1);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item09";
		}
		int getItemNo10 = PlayerPrefs.GetInt ("Item10");
		if (getItemNo10 == 2) {
			PlayerPrefs.SetInt("Item10",1);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item10";
		}
		int getItemNo11 = PlayerPrefs.GetInt ("Item11");
		if (getItemNo11 == 2) {
			PlayerPrefs.SetInt("Item11",1);
			UISprite us;
			us = GameObject.Find ("Itembtn01").GetComponent<UISprite> ();
			us.spriteName = "item11";
		}
		int getItemNo12 = PlayerPrefs.GetInt ("Item12");
		if (getItemNo12 == 2) {
			PlayerPrefs.SetInt("Item12",1);
			UISprite us;
			us = GameObject.Find ("Itembtn01").GetComponent<UISprite> ();
			us.spriteName = "item12";
		}
		int getItemNo13 = PlayerPrefs.GetInt ("Item13");
		if (getItemNo13 == 2) {
			PlayerPrefs.SetInt("Item13",1);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item13";
		}
		int getItemNo14 = PlayerPrefs.GetInt ("Item14");
		if (getItemNo14 == 2) {
			PlayerPrefs.SetInt("Item14",1);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item14";
		}
		// The checks end at Item15; the keys Item16 to Item20 are never looked at here.
		int getItemNo15 = PlayerPrefs.GetInt ("Item15");
		if (getItemNo15 == 2) {
			PlayerPrefs.SetInt("Item15",1);
			UISprite us;
			us = GameObject.Find ("Itembtn04").GetComponent<UISprite> ();
			us.spriteName = "item15";
		}
	
	
	
	}
	
	
	
	
	/// <summary>
	/// Writes 0 to Item01 through Item20; afterwards every item handler above reads 0 and ignores
	/// taps until a key is set to 1 again. Sprites are not touched, so the images already shown
	/// stay as they were.
	/// </summary>
	void Itemsyokika(){
	
		PlayerPrefs.SetInt("Item01",0);
		PlayerPrefs.SetInt("Item02",0);
		PlayerPrefs.SetInt("Item03",0);
		PlayerPrefs.SetInt("Item04",0);
		PlayerPrefs.SetInt("Item05",0);
		PlayerPrefs.SetInt("Item06",0);
		PlayerPrefs.SetInt("Item07",0);
		PlayerPrefs.SetInt("Item08",0);
		PlayerPrefs.SetInt("Item09",0);
		PlayerPrefs.SetInt("Item10",0);
		PlayerPrefs.SetInt("Item11",0);	
		PlayerPrefs.SetInt("Item12",0);		
		PlayerPrefs.SetInt("Item13",0);		
		PlayerPrefs.SetInt("Item14",0);	
		PlayerPrefs.SetInt("Item15",0);	
		// Item16 to Item20 are cleared here, but no method in this class reads those keys.
		PlayerPrefs.SetInt("Item16",0);	
		PlayerPrefs.SetInt("Item17",0);	
		PlayerPrefs.SetInt("Item18",0);	
		PlayerPrefs.SetInt("Item19",0);	
		PlayerPrefs.SetInt("Item20",0);	
		
		
		
	}
	
	

}
