/*
 * Exposes the position of a Rect as a Vector2 plug. The class adds no Execute step, so the value
 * is computed on demand in position_GetData.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Vector2)})]
    [GlyphNode( "Rect/Position",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Position_Get")]
    public class GlyphRectPosition_Get : GlyphNoOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocket(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector2),"position_GetData",true,"position",false,false)]
        public GlyphDataPlug positionPlug;

        // Each read re-fetches the Rect and throws GlyphInvalidDataException if its socket is
        // inactive. Position equals (x, y), so rect (10,20,100,50) yields (10,20).
        public object position_GetData(){
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            return _refTarget.position;
        }

        public override string GetTooltip() {
            return @"position

The X and Y position of the rectangle.

";
        }
	}
}
