using UnityEngine;

/// <summary>
/// Mobile input mapping where one button drives several movement states at once; each state's own
/// start conditions decide which of them actually begins.
/// </summary>
public class ac_FPParkourMobile : ac_FPParkour
{
    protected override bool CanStart_GroundSlide()
    {

        // don't allow groundslide until we've stopped being constrained by the maximum duration
        if (Time.time < m_CanGroundslideAgain)
        {
            return false;
        }

        // only allow groundslide if grounded
        if (!m_Controller.Grounded)
        {
            return false;
        }

        // only allow groundslide when running
        if (!m_Player.Run.Active)
        {
            return false;
        }
        return true;
    }


    /// <summary>
    /// handles the inputs from our input class for jump
    /// </summary>
    protected override void InputJump()
    {
        if (vp_Input.GetButtonAny("Jump"))
        {
            // Ledge grab is only started here; releasing jump stops wall jump and double jump but
            // leaves ledge grab as it is.
            m_Player.LedgeGrab.TryStart(true);
            m_Player.WallJump.TryStart(true);
            m_Player.DoubleJump.TryStart(true);
        }
        else
        {
            m_Player.WallJump.TryStop(true);
            m_Player.DoubleJump.TryStop(true);
        }
    }
    /// <summary>
    /// handles the inputs from our input class for dash
    /// </summary>
    protected override void InputDash()
    {
        if (vp_Input.GetButtonAny("Fun"))
        {
            m_Player.Dash.TryStart(true);
        }
        else
        {
            m_Player.Dash.TryStop(true);
        }
    }

    /// <summary>
    /// custom groundslide state input
    /// </summary>
    protected override void InputGroundSlide()
    {
        if (vp_Input.GetButtonAny("Crouch"))
        {
            // One crouch press slides with a dash and lets go of a wall hang.
            m_Player.GroundSlide.TryStart(true);
            m_Player.WallHang.TryStop(true);
            m_Player.Dash.TryStart(true);
        }
        else
        {
            m_Player.GroundSlide.Stop(0f);
            m_Player.Dash.TryStop(true);
        }
    }


}
