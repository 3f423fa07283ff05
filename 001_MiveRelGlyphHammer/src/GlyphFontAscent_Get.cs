/*
 * Graph node that reads the ascent of a Font on demand: it does no execution work, and each pull
 * of its int plug runs ascent_GetData, which fetches the font from the required socket and returns
 * its ascent.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// ascent
    /// 
    /// The ascent of the font.
    /// 
    ///  </summary>
    [GlyphNode("UI/Font/Ascent", 100, 100, functionSignature = "Ascent_Get")]
    [GlyphSupportsPlug(typeof(Font))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphFontAscent_Get : GlyphNoOp
    {

        public Font _refTarget;
        [GlyphDataSocket(typeof(Font), localVariable = "", label = "Font", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlug(typeof(int), nameProvider = "ascent_GetData")]
        public GlyphDataPlug ascentPlug;
        
        
        
        public object ascent_GetData(){
            // The font socket is mandatory; when it is inactive the pull fails with
            // GlyphInvalidDataException rather than yielding a value.
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Font>();

            return _refTarget.ascent;
        }

        public override string GetTooltip()
        {
            return "ascent\r\n\r\nThe ascent of the font.\r\n\r\n";
        }
    }
}
