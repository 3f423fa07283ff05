/*
 * Writes an array of 8-bit Color32 values into one mip level of a Texture3D when the node
 * executes. Execute requires the texture socket, updates the cached colors and mip index from
 * whichever sockets are active, calls SetPixels32, and then continues through the base class. The
 * node produces no data. The written pixels are uploaded only when Apply is later called on the
 * texture.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(typeof(Texture3D),typeof(Color32),typeof(int))]
    [GlyphNode("Texture3D/SetPixels32", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "SetPixels32 (colors, miplevel)")]
    public class GlyphTexture3DSetPixels32 : GlyphOp
    {
        //reference
        public Texture3D _refTarget;
        [GlyphDataSocket(typeof(Texture3D), true, "Texture3D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Null until the colors socket has been active on some run. After that it keeps the last
        /// array received.
        /// </summary>
        public Color32[] local_colors = default(Color32[]);
        [GlyphDataSocket(typeof(Color32[]), true, "colors", null, isArrayConnector = true)]
        public GlyphDataSocket colorsSocket;
        
        /// <summary>
        /// Sizing follows the level. For a 4x4x4 texture, mip 0 takes 64 entries and mip 1 takes 8.
        /// </summary>
        public int local_miplevel = default(int);
        [GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
        public GlyphDataSocket miplevelSocket;
        
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            
            // Throws before anything is written if the texture input is inactive.
            if(!_refTargetSocket.isItemActive)  { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = (Texture3D) _refTargetSocket.GetData<Texture3D>();
            
            
            if (colorsSocket.isItemActive) {   local_colors = (Color32[]) colorsSocket.GetData<Color32[]>();  }
            
            if (miplevelSocket.isItemActive) {  local_miplevel = (int) miplevelSocket.GetData<int>(); }
            
        
            // Nothing on this path resets the caches, so the same call can repeat with identical
            // arguments on the next run.
            _refTarget.SetPixels32(local_colors,local_miplevel);
            
            return base.Execute (addl);
        }

        public override string GetTooltip() {
            return "Void Texture3D.SetPixels32(Color32[] colors, Int miplevel)\r\n\r\nSets pixel colors of a 3D texture.\r\n\r\ncolorsThe colors to set the pixels to.\r\nmiplevelThe mipmap level to be affected by the new colors.\r\n";
        }
    }
}
