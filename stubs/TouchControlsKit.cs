// Stand-in for the touch-controls kit (not served by any registry): buttons and joystick axes that the
// host sets through Engine.Joystick.
using UnityEngine;

namespace TouchControlsKit
{
    public class TCKButton : MonoBehaviour { }

    public enum EAxisType { Horizontal, Vertical }

    public static class TCKInput
    {
        /// <summary>0 for a name with no joystick.</summary>
        public static float GetAxis(string controllerName, EAxisType axisType) => Engine.Axis(controllerName, axisType);
    }
}
