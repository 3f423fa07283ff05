/*
 * Pair of graph nodes for the bottom-right UV coordinate of a CharacterInfo. The getter has no
 * execution step and hands out the Vector2 each time its plug is pulled. The setter runs in the
 * execution flow, writes a Vector2 into its own stored copy of the CharacterInfo and passes that
 * copy on through its result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// uvBottomRight
    /// 
    /// The uv coordinate matching the bottom right of the glyph image in the font texture.
    /// 
    ///  </summary>
    [GlyphNode("UI/CharacterInfo/UvBottomRight", 100, 100, functionSignature = "UvBottomRight_Get")]
    [GlyphSupportsPlug(typeof(CharacterInfo))]
    [GlyphSupportsSocket(typeof(Vector2))]
    public class GlyphCharacterInfoUvBottomRight_Get : GlyphNoOp
    {

        public CharacterInfo _refTarget;
        [GlyphDataSocket(typeof(CharacterInfo), localVariable = "", label = "CharacterInfo", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlug(typeof(Vector2), nameProvider = "uvBottomRight_GetData")]
        public GlyphDataPlug uvBottomRightPlug;
        
        
        
        /// <summary>
        /// Pulled on demand; reads the target each time and throws GlyphInvalidDataException if its
        /// socket is inactive.
        /// </summary>
        public object uvBottomRight_GetData(){
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<CharacterInfo>();

            return _refTarget.uvBottomRight;
        }

        public override string GetTooltip()
        {
            return "uvBottomRight\r\n\r\nThe uv coordinate matching the bottom right of the glyph image in the font texture.\r\n\r\n";
        }
    }


    /// <summary>
    /// uvBottomRight
    /// 
    /// The uv coordinate matching the bottom right of the glyph image in the font texture.
    /// 
    /// </summary>
    [GlyphNode("UI/CharacterInfo/UvBottomRight", 100, 100, functionSignature = "UvBottomRight_Set")]
    [GlyphSupportsPlug(typeof(CharacterInfo), typeof(Vector2))]
    public class GlyphCharacterInfoUvBottomRight : GlyphOp
    {


        public CharacterInfo _refTarget;
        [GlyphDataSocket(typeof(CharacterInfo), localVariable = "", label = "CharacterInfo", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Hands out this node's copy, which includes the new coordinate only after Execute.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
        public GlyphDataPlug result;

        
        public Vector2 local_uvBottomRight;
        [GlyphDataSocket(typeof(Vector2), localVariable = "local_uvBottomRight", label = "uvBottomRight")]
        public GlyphDataSocket uvBottomRightSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Checked before the coordinate is read, so a missing target leaves both fields
            // unchanged.
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<CharacterInfo>();

            
            // When the socket is inactive, the earlier local_uvBottomRight is reused; for a field
            // never assigned, that is (0, 0).
            if (uvBottomRightSocket.isItemActive){
                 
                    local_uvBottomRight = uvBottomRightSocket.GetData<Vector2>();
                
            }


            // The struct copy in _refTarget is the only thing changed here; downstream nodes read
            // it through ResultGetData.
            _refTarget.uvBottomRight = local_uvBottomRight;
            return base.Execute (addl);
        }

        public override string GetTooltip()
        {
            return "uvBottomRight\r\n\r\nThe uv coordinate matching the bottom right of the glyph image in the font texture.\r\n\r\n";
        }
    }
}
