using UnityEngine;

/// <summary>
/// Keeps the background's height and sets its width from the screen aspect. For example, 1920×1080
/// gives 1.78, so a height of 1080 becomes a width of 1920. Running every frame follows rotation
/// and resizing.
/// </summary>
public class BackgroundScaler : MonoBehaviour {
	
	// The rect transform's width and height.
	public RectTransform rectTransform;
	
	// The current aspect ratio.
	public float currentAspect = 1.0f;
	
	// Update is called once per frame.
    void Update()
    {
        // Set the aspect ratio of the current device.
        currentAspect = (float)Screen.width / (float)Screen.height;

        // Get the size delta of the background.
        Vector2 sizeDelta = rectTransform.sizeDelta;

        // Modify the x axis of the size delta by multiplying the aspect ratio by the y axis.
        sizeDelta.x = sizeDelta.y * currentAspect;

        // Set the background's size delta.
        rectTransform.sizeDelta = sizeDelta;
    }
}
