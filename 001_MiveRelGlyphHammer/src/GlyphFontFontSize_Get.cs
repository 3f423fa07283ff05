/*
 * Graph node that reads the default size of a Font: nothing runs during execution, and each pull
 * of its int plug calls fontSize_GetData, which takes the font from the required socket.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// fontSize
    /// 
    /// The default size of the font.
    /// 
    ///  </summary>
    [GlyphNode("UI/Font/FontSize", 100, 100, functionSignature = "FontSize_Get")]
    [GlyphSupportsPlug(typeof(Font))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphFontFontSize_Get : GlyphNoOp
    {

        public Font _refTarget;
        [GlyphDataSocket(typeof(Font), localVariable = "", label = "Font", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlug(typeof(int), nameProvider = "fontSize_GetData")]
        public GlyphDataPlug fontSizePlug;
        
        
        
        public object fontSize_GetData(){
            // Without an active font socket the pull throws GlyphInvalidDataException instead of
            // producing a size.
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // The font is fetched anew on every pull; the field keeps only the last one read.
            _refTarget = _refTargetSocket.GetData<Font>();

            return _refTarget.fontSize;
        }

        public override string GetTooltip()
        {
            return "fontSize\r\n\r\nThe default size of the font.\r\n\r\n";
        }
    }
}
