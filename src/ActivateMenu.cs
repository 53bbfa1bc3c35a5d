/*
 * Counts Timer down by frame time and, once it reaches zero, activates Menu once and then stops
 * counting.
 */
using UnityEngine;

public class ActivateMenu : MonoBehaviour {
    public GameObject Menu;
    public float Timer = 21;
    bool On = true;
	
	// Update is called once per frame
	void Update () {
        if (On)
        {
            Timer = Timer - Time.deltaTime;
            if (Timer <= 0)
            {

                Menu.SetActive(true);
                On = false;
            }
        }
    }
}
