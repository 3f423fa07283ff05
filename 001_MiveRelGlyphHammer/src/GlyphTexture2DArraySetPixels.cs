/*
 * Writes a full array of Color values into one slice and mip level of a Texture2DArray when the
 * node executes. Execute resolves the required texture socket, refreshes the colors, slice and mip
 * from whichever optional sockets are active, calls SetPixels with the cached values, and then
 * continues through the base class. The node has no data plug, so its only effect is the change to
 * the texture. Unity uploads SetPixels changes to the GPU only when Apply is called, and this node
 * does not call it.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(typeof(Texture2DArray),typeof(Color),typeof(int),typeof(int))]
    [GlyphNode("Texture2DArray/SetPixels", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "SetPixels (colors, arrayElement, miplevel)")]
    public class GlyphTexture2DArraySetPixels : GlyphOp
    {
        //reference
        public Texture2DArray _refTarget;
        [GlyphDataSocket(typeof(Texture2DArray), true, "Texture2DArray", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Null until an active colors socket supplies an array. After that, a run with the socket
        /// inactive writes the same array again.
        /// </summary>
        public Color[] local_colors = default(Color[]);
        [GlyphDataSocket(typeof(Color[]), true, "colors", null, isArrayConnector = true)]
        public GlyphDataSocket colorsSocket;
        
        public int local_arrayElement = default(int);
        [GlyphDataSocket(typeof(int), true, "arrayElement", "local_arrayElement", false, true, false)]
        public GlyphDataSocket arrayElementSocket;
        
        public int local_miplevel = default(int);
        [GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
        public GlyphDataSocket miplevelSocket;
        
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            
            // Throws before any field changes if the texture input is inactive, so nothing is
            // written.
            if(!_refTargetSocket.isItemActive)  { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = (Texture2DArray) _refTargetSocket.GetData<Texture2DArray>();
            
            
            if (colorsSocket.isItemActive) {   local_colors = (Color[]) colorsSocket.GetData<Color[]>();  }
            
            // With this socket and the miplevel socket unconnected on a fresh node, both indices
            // stay 0, and the write goes to slice 0, mip 0.
            if (arrayElementSocket.isItemActive) {  local_arrayElement = (int) arrayElementSocket.GetData<int>(); }
            
            if (miplevelSocket.isItemActive) {  local_miplevel = (int) miplevelSocket.GetData<int>(); }
            
        
            // Every argument comes from a local_ field, not directly from a socket. This lets
            // inactive inputs fall back to the last cached value.
            _refTarget.SetPixels(local_colors,local_arrayElement,local_miplevel);
            
            return base.Execute (addl);
        }

        public override string GetTooltip() {
            return "Void Texture2DArray.SetPixels(Color[] colors, Int arrayElement, Int miplevel)\r\n\r\nSet pixel colors for the whole mip level.\r\n\r\ncolorsAn array of pixel colors.\r\narrayElementThe texture array element index.\r\nmiplevelThe mip level.\r\n";
        }
    }
}
