// Stand-in for UFPS: the input, player activities, controller, time and touch-control members the scripts use.
using System;
using System.Collections.Generic;
using UnityEngine;

public class vp_Input
{
    // The touch buttons held down on the device; the example and tests press and release them.
    public static readonly HashSet<string> Held = new HashSet<string>();

    public static bool GetButton(string button) => Held.Contains(button);
    public static bool GetButtonAny(string button) => Held.Contains(button);
}

public class vp_Activity
{
    readonly string name;
    public Func<bool> CanStart;
    public Action OnStart;
    public bool Active { get; private set; }

    public vp_Activity(string name) { this.name = name; }

    public void TryStart(bool startIfAllowed)
    {
        if (Active || (CanStart != null && !CanStart())) return;
        Active = true;
        Debug.Log(name + " starts");
        OnStart?.Invoke();
    }

    public void TryStop(bool stopIfAllowed) { Stop(0); }

    public void Stop(float pauseAfterStop)
    {
        if (!Active) return;
        Active = false;
        Debug.Log(name + " stops");
    }
}

public class vp_FPPlayerEventHandler : MonoBehaviour
{
    public vp_Activity Jump = new vp_Activity("Jump");
    public vp_Activity Run = new vp_Activity("Run");
}

public class vp_FPController : MonoBehaviour
{
    public bool Grounded;
}

public class vp_FPInput : MonoBehaviour
{
    protected vp_FPPlayerEventHandler m_FPPlayer => GetComponent<vp_FPPlayerEventHandler>();

    protected virtual void Update() { InputJump(); }

    protected virtual void InputJump() { }
}

public static class vp_TimeUtility
{
    public static bool Paused
    {
        get => Time.timeScale == 0;
        set => Time.timeScale = value ? 0 : 1;
    }
}

public class vp_UITouchController : MonoBehaviour
{
    public enum vp_TouchControllerType { StaticJoystick, DynamicJoystick }
    public vp_TouchControllerType ControllerType;
}

public class vp_UITouchLook : MonoBehaviour
{
    public Vector2 RotationSensitivity;
}
