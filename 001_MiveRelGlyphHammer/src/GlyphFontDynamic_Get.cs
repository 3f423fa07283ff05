/*
 * Graph node that reports whether a Font is dynamic: it has no execution step, and every pull of
 * its bool plug calls dynamic_GetData, which reads the font from the required socket.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// dynamic
    /// 
    /// Is the font a dynamic font.
    /// 
    ///  </summary>
    [GlyphNode("UI/Font/Dynamic", 100, 100, functionSignature = "Dynamic_Get")]
    [GlyphSupportsPlug(typeof(Font))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphFontDynamic_Get : GlyphNoOp
    {

        public Font _refTarget;
        [GlyphDataSocket(typeof(Font), localVariable = "", label = "Font", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlug(typeof(bool), nameProvider = "dynamic_GetData")]
        public GlyphDataPlug dynamicPlug;
        
        
        
        public object dynamic_GetData(){
            // An inactive font socket raises GlyphInvalidDataException, so no default bool is ever
            // returned.
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // Overwritten on each pull, so _refTarget only mirrors the font from the latest read.
            _refTarget = _refTargetSocket.GetData<Font>();

            return _refTarget.dynamic;
        }

        public override string GetTooltip()
        {
            return "dynamic\r\n\r\nIs the font a dynamic font.\r\n\r\n";
        }
    }
}
