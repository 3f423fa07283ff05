/*
 * A graph node that, when executed, reads a Component from its socket and looks up a component of
 * a chosen type on the same game object. It stores that component for the result plug to serve.
 * The type is kept as an assembly-qualified name and resolved lazily.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Component/Get Component", 240, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        autoSize = false)]
    [GlyphSupportsPlug(typeof(Component))]
    [GlyphSupportsSocket(typeof(Component))]
    public class GlyphGetComponentCompCustom : GlyphOp
    {

        /// <summary>
        /// The plug attribute names "GetData", the method GlyphDataPlug.CreateGetDataDelegate
        /// binds, so the plug serves value.
        /// </summary>
        [GlyphDataPlug(typeof(Component), "GetData", false, null, false, false,
            showLabel = true,
            labelText = "component")]
        public GlyphDataPlug result;

        [GlyphDataSocket(typeof(Component), true, "component", null, false, true, false,
            hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public Component _refTarget;

        public Component value;

        private Type _type;

        [GlyphAdditionalInputField]
        public string assemblyQualifiedName = string.Empty;

        public object GetData()
        {
            return value;
        }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (!_refTargetSocket.isItemActive)
            {
                // An unlinked component socket aborts the node. The exception flags and logs it,
                // and GlyphGraph.Execute then stops this path.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Component>();
            // value is null if no component of that type is attached.
            value = _refTarget.GetComponent(type);

            return base.Execute(addl);
        }

        public Type type
        {
            get
            {
                if (_type == null)
                {
                    // Resolved once from the stored name and cached in _type.
                    _type = Type.GetType(assemblyQualifiedName);
                }
                return _type;
            }
            set
            {
                assemblyQualifiedName = value.AssemblyQualifiedName;
            }
        }

        public override string GetDocumentationURL()
        {
            return "http://miverel.com/docs/glyph-compendium/";
        }

        public override string GetCodeSample()
        {
            return "//Returns the component of Type type if the game object has one attached, null if it doesn't.\r\n\r\nComponent GameObjectGetComponent(GameObject gameobject, Type type)\r\n{\r\n    return gameobject.GetComponent<type>();\r\n}";
        }
    }
}
