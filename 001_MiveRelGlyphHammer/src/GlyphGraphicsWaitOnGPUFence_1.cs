/*
 * Inserts a GPU fence wait into the graphics work via Graphics.WaitOnGPUFence. Execute copies the
 * fence and the synchronisation stage from their sockets when those are active. It then issues the
 * wait with both fields and continues through the base Execute. The node has no output plug, so
 * ordering comes only from where it sits in the execution flow.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Rendering.GPUFence), typeof(UnityEngine.Rendering.SynchronisationStage))]
    [GlyphNode("Graphics/WaitOnGPUFence", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="WaitOnGPUFence (fence, stage)")]
    public class GlyphGraphicsWaitOnGPUFence_1 : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (fenceSocket.isItemActive)
            {
                // GPUFence is a struct, so without an active socket this field keeps the fence
                // read in an earlier run, or the default fence if none was read.
                local_fence = fenceSocket.GetData<UnityEngine.Rendering.GPUFence>();
            }
            if (stageSocket.isItemActive)
            {
                // Read independently of the fence, so a new stage can pair with an older fence.
                local_stage = stageSocket.GetData<UnityEngine.Rendering.SynchronisationStage>();
            }
            // The wait is issued at the point this node executes, so it has to run after the fence
            // it names has been produced.
            UnityEngine.Graphics.WaitOnGPUFence(local_fence, local_stage);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Graphics.WaitOnGPUFence(GPUFence fence, SynchronisationStage stage)

Instructs the GPU's processing of the graphics queue to wait until the given GPUFence is passed.

fenceThe GPUFence that the GPU will be instructed to wait upon before proceeding with its processing of the graphics queue.
stageOn some platforms there is a significant gap between the vertex processing completing and the pixel processing begining for a given draw call. This parameter allows for requested wait to be before the next items vertex or pixel processing begins. If a compute shader dispatch is the next item to be submitted then this parameter is ignored.
";
        }

        public UnityEngine.Rendering.GPUFence local_fence;
        /// <summary>
        /// As with the other struct-valued sockets in these nodes, the fence socket passes null
        /// where value sockets name their local_ field.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Rendering.GPUFence), true, "fence", null, false, true, false)]
        public GlyphDataSocket fenceSocket;

        public UnityEngine.Rendering.SynchronisationStage local_stage;
        [GlyphDataSocket(typeof(UnityEngine.Rendering.SynchronisationStage), true, "stage", "local_stage", false, true, false)]
        public GlyphDataSocket stageSocket;

    }
}
