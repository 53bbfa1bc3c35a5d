// Stand-in for EasyTween: switches its object between open and closed instead of animating it.
using UnityEngine;

public class EasyTween : MonoBehaviour
{
    public void OpenCloseObjectAnimation()
    {
        gameObject.SetActive(!gameObject.activeSelf);
        Debug.Log(gameObject.name + (gameObject.activeSelf ? " opens" : " closes"));
    }
}
