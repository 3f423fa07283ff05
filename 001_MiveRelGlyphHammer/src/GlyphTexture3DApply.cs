/*
 * Commits pending pixel writes on a Texture3D when the node executes, with optional mipmap
 * regeneration and release of the CPU-side copy. Execute requires the texture socket, refreshes
 * the two flags from any active sockets, calls Apply, and then continues through the base class.
 * In a graph it follows the Texture3D SetPixels or SetPixels32 nodes whose writes it uploads.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(typeof(Texture3D),typeof(bool),typeof(bool))]
    [GlyphNode("Texture3D/Apply", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "Apply (updateMipmaps, makeNoLongerReadable)")]
    public class GlyphTexture3DApply : GlyphOp
    {
        //reference
        public Texture3D _refTarget;
        [GlyphDataSocket(typeof(Texture3D), true, "Texture3D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// False on a fresh node, so with the socket unconnected Apply does not recalculate
        /// mipmaps.
        /// </summary>
        public bool local_updateMipmaps = default(bool);
        [GlyphDataSocket(typeof(bool), true, "updateMipmaps", "local_updateMipmaps", false, true, false)]
        public GlyphDataSocket updateMipmapsSocket;
        
        /// <summary>
        /// Persists like the other local_ fields. Once a run passes true, later runs with the
        /// socket inactive pass true again. After such a call the texture is no longer readable
        /// from script, so the Texture3D GetPixels nodes cannot read it.
        /// </summary>
        public bool local_makeNoLongerReadable = default(bool);
        [GlyphDataSocket(typeof(bool), true, "makeNoLongerReadable", "local_makeNoLongerReadable", false, true, false)]
        public GlyphDataSocket makeNoLongerReadableSocket;
        
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            
            // The flags are not read at all when the texture socket is inactive, because the
            // exception comes first.
            if(!_refTargetSocket.isItemActive)  { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = (Texture3D) _refTargetSocket.GetData<Texture3D>();
            
            
            if (updateMipmapsSocket.isItemActive) {  local_updateMipmaps = (bool) updateMipmapsSocket.GetData<bool>(); }
            
            if (makeNoLongerReadableSocket.isItemActive) {  local_makeNoLongerReadable = (bool) makeNoLongerReadableSocket.GetData<bool>(); }
            
        
            _refTarget.Apply(local_updateMipmaps,local_makeNoLongerReadable);
            
            return base.Execute (addl);
        }

        public override string GetTooltip() {
            return "Void Texture3D.Apply(Bool updateMipmaps, Bool makeNoLongerReadable)\r\n\r\nActually apply all previous SetPixels changes.\r\n\r\nupdateMipmapsWhen set to true, mipmap levels are recalculated.\r\nmakeNoLongerReadableWhen set to true, system memory copy of a texture is released.\r\n";
        }
    }
}
