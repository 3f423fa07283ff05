/*
 * Exposes a Texture3D's pixel format as a TextureFormat data plug, outside the execution flow.
 * format_GetData fetches the texture from its socket on each call instead of caching it, so the
 * result follows the current connection.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(typeof(Texture3D))]
    [GlyphSupportsSocket(typeof(TextureFormat))]
    [GlyphNode("Texture3D/Format", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "Format_Get")]
    public class GlyphTexture3DFormat_Get : GlyphNoOp
    {
        //reference
        public Texture3D _refTarget;
        [GlyphDataSocket(typeof(Texture3D), true, "Texture3D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        
        [GlyphDataPlug(typeof(TextureFormat), "format_GetData",true, "format")]
        public GlyphDataPlug formatPlug;
        public object format_GetData()
        {
            
            // Throws when the texture socket is inactive, leaving _refTarget as it was.
            if(!_refTargetSocket.isItemActive)	{ throw new GlyphInvalidDataException(_refTargetSocket); }
            else	{ _refTarget = (Texture3D) _refTargetSocket.GetData<Texture3D>(); }
            
            // The enum is returned boxed as object, which matches the TextureFormat type declared
            // on formatPlug.
            return _refTarget.format;
        }
        
        public override string GetTooltip() {
            return "format\r\n\r\nThe format of the pixel data in the texture (Read Only).\r\n\r\n";
        }
    }
}
