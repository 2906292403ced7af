/*
 * Gradually shifts a hue/saturation/value effect, the CC_HueSaturationValue component on the same
 * GameObject, toward one of seven preset offsets. SetColorization stores three target values and
 * turns animation on. Update then moves each channel one unit per frame until all three match.
 * AssigneColorization draws the presets in random order without repeats and returns to the
 * all-zero setting once every preset has been used. ResetEverithing snaps the effect back to zero
 * at once and refills the pool of unused presets.
 */
using UnityEngine;
using System.Collections.Generic;

public class ScreensColorization : MonoBehaviour
{
    //all possibili colors
    List<float> colorTransparent;

    /// <summary>
    /// Each preset is read by position as hue, saturation and value. Start adds color1 to color7 to
    /// colors in that order, so color1 is index 0 and color7 is index 6.
    /// </summary>
    List<float> color1;
    List<float> color2;
    List<float> color3;
    List<float> color4;
    List<float> color5;
    List<float> color6;
    List<float> color7;

    //difference to reach
    float differenceHue;
    /// <summary>
    /// With differenceHue and differenceValue, this field holds a target value rather than a gap:
    /// Update compares it directly with the component's current value.
    /// </summary>
    float differenceSaturation;
    float differenceValue;

    /// <summary>
    /// Gates all three channels in Update, not only saturation. SetColorization sets it, and it is
    /// cleared when every channel reaches its target or by ResetEverithing.
    /// </summary>
    bool isToAnimateSaturation;

    //list of all colors
    List<List<float>> colors;

    //list to memorize the color's index to don't repress
    List<int> indexUsable;


    //default constructor - don't change color 
    public ScreensColorization()
    {
        //hue = 0, saturation = 0, value = 0
        colorTransparent = new List<float>();
        colorTransparent.Add(0f);
        colorTransparent.Add(0f);
        colorTransparent.Add(0f);

        //hue = -10, saturation = 0, value = 0
        color1 = new List<float>();
        color1.Add(-10f);
        color1.Add(0f);
        color1.Add(0f);

        //hue = -25, saturation = -20, value = 0
        color2 = new List<float>();
        color2.Add(-25f);
        color2.Add(-20f);
        color2.Add(0f);

        //hue = -160, saturation = 0, value = 0
        color3 = new List<float>();
        color3.Add(-160f);
        color3.Add(0f);
        color3.Add(0f);

        //hue = 15, saturation = 0, value = 0
        color4 = new List<float>();
        color4.Add(15f);
        color4.Add(0f);
        color4.Add(0f);

        //hue = 155, saturation = -20, value = -10
        color5 = new List<float>();
        color5.Add(155f);
        color5.Add(-20f);
        color5.Add(-10f);

        //hue = 95, saturation = -30, value = -10
        color6 = new List<float>();
        color6.Add(95f);
        color6.Add(-30f);
        color6.Add(-10f);

        //hue = 138, saturation = -30, value = -5
        color7 = new List<float>();
        color7.Add(138f);
        color7.Add(-30f);
        color7.Add(-5f);

        // colors stays empty until Start fills it, so AssigneColorization must not run before
        // Start.
        colors = new List<List<float>>();
        indexUsable = new List<int>();
    }


	// Use this for initialization
	void Start () 
    {
        isToAnimateSaturation = false;

        differenceHue = 0f;
        differenceSaturation = 0f;
        differenceValue = 0f;

        //assigning all the available colors
        colors.Add(color1);
        colors.Add(color2);
        colors.Add(color3);
        colors.Add(color4);
        colors.Add(color5);
        colors.Add(color6);
        colors.Add(color7);

        // Fades toward all zeros from whatever the component currently holds, then fills the pool
        // so the first draw can pick any of the seven presets.
        SetColorization(colorTransparent);
        RegenerateIndexUsable();
	}


