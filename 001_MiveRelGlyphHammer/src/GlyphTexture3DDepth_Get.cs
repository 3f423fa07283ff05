/*
 * Exposes a Texture3D's depth as an int data plug, outside the execution flow. depth_GetData
 * resolves the texture from its socket on every call, so each read reflects whatever is connected
 * at that moment.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(typeof(Texture3D))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("Texture3D/Depth", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "Depth_Get")]
    public class GlyphTexture3DDepth_Get : GlyphNoOp
    {
        //reference
        public Texture3D _refTarget;
        [GlyphDataSocket(typeof(Texture3D), true, "Texture3D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        
        [GlyphDataPlug(typeof(int), "depth_GetData",true, "depth")]
        public GlyphDataPlug depthPlug;
        public object depth_GetData()
        {
            
            // An inactive socket throws instead of returning a value. _refTarget is overwritten
            // only on the success path, so after a throw it still holds the earlier texture.
            if(!_refTargetSocket.isItemActive)	{ throw new GlyphInvalidDataException(_refTargetSocket); }
            else	{ _refTarget = (Texture3D) _refTargetSocket.GetData<Texture3D>(); }
            
            return _refTarget.depth;
        }
        
        public override string GetTooltip() {
            return "depth\r\n\r\nThe depth of the texture (Read Only).\r\n\r\n";
        }
    }
}
