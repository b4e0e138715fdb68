/*
 * Runs one script, found in the same assembly as Cut, in a small simulated scene and prints the
 * outcome. Main checks the arguments and calls Play. It then reports each object's active state,
 * rotation and any velocity, plus the level or address the script asked for. Play builds the scene
 * and applies every Field=value setting before it sends Start. Only after Start does it send the
 * messages, in command-line order, so settings take effect first wherever they appear. The level
 * and address live in static fields that Play clears at the start of each run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

/// <summary>
/// Does the Unity engine's part for one script: builds its objects, fills its fields, sends Start,
/// then the messages named on the command line.
/// </summary>
public static class Program {
    public static int Main(string[] args) {
        if (args.Length == 0) {
            Console.WriteLine("usage: dotnet run --project example -- SCRIPT [Field=value ...] [Message[:seconds] ...]");
            return 1;
        }
        Dictionary<string, UnityEngine.GameObject> scene;
        try {
            scene = Play(args);
        } catch (ArgumentException e) {
            Console.WriteLine(e.Message);
            return 1;
        }
        foreach (UnityEngine.GameObject o in scene.Values) {
            UnityEngine.Rigidbody body = o.GetComponent<UnityEngine.Rigidbody>();
            Console.WriteLine(o.name + ": " + (o.activeSelf ? "active" : "inactive") + ", rotation " + o.transform.eulerAngles + (body == null ? "" : ", velocity " + body.velocity));
        }

        if (UnityEngine.Application.loadedLevelName != null) Console.WriteLine("level: " + UnityEngine.Application.loadedLevelName);

        if (UnityEngine.Application.openedURL != null) Console.WriteLine("url: " + UnityEngine.Application.openedURL);
        return 0;
    }
    /// <summary>
    /// Plays SCRIPT in a new scene: Field=value arguments set fields before Start, then each
    /// Message is sent once and each Message:seconds every 0.02 s frame for that long.
    /// </summary>
    public static Dictionary<string, UnityEngine.GameObject> Play(params string[] args) {
        // The name must be the type's full name, including any namespace.
        Type type = typeof(Cut).Assembly.GetType(args[0]);

        if (type == null) throw new ArgumentException("no script named " + args[0]);
        UnityEngine.Application.loadedLevelName = null;
        UnityEngine.Application.openedURL = null;
        UnityEngine.GameObject self = new UnityEngine.GameObject(args[0]);
        UnityEngine.Component script = self.AddComponent(type);
        Dictionary<string, UnityEngine.GameObject> scene = new Dictionary<string, UnityEngine.GameObject> { [self.name] = self };
        // Each public field of type GameObject gets a new object with a Rigidbody, named after the
        // field and stored under that name so later settings can find it.
        foreach (System.Reflection.FieldInfo field in type.GetFields().Where(f => f.FieldType == typeof(UnityEngine.GameObject))) {
            UnityEngine.GameObject o = new UnityEngine.GameObject(field.Name);
            o.AddComponent(typeof(UnityEngine.Rigidbody));
            field.SetValue(script, scene[field.Name] = o);
        }
        // Splitting at the first '=' only lets a value itself contain '='.
        foreach (string[] setting in args.Skip(1).Where(a => a.Contains('=')).Select(a => a.Split('=', 2))) {
            System.Reflection.FieldInfo field = type.GetField(setting[0]);

            // For a GameObject field the value sets whether that object is active, for example
            // Target=false.
            if (field.FieldType == typeof(UnityEngine.GameObject)) scene[field.Name].SetActive(bool.Parse(setting[1]));
            else field.SetValue(script, Convert.ChangeType(setting[1], field.FieldType, CultureInfo.InvariantCulture));
        }
        script.SendMessage("Start");
        foreach (string[] message in args.Skip(1).Where(a => !a.Contains('=')).Select(a => a.Split(':'))) {
            // Example: Spin:1 gives 1 / 0.02 = 50 frames and Spin:0.5 gives 25, while a bare Spin
            // is sent once.
            int frames = message.Length == 1 ? 1 : (int) Math.Round(float.Parse(message[1], CultureInfo.InvariantCulture) / UnityEngine.Time.deltaTime);
            for (int i = 0; i < frames; i++) script.SendMessage(message[0]);
        }
        return scene;
    }
}
