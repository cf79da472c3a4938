/*
 * Runs a text script against the player, one command per line. Each line is split on spaces and
 * sent to Player, Input, the car's components or native calls, and most commands advance time
 * through Player.Frame. The constructor resets Player and hooks it to Scenes.Build and the print
 * callback, so a Host must exist before any command runs. Numbers are parsed with the invariant
 * culture, so decimals always use a dot.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using UnityEngine;

/// <summary>
/// The host's commands: load a scene, run frames, click, drag, keys, show the screen, and the car's
/// physics, contacts and USB wheel (the host is the physics).
/// </summary>
public class Host
{
    readonly Action<string> print;

    public Host(Action<string> print)
    {
        this.print = print;
        Player.Reset();
        Player.Build = Scenes.Build;
        Player.Log = print;
    }

    static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

    /// <summary>Runs one command line; false for quit.</summary>
    public bool Run(string line)
    {
        // A blank line or one starting with # is skipped and returns true, so the script goes on.
        var a = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (a.Length == 0 || a[0].StartsWith("#")) return true;
        switch (a[0])
        {
            case "quit": return false;
            case "scene":
                // The window state is printed only when loading succeeds and the scene is wheel.
                if (Player.Load(a[1]) && a[1] == "wheel") print(Window());
                break;
            case "wait": Wait(F(a[1])); break;
            case "click": Press(F(a[1]), F(a[2])); Release(F(a[1]), F(a[2])); break;
            case "drag":
                Press(F(a[1]), F(a[2]));
                // The drag moves in ten equal steps after the press. For example, drag 0 0 100 50
                // sends drag events at (10,5), (20,10) … (100,50) and then releases at the end
                // point.
                for (int i = 1; i <= 10; i++)
                    Mouse(EventType.MouseDrag, F(a[1]) + (F(a[3]) - F(a[1])) * i / 10, F(a[2]) + (F(a[4]) - F(a[2])) * i / 10);
                Release(F(a[3]), F(a[4]));
                break;
            case "hold": Input.Press(string.Join(" ", a, 1, a.Length - 1)); break;
            case "release": Input.Release(string.Join(" ", a, 1, a.Length - 1)); break;
            case "show": Show(); break;
            case "move": Car.transform.localPosition = new Vector3(F(a[1]), F(a[2]), F(a[3])); break;
            case "velocity": Car.rigidbody.velocity = new Vector3(F(a[1]), F(a[2]), F(a[3])); break;
            case "enter": Player.SendTo(Car, "OnTriggerEnter", Named(a[1])); break;
            case "exit": Player.SendTo(Car, "OnTriggerExit", Named(a[1])); break;
            case "hit": Player.SendTo(Car, "OnCollisionEnter", new Collision { collider = Named(a[1]) }); break;
            case "unhit": Player.SendTo(Car, "OnCollisionExit", new Collision { collider = Named(a[1]) }); break;
            case "ground":
                foreach (var wheel in Player.Objects)
                    if (wheel.GetComponent<WheelCollider>() is WheelCollider w) w.ground = a[1] == "none" ? null : Named(a[1]);
                break;
            case "touch":
                // y is flipped with Screen.height because touch and Input positions count from the
                // bottom, while script coordinates count from the top. The phase name is matched
                // case-insensitively.
                Input.AddTouch(new Vector2(F(a[1]), Screen.height - F(a[2])), (TouchPhase)Enum.Parse(typeof(TouchPhase), a[3], true));
                Player.Frame();
                break;
            case "joystick": Input.joysticks = a[1] == "on" ? new[] { "USB wheel" } : new string[0]; break;
            case "axis": Input.SetAxis(a[1], F(a[2])); break;
            case "button": SetJoyStatus(int.Parse(a[1]), int.Parse(a[2])); break;
            default: print("unknown command: " + line); break;
        }
        // Any command can end the run by setting Player.QuitRequested.
        return !Player.QuitRequested;
    }

    static GameObject Car { get { return Player.Find("Car"); } }

    static Collider Named(string name) { return Player.Find(name).collider; }

    [DllImport("CarPlugin")]
    static extern void SetJoyStatus(int button, int state);

    [DllImport("user32")]
    static extern void GetWindowState(int[] state);

    /// <summary>The window's state as the user32 stand-in keeps it.</summary>
    public static string Window()
    {
        var w = new int[8];
        GetWindowState(w);
        // The native call fills eight ints, in the order printed here.
        return "window at " + w[0] + "," + w[1] + " size " + w[2] + "x" + w[3] + " exstyle 0x" + w[4].ToString("x") + " alpha " + w[5] + " key colour " + w[6] + " flags " + w[7];
    }

    public void Wait(float seconds)
    {
        // Seconds become a frame count: 1 s at a deltaTime of 0.02 gives 50 frames. A wait that
        // rounds to 0 runs no frame, and a quit request stops the loop early.
        for (int i = Mathf.RoundToInt(seconds / Time.deltaTime); i > 0 && !Player.QuitRequested; i--) Player.Frame();
    }

    void Mouse(EventType type, float x, float y)
    {
        // Input.mousePosition counts y from the bottom, while the GUI event keeps the script's
        // top-based point.
        Input.mousePosition = new Vector3(x, Screen.height - y, 0);
        Player.Frame(new Event { type = type, mousePosition = new Vector2(x, y) });
    }

    void Press(float x, float y) { Input.Press("mouse 0"); Mouse(EventType.MouseDown, x, y); }
    void Release(float x, float y) { Input.Release("mouse 0"); Mouse(EventType.MouseUp, x, y); }

    void Show()
    {
        print("-- scene " + Player.Scene + " at " + Time.timeSinceLevelLoad.ToString("0.00", CultureInfo.InvariantCulture) + " s --");
        foreach (var d in GUI.Recorded) print(d.ToString());
    }
}
