using UnityEngine;

/// <summary>
/// Script makes a transformation of two standard package MiniMap elements, MarkerGroup and Markers in the second one, to the usage without MarkerGroup.
/// Variable named MarkerGroupRect is used at Blip script for calculation of position for each blip.
/// </summary>
[RequireComponent(typeof(RectTransform))]
[AddComponentMenu("MiniMap/Marker Group")]
public class MarkerGroup : MonoBehaviour
{
    private RectTransform _rectTransform;

    public RectTransform MarkerGroupRect
    {
        get
        {
            // Cached on first access. RequireComponent keeps a RectTransform on this object, so
            // GetComponent finds one.
            if (!_rectTransform)
            {
                _rectTransform = GetComponent<RectTransform>();
            }

            return _rectTransform;
        }
    }

}
