using UnityEngine;

/// <summary>
/// Script used to change map arrow's rotation.
/// </summary>
[AddComponentMenu("MiniMap/Map arrow")]
public class MapArrow : MonoBehaviour
{
    private RectTransform _arrowRect;


    /// <summary>
    /// RectTransform of the map arrow.
    /// </summary>
    public RectTransform ArrowRect
    {
        get
        {
            // Looked up once and cached. If it is missing, the getter logs and returns null.
            if (!_arrowRect)
            {
				_arrowRect = GetComponent<RectTransform>();

                if (!_arrowRect)
                {
                    Debug.LogError("RectTransform not found. MapArrow script must by attached to an Image.");
                }
            }
            return _arrowRect;
        }
    }


    /// <summary>
    /// Rotates the arrow.
    /// </summary>
    public void rotate(Quaternion quat)
    {
			// Sets world rotation, so the parent's rotation is not added on top.
			this.ArrowRect.rotation = quat;
    }
}
