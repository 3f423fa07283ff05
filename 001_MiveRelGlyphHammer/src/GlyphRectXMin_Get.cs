/*
 * Reads the minimum X coordinate of a Rect on demand through xMin_GetData, and the class adds no
 * Execute step of its own.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    [GlyphNode( "Rect/XMin",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="XMin_Get")]
    public class GlyphRectXMin_Get : GlyphNoOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocket(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(float),"xMin_GetData",true,"xMin",false,false)]
        public GlyphDataPlug xMinPlug;

        // Throws GlyphInvalidDataException if the Rect socket is inactive. xMin is the stored x,
        // so rect (10,20,100,50) returns 10 even when the width is negative.
        public object xMin_GetData(){
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            return _refTarget.xMin;
        }

        public override string GetTooltip() {
            return @"xMin

The minimum X coordinate of the rectangle.

";
        }
	}
}
