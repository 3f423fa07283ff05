/*
 * Graph node that writes a size into a CharacterInfo value. Execute first requires the target from
 * its priority socket, then takes the size from the optional size socket, assigns it and continues
 * through the base execution. The changed value leaves the node only through the result plug,
 * whose ResultGetData hands back the stored _refTarget.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// size
    /// 
    /// The size of the character or 0 if it is the default font size.
    /// 
    /// </summary>
    [GlyphNode("UI/CharacterInfo/Size", 100, 100, functionSignature = "Size_Set")]
    [GlyphSupportsPlug(typeof(CharacterInfo), typeof(int))]
    public class GlyphCharacterInfoSize : GlyphOp
    {


        public CharacterInfo _refTarget;
        [GlyphDataSocket(typeof(CharacterInfo), localVariable = "", label = "CharacterInfo", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
        public GlyphDataPlug result;

        
        public int local_size;
        [GlyphDataSocket(typeof(int), localVariable = "local_size", label = "size")]
        public GlyphDataSocket sizeSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<CharacterInfo>();

            

            
            // When the size socket is inactive, local_size keeps whatever it already held, so a
            // field never assigned writes 0.
            if (sizeSocket.isItemActive){
                 
                    local_size = sizeSocket.GetData<int>();
                
            }


            // CharacterInfo is a struct, so this changes only the copy in _refTarget; other nodes
            // see the new size only by reading the result plug after Execute.
            _refTarget.size = local_size;
            return base.Execute (addl);
        }

        public override string GetTooltip()
        {
            return "size\r\n\r\nThe size of the character or 0 if it is the default font size.\r\n\r\n";
        }
    }
}