    // Update is called once per frame
    void Update () 
    {
        // Each frame every channel steps by 1 toward its target, or by the remaining gap when that
        // gap is below 1. Example: hue 0 with target -160 takes 160 frames, so the fade length
        // depends on the frame rate and on the largest channel distance.
        if(isToAnimateSaturation)
        {
            //stop when the difference to reach is equals to the saturation setted
            if((differenceHue == gameObject.GetComponent<CC_HueSaturationValue>().hue) && (differenceSaturation == gameObject.GetComponent<CC_HueSaturationValue>().saturation) && (differenceValue == gameObject.GetComponent<CC_HueSaturationValue>().value))
            {
                print("COLORIZED " );
                isToAnimateSaturation = false;
            }
            else
            {
                print("COLORIZING " );

                if(differenceHue > gameObject.GetComponent<CC_HueSaturationValue>().hue)
                {
                    // A gap under 1 is closed in a single step so the channel can equal its target
                    // and the equality test above can stop the animation. For hue 3.5 and target 4
                    // this adds 0.5.
                    if(differenceHue - gameObject.GetComponent<CC_HueSaturationValue>().hue < 1)
                    {
                        gameObject.GetComponent<CC_HueSaturationValue>().hue += differenceHue - gameObject.GetComponent<CC_HueSaturationValue>().hue;
                    }
                    else
                    {
                        gameObject.GetComponent<CC_HueSaturationValue>().hue++;
                    }
                }
                else
                {
                    if(gameObject.GetComponent<CC_HueSaturationValue>().hue - differenceHue < 1)
                    {
                        gameObject.GetComponent<CC_HueSaturationValue>().hue -= gameObject.GetComponent<CC_HueSaturationValue>().hue - differenceHue;
                    }
                    else
                    {
                        gameObject.GetComponent<CC_HueSaturationValue>().hue--;
                    }
                }

                if(differenceSaturation > gameObject.GetComponent<CC_HueSaturationValue>().saturation)
                {
                    if(differenceSaturation - gameObject.GetComponent<CC_HueSaturationValue>().saturation < 1)
                    {
                        gameObject.GetComponent<CC_HueSaturationValue>().saturation += differenceSaturation - gameObject.GetComponent<CC_HueSaturationValue>().saturation;
                    }
                    else
                    {
                        gameObject.GetComponent<CC_HueSaturationValue>().saturation++;
                    }
                }
                else
                {
                    if(gameObject.GetComponent<CC_HueSaturationValue>().saturation - differenceSaturation < 1)
                    {
                        gameObject.GetComponent<CC_HueSaturationValue>().saturation -= gameObject.GetComponent<CC_HueSaturationValue>().saturation - differenceSaturation;
                    }
                    else
                    {
                        gameObject.GetComponent<CC_HueSaturationValue>().saturation--;
                    }
                }

                if(differenceValue > gameObject.GetComponent<CC_HueSaturationValue>().value)
                {
                    if(differenceValue - gameObject.GetComponent<CC_HueSaturationValue>().value < 1)
                    {
                        gameObject.GetComponent<CC_HueSaturationValue>().value += differenceValue - gameObject.GetComponent<CC_HueSaturationValue>().value;
                    }
                    else
                    {
                        gameObject.GetComponent<CC_HueSaturationValue>().value++;
                    }
                }
                else
                {
                    if(gameObject.GetComponent<CC_HueSaturationValue>().value - differenceValue < 1)
                    {
                        gameObject.GetComponent<CC_HueSaturationValue>().value -= gameObject.GetComponent<CC_HueSaturationValue>().value - differenceValue;
                    }
                    else
                    {
                        gameObject.GetComponent<CC_HueSaturationValue>().value--;
                    }
                }
            }
        }	
    }


    /// <summary>
    /// function to reset the scene assets
    /// </summary>
    public void ResetEverithing()
    {
        isToAnimateSaturation = false;

        differenceHue = 0;
        differenceSaturation = 0;
        differenceValue = 0f;

        // Writes zeros straight to the component instead of fading, because animation was just
        // switched off and Update would not move it.
        SetTransparent();

        RegenerateIndexUsable();
    }


    /// <summary>
    /// function to regenerate all index available
    /// </summary>
    public void RegenerateIndexUsable()
    {
        // Leftover indexes are dropped so the pool never holds duplicates. The bound 7 must match
        // the number of presets that Start adds to colors.
        if(indexUsable.Count > 0)
        {
            indexUsable.Clear();
        }

        for(int i = 0; i < 7; i++)
        {
            indexUsable.Add(i);
        }
    }


    /// <summary>
    /// function to select a random color and chack if it is an available possibility
    /// </summary>
    public void AssigneColorization()
    {
        // An empty pool means all seven presets have been shown in this cycle. The pool is
        // refilled and the screen fades back to neutral instead of taking a colour. Example: calls
        // one to seven each pick a different preset, call eight returns to zero, and call nine
        // draws again.
        if(indexUsable.Count == 0)
        {
            RegenerateIndexUsable();
            SetColorization(colorTransparent);
        }
        else
        {
            //index will be selected randomly
            int index = indexUsable[Random.Range(0, indexUsable.Count)];
            print("INDEXXXXX = " + index);
            // Remove deletes the chosen value, not a position, so that preset can't be drawn again
            // until the pool is refilled. Random.Range with int bounds excludes the upper bound,
            // which keeps the draw inside the list.
            indexUsable.Remove(index);
            SetColorization(colors[index]);
        }
    }

    /// <summary>
    /// function to set the new colorization
    /// </summary>
    /// <param name="colorToAssigne">new color</param>
    public void SetColorization(List<float> colorToAssigne)
    {
        // Only the first three entries are read, and a shorter list throws. A call during a
        // running fade just retargets it from the component's current values.
        differenceHue = colorToAssigne[0];
        differenceSaturation = colorToAssigne[1];
        differenceValue = colorToAssigne[2];

        print("HUE DIFF " + differenceHue);
        print("SATURATION " + differenceSaturation);
        print("VALUE " + differenceValue);

        isToAnimateSaturation = true;
    }


    /// <summary>
    /// setted transparent color
    /// </summary>
    public void SetTransparent()
    {
        gameObject.GetComponent<CC_HueSaturationValue>().hue = colorTransparent[0];
        gameObject.GetComponent<CC_HueSaturationValue>().saturation = colorTransparent[1];
        gameObject.GetComponent<CC_HueSaturationValue>().value = colorTransparent[2];
    }
}
