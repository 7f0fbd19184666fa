// Stand-in for the Unity engine's run-time part (no Unity API): the loaded objects, scene loads,
// the frame loop and the pointer's click, as the player drives them in place of the real engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
        internal static int? pendingScene;

        /// <summary>Index of the scene loaded last.</summary>
        public static int scene { get; private set; }

        /// <summary>Scenes are not files here: a builder creates the objects of scene <paramref name="index"/>.</summary>
        public static void RegisterScene(int index, Action build)
        {
            scenes[index] = build;
        }

        /// <summary>A new start: no object is loaded, kept ones neither, and no load is pending.</summary>
        public static void Reset()
        {
            objects.Clear();
            pendingScene = null;
            EventSystem.current.SetSelectedGameObject(null);
        }

        /// <summary>The loaded objects that are active, their parents too, in the order they were made.</summary>
        public static List<GameObject> Active()
        {
            return objects.Where(o => o.activeInHierarchy).ToList();
        }

        /// <summary>
        /// Runs the pending scene load, then Awake of the new components on active objects, then their
        /// Start, then Update of every active component.
        /// </summary>
        public static void Frame()
        {
            if (pendingScene is int index)
            {
                pendingScene = null;
                objects.RemoveAll(o => !o.kept);
                scene = index;
                scenes[index]();
            }
            foreach (var c in Live())
                if (!c.awoken && IsLive(c))
                {
                    c.awoken = true;
                    Send(c, "Awake");
                }
            foreach (var c in Live())
                if (c.awoken && !c.started && c.enabled && IsLive(c))
                {
                    c.started = true;
                    Send(c, "Start");
                }
            foreach (var c in Live())
                if (c.started && c.enabled && IsLive(c))
                    Send(c, "Update");
        }

        /// <summary>The pointer's click: the object becomes the selected one, then its Button fires if enabled and interactable.</summary>
        public static void Click(GameObject target)
        {
            EventSystem.current.SetSelectedGameObject(target);
            var button = target.GetComponent<Button>();
            if (button != null && button.enabled && button.interactable)
                Run(button.onClick.Invoke);
        }

        /// <summary>Runs a script's code; an exception it throws is printed and the engine goes on.</summary>
        public static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception: " + (e is TargetInvocationException ? e.InnerException : e));
            }
        }

        private static List<MonoBehaviour> Live()
        {
            return Active().SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
        }

        private static bool IsLive(Component c)
        {
            return objects.Contains(c.gameObject) && c.gameObject.activeInHierarchy;
        }

        /// <summary>Calls the script's method of that name, private ones too, as Unity does.</summary>
        private static void Send(MonoBehaviour c, string message)
        {
            var method = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (method != null)
                Run(() => method.Invoke(c, null));
        }
    }
}
