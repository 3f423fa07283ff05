/*
 * Reads the 8-bit pixel colors of one slice and mip level of a Texture2DArray when the node
 * executes, and holds them for a data plug to hand out. Execute takes the texture from its
 * required socket, refreshes the slice and mip indices from any active sockets, calls GetPixels32,
 * stores the array in retValue, and then passes control to the base class. ResultGetData returns
 * whatever the last completed Execute stored, so downstream nodes have to read it after this node
 * has run.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(typeof(Texture2DArray),typeof(int),typeof(int))]
    [GlyphSupportsSocket(typeof(Color32))]
    [GlyphNode("Texture2DArray/GetPixels32", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "GetPixels32 (arrayElement, miplevel)")]
    public class GlyphTexture2DArrayGetPixels32 : GlyphOp
    {
        //reference
        public Texture2DArray _refTarget;
        [GlyphDataSocket(typeof(Texture2DArray), true, "Texture2DArray", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Persists between runs. When arrayElementSocket is inactive, Execute uses the value
        /// already here, which is 0 until an active socket has written one.
        /// </summary>
        public int local_arrayElement = default(int);
        [GlyphDataSocket(typeof(int), true, "arrayElement", "local_arrayElement", false, true, false)]
        public GlyphDataSocket arrayElementSocket;
        
        public int local_miplevel = default(int);
        [GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
        public GlyphDataSocket miplevelSocket;
        
        
        /// <summary>
        /// Null until the first successful Execute. ResultGetData, named in the plug attribute
        /// below, returns this field as it stands.
        /// </summary>
        public Color32[] retValue = default(Color32[]);
        [GlyphDataPlug(typeof(Color32[]), "ResultGetData",true, "Color32", true, false)]
        public GlyphDataPlug result;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            
            // The texture is the only required input. If its socket is inactive, the node throws
            // before reading anything else, and retValue keeps its previous array.
            if(!_refTargetSocket.isItemActive)  { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = (Texture2DArray) _refTargetSocket.GetData<Texture2DArray>();
            
            
            if (arrayElementSocket.isItemActive) {  local_arrayElement = (int) arrayElementSocket.GetData<int>(); }
            
            // Example: a run with the miplevel socket active and delivering 2, followed by a run
            // with it inactive, reads mip 2 both times, because local_miplevel is never reset.
            if (miplevelSocket.isItemActive) {  local_miplevel = (int) miplevelSocket.GetData<int>(); }
            
        
            retValue = _refTarget.GetPixels32(local_arrayElement,local_miplevel);
            
            // Reached only if GetPixels32 returned without throwing.
            return base.Execute (addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip() {
            return "Color32[] Texture2DArray.GetPixels32(Int arrayElement, Int miplevel)\r\n\r\nReturns pixel colors of a single array slice.\r\n\r\narrayElementArray slice to read pixels from.\r\nmiplevelMipmap level to read pixels from.\r\nArray of pixel colors in low precision (8 bits/channel) format.\r\n";
        }
    }
}
