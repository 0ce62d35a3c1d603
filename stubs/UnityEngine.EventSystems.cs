// Stand-in for the Unity engine's event system (no engine runs here): Engine.Click delivers a tap.
namespace UnityEngine.EventSystems
{
    public class PointerEventData { }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}
