using UnityEngine;

public class MenuLogic : MonoBehaviour {

    // Set by the carousel's MenuButton to the level in the centre slot.
    public int loadlevel;

    /// <summary>
    /// Called by the menu's play button: loads the chosen level.
    /// </summary>
    public void Play () {
        Application.LoadLevel(loadlevel);
    }
}
