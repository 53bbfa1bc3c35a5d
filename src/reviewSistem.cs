using UnityEngine;

public class reviewSistem : MonoBehaviour {

    public int starNumber;
    public UISprite[] stars;
    public string storeUrl;

    /// <summary>
    /// Colours the first starNumber stars red and the rest white; four or five stars open the
    /// store page to write the review.
    /// </summary>
    public void ButtonPress () {
        for (int i = 0; i < stars.Length; i++)
        {
            stars[i].color = i < starNumber ? Color.red : Color.white;
        }
        if (starNumber >= 4)
        {
            Application.OpenURL(storeUrl);
        }
    }
}
