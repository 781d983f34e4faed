// Stand-in for the Touch Controls Kit asset: the on-screen joystick's axes, set where a finger would move it.
using System.Collections.Generic;

namespace TouchControlsKit
{
    public static class InputManager
    {
        public static Dictionary<(string, string), float> axes = new Dictionary<(string, string), float>();

        public static float GetAxis(string controllerName, string axisName)
        {
            return axes.GetValueOrDefault((controllerName, axisName));
        }
    }
}
