/// Reference: Component.gameObject { get; }
/// Ordinal: 1
/// Python Identifier: GameObject_Get
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Component/GameObject
    /// Component.gameObject { get; }
    /// gameObject
    /// 
    /// The game object this component is attached to. A component is always attached to a game object.
    /// 
    /// </summary>
    [GlyphNodeAttribute("Component/GameObject", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GameObject_Get")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Component) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.GameObject) })]
    public class GlyphComponentGameObject_Get : GlyphNoOp
    {
        // Cached from the most recent pull only.
        public UnityEngine.Component _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Component), true, "Component", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(UnityEngine.GameObject), "gameObject_GetData", true, "gameObject", false, false)]
        public GlyphDataPlug gameObjectPlug;

        /// <summary>
        /// Retrieves the getter data of the related data plug: gameObject 
        /// </summary>
        public object gameObject_GetData()
        {
            // Every read throws when the target is unwired, because there is no Execute step.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // Re-read each call, so the result follows the current socket value.
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
            // Returned boxed as an object to match the plug signature.
            return _refTarget.gameObject;
        }
        /// <summary>
        /// gameObject
        /// 
        /// The game object this component is attached to. A component is always attached to a game object.
        /// 
        /// </summary>
        public override string GetTooltip()
        {
            return "gameObject\r\n\r\nThe game object this component is attached to. A component is always attached to a game object.\r\n\r\n";
        }

    }
}
