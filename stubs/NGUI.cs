// Stand-in for NGUI's widgets: components that only hold what the scripts set and read.
using UnityEngine;

public class UILabel : MonoBehaviour { public string text; }

public class UISprite : MonoBehaviour { public Color color = Color.white; }

public class UISlider : MonoBehaviour { public float value; }
