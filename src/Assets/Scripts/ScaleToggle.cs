/*
 * Hides or shows the object by setting its scale to zero or to 1.8 on x and y, following
 * ScrollingBackground.RoadVariant4Active at startup and every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScaleToggle : MonoBehaviour
    {


         void Awake()
            {
                transform.localScale = new Vector3(0, 0, 0);
                if (ScrollingBackground.RoadVariant4Active)
                {
                    transform.localScale = new Vector3(1.8f, 1.8f, 0);
                }
            }

          /// <summary>
          /// Runs every frame, so changes to the flag after Awake still take effect.
          /// </summary>
          void Update()
        {
            if (!ScrollingBackground.RoadVariant4Active)
            {
                transform.localScale = new Vector3(0, 0, 0);
            }

            if (ScrollingBackground.RoadVariant4Active)
            {
                transform.localScale = new Vector3(1.8f, 1.8f, 0);
            }
        }
    }
