/*
 * Pair of graph nodes for the style of a CharacterInfo. The getter does no execution work and
 * returns the style each time its plug is pulled. The setter runs in the execution flow, assigns a
 * style to its own stored copy of the CharacterInfo and passes that copy onward through its result
 * plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// style
    /// 
    /// The style of the character.
    /// 
    ///  </summary>
    [GlyphNode("UI/CharacterInfo/Style", 100, 100, functionSignature = "Style_Get")]
    [GlyphSupportsPlug(typeof(CharacterInfo))]
    [GlyphSupportsSocket(typeof(FontStyle))]
    public class GlyphCharacterInfoStyle_Get : GlyphNoOp
    {

        public CharacterInfo _refTarget;
        [GlyphDataSocket(typeof(CharacterInfo), localVariable = "", label = "CharacterInfo", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlug(typeof(FontStyle), nameProvider = "style_GetData")]
        public GlyphDataPlug stylePlug;
        
        
        
        /// <summary>
        /// Reads the target afresh on every pull; an inactive CharacterInfo socket throws
        /// GlyphInvalidDataException.
        /// </summary>
        public object style_GetData(){
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<CharacterInfo>();

            return _refTarget.style;
        }

        public override string GetTooltip()
        {
            return "style\r\n\r\nThe style of the character.\r\n\r\n";
        }
    }


    /// <summary>
    /// style
    /// 
    /// The style of the character.
    /// 
    /// </summary>
    [GlyphNode("UI/CharacterInfo/Style", 100, 100, functionSignature = "Style_Set")]
    [GlyphSupportsPlug(typeof(CharacterInfo), typeof(FontStyle))]
    public class GlyphCharacterInfoStyle : GlyphOp
    {


        public CharacterInfo _refTarget;
        [GlyphDataSocket(typeof(CharacterInfo), localVariable = "", label = "CharacterInfo", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Returns the stored copy, which carries the new style only once Execute has run.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
        public GlyphDataPlug result;

        
        public FontStyle local_style;
        [GlyphDataSocket(typeof(FontStyle), localVariable = "local_style", label = "style")]
        public GlyphDataSocket styleSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target is required before the style is looked at, so a failure here changes
            // nothing.
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<CharacterInfo>();

            
            // An inactive style socket leaves local_style at its earlier value, so the previous
            // style, or the zero FontStyle value on a fresh field, is written.
            if (styleSocket.isItemActive){
                 
                    local_style = styleSocket.GetData<FontStyle>();
                
            }


            // CharacterInfo is a struct, so this alters only _refTarget; consumers need the result
            // plug to see the new style.
            _refTarget.style = local_style;
            return base.Execute (addl);
        }

        public override string GetTooltip()
        {
            return "style\r\n\r\nThe style of the character.\r\n\r\n";
        }
    }
}
