// A plain stand-in for Unity's editor API, so that this project's editor code runs without Unity.
// MenuItem and MenuCommand (the host runs a menu item by its path), and GenericMenu (a context
// menu: an item is chosen only when the host queued that choice).
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEditor
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed partial class MenuItem : Attribute
    {
        public string menuItem;
        public bool validate;
        public int priority;

        public MenuItem(string itemName) : this(itemName, false)
        {
        }

        public MenuItem(string itemName, bool isValidateFunction) : this(itemName, isValidateFunction, 1000)
        {
        }

        public MenuItem(string itemName, bool isValidateFunction, int priority)
        {
            menuItem = itemName;
            validate = isValidateFunction;
            this.priority = priority;
        }
    }

    public sealed partial class MenuCommand
    {
        public Object context;

        public MenuCommand(Object inContext)
        {
            context = inContext;
        }
    }

    public sealed partial class GenericMenu
    {
        public delegate void MenuFunction();

        readonly List<string> m_Labels = new List<string>();
        readonly List<MenuFunction> m_Functions = new List<MenuFunction>();

        public void AddItem(GUIContent content, bool on, MenuFunction func)
        {
            m_Labels.Add(content.text);
            m_Functions.Add(func);
        }

        public void AddSeparator(string path)
        {
        }

        /// <summary>Shows the menu: the queued choice, when it is one of the items, runs that item.</summary>
        public void ShowAsContext()
        {
            GUIInput.Record("Menu", string.Join(" | ", m_Labels));
            int chosen = GUIInput.TakeChoice(m_Labels);
            if (chosen >= 0)
            {
                m_Functions[chosen]();
            }
        }
    }
}
