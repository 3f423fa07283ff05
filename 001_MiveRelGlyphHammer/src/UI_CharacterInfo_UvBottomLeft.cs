/*
 * Pair of graph nodes for the bottom-left UV coordinate of a CharacterInfo. The getter class has
 * no execution step and returns the Vector2 whenever its plug is pulled. The setter class executes
 * in the flow: it reads the required target, takes a Vector2 from the optional socket, assigns it
 * to its own copy and exposes that copy through the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// uvBottomLeft
    /// 
    /// The uv coordinate matching the bottom left of the glyph image in the font texture.
    /// 
    ///  </summary>
    [GlyphNode("UI/CharacterInfo/UvBottomLeft", 100, 100, functionSignature = "UvBottomLeft_Get")]
    [GlyphSupportsPlug(typeof(CharacterInfo))]
    [GlyphSupportsSocket(typeof(Vector2))]
    public class GlyphCharacterInfoUvBottomLeft_Get : GlyphNoOp
    {

        public CharacterInfo _refTarget;
        [GlyphDataSocket(typeof(CharacterInfo), localVariable = "", label = "CharacterInfo", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlug(typeof(Vector2), nameProvider = "uvBottomLeft_GetData")]
        public GlyphDataPlug uvBottomLeftPlug;
        
        
        
        /// <summary>
        /// Runs on each pull of uvBottomLeftPlug and throws GlyphInvalidDataException if no
        /// CharacterInfo is active on the socket.
        /// </summary>
        public object uvBottomLeft_GetData(){
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<CharacterInfo>();

            return _refTarget.uvBottomLeft;
        }

        public override string GetTooltip()
        {
            return "uvBottomLeft\r\n\r\nThe uv coordinate matching the bottom left of the glyph image in the font texture.\r\n\r\n";
        }
    }


    /// <summary>
    /// uvBottomLeft
    /// 
    /// The uv coordinate matching the bottom left of the glyph image in the font texture.
    /// 
    /// </summary>
    [GlyphNode("UI/CharacterInfo/UvBottomLeft", 100, 100, functionSignature = "UvBottomLeft_Set")]
    [GlyphSupportsPlug(typeof(CharacterInfo), typeof(Vector2))]
    public class GlyphCharacterInfoUvBottomLeft : GlyphOp
    {


        public CharacterInfo _refTarget;
        [GlyphDataSocket(typeof(CharacterInfo), localVariable = "", label = "CharacterInfo", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Gives the copy held by this node, which carries the assigned coordinate only after
        /// Execute.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
        public GlyphDataPlug result;

        
        public Vector2 local_uvBottomLeft;
        [GlyphDataSocket(typeof(Vector2), localVariable = "local_uvBottomLeft", label = "uvBottomLeft")]
        public GlyphDataSocket uvBottomLeftSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Required input; checked first so nothing is modified when it is missing.
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<CharacterInfo>();

            
            // If the coordinate socket is inactive, local_uvBottomLeft keeps its previous value; a
            // field never assigned writes (0, 0).
            if (uvBottomLeftSocket.isItemActive){
                 
                    local_uvBottomLeft = uvBottomLeftSocket.GetData<Vector2>();
                
            }


            // Since CharacterInfo is a struct, only this node's copy changes, and the upstream
            // value stays as it was.
            _refTarget.uvBottomLeft = local_uvBottomLeft;
            return base.Execute (addl);
        }

        public override string GetTooltip()
        {
            return "uvBottomLeft\r\n\r\nThe uv coordinate matching the bottom left of the glyph image in the font texture.\r\n\r\n";
        }
    }
}
