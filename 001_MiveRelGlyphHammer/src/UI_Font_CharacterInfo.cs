/*
 * Pair of graph nodes for the whole CharacterInfo array of a Font. The getter has no execution
 * step and returns the array through an array-connector plug whenever pulled. The setter runs in
 * the execution flow and assigns an array to the font itself. Because Font is a class, the change
 * lands on the shared font object rather than on a copy, so no result plug is needed to pass it
 * on.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// characterInfo
    /// 
    /// Access an array of all characters contained in the font texture.
    /// 
    ///  </summary>
    [GlyphNode("UI/Font/CharacterInfo", 100, 100, functionSignature = "CharacterInfo_Get")]
    [GlyphSupportsPlug(typeof(Font))]
    [GlyphSupportsSocket(typeof(CharacterInfo))]
    public class GlyphFontCharacterInfo_Get : GlyphNoOp
    {

        public Font _refTarget;
        [GlyphDataSocket(typeof(Font), localVariable = "", label = "Font", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlug(typeof(CharacterInfo), nameProvider = "characterInfo_GetData", isArrayConnector = true)]
        public GlyphDataPlug characterInfoPlug;
        
        
        
        /// <summary>
        /// Throws GlyphInvalidDataException when the font socket is inactive; otherwise reads the
        /// font afresh on each pull.
        /// </summary>
        public object characterInfo_GetData(){
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Font>();

            // Returns the whole array; the plug is typed CharacterInfo with isArrayConnector set
            // to carry it.
            return _refTarget.characterInfo;
        }

        public override string GetTooltip()
        {
            return "characterInfo\r\n\r\nAccess an array of all characters contained in the font texture.\r\n\r\n";
        }
    }


    /// <summary>
    /// characterInfo
    /// 
    /// Access an array of all characters contained in the font texture.
    /// 
    /// </summary>
    [GlyphNode("UI/Font/CharacterInfo", 100, 100, functionSignature = "CharacterInfo_Set")]
    [GlyphSupportsPlug(typeof(Font), typeof(CharacterInfo))]
    public class GlyphFontCharacterInfo : GlyphOp
    {


        public Font _refTarget;
        [GlyphDataSocket(typeof(Font), localVariable = "", label = "Font", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        
        public CharacterInfo[] local_characterInfo;
        [GlyphDataSocket(typeof(CharacterInfo[]), localVariable = "", label = "characterInfo", isArrayConnector = true)]
        public GlyphDataSocket characterInfoSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The font is required and checked first, so a missing one leaves the font untouched.
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Font>();

            
            // If the array socket is inactive, local_characterInfo keeps its earlier value, and
            // that value is what gets written to the font.
            if (characterInfoSocket.isItemActive){
                 
                    local_characterInfo = characterInfoSocket.GetData<CharacterInfo[]>();
                
            }


            // Unlike the CharacterInfo setters, this modifies the font object itself, so every
            // node holding that font sees the new array.
            _refTarget.characterInfo = local_characterInfo;
            return base.Execute (addl);
        }

        public override string GetTooltip()
        {
            return "characterInfo\r\n\r\nAccess an array of all characters contained in the font texture.\r\n\r\n";
        }
    }
}
