/*
 * Reports the width and height of a Rect as a Vector2, computed when the size plug is read rather
 * than during execution.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Vector2)})]
    [GlyphNode( "Rect/Size",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Size_Get")]
    public class GlyphRectSize_Get : GlyphNoOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocket(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector2),"size_GetData",true,"size",false,false)]
        public GlyphDataPlug sizePlug;

        // Throws GlyphInvalidDataException if the Rect socket is inactive. Otherwise it reloads
        // _refTarget on each call, with nothing cached between reads, so rect (10,20,100,50)
        // returns (100,50).
        public object size_GetData(){
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            return _refTarget.size;
        }

        public override string GetTooltip() {
            return @"size

The width and height of the rectangle.

";
        }
	}
}
