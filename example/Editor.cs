// The host's part that the Unity editor plays: run an editor menu item by its [MenuItem] path (or
// open the GlyphBehaviour inspector), then repaint the windows that open by calling their OnGUI,
// handing the GUI stand-in the user's input (press, type, choose) in order.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using MiveRel.GlyphHammer;
using MiveRel.GlyphHammer.Editor;
using UnityEditor;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Example
{
    /// <summary>
    /// An editor session: windows, selection and queued input start empty, the editor is not in
    /// play mode; Dispose closes what is open. What happens is written to the output given.
    /// </summary>
    public sealed class EditorSession : IDisposable
    {
        readonly TextWriter output;
        readonly Dictionary<EditorWindow, List<string>> drawn = new Dictionary<EditorWindow, List<string>>();
        readonly string previousFolder;
        EditorWindow painting;

        /// <summary>
        /// The editor works in the project's folder (Application.dataPath is its Assets folder, where
        /// the wizards write); by default the working folder stays as it is.
        /// </summary>
        public EditorSession(TextWriter output = null, string projectFolder = null)
        {
            this.output = output ?? TextWriter.Null;
            previousFolder = Directory.GetCurrentDirectory();
            if (projectFolder != null)
            {
                Directory.SetCurrentDirectory(projectFolder);
            }
            Reset();
            Application.isPlaying = false;
            // Editor code run outside a window's OnGUI (a menu item, a test) reads the last GUI event.
            Event.current = new Event();
            GUIInput.Taken = a => this.output.WriteLine("[" + (painting == null ? "editor" : Title(painting)) + "] " + a);
        }

        public void Dispose()
        {
            Reset();
            GUIInput.Taken = null;
            Application.isPlaying = true;
            Directory.SetCurrentDirectory(previousFolder);
        }

        static void Reset()
        {
            foreach (var w in EditorWindow.openWindows)
            {
                w.Close();
            }
            GUIInput.Clear();
            Selection.activeObject = null;
        }

        public void Press(string label) { GUIInput.Press(label); }
        public void Type(string text) { GUIInput.Type(text); }
        public void Choose(string item) { GUIInput.Choose(item); }

        /// <summary>The input queued and not used yet.</summary>
        public int PendingInput
        {
            get { return GUIInput.Pending.Count; }
        }

        public static EditorWindow[] OpenWindows
        {
            get { return EditorWindow.openWindows; }
        }

        /// <summary>The editor's menu items by path (static methods with [MenuItem], validators left out).</summary>
        public static SortedDictionary<string, MethodInfo> MenuItems()
        {
            var items = new SortedDictionary<string, MethodInfo>();
            foreach (var type in typeof(GlyphEditor).Assembly.GetTypes())
            {
                foreach (var m in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    foreach (MenuItem item in m.GetCustomAttributes(typeof(MenuItem), false))
                    {
                        if (!item.validate)
                        {
                            items[item.menuItem] = m;
                        }
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Runs the menu item; one that takes a MenuCommand gets the selected object as its context,
        /// as the hierarchy's context menu gives it. False when there is no such item.
        /// </summary>
        public bool RunMenuItem(string path)
        {
            MethodInfo method;
            if (!MenuItems().TryGetValue(path, out method))
            {
                return false;
            }
            output.WriteLine("Menu item: " + path);
            var args = method.GetParameters().Length == 1 ? new object[] { new MenuCommand(Selection.activeGameObject) } : null;
            try
            {
                method.Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
            return true;
        }

        /// <summary>Selects the object and opens the inspector window with its custom inspector.</summary>
        public UnityEditor.Editor Inspect(Component target)
        {
            Selection.activeObject = target.gameObject;
            var window = ScriptableObject.CreateInstance<InspectorWindow>();
            window.editor = UnityEditor.Editor.CreateEditor(target);
            window.titleContent = new GUIContent("Inspector");
            window.Show();
            output.WriteLine("Inspector: " + window.editor.GetType().Name + " of " + target.name);
            return window.editor;
        }

        /// <summary>
        /// Editor frames: each open window repaints (OnGUI), then gets Update, then the editor's
        /// update callbacks run. Frames go on while queued input waits, a few at most.
        /// </summary>
        public void Frames(int count)
        {
            Loop(count, w => true, true);
        }

        /// <summary>
        /// Repaints only this window (and the popups open over it), then runs the editor's update
        /// callbacks: other windows, such as a locked Diagram window, are left as they are. As with
        /// Frames, it goes on while queued input waits, a few repaints at most.
        /// </summary>
        public void Repaint(EditorWindow window, int count = 1)
        {
            Loop(count, w => w == window || w is PopupWindow, false);
        }

        void Loop(int count, Func<EditorWindow, bool> painted, bool sendUpdate)
        {
            for (int i = 0; i < count || (GUIInput.Pending.Count > 0 && i < count + 10); i++)
            {
                foreach (var w in EditorWindow.openWindows)
                {
                    if (painted(w) && Array.IndexOf(EditorWindow.openWindows, w) >= 0)
                    {
                        Paint(w);
                    }
                }
                if (sendUpdate)
                {
                    foreach (var w in EditorWindow.openWindows)
                    {
                        w.SendUpdate();
                    }
                }
                if (EditorApplication.update != null)
                {
                    EditorApplication.update();
                }
            }
        }

        void Paint(EditorWindow window)
        {
            painting = window;
            window.Paint();
            painting = null;
            drawn[window] = new List<string>(GUIInput.Drawn);
        }

        static string Title(EditorWindow window)
        {
            return window.titleContent.text + " (" + window.GetType().Name + ")";
        }

        /// <summary>Writes the open windows with what each showed last, and the input left unused.</summary>
        public void Report()
        {
            var open = EditorWindow.openWindows;
            output.WriteLine(open.Length == 0 ? "Open windows: none" : "Open windows:");
            foreach (var w in open)
            {
                List<string> controls;
                output.WriteLine("  " + Title(w));
                if (drawn.TryGetValue(w, out controls) && controls.Count > 0)
                {
                    output.WriteLine("    " + string.Join(" | ", controls));
                }
            }
            foreach (var a in GUIInput.Pending)
            {
                output.WriteLine("Input not used: " + a);
            }
        }

        /// <summary>
        /// editor: dotnet run --project example -- [--scene FILE] [--select NAME] --editor "MENU/PATH"
        ///         [--press LABEL] [--type TEXT] [--choose ITEM] [--frames N]
        ///         dotnet run --project example -- --inspector FILE [--press Editor] ...
        /// </summary>
        public static int Run(string[] args)
        {
            string menu = null, inspect = null, scene = null, select = null;
            int frames = 3;
            var input = new List<KeyValuePair<string, string>>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string value = args[i + 1];
                switch (args[i])
                {
                    case "--editor": menu = value; break;
                    case "--inspector": inspect = Path.GetFullPath(value); break;
                    case "--scene": scene = Path.GetFullPath(value); break;
                    case "--select": select = value; break;
                    case "--frames": frames = int.Parse(value); break;
                    case "--press":
                    case "--type":
                    case "--choose": input.Add(new KeyValuePair<string, string>(args[i], value)); break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }
            using (var session = new EditorSession(Console.Out, ProjectFolder()))
            {
                var before = AssetFiles();
                var objects = scene != null ? Player.LoadScene(scene) : inspect != null ? Player.LoadScene(inspect) : new List<GameObject>();
                if (select != null)
                {
                    Selection.activeObject = objects.Find(o => o.name == select);
                    if (Selection.activeObject == null)
                    {
                        Console.Error.WriteLine("no object named " + select);
                        return 2;
                    }
                }
                foreach (var a in input)
                {
                    if (a.Key == "--press") session.Press(a.Value);
                    else if (a.Key == "--type") session.Type(a.Value);
                    else session.Choose(a.Value);
                }
                if (inspect != null)
                {
                    var behaviour = objects.Select(o => o.GetComponent<GlyphBehaviour>()).FirstOrDefault(b => b != null);
                    if (behaviour == null)
                    {
                        Console.Error.WriteLine("no GlyphBehaviour in " + inspect);
                        return 2;
                    }
                    session.Inspect(behaviour);
                }
                else if (menu == null || !session.RunMenuItem(menu))
                {
                    Console.Error.WriteLine((menu == null ? "no menu item given" : "no menu item " + menu) + "; the menu items are:");
                    foreach (var path in MenuItems().Keys)
                    {
                        Console.Error.WriteLine("  " + path);
                    }
                    return 2;
                }
                session.Frames(frames);
                if (Selection.activeGameObject != null && menu != null && menu.StartsWith("GameObject/"))
                {
                    Console.WriteLine("Selected: " + PathOf(Selection.activeGameObject.transform) + " (" +
                        string.Join(", ", Selection.activeGameObject.GetComponents<Component>().Select(c => c.GetType().Name)) + ")");
                }
                session.Report();
                foreach (var file in AssetFiles())
                {
                    DateTime time;
                    if (!before.TryGetValue(file.Key, out time) || time != file.Value)
                    {
                        Console.WriteLine("Written: " + file.Key);
                    }
                }
                Console.WriteLine("Licence key in EditorPrefs: " + (GlyphLicUtility.lic ? "yes" : "no"));
            }
            return 0;
        }

        /// <summary>The files under the Assets folder ("Assets/..." paths) with their write times.</summary>
        static Dictionary<string, DateTime> AssetFiles()
        {
            var files = new Dictionary<string, DateTime>();
            if (Directory.Exists("Assets"))
            {
                foreach (var f in Directory.GetFiles("Assets", "*", SearchOption.AllDirectories))
                {
                    files[f.Replace('\\', '/')] = File.GetLastWriteTimeUtc(f);
                }
            }
            return files;
        }

        static string PathOf(Transform t)
        {
            return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
        }

        /// <summary>The example's folder (where Example.csproj is), found from the program's own folder.</summary>
        static string ProjectFolder()
        {
            for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            {
                if (File.Exists(Path.Combine(dir.FullName, "Example.csproj")))
                {
                    return dir.FullName;
                }
            }
            return Directory.GetCurrentDirectory();
        }
    }
}
