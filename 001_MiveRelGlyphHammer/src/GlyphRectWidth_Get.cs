/*
 * Returns the width of a Rect as a float plug, evaluated each time the plug is read instead of
 * when the graph executes.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    [GlyphNode( "Rect/Width",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Width_Get")]
    public class GlyphRectWidth_Get : GlyphNoOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocket(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(float),"width_GetData",true,"width",false,false)]
        public GlyphDataPlug widthPlug;

        // Throws GlyphInvalidDataException if the Rect socket is inactive. The width is boxed as
        // object and may be negative for a rect built that way.
        public object width_GetData(){
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            return _refTarget.width;
        }

        public override string GetTooltip() {
            return @"width

The width of the rectangle, measured from the X position.

";
        }
	}
}
