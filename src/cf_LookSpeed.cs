/*
 * Keeps touch-look rotation sensitivity in step across two UI sliders, the look component and the
 * PlayerPrefs keys "floatX" and "floatY". Start loads the stored values, or seeds and saves
 * defaults, pushes them to the look component and sliders, then applies the saved controller type.
 * Horizontal and Vertical are slider callbacks that copy the slider value into the look component
 * and save it.
 */
using UnityEngine;
using UnityEngine.UI;

public class cf_LookSpeed : MonoBehaviour
{
    public vp_UITouchController TouchController;
    public vp_UITouchLook look;

    public float rotateHor;
    public float rotateVert;
    
    public UISlider sliderVert;
    public UISlider sliderHor;
  
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.HasKey("floatX"))
        {
            rotateHor = PlayerPrefs.GetFloat("floatX");
        }
        else
        {
            // On first run the default is saved at once, so later starts read the stored key.
            rotateHor = 0.6f;
            PlayerPrefs.SetFloat("floatX", rotateHor);
        }

        if (PlayerPrefs.HasKey("floatY"))
        {
            rotateVert = PlayerPrefs.GetFloat("floatY");
        }
        else
        {
            rotateVert = 0.3f;
            PlayerPrefs.SetFloat("floatY", rotateVert);
        }

        look.RotationSensitivity.x = rotateHor;
        look.RotationSensitivity.y = rotateVert;

        sliderVert.value = rotateVert;
        sliderHor.value = rotateHor;
        ControllerChange();
    }
    public void ControllerChange()
    {

        // If the key is missing or holds neither name, ControllerType keeps whatever value it
        // already had.
        if (PlayerPrefs.HasKey("Controller"))
        {
            string  SelectController = PlayerPrefs.GetString("Controller");
            if(SelectController == "Static Joystick")
                {
                TouchController.ControllerType = vp_UITouchController.vp_TouchControllerType.StaticJoystick;
            }
         else if (SelectController == "Dynamic Joystick")
            {
                TouchController.ControllerType = vp_UITouchController.vp_TouchControllerType.DynamicJoystick;
            }
        }
     
    }
    public void Horizontal()
    {
        // The horizontal slider drives the x axis of RotationSensitivity and the vertical slider
        // drives y.
        rotateHor = sliderHor.value;
        look.RotationSensitivity.x = rotateHor;
        PlayerPrefs.SetFloat("floatX", rotateHor);
        
    }
    public void Vertical()
    {
       
      
        rotateVert = sliderVert.value;
        look.RotationSensitivity.y = rotateVert; PlayerPrefs.SetFloat("floatY", rotateVert);
    }
}
