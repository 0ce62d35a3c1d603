// Stand-in for the Unity engine's UI (no engine runs here): the widgets keep what a screen would show.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class Text : MonoBehaviour
    {
        public string text;
    }

    [RequireComponent(typeof(RectTransform))]
    public class Image : MonoBehaviour
    {
        public Color color = Color.white;
    }

    public class Button : MonoBehaviour, IPointerClickHandler
    {
        public UnityEvent onClick = new UnityEvent();
        /// <summary>
        /// Any click fires here; Unity's Button ignores non-left clicks and buttons that are
        /// inactive or not interactable.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData) => onClick.Invoke();
    }

    public class InputField : MonoBehaviour
    {
        public string text = string.Empty;
        public UnityEvent<string> onEndEdit = new UnityEvent<string>();
    }

    public class Slider : MonoBehaviour
    {
        float _value;
        public float minValue;
        public float maxValue = 1f;
        /// <summary>Kept within minValue..maxValue.</summary>
        public float value { get { return _value; } set { _value = value < minValue ? minValue : value > maxValue ? maxValue : value; } }
    }

    public class Dropdown : MonoBehaviour
    {
        public class OptionData { public string text; }

        public List<OptionData> options = new List<OptionData>();
        public int value;

        public void AddOptions(List<string> options)
        {
            foreach (string text in options) this.options.Add(new OptionData { text = text });
        }
    }
}
