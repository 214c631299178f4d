// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement), which
// can't be had here. It holds only the members this project's scripts call, plus the few through
// which a host feeds input: Input.SetKeysDown and the setter of Application.dataPath. It renders
// nothing, loads no scene and runs no frame loop: the host program calls Start and Update itself.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public enum Space { World, Self }

    public enum KeyCode { Escape, Space, A, P }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return Math.Abs(f);
        }
    }

    /// <summary>
    /// Angles read back in 0..360, as the engine gives them. Nothing has a parent here, so local and
    /// world angles are the same, and only turns about one axis at a time are meant to be right.
    /// </summary>
    public class Transform
    {
        Vector3 angles;

        public Vector3 eulerAngles
        {
            get { return angles; }
            set { angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
        }

        public Vector3 localEulerAngles
        {
            get { return angles; }
        }

        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
        {
            eulerAngles = new Vector3(angles.x + xAngle, angles.y + yAngle, angles.z + zAngle);
        }

        static float Wrap(float angle)
        {
            angle %= 360;
            return angle < 0 ? angle + 360 : angle;
        }
    }

    public class GameObject
    {
        public Transform transform { get; } = new Transform();

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        /// <summary>Host side: the keys that went down this frame.</summary>
        public static void SetKeysDown(IEnumerable<KeyCode> keys)
        {
            keysDown.Clear();
            keysDown.UnionWith(keys);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return keysDown.Contains(key);
        }
    }

    public static class Application
    {
        /// <summary>Raised by Quit; the process goes on, and the host decides when to stop.</summary>
        public static event Action quitting;

        /// <summary>A folder in the current directory, so files kept beside it land there.</summary>
        public static string dataPath { get; set; } = Path.Combine(Directory.GetCurrentDirectory(), "Assets");

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text { get; set; } = "";
    }

    public class Button
    {
        public bool interactable { get; set; } = true;
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>scriptRFT names this namespace and calls nothing in it.</summary>
    public class SceneManager
    {
    }
}
