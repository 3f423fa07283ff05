/*
 * Reads the height of a Resolution in a data-only GlyphNoOp node. The value is produced by
 * height_GetData, the getter named in heightPlug's attribute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Resolution/Height", 100, 100, 0, 8, functionSignature = "Height_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.Resolution))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    public class GlyphResolutionHeight_Get : GlyphNoOp
    {
        public UnityEngine.Resolution _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Resolution), true, "Resolution", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(int), "height_GetData", true, "height")]
        public GlyphDataPlug heightPlug;

        /// <summary>
        /// Pulls the Resolution again on every call and returns its height boxed; an inactive
        /// socket throws GlyphInvalidDataException.
        /// </summary>
        public object height_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Resolution>();
            return _refTarget.height;
        }
        public override string GetTooltip()
        {
            return "height\r\n\r\nResolution height in pixels.\r\n\r\n";
        }
    }
}
