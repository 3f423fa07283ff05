/*
 * Reads every Color in one mip level of a Texture3D when the node executes, and keeps the array
 * for a data plug. Execute requires the texture socket, refreshes the mip index if its socket is
 * active, calls GetPixels, stores the result in retValue, and then continues through the base
 * class. ResultGetData only returns that stored array, so a read before any run yields null.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(typeof(Texture3D),typeof(int))]
    [GlyphSupportsSocket(typeof(Color))]
    [GlyphNode("Texture3D/GetPixels", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "GetPixels (miplevel)")]
    public class GlyphTexture3DGetPixels : GlyphOp
    {
        //reference
        public Texture3D _refTarget;
        [GlyphDataSocket(typeof(Texture3D), true, "Texture3D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Starts at 0, meaning the full-resolution level. An inactive socket reuses the last
        /// received value.
        /// </summary>
        public int local_miplevel = default(int);
        [GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
        public GlyphDataSocket miplevelSocket;
        
        
        /// <summary>
        /// Replaced on every successful run. The previous array is not cleared when the texture
        /// socket throws.
        /// </summary>
        public Color[] retValue = default(Color[]);
        [GlyphDataPlug(typeof(Color[]), "ResultGetData",true, "Color", true, false)]
        public GlyphDataPlug result;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            
            if(!_refTargetSocket.isItemActive)  { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = (Texture3D) _refTargetSocket.GetData<Texture3D>();
            
            
            if (miplevelSocket.isItemActive) {  local_miplevel = (int) miplevelSocket.GetData<int>(); }
            
        
            // Returns the voxels of all depth slices in one flat array. Example: a 4x4x4 texture
            // gives 64 colors at mip 0 and 8 at mip 1, since each dimension halves per level.
            retValue = _refTarget.GetPixels(local_miplevel);
            
            return base.Execute (addl);
        }
        /// <summary>
        /// Returns the stored reference and does not call GetPixels again.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip() {
            return "Color[] Texture3D.GetPixels(Int miplevel)\r\n\r\nReturns an array of pixel colors representing one mip level of the 3D texture.\r\n\r\nmiplevel\r\n";
        }
    }
}
