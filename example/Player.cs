// The host's part that Unity plays: load a scene file, hand each component its serialized data
// (fields, then OnAfterDeserialize), then send the engine's messages by name.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace Example
{
    public static class Player
    {
        /// <summary>
        /// The animation events that the host fires, as a playing clip would: at their frame, the
        /// method named by functionName is called by name on the object, with the event.
        /// </summary>
        static readonly List<KeyValuePair<GameObject, JToken>> s_AnimationEvents = new List<KeyValuePair<GameObject, JToken>>();

        /// <summary>
        /// A scene file: {"assets": [{"fileID", "type", "name", ...}], "gameObjects": [{"fileID",
        /// "name", "parent", "active", "tag", "layer", "localPosition", "components": [{"fileID",
        /// "type", "enabled", "data"}], "animationEvents": [{"frame", "functionName",
        /// "stringParameter", ...}]}]}. Inside "data", a reference to another object of the file
        /// is written {"fileID": n}.
        /// </summary>
        public static List<GameObject> LoadScene(string path)
        {
            var scene = JObject.Parse(File.ReadAllText(path));
            var byFileID = new Dictionary<int, UnityEngine.Object>();
            var objects = new List<GameObject>();
            var pending = new List<KeyValuePair<Component, JToken>>();
            foreach (JObject a in scene["assets"] ?? new JArray())
            {
                // an asset that the scene references (a clip, a mixer...), made as Unity loads it
                var type = FindType((string)a["type"]);
                var asset = type == typeof(AudioClip)
                    ? AudioClip.Create((string)a["name"], (int)a["samples"], (int?)a["channels"] ?? 1, (int?)a["frequency"] ?? 44100, false)
                    : (UnityEngine.Object)Activator.CreateInstance(type, true);
                asset.name = (string)a["name"] ?? string.Empty;
                Register(byFileID, a, asset);
            }
            foreach (JObject entry in scene["gameObjects"])
            {
                var go = new GameObject((string)entry["name"] ?? "GameObject");
                objects.Add(go);
                Register(byFileID, entry, go);
                go.tag = (string)entry["tag"] ?? "Untagged";
                go.layer = (int?)entry["layer"] ?? 0;
                if (entry["localPosition"] != null)
                {
                    go.transform.localPosition = JsonUtility.FromJson<Vector3>(entry["localPosition"].ToString());
                }
                foreach (var e in entry["animationEvents"] ?? new JArray())
                {
                    s_AnimationEvents.Add(new KeyValuePair<GameObject, JToken>(go, e));
                }
                foreach (JObject c in entry["components"] ?? new JArray())
                {
                    var type = FindType((string)c["type"]);
                    var component = type == typeof(Transform) ? go.transform : go.AddComponent(type);
                    Register(byFileID, c, component);
                    var behaviour = component as Behaviour;
                    if (behaviour != null && c["enabled"] != null)
                    {
                        behaviour.enabled = (bool)c["enabled"];
                    }
                    if (c["data"] != null)
                    {
                        pending.Add(new KeyValuePair<Component, JToken>(component, c["data"]));
                    }
                }
            }
            int i = 0;
            foreach (JObject entry in scene["gameObjects"])
            {
                var parent = (int?)entry["parent"] ?? 0;
                if (parent != 0)
                {
                    objects[i].transform.SetParent(((GameObject)byFileID[parent]).transform, false);
                }
                if (entry["active"] != null && !(bool)entry["active"])
                {
                    objects[i].SetActive(false);
                }
                i++;
            }
            foreach (var p in pending)
            {
                JsonUtility.FromJsonOverwrite(ResolveFileIDs(p.Value.DeepClone(), byFileID).ToString(), p.Key);
            }
            return objects;
        }

        static void Register(Dictionary<int, UnityEngine.Object> byFileID, JObject entry, UnityEngine.Object obj)
        {
            if (entry["fileID"] != null)
            {
                byFileID[(int)entry["fileID"]] = obj;
            }
        }

        static JToken ResolveFileIDs(JToken token, Dictionary<int, UnityEngine.Object> byFileID)
        {
            var obj = token as JObject;
            if (obj != null && obj.Count == 1 && obj["fileID"] != null)
            {
                UnityEngine.Object target;
                int id = byFileID.TryGetValue((int)obj["fileID"], out target) ? target.GetInstanceID() : 0;
                return new JObject(new JProperty("instanceID", id));
            }
            if (token is JContainer)
            {
                foreach (var child in new List<JToken>(token.Children()))
                {
                    var prop = child as JProperty;
                    if (prop != null)
                    {
                        prop.Value = ResolveFileIDs(prop.Value, byFileID);
                    }
                    else
                    {
                        child.Replace(ResolveFileIDs(child, byFileID));
                    }
                }
            }
            return token;
        }

        public static Type FindType(string name)
        {
            var type = Type.GetType(name);
            if (type != null)
            {
                return type;
            }
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = asm.GetType(name);
                if (type != null)
                {
                    return type;
                }
            }
            foreach (var asm in new[] { "MiveRelGlyphHammer", "UnityEngine" })
            {
                type = System.Reflection.Assembly.Load(asm).GetType(name);
                if (type != null)
                {
                    return type;
                }
            }
            throw new ArgumentException("Unknown component type: " + name);
        }

        /// <summary>Sends a message to every enabled behaviour of the active objects.</summary>
        public static void Send(List<GameObject> objects, string message, bool enabledOnly = true)
        {
            foreach (var go in objects)
            {
                if (go == null || !go.activeInHierarchy)
                {
                    continue;
                }
                foreach (var b in go.GetComponents<MonoBehaviour>())
                {
                    if (!enabledOnly || b.enabled)
                    {
                        b.InvokeMessage(message, null, false);
                    }
                }
            }
        }

        static void FireAnimationEvents(List<GameObject> objects, int frame)
        {
            foreach (var e in s_AnimationEvents)
            {
                if ((int?)e.Value["frame"] == frame && objects.Contains(e.Key) && e.Key.activeInHierarchy)
                {
                    var evt = new AnimationEvent
                    {
                        functionName = (string)e.Value["functionName"],
                        stringParameter = (string)e.Value["stringParameter"] ?? string.Empty,
                        intParameter = (int?)e.Value["intParameter"] ?? 0,
                        floatParameter = (float?)e.Value["floatParameter"] ?? 0f,
                    };
                    e.Key.SendMessage(evt.functionName, evt, SendMessageOptions.DontRequireReceiver);
                }
            }
        }

        /// <summary>Awake, OnEnable, Start, the frames, then OnDisable and OnDestroy.</summary>
        public static void Play(List<GameObject> objects, int frames)
        {
            Send(objects, "Awake", false);
            Send(objects, "OnEnable");
            Send(objects, "Start");
            for (int frame = 0; frame < frames; frame++)
            {
                Time.BeginFixedStep();
                Send(objects, "FixedUpdate");
                Time.BeginFrame(Time.fixedDeltaTime);
                Send(objects, "Update");
                FireAnimationEvents(objects, frame);
                Scheduler.Tick();
                Send(objects, "LateUpdate");
            }
            Send(objects, "OnDisable");
            Send(objects, "OnDestroy", false);
        }
    }
}
