// Stand-in for the camera colour effects plug-in: the hue/saturation/value effect's three floats.
using UnityEngine;

public class CC_HueSaturationValue : MonoBehaviour
{
	public float hue;
	public float saturation;
	public float value;
}
