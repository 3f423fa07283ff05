/*
 * Graph node that asks a Font for the rendering data of one character. Execute requires a
 * connected font, gathers the character, size and style from their optional sockets, calls
 * Font.GetCharacterInfo, and stores both the bool result and the out CharacterInfo in fields. The
 * two data plugs only return those stored fields, so they reflect the most recent Execute; read
 * before any run, they give false and a default CharacterInfo.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Bool Font.GetCharacterInfo(Char ch, CharacterInfo& info, Int size, FontStyle style)
    /// 
    /// Get rendering info for a specific character.
    /// 
    /// chThe character you need rendering information for.
    /// infoReturns the CharacterInfo struct with the rendering information for the character (if available).
    /// sizeThe size of the character (default value of zero will use font default size).
    /// styleThe style of the character.
    ///  </summary>
    [GlyphNode("UI/Font/GetCharacterInfo", 100, 100, functionSignature = "GetCharacterInfo (ch, info, size, style)")]
    [GlyphSupportsPlug(typeof(Font), typeof(char), typeof(int), typeof(FontStyle))]
    [GlyphSupportsSocket(typeof(CharacterInfo), typeof(bool))]
    public class GlyphFontGetCharacterInfo : GlyphOp
    {

        public Font _refTarget;
        [GlyphDataSocket(typeof(Font), localVariable = "", label = "Font", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        
        public char local_ch;
        [GlyphDataSocket(typeof(char), localVariable = "local_ch", label = "ch")]
        public GlyphDataSocket chSocket;
        
        public int local_size;
        [GlyphDataSocket(typeof(int), localVariable = "local_size", label = "size")]
        public GlyphDataSocket sizeSocket;
        
        public FontStyle local_style;
        [GlyphDataSocket(typeof(FontStyle), localVariable = "local_style", label = "style")]
        public GlyphDataSocket styleSocket;
        

        /// <summary>
        /// Filled through the out argument in Execute and handed out by infoGetData.
        /// </summary>
        public CharacterInfo infoValue;
        [GlyphDataPlug(typeof(CharacterInfo), nameProvider = "infoGetData")]
        public GlyphDataPlug infoPlug;

        /// <summary>
        /// Return value of the last GetCharacterInfo call, handed out by ResultGetData.
        /// </summary>
        public bool retValue;
        [GlyphDataPlug(typeof(bool), nameProvider = "ResultGetData")]
        public GlyphDataPlug result;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Checked before any input is read, so a missing font leaves every stored field
            // exactly as it was.
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Font>();

            
            // Each optional input falls back on its field's current value; for example, with only
            // ch connected on a fresh node, size stays 0 and style stays the zero FontStyle value.
            if (chSocket.isItemActive){
                 
                    local_ch = chSocket.GetData<char>();
                
            }
            
            if (sizeSocket.isItemActive){
                 
                    local_size = sizeSocket.GetData<int>();
                
            }
            
            if (styleSocket.isItemActive){
                 
                    local_style = styleSocket.GetData<FontStyle>();
                
            }


            // Both outputs are written by this one call, so the info plug and the result plug
            // always describe the same lookup.
            retValue = _refTarget.GetCharacterInfo (local_ch, out infoValue, local_size, local_style) ;
            return base.Execute (addl);
        }

        public object infoGetData()
        {
            return infoValue;
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Bool Font.GetCharacterInfo(Char ch, CharacterInfo& info, Int size, FontStyle style)\r\n\r\nGet rendering info for a specific character.\r\n\r\nchThe character you need rendering information for.\r\ninfoReturns the CharacterInfo struct with the rendering information for the character (if available).\r\nsizeThe size of the character (default value of zero will use font default size).\r\nstyleThe style of the character.\r\n";
        }
    }
}
