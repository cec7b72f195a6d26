// Stand-in for the Unity engine and its iTween plug-in.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
    public class MonoBehaviour {
    }

    public class GameObject {
        static Dictionary<string, GameObject> objects = new ();
        public MonoBehaviour[] components = { };
        public bool activeSelf = true;

        public GameObject (string name) {
            objects[name] = this;
        }

        /// <summary>
        /// Unlike Unity, which returns null for an unknown name and skips inactive objects, this
        /// stub throws KeyNotFoundException and also returns inactive objects.
        /// </summary>
        public static GameObject Find (string name) {
            return objects[name];
        }

        public MonoBehaviour GetComponent (Type type) {
            return Array.Find (components, type.IsInstanceOfType);
        }

        public void SetActive (bool value) {
            activeSelf = value;
        }
    }

    public class Time {
        public static float deltaTime;
    }
}

namespace UnityEngine.UI {
    public class Text : MonoBehaviour {
        public string text;
    }
}

public class iTween {
    public static Hashtable Hash (params object[] args) {
        Hashtable hash = new ();
        for (int i = 0; i < args.Length; i += 2)
            hash[args[i]] = args[i + 1];
        return hash;
    }

    public static void ScaleTo (UnityEngine.GameObject target, Hashtable args) {
        // Playing the tween is the engine's part.
    }
}
