/*
 * Times a level run, then shows the result, colours stars and keeps the best time in PlayerPrefs.
 * GameStart clears stop. After that, FixedUpdate accumulates time into minutes, seconds and
 * milliseconds, and a coroutine writes them to playerTimer every 0.1 seconds. GameEnd, called from
 * EndTrigger, pauses time, marks levelName as done and, outside tutorial mode, grades the run
 * against levelMinute and levelSecond.
 */
using UnityEngine;
using System.Collections;

public class GameManager : MonoBehaviour {

    public static GameManager instance;
    public string levelName;
    public string leveltime;
    public string leveltimes;
    public float[] levelMinute;
    public float[] levelSecond;
    public UILabel playerTimer;
    public UILabel endTime;
    public UISprite[] stars;

    public GameObject EndLevel;
    public GameObject nextbutton;

    public GameObject controls;
    public bool tutorial;


    private float minutes;
    private float seconds;
    public float time;

    public float finalSeconds;
    public float finalMinutes;

    public bool stop = true;
    float fraction = 0;

	// Use this for initialization
	void Awake () {
        // Each new instance replaces the shared reference, so the manager in the current scene is
        // the one reached.
        instance = this;
	}
	
	void Start () {
        // Loads the saved best time, where a missing key reads as 0.
        finalSeconds =  PlayerPrefs.GetFloat(leveltimes);
        finalMinutes = PlayerPrefs.GetFloat(leveltime);
    }

    void FixedUpdate()
    {
        if (stop == false)
        {
            time += Time.deltaTime;
            minutes = Mathf.Floor(time / 60);
            // For example, time 75.4321 gives minutes 1, seconds 15.4321 and fraction 432.1, which
            // the coroutine shows as 01 : 15 : 432.
            seconds = time % 60;
            fraction = (time * 1000);
            fraction = fraction % 1000;

            
          

        }
    }
    public void GameStart()
    {
       
        stop = false;
        StartCoroutine(updateCoroutine());

}
    IEnumerator updateCoroutine()
    {
        while (stop == false)
        {
            playerTimer.text = string.Format("{0:00} : {1:00} : {2:000}", minutes, seconds, fraction);
            yield return new WaitForSeconds(0.1f);
        }
    }

    public void GameEnd()
    {

        vp_TimeUtility.Paused = true;
        EndLevel.SetActive(true);
        PlayerPrefs.SetInt(levelName, 1);
        controls.SetActive(false);
        if (tutorial == false)
        {
            endTime.text = string.Format("{0:00} : {1:00}", minutes, seconds);
             
            // All stars turn red under the first threshold. For example, with levelMinute[0]=1 and
            // levelSecond[0]=30, a run of 1:20 passes the first test and 0:50 passes through
            // minutes < 1. The second threshold is checked before the first, so a slow run gets
            // one star and no next button before the two-star case is tried.
            if( (minutes <= levelMinute[0] && seconds <= levelSecond[0]) || minutes < levelMinute[0]){
                foreach(UISprite star in stars )
                {
                    star.color = Color.red;
                }
            }
            else if((minutes >= levelMinute[1] && seconds >= levelSecond[1]) || minutes > levelMinute[1])
            {
                stars[0].color = Color.red;
                nextbutton.SetActive(false);
            }
            else if((minutes >= levelMinute[0] && seconds >= levelSecond[0]) || minutes > levelMinute[0])
            {
                stars[0].color = Color.red;
                stars[1].color = Color.red;
            }

            // Compares in total seconds. For example, a stored 1 and 10 is 70, so a run of 1:05
            // (65) replaces it, and a tie also overwrites.
            if (PlayerPrefs.HasKey(leveltime) || PlayerPrefs.HasKey(leveltimes))
            {
                if(minutes * 60 + seconds <= PlayerPrefs.GetFloat(leveltime) * 60 + PlayerPrefs.GetFloat(leveltimes))
                {
                    PlayerPrefs.SetFloat(leveltime, minutes);
                    PlayerPrefs.SetFloat(leveltimes, seconds);
                }

                    
            }
            else 
            {
                PlayerPrefs.SetFloat(leveltime, minutes);
                PlayerPrefs.SetFloat(leveltimes, seconds);
            }
        }

        // A tutorial run shows the training ad and colours every star whatever the time.
        if(tutorial == true)
        {
            AdManager.instance.showTrain();
           
            PlayerPrefs.SetInt(levelName, 1);

            foreach (UISprite star in stars)
            {
                star.color = Color.red;
            }
        }
        
    }

}
