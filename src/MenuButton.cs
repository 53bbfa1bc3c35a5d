/*
 * Drives one level button in a sliding menu. state holds its slot, and ButtonMoveCenter or
 * ButtonBackCenter play the clip for leaving that slot, enable or disable the button, then shift
 * state down or up by one. A button arriving at state 3 sets logic.loadlevel to lvl and fills
 * timerText from timesText. The tween toggles both on arriving at and on leaving state 3.
 * UnlockMap hides the deactive images and shows the active objects.
 */
using UnityEngine;

public class MenuButton : MonoBehaviour {

    Animation anim;
    public int lvl;
    public MenuLogic logic;
    public int state;
    public string[] timesText;
    public UnityEngine.UI.Text[] timerText;
    public EasyTween tween;
    public UnityEngine.UI.Image[] deactive;
    public GameObject[] active;
     bool goright = true;
    UnityEngine.UI.Button button; 
	void Start () {
        
        
       
        // Start caches the Button and Animation components that both move methods use.
        button = this.GetComponent<UnityEngine.UI.Button>();
        anim = this.GetComponent<Animation>();
	}
    /// <summary>
    /// Needs at least three entries in both timesText and timerText, while callers only check that
    /// timerText is non-empty.
    /// </summary>
    void UpdateTimerText()
    {

        Debug.Log("I get timer");
        timerText[0].text = timesText[0];
        timerText[1].text = timesText[1];
        timerText[2].text = timesText[2];
    }
    public void ButtonMoveCenter()
    {
        switch (state)
        {
            case 2: 
                anim.Play("backleft");
                button.enabled = false;

                break;
            case 3:
                anim.Play("a");
                button.enabled = true;
                if (tween != null)
                {
                    tween.OpenCloseObjectAnimation();
                }
                break;
            case 4:
                anim.Play("rightup");
                if (tween != null)
                {
                    tween.OpenCloseObjectAnimation();
                }
                button.enabled = false;
               
                logic.loadlevel = lvl;
                if(timerText.Length > 0)
               {
                    UpdateTimerText();
                }
                break;
            case 5:
                anim.Play("backright");
                
                break;

        }
        // The decrement comes after the switch, so each case matches the slot being left. For
        // example, state 4 plays rightup and ends at 3, while a state with no case still shifts
        // with no clip played.
        state--;
    
    }

    public void ButtonBackCenter()
    {
        switch(state)
        {
            case 1:
                anim.Play("leftreturn");
                button.enabled = false;
                break;
            case 2:
                anim.Play("leftup");
                button.enabled = true;
                if(tween != null)
	                {
	                    tween.OpenCloseObjectAnimation();
	                }
                logic.loadlevel = lvl;
               
                 if(timerText.Length > 0)
                {
                    UpdateTimerText();
                }
                break;
            case 3:
                anim.Play("goright");
                button.enabled = true;
                if (tween != null)
                {
                    tween.OpenCloseObjectAnimation();
                }
                break;
             case 4:
                anim.Play("righthide");
                button.enabled = false;
                break;
        }
        // For example, state 2 plays leftup, selects lvl, enables the button and ends at 3.
        state++;
    }

    /// <summary>
    /// Gives the unlocked look: overlay images off, extra objects on. Nothing here reverses it.
    /// </summary>
    public void UnlockMap() {
        
        foreach(UnityEngine.UI.Image image in deactive)
        {
            image.enabled = false;
        }
        foreach (GameObject game in active)
        {
            game.SetActive(true);
        }
    }
}
