/*
 * Sets the height of a Resolution. Execute requires the Resolution socket to be active and updates
 * local_height from heightSocket only when that socket is active. It then writes the height into
 * the copy held in _refTarget and runs the base execution, and the result plug reads that copy.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Resolution/Height", 100, 100, 0, 8, functionSignature = "Height_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.Resolution), typeof(System.Int32))]
    public class GlyphResolutionHeight : GlyphOp
    {
        public UnityEngine.Resolution _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Resolution), true, "Resolution", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Resolution), "ResultGetData", true, "Resolution")]
        public GlyphDataPlug result;
        /// <summary>
        /// Keeps its value across runs: with heightSocket inactive from the start the height
        /// becomes 0, and after reading 1080 once, later inactive runs write 1080.
        /// </summary>
        public int local_height  = default(int);
        [GlyphDataSocket(typeof(System.Int32), true, "height", sourceName = "local_height")]
        public GlyphDataSocket heightSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Resolution>();
            if (heightSocket.isItemActive)
                local_height = heightSocket.GetData<System.Int32>();

            // Runs on every Execute, so the incoming height is always overwritten.
            _refTarget.height = local_height;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "height\r\n\r\nResolution height in pixels.\r\n\r\n";
        }
    }
}
