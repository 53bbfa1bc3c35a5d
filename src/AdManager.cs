/*
 * Keeps one persistent Appodeal ad controller across scene loads, choosing what to show or hide
 * from the loaded scene index and from counts of deaths and restarts. _needAds is set when scene 0
 * loads, or when it starts with the GameEnd pref not equal to 1. It is cleared by the next
 * full-screen show in scene 2, or in a scene above 3 once ad 130 reports loaded.
 */
using UnityEngine;
using AppodealAds.Unity.Api;

public class AdManager : MonoBehaviour {

    public int restartCount = 0;
    public int dieCount = 0;

    public static AdManager instance;
    public bool _needAds = false;
    string appKey = "YOUR_APPODEAL_APP_KEY";
    /// <summary>
    /// The first instance becomes the shared one, and later copies destroy their own object.
    /// </summary>
    private void Awake()
    {
        if (instance == null) 
            instance = this;
        else if (instance != null)
            Destroy(gameObject);

        Appodeal.confirm(2);
        Appodeal.disableLocationPermissionCheck();

        Appodeal.initialize(appKey, 135);

        DontDestroyOnLoad(gameObject);


    }
    /// <summary>
    /// Runs after every scene load. Scene 0 calls show(8) and sets _needAds, and any other scene
    /// calls hide(8).
    /// </summary>
    void OnLevelWasLoaded(int level)
    {
        Appodeal.initialize(appKey, 7);
        if (level == 0)
        
        {
            Debug.Log("level 0");
            _needAds = true;

            Appodeal.show(8);

        }
        else { Appodeal.hide(8); }

         if (level == 2 && _needAds == true)
        {
            Appodeal.initialize(appKey, 3);

            Appodeal.show(3);
            _needAds = false;
          }
        if (level > 3 && _needAds == true && Appodeal.isLoaded(130))
        {
           
            Appodeal.show(131);
            _needAds = false;
       
        }


    }
    public void HideAD()
    {

       Appodeal.hide(8);
    }
    public void showTrain()
    {
        Appodeal.initialize(appKey, 3);
        Appodeal.show(3);
    }
	void Start ()
    {
        if (Application.loadedLevel == 0)
           {
               if (PlayerPrefs.GetInt("GameEnd") != 1)
               {
                   _needAds = true;

                   Appodeal.show(8);
               }
            
           }
       

	}
    /// <summary>
    /// The fourth death since the last reset shows ad 3 and zeroes both counters, so a partial
    /// restart count is dropped too.
    /// </summary>
    public void countDie()
    {
        dieCount += 1;
        if (dieCount >= 4)
        {
            restartCount = 0;
            dieCount = 0;
            Appodeal.show(3);           
          
            
        }
    }
    /// <summary>
    /// The seventh restart since the last reset does the same, clearing dieCount as well.
    /// </summary>
    public void countRestart()
    {
        restartCount += 1;
        if (restartCount >= 7)
         {
             restartCount = 0;
             dieCount = 0;
             Appodeal.show(3);
               
               
         }
    }
}
