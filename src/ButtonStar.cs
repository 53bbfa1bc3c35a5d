/*
 * Passes this button's number to reviewSistem as starNumber, then calls its ButtonPress.
 */
using UnityEngine;

public class ButtonStar : MonoBehaviour {
    public reviewSistem rew;
    public int number;

	public void Press () {
        rew.starNumber = number;
        rew.ButtonPress();
	}
	
}
