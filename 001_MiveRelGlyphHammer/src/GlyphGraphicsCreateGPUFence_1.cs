/*
 * Wraps Graphics.CreateGPUFence as a node with one stage input and one GPUFence output. Execute
 * refreshes local_stage when its socket is active, stores the new fence in retValue and continues
 * through base.Execute. The result plug reads retValue via ResultGetData, so readers see the fence
 * from the most recent run.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using Object = System.Object;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(SynchronisationStage)})]    [GlyphSupportsSocket(new Type[]{typeof(GPUFence)})]    [GlyphNode("Graphics/CreateGPUFence", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CreateGPUFence (stage)")]
    public class GlyphGraphicsCreateGPUFence_1 : GlyphOp
    {
        //stage - stage - SynchronisationStage - 0
        public SynchronisationStage local_stage;
        [GlyphDataSocket(typeof(SynchronisationStage), true, "stage", nameof(local_stage), false, true, false)]
        public GlyphDataSocket stageSocket;

        //result - result - GPUFence - -1
        public GPUFence retValue = default;
        // The plug is bound by name to ResultGetData. Before the first Execute, retValue still
        // holds default(GPUFence).
        [GlyphDataPlug(typeof(GPUFence), nameof(ResultGetData), true, "GPUFence", false, false)]
        public GlyphDataPlug result;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			//stage - stage - SynchronisationStage - 0

            if (stageSocket.isItemActive) {
                // stage chooses whether the fence passes after vertex or after pixel processing of
                // the preceding draw. The tooltip states it is ignored after a compute dispatch.
                local_stage = stageSocket.GetData<SynchronisationStage>();
            }
			
            

			//name=CreateGPUFence - outputType=GPUFence

			retValue = Graphics.CreateGPUFence(local_stage);
			
            
            return base.Execute(addl);
        }

		// Returns retValue boxed as an object without creating a fence, so repeated reads between
		// runs give the same fence.
		public object ResultGetData()
        {
			return retValue;
        }
        

        public override string GetTooltip() {
            return
                "GPUFence Graphics.CreateGPUFence(SynchronisationStage stage)\r\n\r\nCreates a GPUFence which will be passed after the last Blit, Clear, Draw, Dispatch or Texture Copy command prior to this call has been completed on the GPU.\r\n\r\nstageOn some platforms there is a significant gap between the vertex processing completing and the pixel processing begining for a given draw call. This parameter allows for the fence to be passed after either the vertex or pixel processing for the proceeding draw has completed. If a compute shader dispatch was the last task submitted then this parameter is ignored.\r\nReturns a new GPUFence.\r\n";
        }
    }
}
