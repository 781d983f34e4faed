// The start: plays the engine's part, then feeds the controller one argument at a time.
using System;
using System.Globalization;
using System.Linq;
using TouchControlsKit;
using UnityEngine;

// Builds a GameManager whose level comes from the first argument, a controller with a GameTutorial
// object as Level1 and a fully frozen Rigidbody, and calls Awake by hand, GameManager's first so
// Instance is set before the controller's runs. Each later argument is either an "x,y" stick
// position followed by one Update, or a method name invoked directly, and a status line follows
// each.
GameManager gameManager = new GameObject().AddComponent<GameManager>();
gameManager.currentLevel = int.Parse(args[0]);
gameManager.SendMessage("Awake");
GameObject level1 = new GameObject();
GameTutorial tutorial = level1.AddComponent<GameTutorial>();
HeliTouchController controller = new GameObject().AddComponent<HeliTouchController>();
controller.HelicopterModel = new Rigidbody { constraints = RigidbodyConstraints.FreezeAll };
controller.Level1 = level1;
controller.SendMessage("Awake");
foreach (string arg in args.Skip(1))
{
    string[] axes = arg.Split(',');
    if (axes.Length == 2)
    {
        // Invariant culture makes "0.8" parse the same on any machine locale.
        InputManager.axes[("Joystick", "Horizontal")] = float.Parse(axes[0], CultureInfo.InvariantCulture);
        InputManager.axes[("Joystick", "Vertical")] = float.Parse(axes[1], CultureInfo.InvariantCulture);
        controller.SendMessage("Update");
    }
    else
    {
        controller.SendMessage(arg);
    }
    // Collects each public controller field that holds true, each name followed by a space, in
    // GetFields order.
    string flags = string.Concat(typeof(HeliTouchController).GetFields().Where(field => field.GetValue(controller) is true).Select(field => field.Name + " "));
    Console.WriteLine($"{arg}: {flags}constraints={controller.HelicopterModel.constraints} tutorial={tutorial.leanforwarddone}");
}
