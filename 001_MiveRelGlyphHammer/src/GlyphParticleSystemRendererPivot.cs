/*
 * Sets the pivot that a particle renderer rotates particles around. Execute fetches the renderer
 * from the priority socket and throws GlyphInvalidDataException if that socket is inactive. It
 * takes a Vector3 from the pivot socket when that socket is active, assigns the stored value and
 * calls the base Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.ParticleSystemRenderer), typeof(UnityEngine.Vector3) })]
    [GlyphNode("Particles/ParticleSystemRenderer/Pivot", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Pivot_Set")]
    public class GlyphParticleSystemRendererPivot : GlyphOp
    {
        public UnityEngine.ParticleSystemRenderer _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemRenderer), true, "ParticleSystemRenderer", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Survives between runs: an inactive pivot socket reapplies the last pivot received, or
        // (0,0,0) before any has arrived.
        public UnityEngine.Vector3 local_pivot = default(UnityEngine.Vector3);
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "pivot", "local_pivot", false, true, false)]
        public GlyphDataSocket pivotSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(_refTargetSocket.isItemActive)
            {
                // Read again on each run, so rewiring the socket retargets the node without any
                // other change.
                _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystemRenderer>();
            }
            else
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            
            if(pivotSocket.isItemActive)
            {
                local_pivot = pivotSocket.GetData<UnityEngine.Vector3>();
            }
            _refTarget.pivot = local_pivot;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "pivot\r\n\r\nModify the pivot point used for rotating particles.\r\n\r\n";
        }
    }
}
