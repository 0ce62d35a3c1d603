using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The same as Blip script.
/// Determines a RectTransform variable named InnerMapRect that can be accessed through other scripts.
/// </summary>
[AddComponentMenu("MiniMap/Inner map")]
[RequireComponent(typeof(Image))]
public class InnerMap : MonoBehaviour
{
    private RectTransform _innerMapRect;


    /// <summary>
    /// RectTransform existing on inner map gameObject.
    /// </summary>
    public RectTransform InnerMapRect
    {
        get
        {
            // Looked up once and cached for later calls.
            if (!_innerMapRect)
            {
                _innerMapRect = GetComponent<RectTransform>();
            }
            return _innerMapRect;
        }
    }


    /// <summary>
    /// Gets the radius of inner map.
    /// </summary>
    /// <returns>Returns the radius.</returns>
    public float getMapRadius()
    {
        // Corner 0 is bottom-left in local space, and the smaller absolute coordinate wins. A
        // 200x100 rect with a centered pivot gives (-100,-50), so the radius is 50. With an
        // off-center pivot this measures from the pivot instead.
        Vector3[] corners = new Vector3[4];
        this.InnerMapRect.GetLocalCorners(corners);
        float radius;

        if (Mathf.Abs(corners[0].x) < Mathf.Abs(corners[0].y))
        {
            radius = Mathf.Abs(corners[0].x);
        }
        else
        {
            radius = Mathf.Abs(corners[0].y);
        }

        return radius;
    }
}
