/*
 * Fits the attached camera's viewport to a centred 16:9 area, once at Start.
 */
using UnityEngine;

using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class ControllingCameraAspectScript : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        float targetaspect = 16.0f / 9.0f;
        float windowaspect = (float)Screen.width / (float)Screen.height;
        float scaleheight = windowaspect / targetaspect;
        Camera camera = GetComponent<Camera>();

        // A 1920x1200 screen gives 1.6 / 1.778 = 0.9, so the height becomes 0.9 and y becomes
        // 0.05, leaving bars above and below.
        if (scaleheight < 1.0f)
        {
            Rect rect = camera.rect;

            rect.width = 1.0f;
            rect.height = scaleheight;
            rect.x = 0;
            rect.y = (1.0f - scaleheight) / 2.0f;

            camera.rect = rect;
        }
        else
        {
            // A 2340x1080 screen gives 1.219, so the width becomes about 0.82 and x about 0.09,
            // leaving side bars.
            float scalewidth = 1.0f / scaleheight;

            Rect rect = camera.rect;

            rect.width = scalewidth;
            rect.height = 1.0f;
            rect.x = (1.0f - scalewidth) / 2.0f;
            rect.y = 0;

            camera.rect = rect;

        }
    }
}
