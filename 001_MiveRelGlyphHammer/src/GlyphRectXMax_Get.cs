/*
 * Reads the maximum X coordinate of a Rect on demand through xMax_GetData, the method that the
 * xMax plug names.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    [GlyphNode( "Rect/XMax",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="XMax_Get")]
    public class GlyphRectXMax_Get : GlyphNoOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocket(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(float),"xMax_GetData",true,"xMax",false,false)]
        public GlyphDataPlug xMaxPlug;

        // Throws GlyphInvalidDataException if the Rect socket is inactive. xMax is x plus width,
        // so rect (10,20,100,50) returns 110, and a negative width gives a value below x.
        public object xMax_GetData(){
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            return _refTarget.xMax;
        }

        public override string GetTooltip() {
            return @"xMax

The maximum X coordinate of the rectangle.

";
        }
	}
}
