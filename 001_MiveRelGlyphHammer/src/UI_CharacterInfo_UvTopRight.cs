/*
 * Pair of graph nodes for the top-right UV coordinate of a CharacterInfo. The getter has no
 * execution step and returns the Vector2 on each pull of its plug. The setter runs in the
 * execution flow, replaces the top-right coordinate in its own copy of the CharacterInfo and sends
 * that copy out through its result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// uvTopRight
    /// 
    /// The uv coordinate matching the top right of the glyph image in the font texture.
    /// 
    ///  </summary>
    [GlyphNode("UI/CharacterInfo/UvTopRight", 100, 100, functionSignature = "UvTopRight_Get")]
    [GlyphSupportsPlug(typeof(CharacterInfo))]
    [GlyphSupportsSocket(typeof(Vector2))]
    public class GlyphCharacterInfoUvTopRight_Get : GlyphNoOp
    {

        public CharacterInfo _refTarget;
        [GlyphDataSocket(typeof(CharacterInfo), localVariable = "", label = "CharacterInfo", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlug(typeof(Vector2), nameProvider = "uvTopRight_GetData")]
        public GlyphDataPlug uvTopRightPlug;
        
        
        
        /// <summary>
        /// Evaluated on every pull; throws GlyphInvalidDataException when the CharacterInfo socket
        /// is not active.
        /// </summary>
        public object uvTopRight_GetData(){
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<CharacterInfo>();

            return _refTarget.uvTopRight;
        }

        public override string GetTooltip()
        {
            return "uvTopRight\r\n\r\nThe uv coordinate matching the top right of the glyph image in the font texture.\r\n\r\n";
        }
    }


    /// <summary>
    /// uvTopRight
    /// 
    /// The uv coordinate matching the top right of the glyph image in the font texture.
    /// 
    /// </summary>
    [GlyphNode("UI/CharacterInfo/UvTopRight", 100, 100, functionSignature = "UvTopRight_Set")]
    [GlyphSupportsPlug(typeof(CharacterInfo), typeof(Vector2))]
    public class GlyphCharacterInfoUvTopRight : GlyphOp
    {


        public CharacterInfo _refTarget;
        [GlyphDataSocket(typeof(CharacterInfo), localVariable = "", label = "CharacterInfo", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Gives back the copy, holding the new coordinate only once Execute has finished.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
        public GlyphDataPlug result;

        
        public Vector2 local_uvTopRight;
        [GlyphDataSocket(typeof(Vector2), localVariable = "local_uvTopRight", label = "uvTopRight")]
        public GlyphDataSocket uvTopRightSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Required target, checked before anything else so a failure leaves the node's state
            // untouched.
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<CharacterInfo>();

            
            // An inactive coordinate socket keeps the prior local_uvTopRight, which is (0, 0) for
            // a field never assigned.
            if (uvTopRightSocket.isItemActive){
                 
                    local_uvTopRight = uvTopRightSocket.GetData<Vector2>();
                
            }


            // Only the struct copy in _refTarget changes; readers must go through the result plug
            // to get it.
            _refTarget.uvTopRight = local_uvTopRight;
            return base.Execute (addl);
        }

        public override string GetTooltip()
        {
            return "uvTopRight\r\n\r\nThe uv coordinate matching the top right of the glyph image in the font texture.\r\n\r\n";
        }
    }
}
