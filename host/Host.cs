// The host's part of screen and pointer: a console that shows the scene and takes typed commands,
// running one frame of the engine stand-in after each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
    /// <summary>
    /// Each step advances game time by this much, so wait turns seconds into a count of steps: wait
    /// 1 runs 50 frames.
    /// </summary>
    public const float frameTime = 0.02f;
    /// <summary>
    /// Cleared by the quitting event, whoever calls Application.Quit; the input loop checks it
    /// before reading each line.
    /// </summary>
    static bool running = true;

    public static void Main()
    {
        Application.quitting += () => running = false;
        load(0);
        show();
        string line;
        while (running && (line = Console.ReadLine()) != null)
        {
            run(line);
        }
        if (running)
        {
            Application.Quit();
        }
    }

    /// <summary>
    /// Loads the scene as the engine does at its start, and runs its first frame.
    /// </summary>
    public static void load(int scene)
    {
        if (SceneManager.scenes.Count == 0)
        {
            Scenes.register();
        }
        SceneManager.LoadScene(scene);
        // The requested scene is built at the end of the step that finds it pending, and frame
        // then steps again so its objects start.
        frame();
    }

    /// <summary>
    /// One frame; a frame that loads a scene is followed by the new scene's first.
    /// </summary>
    public static void frame()
    {
        // Only one extra step: a load asked for in that second step is built, but its objects
        // start on the next call.
        if (EngineLoop.Step(frameTime))
        {
            EngineLoop.Step(frameTime);
        }
    }

    public static void wait(float seconds)
    {
        // Rounded to whole frames: a wait under half a frame, or a negative one, runs none.
        for (int i = 0; i < Math.Round(seconds / frameTime); i++)
        {
            frame();
        }
    }

    public static void run(string line)
    {
        // At most three parts, the third keeping its spaces: "type 12 hello world" types "hello
        // world", and drag's "dx dy" arrives as one part.
        string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        string command = words.FirstOrDefault() ?? "";
        // Only objects still in the scene are found, so prefabs cannot be targeted; a non-numeric
        // id gives null.
        GameObject target = words.Length > 1 && int.TryParse(words[1], out int id) ? GameObject.scene.FirstOrDefault(o => o.GetInstanceID() == id) : null;
        if (command == "quit")
        {
            Application.Quit();
            return;
        }
        // A wait without a valid number falls through to the unknown-command message; a valid one
        // runs its own frames instead of the one at the end.
        if (command == "wait" && words.Length == 2 && float.TryParse(words[1], CultureInfo.InvariantCulture, out float seconds))
        {
            wait(seconds);
            return;
        }
        if (command == "show")
        {
            show();
        }
        else if (!new[] { "click", "type", "drag" }.Contains(command))
        {
            Console.WriteLine("unknown command: " + line);
        }
        else if (target == null)
        {
            Console.WriteLine("no object with id: " + (words.Length > 1 ? words[1] : ""));
        }
        else if (command == "click" && target.GetComponent<Button>() is Button button)
        {
            click(button);
        }
        else if (command == "type" && target.GetComponent<InputField>() is InputField field)
        {
            field.text = words.Length > 2 ? words[2] : "";
        }
        else if (command == "drag" && words.Length == 3 && words[2].Split(' ') is [string dx, string dy]
            && float.TryParse(dx, CultureInfo.InvariantCulture, out float x) && float.TryParse(dy, CultureInfo.InvariantCulture, out float y))
        {
            drag(target, x, y);
        }
        else
        {
            Console.WriteLine("cannot " + line);
        }
        // Every command but quit and a valid wait, including unknown ones and failures, ends with
        // one frame.
        frame();
    }

    /// <summary>
    /// Puts the pointer on the button and presses it.
    /// </summary>
    public static void click(Button button)
    {
        // The pointer moves first, so anything the press reads from Input.mousePosition sees the
        // button's position.
        Input.mousePosition = button.transform.position;
        button.Press();
    }

    public static void drag(GameObject target, float dx, float dy)
    {
        Input.mousePosition = target.transform.position;
        target.SendMessage("OnMouseDown");
        target.SendMessage("OnBeginDrag", new PointerEventData());
        // The whole offset is applied at once, so a single OnMouseDrag sees the full move; no
        // frame runs between these calls.
        Input.mousePosition += new Vector3(dx, dy, 0);
        target.SendMessage("OnMouseDrag");
        target.SendMessage("OnEndDrag", new PointerEventData());
    }

    public static void show()
    {
        foreach (GameObject root in GameObject.scene.Where(o => o.transform.parent == null).ToList())
        {
            show(root, 0);
        }
    }

    static void show(GameObject obj, int depth)
    {
        if (!obj.activeSelf)
        {
            return;
        }
        Vector3 p = obj.transform.position;
        // One line per object: at depth 1, id 7, named Score at (512.4, 740) it starts "  [7]
        // Score (512, 740)", with coordinates rounded and z left out.
        var parts = new List<string> { string.Format(CultureInfo.InvariantCulture, "{0}[{1}] {2} ({3:0}, {4:0})", new string(' ', 2 * depth), obj.GetInstanceID(), obj.name, p.x, p.y) };
        foreach (Component component in obj.components)
        {
            switch (component)
            {
                case Text text:
                    parts.Add("\"" + text.text.Replace("\r", "").Replace("\n", " ") + "\"");
                    break;
                case InputField field:
                    parts.Add("input \"" + field.text + "\"");
                    break;
                // Only images with a sprite that is present and not destroyed are listed; fill and
                // alpha appear only below 1, as "alpha 0.50" for half transparency.
                case Image image when image.sprite:
                    parts.Add(image.sprite.name);
                    if (image.fillAmount < 1)
                    {
                        parts.Add(string.Format(CultureInfo.InvariantCulture, "fill {0:0.00}", image.fillAmount));
                    }
                    if (image.color.a < 1)
                    {
                        parts.Add(string.Format(CultureInfo.InvariantCulture, "alpha {0:0.00}", image.color.a));
                    }
                    break;
                case Button button when !button.interactable:
                    parts.Add("(disabled)");
                    break;
                case AudioSource source when source.isPlaying:
                    parts.Add("(playing)");
                    break;
            }
        }
        Console.WriteLine(string.Join(" ", parts));
        foreach (Transform child in obj.transform.children.ToList())
        {
            show(child.gameObject, depth + 1);
        }
    }
}
