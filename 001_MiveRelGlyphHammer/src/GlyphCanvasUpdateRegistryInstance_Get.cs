/*
 * Exposes the static CanvasUpdateRegistry.instance through a data plug. The node has no input
 * sockets, so it needs no target and has nothing to validate.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(UnityEngine.UI.CanvasUpdateRegistry))]

    [GlyphNodeAttribute(
        "UI/CanvasUpdateRegistry/Instance",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "Instance_Get"
    )]

    public class GlyphCanvasUpdateRegistryInstance_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(UnityEngine.UI.CanvasUpdateRegistry), "instance_GetData", true, "instance")]
        public GlyphDataPlug instancePlug;

        
        /// <summary>
        /// The plug attribute names this method by string. It returns the static instance property
        /// directly, with no checks of its own.
        /// </summary>
        public object instance_GetData()
        {
            return UnityEngine.UI.CanvasUpdateRegistry.instance;
        }

        public override string GetTooltip()
        {
            return @"instance

Get the singleton registry.

";
        }
    }
}
