/*
 * Overrides the first-person jump input so that while JumpJ is held each call tries to start a
 * jump, and otherwise each call tries to stop one.
 */
using UnityEngine;

public class buttonTest : vp_FPInput
{

   protected override void InputJump()
    {
        if (vp_Input.GetButton("JumpJ"))
        {
            m_FPPlayer.Jump.TryStart(true);
        }
        else
        {
            m_FPPlayer.Jump.TryStop(true);
        }

    }


   
}
