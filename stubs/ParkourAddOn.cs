// Stand-in for the UFPS parkour add-on: its player activities and the input hooks that ac_FPParkourMobile overrides.
using UnityEngine;

public class ac_FPParkourEventHandler : vp_FPPlayerEventHandler
{
    public vp_Activity LedgeGrab = new vp_Activity("LedgeGrab");
    public vp_Activity WallJump = new vp_Activity("WallJump");
    public vp_Activity DoubleJump = new vp_Activity("DoubleJump");
    public vp_Activity Dash = new vp_Activity("Dash");
    public vp_Activity GroundSlide = new vp_Activity("GroundSlide");
    public vp_Activity WallHang = new vp_Activity("WallHang");
}

public class ac_FPParkour : MonoBehaviour
{
    public float GroundSlideMaxDuration = 1;
    protected ac_FPParkourEventHandler m_Player;
    protected vp_FPController m_Controller;
    protected float m_CanGroundslideAgain;

    protected virtual void Start()
    {
        m_Player = GetComponent<ac_FPParkourEventHandler>();
        m_Controller = GetComponent<vp_FPController>();
        m_Player.GroundSlide.CanStart = CanStart_GroundSlide;
        m_Player.GroundSlide.OnStart = () => m_CanGroundslideAgain = Time.time + GroundSlideMaxDuration;
    }

    protected virtual void Update()
    {
        InputJump();
        InputGroundSlide();
        InputDash();
    }

    protected virtual bool CanStart_GroundSlide() => true;
    protected virtual void InputJump() { }
    protected virtual void InputDash() { }
    protected virtual void InputGroundSlide() { }
}
