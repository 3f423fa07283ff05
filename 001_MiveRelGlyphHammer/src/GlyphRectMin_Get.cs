/*
 * Reads the minimum corner of a Rect on demand, computing it only when the min plug is read rather
 * than in an execution step. Each read pulls the Rect from the socket and returns its min.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Vector2)})]
    [GlyphNode( "Rect/Min",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Min_Get")]
    public class GlyphRectMin_Get : GlyphNoOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocket(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector2),"min_GetData",true,"min",false,false)]
        public GlyphDataPlug minPlug;

        // Throws GlyphInvalidDataException when the Rect socket is unconnected. _refTarget is
        // overwritten on every read, so it only keeps the last Rect seen.
        public object min_GetData(){
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            return _refTarget.min;
        }

        public override string GetTooltip() {
            return @"min

The position of the minimum corner of the rectangle.

";
        }
	}
}
