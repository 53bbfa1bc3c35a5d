/*
 * Any collider entering this trigger ends the level through the shared GameManager.
 */
using UnityEngine;

public class EndTrigger : MonoBehaviour {


    void OnTriggerEnter(Collider other)
    {

        GameManager.instance.GameEnd();

    }



}
