// The host's part that Unity plays: load a scene file, hand each component its serialized data
// (fields, then OnAfterDeserialize), then send the engine's messages by name.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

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
            var components = new List<KeyValuePair<Component, JToken>>();
            SceneManager.Open(path);
            SceneManager.loading = true;
            foreach (JObject a in scene["assets"] ?? new JArray())
            {
                var asset = MakeAsset(FindType((string)a["type"]), a);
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
                    components.Add(new KeyValuePair<Component, JToken>(component, c));
                }
            }
            // Unity sends no message while it loads: every component has its data before parents,
            // enabled and active are set
            foreach (var p in components)
            {
                if (p.Value["data"] != null)
                {
                    JsonUtility.FromJsonOverwrite(ResolveFileIDs(p.Value["data"].DeepClone(), byFileID).ToString(), p.Key);
                }
            }
            foreach (var p in components)
            {
                var behaviour = p.Key as Behaviour;
                if (behaviour != null && p.Value["enabled"] != null)
                {
                    behaviour.enabled = (bool)p.Value["enabled"];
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
            SceneManager.loading = false;
            return objects;
        }

        /// <summary>An asset that the scene references (a clip, a mixer, a material...), made as Unity loads it.</summary>
        static UnityEngine.Object MakeAsset(Type type, JObject a)
        {
            if (type == typeof(AudioClip))
            {
                return AudioClip.Create((string)a["name"], (int)a["samples"], (int?)a["channels"] ?? 1, (int?)a["frequency"] ?? 44100, false);
            }
            if (type == typeof(Material))
            {
                return new Material(Shader.Find((string)a["shader"]));
            }
            if (type == typeof(Texture2D))
            {
                return new Texture2D((int)a["width"], (int)a["height"]);
            }
            if (type == typeof(RenderTexture))
            {
                return new RenderTexture((int)a["width"], (int)a["height"], (int?)a["depth"] ?? 0, RenderTextureFormat.Default, RenderTextureReadWrite.Default);
            }
            return (UnityEngine.Object)Activator.CreateInstance(type, true);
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

        /// <summary>
        /// Sends a message to the awake behaviours: OnDestroy to all of them, the others to the
        /// enabled ones of active objects, each of which has Start before its first other message.
        /// </summary>
        public static void Send(List<GameObject> objects, string message)
        {
            foreach (var go in objects)
            {
                foreach (var b in go.GetComponents<MonoBehaviour>())
                {
                    if (!b.m_Awake || message != "OnDestroy" && !b.isActiveAndEnabled)
                    {
                        continue;
                    }
                    if (!b.m_Started && message != "OnDisable" && message != "OnDestroy")
                    {
                        b.m_Started = true;
                        b.InvokeMessage("Start", null, false);
                    }
                    if (message != "Start")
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

        /// <summary>
        /// Awake and OnEnable to the active objects, Start, the frames, then OnDisable and OnDestroy.
        /// The frames reach the objects given and every object made while playing; an object
        /// destroyed goes after the frame's Update loop.
        /// </summary>
        public static void Play(List<GameObject> objects, int frames)
        {
            bool wasPlaying = Application.isPlaying;
            Application.isPlaying = true;
            var others = new HashSet<GameObject>(GameObject.AllGameObjects());
            others.ExceptWith(objects);
            Func<List<GameObject>> playing = () => GameObject.AllGameObjects().FindAll(go => !others.Contains(go));
            foreach (var go in objects)
            {
                go.Wake();
            }
            Send(playing(), "Start");
            for (int frame = 0; frame < frames; frame++)
            {
                Time.BeginFixedStep();
                Send(playing(), "FixedUpdate");
                Time.BeginFrame(Time.fixedDeltaTime);
                Send(playing(), "Update");
                UnityEngine.Object.DestroyPending();
                FireAnimationEvents(objects, frame);
                Scheduler.Tick();
                Send(playing(), "LateUpdate");
            }
            Send(playing(), "OnDisable");
            Send(playing(), "OnDestroy");
            Application.isPlaying = wasPlaying;
        }
    }
}
