/*
 * Pair of graph nodes for the top-left UV coordinate of a CharacterInfo. The getter does nothing
 * during execution and returns the Vector2 whenever its plug is pulled. The setter, driven by the
 * execution flow, stores the incoming CharacterInfo, overwrites its top-left coordinate and
 * exposes the result through its data plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// uvTopLeft
    /// 
    /// The uv coordinate matching the top left of the glyph image in the font texture.
    /// 
    ///  </summary>
    [GlyphNode("UI/CharacterInfo/UvTopLeft", 100, 100, functionSignature = "UvTopLeft_Get")]
    [GlyphSupportsPlug(typeof(CharacterInfo))]
    [GlyphSupportsSocket(typeof(Vector2))]
    public class GlyphCharacterInfoUvTopLeft_Get : GlyphNoOp
    {

        public CharacterInfo _refTarget;
        [GlyphDataSocket(typeof(CharacterInfo), localVariable = "", label = "CharacterInfo", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlug(typeof(Vector2), nameProvider = "uvTopLeft_GetData")]
        public GlyphDataPlug uvTopLeftPlug;
        
        
        
        /// <summary>
        /// Invoked per pull of uvTopLeftPlug; an inactive target socket makes it throw
        /// GlyphInvalidDataException.
        /// </summary>
        public object uvTopLeft_GetData(){
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<CharacterInfo>();

            return _refTarget.uvTopLeft;
        }

        public override string GetTooltip()
        {
            return "uvTopLeft\r\n\r\nThe uv coordinate matching the top left of the glyph image in the font texture.\r\n\r\n";
        }
    }


    /// <summary>
    /// uvTopLeft
    /// 
    /// The uv coordinate matching the top left of the glyph image in the font texture.
    /// 
    /// </summary>
    [GlyphNode("UI/CharacterInfo/UvTopLeft", 100, 100, functionSignature = "UvTopLeft_Set")]
    [GlyphSupportsPlug(typeof(CharacterInfo), typeof(Vector2))]
    public class GlyphCharacterInfoUvTopLeft : GlyphOp
    {


        public CharacterInfo _refTarget;
        [GlyphDataSocket(typeof(CharacterInfo), localVariable = "", label = "CharacterInfo", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Returns the stored copy; before any Execute it is whatever _refTarget held.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
        public GlyphDataPlug result;

        
        public Vector2 local_uvTopLeft;
        [GlyphDataSocket(typeof(Vector2), localVariable = "local_uvTopLeft", label = "uvTopLeft")]
        public GlyphDataSocket uvTopLeftSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target must be active; the check comes first so no field is written on failure.
            if (!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<CharacterInfo>();

            
            // An inactive socket means local_uvTopLeft is reused as is, for example (0, 0) when
            // never assigned.
            if (uvTopLeftSocket.isItemActive){
                 
                    local_uvTopLeft = uvTopLeftSocket.GetData<Vector2>();
                
            }


            // As CharacterInfo is a struct, this edits only the node's copy, not the value held by
            // the upstream node.
            _refTarget.uvTopLeft = local_uvTopLeft;
            return base.Execute (addl);
        }

        public override string GetTooltip()
        {
            return "uvTopLeft\r\n\r\nThe uv coordinate matching the top left of the glyph image in the font texture.\r\n\r\n";
        }
    }
}
