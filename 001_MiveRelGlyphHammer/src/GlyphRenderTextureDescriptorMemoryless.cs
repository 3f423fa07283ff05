/*
 * Sets the memoryless mode on a RenderTextureDescriptor passed through the graph. Execute reads
 * the descriptor from the priority socket and takes a new mode from memorylessSocket when that
 * socket is active. It writes the mode into the copy held in _refTarget and then passes control to
 * the base execution, after which the result plug returns that copy through ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/Memoryless", 100, 100, 0, 8, functionSignature = "Memoryless_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor), typeof(UnityEngine.RenderTextureMemoryless))]
    public class GlyphRenderTextureDescriptorMemoryless : GlyphOp
    {
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
        public GlyphDataPlug result;
        /// <summary>
        /// Keeps its value across runs, so an inactive socket writes the last mode read again, or
        /// the enum's zero value if no mode has been read yet.
        /// </summary>
        public UnityEngine.RenderTextureMemoryless local_memoryless  = default(UnityEngine.RenderTextureMemoryless);
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureMemoryless), true, "memoryless", sourceName = "local_memoryless")]
        public GlyphDataSocket memorylessSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // With no descriptor there is nothing to edit, so the node fails here instead of
            // editing a default struct.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            if (memorylessSocket.isItemActive)
                local_memoryless = memorylessSocket.GetData<UnityEngine.RenderTextureMemoryless>();

            _refTarget.memoryless = local_memoryless;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "memoryless\r\n\r\nThe render texture memoryless mode property.\r\n\r\n";
        }
    }
}
