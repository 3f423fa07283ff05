using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    /// <summary>
    /// One entry of the node catalogue: what the add-node menu shows for a node class, read from
    /// its GlyphNodeAttribute and its GlyphSupportsPlug/GlyphSupportsSocket attributes.
    /// </summary>
    [Serializable]
    public class GlyphNodeDatabaseItem
    {
        public string label;
        public string category;
        public string functionSignature;
        public string qualifiedTypeName;
        public int priority;
        public string[] splitPath;
        public string[] supportedPlugs;
        public string[] supportedSockets;
    }

    /// <summary>
    /// The catalogue of node classes that the add-node menu offers, built once from the loaded
    /// assemblies: every concrete GlyphNode class whose GlyphNodeAttribute shows it in the context
    /// menu (events are hidden there by default; they are added as graphs).
    /// </summary>
    public static class GlyphNodeDatabase
    {
        private static GlyphNodeDatabaseStruct _dataStruct;

        public static GlyphNodeDatabaseStruct dataStruct
        {
            get
            {
                if (_dataStruct.items == null)
                {
                    _dataStruct.items = Build();
                }
                return _dataStruct;
            }
        }

        private static List<GlyphNodeDatabaseItem> Build()
        {
            var items = new List<GlyphNodeDatabaseItem>();
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = Array.FindAll(e.Types, t => t != null);
                }
                foreach (Type type in types)
                {
                    if (type.IsAbstract || !type.IsSubclassOf(typeof(GlyphNode)))
                    {
                        continue;
                    }
                    GlyphNodeAttribute attr = GlyphUtility.GetAttributes<GlyphNodeAttribute>(type);
                    if (attr == null || !attr.showInContextMenu)
                    {
                        continue;
                    }
                    GlyphSupportsPlugAttribute plugs = GlyphUtility.GetAttributes<GlyphSupportsPlugAttribute>(type);
                    GlyphSupportsSocketAttribute sockets = GlyphUtility.GetAttributes<GlyphSupportsSocketAttribute>(type);
                    items.Add(new GlyphNodeDatabaseItem
                    {
                        label = attr.ItemName,
                        category = attr.CategoryName,
                        functionSignature = attr.functionSignature,
                        qualifiedTypeName = type.AssemblyQualifiedName,
                        priority = attr.itemPriority,
                        splitPath = attr.splitPath,
                        supportedPlugs = plugs != null ? plugs.plugTypeNames : null,
                        supportedSockets = sockets != null ? sockets.socketTypeNames : null,
                    });
                }
            }
            return items;
        }
    }
}
