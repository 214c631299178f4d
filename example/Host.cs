// The example host: it does the part of Unity that loads scriptRFT, with the stand-ins in stubs/.
// It creates what the scene holds, fills scriptRFT's inspector fields, runs Start, then one frame a
// line of input: the line's input, then Update, then one line that shows the state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Valve.VR;

public static class Host
{
    public static int Main(string[] args)
    {
        try
        {
            Run(args, Console.In, Console.Out);
            return 0;
        }
        catch (Exception e) when (e is ArgumentException || e is FormatException)
        {
            Console.Error.WriteLine(e.Message);
            return 2;
        }
    }

    /// <summary>
    /// Runs the experiment until it quits or the input ends; args are name=value for scriptRFT's
    /// float fields. Returns the script, whose state a caller may read.
    /// </summary>
    public static scriptRFT Run(string[] args, TextReader input, TextWriter output)
    {
        SteamVR_Actions.PreInitialize();
        SteamVR_Input_ActionSet_default actions = SteamVR_Actions._default;
        scriptRFT script = new scriptRFT
        {
            Trigger = actions.Trigger,
            left = actions.Left,
            right = actions.Right,
            textParticipant = new Text(),
            startButton = new Button(),
            sceneIntro = new GameObject(),
            rod = new GameObject(),
            frame = new GameObject(),
            tutoriel = new GameObject(),
        };
        script.rod.SetActive(false);
        script.frame.SetActive(false);
        script.tutoriel.SetActive(false);
        foreach (string arg in args)
        {
            string[] pair = arg.Split('=');
            FieldInfo field = typeof(scriptRFT).GetField(pair[0]);
            if (pair.Length != 2 || field == null || field.FieldType != typeof(float))
            {
                throw new ArgumentException("expected name=value for a float field of scriptRFT: " + arg);
            }
            field.SetValue(script, float.Parse(pair[1], CultureInfo.InvariantCulture));
        }

        bool quit = false;
        Action onQuit = () => quit = true;
        Application.quitting += onQuit;
        try
        {
            Call(script, "Start");
            string line;
            while (!quit && (line = input.ReadLine()) != null)
            {
                Frame(script, line, output);
                output.WriteLine(string.Format(CultureInfo.InvariantCulture,
                    "level={0} button={1} intro={2} tutorial={3} rod={4} frame={5} rodZ={6:F2} frameZ={7:F2}",
                    script.levelActuel, script.startButton.interactable ? "unlocked" : "locked",
                    OnOff(script.sceneIntro), OnOff(script.tutoriel), OnOff(script.rod), OnOff(script.frame),
                    script.rod.transform.eulerAngles.z, script.frame.transform.eulerAngles.z));
            }
        }
        finally
        {
            Application.quitting -= onQuit;
        }
        if (quit)
        {
            output.WriteLine("quit");
        }
        return script;
    }

    /// <summary>
    /// One frame: "type TEXT" fills the participant field and raises its change event; "click"
    /// clicks the start button; Trigger, Left and Right are held on the controller this frame;
    /// other words are keys that go down this frame. Then Update runs.
    /// </summary>
    static void Frame(scriptRFT script, string line, TextWriter output)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        List<SteamVR_Action_Boolean> held = new List<SteamVR_Action_Boolean>();
        List<KeyCode> keys = new List<KeyCode>();
        if (words.Length > 0 && words[0] == "type")
        {
            script.textParticipant.text = line.Trim().Substring("type".Length).Trim();
            script.activeButton();
            words = new string[0];
        }
        foreach (string word in words)
        {
            if (word == "click")
            {
                // The engine's UI sends no click to a button that is not interactable.
                if (script.startButton.interactable)
                {
                    script.buttonPressed();
                }
            }
            else if (word == "Trigger" || word == "Left" || word == "Right")
            {
                held.Add(word == "Trigger" ? script.Trigger : word == "Left" ? script.left : script.right);
            }
            else if (Enum.TryParse(word, out KeyCode key))
            {
                keys.Add(key);
            }
            else
            {
                output.WriteLine("unknown input: " + word);
            }
        }

        foreach (SteamVR_Action_Boolean action in held)
        {
            action.SetState(SteamVR_Input_Sources.RightHand, true);
        }
        Input.SetKeysDown(keys);
        Call(script, "Update");
        foreach (SteamVR_Action_Boolean action in held)
        {
            action.SetState(SteamVR_Input_Sources.RightHand, false);
        }
    }

    /// <summary>Calls one of the script's messages, as the engine does, by name.</summary>
    static void Call(scriptRFT script, string message)
    {
        typeof(scriptRFT).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
    }

    static string OnOff(GameObject gameObject)
    {
        return gameObject.activeSelf ? "on" : "off";
    }
}
